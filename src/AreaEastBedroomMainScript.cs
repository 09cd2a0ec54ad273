using UnityEngine;

/// <summary>
/// Restores the east bedroom when the area loads: which items are still visible and the state of
/// the door.
/// </summary>
public class AreaEastBedroomMainScript : MonoBehaviour {
	public void LoadMe() {
		var areaContainer = GameObject.Find ("areaContainer");
		var globs = areaContainer.GetComponent<GlobalVariables> ();
		var actCont = areaContainer.GetComponent<AreaContainerScript> ();
		var objG = areaContainer.GetComponent<GetObjectScript> ();
		var textOutput = objG.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		var booleansScript = areaContainer.GetComponent<BooleansScript> ();

		// This records the current room as the paused room.
		globs.PausedRoom = "EastBedroom";

		// When arriving from CrewQuarters, the door image is hidden now and shown again by the
		// delayed closing timer.
		if (globs.CameFrom.ContainsKey ("EastBedroom") && globs.CameFrom ["EastBedroom"] == "CrewQuarters") {
			objG.GetObjectRoom ("areaEastBedroom", "imgEastBedroomDoor").SetActive (false);
		}

		// Each item is shown or hidden from its Took flag, so reloading the room never brings back
		// an item that was already taken.
		if (booleansScript.CheckStoryElements ("TookApple") == true) {
			objG.GetObjectRoom ("areaEastBedroom", "imgEastBedroomApple").SetActive (false);
			objG.GetObjectRoom ("areaEastBedroom", "objEastBedroomApple").SetActive (false);
		} else {
			objG.GetObjectRoom ("areaEastBedroom", "imgEastBedroomApple").SetActive (true);
			objG.GetObjectRoom ("areaEastBedroom", "objEastBedroomApple").SetActive (true);
		}
		if (booleansScript.CheckStoryElements ("TookBookHobbit") == true) {
			objG.GetObjectRoom ("areaEastBedroom", "imgEastBedroomBookHobbit").SetActive (false);
			objG.GetObjectRoom ("areaEastBedroom", "objEastBedroomBookHobbit").SetActive (false);
		} else {
			objG.GetObjectRoom ("areaEastBedroom", "imgEastBedroomBookHobbit").SetActive (true);
			objG.GetObjectRoom ("areaEastBedroom", "objEastBedroomBookHobbit").SetActive (true);
		}
		if (booleansScript.CheckStoryElements ("TookNote") == true) {
			objG.GetObjectRoom ("areaEastBedroom", "imgEastBedroomPaper").SetActive (false);
			objG.GetObjectRoom ("areaEastBedroom", "objEastBedroomPaper").SetActive (false);
		} else {
			objG.GetObjectRoom ("areaEastBedroom", "imgEastBedroomPaper").SetActive (true);
			objG.GetObjectRoom ("areaEastBedroom", "objEastBedroomPaper").SetActive (true);
		}	
		if (booleansScript.CheckStoryElements ("TookToothbrush") == true) {
			objG.GetObjectRoom ("areaEastBedroom", "imgEastBedroomToothbrush").SetActive (false);
			objG.GetObjectRoom ("areaEastBedroom", "objEastBedroomToothbrush").SetActive (false);
		} else {
			objG.GetObjectRoom ("areaEastBedroom", "imgEastBedroomToothbrush").SetActive (true);
			objG.GetObjectRoom ("areaEastBedroom", "objEastBedroomToothbrush").SetActive (true);
		}	
		if (booleansScript.CheckStoryElements ("TookWalkieTalkie") == true) {
			objG.GetObjectRoom ("areaEastBedroom", "imgEastBedroomWalkieTalkie").SetActive (false);
			objG.GetObjectRoom ("areaEastBedroom", "objEastBedroomWalkieTalkie").SetActive (false);
		} else {
			objG.GetObjectRoom ("areaEastBedroom", "imgEastBedroomWalkieTalkie").SetActive (true);
			objG.GetObjectRoom ("areaEastBedroom", "objEastBedroomWalkieTalkie").SetActive (true);
		}			

		// On first entry the room is marked Loaded, so the timed door close below is skipped and
		// the door is just shown.
		if (globs.CameFrom.ContainsKey ("EastBedroom") == false) {
			globs.CameFrom.Add ("EastBedroom", "Loaded");
		}

		// Any other value means the player arrived through a door. It is reset to Loaded before
		// the timer starts, so a later reload does not replay the closing.
		if (globs.CameFrom ["EastBedroom"] != "Loaded") {
			var Transitions = areaContainer.GetComponent<UpdateTransitionsScript> ();
			globs.CameFrom ["EastBedroom"] = "Loaded";
			Invoke ("tmrEastBedroomDoorsClosing", 0.5f);

		} else {
			objG.GetObjectRoom ("areaEastBedroom", "imgEastBedroomDoor").SetActive (true);
		}

	}
	/// <summary>
	/// Runs half a second after entering through the door. It plays the closing sound, frees the
	/// cursor and shows the closed door.
	/// </summary>
	public void tmrEastBedroomDoorsClosing() {
		var areaContainer = GameObject.Find ("areaContainer");
		var commSounds = GameObject.Find ("Common_Sounds");
		var globs = areaContainer.GetComponent<GlobalVariables> ();
		var actCont = areaContainer.GetComponent<AreaContainerScript> ();
		var objG = areaContainer.GetComponent<GetObjectScript> ();
		var textOutput = objG.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		var booleansScript = areaContainer.GetComponent<BooleansScript> ();
		var soundDefs = commSounds.GetComponent<DefineAllAudioScript> ();
		soundDefs.PlaySoundOrVoice ("sndDoorCloses");			

		Cursor.lockState = CursorLockMode.None;
		Cursor.visible = true;
		objG.GetObjectRoom ("areaEastBedroom", "imgEastBedroomDoor").SetActive (true);
	}
}
