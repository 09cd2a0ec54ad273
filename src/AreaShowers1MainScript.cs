/*
 * Prepares the first showers room each time it is entered. LoadMe records the room for the pause
 * inventory and sets which soap, towel and drying-machine images are visible from inventory items
 * and story flags. The Showers1 entry in CameFrom links the two methods: any value other than
 * Loaded shows the open door. tmrLockerRoom1DoorClosing then runs half a second later through
 * Invoke, closes the door, frees the cursor and writes Loaded back, so the next load skips the
 * door animation.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Video;

public class AreaShowers1MainScript : MonoBehaviour {

	// Unity methods

	public void LoadMe() {

		GameObject areaContainer = GameObject.Find("areaContainer");
		GlobalVariables globals = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();

		// saving to inventory room
		globals.PausedRoom = "Showers1";
		
		// soap
		if ( ! booleansScript.CheckIfItemInInventory("itm_soap") ) {
			getObjectScript.GetObjectRoom("areaShowers1", "objShowersSoap").SetActive(true);
		} else {
			getObjectScript.GetObjectRoom("areaShowers1", "objShowersSoap").SetActive(false);
		}
		// towel
		if ( booleansScript.CheckIfItemInInventory("itm_towel") || booleansScript.CheckIfItemInInventory("itm_blood") || booleansScript.CheckIfItemInInventory("itm_glass") || booleansScript.CheckIfItemInInventory("itm_wet_towel") ) {
			getObjectScript.GetObjectRoom("areaShowers1", "objShowersTowels").SetActive(false);
			getObjectScript.GetObjectRoom("areaShowers1", "objShowersTowel").SetActive(true);
		} else {
			getObjectScript.GetObjectRoom("areaShowers1", "objShowersTowels").SetActive(true);
			getObjectScript.GetObjectRoom("areaShowers1", "objShowersTowel").SetActive(false);
		}
		// repaired machine
		if ( ! booleansScript.CheckStoryElements("TookRepairDisc") ) {
			getObjectScript.GetObjectRoom("areaShowers1", "imgShowersOpenMachine").SetActive(false);
		} else {
			getObjectScript.GetObjectRoom("areaShowers1", "imgShowersOpenMachine").SetActive(true);
		}

		// A missing key is seeded with Loaded, so a first visit with no recorded origin shows the
		// door already closed and schedules nothing.
		if ( ! globals.CameFrom.ContainsKey("Showers1") ) {
			globals.CameFrom.Add("Showers1", "Loaded");
		}
		// door transition
		if ( globals.CameFrom["Showers1"] != "Loaded" ) {
			UpdateTransitionsScript updateTransitionsScript = areaContainer.GetComponent<UpdateTransitionsScript>();
			getObjectScript.GetObjectRoom("areaShowers1", "imgShowersOpenDoor").SetActive(true);
			// Invoke finds the method by this string, so it must match the name of
			// tmrLockerRoom1DoorClosing exactly.
			Invoke("tmrLockerRoom1DoorClosing", 0.5f);
		} else if ( globals.CameFrom["Showers1"] == "Loaded" ) {
			getObjectScript.GetObjectRoom("areaShowers1", "imgShowersOpenDoor").SetActive(false);
		}
	}
	public void tmrLockerRoom1DoorClosing() {
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject commonSounds = GameObject.Find("Common_Sounds");
		GlobalVariables globals = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
		DefineAllAudioScript DefineAllAudioScript = commonSounds.GetComponent<DefineAllAudioScript>();

		Cursor.lockState = CursorLockMode.None;
		Cursor.visible = true;
		getObjectScript.GetObjectRoom("areaShowers1", "imgShowersOpenDoor").SetActive(false);
		DefineAllAudioScript.PlaySoundOrVoice("sndDoorCloses");
		// Writing Loaded back is what keeps a later LoadMe, reached without a new door entry, from
		// showing the open door again.
		globals.CameFrom["Showers1"] = "Loaded";
	}
}
