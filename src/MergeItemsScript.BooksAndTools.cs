/*
 * Answers pairs of items that cannot be combined. Each public method, named by joining two item
 * identifiers, shows one line of text and plays one voiceover clip. Every method takes the same
 * path. It finds the scene objects named areaContainer and Common_Sounds by name. It reaches the
 * lblTextOutput label's TextUpdateScript through the GetObjectScript on areaContainer, and it
 * takes the DefineAllAudioScript on Common_Sounds. It then shows the text and plays the clip, in
 * that order. This part of the class adds no fields and caches nothing, so every call repeats all
 * of the lookups.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public partial class MergeItemsScript : MonoBehaviour{
	
/// <summary>
/// Odyssey book paired with the repair disc. The method is public, void and takes no parameters,
/// which is the shape a UnityEvent listener or a call by method name can target. Anything that
/// refers to it by name must be renamed along with it.
/// </summary>
public void itm_book_odysseyitm_repair_disc(){
    // GameObject.Find matches the exact name and returns only an active object. If areaContainer
    // is missing or inactive it returns null, the GetComponent call two lines down throws a
    // NullReferenceException, and neither text nor sound comes out.
    GameObject areaContainer = GameObject.Find("areaContainer");
    // Audio comes from a different scene object than the text. Its component is fetched before any
    // output, so a missing Common_Sounds also stops the text from showing.
    GameObject commonSounds = GameObject.Find("Common_Sounds");
    GetObjectScript data = areaContainer.GetComponent<GetObjectScript>();
    // The label is looked up through GetObjectScript by its name, and the result is dereferenced
    // with no check. The label name must match what GetObjectScript holds.
    TextUpdateScript txt = data.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
    DefineAllAudioScript aud = commonSounds.GetComponent<DefineAllAudioScript>();
     // The text is shown before the clip starts. If this call throws, the voiceover below never
     // plays.
     txt.ShowTextOutput("Hide disc between pages? No"); 
    // The clip is picked by a string key passed exactly as written. A changed key has to match a
    // name DefineAllAudioScript can resolve.
    aud.PlayVoiceover("vcoCombine_rubber_band_edda_odyssey_electronics");
}
/// <summary>
/// Only the odyssey book has a hammer reply in this group. Its clip key names just the hammer and
/// the odyssey book, unlike the shared book keys that the board, slingshot, pepper, rubber band and
/// flashlight replies use.
/// </summary>
public void itm_book_odysseyitm_hammer(){
    GameObject areaContainer = GameObject.Find("areaContainer");
    GameObject commonSounds = GameObject.Find("Common_Sounds");
    GetObjectScript data = areaContainer.GetComponent<GetObjectScript>();
    TextUpdateScript txt = data.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
    DefineAllAudioScript aud = commonSounds.GetComponent<DefineAllAudioScript>();
     txt.ShowTextOutput("It doesn't seem interested"); 
    aud.PlayVoiceover("vcoCombine_hammer_odyssey");
}
/// <summary>
/// The message and the clip key are identical to itm_book_electronicsitm_board, so both books give
/// the same board reply. Edit the two together to keep them matched.
/// </summary>
public void itm_book_odysseyitm_board(){
    GameObject areaContainer = GameObject.Find("areaContainer");
    GameObject commonSounds = GameObject.Find("Common_Sounds");
    GetObjectScript data = areaContainer.GetComponent<GetObjectScript>();
    TextUpdateScript txt = data.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
    DefineAllAudioScript aud = commonSounds.GetComponent<DefineAllAudioScript>();
     txt.ShowTextOutput("This board wasn't a good shelf, no second chances"); 
    aud.PlayVoiceover("vcoCombine_board_edda_odyssey_electronics");
}
/// <summary>
/// Shares its message and its clip key with itm_book_electronicsitm_slingshot further down.
/// </summary>
public void itm_book_odysseyitm_slingshot(){
    GameObject areaContainer = GameObject.Find("areaContainer");
    GameObject commonSounds = GameObject.Find("Common_Sounds");
    GetObjectScript data = areaContainer.GetComponent<GetObjectScript>();
    TextUpdateScript txt = data.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
    DefineAllAudioScript aud = commonSounds.GetComponent<DefineAllAudioScript>();
     txt.ShowTextOutput("Books aren't good projectiles"); 
    aud.PlayVoiceover("vcoCombine_slingshot_edda_odyssey_electronics");
}
/// <summary>
/// The same text and clip as the electronics-book pepper reply. The key is shared, so recording a
/// new clip under it changes both replies.
/// </summary>
public void itm_book_odysseyitm_pepper(){
    GameObject areaContainer = GameObject.Find("areaContainer");
    GameObject commonSounds = GameObject.Find("Common_Sounds");
    GetObjectScript data = areaContainer.GetComponent<GetObjectScript>();
    TextUpdateScript txt = data.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
    DefineAllAudioScript aud = commonSounds.GetComponent<DefineAllAudioScript>();
     txt.ShowTextOutput("It won't make it edible"); 
    aud.PlayVoiceover("vcoCombine_pepper_edda_odyssey_electronics");
}
/// <summary>
/// Matched word for word, key included, by itm_book_electronicsitm_rubber_band.
/// </summary>
public void itm_book_odysseyitm_rubber_band(){
    GameObject areaContainer = GameObject.Find("areaContainer");
    GameObject commonSounds = GameObject.Find("Common_Sounds");
    GetObjectScript data = areaContainer.GetComponent<GetObjectScript>();
    TextUpdateScript txt = data.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
    DefineAllAudioScript aud = commonSounds.GetComponent<DefineAllAudioScript>();
     txt.ShowTextOutput("It holds good without it"); 
    aud.PlayVoiceover("vcoCombine_rubber_band_edda_odyssey_electronics");
}
/// <summary>
/// Last of the odyssey-book replies. This method and the electronics-book flashlight method show
/// one message and play one clip.
/// </summary>
public void itm_book_odysseyitm_flashlight(){
    GameObject areaContainer = GameObject.Find("areaContainer");
    GameObject commonSounds = GameObject.Find("Common_Sounds");
    GetObjectScript data = areaContainer.GetComponent<GetObjectScript>();
    TextUpdateScript txt = data.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
    DefineAllAudioScript aud = commonSounds.GetComponent<DefineAllAudioScript>();
     txt.ShowTextOutput("I can read the book without it"); 
    aud.PlayVoiceover("vcoCombine_flashlight_edda_odyssey_electronics");
}
/// <summary>
/// The crowbar pairings begin here, eleven in all. Ten of them play a clip key of their own, and
/// the canned food reply uses a shared key. In these keys the other item comes first and the
/// crowbar last, the reverse of the method name.
/// </summary>
public void itm_crowbaritm_cable(){
    GameObject areaContainer = GameObject.Find("areaContainer");
    GameObject commonSounds = GameObject.Find("Common_Sounds");
    GetObjectScript data = areaContainer.GetComponent<GetObjectScript>();
    TextUpdateScript txt = data.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
    DefineAllAudioScript aud = commonSounds.GetComponent<DefineAllAudioScript>();
     txt.ShowTextOutput("And then I'll get a pole and make fishing net"); 
    aud.PlayVoiceover("vcoCombine_cable_crowbar");
}
/// <summary>
/// Because the key reverses the item order in the method name and shortens the book to electronics,
/// a key cannot be built from the method name. Each string has to be kept by hand.
/// </summary>
public void itm_crowbaritm_book_electronics(){
    GameObject areaContainer = GameObject.Find("areaContainer");
    GameObject commonSounds = GameObject.Find("Common_Sounds");
    GetObjectScript data = areaContainer.GetComponent<GetObjectScript>();
    TextUpdateScript txt = data.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
    DefineAllAudioScript aud = commonSounds.GetComponent<DefineAllAudioScript>();
     txt.ShowTextOutput("I hate vandalism!"); 
    aud.PlayVoiceover("vcoCombine_electronics_crowbar");
}
/// <summary>
/// Nothing found in the scene is kept for the next call. Each reply runs two GameObject.Find scans
/// and two GetComponent lookups again.
/// </summary>
public void itm_crowbaritm_repair_disc(){
    GameObject areaContainer = GameObject.Find("areaContainer");
    GameObject commonSounds = GameObject.Find("Common_Sounds");
    GetObjectScript data = areaContainer.GetComponent<GetObjectScript>();
    TextUpdateScript txt = data.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
    DefineAllAudioScript aud = commonSounds.GetComponent<DefineAllAudioScript>();
     txt.ShowTextOutput("This disc is too valuable to break"); 
    aud.PlayVoiceover("vcoCombine_repair_disc_crowbar");
}
/// <summary>
/// The toolbox also leads its own group further down. The crowbar-toolbox pair is defined only
/// here, under the crowbar name first.
/// </summary>
public void itm_crowbaritm_toolbox(){
    GameObject areaContainer = GameObject.Find("areaContainer");
    GameObject commonSounds = GameObject.Find("Common_Sounds");
    GetObjectScript data = areaContainer.GetComponent<GetObjectScript>();
    TextUpdateScript txt = data.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
    DefineAllAudioScript aud = commonSounds.GetComponent<DefineAllAudioScript>();
     txt.ShowTextOutput("That's different type of tool, I prefer to keep them separated"); 
    aud.PlayVoiceover("vcoCombine_toolbox_crowbar");
}
/// <summary>
/// Four methods pair an item with the hammer: odyssey book, crowbar, toolbox and gloves. Each has a
/// different message.
/// </summary>
public void itm_crowbaritm_hammer(){
    GameObject areaContainer = GameObject.Find("areaContainer");
    GameObject commonSounds = GameObject.Find("Common_Sounds");
    GetObjectScript data = areaContainer.GetComponent<GetObjectScript>();
    TextUpdateScript txt = data.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
    DefineAllAudioScript aud = commonSounds.GetComponent<DefineAllAudioScript>();
     txt.ShowTextOutput("Those tools are way too different"); 
    aud.PlayVoiceover("vcoCombine_hammer_crowbar");
}
/// <summary>
/// The board pairs with the two books, the crowbar, the toolbox and the gloves. Only the two book
/// replies share text.
/// </summary>
public void itm_crowbaritm_board(){
    GameObject areaContainer = GameObject.Find("areaContainer");
    GameObject commonSounds = GameObject.Find("Common_Sounds");
    GetObjectScript data = areaContainer.GetComponent<GetObjectScript>();
    TextUpdateScript txt = data.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
    DefineAllAudioScript aud = commonSounds.GetComponent<DefineAllAudioScript>();
     txt.ShowTextOutput("I prefer to keep it intact"); 
    aud.PlayVoiceover("vcoCombine_board_crowbar");
}
/// <summary>
/// Apart from its strings, this reply is identical to every other method here. Copying one is the
/// way a new pair is added.
/// </summary>
public void itm_crowbaritm_nails(){
    GameObject areaContainer = GameObject.Find("areaContainer");
    GameObject commonSounds = GameObject.Find("Common_Sounds");
    GetObjectScript data = areaContainer.GetComponent<GetObjectScript>();
    TextUpdateScript txt = data.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
    DefineAllAudioScript aud = commonSounds.GetComponent<DefineAllAudioScript>();
     txt.ShowTextOutput("They are already out, no need for crowbar"); 
    aud.PlayVoiceover("vcoCombine_nails_crowbar");
}
/// <summary>
/// The slingshot shaft and the whole slingshot have separate methods and separate keys. Each is
/// handled as a distinct item id.
/// </summary>
public void itm_crowbaritm_slingshot_shaft(){
    GameObject areaContainer = GameObject.Find("areaContainer");
    GameObject commonSounds = GameObject.Find("Common_Sounds");
    GetObjectScript data = areaContainer.GetComponent<GetObjectScript>();
    TextUpdateScript txt = data.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
    DefineAllAudioScript aud = commonSounds.GetComponent<DefineAllAudioScript>();
     txt.ShowTextOutput("I don't want to disassemble it"); 
    aud.PlayVoiceover("vcoCombine_slingshot_shaft_crowbar");
}
/// <summary>
/// The shown string is passed exactly as written. ShowTextOutput receives no formatting arguments.
/// </summary>
public void itm_crowbaritm_slingshot(){
    GameObject areaContainer = GameObject.Find("areaContainer");
    GameObject commonSounds = GameObject.Find("Common_Sounds");
    GetObjectScript data = areaContainer.GetComponent<GetObjectScript>();
    TextUpdateScript txt = data.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
    DefineAllAudioScript aud = commonSounds.GetComponent<DefineAllAudioScript>();
     txt.ShowTextOutput("Its too large for my small slingshot"); 
    aud.PlayVoiceover("vcoCombine_slingshot_crowbar");
}
/// <summary>
/// Short rope with the crowbar has its own clip. The toolbox reply for the short rope reuses the
/// rubber band clip instead.
/// </summary>
public void itm_crowbaritm_short_rope(){
    GameObject areaContainer = GameObject.Find("areaContainer");
    GameObject commonSounds = GameObject.Find("Common_Sounds");
    GetObjectScript data = areaContainer.GetComponent<GetObjectScript>();
    TextUpdateScript txt = data.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
    DefineAllAudioScript aud = commonSounds.GetComponent<DefineAllAudioScript>();
     txt.ShowTextOutput("I don't need grappling hook"); 
    aud.PlayVoiceover("vcoCombine_short_rope_crowbar");
}
/// <summary>
/// The key vcoCombine_canned_food_all is also played by itm_glovesitm_canned_food, which shows
/// different text. On-screen text and spoken clip are set independently in each method.
/// </summary>
public void itm_crowbaritm_canned_food(){
    GameObject areaContainer = GameObject.Find("areaContainer");
    GameObject commonSounds = GameObject.Find("Common_Sounds");
    GetObjectScript data = areaContainer.GetComponent<GetObjectScript>();
    TextUpdateScript txt = data.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
    DefineAllAudioScript aud = commonSounds.GetComponent<DefineAllAudioScript>();
     txt.ShowTextOutput("This is for Rupa, I am not wasting it"); 
    aud.PlayVoiceover("vcoCombine_canned_food_all");
}
/// <summary>
/// The electronics-book group. From board to flashlight it mirrors the odyssey-book replies. The
/// repair disc, parts, toolbox and gloves replies belong to this book alone.
/// </summary>
public void itm_book_electronicsitm_repair_disc(){
    GameObject areaContainer = GameObject.Find("areaContainer");
    GameObject commonSounds = GameObject.Find("Common_Sounds");
    GetObjectScript data = areaContainer.GetComponent<GetObjectScript>();
    TextUpdateScript txt = data.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
    DefineAllAudioScript aud = commonSounds.GetComponent<DefineAllAudioScript>();
     txt.ShowTextOutput("Those two have same information, I guess"); 
    aud.PlayVoiceover("vcoCombine_electronics_repair_disc");
}
/// <summary>
/// Shares its text and the key vcoCombine_electronics_toolbox_parts with the toolbox method below.
/// itm_partsitm_toolbox shows the same text but plays another key.
/// </summary>
public void itm_book_electronicsitm_parts(){
    GameObject areaContainer = GameObject.Find("areaContainer");
    GameObject commonSounds = GameObject.Find("Common_Sounds");
    GetObjectScript data = areaContainer.GetComponent<GetObjectScript>();
    TextUpdateScript txt = data.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
    DefineAllAudioScript aud = commonSounds.GetComponent<DefineAllAudioScript>();
     txt.ShowTextOutput("Good idea, now I need to find something to fix"); 
    aud.PlayVoiceover("vcoCombine_electronics_toolbox_parts");
}
/// <summary>
/// Same output as the parts reply above. The two items get one answer with this book.
/// </summary>
public void itm_book_electronicsitm_toolbox(){
    GameObject areaContainer = GameObject.Find("areaContainer");
    GameObject commonSounds = GameObject.Find("Common_Sounds");
    GetObjectScript data = areaContainer.GetComponent<GetObjectScript>();
    TextUpdateScript txt = data.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
    DefineAllAudioScript aud = commonSounds.GetComponent<DefineAllAudioScript>();
     txt.ShowTextOutput("Good idea, now I need to find something to fix"); 
    aud.PlayVoiceover("vcoCombine_electronics_toolbox_parts");
}
/// <summary>
/// Only a message and a clip come out. No flag or item state is set, so the pairing leaves nothing
/// behind for later actions.
/// </summary>
public void itm_book_electronicsitm_gloves(){
    GameObject areaContainer = GameObject.Find("areaContainer");
    GameObject commonSounds = GameObject.Find("Common_Sounds");
    GetObjectScript data = areaContainer.GetComponent<GetObjectScript>();
    TextUpdateScript txt = data.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
    DefineAllAudioScript aud = commonSounds.GetComponent<DefineAllAudioScript>();
     txt.ShowTextOutput("Those gloves will protect me when dealing with electricity"); 
    aud.PlayVoiceover("vcoCombine_electronics_vcoCombine_gloves");
}
/// <summary>
/// A copy of itm_book_odysseyitm_board, text and key both.
/// </summary>
public void itm_book_electronicsitm_board(){
    GameObject areaContainer = GameObject.Find("areaContainer");
    GameObject commonSounds = GameObject.Find("Common_Sounds");
    GetObjectScript data = areaContainer.GetComponent<GetObjectScript>();
    TextUpdateScript txt = data.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
    DefineAllAudioScript aud = commonSounds.GetComponent<DefineAllAudioScript>();
     txt.ShowTextOutput("This board wasn't a good shelf, no second chances"); 
    aud.PlayVoiceover("vcoCombine_board_edda_odyssey_electronics");
}
/// <summary>
/// A copy of the odyssey-book slingshot reply.
/// </summary>
public void itm_book_electronicsitm_slingshot(){
    GameObject areaContainer = GameObject.Find("areaContainer");
    GameObject commonSounds = GameObject.Find("Common_Sounds");
    GetObjectScript data = areaContainer.GetComponent<GetObjectScript>();
    TextUpdateScript txt = data.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
    DefineAllAudioScript aud = commonSounds.GetComponent<DefineAllAudioScript>();
     txt.ShowTextOutput("Books aren't good projectiles"); 
    aud.PlayVoiceover("vcoCombine_slingshot_edda_odyssey_electronics");
}
/// <summary>
/// A copy of the odyssey-book pepper reply. The shared key serves both books.
/// </summary>
public void itm_book_electronicsitm_pepper(){
    GameObject areaContainer = GameObject.Find("areaContainer");
    GameObject commonSounds = GameObject.Find("Common_Sounds");
    GetObjectScript data = areaContainer.GetComponent<GetObjectScript>();
    TextUpdateScript txt = data.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
    DefineAllAudioScript aud = commonSounds.GetComponent<DefineAllAudioScript>();
     txt.ShowTextOutput("It won't make it edible"); 
    aud.PlayVoiceover("vcoCombine_pepper_edda_odyssey_electronics");
}
/// <summary>
/// Same message and clip as itm_book_odysseyitm_rubber_band.
/// </summary>
public void itm_book_electronicsitm_rubber_band(){
    GameObject areaContainer = GameObject.Find("areaContainer");
    GameObject commonSounds = GameObject.Find("Common_Sounds");
    GetObjectScript data = areaContainer.GetComponent<GetObjectScript>();
    TextUpdateScript txt = data.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
    DefineAllAudioScript aud = commonSounds.GetComponent<DefineAllAudioScript>();
     txt.ShowTextOutput("It holds good without it"); 
    aud.PlayVoiceover("vcoCombine_rubber_band_edda_odyssey_electronics");
}
/// <summary>
/// Ends the book pairings. Its output equals itm_book_odysseyitm_flashlight.
/// </summary>
public void itm_book_electronicsitm_flashlight(){
    GameObject areaContainer = GameObject.Find("areaContainer");
    GameObject commonSounds = GameObject.Find("Common_Sounds");
    GetObjectScript data = areaContainer.GetComponent<GetObjectScript>();
    TextUpdateScript txt = data.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
    DefineAllAudioScript aud = commonSounds.GetComponent<DefineAllAudioScript>();
     txt.ShowTextOutput("I can read the book without it"); 
    aud.PlayVoiceover("vcoCombine_flashlight_edda_odyssey_electronics");
}
/// <summary>
/// The repair-disc group. Each of its four replies has its own text and key, with the disc named as
/// the first item in the method name.
/// </summary>
public void itm_repair_discitm_parts(){
    GameObject areaContainer = GameObject.Find("areaContainer");
    GameObject commonSounds = GameObject.Find("Common_Sounds");
    GetObjectScript data = areaContainer.GetComponent<GetObjectScript>();
    TextUpdateScript txt = data.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
    DefineAllAudioScript aud = commonSounds.GetComponent<DefineAllAudioScript>();
     txt.ShowTextOutput("Maybe robot butler can use it?"); 
    aud.PlayVoiceover("vcoCombine_repair_disc_parts");
}
/// <summary>
/// If the label lookup fails, the exception rises out of this method to whatever invoked it.
/// Nothing here catches it.
/// </summary>
public void itm_repair_discitm_toolbox(){
    GameObject areaContainer = GameObject.Find("areaContainer");
    GameObject commonSounds = GameObject.Find("Common_Sounds");
    GetObjectScript data = areaContainer.GetComponent<GetObjectScript>();
    TextUpdateScript txt = data.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
    DefineAllAudioScript aud = commonSounds.GetComponent<DefineAllAudioScript>();
     txt.ShowTextOutput("I can't use data from disc to make repairs myself"); 
    aud.PlayVoiceover("vcoCombine_repair_disc_toolbox");
}
/// <summary>
/// The message and key here do not depend on any game state. The same pair gives the same reply
/// every time.
/// </summary>
public void itm_repair_discitm_gloves(){
    GameObject areaContainer = GameObject.Find("areaContainer");
    GameObject commonSounds = GameObject.Find("Common_Sounds");
    GetObjectScript data = areaContainer.GetComponent<GetObjectScript>();
    TextUpdateScript txt = data.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
    DefineAllAudioScript aud = commonSounds.GetComponent<DefineAllAudioScript>();
     txt.ShowTextOutput("Its not dangerous, I don't need gloves here"); 
    aud.PlayVoiceover("vcoCombine_repair_disc_vcoCombine_gloves");
}
/// <summary>
/// In this key the nails come before the repair disc, opposite to the method name.
/// </summary>
public void itm_repair_discitm_nails(){
    GameObject areaContainer = GameObject.Find("areaContainer");
    GameObject commonSounds = GameObject.Find("Common_Sounds");
    GetObjectScript data = areaContainer.GetComponent<GetObjectScript>();
    TextUpdateScript txt = data.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
    DefineAllAudioScript aud = commonSounds.GetComponent<DefineAllAudioScript>();
     txt.ShowTextOutput("I don't want to scratch it"); 
    aud.PlayVoiceover("vcoCombine_nails_repair_disc");
}
/// <summary>
/// Last repair-disc pairing. Like the others, it only reports; it hands nothing back to its caller.
/// </summary>
public void itm_repair_discitm_slingshot(){
    GameObject areaContainer = GameObject.Find("areaContainer");
    GameObject commonSounds = GameObject.Find("Common_Sounds");
    GetObjectScript data = areaContainer.GetComponent<GetObjectScript>();
    TextUpdateScript txt = data.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
    DefineAllAudioScript aud = commonSounds.GetComponent<DefineAllAudioScript>();
     txt.ShowTextOutput("It's a CD, not a shuriken"); 
    aud.PlayVoiceover("vcoCombine_slingshot_repair_disc");
}
/// <summary>
/// The parts group. Its text matches the electronics-book parts and toolbox replies, but it plays
/// vcoCombine_toolbox_parts.
/// </summary>
public void itm_partsitm_toolbox(){
    GameObject areaContainer = GameObject.Find("areaContainer");
    GameObject commonSounds = GameObject.Find("Common_Sounds");
    GetObjectScript data = areaContainer.GetComponent<GetObjectScript>();
    TextUpdateScript txt = data.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
    DefineAllAudioScript aud = commonSounds.GetComponent<DefineAllAudioScript>();
     txt.ShowTextOutput("Good idea, now I need to find something to fix"); 
    aud.PlayVoiceover("vcoCombine_toolbox_parts");
}
/// <summary>
/// The reply names gloves and parts together. Its key is separate from the toolbox-gloves key two
/// methods down.
/// </summary>
public void itm_partsitm_gloves(){
    GameObject areaContainer = GameObject.Find("areaContainer");
    GameObject commonSounds = GameObject.Find("Common_Sounds");
    GetObjectScript data = areaContainer.GetComponent<GetObjectScript>();
    TextUpdateScript txt = data.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
    DefineAllAudioScript aud = commonSounds.GetComponent<DefineAllAudioScript>();
     txt.ShowTextOutput("I'll put those gloves on, when I find where to apply those parts"); 
    aud.PlayVoiceover("vcoCombine_parts_vcoCombine_gloves");
}
/// <summary>
/// Parts with a sandwich. Its key lists the sandwich first.
/// </summary>
public void itm_partsitm_sandwich(){
    GameObject areaContainer = GameObject.Find("areaContainer");
    GameObject commonSounds = GameObject.Find("Common_Sounds");
    GetObjectScript data = areaContainer.GetComponent<GetObjectScript>();
    TextUpdateScript txt = data.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
    DefineAllAudioScript aud = commonSounds.GetComponent<DefineAllAudioScript>();
     txt.ShowTextOutput("That doesn't come together"); 
    aud.PlayVoiceover("vcoCombine_sandwich_parts");
}
/// <summary>
/// The toolbox group has eight pairings. Its short rope and rubber band replies share both text and
/// key.
/// </summary>
public void itm_toolboxitm_gloves(){
    GameObject areaContainer = GameObject.Find("areaContainer");
    GameObject commonSounds = GameObject.Find("Common_Sounds");
    GetObjectScript data = areaContainer.GetComponent<GetObjectScript>();
    TextUpdateScript txt = data.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
    DefineAllAudioScript aud = commonSounds.GetComponent<DefineAllAudioScript>();
     txt.ShowTextOutput("I'll put those gloves on, when I find where to use those tools"); 
    aud.PlayVoiceover("vcoCombine_toolbox_vcoCombine_gloves");
}
/// <summary>
/// The hammer-toolbox reply. Its key orders the items hammer then toolbox, while the method name
/// puts toolbox first.
/// </summary>
public void itm_toolboxitm_hammer(){
    GameObject areaContainer = GameObject.Find("areaContainer");
    GameObject commonSounds = GameObject.Find("Common_Sounds");
    GetObjectScript data = areaContainer.GetComponent<GetObjectScript>();
    TextUpdateScript txt = data.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
    DefineAllAudioScript aud = commonSounds.GetComponent<DefineAllAudioScript>();
     txt.ShowTextOutput("It won't fit with other tools"); 
    aud.PlayVoiceover("vcoCombine_hammer_toolbox");
}
/// <summary>
/// The board-toolbox key likewise puts the board first.
/// </summary>
public void itm_toolboxitm_board(){
    GameObject areaContainer = GameObject.Find("areaContainer");
    GameObject commonSounds = GameObject.Find("Common_Sounds");
    GetObjectScript data = areaContainer.GetComponent<GetObjectScript>();
    TextUpdateScript txt = data.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
    DefineAllAudioScript aud = commonSounds.GetComponent<DefineAllAudioScript>();
     txt.ShowTextOutput("I am not a carpenter"); 
    aud.PlayVoiceover("vcoCombine_board_toolbox");
}
/// <summary>
/// Every reply in the file follows the same order. Find both objects, get the label script, get the
/// audio script, show text, then play.
/// </summary>
public void itm_toolboxitm_nails(){
    GameObject areaContainer = GameObject.Find("areaContainer");
    GameObject commonSounds = GameObject.Find("Common_Sounds");
    GetObjectScript data = areaContainer.GetComponent<GetObjectScript>();
    TextUpdateScript txt = data.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
    DefineAllAudioScript aud = commonSounds.GetComponent<DefineAllAudioScript>();
     txt.ShowTextOutput("If I put nails to this toolbox, it'll be hard to find them again"); 
    aud.PlayVoiceover("vcoCombine_nails_toolbox");
}
/// <summary>
/// A separate method and key from the whole-slingshot reply that follows.
/// </summary>
public void itm_toolboxitm_slingshot_shaft(){
    GameObject areaContainer = GameObject.Find("areaContainer");
    GameObject commonSounds = GameObject.Find("Common_Sounds");
    GetObjectScript data = areaContainer.GetComponent<GetObjectScript>();
    TextUpdateScript txt = data.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
    DefineAllAudioScript aud = commonSounds.GetComponent<DefineAllAudioScript>();
     txt.ShowTextOutput("There is an easier way"); 
    aud.PlayVoiceover("vcoCombine_slingshot_shaft_toolbox");
}
/// <summary>
/// This key is written in mixed case, unlike the lower-case item names in the other keys, and it is
/// passed as is.
/// </summary>
public void itm_toolboxitm_slingshot(){
    GameObject areaContainer = GameObject.Find("areaContainer");
    GameObject commonSounds = GameObject.Find("Common_Sounds");
    GetObjectScript data = areaContainer.GetComponent<GetObjectScript>();
    TextUpdateScript txt = data.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
    DefineAllAudioScript aud = commonSounds.GetComponent<DefineAllAudioScript>();
     txt.ShowTextOutput("Those won't be good bullets"); 
    aud.PlayVoiceover("vcoCombine_Toolbox_Slingshot");
}
/// <summary>
/// The same text and key as the short-rope reply below.
/// </summary>
public void itm_toolboxitm_rubber_band(){
    GameObject areaContainer = GameObject.Find("areaContainer");
    GameObject commonSounds = GameObject.Find("Common_Sounds");
    GetObjectScript data = areaContainer.GetComponent<GetObjectScript>();
    TextUpdateScript txt = data.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
    DefineAllAudioScript aud = commonSounds.GetComponent<DefineAllAudioScript>();
     txt.ShowTextOutput("Toolbox lid is good enough"); 
    aud.PlayVoiceover("vcoCombine_rubber_band_toolbox");
}
/// <summary>
/// Reuses the rubber band message and clip. Changing either method alone makes the two items answer
/// differently.
/// </summary>
public void itm_toolboxitm_short_rope(){
    GameObject areaContainer = GameObject.Find("areaContainer");
    GameObject commonSounds = GameObject.Find("Common_Sounds");
    GetObjectScript data = areaContainer.GetComponent<GetObjectScript>();
    TextUpdateScript txt = data.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
    DefineAllAudioScript aud = commonSounds.GetComponent<DefineAllAudioScript>();
     txt.ShowTextOutput("Toolbox lid is good enough"); 
    aud.PlayVoiceover("vcoCombine_rubber_band_toolbox");
}
/// <summary>
/// The gloves group has seven pairings. The hammer and armed slingshot replies share one text and
/// one key.
/// </summary>
public void itm_glovesitm_sandwich(){
    GameObject areaContainer = GameObject.Find("areaContainer");
    GameObject commonSounds = GameObject.Find("Common_Sounds");
    GetObjectScript data = areaContainer.GetComponent<GetObjectScript>();
    TextUpdateScript txt = data.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
    DefineAllAudioScript aud = commonSounds.GetComponent<DefineAllAudioScript>();
     txt.ShowTextOutput("I am not afraid to touch sandwiches with bare hands"); 
    aud.PlayVoiceover("vcoCombine_gloves_sandwich");
}
/// <summary>
/// Its text and key are reused word for word by itm_glovesitm_armed_slingshot.
/// </summary>
public void itm_glovesitm_hammer(){
    GameObject areaContainer = GameObject.Find("areaContainer");
    GameObject commonSounds = GameObject.Find("Common_Sounds");
    GetObjectScript data = areaContainer.GetComponent<GetObjectScript>();
    TextUpdateScript txt = data.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
    DefineAllAudioScript aud = commonSounds.GetComponent<DefineAllAudioScript>();
     txt.ShowTextOutput("I am not worried about fingerprints"); 
    aud.PlayVoiceover("vcoCombine_hammer_vcoCombine_gloves");
}
/// <summary>
/// The board with gloves has a key of its own within this group.
/// </summary>
public void itm_glovesitm_board(){
    GameObject areaContainer = GameObject.Find("areaContainer");
    GameObject commonSounds = GameObject.Find("Common_Sounds");
    GetObjectScript data = areaContainer.GetComponent<GetObjectScript>();
    TextUpdateScript txt = data.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
    DefineAllAudioScript aud = commonSounds.GetComponent<DefineAllAudioScript>();
     txt.ShowTextOutput("No need, it's safe"); 
    aud.PlayVoiceover("vcoCombine_board_vcoCombine_gloves");
}
/// <summary>
/// The reply is only text and sound, so the shaft and the gloves stay as they are.
/// </summary>
public void itm_glovesitm_slingshot_shaft(){
    GameObject areaContainer = GameObject.Find("areaContainer");
    GameObject commonSounds = GameObject.Find("Common_Sounds");
    GetObjectScript data = areaContainer.GetComponent<GetObjectScript>();
    TextUpdateScript txt = data.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
    DefineAllAudioScript aud = commonSounds.GetComponent<DefineAllAudioScript>();
     txt.ShowTextOutput("How can gloves help here?"); 
    aud.PlayVoiceover("vcoCombine_slingshot_shaft_vcoCombine_gloves");
}
/// <summary>
/// The armed slingshot gets the hammer's message and clip. Any change to the hammer reply should be
/// weighed here as well.
/// </summary>
public void itm_glovesitm_armed_slingshot(){
    GameObject areaContainer = GameObject.Find("areaContainer");
    GameObject commonSounds = GameObject.Find("Common_Sounds");
    GetObjectScript data = areaContainer.GetComponent<GetObjectScript>();
    TextUpdateScript txt = data.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
    DefineAllAudioScript aud = commonSounds.GetComponent<DefineAllAudioScript>();
     txt.ShowTextOutput("I am not worried about fingerprints"); 
    aud.PlayVoiceover("vcoCombine_hammer_vcoCombine_gloves");
}
/// <summary>
/// Pepper with gloves has its own text and clip. The pepper key used by the two books is not reused
/// here.
/// </summary>
public void itm_glovesitm_pepper(){
    GameObject areaContainer = GameObject.Find("areaContainer");
    GameObject commonSounds = GameObject.Find("Common_Sounds");
    GetObjectScript data = areaContainer.GetComponent<GetObjectScript>();
    TextUpdateScript txt = data.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
    DefineAllAudioScript aud = commonSounds.GetComponent<DefineAllAudioScript>();
     txt.ShowTextOutput("I won't need those, if I'm careful enough"); 
    aud.PlayVoiceover("vcoCombine_pepper_vcoCombine_gloves");
}
/// <summary>
/// The closing reply. Its text is unique, but its key is the one the crowbar canned-food reply
/// plays.
/// </summary>
public void itm_glovesitm_canned_food(){
    GameObject areaContainer = GameObject.Find("areaContainer");
    GameObject commonSounds = GameObject.Find("Common_Sounds");
    GetObjectScript data = areaContainer.GetComponent<GetObjectScript>();
    TextUpdateScript txt = data.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
    DefineAllAudioScript aud = commonSounds.GetComponent<DefineAllAudioScript>();
     // The message goes to the label exactly as written; nothing here changes or checks the
     // string.
     txt.ShowTextOutput("Uf there is logic, I don't see it"); 
    aud.PlayVoiceover("vcoCombine_canned_food_all");
}
}
