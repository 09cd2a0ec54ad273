/*
 * Responds to the Merger Lab's exit door according to the verb held in GlobalVariables.Act.
 * Hovering writes a prompt to lblTextOutput, and a click either writes a reply or, for OpenClose,
 * leaves the lab. The OpenClose branch records the origin in CameFrom, plays the door sound and
 * schedules tmrMergerDoorOpening, which activates and loads the west corridor. Every handler finds
 * areaContainer and the other shared objects by name on each call.
 */
using UnityEngine;

/// <summary>
/// Door from the Merger Lab back to the west science corridor.
/// </summary>
public class ObjMergerDoorScript : MonoBehaviour {

    /// <summary>
    /// Unity calls this every frame while the pointer is over the door's collider, so the prompt is
    /// rewritten each frame. An Act value that matches none of the five branches makes this method
    /// write nothing.
    /// </summary>
    public void OnMouseOver()
    {
        GameObject Areas = GameObject.Find("areaContainer");
        GlobalVariables GlobVars = Areas.GetComponent<GlobalVariables>();
        GetObjectScript Objects = Areas.GetComponent<GetObjectScript>();

        GameObject TextOutputSlot = Objects.GetUIObject("lblTextOutput");
        TextUpdateScript TextUp = TextOutputSlot.GetComponent<TextUpdateScript>();

        if (GlobVars.Act == "Examine")
        {
            TextUp.ShowTextOutput("Examine the door to the corridor");
        }
        else if (GlobVars.Act == "Use")
        {
            TextUp.ShowTextOutput("Use the door to the corridor");
        }
        else if (GlobVars.Act == "Take")
        {
            TextUp.ShowTextOutput("Take the door to the corridor");
        }
        else if (GlobVars.Act == "OpenClose")
        {
            TextUp.ShowTextOutput("Open the door to the corridor");
        }
        else if (GlobVars.Act == "UseWith")
        {
            // Only English and Russian are handled, so any other Language gives no UseWith prompt.
            // The Russian text goes through ShowTranslation instead of ShowTextOutput.
            if (GlobVars.Language == "English")
            {
                TextUp.ShowTextOutput(GlobVars.ItemsUsedText + " the door to the corridor");
            }
            else if (GlobVars.Language == "Russian")
            {
                TextUp.ShowTranslation(GlobVars.ItemsUsedText + " на дверь в коридор");
            }
        }
    }

    public void OnMouseDown()
    {
        GameObject Areas = GameObject.Find("areaContainer");
        GameObject Inventory = GameObject.Find("Inventory");
        GameObject Sounds = GameObject.Find("Common_Sounds");
        GlobalVariables GlobVars = Areas.GetComponent<GlobalVariables>();
        GetObjectScript Objects = Areas.GetComponent<GetObjectScript>();

        GameObject TextOutputSlot = Objects.GetUIObject("lblTextOutput");
        TextUpdateScript TextUp = TextOutputSlot.GetComponent<TextUpdateScript>();
        DefineAllAudioScript AudioScript = Sounds.GetComponent<DefineAllAudioScript>();
        InventoryActions IAScript = Inventory.GetComponent<InventoryActions>();

        if (GlobVars.Act == "Examine")
        {
            TextUp.ShowTextOutput("Back to the corridor");
        }
        else if (GlobVars.Act == "Use")
        {
            TextUp.ShowTextOutput("Opening is a much more correct approach");
        }
        else if (GlobVars.Act == "Take")
        {
            TextUp.ShowTextOutput("I don't think so");
        }
        else if (GlobVars.Act == "OpenClose")
        {
            // Locks and hides the cursor during the half-second transition. The corridor's closing
            // timer unlocks it.
            Cursor.lockState = CursorLockMode.Locked;
            Cursor.visible = false;
            // Lets the corridor hide the Merger Lab door on arrival.
            GlobVars.CameFrom["ScienceCorridorWest"] = "MergerLab";
            AudioScript.PlaySoundOrVoice("sndGlobal_Interior_door_opened");
            // Invoke looks the method up by this string, so it must match tmrMergerDoorOpening
            // exactly. The area switch happens 0.5 s after the door sound starts.
            Invoke("tmrMergerDoorOpening", 0.5f);
        }
        else if (GlobVars.Act == "UseWith")
        {
            // GetUsedItem runs before the refusal text is shown. Of the five verbs, only OpenClose
            // leads out of the room.
            IAScript.GetUsedItem();
            TextUp.ShowTextOutput("I don't need to apply anything on this door");
        }

    }

    /// <summary>
    /// Moves the player into the west corridor after the door-open delay.
    /// </summary>
    public void tmrMergerDoorOpening()
    {
        GameObject Areas = GameObject.Find("areaContainer");
        GameObject Inventory = GameObject.Find("Inventory");
        GameObject childFound = new GameObject();
        AreaContainerScript AreaScript = Areas.GetComponent<AreaContainerScript>();
        InventoryVisual IVScript = Inventory.GetComponent<InventoryVisual>();
        string areaName = "areaScienceCorridorWest";

        // The loop keeps the last MediumAreas entry named areaScienceCorridorWest. With no match,
        // childFound stays the empty GameObject created above, which carries no
        // AreaScienceCorridorWestMainScript.
        foreach (GameObject child in AreaScript.MediumAreas)
        {
            if (child.name == areaName)
            {
                childFound = child;
            }
        }

        AreaScienceCorridorWestMainScript LevelScript = childFound.GetComponent<AreaScienceCorridorWestMainScript>();

        // AreaTransition and ActivateArea run before the corridor's LoadMe. ActionsReset is called
        // last, after the new area has loaded.
        AreaScript.AreaTransition();
        AreaScript.ActivateArea(areaName);
        LevelScript.LoadMe();
        IVScript.ActionsReset();
    }
}
