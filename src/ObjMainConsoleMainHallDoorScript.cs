/*
 * Handles the Main Hall door seen from the main console room. OnMouseOver shows a hint for the
 * selected verb while the pointer is on the door, and OnMouseDown answers the click. For OpenClose
 * it hides the door image, locks the cursor and records "MainConsole" in CameFrom["MainHall"].
 * Half a second later it switches to the Main Hall and calls its LoadMe, which reads that value to
 * choose which door image to hide and which closing timer to run.
 */
using UnityEngine;
using UnityEngine.Video;
using UnityEngine.Events;
using UnityEngine.UI;

public class ObjMainConsoleMainHallDoorScript : MonoBehaviour {

	public ObjMainConsoleMainHallDoorScript () {}

	// Functions for distinguishing between verbs when necessary

	// ON MOUSE OVER

	public void OnMouseOver () {

		GameObject areaContainer = GameObject.Find ("areaContainer");
		GlobalVariables GlobalVariables = areaContainer.GetComponent <GlobalVariables> ();
		AreaContainerScript AreaContainerScript = areaContainer.GetComponent <AreaContainerScript> ();
		GetObjectScript GetObjectScript = areaContainer.GetComponent <GetObjectScript> ();
		TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject ("lblTextOutput").GetComponent <TextUpdateScript> ();
		BooleansScript BooleansScript = areaContainer.GetComponent <BooleansScript> ();

		// Act holds the selected verb; a value other than the five compared here shows nothing.
		if (GlobalVariables.Act == "Examine") {
			TextUpdateScript.ShowTextOutput ("Examine the door to Main Hall");
		} else if (GlobalVariables.Act == "Use") {
			TextUpdateScript.ShowTextOutput ("Use the door to Main Hall");
		} else if (GlobalVariables.Act == "Take") {
			TextUpdateScript.ShowTextOutput ("Take the door to Main Hall");
		} else if (GlobalVariables.Act == "OpenClose") {
			TextUpdateScript.ShowTextOutput ("Open the door to Main Hall");
		} else if (GlobalVariables.Act == "UseWith") {
			if (GlobalVariables.Language == "English") {
				TextUpdateScript.ShowTextOutput (GlobalVariables.ItemsUsedText + " the door to Main Hall");
			} else if (GlobalVariables.Language == "Russian") {
				TextUpdateScript.ShowTranslation (GlobalVariables.ItemsUsedText + "на дверь в Главный Зал");
			}
		}
	}


	// ON MOUSE DOWN

	public void OnMouseDown () {

		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject Inventory = GameObject.Find ("Inventory");
		GameObject Common_Sounds = GameObject.Find ("Common_Sounds");
		GlobalVariables GlobalVariables = areaContainer.GetComponent <GlobalVariables> ();
		AreaContainerScript AreaContainerScript = areaContainer.GetComponent <AreaContainerScript> ();
		GetObjectScript GetObjectScript = areaContainer.GetComponent <GetObjectScript> ();
		TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject ("lblTextOutput").GetComponent <TextUpdateScript> ();
		BooleansScript BooleansScript = areaContainer.GetComponent <BooleansScript> ();
		GenericPhraseScript GenericPhraseScript = areaContainer.GetComponent <GenericPhraseScript> ();
		DefineAllAudioScript DefineAllAudioScript = Common_Sounds.GetComponent <DefineAllAudioScript> ();
		
		if (GlobalVariables.Act == "Examine") {
			TextUpdateScript.ShowTextOutput ("It leads back to Main Hall");
			DefineAllAudioScript.PlayVoiceover ("vcoInteract__Main_console_It_leads_back_to_Main_Hall");
		} else if (GlobalVariables.Act == "Use") {
			TextUpdateScript.ShowTextOutput ("This is to be opened, not used");
			DefineAllAudioScript.PlayVoiceover ("vcoInteract__Main_console_This_is_to_be_opened_not_used");
		} else if (GlobalVariables.Act == "Take") {
			// Take and UseWith both fall back to GenericPhraseScript's shared reply.
			GenericPhraseScript.GenericPhrase ();
		} else if (GlobalVariables.Act == "OpenClose") {

			GetObjectScript.GetObjectRoom ("areaMainConsole", "imgMainConsoleMainHallDoor").SetActive (false);

			Cursor.lockState = CursorLockMode.Locked;
			Cursor.visible = false;

			// Set before the Invoke: LoadMe reads it to hide imgMainHallMainConsoleDoor and then
			// runs tmrMainHallDoorsClosing, which shows that image again.
			GlobalVariables.CameFrom ["MainHall"] = "MainConsole";

			DefineAllAudioScript.PlaySoundOrVoice ("sndGlobal_Interior_door_opened");

			// The room change happens 0.5 seconds after the click, with the cursor locked and
			// hidden in between; the string must match tmrMainConsoleMainHallDoorOpening exactly.
			Invoke ("tmrMainConsoleMainHallDoorOpening", 0.5f);
		} else if (GlobalVariables.Act == "UseWith") {
			GenericPhraseScript.GenericPhrase ();
		}
	}

	public void tmrMainConsoleMainHallDoorOpening () {

		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject Inventory = GameObject.Find ("Inventory");
		GameObject Common_Sounds = GameObject.Find ("Common_Sounds");

		GameObject tmpMediumArea = new GameObject ();
		
		AreaContainerScript AreaContainerScript = areaContainer.GetComponent <AreaContainerScript> ();
		InventoryVisual InventoryVisual = Inventory.GetComponent <InventoryVisual> ();

		string textName = "areaMainHall";
		string tmpScriptName = "AreaMainHallMainScript";
		
		// The last medium area named areaMainHall is kept; with no match, the placeholder has no
		// AreaMainHallMainScript and the LoadMe call fails.
		foreach (GameObject gm in AreaContainerScript.MediumAreas) {
			if (gm.name == textName) {
				tmpMediumArea = gm;
			}
		}
		
		GlobalVariables GlobalVariables = areaContainer.GetComponent <GlobalVariables> ();
		AreaMainHallMainScript AreaMainHallMainScript = tmpMediumArea.GetComponent <AreaMainHallMainScript> ();

		// AreaTransition runs first, then the hall is activated, then LoadMe sets up its images;
		// ActionsReset comes last, once the room has changed.
		AreaContainerScript.AreaTransition();
		AreaContainerScript.ActivateArea (textName);		
		AreaMainHallMainScript.LoadMe ();

		InventoryVisual.ActionsReset ();
	}
}
