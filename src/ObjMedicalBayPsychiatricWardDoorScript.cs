/*
 * Handles mouse interaction with the Psychiatric Ward door in the Medical Bay. Hovering shows a
 * hint phrase for the action currently held in globalVariables.Act, and clicking carries out that
 * action. A successful open hides the door image and locks and hides the cursor. It also records
 * in CameFrom that the ward was entered from the Medical Bay and plays a door sound. Half a second
 * later a timer method finds the ward among the container's MediumAreas, runs the area transition,
 * activates the ward, calls its LoadMe and resets inventory actions.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Video;
using UnityEngine.Audio;

public class ObjMedicalBayPsychiatricWardDoorScript : MonoBehaviour
{
    public void OnMouseOver()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();

        // Each branch compares Act against a fixed action name; an Act value matching none of them
        // leaves the text output unchanged.
        if (globalVariables.Act == "Examine")
        {
            textUpdateScript.ShowTextOutput("Examine the door");
        }
        else if (globalVariables.Act == "Use")
        {
            textUpdateScript.ShowTextOutput("Use the door");
        }
        else if (globalVariables.Act == "Take")
        {
            textUpdateScript.ShowTextOutput("Take the door");
        }
        else if (globalVariables.Act == "OpenClose")
        {
            textUpdateScript.ShowTextOutput("Open the door");
        }
        else if (globalVariables.Act == "UseWith")
        {
            // Only English and Russian get a UseWith hint; any other Language value shows nothing
            // for this action.
            if (globalVariables.Language == "English")
            {
                // ItemsUsedText is placed before the noun, so the space before "the door" keeps
                // the two parts apart.
                textUpdateScript.ShowTextOutput(globalVariables.ItemsUsedText + " the door");
            }
            else if (globalVariables.Language == "Russian")
            {
                // The Russian phrase goes through ShowTranslation rather than ShowTextOutput and
                // has no space before its suffix.
                textUpdateScript.ShowTranslation(globalVariables.ItemsUsedText + "на дверь");
            }
        }
    }
    
    public void OnMouseDown()
    {
        // Get access to needed gameObjects
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject gameObjInventory = GameObject.Find("Inventory");
        GameObject gameObjCommonSounds = GameObject.Find("Common_Sounds");

        // Define scripts, take them from previously defined gameObjects
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript genericPhraseScript = areaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript defineAllAudioScript = gameObjCommonSounds.GetComponent<DefineAllAudioScript>();

        // If "Examine" is used on the object
        if (globalVariables.Act == "Examine")
        {
            textUpdateScript.ShowTextOutput("This is the door to Psychiatric Ward");
            defineAllAudioScript.PlayVoiceover("vcoInteract__Medical_bay_This_is_the_door_to_Psychiatric_Ward");
        }
        // If "Use" is used on the object
        else if (globalVariables.Act == "Use")
        {
            textUpdateScript.ShowTextOutput("For some reason, I think that opening it will be smarter");
            defineAllAudioScript.PlayVoiceover("vcoInteract__Medical_bay_For_some_reason_I_think_that_opening_it_will_be_smarter");
        }
        // If "Take" is used on the object
        else if (globalVariables.Act == "Take")
        {
            genericPhraseScript.GenericPhrase();
        }
        // If "Open/Close" is used on the object
        else if (globalVariables.Act == "OpenClose")
        {
            // Opening is refused only while the blood packs are partly collected. With
            // OneBloodPackTaken true and ThreeBloodPackTaken false, the message shows and the door
            // stays shut. With none taken, or with ThreeBloodPackTaken true, the door opens.
            if ((booleansScript.CheckStoryElements("OneBloodPackTaken") == true || booleansScript.CheckStoryElements("TwoBloodPackTaken") == true) && booleansScript.CheckStoryElements("ThreeBloodPackTaken") == false)
            {
                textUpdateScript.ShowTextOutput("I think I should take remaining blood packs");
            }
            else
            {
                getObjectScript.GetObjectRoom("areaMedicalBay", "imgMedicalBayPsychiatricWardDoor").SetActive(false); // Hide door
                // The cursor stays locked and hidden while the delayed transition is pending; this
                // method does not restore it.
                Cursor.lockState = CursorLockMode.Locked;
                Cursor.visible = false;
                // This entry is written before the timer calls the ward's LoadMe, so it is already
                // set when that method runs.
                globalVariables.CameFrom["PsychiatricWard"] = "MedicalBay";
                defineAllAudioScript.PlaySoundOrVoice("sndDoorOpens");
                // Invoke finds the method by its string name, so renaming
                // tmrMedicalBayPsychiatricWardDoorOpening without updating this string stops the
                // transition silently.
                Invoke("tmrMedicalBayPsychiatricWardDoorOpening", 0.5f);
            }
        }
        // If "Use{...}With" is used on the object
        else if (globalVariables.Act == "UseWith")
        {
            genericPhraseScript.GenericPhrase();
        }
    }
    public void tmrMedicalBayPsychiatricWardDoorOpening()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject gameObjInventory = GameObject.Find("Inventory");
        GameObject psychiatricWard = new GameObject();
        AreaContainerScript containerScript = areaContainer.GetComponent<AreaContainerScript>();
        InventoryVisual inventoryVisual = gameObjInventory.GetComponent<InventoryVisual>();
        string areaName = "areaPsychiatricWard";
        string areaScriptName = "AreaPsychiatricWardMainScript";

        // Find area in array of present gameObjects
        foreach (GameObject area in containerScript.MediumAreas)
        {
            // The loop does not stop at the first match, so if several areas share the name, the
            // last one in MediumAreas is used.
            if (area.name == areaName)
            {
                psychiatricWard = area;
            }
        }

        // Define scripts, take them from previously defined gameObjects
        GlobalVariables globalVarScript = areaContainer.GetComponent<GlobalVariables>();
        AreaPsychiatricWardMainScript areaScript = psychiatricWard.GetComponent<AreaPsychiatricWardMainScript>();
        // The order matters: the transition runs first, then the ward is activated, and only then
        // is its LoadMe called.
        containerScript.AreaTransition();
        containerScript.ActivateArea(areaName);   // activate new Area (Psychiatric Ward)
        areaScript.LoadMe();  // Call loading function of the new Area

        // Inventory actions are reset last, after the new area has loaded.
        inventoryVisual.ActionsReset();
    }
}
