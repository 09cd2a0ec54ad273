/*
 * Handles the hibernation room's left door, which leads to the Showers1 area. OpenClose hides the
 * door image, records in CameFrom that Showers1 is entered from Hibernation1, and locks and hides
 * the cursor. It then plays the opening sound and calls tmrHibernation1LeftDoorOpening half a
 * second later. That method finds the showers area among MediumAreas, runs the area transition,
 * activates the area and calls its LoadMe.
 */
using UnityEngine;

public class ObjHibernation1LeftDoorScript : MonoBehaviour {

    public void OnMouseOver () {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globalVariablesScript = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();

        // Form the text when hovering over the object
        if(globalVariablesScript.Act == "Examine") {
            textUpdateScript.ShowTextOutput("Examine the door");
        }
        else if(globalVariablesScript.Act == "Use") {
            textUpdateScript.ShowTextOutput("Use the door");
        }
        else if(globalVariablesScript.Act == "Take") {
            textUpdateScript.ShowTextOutput("Take the door");
        }
        else if(globalVariablesScript.Act == "OpenClose") {
            // Only OpenClose names the left door; the other verbs use plain door wording.
            textUpdateScript.ShowTextOutput("Open the left door");
        }
        else if(globalVariablesScript.Act == "UseWith") {

            // If language is English, use in English
            if(globalVariablesScript.Language == "English") {
                textUpdateScript.ShowTextOutput(globalVariablesScript.ItemsUsedText + " the left door");
            }
            // If language is Russian, use in Russian
            else if(globalVariablesScript.Language == "Russian") {
                textUpdateScript.ShowTranslation(globalVariablesScript.ItemsUsedText + " на левую дверь");
            }
        }
    }

    // Perform the actions
    public void OnMouseDown () {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventory = GameObject.Find("Inventory");
        GameObject common_sounds = GameObject.Find("Common_Sounds");
        GlobalVariables globalVariablesScript = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript genericPhraseScript = areaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript defineAllAudioScript = common_sounds.GetComponent<DefineAllAudioScript>();
        InventoryVisual inventoryVisualScript = inventory.GetComponent<InventoryVisual>();
        InventoryActions inventoryActionsScript = inventory.GetComponent<InventoryActions>();

        // Only OpenClose changes state. Take prints text with no voiceover, and UseWith calls
        // GetUsedItem but gives the same answer for any item.
        if(globalVariablesScript.Act == "Examine") {
            textUpdateScript.ShowTextOutput("A sci-fi style door");
            defineAllAudioScript.PlayVoiceover("vcoRepeated_A_sci_fi_style_door");
        }
        else if(globalVariablesScript.Act == "Use") {
            textUpdateScript.ShowTextOutput("I better open it");
            defineAllAudioScript.PlayVoiceover("vcoRepeated_I_better_open_it");
        }
        else if(globalVariablesScript.Act == "Take") {
            textUpdateScript.ShowTextOutput("And how I'd carry it");
        }
        else if(globalVariablesScript.Act == "OpenClose") {
            GameObject imgHibernation1LeftDoorUsed = getObjectScript.GetObjectRoom("areaHibernation1", "imgHibernation1LeftDoor");
            imgHibernation1LeftDoorUsed.SetActive(false);
            // The key is the destination room and the value is the room being left. LoadMe in
            // AreaHibernation1MainScript reads CameFrom["Hibernation1"] in the same shape to
            // choose which door to show open.
            globalVariablesScript.CameFrom["Showers1"] = "Hibernation1";

            // Released mouse keep the position
            Cursor.lockState = CursorLockMode.Locked;
            Cursor.visible = false;
            Cursor.visible = false;

            defineAllAudioScript.PlaySoundOrVoice("sndDoorOpens");
            // Invoke finds the method by name, so this string must match
            // tmrHibernation1LeftDoorOpening exactly. ActionsReset runs at once, before the
            // delayed transition.
            Invoke("tmrHibernation1LeftDoorOpening", 0.5f);
            inventoryVisualScript.ActionsReset();
        }
        else if(globalVariablesScript.Act == "UseWith") {
            inventoryActionsScript.GetUsedItem();
            textUpdateScript.ShowTextOutput("Huh?");
            defineAllAudioScript.PlayVoiceover("vcoRepeated_Huh");
        }
    }

    public void tmrHibernation1LeftDoorOpening () {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventory = GameObject.Find("Inventory");
        GameObject areaToLoad = new GameObject();

        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        InventoryVisual inventoryVisualScript = inventory.GetComponent<InventoryVisual>();

        // Cycle the areas to find the one to open
        foreach(GameObject areaItem in areaContainerScript.MediumAreas) {
            if(areaItem.name == "areaShowers1") {
                areaToLoad = areaItem;
            }
        }

        GlobalVariables globalVariablesScript = areaContainer.GetComponent<GlobalVariables>();
        // AreaShowers1MainScript is read from the chosen area, whose LoadMe is called after the
        // area has been activated.
        AreaShowers1MainScript areaShowers1MainScript = areaToLoad.GetComponent<AreaShowers1MainScript>();

        // Animations and sounds
        areaContainerScript.AreaTransition();

        // Transition
        areaContainerScript.ActivateArea("areaShowers1");
        // The entry is written again right before LoadMe, so it is in place when the showers area
        // loads even if it changed during the delay.
        globalVariablesScript.CameFrom["Showers1"] = "Hibernation1";
        areaShowers1MainScript.LoadMe();
        inventoryVisualScript.ActionsReset();
    }
}
