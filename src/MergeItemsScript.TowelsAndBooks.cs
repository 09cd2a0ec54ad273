/*
 * Holds one public handler for each pair of inventory items that starts with a towel, wet towel,
 * soap, blood, glass, hair or one of the books, and each handler answers that attempted
 * combination with feedback. Every handler takes the same path. It finds the scene objects
 * "areaContainer" and "Common_Sounds" by name. It uses GetObjectScript on the first to reach the
 * "lblTextOutput" label's TextUpdateScript, and it takes DefineAllAudioScript from the second. It
 * then shows a fixed line of text and plays a voiceover chosen by a string key; one handler shows
 * text only and one plays audio only. Nothing is stored in fields, so every call repeats all
 * lookups and shares no state with other calls.
 */
using UnityEngine;

// This event script is attached to the first object in the combination (look in Global Data if you want to know why order matters in combinations)
// and has an itm_ prefix

public partial class MergeItemsScript : MonoBehaviour
{
    // Partial item names
    // blood
    // boardetk_fuse
    // book_edda
    // book_electronics
    // book_odyssey
    // brick
    // cable
    // canned_food
    // crowbar
    // flashlight
    // glass
    // hair
    // hammer
    // nails
    // pepper
    // poster
    // rubber_band
    // sandwich
    // short_rope
    // slingshot
    // soap
    // toolbox
    // towel
    // wet_towel
    // wire
    // wood
    // repair_disc
    public void itm_towelitm_repair_disc()
    {
        
        // GameObject.Find searches the loaded scene by exact name on each call and returns only
        // active objects. If "areaContainer" is missing or inactive, the result is null and the
        // GetComponent call below throws a NullReferenceException before any text appears.
        GameObject areaContainer = GameObject.Find("areaContainer");
        // "Common_Sounds" is found the same way. Both searches must come before the three
        // component fetches that depend on them. Because nothing is cached, every combination
        // attempt pays for both scene searches again.
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");

        // The local has the same name as its type, and in this method the name refers to the local
        // instance. So GetUIObject on the next line runs on the component found on areaContainer.
        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        // The label is reached by passing its name to GetUIObject, not by a scene search. The
        // returned object must carry TextUpdateScript, or GetComponent yields null and
        // ShowTextOutput throws.
        TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        // Audio comes through a separate object, so text and sound can fail independently. A
        // missing DefineAllAudioScript breaks only PlayVoiceover, after the text has already been
        // shown.
        DefineAllAudioScript DefineAllAudioScript = Common_Sounds.GetComponent<DefineAllAudioScript>();

        // Text is set before the clip is requested, and both calls are issued in the same method
        // call. The line and the voiceover therefore start together from the player's point of
        // view.
        TextUpdateScript.ShowTextOutput("I don't need to wrap the disc");
        // Clip keys join "vcoCombine_" with item names, here with the second item first:
        // repair_disc, then towel. Key order varies from handler to handler, so each key has to be
        // copied exactly rather than rebuilt from the method name.
        DefineAllAudioScript.PlayVoiceover("vcoCombine_repair_disc_towel");  
    }

    public void itm_towelitm_sandwich()
    {

        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");

        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        DefineAllAudioScript DefineAllAudioScript = Common_Sounds.GetComponent<DefineAllAudioScript>();

        TextUpdateScript.ShowTextOutput("I don't need a napkin");
        DefineAllAudioScript.PlayVoiceover("vcoCombine_sandwich_towel"); 
    }

    /// <summary>
    /// The clip key "vcoCombine_canned_food_all" names no towel at all. The wet-towel canned-food
    /// handler plays the same key with different text, so replacing that clip changes both replies.
    /// </summary>
    public void itm_towelitm_canned_food()
    {

        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");

        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        DefineAllAudioScript DefineAllAudioScript = Common_Sounds.GetComponent<DefineAllAudioScript>();

        TextUpdateScript.ShowTextOutput("This is for Rupa, I am not wasting it");
        DefineAllAudioScript.PlayVoiceover("vcoCombine_canned_food_all"); 
    }

