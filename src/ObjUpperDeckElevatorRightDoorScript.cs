/*
 * Handles the right elevator door on the upper deck. Hovering previews the selected action as
 * text, and clicking carries it out with a text line and a voiceover. For open/close, unless the
 * HarigolPoison2 story flag is set, the click hides the door image, locks and hides the cursor,
 * records UpperDeck and Right in GlobalScript.Elevator, and schedules
 * tmrUpperDeckElevatorRightDoorOpening half a second later. That timer method finds the elevator
 * area among MediumAreas, switches to it, runs its LoadMe and resets the action buttons.
 */
using System;
using UnityEngine;

public class ObjUpperDeckElevatorRightDoorScript : MonoBehaviour
{
    public ObjUpperDeckElevatorRightDoorScript()
    {

    }

    /// <summary>
    /// Unity calls this every frame while the pointer is over the object's collider, so the preview
    /// text is rewritten continuously. An Act value not listed here leaves the text unchanged.
    /// </summary>
    public void OnMouseOver()
    {
        GameObject AreaContainer = GameObject.Find("areaContainer");
        GlobalVariables GlobalScript = AreaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerScript = AreaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObject = AreaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdate = GetObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript Booleans = AreaContainer.GetComponent<BooleansScript>();

        // Act upon the Action selected
        if (GlobalScript.Act == "Examine")
        {
            TextUpdate.ShowTextOutput("Examine the elevator door");
        }

        else if (GlobalScript.Act == "Use")
        {
            TextUpdate.ShowTextOutput("Use the elevator door");
        }

        else if (GlobalScript.Act == "Take")
        {
            TextUpdate.ShowTextOutput("Take the elevator door");
        }

        else if (GlobalScript.Act == "OpenClose")
        {
            TextUpdate.ShowTextOutput("Open the door to the elevator door");
        }

        else if (GlobalScript.Act == "UseWith")
        {
            // Only English and Russian are handled, so with any other Language the use-with hover
            // shows nothing.
            if (GlobalScript.Language == "English")
            {
                TextUpdate.ShowTextOutput(GlobalScript.ItemsUsedText + " the door to the elevator door");
            }
            else if (GlobalScript.Language == "Russian")
            {
                TextUpdate.ShowTranslation(GlobalScript.ItemsUsedText + " на дверь лифта");
            }
        }


    }

    public void OnMouseDown()
    {
        GameObject Scripts = GameObject.Find("areaContainer");
        GameObject Inventory = GameObject.Find("Inventory");
        GameObject CommonSounds = GameObject.Find("Common_Sounds");

        // Get the Scripts
        GlobalVariables GlobalScript = Scripts.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerScript = Scripts.GetComponent<AreaContainerScript>();
        GetObjectScript GetObject = Scripts.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdate = GetObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript Booleans = Scripts.GetComponent<BooleansScript>();
        GenericPhraseScript GenericPhrase = Scripts.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript AudioScript = CommonSounds.GetComponent<DefineAllAudioScript>();

        // Act upon the Action selected
        if (GlobalScript.Act == "Examine")
        {
            TextUpdate.ShowTextOutput("It's an elevator door");
            AudioScript.PlayVoiceover("vcoInteract__Upper_deck_Its_an_elevator_door");
        }

        else if (GlobalScript.Act == "Use")
        {
            TextUpdate.ShowTextOutput("I don't need to call the elevator, just open the door");
            AudioScript.PlayVoiceover("vcoInteract__Upper_deck_I_dont_need_to_call_the_elevator__just_open_the_door");
        }

        else if (GlobalScript.Act == "Take")
        {
            // Take and use-with both fall back to the shared GenericPhrase reply.
            GenericPhrase.GenericPhrase();
        }

        else if (GlobalScript.Act == "OpenClose")
        {
            var harigolPoison2 = Booleans.CheckStoryElements("HarigolPoison2");
            // When HarigolPoison2 is already set, the click does nothing: no text, no sound and no
            // transition.
            if (harigolPoison2 == false)
            {
                GetObject.GetObjectRoom("areaUpperDeck", "imgUpperDeckElevatorRight").SetActive(false);
                AudioScript.PlaySoundOrVoice("sndElevator_door_opens");

                // The cursor stays locked and hidden through the half-second delay while the door
                // opens.
                Cursor.lockState = CursorLockMode.Locked;
                Cursor.visible = false;

                // From and Side are stored before the timer fires, so they are already in place
                // when AreaElevatorMainScript.LoadMe runs.
                GlobalScript.Elevator.From = "UpperDeck";
                GlobalScript.Elevator.Side = "Right";

                // Invoke finds the method by name, so this string must keep the exact spelling of
                // tmrUpperDeckElevatorRightDoorOpening.
                Invoke("tmrUpperDeckElevatorRightDoorOpening", 0.5f);
            }
            else
            {

            }
        }

        else if (GlobalScript.Act == "UseWith")
        {
            GenericPhrase.GenericPhrase();
        }
    }

    public void tmrUpperDeckElevatorRightDoorOpening()
    {
        GameObject Scripts = GameObject.Find("areaContainer");
        GameObject Inventory = GameObject.Find("Inventory");
        // Area starts as a new empty object and is replaced only if an entry in MediumAreas is
        // named areaElevator. With no match, it has no AreaElevatorMainScript component to load.
        GameObject Area = new GameObject();

        // Get the Scripts
        AreaContainerScript AreaContainerScript = Scripts.GetComponent<AreaContainerScript>();
        InventoryVisual InventoryScript = Inventory.GetComponent<InventoryVisual>();

        var AreaName = "areaElevator";
        var AreaScriptName = "AreaElevatorMainScript";

        // Find the script belonging to the selected Background
        foreach (GameObject areaItem in AreaContainerScript.MediumAreas)
        {
            // The loop does not stop at the first match, so if several entries share the name, the
            // last one in MediumAreas wins.
            if (areaItem.name == AreaName)
            {
                Area = areaItem;
            }

        }

        var GlobalScript = Scripts.GetComponent<GlobalVariables>();
        var AreaScript = Area.GetComponent<AreaElevatorMainScript>();

        // Do Area transition
        AreaContainerScript.AreaTransition();
        // ActivateArea follows AreaTransition, LoadMe runs only after the target area is
        // activated, and the action buttons are reset last.
        AreaContainerScript.ActivateArea(AreaName);

        //Load area
        AreaScript.LoadMe();

        // Reset action buttons
        InventoryScript.ActionsReset();
    }
}
