/*
 * Handles the cat in the pantry. It shows a hover label that depends on the current action verb
 * and reacts to clicks with a spoken line or with pickup. Taking the cat sets the "CatTaken" story
 * flag, hides the cat's image and object, adds "itm_cat" to the inventory and removes the
 * "AddFuel" flag. A delayed CatTaken call then shows the pickup line again. Every click, whatever
 * its branch, ends by resetting the selected action through InventoryVisual.
 */
using System.Collections.Generic;
using UnityEngine;


public class ObjPantryCatScript : MonoBehaviour
{

    // Functions below manage basic interactions: mouse entering and clicking an item

    // Changing a label on MouseOver
    public void OnMouseOver()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globals = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript updateText = getObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleans = areaContainer.GetComponent<BooleansScript>();

        // The label follows globals.Act. An action string matching none of these verbs leaves the
        // text output unchanged.
        if (globals.Act == "Examine")
        {
            updateText.ShowTextOutput("Examine the cat");
        }
        else if (globals.Act == "Use")
        {
            updateText.ShowTextOutput("Use the cat");
        }
        else if (globals.Act == "Take")
        {
            updateText.ShowTextOutput("Take the cat");
        }
        else if (globals.Act == "OpenClose")
        {
            updateText.ShowTextOutput("Open the cat");
        }
        else if (globals.Act == "UseWith")
        {
            // The English label is shown through ShowTextOutput and the Russian one through
            // ShowTranslation. Any other language shows nothing. The Russian suffix has no leading
            // space, so it is joined directly to ItemsUsedText.
            if (globals.Language == "English")
            {
                updateText.ShowTextOutput(globals.ItemsUsedText + " the cat");
            }
            else if (globals.Language == "Russian")
            {
                updateText.ShowTranslation(globals.ItemsUsedText + "на кошку");
            }
        }
    }

    //Interacting when clicking
    public void OnMouseDown()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventory = GameObject.Find("Inventory");
        GameObject commonSounds = GameObject.Find("Common_Sounds");
        GlobalVariables globals = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript updateText = getObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleans = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript genericphrase = areaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript audioClips = commonSounds.GetComponent<DefineAllAudioScript>();
        InventoryActions invActions = inventory.GetComponent<InventoryActions>();
        InventoryVisual invVisual = inventory.GetComponent<InventoryVisual>();

        // Each known action shows a line of text and plays a matching voiceover clip by name. Only
        // Take changes game state.
        if (globals.Act == "Examine")
        {
            updateText.ShowTextOutput("It looks so hungry, the poor beast ");
            audioClips.PlayVoiceover("vco_Interact__Kitchen_Storage_Light_it_looks_so_hungry_the_poor_beast");
        }
        else if (globals.Act == "Use")
        {
            updateText.ShowTextOutput("How can I use a living being?");
            audioClips.PlayVoiceover("vco_Interact__Kitchen_Storage_Light_how_can_I_use_a_living_being");
        }
        else if (globals.Act == "Take")
        {
            // The "CatTaken" flag is recorded before the objects are hidden and the item is added.
            // Hiding both the image and the clickable object prevents a second pickup.
            globals.StoryElements.Add("CatTaken");
            getObject.GetObjectRoom("areaPantry", "imgPantryCat").SetActive(false);
            getObject.GetObjectRoom("areaPantry", "objPantryCat").SetActive(false);
            updateText.ShowTextOutput("Come furry one, I'll name you Achiles");
            audioClips.PlayVoiceover("vcoInteract_Pantry_Come_furry_one_Ill_name_you_Achiles");
            // The method is named by string, so the delayed call breaks silently if CatTaken is
            // renamed. After 0.1 s it writes the same line as the ShowTextOutput call above.
            Invoke("CatTaken", 0.1f);
            invActions.AddItemToInventory("itm_cat");
            // Taking the cat clears the "AddFuel" story flag, and the inventory display is
            // refreshed afterwards so the new item shows up.
            globals.StoryElements.Remove("AddFuel");
            invVisual.RefreshInventory();
        }
        else if (globals.Act == "OpenClose")
        {
            updateText.ShowTextOutput("Vivisection is really not my habit");
            audioClips.PlayVoiceover("vco_Interact__Kitchen_Storage_Light_vivisection_is_really_not_my_habbit");
        }
        //Checking if anything is in use
        else if (globals.Act == "UseWith")
        {
            // The comparisons below read globals.Item_Used right after this call, so it has to run
            // first.
            invActions.GetUsedItem();

            if (globals.Item_Used == "itm_wet_towel")
            {
                updateText.ShowTextOutput("Cats hate being wet");
                audioClips.PlayVoiceover("vco_Interact__Kitchen_Storage_Light_cats_hate_being_wet");
            }
            else if (globals.Item_Used == "itm_glass")
            {
                updateText.ShowTextOutput("I won't hurt the poor animal");
                audioClips.PlayVoiceover("vco_Interact__Kitchen_Storage_Light_I_wont_hurt_the_poor_animal");
            }
            else if (globals.Item_Used == "itm_book_edda")
            {
                updateText.ShowTextOutput("I am not crazy enough for this... yet");
                audioClips.PlayVoiceover("vco_Interact__Kitchen_Storage_Light_Im_not_crazy_enough_for_this_yet");
            }
            else if (globals.Item_Used == "itm_book_odyssey")
            {
                updateText.ShowTextOutput("I am not crazy enough for this... yet");
                audioClips.PlayVoiceover("vco_Interact__Kitchen_Storage_Light_Im_not_crazy_enough_for_this_yet");
            }
            else if (globals.Item_Used == "itm_crowbar")
            {
                updateText.ShowTextOutput("I can't murder poor animal in cold blood");
                audioClips.PlayVoiceover("vco_Interact__Kitchen_Storage_Light_I_cant_murder_poor_animal_is_cold_blood");
            }
            else if (globals.Item_Used == "itm_toolbox")
            {
                updateText.ShowTextOutput("It's a live cat, I can't repair her");
                audioClips.PlayVoiceover("vco_Interact__Kitchen_Storage_Light_its_a_live_cat_I_cant_repair_her");
            }
            else if (globals.Item_Used == "itm_gloves")
            {
                updateText.ShowTextOutput("I am not allergic to cat's fur");
                audioClips.PlayVoiceover("vco_Interact__Kitchen_Storage_Light_Im_not_allergic_to_cats_fur");
            }
            else if (globals.Item_Used == "itm_hammer")
            {
                updateText.ShowTextOutput("I am not a maniac!");
                audioClips.PlayVoiceover("vco_Interact__Kitchen_Storage_Light_im_not_a_maniac");
            }
            else if (globals.Item_Used == "itm_armed_slingshot")
            {
                updateText.ShowTextOutput("Thanks God I didn't shoot her right away!");
                audioClips.PlayVoiceover("vco_Interact__Kitchen_Storage_Light_Thank_god_I_didnt_shoot_her_right_away");
            }
            else if (globals.Item_Used == "itm_pepper")
            {
                updateText.ShowTextOutput("Hasn't she suffered enough?");
                audioClips.PlayVoiceover("vco_Interact__Kitchen_Storage_Light_hasnt_she_suffered_enough");
            }
            else if (globals.Item_Used == "itm_canned_food")
            {
                updateText.ShowTextOutput("No, that's for Rupa");
                audioClips.PlayVoiceover("vcoInteract_Pantry_No_thats_for_Rupa");
            }
            else
            {
                // Any item without its own reaction here, including an empty Item_Used, falls back
                // to the shared generic phrase.
                genericphrase.GenericPhrase();
            }
        }

        //Resetting action after we are done
        invVisual.ActionsReset();
    }

    /// <summary>
    /// Delayed target of the Take branch, reached only through Invoke. It puts the pickup line back
    /// into the text output.
    /// </summary>
    public void CatTaken()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globals = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript updateText = getObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        updateText.ShowTextOutput("Come furry one, I'll name you Achiles");
    }
}
