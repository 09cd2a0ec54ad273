/*
 * Handles the Server Room door seen from the main console room, in the same pattern as the Main
 * Hall door. It shows a verb hint on hover and a reply on click. For OpenClose it makes a delayed
 * switch to the Server Room, with CameFrom["ServerRoom"] set to "MainConsole" for that room's
 * LoadMe. Every verb except OpenClose has its own spoken line here, not the generic phrase.
 */
using UnityEngine;
using UnityEngine.Video;
using UnityEngine.Events;
using UnityEngine.UI;

public class ObjMainConsoleServerRoomDoorScript : MonoBehaviour {

	public ObjMainConsoleServerRoomDoorScript () {}

	// Functions for distinguishing between verbs when necessary

	// ON MOUSE OVER

	public void OnMouseOver () {

		GameObject areaContainer = GameObject.Find ("areaContainer");
		GlobalVariables GlobalVariables = areaContainer.GetComponent <GlobalVariables> ();
		AreaContainerScript AreaContainerScript = areaContainer.GetComponent <AreaContainerScript> ();
		GetObjectScript GetObjectScript = areaContainer.GetComponent <GetObjectScript> ();
		TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject ("lblTextOutput").GetComponent <TextUpdateScript> ();
		BooleansScript BooleansScript = areaContainer.GetComponent <BooleansScript> ();
		
		// The hint follows the selected verb; for an Act value outside these five, this method
		// shows no text.
		if (GlobalVariables.Act == "Examine") {
			TextUpdateScript.ShowTextOutput ("Examine the door to Server Room");
		} else if (GlobalVariables.Act == "Use") {
			TextUpdateScript.ShowTextOutput ("Use the door to Server Room");
		} else if (GlobalVariables.Act == "Take") {
			TextUpdateScript.ShowTextOutput ("Take the door to Server Room");
		} else if (GlobalVariables.Act == "OpenClose") {
			TextUpdateScript.ShowTextOutput ("Open the door to Server Room");
		} else if (GlobalVariables.Act == "UseWith") {
			if (GlobalVariables.Language == "English") {
				TextUpdateScript.ShowTextOutput (GlobalVariables.ItemsUsedText + " the door to Server Room");
			} else if (GlobalVariables.Language == "Russian") {
				// Russian goes through ShowTranslation with no space between ItemsUsedText and the
				// appended text, unlike the English line.
				TextUpdateScript.ShowTranslation (GlobalVariables.ItemsUsedText + "на дверь в Серверную");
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
		InventoryVisual InventoryVisual = Inventory.GetComponent <InventoryVisual> ();
		InventoryActions InventoryActions = Inventory.GetComponent <InventoryActions> ();
		
		if (GlobalVariables.Act == "Examine") {
			TextUpdateScript.ShowTextOutput ("Behind this door is Server Room");
			DefineAllAudioScript.PlayVoiceover ("vcoInteract__Main_console_Behind_this_door_is_Server_Room");
		} else if (GlobalVariables.Act == "Use") {
			TextUpdateScript.ShowTextOutput ("I better open it");
			DefineAllAudioScript.PlayVoiceover ("vcoInteract__Main_console_I_better_open_it");
		} else if (GlobalVariables.Act == "Take") {
			TextUpdateScript.ShowTextOutput ("Take the door? Or the whole room?");
			DefineAllAudioScript.PlayVoiceover ("vcoInteract__Main_console_Take_the_door_Or_the_whole_room");
		} else if (GlobalVariables.Act == "OpenClose") {

			// Hiding the door image shows the doorway open while the door sound plays and the
			// cursor stays locked for the 0.5 seconds before the transition.
			GetObjectScript.GetObjectRoom ("areaMainConsole", "imgMainConsoleServerRoomDoor").SetActive (false);
			
			Cursor.lockState = CursorLockMode.Locked;
			Cursor.visible = false;
			
			// Set before the Invoke so that AreaServerRoomMainScript.LoadMe, called from the
			// timer, sees how the player arrived.
			GlobalVariables.CameFrom ["ServerRoom"] = "MainConsole";
			
			DefineAllAudioScript.PlaySoundOrVoice ("sndGlobal_Interior_door_opened");
			
			Invoke ("tmrMainConsoleServerRoomDoorOpening", 0.5f);
		} else if (GlobalVariables.Act == "UseWith") {
			// GetUsedItem is called before the refusal is shown; the door itself does not change.
			InventoryActions.GetUsedItem();

			TextUpdateScript.ShowTextOutput ("Why do anything with the door at all?");
			DefineAllAudioScript.PlayVoiceover ("vcoInteract__Main_console_Why_do_anything_with_the_door_at_all");
		}
	}
	
	public void tmrMainConsoleServerRoomDoorOpening () {

		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject Inventory = GameObject.Find ("Inventory");
		GameObject Common_Sounds = GameObject.Find ("Common_Sounds");

		GameObject tmpMediumArea = new GameObject ();
		
		AreaContainerScript AreaContainerScript = areaContainer.GetComponent <AreaContainerScript> ();
		InventoryVisual InventoryVisual = Inventory.GetComponent <InventoryVisual> ();

		string textName = "areaServerRoom";
		string tmpScriptName = "AreaServerRoomMainScript";
		
		// Last match wins; if no medium area is named areaServerRoom, the placeholder GameObject
		// has no AreaServerRoomMainScript and the LoadMe call fails.
		foreach (GameObject gm in AreaContainerScript.MediumAreas) {
			if (gm.name == textName) {
				tmpMediumArea = gm;
			}
		}
		
		GlobalVariables GlobalVariables = areaContainer.GetComponent <GlobalVariables> ();
		AreaServerRoomMainScript AreaServerRoomMainScript = tmpMediumArea.GetComponent <AreaServerRoomMainScript> ();

		// The order is AreaTransition, then activating areaServerRoom, then its LoadMe, with
		// ActionsReset last.
		AreaContainerScript.AreaTransition();
		AreaContainerScript.ActivateArea (textName);		
		AreaServerRoomMainScript.LoadMe ();

		InventoryVisual.ActionsReset ();
	}
}
