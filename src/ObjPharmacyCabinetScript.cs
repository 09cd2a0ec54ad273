/*
 * Handles the ransacked medicine cabinet in the pharmacy. Hovering shows a label that depends on
 * the action verb. Clicking prints a short text reply with no voiceover. No item, story flag or
 * area changes on any click.
 */
using UnityEngine;


public class ObjPharmacyCabinetScript : MonoBehaviour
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

        // The label is chosen by globals.Act. Verbs not listed leave the output as it was.
        if (globals.Act == "Examine")
        {
            updateText.ShowTextOutput("Examine the medicine cabinet");
        }
        else if (globals.Act == "Use")
        {
            updateText.ShowTextOutput("Use the medicine cabinet");
        }
        else if (globals.Act == "Take")
        {
            // For Take, the label reads "Search" rather than "Take".
            updateText.ShowTextOutput("Search the medicine cabinet");
        }
        else if (globals.Act == "OpenClose")
        {
            updateText.ShowTextOutput("Open the medicine cabinet");
        }
        else if (globals.Act == "UseWith")
        {
            // English goes through ShowTextOutput and Russian through ShowTranslation. The Russian
            // suffix has no leading space, and any other language shows nothing.
            if (globals.Language == "English")
            {
                updateText.ShowTextOutput(globals.ItemsUsedText + " the medicine cabinet");
            }
            else if (globals.Language == "Russian")
            {
                updateText.ShowTranslation(globals.ItemsUsedText + "на медицинский кабинет");
            }
        }
    }

    //Interacting when clicking
    public void OnMouseDown()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventory = GameObject.Find("Inventory");
        GameObject commonNoise = GameObject.Find("Common_Sounds");
        GlobalVariables globals = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript updateText = getObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleans = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript genericphrase = areaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript audioClips = commonNoise.GetComponent<DefineAllAudioScript>();
        InventoryVisual invVisual = inventory.GetComponent<InventoryVisual>();
        InventoryActions invActions = inventory.GetComponent<InventoryActions>();

        // None of these branches plays audio. Each one only updates the text output.
        if (globals.Act == "Examine")
        {
            updateText.ShowTextOutput("Pharmacy cabinet, all ransacked!");
        }
        else if (globals.Act == "Use")
        {
            updateText.ShowTextOutput("Like how?");
        }
        else if (globals.Act == "Take")
        {
            updateText.ShowTextOutput("I will never find anything here!");
        }
        else if (globals.Act == "OpenClose")
        {
            updateText.ShowTextOutput("I am afraid that would be impossible");
        }
        //Checking if anything is in use
        else if (globals.Act == "UseWith")
        {
            // The used item is fetched, but every item gets the generic phrase. No item has its
            // own reaction on the cabinet.
            invActions.GetUsedItem();
            genericphrase.GenericPhrase();
        }
    }
}
