/*
 * Builds the west science corridor each time it is entered, and plays a short door-closing effect
 * when the player arrives from a lab. LoadMe reads GlobVars.CameFrom["ScienceCorridorWest"]. Any
 * value other than "Loaded" counts as a fresh arrival: the matching door image is hidden, the
 * entry is reset to "Loaded", and tmrScienceCorridorWestDoorsClosing runs 0.5 seconds later to
 * play the sound, restore the cursor and show both doors again. When the entry already reads
 * "Loaded", both doors are shown at once.
 */
using UnityEngine;

public class AreaScienceCorridorWestMainScript : MonoBehaviour {

    public void LoadMe()
    {

        GameObject Areas = GameObject.Find("areaContainer");
        GlobalVariables GlobVars = Areas.GetComponent<GlobalVariables>();
        AreaContainerScript AreaScript = Areas.GetComponent<AreaContainerScript>();
        GetObjectScript Objects = Areas.GetComponent<GetObjectScript>();

        GameObject TextOutputSlot = Objects.GetUIObject("lblTextOutput");
        TextUpdateScript TextUp = TextOutputSlot.GetComponent<TextUpdateScript>();
        BooleansScript Booleans = Areas.GetComponent<BooleansScript>();

        GlobVars.PausedRoom = "ScienceCorridorWest";
        // An absent entry is seeded with "Loaded", so a visit with no recorded origin takes the
        // plain branch and the indexed reads below cannot fail on a missing key.
        if (!GlobVars.CameFrom.ContainsKey("ScienceCorridorWest"))
        {
            GlobVars.CameFrom.Add("ScienceCorridorWest", "Loaded");
        }

        if (GlobVars.CameFrom["ScienceCorridorWest"] == "MergerLab")
        {
            Objects.GetObjectRoom("areaScienceCorridorWest", "imgScienceCorridorWestMergerLabDoor").SetActive(false);
        }
        // With "MergerLab" only the Merger lab door image is hidden, and with "NeoPhysicsLab" the
        // Seperator lab door image is hidden. Any other non-"Loaded" value hides neither image but
        // still triggers the closing timer below.
        if (GlobVars.CameFrom["ScienceCorridorWest"] == "NeoPhysicsLab")
        {
            Objects.GetObjectRoom("areaScienceCorridorWest", "imgScienceCorridorWestSeperatorLabDoor").SetActive(false);
        }

        // The entry is reset before the timer fires, so a second LoadMe during the 0.5 second wait
        // takes the "Loaded" branch. Invoke finds the method by its name string, so renaming
        // tmrScienceCorridorWestDoorsClosing breaks the call without a compile error.
        if (GlobVars.CameFrom["ScienceCorridorWest"] != "Loaded")
        {
            UpdateTransitionsScript TransitionsScript = Areas.GetComponent<UpdateTransitionsScript>();
            GlobVars.CameFrom["ScienceCorridorWest"] = "Loaded";

            Invoke("tmrScienceCorridorWestDoorsClosing", 0.5f);
        }
        else if (GlobVars.CameFrom["ScienceCorridorWest"] == "Loaded")
        {
            Objects.GetObjectRoom("areaScienceCorridorWest", "imgScienceCorridorWestMergerLabDoor").SetActive(true);
            Objects.GetObjectRoom("areaScienceCorridorWest", "imgScienceCorridorWestSeperatorLabDoor").SetActive(true);

        }


    }

    /// <summary>
    /// Makes the cursor visible and unlocked again after the lab door scripts hid and locked it
    /// while walking through. It then shows both door images, whichever one LoadMe hid.
    /// </summary>
    public void tmrScienceCorridorWestDoorsClosing()
    {
        GameObject Areas = GameObject.Find("areaContainer");
        GameObject Sounds = GameObject.Find("Common_Sounds");
        GlobalVariables GlobVars = Areas.GetComponent<GlobalVariables>();
        AreaContainerScript AreaScript = Areas.GetComponent<AreaContainerScript>();
        GetObjectScript Objects = Areas.GetComponent<GetObjectScript>();

        GameObject TextOutputSlot = Objects.GetUIObject("lblTextOutput");
        TextUpdateScript TextUp = TextOutputSlot.GetComponent<TextUpdateScript>();
        BooleansScript Booleans = Areas.GetComponent<BooleansScript>();
        DefineAllAudioScript AudioScript = Sounds.GetComponent<DefineAllAudioScript>();

        
        AudioScript.PlaySoundOrVoice("sndGlobal_Interior_door_closed");
        Cursor.lockState = CursorLockMode.None;
        Cursor.visible = true;

        Objects.GetObjectRoom("areaScienceCorridorWest", "imgScienceCorridorWestMergerLabDoor").SetActive(true);
        Objects.GetObjectRoom("areaScienceCorridorWest", "imgScienceCorridorWestSeperatorLabDoor").SetActive(true);

    }
}
