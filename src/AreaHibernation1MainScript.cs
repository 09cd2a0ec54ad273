/*
 * Sets up the Hibernation1 room each time LoadMe runs. It records the room as paused, hides the
 * door image that matches the room the player arrived from, and shows the pod and console images
 * that match the story flags in BooleansScript. The GlobalVariables.CameFrom dictionary is keyed
 * by room name and holds the arrival room, with "Loaded" meaning no door animation is pending.
 * When an arrival is pending, LoadMe resets the entry to "Loaded" and schedules
 * tmrHibernation1DoorClosing half a second later. That method shows every door image again with
 * the closing sound and frees the cursor.
 */
using UnityEngine;

public class AreaHibernation1MainScript : MonoBehaviour {

    public void LoadMe () {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globalVariablesScript = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
        DefineAllAudioScript defineAllAudioScript = areaContainer.GetComponent<DefineAllAudioScript>();
        // Event

        globalVariablesScript.PausedRoom = "Hibernation1";

        // Change doors pictures
        if(globalVariablesScript.CameFrom.ContainsKey("Hibernation1") == false) {
            // On the first visit the key is absent. Seeding it with "Loaded" means no door is
            // hidden and no closing is scheduled, and the indexer reads below cannot throw
            // KeyNotFoundException.
            globalVariablesScript.CameFrom.Add("Hibernation1", "Loaded");
        }
        // Each arrival room maps to one door image: LockerRoom1 hides the right door, Showers1 the
        // left and CrewQuarters the middle. That door looks open until tmrHibernation1DoorClosing
        // reactivates it. Any other value, including "Loaded", hides none.
        if(globalVariablesScript.CameFrom["Hibernation1"] == "LockerRoom1") {
            GameObject imgHibernation1RightDoor = getObjectScript.GetObjectRoom("areaHibernation1", "imgHibernation1RightDoor");
            imgHibernation1RightDoor.SetActive(false);
        }
        if(globalVariablesScript.CameFrom["Hibernation1"] == "Showers1") {
            GameObject imgHibernation1LeftDoor = getObjectScript.GetObjectRoom("areaHibernation1", "imgHibernation1LeftDoor");
            imgHibernation1LeftDoor.SetActive(false);
        }
        if(globalVariablesScript.CameFrom["Hibernation1"] == "CrewQuarters") {
            GameObject imgHibernation1MiddleDoor = getObjectScript.GetObjectRoom("areaHibernation1", "imgHibernation1MiddleDoor");
            imgHibernation1MiddleDoor.SetActive(false);
        }

        // Change pods pictures
        if(booleansScript.CheckStoryElements("Hibernation1Pod1Open") == true) {
            GameObject imgHibernation1Pod1OpenUsed = getObjectScript.GetObjectRoom("areaHibernation1", "imgHibernation1Pod1Open");
            imgHibernation1Pod1OpenUsed.SetActive(true);
            GameObject imgHibernation1Pod1ClosedUsed = getObjectScript.GetObjectRoom("areaHibernation1", "imgHibernation1Pod1Closed");
            imgHibernation1Pod1ClosedUsed.SetActive(false);
        }
        else {
            GameObject imgHibernation1Pod1OpenUsed = getObjectScript.GetObjectRoom("areaHibernation1", "imgHibernation1Pod1Open");
            imgHibernation1Pod1OpenUsed.SetActive(false);
            GameObject imgHibernation1Pod1ClosedUsed = getObjectScript.GetObjectRoom("areaHibernation1", "imgHibernation1Pod1Closed");
            imgHibernation1Pod1ClosedUsed.SetActive(true);
        }
        // Pod 2 has three images. While Hibernation1Pod2Open is absent, only the closed image
        // shows. Once the flag exists, the closed image is hidden and DeadMaxSmithMoved picks Open
        // (flag absent) or Empty (flag present).
        if(booleansScript.CheckStoryElements("Hibernation1Pod2Open") == true) {
            GameObject imgHibernation1Pod2ClosedUsed = getObjectScript.GetObjectRoom("areaHibernation1", "imgHibernation1Pod2Closed");
            imgHibernation1Pod2ClosedUsed.SetActive(false);

            // Normal or exposed pod
            if(booleansScript.CheckStoryElements("DeadMaxSmithMoved") == false) {
                GameObject imgHibernation1Pod2EmptyUsed = getObjectScript.GetObjectRoom("areaHibernation1", "imgHibernation1Pod2Empty");
                imgHibernation1Pod2EmptyUsed.SetActive(false);
                GameObject imgHibernation1Pod2OpenUsed = getObjectScript.GetObjectRoom("areaHibernation1", "imgHibernation1Pod2Open");
                imgHibernation1Pod2OpenUsed.SetActive(true);
            }
            else {
                GameObject imgHibernation1Pod2EmptyUsed = getObjectScript.GetObjectRoom("areaHibernation1", "imgHibernation1Pod2Empty");
                imgHibernation1Pod2EmptyUsed.SetActive(true);
                GameObject imgHibernation1Pod2OpenUsed = getObjectScript.GetObjectRoom("areaHibernation1", "imgHibernation1Pod2Open");
                imgHibernation1Pod2OpenUsed.SetActive(false);
            }
        }
        else {
            GameObject imgHibernation1Pod2ClosedUsed = getObjectScript.GetObjectRoom("areaHibernation1", "imgHibernation1Pod2Closed");
            imgHibernation1Pod2ClosedUsed.SetActive(true);
            GameObject imgHibernation1Pod2EmptyUsed = getObjectScript.GetObjectRoom("areaHibernation1", "imgHibernation1Pod2Empty");
            imgHibernation1Pod2EmptyUsed.SetActive(false);
            GameObject imgHibernation1Pod2OpenUsed = getObjectScript.GetObjectRoom("areaHibernation1", "imgHibernation1Pod2Open");
            imgHibernation1Pod2OpenUsed.SetActive(false);
        }
        if(booleansScript.CheckStoryElements("Hibernation1Pod4Open") == true) {
            GameObject imgHibernation1Pod4OpenUsed = getObjectScript.GetObjectRoom("areaHibernation1", "imgHibernation1Pod4Open");
            imgHibernation1Pod4OpenUsed.SetActive(true);
            GameObject imgHibernation1Pod4ClosedUsed = getObjectScript.GetObjectRoom("areaHibernation1", "imgHibernation1Pod4Closed");
            imgHibernation1Pod4ClosedUsed.SetActive(false);
        }
        else {
            GameObject imgHibernation1Pod4OpenUsed = getObjectScript.GetObjectRoom("areaHibernation1", "imgHibernation1Pod4Open");
            imgHibernation1Pod4OpenUsed.SetActive(false);
            GameObject imgHibernation1Pod4ClosedUsed = getObjectScript.GetObjectRoom("areaHibernation1", "imgHibernation1Pod4Closed");
            imgHibernation1Pod4ClosedUsed.SetActive(true);
        }

        // Change console pictures
        if(booleansScript.CheckStoryElements("hybernation_console_on") == false) {
            GameObject imgHibernation1ConsoleOffUsed = getObjectScript.GetObjectRoom("areaHibernation1", "imgHibernation1ConsoleOff");
            imgHibernation1ConsoleOffUsed.SetActive(true);
            GameObject imgHibernation1ConsoleOnUsed = getObjectScript.GetObjectRoom("areaHibernation1", "imgHibernation1ConsoleOn");
            imgHibernation1ConsoleOnUsed.SetActive(false);
        }
        else {
            GameObject imgHibernation1ConsoleOffUsed = getObjectScript.GetObjectRoom("areaHibernation1", "imgHibernation1ConsoleOff");
            imgHibernation1ConsoleOffUsed.SetActive(false);
            GameObject imgHibernation1ConsoleOnUsed = getObjectScript.GetObjectRoom("areaHibernation1", "imgHibernation1ConsoleOn");
            imgHibernation1ConsoleOnUsed.SetActive(true);
        }

        // Doors closing animations and sounds
        if(globalVariablesScript.CameFrom["Hibernation1"] != "Loaded") {
            UpdateTransitionsScript updateTransitionsScript = areaContainer.GetComponent<UpdateTransitionsScript>();
            globalVariablesScript.CameFrom["Hibernation1"] = "Loaded";

            // Invoke finds the method by its name string, so renaming tmrHibernation1DoorClosing
            // without changing this string would silently stop the doors from closing.
            Invoke("tmrHibernation1DoorClosing", 0.5f);
        }
    }