    /// <summary>
    /// The second part of this name is flashlight_band, not flashlight. This handler calls only
    /// ShowTextOutput with "No no no"; with no PlayVoiceover call, the combination gets text and no
    /// voiceover.
    /// </summary>
    public void itm_towelitm_flashlight_band()
    {

        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");

        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        DefineAllAudioScript DefineAllAudioScript = Common_Sounds.GetComponent<DefineAllAudioScript>();

        TextUpdateScript.ShowTextOutput("No no no");
         
    }

    /// <summary>
    /// Although its text hints at a next step, this handler makes only the same two calls as the
    /// refusals: it shows a line and plays "vcoCombine_towel_soap". Here the key also leaves out
    /// the "wet_" part of the first item.
    /// </summary>
    public void itm_wet_towelitm_soap()
    {

        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");

        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        DefineAllAudioScript DefineAllAudioScript = Common_Sounds.GetComponent<DefineAllAudioScript>();

        TextUpdateScript.ShowTextOutput("Now I just need a place to bathe");
        DefineAllAudioScript.PlayVoiceover("vcoCombine_towel_soap"); 
    }

    /// <summary>
    /// The same text and the same clip "vcoCombine_wet_towel_edda" also appear in the
    /// electronics-book handler below. Editing the shared dialogue means changing both methods.
    /// </summary>
    public void itm_wet_towelitm_book_edda()
    {

        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");

        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        DefineAllAudioScript DefineAllAudioScript = Common_Sounds.GetComponent<DefineAllAudioScript>();

        TextUpdateScript.ShowTextOutput("No, the water will damage the book");
        DefineAllAudioScript.PlayVoiceover("vcoCombine_wet_towel_edda"); 
    }

    /// <summary>
    /// The Odyssey book gets its own text and its own clip key, wet_towel_odyssey, in
    /// first-item-then-second order. The electronics book, by contrast, reuses the Edda strings.
    /// </summary>
    public void itm_wet_towelitm_book_odyssey()
    {

        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");

        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        DefineAllAudioScript DefineAllAudioScript = Common_Sounds.GetComponent<DefineAllAudioScript>();

        TextUpdateScript.ShowTextOutput("I'll just damage the book this way");
        DefineAllAudioScript.PlayVoiceover("vcoCombine_wet_towel_odyssey"); 
    }

    /// <summary>
    /// The key "vcoCombine_towel_crowbar" drops "wet_", so this clip name cannot be derived from
    /// the method name. It has to be matched against the audio definitions as written.
    /// </summary>
    public void itm_wet_towelitm_crowbar()
    {

        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");

        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        DefineAllAudioScript DefineAllAudioScript = Common_Sounds.GetComponent<DefineAllAudioScript>();

        TextUpdateScript.ShowTextOutput("Let's clear all fingerprints!");
        DefineAllAudioScript.PlayVoiceover("vcoCombine_towel_crowbar"); 
    }

    /// <summary>
    /// Here the key "vcoCombine_wet_towel_cable" follows method order, first item then second. That
    /// is the opposite order from the towel repair-disc key above.
    /// </summary>
    public void itm_wet_towelitm_cable()
    {

        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");

        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        DefineAllAudioScript DefineAllAudioScript = Common_Sounds.GetComponent<DefineAllAudioScript>();

        TextUpdateScript.ShowTextOutput("No, water will damage it");
        DefineAllAudioScript.PlayVoiceover("vcoCombine_wet_towel_cable"); 
    }

    /// <summary>
    /// The text and clip key here are identical to the Edda handler's. Because the two stay
    /// separate methods, either one's strings can change without touching the other.
    /// </summary>
    public void itm_wet_towelitm_book_electronics()
    {

        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");

        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        DefineAllAudioScript DefineAllAudioScript = Common_Sounds.GetComponent<DefineAllAudioScript>();

        TextUpdateScript.ShowTextOutput("No, the water will damage the book");
        DefineAllAudioScript.PlayVoiceover("vcoCombine_wet_towel_edda"); 
    }

    /// <summary>
    /// This handler plays audio only. It has no ShowTextOutput call, so it does not update the
    /// label, and the whole reply is the clip "vcoCombine_repair_disc_wet_towel".
    /// </summary>
    public void itm_wet_towelitm_repair_disc()
    {

        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");

        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        DefineAllAudioScript DefineAllAudioScript = Common_Sounds.GetComponent<DefineAllAudioScript>();

        DefineAllAudioScript.PlayVoiceover("vcoCombine_repair_disc_wet_towel"); 
    }

