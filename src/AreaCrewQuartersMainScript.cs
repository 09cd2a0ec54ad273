/*
 * Sets up the crew quarters room each time it is entered, then plays its door and conversation
 * follow-ups. LoadMe reads shared state on the areaContainer object: the CameFrom entry for this
 * room decides which door image is hidden, and story flags checked through BooleansScript decide
 * which props are shown. It then uses Invoke to schedule one of two door-closing methods half a
 * second later, and the robot butler conversation one second later when its flag is set. Invoke
 * finds these methods by their name string. Each scheduled method looks up its collaborators again
 * by object name, because the class keeps no fields.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class AreaCrewQuartersMainScript : MonoBehaviour 
{
	/// <summary>
	/// Entry point for the room. Each prop below is set active in one branch and inactive in the
	/// other rather than only switched one way, so the room matches the story flags whatever state
	/// the objects were left in by an earlier visit.
	/// </summary>
	public void LoadMe()
	{
		GameObject AreaController_Object = GameObject.Find("areaContainer");
		GlobalVariables GlobalVariables_Script = AreaController_Object.GetComponent<GlobalVariables>();
		AreaContainerScript AreaContainerScript_Script = AreaController_Object.GetComponent<AreaContainerScript>();
		GetObjectScript GetObjectScript_Script = AreaController_Object.GetComponent<GetObjectScript>();
		var lblTextOutput_Object = GetObjectScript_Script.GetUIObject ("lblTextOutput");
		var lblTextOutput_Script = lblTextOutput_Object.GetComponent<TextUpdateScript> ();
		BooleansScript BooleansScript_Script = AreaController_Object.GetComponent<BooleansScript>();
		GlobalVariables_Script.PausedRoom = "CrewQuarters";
		// Seeds this room's CameFrom entry with "Loaded" on a first visit, so the indexer reads
		// below always find a key. A value of "Loaded" means no door is waiting to close.
		if (!GlobalVariables_Script.CameFrom.ContainsKey ("CrewQuarters")) { GlobalVariables_Script.CameFrom.Add ("CrewQuarters", "Loaded"); }
		// The value names the room the player just came from, and only that room's door image is
		// hidden so its doorway shows open until the closing timer runs. Example: CameFrom
		// "DiningRoom" hides imgCrewQuartersDiningRoomDoor and leaves the other six doors
		// untouched.
		if (GlobalVariables_Script.CameFrom["CrewQuarters"] == "Hibernation1") {
			GetObjectScript_Script.GetObjectRoom ("areaCrewQuarters", "imgCrewQuartersHibernationDoor").SetActive (false);
		}
		if (GlobalVariables_Script.CameFrom["CrewQuarters"] == "WestBedroom") {
			GetObjectScript_Script.GetObjectRoom ("areaCrewQuarters", "imgCrewQuartersWestBedroomDoor").SetActive (false);
		}
		if (GlobalVariables_Script.CameFrom["CrewQuarters"] == "EastBedroom") {
			GetObjectScript_Script.GetObjectRoom ("areaCrewQuarters", "imgCrewQuartersEastBedroomDoor").SetActive (false);
		}
		if (GlobalVariables_Script.CameFrom["CrewQuarters"] == "Hibernation2") {
			GetObjectScript_Script.GetObjectRoom ("areaCrewQuarters", "imgCrewQuartersHibernation2Door").SetActive (false);
		}
		if (GlobalVariables_Script.CameFrom["CrewQuarters"] == "MedicalBay") {
			GetObjectScript_Script.GetObjectRoom ("areaCrewQuarters", "imgCrewQuartersMedicalDoor").SetActive (false);
		}
		if (GlobalVariables_Script.CameFrom["CrewQuarters"] == "DiningRoom") {
			GetObjectScript_Script.GetObjectRoom ("areaCrewQuarters", "imgCrewQuartersDiningRoomDoor").SetActive (false);
		}
		if (GlobalVariables_Script.CameFrom["CrewQuarters"] == "MainHall") {
			GetObjectScript_Script.GetObjectRoom ("areaCrewQuarters", "imgCrewQuartersMainHallDoor").SetActive (false);
		}
		// The electric box object exists in the room only once the DiscoveredBrokenPart flag has
		// been set.
		if (BooleansScript_Script.CheckStoryElements ("DiscoveredBrokenPart")) {
			GetObjectScript_Script.GetObjectRoom ("areaCrewQuarters", "objCrewQuartersElectricBox").SetActive (true);
		} else {
			GetObjectScript_Script.GetObjectRoom ("areaCrewQuarters", "objCrewQuartersElectricBox").SetActive (false);
		}
		// The body image and all its clickable objects (the base object and six copies) hang on
		// one flag. Once the body-moved flag is set, none of them can be seen or clicked.
		if (!BooleansScript_Script.CheckStoryElements ("DeadLauraNevernightMoved")) {
			GetObjectScript_Script.GetObjectRoom ("areaCrewQuarters", "imgCrewQuartersDeadBody").SetActive(true);
			GetObjectScript_Script.GetObjectRoom ("areaCrewQuarters", "objCrewQuartersDeadWoman").SetActive(true);
			GetObjectScript_Script.GetObjectRoom ("areaCrewQuarters", "objCrewQuartersDeadWoman_Copy").SetActive(true);
			GetObjectScript_Script.GetObjectRoom ("areaCrewQuarters", "objCrewQuartersDeadWoman_Copy1").SetActive(true);
			GetObjectScript_Script.GetObjectRoom ("areaCrewQuarters", "objCrewQuartersDeadWoman_Copy2").SetActive(true);
			GetObjectScript_Script.GetObjectRoom ("areaCrewQuarters", "objCrewQuartersDeadWoman_Copy3").SetActive(true);
			GetObjectScript_Script.GetObjectRoom ("areaCrewQuarters", "objCrewQuartersDeadWoman_Copy4").SetActive(true);
			GetObjectScript_Script.GetObjectRoom ("areaCrewQuarters", "objCrewQuartersDeadWoman_Copy5").SetActive(true);
			GetObjectScript_Script.GetObjectRoom ("areaCrewQuarters", "objCrewQuartersDeadWoman_Copy6").SetActive(true);
		} else {
			GetObjectScript_Script.GetObjectRoom ("areaCrewQuarters", "imgCrewQuartersDeadBody").SetActive(false);
			GetObjectScript_Script.GetObjectRoom ("areaCrewQuarters", "objCrewQuartersDeadWoman").SetActive(false);
			GetObjectScript_Script.GetObjectRoom ("areaCrewQuarters", "objCrewQuartersDeadWoman_Copy").SetActive(false);
			GetObjectScript_Script.GetObjectRoom ("areaCrewQuarters", "objCrewQuartersDeadWoman_Copy1").SetActive(false);
			GetObjectScript_Script.GetObjectRoom ("areaCrewQuarters", "objCrewQuartersDeadWoman_Copy2").SetActive(false);
			GetObjectScript_Script.GetObjectRoom ("areaCrewQuarters", "objCrewQuartersDeadWoman_Copy3").SetActive(false);
			GetObjectScript_Script.GetObjectRoom ("areaCrewQuarters", "objCrewQuartersDeadWoman_Copy4").SetActive(false);
			GetObjectScript_Script.GetObjectRoom ("areaCrewQuarters", "objCrewQuartersDeadWoman_Copy5").SetActive(false);
			GetObjectScript_Script.GetObjectRoom ("areaCrewQuarters", "objCrewQuartersDeadWoman_Copy6").SetActive(false);
		}
		if (!BooleansScript_Script.CheckStoryElements ("TookSandwich")) {
			GetObjectScript_Script.GetObjectRoom ("areaCrewQuarters", "imgCrewQuartersSandwich").SetActive(true);
			GetObjectScript_Script.GetObjectRoom ("areaCrewQuarters", "objCrewQuartersSandwich").SetActive(true);
		} else {
			GetObjectScript_Script.GetObjectRoom ("areaCrewQuarters", "imgCrewQuartersSandwich").SetActive(false);
			GetObjectScript_Script.GetObjectRoom ("areaCrewQuarters", "objCrewQuartersSandwich").SetActive(false);
		}
		// This is the same torn-sofa image that the coaches click handler turns on when the glass
		// is used, so a later visit shows the same state.
		if (!BooleansScript_Script.CheckStoryElements ("SlashedCoaches")) {
			GetObjectScript_Script.GetObjectRoom ("areaCrewQuarters", "imgCrewQuartersSofaTorn").SetActive(false);
		} else {
			GetObjectScript_Script.GetObjectRoom ("areaCrewQuarters", "imgCrewQuartersSofaTorn").SetActive(true);
		}
		if (BooleansScript_Script.CheckStoryElements ("ConversationCaptainAndRobot1")) {
			// remove that entry from "StoryElements", so it won't be repeating:
			GlobalVariables_Script.StoryElements.Remove ("ConversationCaptainAndRobot1");
			// The conversation starts one second after entry. The string must match the method
			// name ConversationCaptainAndRobot1 exactly, because Invoke looks the method up by
			// name.
			Invoke ("ConversationCaptainAndRobot1", 1.0f);
		}
		if (!GlobalVariables_Script.CameFrom.ContainsKey ("CrewQuarters")) { GlobalVariables_Script.CameFrom.Add ("CrewQuarters", "Loaded"); }
		// Any value other than "Loaded" means a door was hidden above. The entry is reset to
		// "Loaded" before the timer fires, so a LoadMe that runs again before then shows all doors
		// at once instead of hiding one. Example: coming from "MainHall" runs the main-hall sound
		// timer after 0.5 s, and coming from "MedicalBay" runs the generic one.
		if (GlobalVariables_Script.CameFrom["CrewQuarters"] != "Loaded") {
			UpdateTransitionsScript UpdateTransitionsScript_Script = AreaController_Object.GetComponent<UpdateTransitionsScript> ();
			if (GlobalVariables_Script.CameFrom["CrewQuarters"] == "MainHall") {
				GlobalVariables_Script.CameFrom["CrewQuarters"] = "Loaded";
				Invoke ("tmrCrewQuartersMainHallDoorClosing", 0.5f);
			} else {
				GlobalVariables_Script.CameFrom["CrewQuarters"] = "Loaded";
				Invoke ("tmrCrewQuartersDoorClosing", 0.5f);
			}
		} else if (GlobalVariables_Script.CameFrom["CrewQuarters"] == "Loaded") { // if already loaded
			GetObjectScript_Script.GetObjectRoom ("areaCrewQuarters", "imgCrewQuartersWestBedroomDoor").SetActive(true);
			GetObjectScript_Script.GetObjectRoom ("areaCrewQuarters", "imgCrewQuartersHibernationDoor").SetActive(true);
			GetObjectScript_Script.GetObjectRoom ("areaCrewQuarters", "imgCrewQuartersMedicalDoor").SetActive(true);
			GetObjectScript_Script.GetObjectRoom ("areaCrewQuarters", "imgCrewQuartersEastBedroomDoor").SetActive(true);
			GetObjectScript_Script.GetObjectRoom ("areaCrewQuarters", "imgCrewQuartersDiningRoomDoor").SetActive(true);
			GetObjectScript_Script.GetObjectRoom ("areaCrewQuarters", "imgCrewQuartersHibernation2Door").SetActive(true);
			GetObjectScript_Script.GetObjectRoom ("areaCrewQuarters", "imgCrewQuartersMainHallDoor").SetActive(true);
		}
	}

	/// <summary>
	/// Runs half a second after entry from any doorway except the main hall. It plays the generic
	/// door sound, frees the cursor and makes it visible, then shows all seven door images, which
	/// closes the one that LoadMe hid.
	/// </summary>
	public void tmrCrewQuartersDoorClosing() // methods used by "Invoke" can't pass values
	{
		GameObject AreaController_Object = GameObject.Find("areaContainer");
		GameObject Common_Sounds_Object = GameObject.Find("Common_Sounds");
		GlobalVariables GlobalVariables_Script = AreaController_Object.GetComponent<GlobalVariables>();
		AreaContainerScript AreaContainerScript_Script = AreaController_Object.GetComponent<AreaContainerScript>();
		GetObjectScript GetObjectScript_Script = AreaController_Object.GetComponent<GetObjectScript>();
		var lblTextOutput_Object = GetObjectScript_Script.GetUIObject ("lblTextOutput");
		var lblTextOutput_Script = lblTextOutput_Object.GetComponent<TextUpdateScript> ();
		BooleansScript BooleansScript_Script = AreaController_Object.GetComponent<BooleansScript>();
		DefineAllAudioScript DefineAllAudioScript_Script = Common_Sounds_Object.GetComponent<DefineAllAudioScript>();
		DefineAllAudioScript_Script.PlaySoundOrVoice ("sndDoorCloses");
		Cursor.lockState = CursorLockMode.None;
		Cursor.visible = true;
		GetObjectScript_Script.GetObjectRoom ("areaCrewQuarters", "imgCrewQuartersWestBedroomDoor").SetActive(true);
		GetObjectScript_Script.GetObjectRoom ("areaCrewQuarters", "imgCrewQuartersHibernationDoor").SetActive(true);
		GetObjectScript_Script.GetObjectRoom ("areaCrewQuarters", "imgCrewQuartersMedicalDoor").SetActive(true);
		GetObjectScript_Script.GetObjectRoom ("areaCrewQuarters", "imgCrewQuartersEastBedroomDoor").SetActive(true);
		GetObjectScript_Script.GetObjectRoom ("areaCrewQuarters", "imgCrewQuartersDiningRoomDoor").SetActive(true);
		GetObjectScript_Script.GetObjectRoom ("areaCrewQuarters", "imgCrewQuartersHibernation2Door").SetActive(true);
		GetObjectScript_Script.GetObjectRoom ("areaCrewQuarters", "imgCrewQuartersMainHallDoor").SetActive(true);
	}

	/// <summary>
	/// Same steps as tmrCrewQuartersDoorClosing, but with the main hall door's own sound clip. The
	/// seven-door list here, in that method and in LoadMe's "Loaded" branch must name the same
	/// objects, or a door stays open.
	/// </summary>
	public void tmrCrewQuartersMainHallDoorClosing() // methods used by "Invoke" can't pass values
	{
		GameObject AreaController_Object = GameObject.Find("areaContainer");
		GameObject Common_Sounds_Object = GameObject.Find("Common_Sounds");
		GlobalVariables GlobalVariables_Script = AreaController_Object.GetComponent<GlobalVariables>();
		AreaContainerScript AreaContainerScript_Script = AreaController_Object.GetComponent<AreaContainerScript>();
		GetObjectScript GetObjectScript_Script = AreaController_Object.GetComponent<GetObjectScript>();
		var lblTextOutput_Object = GetObjectScript_Script.GetUIObject ("lblTextOutput");
		var lblTextOutput_Script = lblTextOutput_Object.GetComponent<TextUpdateScript> ();
		BooleansScript BooleansScript_Script = AreaController_Object.GetComponent<BooleansScript>();
		DefineAllAudioScript DefineAllAudioScript_Script = Common_Sounds_Object.GetComponent<DefineAllAudioScript>();
		DefineAllAudioScript_Script.PlaySoundOrVoice ("sndGlobal_MainHall_door_closed");
		Cursor.lockState = CursorLockMode.None;
		Cursor.visible = true;
		GetObjectScript_Script.GetObjectRoom ("areaCrewQuarters", "imgCrewQuartersWestBedroomDoor").SetActive(true);
		GetObjectScript_Script.GetObjectRoom ("areaCrewQuarters", "imgCrewQuartersHibernationDoor").SetActive(true);
		GetObjectScript_Script.GetObjectRoom ("areaCrewQuarters", "imgCrewQuartersMedicalDoor").SetActive(true);
		GetObjectScript_Script.GetObjectRoom ("areaCrewQuarters", "imgCrewQuartersEastBedroomDoor").SetActive(true);
		GetObjectScript_Script.GetObjectRoom ("areaCrewQuarters", "imgCrewQuartersDiningRoomDoor").SetActive(true);
		GetObjectScript_Script.GetObjectRoom ("areaCrewQuarters", "imgCrewQuartersHibernation2Door").SetActive(true);
		GetObjectScript_Script.GetObjectRoom ("areaCrewQuarters", "imgCrewQuartersMainHallDoor").SetActive(true);
	}

	/// <summary>
	/// Runs one second after LoadMe when the conversation flag was set. The butler's text is
	/// defined first, then StartConversation opens the areaConversationRobotButler area at node
	/// "100" with GlobalVariables.RobotButlerConversation.
	/// </summary>
	public void ConversationCaptainAndRobot1()
	{
		GameObject AreaController_Object = GameObject.Find("areaContainer");
		GameObject Common_Sounds_Object = GameObject.Find("Common_Sounds");
		GlobalVariables GlobalVariables_Script = AreaController_Object.GetComponent<GlobalVariables>();
		AreaContainerScript AreaContainerScript_Script = AreaController_Object.GetComponent<AreaContainerScript>();
		GetObjectScript GetObjectScript_Script = AreaController_Object.GetComponent<GetObjectScript>();
		var lblTextOutput_Object = GetObjectScript_Script.GetUIObject ("lblTextOutput");
		var lblTextOutput_Script = lblTextOutput_Object.GetComponent<TextUpdateScript> ();
		BooleansScript BooleansScript_Script = AreaController_Object.GetComponent<BooleansScript>();
		DefineAllAudioScript DefineAllAudioScript_Script = Common_Sounds_Object.GetComponent<DefineAllAudioScript>();
		GameObject Conversations_Object = GameObject.Find("Conversations");
		ConversationRobotButlerMain ConversationRobotButlerMain_Script = Conversations_Object.GetComponent<ConversationRobotButlerMain>();
		LoadPhraseClass LoadPhraseClass_Script = Conversations_Object.GetComponent<LoadPhraseClass>();
		ConversationRobotButlerMain_Script.DefineRobotButlerTextConversation ();
		LoadPhraseClass_Script.StartConversation ("areaConversationRobotButler", "100", GlobalVariables_Script.RobotButlerConversation);
	}

}