    /// <summary>
    /// Runs 0.5 seconds after an arrival. It unlocks and shows the cursor, which a door script such
    /// as ObjHibernation1LeftDoorScript locks and hides during a room change. It plays
    /// sndDoorCloses and reactivates all three door images, whichever one was hidden.
    /// </summary>
    public void tmrHibernation1DoorClosing () {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject common_sounds = GameObject.Find("Common_Sounds");
        GlobalVariables globalVariablesScript = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
        // Unlike LoadMe, this takes the audio component from Common_Sounds, the object the other
        // scripts here use for playback.
        DefineAllAudioScript defineAllAudioScript = common_sounds.GetComponent<DefineAllAudioScript>();

        // Release the mouse again
        Cursor.lockState = CursorLockMode.None;
        Cursor.visible = true;

        defineAllAudioScript.PlaySoundOrVoice("sndDoorCloses");
        GameObject imgHibernation1RightDoor = getObjectScript.GetObjectRoom("areaHibernation1", "imgHibernation1RightDoor");
        imgHibernation1RightDoor.SetActive(true);
        GameObject imgHibernation1LeftDoor = getObjectScript.GetObjectRoom("areaHibernation1", "imgHibernation1LeftDoor");
        imgHibernation1LeftDoor.SetActive(true);
        GameObject imgHibernation1MiddleDoor = getObjectScript.GetObjectRoom("areaHibernation1", "imgHibernation1MiddleDoor");
        imgHibernation1MiddleDoor.SetActive(true);
    }

}
