/*
 * Rebuilds the Main Hall each time it is entered, then plays the door or elevator closing behind
 * the player. LoadMe reads the shared GlobalVariables.CameFrom["MainHall"] entry, which the
 * neighbouring rooms' door scripts set before they call it. From that entry it hides the image of
 * the door just used, and it sets the cell grid and the Vera figure from story flags. It then
 * schedules one follow-up by name with Invoke, which runs half a second or two seconds later,
 * plays a sound, unlocks the cursor and restores the door images. Every method looks up its
 * collaborators afresh with GameObject.Find and GetComponent.
 */
using UnityEngine;
using UnityEngine.Video;
using UnityEngine.Events;
using UnityEngine.UI;

public class AreaMainHallMainScript : MonoBehaviour {

	public AreaMainHallMainScript () {}

	// LOAD ME

	public void LoadMe () {

		// Only read by the sleep test further down, where comparing a flag with this true value
		// leaves the flag as it is, so the test works on the flags themselves.
		bool Negation = true;

		// GameObject.Find returns only active objects, so areaContainer must be active when LoadMe
		// is called, or every GetComponent call below fails; each timer method repeats these same
		// lookups.
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GlobalVariables GlobalVariables = areaContainer.GetComponent <GlobalVariables> ();
		AreaContainerScript AreaContainerScript = areaContainer.GetComponent <AreaContainerScript> ();
		GetObjectScript GetObjectScript = areaContainer.GetComponent <GetObjectScript> ();
		TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject ("lblTextOutput").GetComponent <TextUpdateScript> ();
		BooleansScript BooleansScript = areaContainer.GetComponent <BooleansScript> ();

		GlobalVariables.PausedRoom = "MainHall";

		// The first visit adds the entry as "Loaded", so every comparison below reads an existing
		// key. Because "Loaded" matches none of the rooms, a first visit hides no door and
		// schedules no closing.
		if (!GlobalVariables.CameFrom.ContainsKey ("MainHall")) {
			GlobalVariables.CameFrom.Add ("MainHall", "Loaded");
		}

		// Hiding the image of the door just used shows that doorway open; the closing timer
		// scheduled at the end of LoadMe switches it back on half a second later.
		if (GlobalVariables.CameFrom ["MainHall"] == "Bridge") {
			GetObjectScript.GetObjectRoom ("areaMainHall", "imgMainHallBridgeDoor").SetActive (false);
		}
		
		// The cell grid is set on every load from EscapedFromPrison alone, whichever way the
		// player came in.
		if (BooleansScript.CheckStoryElements ("EscapedFromPrison")) {
			GetObjectScript.GetObjectRoom ("areaMainHall", "imgMainHallCellsGrid").SetActive (false);
		} else {
			GetObjectScript.GetObjectRoom ("areaMainHall", "imgMainHallCellsGrid").SetActive (true);
		}
		
		if (GlobalVariables.CameFrom ["MainHall"] == "Prison") {
			GetObjectScript.GetObjectRoom ("areaMainHall", "imgMainHallCellsDoor").SetActive (false);
		}		
		
		if (GlobalVariables.CameFrom ["MainHall"] == "Gym") {
			GetObjectScript.GetObjectRoom ("areaMainHall", "imgMainHallGymDoor").SetActive (false);
		}		
		
		if (GlobalVariables.CameFrom ["MainHall"] == "Library") {
			GetObjectScript.GetObjectRoom ("areaMainHall", "imgMainHallLibraryDoor").SetActive (false);
		}
		
		if (GlobalVariables.CameFrom ["MainHall"] == "MainConsole") {
			GetObjectScript.GetObjectRoom ("areaMainHall", "imgMainHallMainConsoleDoor").SetActive (false);
		}
		
		if (GlobalVariables.CameFrom ["MainHall"] == "ScienceCorridor") {
			GetObjectScript.GetObjectRoom ("areaMainHall", "imgMainHallScienceCorridorDoor").SetActive (false);
		}		
		
		// For the elevator, GlobalVariables.Elevator.Side picks which of the two elevator images
		// is hidden; a Side other than "Left" or "Right" hides neither.
		if (GlobalVariables.CameFrom ["MainHall"] == "Elevator") {
			if (GlobalVariables.Elevator.Side == "Left") {
				GetObjectScript.GetObjectRoom ("areaMainHall", "imgMainHallElevatorLeft").SetActive (false);
			}
			if (GlobalVariables.Elevator.Side == "Right") {
				GetObjectScript.GetObjectRoom ("areaMainHall", "imgMainHallElevatorRight").SetActive (false);
			}
		}
		
		// Vera shows only when ServersFixed, CaptainRescued and HarigolPoisonCured are all set and
		// EscapedFromPrison is not; the same four-flag test in the conversation branch below
		// decides whether her conversation starts, so the two must be changed together.
		if (BooleansScript.CheckStoryElements ("ServersFixed") && BooleansScript.CheckStoryElements ("CaptainRescued") && !BooleansScript.CheckStoryElements ("EscapedFromPrison") && BooleansScript.CheckStoryElements ("HarigolPoisonCured")) {
			GetObjectScript.GetObjectRoom ("areaMainHall", "imgMainHallVera").SetActive (true);
		} else {
			GetObjectScript.GetObjectRoom ("areaMainHall", "imgMainHallVera").SetActive (false);
		}

		// On the first return from the Prison, the flag is added so this branch runs once, and
		// CameFrom goes back to "Loaded" before the general check below, so only the prison-door
		// timer runs. A later return from the Prison, with TookLostItems set, reaches the general
		// block and its final else.
		if (GlobalVariables.CameFrom ["MainHall"] == "Prison" && !BooleansScript.CheckStoryElements ("TookLostItems")) {

			GlobalVariables.StoryElements.Add ("TookLostItems");

			GlobalVariables.CameFrom ["MainHall"] = "Loaded";

			// Invoke finds the method by this name string on the same component, so renaming any
			// timer method without changing its string stops that step from running.
			Invoke ("tmrMainHallPrisonDoorClosing", 0.5f);
		}
		
		// Reached by any arrival through a door or the elevator; a first load or the first Prison
		// return has already left the value at "Loaded".
		if (GlobalVariables.CameFrom ["MainHall"] != "Loaded") {

			UpdateTransitionsScript UpdateTransitionsScript = areaContainer.GetComponent <UpdateTransitionsScript> ();
			
			// Since == binds tighter than ^ and Negation is true, the middle test is ServersFixed
			// XOR CaptainRescued. With ServersFixed set and CaptainRescued not, true ^ false gives
			// true and the prompt appears; with both set it gives false. That keeps this prompt
			// apart from the Vera branch, which needs both.
			if (!BooleansScript.CheckStoryElements ("SurvivedSleep") && BooleansScript.CheckStoryElements ("ServersFixed") == Negation ^ BooleansScript.CheckStoryElements ("CaptainRescued") == Negation && !BooleansScript.CheckStoryElements ("MustSleep")) {
				
				// The cursor stays locked and hidden while the message shows, and MustSleep
				// unlocks it two seconds later. This block does not return, so a closing branch
				// below is still chosen.
				Cursor.lockState = CursorLockMode.Locked;
				Cursor.visible = false;
				
				// Adding MustSleep makes the test above false on later loads, so the tiredness
				// prompt appears once.
				GlobalVariables.StoryElements.Add ("SleepTransitions15");
				GlobalVariables.StoryElements.Add ("MustSleep");
				
				TextUpdateScript.ShowTextOutput ("I am so tired... I can't go on like this forever. I must rest or I'll faint soon.");
				
				Invoke ("MustSleep", 2f);
			}
			
			// This branch neither resets CameFrom nor schedules a door timer; ConversationWithVera
			// unlocks the cursor two seconds later instead. Otherwise one closing timer is chosen
			// by the room left: Elevator, CrewQuarters and Bridge each have their own, and every
			// other value, such as MainConsole or Gym, uses tmrMainHallDoorsClosing.
			if (BooleansScript.CheckStoryElements ("ServersFixed") && BooleansScript.CheckStoryElements ("CaptainRescued") && !BooleansScript.CheckStoryElements ("EscapedFromPrison") && BooleansScript.CheckStoryElements ("HarigolPoisonCured")) {
				
				Cursor.lockState = CursorLockMode.Locked;
				Cursor.visible = false;
				
				Invoke ("ConversationWithVera", 2f);

			} else if (GlobalVariables.CameFrom ["MainHall"] == "Elevator") {
				
				// Resetting to "Loaded" before the timer fires means that reloading the hall
				// without a new transition takes the first-visit path instead of replaying this
				// closing.
				GlobalVariables.CameFrom ["MainHall"] = "Loaded";
				
				Invoke ("tmrMainHallElevatorDoorClosing", 0.5f);
				
			} else if (GlobalVariables.CameFrom ["MainHall"] == "CrewQuarters") {
				
				GlobalVariables.CameFrom ["MainHall"] = "Loaded";

				Invoke ("tmrMainHallCrewQuartersDoorClosing", 0.5f);
				
			} else if (GlobalVariables.CameFrom ["MainHall"] == "Bridge") {

				Debug.Log ("Bridge");

				GlobalVariables.CameFrom ["MainHall"] = "Loaded";
				
				Invoke ("tmrMainHallBridgeDoorClosing", 0.5f);

			} else {
				
				Debug.Log ("Main Hall");

				GlobalVariables.CameFrom ["MainHall"] = "Loaded";
				
				Invoke ("tmrMainHallDoorsClosing", 0.5f);
			}
		}
	}

