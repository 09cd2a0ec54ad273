/*
 * Handles the keypad's display. Hovering shows a phrase for the current verb, and an Examine click
 * reads back the digits in GlobalVariables.CaptainSafeCode, with a voiceover only when the list is
 * empty. Use answers that the screen can't be reached, and Take, OpenClose and UseWith fall back
 * to GenericPhraseScript. This script only reads the code list and never changes it; digits are
 * entered and removed by the keypad button scripts.
 */
using UnityEngine;

public class ObjCaptainSafeKeypadScreenScript: MonoBehaviour
{
    public void OnMouseOver()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();

        // The hover phrase follows Act by exact string match; verbs that are not listed leave the
        // text output unchanged.
        if (globalVariables.Act == "Examine")
        {
            textUpdateScript.ShowTextOutput("Examine the screen");
        }
        else if (globalVariables.Act == "Use")
        {
            textUpdateScript.ShowTextOutput("Press the screen");
        }
        else if (globalVariables.Act == "Take")
        {
            textUpdateScript.ShowTextOutput("Take the screen");
        }
        else if (globalVariables.Act == "OpenClose")
        {
            textUpdateScript.ShowTextOutput("Open the screen");
        }
        else if (globalVariables.Act == "UseWith")
        {
            textUpdateScript.ShowTextOutput(globalVariables.ItemsUsedText + " the screen");
        }
    }

    public void OnMouseDown()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventory = GameObject.Find("Inventory");
        GameObject commonSounds = GameObject.Find("Common_Sounds");
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript genericPhraseScript = areaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript defineAllAudioScript = commonSounds.GetComponent<DefineAllAudioScript>();
        InventoryVisual inventoryVisual = inventory.GetComponent<InventoryVisual>();
        InventoryActions inventoryActions = inventory.GetComponent<InventoryActions>();


        if (globalVariables.Act == "Examine")
        {
            // An empty list gets both text and a spoken line, while a non-empty list gets text
            // only.
            if (globalVariables.CaptainSafeCode.Count == 0)
            {
                textUpdateScript.ShowTextOutput("The screen is empty");
                defineAllAudioScript.PlayVoiceover("vcoInteract_Keypad_The_screen_is_empty");
            }
            else
            {
                //The digits entered so far
                int[] tempArray = globalVariables.CaptainSafeCode.ToArray();


                // Each count from 1 to 4 builds the sentence with that many digits separated by
                // spaces; for example [3, 7] gives "The current combination is 3 7". A count above
                // 4 matches none of these checks, so nothing is shown.
                if (globalVariables.CaptainSafeCode.Count == 1)
                {
                    textUpdateScript.ShowTextOutput("The current combination is " + tempArray[0]);
                }
                if (globalVariables.CaptainSafeCode.Count == 2)
                {
                    textUpdateScript.ShowTextOutput("The current combination is " + tempArray[0] + " " + tempArray[1]);
                }
                if (globalVariables.CaptainSafeCode.Count == 3)
                {
                    textUpdateScript.ShowTextOutput("The current combination is " + tempArray[0] + " " + tempArray[1] + " " + tempArray[2]);
                }                
                if (globalVariables.CaptainSafeCode.Count == 4)
                {
                    textUpdateScript.ShowTextOutput("The current combination is " + tempArray[0] + " " + tempArray[1] + " " + tempArray[2] + " " + tempArray[3]);
                }
            }
        }
        else if (globalVariables.Act == "Use")
        {
            // Use gets a fixed refusal with a voiceover, whatever the code list holds.
            textUpdateScript.ShowTextOutput("Can't reach it");
            defineAllAudioScript.PlayVoiceover("vcoInteract_Keypad_Cant_reach_it");
        }
        else if (globalVariables.Act == "Take")
        {
            // The other verbs get the shared generic response.
            genericPhraseScript.GenericPhrase();
        }
        else if (globalVariables.Act == "OpenClose")
        {
            genericPhraseScript.GenericPhrase();
        }
        else if (globalVariables.Act == "UseWith")
        {
            genericPhraseScript.GenericPhrase();
        }
    }


}
