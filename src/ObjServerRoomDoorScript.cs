/*
 * Handles mouse input on the server room door. OnMouseOver shows the hover line for the current
 * action. OnMouseDown answers each action; opening the door starts a timed move to the main
 * console area. The open click hides the door image, locks and hides the cursor, records the
 * arrival in CameFrom and plays the door sound. 0.5 seconds later, tmrServerRoomDoorOpening finds
 * the main console area, runs the transition, activates that area and calls its LoadMe.
 */
using UnityEngine;
using UnityEngine.Video;

public class ObjServerRoomDoorScript : MonoBehaviour {

	public void OnMouseOver() {
		GameObject goAreaContainer = GameObject.Find("areaContainer");
		GlobalVariables globalScript = goAreaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript areaContainerScript = goAreaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript getObjectScript = goAreaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript textOutputScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript boolScript = goAreaContainer.GetComponent<BooleansScript>();
		if (globalScript.Act == "Examine") {
			textOutputScript.ShowTextOutput("Examine the door");
		}
		else if (globalScript.Act == "Use") {
			textOutputScript.ShowTextOutput("Use the door");
		}
		else if (globalScript.Act == "Take") {
			textOutputScript.ShowTextOutput("Take the door");
		}
		else if (globalScript.Act == "OpenClose") {
			textOutputScript.ShowTextOutput("Open the door");
		}
		else if (globalScript.Act == "UseWith") {
			// The Russian hover line goes through ShowTranslation with its own suffix. Languages
			// other than English and Russian show no line.
			if (globalScript.Language == "English") {
				textOutputScript.ShowTextOutput(globalScript.ItemsUsedText + " the door");
			}
			else if (globalScript.Language == "Russian") {
				textOutputScript.ShowTranslation(globalScript.ItemsUsedText + " на дверь");
			}
		}
	}

	public void OnMouseDown() {
		GameObject goAreaContainer = GameObject.Find("areaContainer");
		GameObject goInventory = GameObject.Find("Inventory");
		GameObject goCommonSounds = GameObject.Find("Common_Sounds");
		GlobalVariables globalScript = goAreaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript areaContainerScript = goAreaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript getObjectScript = goAreaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript textOutputScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript boolScript = goAreaContainer.GetComponent<BooleansScript>();
		GenericPhraseScript genericPhraseScript = goAreaContainer.GetComponent<GenericPhraseScript>();
		DefineAllAudioScript allAudioScript = goCommonSounds.GetComponent<DefineAllAudioScript>();

		if (globalScript.Act == "Examine") {
			textOutputScript.ShowTextOutput("Door to the Main Console room");
		}
		else if (globalScript.Act == "Use") {
			// This reuses a dining room voiceover line for the same text.
			textOutputScript.ShowTextOutput("Doors should be opened and not used");
			allAudioScript.PlayVoiceover("vcoInteract__Dining_room_Doors_should_be_opened_and_not_used");
		}
		else if (globalScript.Act == "Take") {
			genericPhraseScript.GenericPhrase();
		}
		else if (globalScript.Act == "OpenClose") {
			// Hiding the door image shows the door open while the timer runs.
			getObjectScript.GetObjectRoom("areaServerRoom", "imgServerRoomDoor").SetActive(false);
			// The cursor stays locked and hidden through the 0.5 second delay, so no other object
			// can be clicked before the area changes.
			Cursor.lockState = CursorLockMode.Locked;
			Cursor.visible = false;
			// Stores where the player came from under the main console's key, for that area's own
			// loading code to read.
			globalScript.CameFrom["MainConsole"] = "ServerRoom";
			allAudioScript.PlaySoundOrVoice("sndGlobal_Interior_door_opened");
			// The sound starts first; the area switch waits 0.5 seconds for the Invoke.
			Invoke("tmrServerRoomDoorOpening", 0.5f);
		}
		else if (globalScript.Act == "UseWith") {
			genericPhraseScript.GenericPhrase();
		}
	}

	/// <summary>
	/// Runs only from the Invoke in OnMouseDown. It does not unlock the cursor itself.
	/// </summary>
	public void tmrServerRoomDoorOpening() {
		GameObject goAreaContainer = GameObject.Find("areaContainer");
		GameObject goInventory = GameObject.Find("Inventory");
		GameObject goMediumArea = new GameObject();
		AreaContainerScript areaContainerScript = goAreaContainer.GetComponent<AreaContainerScript>();
		InventoryVisual inventoryVisual = goInventory.GetComponent<InventoryVisual>();
		
		string strMainConsoleName = "areaMainConsole";
		string strMainConsoleScript = "AreaMainConsoleMainScript";

		// Picks the area by name from MediumAreas. If more than one carries the name, the last one
		// in the list wins.
		foreach (GameObject goArea in areaContainerScript.MediumAreas) {
			if (goArea.name == strMainConsoleName) {
				goMediumArea = goArea;
			}
		}

		GlobalVariables globalScript = goAreaContainer.GetComponent<GlobalVariables>();
		AreaMainConsoleMainScript areaMainConsoleMainScript = goMediumArea.GetComponent<AreaMainConsoleMainScript>();
		// The transition runs first, then the area is activated, then its LoadMe sets up its
		// contents, and finally the action selection is reset.
		areaContainerScript.AreaTransition();
		areaContainerScript.ActivateArea(strMainConsoleName);
		areaMainConsoleMainScript.LoadMe();
		inventoryVisual.ActionsReset();
	}
}