	/// <summary>
	/// Runs half a second after an arrival by elevator. It plays the elevator door sound, releases
	/// the cursor, and turns every door and both elevator images back on, which undoes whichever
	/// one LoadMe hid.
	/// </summary>
	public void tmrMainHallElevatorDoorClosing () {

		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject Common_Sounds = GameObject.Find ("Common_Sounds");
		GlobalVariables GlobalVariables = areaContainer.GetComponent <GlobalVariables> ();
		AreaContainerScript AreaContainerScript = areaContainer.GetComponent <AreaContainerScript> ();
		GetObjectScript GetObjectScript = areaContainer.GetComponent <GetObjectScript> ();
		TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject ("lblTextOutput").GetComponent <TextUpdateScript> ();
		BooleansScript BooleansScript = areaContainer.GetComponent <BooleansScript> ();
		DefineAllAudioScript DefineAllAudioScript = Common_Sounds.GetComponent <DefineAllAudioScript> ();
		
		DefineAllAudioScript.PlaySoundOrVoice ("sndElevator_door_closes");
		
		Cursor.lockState = CursorLockMode.None;
		Cursor.visible = true;

		if (!BooleansScript.CheckStoryElements ("PrisonLaserGridDisabled")) {
			GetObjectScript.GetObjectRoom ("areaMainHall", "imgMainHallCellsDoor").SetActive (true);
		} else {
			GetObjectScript.GetObjectRoom ("areaMainHall", "imgMainHallCellsDoor").SetActive (false);
		}

		GetObjectScript.GetObjectRoom ("areaMainHall", "imgMainHallBridgeDoor").SetActive (true);
		GetObjectScript.GetObjectRoom ("areaMainHall", "imgMainHallCellsDoor").SetActive (true);
		GetObjectScript.GetObjectRoom ("areaMainHall", "imgMainHallGymDoor").SetActive (true);
		GetObjectScript.GetObjectRoom ("areaMainHall", "imgMainHallLibraryDoor").SetActive (true);
		GetObjectScript.GetObjectRoom ("areaMainHall", "imgMainHallMainConsoleDoor").SetActive (true);
		GetObjectScript.GetObjectRoom ("areaMainHall", "imgMainHallScienceCorridorDoor").SetActive (true);
		GetObjectScript.GetObjectRoom ("areaMainHall", "imgMainHallElevatorLeft").SetActive (true);
		GetObjectScript.GetObjectRoom ("areaMainHall", "imgMainHallElevatorRight").SetActive (true);
	}

