/*
 * Sets up the server room each time it is shown and animates its door closing behind the player.
 * LoadMe reads shared state on the areaContainer object. The CameFrom dictionary, keyed by room
 * name, records how the player arrived, and story flags from BooleansScript decide which props
 * appear. When the player has just come in from another room, LoadMe marks the room as "Loaded"
 * and schedules tmrServerRoomDoorsClosing 0.5 seconds later. That method plays the door sound,
 * unlocks the cursor and shows the closed door.
 */
using UnityEngine;
using UnityEngine.Video;

public class AreaServerRoomMainScript : MonoBehaviour
{
    public void LoadMe()
    {
        GameObject goAreaContainer = GameObject.Find("areaContainer");
        GlobalVariables globalScript = goAreaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = goAreaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjectScript = goAreaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textOutputScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript boolScript = goAreaContainer.GetComponent<BooleansScript>();

        // Records this room as the one to come back to under the PausedRoom key.
        globalScript.PausedRoom = "ServerRoom";

        // On a first visit there is no entry yet, so it is seeded with "Loaded". The check further
        // down then shows the door at once, with no closing sound.
        if (!globalScript.CameFrom.ContainsKey("ServerRoom"))
        {
            globalScript.CameFrom.Add("ServerRoom", "Loaded");
        }

        // Arriving from the main console leaves the door image hidden, so the player sees the door
        // open until the closing timer shows it again.
        if (globalScript.CameFrom["ServerRoom"] == "MainConsole")
        {
            getObjectScript.GetObjectRoom("areaServerRoom", "imgServerRoomDoor").SetActive(false);
        }
		
		// The core image is shown only when ServersFixed is set and TookQuantronicCoreAgain is
		// not.
		if (boolScript.CheckStoryElements("ServersFixed") == false || boolScript.CheckStoryElements("TookQuantronicCoreAgain") == true)
		{
			getObjectScript.GetObjectRoom("areaServerRoom", "imgServerRoomCore").SetActive(false);
		}
		else
		{
			getObjectScript.GetObjectRoom("areaServerRoom", "imgServerRoomCore").SetActive(true);
		}

		// The body image and its clickable object stay visible until DeadMastNakaliMoved is set.
		if (boolScript.CheckStoryElements("DeadMastNakaliMoved") == false)
		{
			getObjectScript.GetObjectRoom("areaServerRoom", "imgServerRoomDead").SetActive(true);
			getObjectScript.GetObjectRoom("areaServerRoom", "objServerRoomDead").SetActive(true);
		}
		else
		{
			getObjectScript.GetObjectRoom("areaServerRoom", "imgServerRoomDead").SetActive(false);
			getObjectScript.GetObjectRoom("areaServerRoom", "objServerRoomDead").SetActive(false);
		}
		
		// Example: with "MainConsole" stored, the value is reset to "Loaded" here, so a later
		// LoadMe with no new arrival skips the animation. The door image then appears 0.5 seconds
		// later through the timer.
		if (globalScript.CameFrom["ServerRoom"] != "Loaded")
        {
            UpdateTransitionsScript updateTransitionsScript = goAreaContainer.GetComponent<UpdateTransitionsScript>();
            globalScript.CameFrom["ServerRoom"] = "Loaded";
            Invoke("tmrServerRoomDoorsClosing", 0.5f);
        }
        else if (globalScript.CameFrom["ServerRoom"] == "Loaded")
        {
			getObjectScript.GetObjectRoom("areaServerRoom", "imgServerRoomDoor").SetActive(true);
        }
	}

    public void tmrServerRoomDoorsClosing()
    {
        GameObject goAreaContainer = GameObject.Find("areaContainer");
        GameObject goCommonSounds = GameObject.Find("Common_Sounds");
        GlobalVariables globalScript = goAreaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = goAreaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjectScript = goAreaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textOutputScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript boolScript = goAreaContainer.GetComponent<BooleansScript>();
        DefineAllAudioScript allAudioScript = goCommonSounds.GetComponent<DefineAllAudioScript>();

        // Runs from the Invoke in LoadMe, so it only fires on entry from another room.
        allAudioScript.PlaySoundOrVoice("sndGlobal_Interior_door_closed");
        // Unlocks and shows the cursor again so the player can click in the room.
        Cursor.lockState = CursorLockMode.None;
        Cursor.visible = true;
		getObjectScript.GetObjectRoom("areaServerRoom", "imgServerRoomDoor").SetActive(true);
    }
}