    /// <summary>
    /// The clip key "vcoCombine_parts_wet_towel" puts the second item first. The text line is
    /// specific to this pair.
    /// </summary>
    public void itm_wet_towelitm_parts()
    {

        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");

        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        DefineAllAudioScript DefineAllAudioScript = Common_Sounds.GetComponent<DefineAllAudioScript>();

        TextUpdateScript.ShowTextOutput("It won't be a good container");
        DefineAllAudioScript.PlayVoiceover("vcoCombine_parts_wet_towel");
    }

    /// <summary>
    /// The text matches the towel-and-sandwich reply, while the key sandwich_wet_towel differs from
    /// sandwich_towel. The two combinations therefore look the same on screen but sound different.
    /// </summary>
    public void itm_wet_towelitm_sandwich()
    {

        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");

        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        DefineAllAudioScript DefineAllAudioScript = Common_Sounds.GetComponent<DefineAllAudioScript>();

        TextUpdateScript.ShowTextOutput("I don't need a napkin");
        DefineAllAudioScript.PlayVoiceover("vcoCombine_sandwich_wet_towel"); 
    }

    /// <summary>
    /// The key "vcoCombine_hammer_wet_towel" is in second-item-first order. The reply is this
    /// pair's own line, with no shared strings.
    /// </summary>
    public void itm_wet_towelitm_hammer()
    {

        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");

        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        DefineAllAudioScript DefineAllAudioScript = Common_Sounds.GetComponent<DefineAllAudioScript>();

        TextUpdateScript.ShowTextOutput("I don't need to clean that hammer");
        DefineAllAudioScript.PlayVoiceover("vcoCombine_hammer_wet_towel"); 
    }

    /// <summary>
    /// The key short_rope_wet_towel keeps the full underscored item names for both items. The text
    /// is unique to this pair.
    /// </summary>
    public void itm_wet_towelitm_short_rope()
    {

        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");

        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        DefineAllAudioScript DefineAllAudioScript = Common_Sounds.GetComponent<DefineAllAudioScript>();

        TextUpdateScript.ShowTextOutput("I won't start drying it now");
        DefineAllAudioScript.PlayVoiceover("vcoCombine_short_rope_wet_towel"); 
    }

    /// <summary>
    /// This is the second user of "vcoCombine_canned_food_all", next to the dry-towel handler. The
    /// text shown here is different, so only the audio is shared between the two.
    /// </summary>
    public void itm_wet_towelitm_canned_food()
    {

        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");

        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        DefineAllAudioScript DefineAllAudioScript = Common_Sounds.GetComponent<DefineAllAudioScript>();

        TextUpdateScript.ShowTextOutput("Hmmâ€¦ no");
        DefineAllAudioScript.PlayVoiceover("vcoCombine_canned_food_all"); 
    }

    /// <summary>
    /// This handler takes plain flashlight as its second item, while the dry-towel handler above
    /// names flashlight_band. The key is flashlight_wet_towel.
    /// </summary>
    public void itm_wet_towelitm_flashlight()
    {

        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");

        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        DefineAllAudioScript DefineAllAudioScript = Common_Sounds.GetComponent<DefineAllAudioScript>();

        TextUpdateScript.ShowTextOutput("No way, it may get damaged from water");
        DefineAllAudioScript.PlayVoiceover("vcoCombine_flashlight_wet_towel");
    }

    /// <summary>
    /// The soap handlers start here, with soap as the first item in every name. For blood, the key
    /// blood_soap puts the second item first.
    /// </summary>
    public void itm_soapitm_blood()
    {

        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");

        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        DefineAllAudioScript DefineAllAudioScript = Common_Sounds.GetComponent<DefineAllAudioScript>();

        TextUpdateScript.ShowTextOutput("No, this blood sample can be of better use");
        DefineAllAudioScript.PlayVoiceover("vcoCombine_blood_soap"); 
    }

    /// <summary>
    /// The soap and Edda pair uses key soap_edda, which follows method order but shortens book_edda
    /// to edda. Shortened book names recur in many keys below.
    /// </summary>
    public void itm_soapitm_book_edda()
    {

        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");

        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        DefineAllAudioScript DefineAllAudioScript = Common_Sounds.GetComponent<DefineAllAudioScript>();

        TextUpdateScript.ShowTextOutput("I don't want to clean the book");
        DefineAllAudioScript.PlayVoiceover("vcoCombine_soap_edda"); 
    }