	/// <summary>
	/// Runs half a second after the first return from the Prison; LoadMe hid only the cells door
	/// for that arrival, so only that image is turned on again. RegainLostItems runs before
	/// RefreshInventory so the redraw shows the returned items, and ActionsReset follows both.
	/// </summary>
	public void tmrMainHallPrisonDoorClosing () {

		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject Common_Sounds = GameObject.Find ("Common_Sounds");
		GameObject Inventory = GameObject.Find ("Inventory");
		GlobalVariables GlobalVariables = areaContainer.GetComponent <GlobalVariables> ();
		AreaContainerScript AreaContainerScript = areaContainer.GetComponent <AreaContainerScript> ();
		GetObjectScript GetObjectScript = areaContainer.GetComponent <GetObjectScript> ();
		TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject ("lblTextOutput").GetComponent <TextUpdateScript> ();
		BooleansScript BooleansScript = areaContainer.GetComponent <BooleansScript> ();
		DefineAllAudioScript DefineAllAudioScript = Common_Sounds.GetComponent <DefineAllAudioScript> ();
		InventoryActions InventoryActions = Inventory.GetComponent <InventoryActions> ();
		InventoryVisual InventoryVisual = Inventory.GetComponent <InventoryVisual> ();
		
		DefineAllAudioScript.PlaySoundOrVoice ("sndGlobal_Interior_door_closed");
		
		Cursor.lockState = CursorLockMode.None;
		Cursor.visible = true;

		if (!BooleansScript.CheckStoryElements ("PrisonLaserGridDisabled")) {
			GetObjectScript.GetObjectRoom ("areaMainHall", "imgMainHallCellsDoor").SetActive (true);
		} else {
			GetObjectScript.GetObjectRoom ("areaMainHall", "imgMainHallCellsDoor").SetActive (false);
		}
		
		GetObjectScript.GetObjectRoom ("areaMainHall", "imgMainHallCellsDoor").SetActive (true);

		TextUpdateScript.ShowTextOutput ("How can this be?! They left all my things right here!");
		
		InventoryActions.RegainLostItems ();
		InventoryVisual.RefreshInventory ();
		InventoryVisual.ActionsReset ();
	}

