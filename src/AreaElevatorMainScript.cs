/*
 * Shows the elevator picture for the deck the player came from. After half a second it swaps that
 * picture for the closed door and plays the door-closing sound, and after another half second it
 * unlocks and shows the cursor. The three methods are chained by name through Invoke, so LoadMe
 * must run first. Each step looks up areaContainer and its components again instead of keeping
 * fields. The shared state it reads and writes is in GlobalVariables.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Networking;
using UnityEngine.Video;

public class AreaElevatorMainScript : MonoBehaviour
{
	public void LoadMe ()
	{
		// GameObject.Find returns null when no active object has this name, and the GetComponent
		// calls below would then throw.
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GlobalVariables gblVar = areaContainer.GetComponent<GlobalVariables> ();
		AreaContainerScript arCont = areaContainer.GetComponent<AreaContainerScript> ();
		GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript> ();
		TextUpdateScript txtUpdScr = getObject.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript boolCont = areaContainer.GetComponent<BooleansScript> ();
		// Records "Elevator" as the paused room in the shared GlobalVariables before any picture
		// changes.
		gblVar.PausedRoom = "Elevator";
		// All four pictures are hidden first, so at most one deck picture is visible after the
		// checks below. For example, From == "MainDeck" leaves only imgElevatorMainDeck active,
		// and a From value matching none of the three leaves nothing visible.
		getObject.GetObjectRoom ("areaElevator", "imgElevatorUpperDeck").SetActive (false);
		getObject.GetObjectRoom ("areaElevator", "imgElevatorLowerDeck").SetActive (false);
		getObject.GetObjectRoom ("areaElevator", "imgElevatorMainDeck").SetActive (false);
		getObject.GetObjectRoom ("areaElevator", "imgElevatorDoor").SetActive (false);
		if (gblVar.Elevator.From == "UpperDeck") {
			getObject.GetObjectRoom ("areaElevator", "imgElevatorUpperDeck").SetActive (true);
		}
		if (gblVar.Elevator.From == "LowerDeck") {
			getObject.GetObjectRoom ("areaElevator", "imgElevatorLowerDeck").SetActive (true);
		}
		if (gblVar.Elevator.From == "MainDeck") {
			getObject.GetObjectRoom ("areaElevator", "imgElevatorMainDeck").SetActive (true);
		}

		// App takes some time to close door of elevator
		Invoke ("tmrElevatorDoorClosing", 0.5f);
	}

	/// <summary>
	/// Replaces whatever LoadMe left visible with the door picture by hiding every deck picture.
	/// </summary>
	public void tmrElevatorDoorClosing ()
	{
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject areaContainerCommonSounds = GameObject.Find ("Common_Sounds");
		GlobalVariables gblVar = areaContainer.GetComponent<GlobalVariables> ();
		AreaContainerScript arCont = areaContainer.GetComponent<AreaContainerScript> ();
		GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript> ();
		TextUpdateScript txtUpdScr = getObject.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript boolCont = areaContainer.GetComponent<BooleansScript> ();
		DefineAllAudioScript theDefineAllAudio = areaContainerCommonSounds.GetComponent<DefineAllAudioScript> ();
		UpdateTransitionsScript upTr = areaContainer.GetComponent<UpdateTransitionsScript> ();
		getObject.GetObjectRoom ("areaElevator", "imgElevatorDoor").SetActive (true);
		getObject.GetObjectRoom ("areaElevator", "imgElevatorUpperDeck").SetActive (false);
		getObject.GetObjectRoom ("areaElevator", "imgElevatorMainDeck").SetActive (false);
		getObject.GetObjectRoom ("areaElevator", "imgElevatorLowerDeck").SetActive (false);

		// Closing door sound
		theDefineAllAudio.PlaySoundOrVoice ("sndElevator_door_closes");
		// Waits a fixed 0.5 s rather than for the sound's real length, so changing the clip does
		// not change this delay.
		Invoke ("SndElevator_door_closesMediaEnded", 0.5f);
	}

	/// <summary>
	/// Last step of the chain: it gives the mouse back to the player and leaves the door picture
	/// showing.
	/// </summary>
	public void SndElevator_door_closesMediaEnded ()
	{
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject thePlayer = GameObject.Find ("Inventory");
		GameObject theCommonSounds = GameObject.Find ("Common_Sounds");
		GlobalVariables gblVar = areaContainer.GetComponent<GlobalVariables> ();
		AreaContainerScript arCont = areaContainer.GetComponent<AreaContainerScript> ();
		GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript> ();
		TextUpdateScript txtUpdScr = getObject.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript boolCont = areaContainer.GetComponent<BooleansScript> ();
		GenericPhraseScript gnrPh = areaContainer.GetComponent<GenericPhraseScript> ();
		DefineAllAudioScript theDefineAllAudio = theCommonSounds.GetComponent<DefineAllAudioScript> ();
		InventoryVisual thePlayerIVis = thePlayer.GetComponent<InventoryVisual> ();
		InventoryActions thePlayerIAct = thePlayer.GetComponent<InventoryActions> ();
		Cursor.lockState = CursorLockMode.None;
		Cursor.visible = true;
		getObject.GetObjectRoom ("areaElevator", "imgElevatorDoor").SetActive (true);
	}
}