    /// <summary>
    /// The Odyssey counterpart of the previous handler follows the same pattern with key
    /// soap_odyssey. Its text is phrased as a question.
    /// </summary>
    public void itm_soapitm_book_odyssey()
    {

        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");

        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        DefineAllAudioScript DefineAllAudioScript = Common_Sounds.GetComponent<DefineAllAudioScript>();

        TextUpdateScript.ShowTextOutput("Why would I clean the book?");
        DefineAllAudioScript.PlayVoiceover("vcoCombine_soap_odyssey"); 
    }

    /// <summary>
    /// The key soap_cable follows method order. The text is unique to this pair.
    /// </summary>
    public void itm_soapitm_cable()
    {

        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");

        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        DefineAllAudioScript DefineAllAudioScript = Common_Sounds.GetComponent<DefineAllAudioScript>();

        TextUpdateScript.ShowTextOutput("No, soap will damage it");
        DefineAllAudioScript.PlayVoiceover("vcoCombine_soap_cable"); 
    }

    /// <summary>
    /// The key repair_disc_soap reverses method order, matching how the other repair-disc keys in
    /// this file place the disc first.
    /// </summary>
    public void itm_soapitm_repair_disc()
    {

        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");

        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        DefineAllAudioScript DefineAllAudioScript = Common_Sounds.GetComponent<DefineAllAudioScript>();

        TextUpdateScript.ShowTextOutput("Its clean already");
        DefineAllAudioScript.PlayVoiceover("vcoCombine_repair_disc_soap"); 
    }

    /// <summary>
    /// The key parts_soap puts the second item first, in the same way as the wet-towel parts
    /// handler.
    /// </summary>
    public void itm_soapitm_parts()
    {

        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");

        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        DefineAllAudioScript DefineAllAudioScript = Common_Sounds.GetComponent<DefineAllAudioScript>();

        TextUpdateScript.ShowTextOutput("No, soap may damage those parts");
        DefineAllAudioScript.PlayVoiceover("vcoCombine_parts_soap"); 
    }

    /// <summary>
    /// The key toolbox_soap reverses method order. The text is specific to this pair.
    /// </summary>
    public void itm_soapitm_toolbox()
    {

        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");

        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        DefineAllAudioScript DefineAllAudioScript = Common_Sounds.GetComponent<DefineAllAudioScript>();

        TextUpdateScript.ShowTextOutput("I'd better use aceton");
        DefineAllAudioScript.PlayVoiceover("vcoCombine_toolbox_soap"); 
    }

    /// <summary>
    /// The key nails_soap reverses method order. The reply is this pair's own line.
    /// </summary>
    public void itm_soapitm_nails()
    {

        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");

        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        DefineAllAudioScript DefineAllAudioScript = Common_Sounds.GetComponent<DefineAllAudioScript>();

        TextUpdateScript.ShowTextOutput("I am too old for pranks");
        DefineAllAudioScript.PlayVoiceover("vcoCombine_nails_soap"); 
    }

    /// <summary>
    /// The key slingshot_soap reverses method order. This is the last soap handler.
    /// </summary>
    public void itm_soapitm_slingshot()
    {

        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");

        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        DefineAllAudioScript DefineAllAudioScript = Common_Sounds.GetComponent<DefineAllAudioScript>();

        TextUpdateScript.ShowTextOutput("It's a slingshot, not a water pistol");
        DefineAllAudioScript.PlayVoiceover("vcoCombine_slingshot_soap"); 
    }

    /// <summary>
    /// Blood is the first item for the next three handlers. The key blood_hair follows method
    /// order.
    /// </summary>
    public void itm_blooditm_hair()
    {

        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");

        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        DefineAllAudioScript DefineAllAudioScript = Common_Sounds.GetComponent<DefineAllAudioScript>();

        TextUpdateScript.ShowTextOutput("For some reason I don't want to");
        DefineAllAudioScript.PlayVoiceover("vcoCombine_blood_hair"); 
    }

