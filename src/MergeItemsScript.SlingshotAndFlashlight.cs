/*
 * Responds to the player combining two inventory items, with one public method per item pair. Each
 * method shows a line in the lblTextOutput label and usually plays a voiceover clip picked by key.
 * Most pairs are only refused. The combining methods first require the "SpacesuitOn" story element
 * to be absent. They then remove two item ids, lower gv.last_inventory once per removal, add the
 * result and refresh the inventory view. Board and nails become a slingshot shaft, then a
 * slingshot, then an armed slingshot, and rope and rubber band can be swapped on the flashlight.
 */
using UnityEngine;

public partial class MergeItemsScript : MonoBehaviour
{
    //Spoken action functions
    //Sandwich
    public void itm_sandwichitm_pepper()
    {
        // Refusal only: the pepper pair gets a line and a clip, with no inventory or story change.
        // That holds for every method here that lacks a SpacesuitOn check. GameObject.Find returns
        // null when no active object has the given name, so the GetComponent calls below would
        // throw if "areaContainer" or "Common_Sounds" is missing or inactive in the loaded scene.
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject audioContainer = GameObject.Find("Common_Sounds");

        // The text label is reached through GetObjectScript's name lookup on the area container
        // rather than by another GameObject.Find, and every method here uses that same route.
        GetObjectScript gos = areaContainer.GetComponent<GetObjectScript>();

        // Every method in this class writes to this one "lblTextOutput" label, so a later call
        // replaces the text shown by an earlier one.
        TextUpdateScript tus = gos.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        // Voiceover clips are looked up by string key on the Common_Sounds object, apart from the
        // area's own components; a key that does not match a defined clip is handled, if at all,
        // inside PlayVoiceover.
        DefineAllAudioScript das = audioContainer.GetComponent<DefineAllAudioScript>();

        tus.ShowTextOutput("I hate so hot spice!");
        das.PlayVoiceover("vcoCombine_Sandwich_Pepper");
    }

    /// <summary>
    /// Text-only response: no voiceover is played for this pair and nothing else changes.
    /// </summary>
    public void itm_sandwichitm_short_rope()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject audioContainer = GameObject.Find("Common_Sounds");

        GetObjectScript gos = areaContainer.GetComponent<GetObjectScript>();

        TextUpdateScript tus = gos.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        DefineAllAudioScript das = audioContainer.GetComponent<DefineAllAudioScript>();