	/// <summary>
	/// LoadMe hides no door image for the crew quarters, so this timer only plays the hall door
	/// sound, unlocks the cursor and turns every door image on.
	/// </summary>
	public void tmrMainHallCrewQuartersDoorClosing () {

		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject Common_Sounds = GameObject.Find ("Common_Sounds");
		GlobalVariables GlobalVariables = areaContainer.GetComponent <GlobalVariables> ();
		AreaContainerScript AreaContainerScript = areaContainer.GetComponent <AreaContainerScript> ();
		GetObjectScript GetObjectScript = areaContainer.GetComponent <GetObjectScript> ();
		TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject ("lblTextOutput").GetComponent <TextUpdateScript> ();
		BooleansScript BooleansScript = areaContainer.GetComponent <BooleansScript> ();
		DefineAllAudioScript DefineAllAudioScript = Common_Sounds.GetComponent <DefineAllAudioScript> ();
		
		DefineAllAudioScript.PlaySoundOrVoice ("sndGlobal_MainHall_door_closed");
		
		Cursor.lockState = CursorLockMode.None;
		Cursor.visible = true;

		if (!BooleansScript.CheckStoryElements ("PrisonLaserGridDisabled")) {
			GetObjectScript.GetObjectRoom ("areaMainHall", "imgMainHallCellsDoor").SetActive (true);
		} else {
			GetObjectScript.GetObjectRoom ("areaMainHall", "imgMainHallCellsDoor").SetActive (false);
		}
		
		GetObjectScript.GetObjectRoom ("areaMainHall", "imgMainHallBridgeDoor").SetActive (true);
		GetObjectScript.GetObjectRoom ("areaMainHall", "imgMainHallCellsDoor").SetActive (true);
		GetObjectScript.GetObjectRoom ("areaMainHall", "imgMainHallGymDoor").SetActive (true);
		GetObjectScript.GetObjectRoom ("areaMainHall", "imgMainHallLibraryDoor").SetActive (true);
		GetObjectScript.GetObjectRoom ("areaMainHall", "imgMainHallMainConsoleDoor").SetActive (true);
		GetObjectScript.GetObjectRoom ("areaMainHall", "imgMainHallScienceCorridorDoor").SetActive (true);
		GetObjectScript.GetObjectRoom ("areaMainHall", "imgMainHallElevatorLeft").SetActive (true);
		GetObjectScript.GetObjectRoom ("areaMainHall", "imgMainHallElevatorRight").SetActive (true);

	}