    /// <summary>
    /// The key blood_edda follows method order and uses the shortened book name.
    /// </summary>
    public void itm_blooditm_book_edda()
    {

        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");

        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        DefineAllAudioScript DefineAllAudioScript = Common_Sounds.GetComponent<DefineAllAudioScript>();

        TextUpdateScript.ShowTextOutput("This book is scary enough without blood on it");
        DefineAllAudioScript.PlayVoiceover("vcoCombine_blood_edda"); 
    }

    /// <summary>
    /// The key passed here is "vcoCombine_board_crowbar", which does not contain the word blood. So
    /// the voiceover is looked up under that exact string, not under a blood-based name.
    /// </summary>
    public void itm_blooditm_crowbar()
    {

        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");

        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        DefineAllAudioScript DefineAllAudioScript = Common_Sounds.GetComponent<DefineAllAudioScript>();

        TextUpdateScript.ShowTextOutput("Let's not waste this blood sample");
        DefineAllAudioScript.PlayVoiceover("vcoCombine_board_crowbar"); 
    }

    /// <summary>
    /// Glass handlers start here. The key glass_hair follows method order.
    /// </summary>
    public void itm_glassitm_hair()
    {

        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");

        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        DefineAllAudioScript DefineAllAudioScript = Common_Sounds.GetComponent<DefineAllAudioScript>();

        TextUpdateScript.ShowTextOutput("I already cut it");
        DefineAllAudioScript.PlayVoiceover("vcoCombine_glass_hair"); 
    }

    /// <summary>
    /// The key glass_edda follows method order with the shortened book name.
    /// </summary>
    public void itm_glassitm_book_edda()
    {

        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");

        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        DefineAllAudioScript DefineAllAudioScript = Common_Sounds.GetComponent<DefineAllAudioScript>();

        TextUpdateScript.ShowTextOutput("I don't want to cut it");
        DefineAllAudioScript.PlayVoiceover("vcoCombine_glass_edda"); 
    }

    /// <summary>
    /// The key glass_crowbar follows method order. The text is specific to this pair.
    /// </summary>
    public void itm_glassitm_crowbar()
    {

        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");

        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        DefineAllAudioScript DefineAllAudioScript = Common_Sounds.GetComponent<DefineAllAudioScript>();

        TextUpdateScript.ShowTextOutput("Scratch, scratch!");
        DefineAllAudioScript.PlayVoiceover("vcoCombine_glass_crowbar"); 
    }

    /// <summary>
    /// The key glass_cable follows method order. This is the last glass handler.
    /// </summary>
    public void itm_glassitm_cable()
    {

        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");

        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        DefineAllAudioScript DefineAllAudioScript = Common_Sounds.GetComponent<DefineAllAudioScript>();

        TextUpdateScript.ShowTextOutput("I don't need to cut the cable");
        DefineAllAudioScript.PlayVoiceover("vcoCombine_glass_cable"); 
    }

    /// <summary>
    /// Hair handlers start here. The key hair_edda follows method order.
    /// </summary>
    public void itm_hairitm_book_edda()
    {

        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");

        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        DefineAllAudioScript DefineAllAudioScript = Common_Sounds.GetComponent<DefineAllAudioScript>();

        TextUpdateScript.ShowTextOutput("I'll hide it between pages and catch slies... No?");
        DefineAllAudioScript.PlayVoiceover("vcoCombine_hair_edda"); 
    }

    /// <summary>
    /// The key hair_odyssey follows method order with the shortened book name.
    /// </summary>
    public void itm_hairitm_book_odyssey()
    {

        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");

        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        DefineAllAudioScript DefineAllAudioScript = Common_Sounds.GetComponent<DefineAllAudioScript>();

        TextUpdateScript.ShowTextOutput("Like in spies Movies?");
        DefineAllAudioScript.PlayVoiceover("vcoCombine_hair_odyssey"); 
    }

    /// <summary>
    /// The key sandwich_hair reverses method order, like the other sandwich keys in this file.
    /// </summary>
    public void itm_hairitm_sandwich()
    {

        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");

        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        DefineAllAudioScript DefineAllAudioScript = Common_Sounds.GetComponent<DefineAllAudioScript>();

        TextUpdateScript.ShowTextOutput("Why spoil such good food");
        DefineAllAudioScript.PlayVoiceover("vcoCombine_sandwich_hair");
    }

