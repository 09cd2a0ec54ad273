/*
 * Handles the pointer on the door that leads from this lab back to the west science corridor.
 * Hovering prints a line chosen by the current verb in GlobalVariables.Act, and clicking carries
 * that verb out. The OpenClose branch records the lab in CameFrom, plays the door sound and
 * schedules tmrSeperatorDoorOpening half a second later. That method finds the corridor among the
 * area container's MediumAreas, switches the active area to it, has the corridor's script load,
 * and resets the inventory actions.
 */
using UnityEngine;

/// <summary>
/// Door from the Separator Lab back to the west science corridor.
/// </summary>
public class ObjSeperatorDoorScript : MonoBehaviour {

    /// <summary>
    /// Unity calls this on every frame while the pointer is over the door's collider, so the hover
    /// text is rebuilt each frame. An Act value that matches no branch, or a language other than
    /// the two checked in UseWith, leaves the output as it was.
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
            // Example: with ItemsUsedText "X", English shows "X the door to the corridor", while
            // Russian sends the text with the Russian suffix through ShowTranslation instead.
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

    /// <summary>
    /// Unity calls this once per press on the collider. Only the OpenClose branch does more than
    /// print a line.
    /// </summary>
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
            TextUp.ShowTextOutput("I prefer to open doors");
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
            // The corridor hides the Separator Lab door on arrival when it reads this value.
            GlobVars.CameFrom["ScienceCorridorWest"] = "NeoPhysicsLab";
            AudioScript.PlaySoundOrVoice("sndGlobal_Interior_door_opened");
            // Invoke finds the method by this name string, so renaming tmrSeperatorDoorOpening
            // without changing the string means the transition never runs.
            Invoke("tmrSeperatorDoorOpening", 0.5f);
        }
        else if (GlobVars.Act == "UseWith")
        {
            IAScript.GetUsedItem();
            TextUp.ShowTextOutput("I don't need to apply anything on this door");
        }

    }

    /// <summary>
    /// Moves the player into the west corridor after the door-open delay.
    /// </summary>
    public void tmrSeperatorDoorOpening()
    {
        GameObject Areas = GameObject.Find("areaContainer");
        GameObject Inventory = GameObject.Find("Inventory");
        GameObject childFound = new GameObject();
        AreaContainerScript AreaScript = Areas.GetComponent<AreaContainerScript>();
        InventoryVisual IVScript = Inventory.GetComponent<InventoryVisual>();
        string areaName = "areaScienceCorridorWest";

        // The loop does not stop at a match, so if several areas share the name, the last one is
        // used. With no match, childFound keeps the empty object created above, GetComponent finds
        // nothing, and the LoadMe call fails.
        foreach (GameObject child in AreaScript.MediumAreas)
        {
            if (child.name == areaName)
            {
                childFound = child;
            }
        }

        AreaScienceCorridorWestMainScript LevelScript = childFound.GetComponent<AreaScienceCorridorWestMainScript>();

        AreaScript.AreaTransition();
        AreaScript.ActivateArea(areaName);
        LevelScript.LoadMe();
        IVScript.ActionsReset();
    }
}
