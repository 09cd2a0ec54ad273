/*
 * Handles the keypad's ENTER button and the return to the captain's quarters after a correct code.
 * A Use click first checks the CaptainSafeUnlocked story flag through BooleansScript. It then
 * requires exactly four digits in GlobalVariables.CaptainSafeCode and compares them, in order,
 * with a fixed sequence. A match and a mismatch both clear the code and redraw the keypad, and a
 * match also adds the flag to StoryElements and schedules CaptainSafeUnlocked two seconds later.
 * That method records the return point in CameFrom, finds the quarters in MediumAreas, runs the
 * transition, activates and loads the area, and resets inventory actions.
 */
using UnityEngine;

public class ObjCaptainSafeKeypadEnterScript: MonoBehaviour
{
    public void OnMouseOver()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();

        // The hover phrase follows Act by exact string match; any verb not listed shows nothing
        // new.
        if (globalVariables.Act == "Examine")
        {
            textUpdateScript.ShowTextOutput("Examine the ENTER button");
        }
        else if (globalVariables.Act == "Use")
        {
            textUpdateScript.ShowTextOutput("Press the ENTER button");
        }
        else if (globalVariables.Act == "Take")
        {
            textUpdateScript.ShowTextOutput("Take the ENTER button");
        }
        else if (globalVariables.Act == "OpenClose")
        {
            textUpdateScript.ShowTextOutput("Open the ENTER button");
        }
        else if (globalVariables.Act == "UseWith")
        {
            textUpdateScript.ShowTextOutput(globalVariables.ItemsUsedText + " the ENTER button");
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
            textUpdateScript.ShowTextOutput("Should I try this combination?");
        }
        else if (globalVariables.Act == "Use")
        {
            // The flag is tested before the digit count, so once it is set every Use click gives
            // only this line and leaves the code list as it is.
            if (booleansScript.CheckStoryElements("CaptainSafeUnlocked") == true)
            {
                textUpdateScript.ShowTextOutput("I already found the right code, why bother");
            }
            else if (globalVariables.CaptainSafeCode.Count == 4)
            {
                defineAllAudioScript.PlaySoundOrVoice("sndcaptains_safe_keypad_buttons_clicks_and_beeps03");

                int[] tempArray = globalVariables.CaptainSafeCode.ToArray();
                // Writes the entered digits to the Unity console separated by spaces, for example
                // "1 2 3 4".
                Debug.Log(tempArray[0] + " " + tempArray[1] + " " + tempArray[2] + " " + tempArray[3] );
                // Order matters: the entry 5, 1, 9, 0 matches, while the same digits in any other
                // order go to the failure branch.
                if (tempArray[0] == 5 && tempArray[1] == 1 && tempArray[2] == 9 && tempArray[3] == 0)
                {
                    textUpdateScript.ShowTextOutput("Yes, that worked!");

                    // The text is blanked and the list cleared before the redraw, so the screen
                    // shows an empty entry.
                    areaCaptainSafeKeypadMainScript.ShowCaptainSafeKeypadText(string.Empty);
                    globalVariables.CaptainSafeCode.Clear();
                    areaCaptainSafeKeypadMainScript.UpdateCaptainSafeKeypadScreen();

                    // The flag goes into StoryElements at once, before the delayed room change has
                    // run.
                    globalVariables.StoryElements.Add("CaptainSafeUnlocked");

                    // Invoke finds the method by this name on this component and calls it after 2
                    // seconds, so renaming CaptainSafeUnlocked without changing this string stops
                    // the transition from happening.
                    Invoke("CaptainSafeUnlocked", 2.0f);
                    
                }
                else
                {
                    textUpdateScript.ShowTextOutput("This isn't the right combination");

                    areaCaptainSafeKeypadMainScript.ShowCaptainSafeKeypadText(string.Empty);
                    globalVariables.CaptainSafeCode.Clear();
                    areaCaptainSafeKeypadMainScript.UpdateCaptainSafeKeypadScreen();
                }

            }
            else
            {
                textUpdateScript.ShowTextOutput("The code is too short");
            }

        }
        else if (globalVariables.Act == "Take")
        {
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

        /// <summary>
        /// Runs only through the delayed Invoke above, after a correct code. It repeats the exit
        /// steps of the Out button script in the same order.
        /// </summary>
        public void CaptainSafeUnlocked()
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

        
        //Remember where the player came from
        globalVariables.CameFrom["CaptainQuarters"] = "CaptainSafeKeypad";     
        
        //Find the name of room, look for it in MediumAreas array, and get script attached to it
        string areaToLoad = "areaCaptainQuarters";
        // new GameObject() places an empty object in the scene to hold the value until the loop
        // below replaces it with a matching area.
        GameObject areaCaptainQuarters = new GameObject();

        //Go through all of the MediumAreas, and get the area object I need
        foreach (GameObject area in areaContainerScript.MediumAreas)
        {
            // There is no break, so if several entries share the name, the last match in
            // MediumAreas wins.
            if (area.name == areaToLoad)
            {
                areaCaptainQuarters = area;
            }
        }
        //Get the script on the area
        AreaCaptainQuartersMainScript areaCaptainQuartersMainScript = areaCaptainQuarters.GetComponent<AreaCaptainQuartersMainScript>();

        // AreaTransition runs before ActivateArea and LoadMe, the same order the Out button uses.
        areaContainerScript.AreaTransition();

        areaContainerScript.ActivateArea(areaToLoad);
        areaCaptainQuartersMainScript.LoadMe();

        // ActionsReset runs only after the quarters area has been activated and loaded.
        inventoryVisual.ActionsReset();


    }

}