        tus.ShowTextOutput("Who will I be catching?");
    }

    /// <summary>
    /// Plays the shared "vcoCombine_canned_food_all" key, the same clip the short rope and canned
    /// food pair uses further down, so changing that clip changes both responses.
    /// </summary>
    public void itm_sandwichitm_canned_food()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject audioContainer = GameObject.Find("Common_Sounds");

        GetObjectScript gos = areaContainer.GetComponent<GetObjectScript>();

        TextUpdateScript tus = gos.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        DefineAllAudioScript das = audioContainer.GetComponent<DefineAllAudioScript>();

        tus.ShowTextOutput("This is for Rupa");
        das.PlayVoiceover("vcoCombine_canned_food_all");
    }


    //Hammer
    public void itm_hammeritm_board()
    {
        // Refusal for hammer plus board. The board is only turned into something in the board and
        // nails method, which needs the hammer in the inventory but does not consume it.
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject audioContainer = GameObject.Find("Common_Sounds");

        GetObjectScript gos = areaContainer.GetComponent<GetObjectScript>();

        TextUpdateScript tus = gos.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        DefineAllAudioScript das = audioContainer.GetComponent<DefineAllAudioScript>();

        tus.ShowTextOutput("Something is missing...");
        das.PlayVoiceover("vcoCombine_hammer_board");
    }

    /// <summary>
    /// Refusal with its own clip. Nails are only used together with the board, through the board
    /// and nails method.
    /// </summary>
    public void itm_hammeritm_nails()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject audioContainer = GameObject.Find("Common_Sounds");

        GetObjectScript gos = areaContainer.GetComponent<GetObjectScript>();

        TextUpdateScript tus = gos.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        DefineAllAudioScript das = audioContainer.GetComponent<DefineAllAudioScript>();

        tus.ShowTextOutput("Where should I hammer those nails?");
        das.PlayVoiceover("vcoCombine_hammer_nails");
    }

    /// <summary>
    /// Text-only response, with no clip, once the shaft already exists.
    /// </summary>
    public void itm_hammeritm_slingshot_shaft()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject audioContainer = GameObject.Find("Common_Sounds");

        GetObjectScript gos = areaContainer.GetComponent<GetObjectScript>();

        TextUpdateScript tus = gos.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        DefineAllAudioScript das = audioContainer.GetComponent<DefineAllAudioScript>();

        tus.ShowTextOutput("More hammering won't imrove it");
    }

    /// <summary>
    /// Refusal with a clip; the slingshot is not changed.
    /// </summary>
    public void itm_hammeritm_slingshot()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject audioContainer = GameObject.Find("Common_Sounds");

        GetObjectScript gos = areaContainer.GetComponent<GetObjectScript>();

        TextUpdateScript tus = gos.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        DefineAllAudioScript das = audioContainer.GetComponent<DefineAllAudioScript>();

        tus.ShowTextOutput("I already used hammer here");
        das.PlayVoiceover("vcoCombine_hammer_slingshot");
    }

    /// <summary>
    /// Refusal for the finished armed slingshot; no item is removed or added.
    /// </summary>
    public void itm_hammeritm_armed_slingshot()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject audioContainer = GameObject.Find("Common_Sounds");

        GetObjectScript gos = areaContainer.GetComponent<GetObjectScript>();

        TextUpdateScript tus = gos.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        DefineAllAudioScript das = audioContainer.GetComponent<DefineAllAudioScript>();

        tus.ShowTextOutput("My weapon is already the best it can be");
        das.PlayVoiceover("vcoCombine_hammer_armed_slingshot");
    }

    /// <summary>
    /// Text-only response; the pepper stays in the inventory untouched.
    /// </summary>
    public void itm_hammeritm_pepper()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject audioContainer = GameObject.Find("Common_Sounds");

        GetObjectScript gos = areaContainer.GetComponent<GetObjectScript>();

        TextUpdateScript tus = gos.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        DefineAllAudioScript das = audioContainer.GetComponent<DefineAllAudioScript>();

        tus.ShowTextOutput("I am not smashing bottle with pepper!");
    }

    /// <summary>
    /// Refusal with a clip; the canned food stays as it is.
    /// </summary>
    public void itm_hammeritm_canned_food()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject audioContainer = GameObject.Find("Common_Sounds");

        GetObjectScript gos = areaContainer.GetComponent<GetObjectScript>();

        TextUpdateScript tus = gos.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        DefineAllAudioScript das = audioContainer.GetComponent<DefineAllAudioScript>();

        tus.ShowTextOutput("I don't need to use hammer here, it has an opener of its own");
        das.PlayVoiceover("vcoCombine_hammer_canned_food");
    }

    /// <summary>
    /// Refusal for the plain flashlight; the flashlight is only changed by the rope and rubber band
    /// combinations further down.
    /// </summary>
    public void itm_hammeritm_flashlight()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject audioContainer = GameObject.Find("Common_Sounds");

        GetObjectScript gos = areaContainer.GetComponent<GetObjectScript>();

        TextUpdateScript tus = gos.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        DefineAllAudioScript das = audioContainer.GetComponent<DefineAllAudioScript>();

        tus.ShowTextOutput("Breaking it will get me nowhere");
        das.PlayVoiceover("vcoCombine_hammer_flashlight");
    }

    /// <summary>
    /// Refusal with a clip for the roped flashlight, whose key starts with the flashlight item
    /// rather than the hammer.
    /// </summary>
    public void itm_hammeritm_flashlight_with_rope()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject audioContainer = GameObject.Find("Common_Sounds");

        GetObjectScript gos = areaContainer.GetComponent<GetObjectScript>();

        TextUpdateScript tus = gos.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        DefineAllAudioScript das = audioContainer.GetComponent<DefineAllAudioScript>();

        tus.ShowTextOutput("Why break it?");
        das.PlayVoiceover("vcoCombine_flashlight_with_rope_hammer");
    }

    /// <summary>
    /// Shows the same text as the roped flashlight, but plays no clip.
    /// </summary>
    public void itm_hammeritm_flashlight_band()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject audioContainer = GameObject.Find("Common_Sounds");

        GetObjectScript gos = areaContainer.GetComponent<GetObjectScript>();

        TextUpdateScript tus = gos.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        DefineAllAudioScript das = audioContainer.GetComponent<DefineAllAudioScript>();

        tus.ShowTextOutput("Why break it?");
    }

    
    //Board
    public void itm_boarditm_nails()
    {
        // First step of the slingshot chain. There are three outcomes: suit on refuses everything,
        // suit off without a hammer asks for one, and suit off with a hammer turns board and nails
        // into a slingshot shaft.
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject audioContainer = GameObject.Find("Common_Sounds");

        GetObjectScript gos = areaContainer.GetComponent<GetObjectScript>();

        TextUpdateScript tus = gos.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        DefineAllAudioScript das = audioContainer.GetComponent<DefineAllAudioScript>();
        // Only the combining methods fetch these extra components. BooleansScript and
        // GlobalVariables come from the area container, while InventoryActions and InventoryVisual
        // come from a third object found by the name "Inventory", which must also exist and be
        // active.
        BooleansScript bs = areaContainer.GetComponent<BooleansScript>();
        GameObject inventoryContainer = GameObject.Find("Inventory");
        InventoryActions ina = inventoryContainer.GetComponent<InventoryActions>();
        GlobalVariables gv = areaContainer.GetComponent<GlobalVariables>();
        InventoryVisual itis = inventoryContainer.GetComponent<InventoryVisual>();

        // The suit check comes before any item check, so while "SpacesuitOn" is recorded, even a
        // player holding a hammer gets the suit message and nothing changes.
        if (bs.CheckStoryElements("SpacesuitOn") != true)
        {
            // The hammer is only tested for presence; it is never removed, so it remains available
            // for the other hammer pairs above.
            if (bs.CheckIfItemInInventory("itm_hammer") == true)
            {
                tus.ShowTextOutput("Good idea, let's do it!");
                // Each removal is followed by its own decrement of gv.last_inventory. If it was 5
                // before, it is 3 once both items are gone; any change for the added item is left
                // to AddItemToInventory, since this method does not adjust the counter for it.
                ina.RemoveItemFromInventory("itm_nails");
                gv.last_inventory--;
                ina.RemoveItemFromInventory("itm_board");
                gv.last_inventory--;
                // The result is added only after both inputs are removed.
                ina.AddItemToInventory("itm_slingshot_shaft");
                das.PlayVoiceover("vcoCombine_board_nails_true");
                // The view is refreshed after the voiceover has started and after all inventory
                // changes, so the panel shows the shaft and not the old board and nails.
                itis.RefreshInventory();
                // Sets gv.Act to "Use" only on success; the hammer-missing and suit branches leave
                // Act as it was.
                gv.Act = "Use";
            }
            else
            {
                // No inventory or counter change when the hammer is missing; board and nails both
                // stay.
                tus.ShowTextOutput("I'll need a hammer");
                das.PlayVoiceover("vcoCombine_board_nails_false");
            }
        }
        else
        {
            // The suit refusal text and the "vcoCombine_SuitOn" key are the same in every
            // combining method here.
            tus.ShowTextOutput("I can't combine anything in this suit, there isn't enough room");
            das.PlayVoiceover("vcoCombine_SuitOn");
        }
    }

    /// <summary>
    /// Refusal with a clip; no item is consumed.
    /// </summary>
    public void itm_boarditm_pepper()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject audioContainer = GameObject.Find("Common_Sounds");

        GetObjectScript gos = areaContainer.GetComponent<GetObjectScript>();

        TextUpdateScript tus = gos.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        DefineAllAudioScript das = audioContainer.GetComponent<DefineAllAudioScript>();

        tus.ShowTextOutput("I think I have a plan, but something is missing here");
        das.PlayVoiceover("vcoCombine_board_pepper");
    }

    /// <summary>
    /// Refusal with a clip for the rubber band on the bare board; the band is attached only to the
    /// shaft made from board and nails.
    /// </summary>
    public void itm_boarditm_rubber_band()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject audioContainer = GameObject.Find("Common_Sounds");

        GetObjectScript gos = areaContainer.GetComponent<GetObjectScript>();

        TextUpdateScript tus = gos.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        DefineAllAudioScript das = audioContainer.GetComponent<DefineAllAudioScript>();

        tus.ShowTextOutput("I'll need something else to attach the band here");
        das.PlayVoiceover("vcoCombine_board_rubber_band");
    }


    //Nails
    public void itm_nailsitm_canned_food()
    {
        // Refusal with a clip; nails and can both stay.
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject audioContainer = GameObject.Find("Common_Sounds");

        GetObjectScript gos = areaContainer.GetComponent<GetObjectScript>();

        TextUpdateScript tus = gos.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        DefineAllAudioScript das = audioContainer.GetComponent<DefineAllAudioScript>();

        tus.ShowTextOutput("The can has its own opener");
        das.PlayVoiceover("vcoCombine_nails_canned_food");
    }


    //Slingshot shaft
    public void itm_slingshot_shaftitm_pepper()
    {
        // Refusal: pepper goes on the finished slingshot, not on the shaft.
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject audioContainer = GameObject.Find("Common_Sounds");

        GetObjectScript gos = areaContainer.GetComponent<GetObjectScript>();

        TextUpdateScript tus = gos.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        DefineAllAudioScript das = audioContainer.GetComponent<DefineAllAudioScript>();

        tus.ShowTextOutput("Something is still missing");
        das.PlayVoiceover("vcoCombine_slingshot_shaft_pepper");
    }

    public void itm_slingshot_shaftitm_rubber_band()
    {
        // Second step of the chain. Unlike board and nails, it needs no tool in the inventory;
        // only the suit check guards it.
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject audioContainer = GameObject.Find("Common_Sounds");

        GetObjectScript gos = areaContainer.GetComponent<GetObjectScript>();

        TextUpdateScript tus = gos.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        DefineAllAudioScript das = audioContainer.GetComponent<DefineAllAudioScript>();
        BooleansScript bs = areaContainer.GetComponent<BooleansScript>();
        GameObject inventoryContainer = GameObject.Find("Inventory");
        InventoryActions ina = inventoryContainer.GetComponent<InventoryActions>();
        GlobalVariables gv = areaContainer.GetComponent<GlobalVariables>();
        InventoryVisual itis = inventoryContainer.GetComponent<InventoryVisual>();

        if (bs.CheckStoryElements("SpacesuitOn") != true)
        {
            tus.ShowTextOutput("Yes... now I have a slingshot!");
            // Same two-step pattern as board and nails: two removals lower gv.last_inventory by
            // two inside this method, for example from 6 to 4.
            ina.RemoveItemFromInventory("itm_slingshot_shaft");
            gv.last_inventory--;
            ina.RemoveItemFromInventory("itm_rubber_band");
            gv.last_inventory--;
            // Unlike board and nails, the clip here starts after the refresh rather than before
            // it, and gv.Act is not touched.
            ina.AddItemToInventory("itm_slingshot");
            itis.RefreshInventory();
            das.PlayVoiceover("vcoCombine_slingshot_shaft_rubber_band");
        }
        else
        {
            tus.ShowTextOutput("I can't combine anything in this suit, there isn't enough room");
            das.PlayVoiceover("vcoCombine_SuitOn");
        }
    }

    public void itm_slingshot_shaftitm_short_rope()
    {
        // Refusal with a clip; the rope is kept for the flashlight.
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject audioContainer = GameObject.Find("Common_Sounds");

        GetObjectScript gos = areaContainer.GetComponent<GetObjectScript>();

        TextUpdateScript tus = gos.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        DefineAllAudioScript das = audioContainer.GetComponent<DefineAllAudioScript>();

        tus.ShowTextOutput("Rope won't be good enough, I'll need something different");
        das.PlayVoiceover("vcoCombine_slingshot_shaft_rope");
    }

    public void itm_slingshot_shaftitm_flashlight()
    {
        // Refusal for the bare flashlight; only the banded flashlight combines with the shaft.
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject audioContainer = GameObject.Find("Common_Sounds");

        GetObjectScript gos = areaContainer.GetComponent<GetObjectScript>();

        TextUpdateScript tus = gos.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        DefineAllAudioScript das = audioContainer.GetComponent<DefineAllAudioScript>();
         
        tus.ShowTextOutput("How can flashlight help here?");
        das.PlayVoiceover("vcoCombine_slingshot_shaft_flashlight");
    }

    public void itm_slingshot_shaftitm_flashlight_band()
    {
        // Builds the slingshot by moving the band off the banded flashlight. Two items are removed
        // and two are added, yet gv.last_inventory is still lowered by two here, for example from
        // 7 to 5.
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject audioContainer = GameObject.Find("Common_Sounds");

        GetObjectScript gos = areaContainer.GetComponent<GetObjectScript>();

        TextUpdateScript tus = gos.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        DefineAllAudioScript das = audioContainer.GetComponent<DefineAllAudioScript>();
        BooleansScript bs = areaContainer.GetComponent<BooleansScript>();
        GameObject inventoryContainer = GameObject.Find("Inventory");
        InventoryActions ina = inventoryContainer.GetComponent<InventoryActions>();
        GlobalVariables gv = areaContainer.GetComponent<GlobalVariables>();
        InventoryVisual itis = inventoryContainer.GetComponent<InventoryVisual>();

        if (bs.CheckStoryElements("SpacesuitOn") != true)
        {
            tus.ShowTextOutput("I will reattach this rubber band here... and now I have a slingshot!");
            // Shaft and banded flashlight are both removed before either new item is added.
            ina.RemoveItemFromInventory("itm_slingshot_shaft");
            gv.last_inventory--;
            ina.RemoveItemFromInventory("itm_flashlight_band");
            gv.last_inventory--;
            ina.AddItemToInventory("itm_slingshot");
            // The plain flashlight is handed back, so after this the player has a slingshot and a
            // bare flashlight, and no banded flashlight.
            ina.AddItemToInventory("itm_flashlight");
            itis.RefreshInventory();
            das.PlayVoiceover("vcoCombine_slingshot_shaft_flashlight_rubber_band");
        }
        else
        {
            tus.ShowTextOutput("I can't combine anything in this suit, there isn't enough room");
            das.PlayVoiceover("vcoCombine_SuitOn");
        }
    }


    //Slingshot
    public void itm_slingshotitm_pepper()
    {
        // Last step of the chain: turns the slingshot and pepper into the armed slingshot and
        // records a story element.
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject audioContainer = GameObject.Find("Common_Sounds");

        GetObjectScript gos = areaContainer.GetComponent<GetObjectScript>();

        TextUpdateScript tus = gos.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        DefineAllAudioScript das = audioContainer.GetComponent<DefineAllAudioScript>();
        BooleansScript bs = areaContainer.GetComponent<BooleansScript>();
        GameObject inventoryContainer = GameObject.Find("Inventory");
        InventoryActions ina = inventoryContainer.GetComponent<InventoryActions>();
        GlobalVariables gv = areaContainer.GetComponent<GlobalVariables>();
        InventoryVisual itis = inventoryContainer.GetComponent<InventoryVisual>();

        if (bs.CheckStoryElements("SpacesuitOn") != true)
        {
            // On success the clip is played first, then the story element is recorded, and only
            // then does the inventory change.
            tus.ShowTextOutput("Hot spice it the best thing I can find");
            das.PlayVoiceover("vcoCombine_slingshot_pepper");
            // "CrossbowReady" is added to gv.StoryElements only in this success branch; the suit
            // branch records nothing.
            gv.StoryElements.Add("CrossbowReady");
            ina.RemoveItemFromInventory("itm_slingshot");
            gv.last_inventory--;
            ina.RemoveItemFromInventory("itm_pepper");
            gv.last_inventory--;
            // The armed slingshot is added after the slingshot and pepper are removed, and after
            // the counter has been lowered by two.
            ina.AddItemToInventory("itm_armed_slingshot");
            itis.RefreshInventory();
        }
        else
        {
            tus.ShowTextOutput("I can't combine anything in this suit, there isn't enough room");
            das.PlayVoiceover("vcoCombine_SuitOn");
        }
    }

    public void itm_slingshotitm_flashlight()
    {
        // Refusal for the bare flashlight on the slingshot; this key is also played for the roped
        // flashlight pair just below.
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject audioContainer = GameObject.Find("Common_Sounds");

        GetObjectScript gos = areaContainer.GetComponent<GetObjectScript>();

        TextUpdateScript tus = gos.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        DefineAllAudioScript das = audioContainer.GetComponent<DefineAllAudioScript>();

        tus.ShowTextOutput("I don't need to apply flashlight here");
        das.PlayVoiceover("vcoCombine_slingshot_flashlight_rope");
    }

    public void itm_slingshotitm_flashlight_with_rope()
    {
        // Refusal for the roped flashlight; no swap takes place.
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject audioContainer = GameObject.Find("Common_Sounds");

        GetObjectScript gos = areaContainer.GetComponent<GetObjectScript>();

        TextUpdateScript tus = gos.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        DefineAllAudioScript das = audioContainer.GetComponent<DefineAllAudioScript>();

        tus.ShowTextOutput("Even with rope, it won't hold");
        das.PlayVoiceover("vcoCombine_slingshot_flashlight_rope");
    }

    public void itm_slingshotitm_flashlight_band()
    {
        // Refusal: the band on the flashlight is not moved onto the finished slingshot; that move
        // happens only with the shaft.
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject audioContainer = GameObject.Find("Common_Sounds");

        GetObjectScript gos = areaContainer.GetComponent<GetObjectScript>();

        TextUpdateScript tus = gos.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        DefineAllAudioScript das = audioContainer.GetComponent<DefineAllAudioScript>();

        tus.ShowTextOutput("Rubber is better then rope, I'm not switching them");
        das.PlayVoiceover("vcoCombine_slingshot_flashlight_rubber_band");
    }


    //Armed Slingshot
    public void itm_armed_slingshotitm_canned_food()
    {
        // Refusal with a clip; the armed slingshot stays unchanged.
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject audioContainer = GameObject.Find("Common_Sounds");

        GetObjectScript gos = areaContainer.GetComponent<GetObjectScript>();

        TextUpdateScript tus = gos.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        DefineAllAudioScript das = audioContainer.GetComponent<DefineAllAudioScript>();

        tus.ShowTextOutput("My weapon isn't hungry");
        das.PlayVoiceover("vcoCombine_armed_slingshot_canned_food");
    }

    public void itm_armed_slingshotitm_flashlight()
    {
        // Refusal with a clip for the bare flashlight on the armed slingshot.
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject audioContainer = GameObject.Find("Common_Sounds");

        GetObjectScript gos = areaContainer.GetComponent<GetObjectScript>();

        TextUpdateScript tus = gos.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        DefineAllAudioScript das = audioContainer.GetComponent<DefineAllAudioScript>();

        tus.ShowTextOutput("It won't hold");
        das.PlayVoiceover("vcoCombine_flashlight_armed_slingshot");
    }

    public void itm_armed_slingshotitm_flashlight_with_rope()
    {
        // Refusal; shows the same text as the unarmed slingshot with the roped flashlight, but
        // uses its own key.
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject audioContainer = GameObject.Find("Common_Sounds");

        GetObjectScript gos = areaContainer.GetComponent<GetObjectScript>();

        TextUpdateScript tus = gos.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        DefineAllAudioScript das = audioContainer.GetComponent<DefineAllAudioScript>();

        tus.ShowTextOutput("Even with rope, it won't hold");
        das.PlayVoiceover("vcoCombine_flashlight_with_rope_slingshot_armed_slingshot");
    }

    public void itm_armed_slingshotitm_flashlight_band()
    {
        // Refusal; shows the same text as the unarmed slingshot with the banded flashlight, but
        // uses its own key.
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject audioContainer = GameObject.Find("Common_Sounds");

        GetObjectScript gos = areaContainer.GetComponent<GetObjectScript>();

        TextUpdateScript tus = gos.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        DefineAllAudioScript das = audioContainer.GetComponent<DefineAllAudioScript>();

        tus.ShowTextOutput("Rubber is better then rope, I'm not switching them");
        das.PlayVoiceover("vcoCombine_armed_slingshot_flashlight_with_band");
    }


    //Pepper
    public void itm_pepperitm_short_rope()
    {
        // Refusal with a clip; pepper and rope both stay.
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject audioContainer = GameObject.Find("Common_Sounds");

        GetObjectScript gos = areaContainer.GetComponent<GetObjectScript>();

        TextUpdateScript tus = gos.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        DefineAllAudioScript das = audioContainer.GetComponent<DefineAllAudioScript>();

        tus.ShowTextOutput("Why tie pepper to something?");
        das.PlayVoiceover("vcoCombine_pepper_rope");
    }

    public void itm_pepperitm_flashlight()
    {
        // Refusal with a clip for pepper on the flashlight.
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject audioContainer = GameObject.Find("Common_Sounds");

        GetObjectScript gos = areaContainer.GetComponent<GetObjectScript>();

        TextUpdateScript tus = gos.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        DefineAllAudioScript das = audioContainer.GetComponent<DefineAllAudioScript>();

        tus.ShowTextOutput("I can see it well enough");
        das.PlayVoiceover("vcoCombine_pepper_flashlight");
    }


    //Short rope
    public void itm_short_ropeitm_rubber_band()
    {
        // Refusal with a clip; rope and band stay separate.
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject audioContainer = GameObject.Find("Common_Sounds");

        GetObjectScript gos = areaContainer.GetComponent<GetObjectScript>();

        TextUpdateScript tus = gos.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        DefineAllAudioScript das = audioContainer.GetComponent<DefineAllAudioScript>();

        tus.ShowTextOutput("Tie them together? No");
        das.PlayVoiceover("vcoCombine_Short_rope_rubber_band");

    }

    public void itm_short_ropeitm_canned_food()
    {
        // Shares the "vcoCombine_canned_food_all" key with the sandwich and canned food pair.
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject audioContainer = GameObject.Find("Common_Sounds");

        GetObjectScript gos = areaContainer.GetComponent<GetObjectScript>();

        TextUpdateScript tus = gos.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        DefineAllAudioScript das = audioContainer.GetComponent<DefineAllAudioScript>();

        tus.ShowTextOutput("I don't need to tie this");
        das.PlayVoiceover("vcoCombine_canned_food_all");
    }

    public void itm_short_ropeitm_flashlight()
    {
        // Ties the rope to the bare flashlight, giving the roped flashlight.
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject audioContainer = GameObject.Find("Common_Sounds");

        GetObjectScript gos = areaContainer.GetComponent<GetObjectScript>();

        TextUpdateScript tus = gos.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        DefineAllAudioScript das = audioContainer.GetComponent<DefineAllAudioScript>();
        BooleansScript bs = areaContainer.GetComponent<BooleansScript>();
        GameObject inventoryContainer = GameObject.Find("Inventory");
        InventoryActions ina = inventoryContainer.GetComponent<InventoryActions>();
        GlobalVariables gv = areaContainer.GetComponent<GlobalVariables>();
        InventoryVisual itis = inventoryContainer.GetComponent<InventoryVisual>();

        if (bs.CheckStoryElements("SpacesuitOn") != true)
        {
            tus.ShowTextOutput("Brilliant plan, let's do it!");
            das.PlayVoiceover("vcoCombine_short_rope_flashlight");
            // The flashlight is removed before the rope, and each removal lowers gv.last_inventory
            // by one; for example 4 becomes 2.
            ina.RemoveItemFromInventory("itm_flashlight");
            gv.last_inventory--;
            ina.RemoveItemFromInventory("itm_short_rope");
            gv.last_inventory--;
            ina.AddItemToInventory("itm_flashlight_with_rope");
            // Here the refresh is the last step, after the clip and all the inventory changes.
            itis.RefreshInventory();
        }
        else
        {
            tus.ShowTextOutput("I can't combine anything in this suit, there isn't enough room");
            das.PlayVoiceover("vcoCombine_SuitOn");
        }
    }

    public void itm_short_ropeitm_flashlight_band()
    {
        // Swaps the band on the flashlight for the rope. It is the reverse of the rubber band and
        // roped flashlight method below, so the player can switch back and forth without losing an
        // item.
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject audioContainer = GameObject.Find("Common_Sounds");

        GetObjectScript gos = areaContainer.GetComponent<GetObjectScript>();

        TextUpdateScript tus = gos.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        DefineAllAudioScript das = audioContainer.GetComponent<DefineAllAudioScript>();
        BooleansScript bs = areaContainer.GetComponent<BooleansScript>();
        GameObject inventoryContainer = GameObject.Find("Inventory");
        InventoryActions ina = inventoryContainer.GetComponent<InventoryActions>();
        GlobalVariables gv = areaContainer.GetComponent<GlobalVariables>();
        InventoryVisual itis = inventoryContainer.GetComponent<InventoryVisual>();

        if (bs.CheckStoryElements("SpacesuitOn") != true)
        {
            tus.ShowTextOutput("Rubber instead of rope, here it comes!");
            das.PlayVoiceover("vcoCombine_flashlight_with_rubber_band_rope");
            // The banded flashlight and the rope are both removed before anything is added back.
            ina.RemoveItemFromInventory("itm_flashlight_band");
            gv.last_inventory--;
            ina.RemoveItemFromInventory("itm_short_rope");
            gv.last_inventory--;
            ina.AddItemToInventory("itm_flashlight_with_rope");
            // The rubber band returns to the inventory, where it can be combined again with the
            // shaft.
            ina.AddItemToInventory("itm_rubber_band");
            itis.RefreshInventory();
        }
        else
        {
            tus.ShowTextOutput("I can't combine anything in this suit, there isn't enough room");
            das.PlayVoiceover("vcoCombine_SuitOn");
        }
    }


    //Rubber band    
    public void itm_rubber_banditm_flashlight()
    {
        // Puts the rubber band on the bare flashlight, giving the banded flashlight, which the
        // shaft can later take the band from.
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject audioContainer = GameObject.Find("Common_Sounds");

        GetObjectScript gos = areaContainer.GetComponent<GetObjectScript>();

        TextUpdateScript tus = gos.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        DefineAllAudioScript das = audioContainer.GetComponent<DefineAllAudioScript>();
        BooleansScript bs = areaContainer.GetComponent<BooleansScript>();
        GameObject inventoryContainer = GameObject.Find("Inventory");
        InventoryActions ina = inventoryContainer.GetComponent<InventoryActions>();
        GlobalVariables gv = areaContainer.GetComponent<GlobalVariables>();
        InventoryVisual itis = inventoryContainer.GetComponent<InventoryVisual>();

        if (bs.CheckStoryElements("SpacesuitOn") != true)
        {
            tus.ShowTextOutput("Let's see if it holds!");
            das.PlayVoiceover("vcoCombine_rubber_band_flashlight");
            // The flashlight goes first and then the band, with one counter decrement after each.
            ina.RemoveItemFromInventory("itm_flashlight");
            gv.last_inventory--;
            ina.RemoveItemFromInventory("itm_rubber_band");
            gv.last_inventory--;
            ina.AddItemToInventory("itm_flashlight_band");
            // Refresh comes last, so the panel shows the banded flashlight only after both
            // removals and the add.
            itis.RefreshInventory();
        }
        else
        {
            tus.ShowTextOutput("I can't combine anything in this suit, there isn't enough room");
            das.PlayVoiceover("vcoCombine_SuitOn");
        }
    }

    public void itm_rubber_banditm_flashlight_with_rope()
    {
        // Reverse of the rope and banded flashlight swap: takes the rope off the flashlight, puts
        // the band on and hands the rope back.
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject audioContainer = GameObject.Find("Common_Sounds");

        GetObjectScript gos = areaContainer.GetComponent<GetObjectScript>();

        TextUpdateScript tus = gos.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        DefineAllAudioScript das = audioContainer.GetComponent<DefineAllAudioScript>();
        BooleansScript bs = areaContainer.GetComponent<BooleansScript>();
        GameObject inventoryContainer = GameObject.Find("Inventory");
        InventoryActions ina = inventoryContainer.GetComponent<InventoryActions>();
        GlobalVariables gv = areaContainer.GetComponent<GlobalVariables>();
        InventoryVisual itis = inventoryContainer.GetComponent<InventoryVisual>();

        if (bs.CheckStoryElements("SpacesuitOn") != true)
        {
            tus.ShowTextOutput("Rubber instead of rope, here it comes!");
            das.PlayVoiceover("vcoCombine_flashlight_with_rope_rubbed_band");
            // Both inputs are removed and gv.last_inventory is lowered by two before the two
            // results are added.
            ina.RemoveItemFromInventory("itm_flashlight_with_rope");
            gv.last_inventory--;
            ina.RemoveItemFromInventory("itm_rubber_band");
            gv.last_inventory--;
            ina.AddItemToInventory("itm_flashlight_band");
            // The short rope returns, so the rope can later be swapped back onto the flashlight.
            ina.AddItemToInventory("itm_short_rope");
            itis.RefreshInventory();
            // Along with board and nails, this is one of only two methods here that set gv.Act to
            // "Use", and it does so only on success.
            gv.Act = "Use";
        }
        else
        {
            tus.ShowTextOutput("I can't combine anything in this suit, there isn't enough room");
            das.PlayVoiceover("vcoCombine_SuitOn");
        }
    }


    //Emergency lamp
    public void itm_emergency_lampitm_crowbar()
    {
        // Refusal for the emergency lamp and crowbar, with a key that also names the hammer;
        // neither item changes.
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject audioContainer = GameObject.Find("Common_Sounds");

        GetObjectScript gos = areaContainer.GetComponent<GetObjectScript>();

        TextUpdateScript tus = gos.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        DefineAllAudioScript das = audioContainer.GetComponent<DefineAllAudioScript>();

        tus.ShowTextOutput("I don't want to break it, I might need it!");
        das.PlayVoiceover("vcoCombine_Lamp_crowbar_hammer");

    }
}
