/*
 * Restores the second hibernation room when LoadMe runs. It marks the room as the paused one,
 * hides the right door on arrival from LockerRoom2, and for any arrival other than a plain load it
 * queues tmrHibernation2DoorClosing half a second later. That timer plays the closing sound, frees
 * the cursor and shows the door again, so the CameFrom entry decides which of these steps run.
 */
using UnityEngine;

/// <summary>
/// Sets up the second hibernation room from the CameFrom entry whenever the room is loaded.
/// </summary>
public class AreaHibernation2MainScript : MonoBehaviour {

    public void LoadMe () {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globalVariablesScript = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();

        globalVariablesScript.PausedRoom = "Hibernation2";

        // Change doors pictures
        if(globalVariablesScript.CameFrom.ContainsKey("Hibernation2") == false) {
            // Adding a missing entry as "Loaded" keeps the indexer reads below from throwing
            // KeyNotFoundException, and a first load then plays no closing sound.
            globalVariablesScript.CameFrom.Add("Hibernation2", "Loaded");
        }
        // The right door leads to LockerRoom2; it is hidden so it appears open on arrival and
        // tmrHibernation2DoorClosing shows it again.
        if(globalVariablesScript.CameFrom["Hibernation2"] == "LockerRoom2") {
            GameObject imgHibernation2RightDoor = getObjectScript.GetObjectRoom("areaHibernation2", "imgHibernation2RightDoor");
            imgHibernation2RightDoor.SetActive(false);
        }

        // Doors closing animations and sounds
        if(globalVariablesScript.CameFrom["Hibernation2"] != "Loaded") {
            // Resetting to "Loaded" before queuing the timer means a later LoadMe with no new door
            // arrival does not queue it again.
            globalVariablesScript.CameFrom["Hibernation2"] = "Loaded";

            // Invoke finds the method by its name string, so renaming tmrHibernation2DoorClosing
            // without changing this literal breaks the timer.
            Invoke("tmrHibernation2DoorClosing", 0.5f);
        }
    }

    public void tmrHibernation2DoorClosing () {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject common_sounds = GameObject.Find("Common_Sounds");
        GlobalVariables globalVariablesScript = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
        DefineAllAudioScript defineAllAudioScript = common_sounds.GetComponent<DefineAllAudioScript>();

        // Release the mouse again
        Cursor.lockState = CursorLockMode.None;
        Cursor.visible = true;

        // On an arrival from anywhere but LockerRoom2 the door was never hidden, so this call only
        // plays the sound.
        defineAllAudioScript.PlaySoundOrVoice("sndDoorCloses");
        GameObject imgHibernation2RightDoor = getObjectScript.GetObjectRoom("areaHibernation2", "imgHibernation2RightDoor");
        imgHibernation2RightDoor.SetActive(true);
    }

}