	/// <summary>
	/// Invoked one second after the bridge timer shows the poisoned message, so the cursor is only
	/// released once that message has been on screen.
	/// </summary>
	public void PoisonedTextEnd () {

		Cursor.lockState = CursorLockMode.None;
		Cursor.visible = true;

	}

	/// <summary>
	/// Works like the other closing timers, except that with HarigolPoison2 set it shows the
	/// poisoned message and leaves unlocking the cursor to PoisonedTextEnd; without the flag it
	/// unlocks at once.
	/// </summary>
	public void tmrMainHallBridgeDoorClosing () {

		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject Common_Sounds = GameObject.Find ("Common_Sounds");
		GlobalVariables GlobalVariables = areaContainer.GetComponent <GlobalVariables> ();
		AreaContainerScript AreaContainerScript = areaContainer.GetComponent <AreaContainerScript> ();
		GetObjectScript GetObjectScript = areaContainer.GetComponent <GetObjectScript> ();
		TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject ("lblTextOutput").GetComponent <TextUpdateScript> ();
		BooleansScript BooleansScript = areaContainer.GetComponent <BooleansScript> ();
		DefineAllAudioScript DefineAllAudioScript = Common_Sounds.GetComponent <DefineAllAudioScript> ();

		Debug.Log ("Bridge door closing");

		DefineAllAudioScript.PlaySoundOrVoice ("sndGlobal_Bridge_Door_closed");

		if (BooleansScript.CheckStoryElements ("HarigolPoison2")) {
			TextUpdateScript.ShowTextOutput ("Hard to breathe... I think I am poisoned!");
			Invoke ("PoisonedTextEnd", 1f);
		} else {
			Cursor.lockState = CursorLockMode.None;
			Cursor.visible = true;
		}

		if (!BooleansScript.CheckStoryElements ("PrisonLaserGridDisabled")) {
			GetObjectScript.GetObjectRoom ("areaMainHall", "imgMainHallCellsDoor").SetActive (true);
		} else {
			GetObjectScript.GetObjectRoom ("areaMainHall", "imgMainHallCellsDoor").SetActive (false);
		}
		
		GetObjectScript.GetObjectRoom ("areaMainHall", "imgMainHallBridgeDoor").SetActive (true);
		GetObjectScript.GetObjectRoom ("areaMainHall", "imgMainHallCellsDoor").SetActive (true);
		GetObjectScript.GetObjectRoom ("areaMainHall", "imgMainHallGymDoor").SetActive (true);
		GetObjectScript.GetObjectRoom ("areaMainHall", "imgMainHallLibraryDoor").SetActive (true);
		GetObjectScript.GetObjectRoom ("areaMainHall", "imgMainHallMainConsoleDoor").SetActive (true);
		GetObjectScript.GetObjectRoom ("areaMainHall", "imgMainHallScienceCorridorDoor").SetActive (true);
		GetObjectScript.GetObjectRoom ("areaMainHall", "imgMainHallElevatorLeft").SetActive (true);
		GetObjectScript.GetObjectRoom ("areaMainHall", "imgMainHallElevatorRight").SetActive (true);
	}