    /// <summary>
    /// The key rubber_band_hair reverses method order.
    /// </summary>
    public void itm_hairitm_rubber_band()
    {

        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");

        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        DefineAllAudioScript DefineAllAudioScript = Common_Sounds.GetComponent<DefineAllAudioScript>();

        TextUpdateScript.ShowTextOutput("There isn't enough hair for that");
        DefineAllAudioScript.PlayVoiceover("vcoCombine_rubber_band_hair"); 
    }

    /// <summary>
    /// The Edda book is the first item for the next eleven handlers. The key here shortens both
    /// book names, giving edda_odyssey.
    /// </summary>
    public void itm_book_eddaitm_book_odyssey()
    {

        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");

        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        DefineAllAudioScript DefineAllAudioScript = Common_Sounds.GetComponent<DefineAllAudioScript>();

        TextUpdateScript.ShowTextOutput("A few more books and I'll have a library");
        DefineAllAudioScript.PlayVoiceover("vcoCombine_edda_odyssey"); 
    }

    /// <summary>
    /// The key edda_crowbar follows method order. The Odyssey crowbar handler below has its own key
    /// and text.
    /// </summary>
    public void itm_book_eddaitm_crowbar()
    {

        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");

        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        DefineAllAudioScript DefineAllAudioScript = Common_Sounds.GetComponent<DefineAllAudioScript>();

        TextUpdateScript.ShowTextOutput("You mean read Edda to crowbar?");
        DefineAllAudioScript.PlayVoiceover("vcoCombine_edda_crowbar"); 
    }

    /// <summary>
    /// The key "vcoCombine_Edda_Odyssey_Cable" contains capital letters, and the Odyssey cable
    /// handler below reuses the same key and text. Both must match the audio name exactly,
    /// including its letter case.
    /// </summary>
    public void itm_book_eddaitm_cable()
    {

        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");

        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        DefineAllAudioScript DefineAllAudioScript = Common_Sounds.GetComponent<DefineAllAudioScript>();

        TextUpdateScript.ShowTextOutput("Cable won't be a good listener");
        DefineAllAudioScript.PlayVoiceover("vcoCombine_Edda_Odyssey_Cable"); 
    }

    /// <summary>
    /// The key "vcoCombine_electronics_edda_odyssey" and the text "My library grows" are shared
    /// with the Odyssey electronics handler. Editing either string here leaves that one unchanged.
    /// </summary>
    public void itm_book_eddaitm_book_electronics()
    {

        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");

        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        DefineAllAudioScript DefineAllAudioScript = Common_Sounds.GetComponent<DefineAllAudioScript>();

        TextUpdateScript.ShowTextOutput("My library grows");
        DefineAllAudioScript.PlayVoiceover("vcoCombine_electronics_edda_odyssey"); 
    }

    /// <summary>
    /// The clip key here is "vcoCombine_rubber_band_edda_odyssey_electronics", the same string the
    /// Edda rubber-band handler below passes. Both combinations therefore request the same
    /// voiceover.
    /// </summary>
    public void itm_book_eddaitm_repair_disc()
    {

        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");

        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        DefineAllAudioScript DefineAllAudioScript = Common_Sounds.GetComponent<DefineAllAudioScript>();

        TextUpdateScript.ShowTextOutput("Hide disc between pages? No");
        DefineAllAudioScript.PlayVoiceover("vcoCombine_rubber_band_edda_odyssey_electronics"); 
    }

    /// <summary>
    /// The key hammer_edda reverses method order. The text follows the "won't be a good listener"
    /// pattern of the cable handlers.
    /// </summary>
    public void itm_book_eddaitm_hammer()
    {

        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");

        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        DefineAllAudioScript DefineAllAudioScript = Common_Sounds.GetComponent<DefineAllAudioScript>();

        TextUpdateScript.ShowTextOutput("Hammer won't be a good listener");
        DefineAllAudioScript.PlayVoiceover("vcoCombine_hammer_edda"); 
    }

