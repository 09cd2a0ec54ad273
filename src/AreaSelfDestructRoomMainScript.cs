/*
 * Sets up the self-destruct room on entry and, when the story allows, switches to a cutscene video
 * instead. LoadMe first runs the inventory and story checks for the cutscene. If a video starts,
 * the door and arrival handling is skipped, but the console and bunker-wall setup at the end still
 * runs on every path. Otherwise it follows the corridor's arrival pattern: a CameFrom value other
 * than "Loaded" hides the door, resets the entry and schedules tmrSelfDestructDoorsClosing for 0.5
 * seconds later, which plays the sound, restores the cursor and shows the door.
 */
using UnityEngine;

public class AreaSelfDestructRoomMainScript : MonoBehaviour {

    public void LoadMe()
    {

        GameObject Areas = GameObject.Find("areaContainer");
        GlobalVariables GlobVars = Areas.GetComponent<GlobalVariables>();
        AreaContainerScript AreaScript = Areas.GetComponent<AreaContainerScript>();
        GetObjectScript Objects = Areas.GetComponent<GetObjectScript>();

        GameObject TextOutputSlot = Objects.GetUIObject("lblTextOutput");
        TextUpdateScript TextUp = TextOutputSlot.GetComponent<TextUpdateScript>();
        BooleansScript Booleans = Areas.GetComponent<BooleansScript>();

        GlobVars.PausedRoom = "SelfDestructRoom";
        // Showing the door first leaves it visible on the video path, which skips the arrival
        // block below.
        Objects.GetObjectRoom("areaSelfDestructRoom", "imgSelfDestructDoor").SetActive(true);

        bool videoStarted = false;
        // The video needs all three conditions: contained antimatter in the inventory,
        // PeriPossessed or MayaOnTheRun already recorded, and SelfDestructConsoleMelted recorded.
        // Without mirror armor, PeriPossessed is added and movPeriStunned plays. With the armor,
        // MayaOnTheRun is added and movPeriDeflected plays; MovPeriDeflectedScript stops that clip
        // by name and reloads this room.
        if (Booleans.CheckIfItemInInventory("itm_contained_antimatter") == true)
        {
            if (Booleans.CheckStoryElements("PeriPossessed") == true || Booleans.CheckStoryElements("MayaOnTheRun") == true)
            {
                if (Booleans.CheckStoryElements("SelfDestructConsoleMelted") == true)
                {
                    if (Booleans.CheckIfItemInInventory("itm_mirror_armor") == false)
                    {
                        // The main area is switched off and the video area on before PlayVideo;
                        // MovPeriDeflectedScript reverses exactly these two switches when the clip
                        // ends.
                        AreaScript.DeactivateArea("areaMain");
                        AreaScript.ActivateArea("areaVideo");
                        GlobVars.StoryElements.Add("PeriPossessed");
                        AreaScript.PlayVideo("movPeriStunned");
                    }
                    else
                    {
                        AreaScript.DeactivateArea("areaMain");
                        AreaScript.ActivateArea("areaVideo");
                        GlobVars.StoryElements.Add("MayaOnTheRun");
                        AreaScript.PlayVideo("movPeriDeflected");
                    }
                    // Set only inside the console-melted branch. Antimatter plus either story flag
                    // without a melted console falls through to the normal arrival handling.
                    videoStarted = true;
                }
            }
        }

        if (!videoStarted)
        {
            // Seeding "Loaded" for an absent key means a first visit shows the door directly, with
            // no closing sound.
            if (!GlobVars.CameFrom.ContainsKey("SelfDestructRoom"))
            {
                GlobVars.CameFrom.Add("SelfDestructRoom", "Loaded");
            }

            // Unlike the corridor, the door image is hidden here for every non-"Loaded" origin.
            // The entry is reset after the timer is scheduled, but both steps happen in the same
            // call, so that order does not change when the timer fires.
            if (GlobVars.CameFrom["SelfDestructRoom"] != "Loaded")
            {
                UpdateTransitionsScript TransitionsScript = Areas.GetComponent<UpdateTransitionsScript>();
                Objects.GetObjectRoom("areaSelfDestructRoom", "imgSelfDestructDoor").SetActive(false);

                Invoke("tmrSelfDestructDoorsClosing", 0.5f);
                GlobVars.CameFrom["SelfDestructRoom"] = "Loaded";

            }
            else if (GlobVars.CameFrom["SelfDestructRoom"] == "Loaded")
            {
                Objects.GetObjectRoom("areaSelfDestructRoom", "imgSelfDestructDoor").SetActive(true);
            }
        }

        // Runs on both the video and the arrival path, so exactly one of the intact and melted
        // console images is active, matching the SelfDestructConsoleMelted flag.
        if (Booleans.CheckStoryElements("SelfDestructConsoleMelted") == true)
        {
            Objects.GetObjectRoom("areaSelfDestructRoom", "imgSelfDestructConsoleIntact").SetActive(false); //console
            Objects.GetObjectRoom("areaSelfDestructRoom", "imgSelfDestructConsoleMelted").SetActive(true); //console
        }
        else
        {
            Objects.GetObjectRoom("areaSelfDestructRoom", "imgSelfDestructConsoleIntact").SetActive(true); //console
            Objects.GetObjectRoom("areaSelfDestructRoom", "imgSelfDestructConsoleMelted").SetActive(false); //console
        }

        // With KnowsAboutBunker recorded and FoundBunker not recorded, all seven wall objects are
        // shown. Once FoundBunker is recorded, or if KnowsAboutBunker is absent, all seven are
        // hidden. A wall piece added to one list has to be added to the other too.
        if (Booleans.CheckStoryElements("KnowsAboutBunker") == true && Booleans.CheckStoryElements("FoundBunker") == false)
        {
            Debug.Log("Wall must show");
            Objects.GetObjectRoom("areaSelfDestructRoom", "objSelfDestructRoomWall").SetActive(true); //wall
            Objects.GetObjectRoom("areaSelfDestructRoom", "objSelfDestructRoomWall_Copy").SetActive(true); //wall copies
            Objects.GetObjectRoom("areaSelfDestructRoom", "objSelfDestructRoomWall_Copy2").SetActive(true);
            Objects.GetObjectRoom("areaSelfDestructRoom", "objSelfDestructRoomWall_Copy3").SetActive(true);
            Objects.GetObjectRoom("areaSelfDestructRoom", "objSelfDestructRoomWall_Copy4").SetActive(true);
            Objects.GetObjectRoom("areaSelfDestructRoom", "objSelfDestructRoomWall_Copy5").SetActive(true);
            Objects.GetObjectRoom("areaSelfDestructRoom", "objSelfDestructRoomWall_Copy6").SetActive(true);
        }
        else
        {
            Objects.GetObjectRoom("areaSelfDestructRoom", "objSelfDestructRoomWall").SetActive(false); //wall
            Objects.GetObjectRoom("areaSelfDestructRoom", "objSelfDestructRoomWall_Copy").SetActive(false); //wall copies
            Objects.GetObjectRoom("areaSelfDestructRoom", "objSelfDestructRoomWall_Copy2").SetActive(false);
            Objects.GetObjectRoom("areaSelfDestructRoom", "objSelfDestructRoomWall_Copy3").SetActive(false);
            Objects.GetObjectRoom("areaSelfDestructRoom", "objSelfDestructRoomWall_Copy4").SetActive(false);
            Objects.GetObjectRoom("areaSelfDestructRoom", "objSelfDestructRoomWall_Copy5").SetActive(false);
            Objects.GetObjectRoom("areaSelfDestructRoom", "objSelfDestructRoomWall_Copy6").SetActive(false);
        }


    }

    /// <summary>
    /// Fires 0.5 seconds after a fresh arrival. It plays the upper-deck door sound, leaves the
    /// cursor visible and unlocked, and shows the door image that LoadMe hid.
    /// </summary>
    public void tmrSelfDestructDoorsClosing()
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


        AudioScript.PlaySoundOrVoice("sndGlobal_UpperDeck_door_closes");
        Cursor.lockState = CursorLockMode.None;
        Cursor.visible = true;
        Objects.GetObjectRoom("areaSelfDestructRoom", "imgSelfDestructDoor").SetActive(true);

    }
}
