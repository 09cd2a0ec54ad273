/*
 * Drives the west bedroom door as a clickable object. Hovering shows a tooltip chosen by the
 * current action in GlobalVariables.Act, and clicking answers that action with a line of text and
 * a voiceover. Each handler looks up areaContainer, Inventory and Common_Sounds by name on every
 * call, so those objects must exist in the scene. Only OpenClose changes state: it records the
 * origin room, hides the door image and plays the door sound, and half a second later
 * tmrWestBedroomDoorOpening moves the game to the crew quarters area.
 */
using UnityEngine;

public class ObjWestBedroomDoorScript : MonoBehaviour
{
    #region VARIABLES

    #endregion

    #region GENERIC

    #endregion

    #region MOUSE_EVENTS

    /// <summary>
    /// Unity calls this every frame while the cursor is over the door's collider; an Act value
    /// matching none of the five names leaves the label unchanged.
    /// </summary>
    public void OnMouseOver() //Tooltip for action
    {
        GameObject ao = GameObject.Find("areaContainer");
        GlobalVariables om = ao.GetComponent<GlobalVariables>();
        AreaContainerScript aom = ao.GetComponent<AreaContainerScript>();
        GetObjectScript go = ao.GetComponent<GetObjectScript>();
        TextUpdateScript tps = go.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript bo = ao.GetComponent<BooleansScript>();

        if (om.Act == "Examine")
        {
            tps.ShowTextOutput("Examine the door");
        }
        else if (om.Act == "Use")
        {
            tps.ShowTextOutput("Use the door");
        }
        else if (om.Act == "Take")
        {
            tps.ShowTextOutput("Take the door");
        }
        else if (om.Act == "OpenClose")
        {
            tps.ShowTextOutput("Open the door");
        }
        else if (om.Act == "UseWith")
        {
            // The UseWith tooltip is ItemsUsedText plus an ending. English goes through
            // ShowTextOutput, Russian through ShowTranslation, and any other Language value shows
            // nothing.
            if (om.Language == "English")
            {
                tps.ShowTextOutput(om.ItemsUsedText + " the door");
            }
            else if (om.Language == "Russian")
            {
                tps.ShowTranslation(om.ItemsUsedText + " на дверь");
            }
        }
    }

    /// <summary>
    /// Unity calls this once per click on the door; the reply depends only on Act.
    /// </summary>
    public void OnMouseDown() //Mouseclick Action
    {
        GameObject ao = GameObject.Find("areaContainer");
        GameObject io = GameObject.Find("Inventory");
        GameObject so = GameObject.Find("Common_Sounds");
        GlobalVariables om = ao.GetComponent<GlobalVariables>();
        AreaContainerScript aom = ao.GetComponent<AreaContainerScript>();
        GetObjectScript go = ao.GetComponent<GetObjectScript>();
        TextUpdateScript tps = go.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript bo = ao.GetComponent<BooleansScript>();
        GenericPhraseScript gpo = ao.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript dao = so.GetComponent<DefineAllAudioScript>();
        InventoryVisual io1 = io.GetComponent<InventoryVisual>();
        InventoryActions io2 = io.GetComponent<InventoryActions>();

        if (om.Act == "Examine")
        {
            tps.ShowTextOutput("Door to crew quarters");
            dao.PlayVoiceover("vcoInteract__West_Bedroom_door_to_crew_quarters");
        }
        else if (om.Act == "Use")
        {
            tps.ShowTextOutput("It is supposed to be open");
            dao.PlayVoiceover("vcoRepeated_Its_supposed_to_be_opened");
        }
        else if (om.Act == "Take")
        {
            tps.ShowTextOutput("I can't take door!");
            dao.PlayVoiceover("vcoInteract__West_Bedroom_I_can_tthe_door");
        }
        else if (om.Act == "OpenClose")
        {
            // Stores WestBedroom under the CrewQuarters key, overwriting any earlier entry for
            // that room.
            om.CameFrom["CrewQuarters"] = "WestBedroom";
            // The cursor stays locked and hidden from here through the delayed switch; nothing in
            // this class makes it visible again.
            Cursor.lockState = CursorLockMode.Locked;
            Cursor.visible = false;
            go.GetObjectRoom("areaWestBedroom", "imgWestBedroomDoor").SetActive(false);
            dao.PlaySoundOrVoice("sndDoorOpens");
            // Invoke finds the timer by its method name, so renaming tmrWestBedroomDoorOpening
            // would stop the area switch without a compile error.
            Invoke("tmrWestBedroomDoorOpening", 0.5f);    
        }
        else if (om.Act == "UseWith")
        {
            // GetUsedItem is still called, but the reply is the same whatever item was chosen.
            io2.GetUsedItem();

            tps.ShowTextOutput("Nothing is to be used here");
            dao.PlayVoiceover("vcoInteract__West_Bedroom_nothing_is_to_be_used_here");
        }
    }
    #endregion

    #region TIMERS
    /// <summary>
    /// Runs 0.5 s after the door opens. The loop keeps the last MediumAreas entry named
    /// areaCrewQuarters. That area must exist and carry an AreaCrewQuartersMainScript, or cqao is
    /// null when LoadMe is called.
    /// </summary>
    public void tmrWestBedroomDoorOpening()
    {
        GameObject ao = GameObject.Find("areaContainer");
        GameObject io = GameObject.Find("Inventory");
        GameObject crewquarters = new GameObject();
        AreaContainerScript aoas = ao.GetComponent<AreaContainerScript>();
        InventoryVisual io1 = io.GetComponent<InventoryVisual>();

        string areaID = "areaCrewQuarters";
        string areaIDScript = "areaCrewQuartersMainScript";
        foreach (GameObject mediumArea in aoas.MediumAreas)//Define next room to go
        {
            if (mediumArea.name == areaID)
            {
                crewquarters = mediumArea;
            }
        }
        GlobalVariables om = ao.GetComponent<GlobalVariables>();
        AreaCrewQuartersMainScript cqao = crewquarters.GetComponent<AreaCrewQuartersMainScript>();
        // The steps run in this order: AreaTransition, ActivateArea for the crew quarters ID, that
        // area's LoadMe, then the inventory action reset.
        aoas.AreaTransition();
        aoas.ActivateArea(areaID);
        cqao.LoadMe();
        io1.ActionsReset();
    }

    #endregion

}