    /// <summary>
    /// The key board_edda_odyssey_electronics names all three books. Its form, an item followed by
    /// the three books, matches the Edda slingshot, pepper, rubber-band and flashlight handlers
    /// that come next.
    /// </summary>
    public void itm_book_eddaitm_board()
    {

        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");

        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        DefineAllAudioScript DefineAllAudioScript = Common_Sounds.GetComponent<DefineAllAudioScript>();

        TextUpdateScript.ShowTextOutput("This board wasn't a good shelf, no second chances");
        DefineAllAudioScript.PlayVoiceover("vcoCombine_board_edda_odyssey_electronics"); 
    }

    /// <summary>
    /// The key slingshot_edda_odyssey_electronics follows that shared item-plus-three-books form.
    /// </summary>
    public void itm_book_eddaitm_slingshot()
    {

        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");

        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        DefineAllAudioScript DefineAllAudioScript = Common_Sounds.GetComponent<DefineAllAudioScript>();

        TextUpdateScript.ShowTextOutput("Books aren't good projectiles");
        DefineAllAudioScript.PlayVoiceover("vcoCombine_slingshot_edda_odyssey_electronics"); 
    }

    /// <summary>
    /// The key pepper_edda_odyssey_electronics follows the item-plus-three-books form.
    /// </summary>
    public void itm_book_eddaitm_pepper()
    {

        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");

        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        DefineAllAudioScript DefineAllAudioScript = Common_Sounds.GetComponent<DefineAllAudioScript>();

        TextUpdateScript.ShowTextOutput("It won't make it edible"); 
        DefineAllAudioScript.PlayVoiceover("vcoCombine_pepper_edda_odyssey_electronics"); 
    }

    /// <summary>
    /// The key rubber_band_edda_odyssey_electronics is the second use of this string, after the
    /// Edda repair-disc handler above.
    /// </summary>
    public void itm_book_eddaitm_rubber_band()
    {

        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");

        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        DefineAllAudioScript DefineAllAudioScript = Common_Sounds.GetComponent<DefineAllAudioScript>();

        TextUpdateScript.ShowTextOutput("It holds good without it"); 
        DefineAllAudioScript.PlayVoiceover("vcoCombine_rubber_band_edda_odyssey_electronics"); 
    }

    /// <summary>
    /// The key flashlight_edda_odyssey_electronics completes the item-plus-three-books group in
    /// this file.
    /// </summary>
    public void itm_book_eddaitm_flashlight()
    {

        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");

        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        DefineAllAudioScript DefineAllAudioScript = Common_Sounds.GetComponent<DefineAllAudioScript>();

        TextUpdateScript.ShowTextOutput("I can read the book without it");
        DefineAllAudioScript.PlayVoiceover("vcoCombine_flashlight_edda_odyssey_electronics"); 
    }

    /// <summary>
    /// Odyssey handlers start here. The key odyssey_crowbar follows method order, and its text
    /// differs from the Edda crowbar reply.
    /// </summary>
    public void itm_book_odysseyitm_crowbar()
    {

        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");

        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        DefineAllAudioScript DefineAllAudioScript = Common_Sounds.GetComponent<DefineAllAudioScript>();

        TextUpdateScript.ShowTextOutput("Should I read it aloud?");
        DefineAllAudioScript.PlayVoiceover("vcoCombine_odyssey_crowbar"); 
    }

    /// <summary>
    /// This duplicates the Edda cable handler, with the same text and the same capitalised key
    /// "vcoCombine_Edda_Odyssey_Cable". A change to one of the two methods does not reach the
    /// other.
    /// </summary>
    public void itm_book_odysseyitm_cable()
    {

        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");

        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        DefineAllAudioScript DefineAllAudioScript = Common_Sounds.GetComponent<DefineAllAudioScript>();

        TextUpdateScript.ShowTextOutput("Cable won't be a good listener");
        DefineAllAudioScript.PlayVoiceover("vcoCombine_Edda_Odyssey_Cable"); 
    }

    /// <summary>
    /// This duplicates the Edda electronics handler, with the same text and the same key
    /// "vcoCombine_electronics_edda_odyssey". It is the last handler in the class part.
    /// </summary>
    public void itm_book_odysseyitm_book_electronics()
    {

        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");

        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        DefineAllAudioScript DefineAllAudioScript = Common_Sounds.GetComponent<DefineAllAudioScript>();

        TextUpdateScript.ShowTextOutput("My library grows");
        DefineAllAudioScript.PlayVoiceover("vcoCombine_electronics_edda_odyssey"); 
    }
}
