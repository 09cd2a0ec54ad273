/*
 * Handles mouse interaction with the left elevator door on the upper deck, branching on
 * globals.Act. Hovering shows a label, and clicking answers with text and a voiceover or with the
 * generic phrase. OpenClose has no lock and always opens the door. Opening hides the door image,
 * plays the elevator door sound, locks and hides the cursor, and writes UpperDeck and Left into
 * globals.Elevator. Half a second later, tmrUpperDeckElevatorLeftDoorOpening switches to
 * areaElevator.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ObjUpperDeckElevatorLeftDoorScript : MonoBehaviour
{
    /// <summary>
    /// Unity calls this each frame while the door is hovered. The UseWith label is built from
    /// ItemsUsedText, in English or Russian only.
    /// </summary>
    public void OnMouseOver()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globals = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areas = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdate = (getObject.GetUIObject("lblTextOutput")).GetComponent<TextUpdateScript>();
        BooleansScript booleans = areaContainer.GetComponent<BooleansScript>();

        if (globals.Act == "Examine")
        {
            textUpdate.ShowTextOutput("Examine the elevator door");
        }
        else if (globals.Act == "Use")
        {
            textUpdate.ShowTextOutput("Use the elevator door");
        }
        else if (globals.Act == "Take")
        {
            textUpdate.ShowTextOutput("Take the elevator door");
        }
        else if (globals.Act == "OpenClose")
        {
            textUpdate.ShowTextOutput("Open the door to the elevator door");
        }
        else if (globals.Act == "UseWith")
        {
            if (globals.Language == "English")
            {
                textUpdate.ShowTextOutput(globals.ItemsUsedText + " the door to the elevator door");
            }
            else if (globals.Language == "Russian")
            {
                textUpdate.ShowTranslation(globals.ItemsUsedText + "на дверь лифта");
            }
        }
    }


    /// <summary>
    /// Called on a mouse press over the door, and all lookups repeat on each click.
    /// </summary>
    public void OnMouseDown()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventory = GameObject.Find("Inventory");
        GameObject common_sounds = GameObject.Find("Common_Sounds");
        GlobalVariables globals = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areas = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdate = (getObject.GetUIObject("lblTextOutput")).GetComponent<TextUpdateScript>();
        BooleansScript booleans = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript genericPhrase = areaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript definedAllAudio = common_sounds.GetComponent<DefineAllAudioScript>();


        if (globals.Act == "Examine")
        {
            textUpdate.ShowTextOutput("It's an elevator door");
            definedAllAudio.PlayVoiceover("vcoInteract__Upper_deck_Its_an_elevator_door");
        }
        else if (globals.Act == "Use")
        {
            textUpdate.ShowTextOutput("I don't need to call the elevator, just open the door");
            definedAllAudio.PlayVoiceover("vcoInteract__Upper_deck_I_dont_need_to_call_the_elevator__just_open_the_door");
        }
        else if (globals.Act == "Take")
        {
            // Take and UseWith both fall back to the generic reply.
            genericPhrase.GenericPhrase();
        }
        else if (globals.Act == "OpenClose")
        {
            (getObject.GetObjectRoom("areaUpperDeck", "imgUpperDeckElevatorLeft")).SetActive(false);
            definedAllAudio.PlaySoundOrVoice("sndElevator_door_opens");

            Cursor.lockState = CursorLockMode.Locked;
            Cursor.visible = false;

            // Elevator.From and Side are written before the delayed load, so they hold this door's
            // values by the time the elevator area's LoadMe runs.
            globals.Elevator.From = "UpperDeck";
            globals.Elevator.Side = "Left";

            // Invoke resolves the method by name after 0.5 seconds, so the string must match
            // tmrUpperDeckElevatorLeftDoorOpening.
            Invoke("tmrUpperDeckElevatorLeftDoorOpening", 0.5f);
        }
        else if (globals.Act == "UseWith")
        {
            genericPhrase.GenericPhrase();
        }
    }

    /// <summary>
    /// Finds areaElevator in MediumAreas, then runs AreaTransition, activates the area, calls
    /// AreaElevatorMainScript.LoadMe and resets the inventory actions. No CameFrom entry is
    /// written, because the origin is carried in globals.Elevator.
    /// </summary>
    public void tmrUpperDeckElevatorLeftDoorOpening()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventory = GameObject.Find("Inventory");
        // Falls back to a fresh empty GameObject if nothing is named areaElevator, which leaves
        // currentArea null so the LoadMe call fails. With duplicate names, the last match wins.
        GameObject globalArea = new GameObject();
        AreaContainerScript areas = areaContainer.GetComponent<AreaContainerScript>();
        InventoryVisual inventVisual = inventory.GetComponent<InventoryVisual>();

        string sceneArea = "areaElevator";
        string scriptArea = "AreaElevatorMainScript";

        foreach (GameObject area in areas.MediumAreas)
        {
            if (area.name == sceneArea)
            {
                globalArea = area;
            }
        }

        GlobalVariables globals = areaContainer.GetComponent<GlobalVariables>();
        AreaElevatorMainScript currentArea = globalArea.GetComponent<AreaElevatorMainScript>();

        areas.AreaTransition();
        areas.ActivateArea(sceneArea);
        currentArea.LoadMe();
        inventVisual.ActionsReset();

    }
}
