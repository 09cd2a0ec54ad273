/*
 * Handles the keypad's X (delete) button. Hovering shows a phrase for the current verb in
 * GlobalVariables.Act. A Use click removes the most recent digit from the shared list
 * GlobalVariables.CaptainSafeCode. It then keeps last_captains_safe_keypad_button equal to the new
 * last digit and has AreaCaptainSafeKeypadMainScript redraw the screen, and it also blanks the
 * keypad text when the final digit goes. Examine prints a line with a voiceover, and Take,
 * OpenClose and UseWith fall back to GenericPhraseScript.
 */
using System.Collections.Generic;
using UnityEngine;

public class ObjCaptainSafeKeypadDeleteScript: MonoBehaviour
{
    public void OnMouseOver()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();

        // The hover text is chosen by exact string match on Act; any verb not listed leaves the
        // text output as it was.
        if (globalVariables.Act == "Examine")
        {
            textUpdateScript.ShowTextOutput("Examine the X button");
        }
        else if (globalVariables.Act == "Use")
        {
            textUpdateScript.ShowTextOutput("Press the X button");
        }
        else if (globalVariables.Act == "Take")
        {
            textUpdateScript.ShowTextOutput("Take the X button");
        }
        else if (globalVariables.Act == "OpenClose")
        {
            textUpdateScript.ShowTextOutput("Open the X button");
        }
        else if (globalVariables.Act == "UseWith")
        {
            // ItemsUsedText supplies the leading words for UseWith, so the line reads as that text
            // followed by this button's name.
            textUpdateScript.ShowTextOutput(globalVariables.ItemsUsedText + " the X button");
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
        
        GameObject areaCaptainSafeKeypad = getObjectScript.GetRoom("areaCaptainSafeKeypad");
        AreaCaptainSafeKeypadMainScript areaCaptainSafeKeypadMainScript = areaCaptainSafeKeypad.GetComponent<AreaCaptainSafeKeypadMainScript>();


        if (globalVariables.Act == "Examine")
        {
            textUpdateScript.ShowTextOutput("I think it deletes last digit");
            defineAllAudioScript.PlayVoiceover("vcoInteract_Keypad_I_think_it_deletes_last_digit");
        }
        else if (globalVariables.Act == "Use")
        {
            // With an empty code list a Use click does nothing at all, not even the click sound.
            if (globalVariables.CaptainSafeCode.Count > 0)
            {
                defineAllAudioScript.PlaySoundOrVoice("sndcaptains_safe_keypad_buttons_clicks_and_beeps02");

                //If there are more than 1 digits on the list
                if (globalVariables.CaptainSafeCode.Count > 1)
                {
                    //Remove the last added one
                    globalVariables.CaptainSafeCode.RemoveAt(globalVariables.CaptainSafeCode.Count - 1);
                    //Set the remaining last digit to be considered last_captains_safe_keypad_button

                    int[] tempArray = globalVariables.CaptainSafeCode.ToArray();

                    // Count was above 1 before the removal, so the array has at least one element
                    // here. Example: [5, 1, 9] becomes [5, 1] and last_captains_safe_keypad_button
                    // becomes 1.
                    globalVariables.last_captains_safe_keypad_button = tempArray[tempArray.Length - 1];

                    //Update the output
                    areaCaptainSafeKeypadMainScript.UpdateCaptainSafeKeypadScreen();

                }
                else if (globalVariables.CaptainSafeCode.Count == 1)
                {
                    //Clear the whole thing
                    globalVariables.CaptainSafeCode.Clear();
                    // After Clear there is no last digit, so last_captains_safe_keypad_button
                    // keeps its old value, and the keypad text is blanked on top of the screen
                    // redraw.
                    areaCaptainSafeKeypadMainScript.UpdateCaptainSafeKeypadScreen();
                    areaCaptainSafeKeypadMainScript.ShowCaptainSafeKeypadText(string.Empty);
                }
            }
        }
        else if (globalVariables.Act == "Take")
        {
            // These verbs have no meaning for this button, so each one hands off to the shared
            // generic response.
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
