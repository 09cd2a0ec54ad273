/*
 * Handles the door from the psychiatric ward to the medical bay. Hovering shows a caption for the
 * current action. Clicking answers Examine, Use, Take and UseWith with text and voiceover, while
 * OpenClose starts the room change. The change runs in two steps joined by Invoke. The click hides
 * the door image, locks the cursor, records the route and plays the door sound; 0.5 s later
 * tmrPsychiatricWardDoorOpening finds, activates and loads the medical bay area.
 */
using UnityEngine;

public class ObjPsychiatricWardDoorScript : MonoBehaviour
{
    /// <summary>
    /// Runs every frame while the pointer is over the door, and the caption follows the selected
    /// action.
    /// </summary>
    public void OnMouseOver()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleans = areaContainer.GetComponent<BooleansScript>();
        if (globalVariables.Act == "Examine")
        {
            textUpdateScript.ShowTextOutput("Examine the door to Medical Bay");
        }
        else if (globalVariables.Act == "Use")
        {
            textUpdateScript.ShowTextOutput("Use the door to Medical Bay");
        }
        else if (globalVariables.Act == "Take")
        {
            textUpdateScript.ShowTextOutput("Take the door to Medical Bay");
        }
        else if (globalVariables.Act == "OpenClose")
        {
            textUpdateScript.ShowTextOutput("Open the door to Medical Bay");
        }
        else if (globalVariables.Act == "UseWith")
        {
            // UseWith adds the door's name after ItemsUsedText. English uses ShowTextOutput and
            // Russian uses ShowTranslation; any other Language shows nothing.
            if (globalVariables.Language == "English")
            {
                textUpdateScript.ShowTextOutput(globalVariables.ItemsUsedText + " the door to Medical Bay");
            }
            else if (globalVariables.Language == "Russian")
            {
                textUpdateScript.ShowTranslation(globalVariables.ItemsUsedText + "на дверь в Медицинский Отсек");
            }

        }

    }

    public void OnMouseDown()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventory = GameObject.Find("Inventory");
        GameObject common_sounds = GameObject.Find("Common_Sounds");
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleans = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript genericPhraseScript = areaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript defineAllAudioScript = common_sounds.GetComponent<DefineAllAudioScript>();

        InventoryVisual inventoryVisualScript = inventory.GetComponent<InventoryVisual>();
        InventoryActions inventoryActionsScript = inventory.GetComponent<InventoryActions>();

        if (globalVariables.Act == "Examine")
        {
            textUpdateScript.ShowTextOutput("Door to the entrance of medical bay");
            defineAllAudioScript.PlayVoiceover("vcoInteract__Psychiatric_ward_Door_to_the_entrance_of_medical_bay");
        }
        else if (globalVariables.Act == "Use")
        {
            textUpdateScript.ShowTextOutput("Why use and not open?");
            defineAllAudioScript.PlayVoiceover("vcoInteract__Psychiatric_ward_Why_use_and_not_open");
        }
        else if (globalVariables.Act == "Take")
        {
            textUpdateScript.ShowTextOutput("I don't think so");
            defineAllAudioScript.PlayVoiceover("vcoInteract__Psychiatric_ward_I_dont_think_so");
        }
        else if (globalVariables.Act == "OpenClose")
        {
            // The door image is turned off at once, before the 0.5 s wait. The cursor is locked
            // and hidden so nothing else can be pointed at during the transition.
            getObjectScript.GetObjectRoom("areaPsychiatricWard", "imgPsychiatricWardDoor").SetActive(false);
            Cursor.lockState = CursorLockMode.Locked;
            Cursor.visible = false;
            // CameFrom is keyed by the destination room. The MedicalBay entry is set, or
            // overwritten, to PsychiatricWard, which records the room the player entered the
            // medical bay from.
            globalVariables.CameFrom["MedicalBay"] = "PsychiatricWard";
            defineAllAudioScript.PlaySoundOrVoice("sndDoorOpens");
            // Invoke looks up the method by this name string, so the literal must match the method
            // name below.
            Invoke("tmrPsychiatricWardDoorOpening", 0.5f);
        }
        else if (globalVariables.Act == "UseWith")
        {
            // GetUsedItem runs first, and the reply is the same for every item.
            inventoryActionsScript.GetUsedItem();
            textUpdateScript.ShowTextOutput("The door is working fine, I don't need to do anything with it");
            defineAllAudioScript.PlayVoiceover("vcoInteract__Psychiatric_ward_The_door_is_working_fine__I_dont_need_to_do_anything_with_it");

        }

    }

    /// <summary>
    /// Second step of OpenClose. It scans MediumAreas for an object named areaMedicalBay, and if
    /// several match, the last one wins. The step needs such an object to exist and to carry
    /// AreaMedicalBayMainScript, because that script's LoadMe is called below.
    /// </summary>
    public void tmrPsychiatricWardDoorOpening()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventory = GameObject.Find("Inventory");

        GameObject nextArea = new GameObject();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();

        InventoryVisual inventoryVisualScript = inventory.GetComponent<InventoryVisual>();
        string areaName = "areaMedicalBay";
        string mediumAreasArea = "areaMedicalBay";

        foreach (GameObject go in areaContainerScript.MediumAreas)
        {
            if (go.name == areaName)
            {
                nextArea = go;
            }
        }

        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaMedicalBayMainScript areaMedicalBayMainScript = nextArea.GetComponent<AreaMedicalBayMainScript>();
        // ActivateArea gets the same name used in the search, so the area switched on and the
        // script loaded belong to the same object. ActionsReset runs after the new area is loaded.
        areaContainerScript.AreaTransition();
        areaContainerScript.ActivateArea(areaName);
        areaMedicalBayMainScript.LoadMe();
        inventoryVisualScript.ActionsReset();
    }

}