	/// <summary>
	/// Shared closing timer for every CameFrom value that LoadMe does not send to its own branch,
	/// such as Gym, Library, MainConsole, ScienceCorridor or a later Prison return.
	/// </summary>
	public void tmrMainHallDoorsClosing () {

		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject Common_Sounds = GameObject.Find ("Common_Sounds");
		GlobalVariables GlobalVariables = areaContainer.GetComponent <GlobalVariables> ();
		AreaContainerScript AreaContainerScript = areaContainer.GetComponent <AreaContainerScript> ();
		GetObjectScript GetObjectScript = areaContainer.GetComponent <GetObjectScript> ();
		TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject ("lblTextOutput").GetComponent <TextUpdateScript> ();
		BooleansScript BooleansScript = areaContainer.GetComponent <BooleansScript> ();
		DefineAllAudioScript DefineAllAudioScript = Common_Sounds.GetComponent <DefineAllAudioScript> ();
		
		Cursor.lockState = CursorLockMode.None;
		Cursor.visible = true;

		DefineAllAudioScript.PlaySoundOrVoice ("sndGlobal_Interior_door_closed");

		if (!BooleansScript.CheckStoryElements ("PrisonLaserGridDisabled")) {
			GetObjectScript.GetObjectRoom ("areaMainHall", "imgMainHallCellsDoor").SetActive (true);
		} else {
			GetObjectScript.GetObjectRoom ("areaMainHall", "imgMainHallCellsDoor").SetActive (false);
		}
		
		GetObjectScript.GetObjectRoom ("areaMainHall", "imgMainHallBridgeDoor").SetActive (true);
		GetObjectScript.GetObjectRoom ("areaMainHall", "imgMainHallCellsDoor").SetActive (true);
		GetObjectScript.GetObjectRoom ("areaMainHall", "imgMainHallGymDoor").SetActive (true);
		GetObjectScript.GetObjectRoom ("areaMainHall", "imgMainHallLibraryDoor").SetActive (true);
		GetObjectScript.GetObjectRoom ("areaMainHall", "imgMainHallMainConsoleDoor").SetActive (true);
		GetObjectScript.GetObjectRoom ("areaMainHall", "imgMainHallScienceCorridorDoor").SetActive (true);
		GetObjectScript.GetObjectRoom ("areaMainHall", "imgMainHallElevatorLeft").SetActive (true);
		GetObjectScript.GetObjectRoom ("areaMainHall", "imgMainHallElevatorRight").SetActive (true);
	}

	/// <summary>
	/// Started two seconds after LoadMe when all four Vera flags hold. DefineVeraTextConversation
	/// is called before StartConversation, which gets the conversation area, the string "10" and
	/// GlobalVariables.VeraConversation. TemporaryLoseItems then runs before RefreshInventory, so
	/// the redraw reflects it.
	/// </summary>
	public void ConversationWithVera () {

		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject Inventory = GameObject.Find ("Inventory");
		GlobalVariables GlobalVariables = areaContainer.GetComponent <GlobalVariables> ();
		AreaContainerScript AreaContainerScript = areaContainer.GetComponent <AreaContainerScript> ();
		GetObjectScript GetObjectScript = areaContainer.GetComponent <GetObjectScript> ();
		TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject ("lblTextOutput").GetComponent <TextUpdateScript> ();
		BooleansScript BooleansScript = areaContainer.GetComponent <BooleansScript> ();
		InventoryActions InventoryActions = Inventory.GetComponent <InventoryActions> ();
		InventoryVisual InventoryVisual = Inventory.GetComponent <InventoryVisual> ();

		GameObject Conversations = GameObject.Find ("Conversations");
		LoadPhraseClass LoadPhraseClass = Conversations.GetComponent <LoadPhraseClass> ();
		ConversationVeraMain ConversationVeraMain = Conversations.GetComponent <ConversationVeraMain> ();

		ConversationVeraMain.DefineVeraTextConversation ();

		Cursor.lockState = CursorLockMode.None;
		Cursor.visible = true;

		LoadPhraseClass.StartConversation ("areaConversationVera", "10", GlobalVariables.VeraConversation);

		InventoryActions.TemporaryLoseItems ();
		InventoryVisual.RefreshInventory ();
		InventoryVisual.ActionsReset ();
	}

	/// <summary>
	/// Invoked two seconds after the tiredness prompt: it replaces that message on the output label
	/// and releases the cursor that LoadMe locked. Its name must stay equal to the string passed to
	/// Invoke.
	/// </summary>
	public void MustSleep () {

		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject Common_Sounds = GameObject.Find ("Common_Sounds");
		GameObject Inventory = GameObject.Find ("Inventory");
		GlobalVariables GlobalVariables = areaContainer.GetComponent <GlobalVariables> ();
		AreaContainerScript AreaContainerScript = areaContainer.GetComponent <AreaContainerScript> ();
		GetObjectScript GetObjectScript = areaContainer.GetComponent <GetObjectScript> ();
		TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject ("lblTextOutput").GetComponent <TextUpdateScript> ();

		TextUpdateScript.ShowTextOutput (string.Empty);

		Cursor.lockState = CursorLockMode.None;
		Cursor.visible = true;

	}
}
