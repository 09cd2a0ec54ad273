/*
 * Handles the pile of food in the pantry. It can be looked at, but nothing can be taken from it.
 * Hovering shows a verb-specific label. Clicking shows a refusal or comment with a voiceover, and
 * nothing in inventory or the story flags changes.
 */
using UnityEngine;


public class ObjPantryLotsOfFoodScript : MonoBehaviour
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

        // The label depends on globals.Act. Verbs not listed leave the label as it was.
        if (globals.Act == "Examine")
        {
            updateText.ShowTextOutput("Examine the food");
        }
        else if (globals.Act == "Use")
        {
            updateText.ShowTextOutput("Use the food");
        }
        else if (globals.Act == "Take")
        {
            updateText.ShowTextOutput("Take the food");
        }
        else if (globals.Act == "OpenClose")
        {
            updateText.ShowTextOutput("Open the food");
        }
        else if (globals.Act == "UseWith")
        {
            // English text goes through ShowTextOutput and Russian through ShowTranslation. The
            // Russian suffix is appended to ItemsUsedText without a space.
            if (globals.Language == "English")
            {
                updateText.ShowTextOutput(globals.ItemsUsedText + " the food");
            }
            else if (globals.Language == "Russian")
            {
                updateText.ShowTranslation(globals.ItemsUsedText + "на еду");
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

        // Take does not pick anything up here. It only tells the player to choose a more specific
        // item.
        if (globals.Act == "Examine")
        {
            updateText.ShowTextOutput("So much of food!");
            audioClips.PlayVoiceover("vco_Interact__Kitchen_Storage_Light_so_much_food");
        }
        else if (globals.Act == "Use")
        {
            updateText.ShowTextOutput("I can't use this food just like that");
            audioClips.PlayVoiceover("vco_Interact__Kitchen_Storage_Light_I_cant_use_this_food_just_like_that");
        }
        else if (globals.Act == "Take")
        {
            updateText.ShowTextOutput("I must be more specific");
            audioClips.PlayVoiceover("vco_Interact__Kitchen_Storage_Light_I_must_be_more_specific");
        }
        else if (globals.Act == "OpenClose")
        {
            updateText.ShowTextOutput("What exactly?");
            audioClips.PlayVoiceover("vco_Interact__Kitchen_Storage_Light_what_exactly");
        }
        //Checking if anything is in use
        else if (globals.Act == "UseWith")
        {
            // The used item is fetched, but no item has a specific reaction here. Every UseWith
            // click gives the generic phrase.
            invActions.GetUsedItem();
            genericphrase.GenericPhrase();

        }
    }
}
