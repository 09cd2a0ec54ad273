/*
 * Sets up the upper deck area when it is entered and reopens its doors after a short delay. LoadMe
 * reads the shared CameFrom dictionary on the areaContainer's GlobalVariables to learn which door
 * or elevator the player arrived through, and hides that one door image. It then marks the area as
 * "Loaded" and schedules tmrUpperDeckDoorsClosing, by name, half a second later. That timer plays
 * the door sound, frees and shows the cursor, and reactivates all six door images.
 * tmrUpperDeckElevatorDoorsClosing does the same work with the elevator sound. When CameFrom
 * already holds "Loaded" on entry, every door is shown at once and no timer is set.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System.Linq;

public class AreaUpperDeckMainScript : MonoBehaviour {

	/// <summary>
	/// Every object is looked up by name on each call, so areaContainer and its components must
	/// exist in the scene, or the GetComponent calls on a null result throw.
	/// </summary>
	public void LoadMe(){
		//General References
		GameObject areaContainer = GameObject.Find("areaContainer");
		GlobalVariables GlobalVarsScript = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript AreaContainerScriptScript = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript GetObjectScriptScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript TextUpdateScriptScript = GetObjectScriptScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript BooleansScriptScript = areaContainer.GetComponent<BooleansScript>();
			
					GlobalVarsScript.PausedRoom = "UpperDeck";
			
			// On the first visit the key is created as "Loaded", so every arrival check below
			// misses and the final else-if branch shows all doors immediately.
			if(!GlobalVarsScript.CameFrom.ContainsKey("UpperDeck")){
				GlobalVarsScript.CameFrom.Add("UpperDeck", "Loaded");
			}
			
			//Disable Doors that can be accessed through here
			if(GlobalVarsScript.CameFrom["UpperDeck"]  == "CaptainQuarters"){
				// Each check compares the arrival value with one neighbouring room, and a match
				// hides that room's door image until the timer re-enables it; for example,
				// "Armory" hides only imgUpperDeckArmoryDoor.
				GetObjectScriptScript.GetObjectRoom("areaUpperDeck","imgUpperDeckCaptainQuartersDoor").SetActive(false);
			}
			if(GlobalVarsScript.CameFrom["UpperDeck"]  == "Armory"){
				GetObjectScriptScript.GetObjectRoom("areaUpperDeck","imgUpperDeckArmoryDoor").SetActive(false);
			}
			if(GlobalVarsScript.CameFrom["UpperDeck"]  == "SelfDestruct"){
				GetObjectScriptScript.GetObjectRoom("areaUpperDeck","imgUpperDeckSelfDestructDoor").SetActive(false);
			}
			if(GlobalVarsScript.CameFrom["UpperDeck"]  == "AlexandrasRoom"){
				// "AlexandrasRoom" maps to the image named Secondary, not to one named after the
				// room.
				GetObjectScriptScript.GetObjectRoom("areaUpperDeck","imgUpperDeckSecondaryDoor").SetActive(false);
			}			
			//If we've come from a elevator
			if(GlobalVarsScript.CameFrom["UpperDeck"]  == "Elevator"){
				// Only an exact "Left" hides the left elevator; any other Side value, including an
				// unexpected one, hides the right.
				if(GlobalVarsScript.Elevator.Side == "Left"){
					GetObjectScriptScript.GetObjectRoom("areaUpperDeck","imgUpperDeckElevatorLeft").SetActive(false);
				}
				else{
					GetObjectScriptScript.GetObjectRoom("areaUpperDeck","imgUpperDeckElevatorRight").SetActive(false);
				}
			}
			
				
				//enable the captain quarters door if the area has never been loaded and we've come directly here
				if(GlobalVarsScript.CameFrom["UpperDeck"]  == "Loaded"){
					GetObjectScriptScript.GetObjectRoom("areaUpperDeck","imgUpperDeckCaptainQuartersDoor").SetActive(true);
				}
		
			
			// Any arrival value other than "Loaded" takes this path. Resetting the value to
			// "Loaded" means a later LoadMe with no new arrival value opens all doors at once
			// instead of hiding one.
			if(GlobalVarsScript.CameFrom["UpperDeck"] != "Loaded"){				
				UpdateTransitionsScript UpdateTransitionsScriptScript = areaContainer.GetComponent<UpdateTransitionsScript>();
				GlobalVarsScript.CameFrom["UpperDeck"] = "Loaded";
				// Invoke finds the method by its string name after 0.5 seconds, so renaming
				// tmrUpperDeckDoorsClosing without changing this string stops the doors from
				// reopening; the hidden door stays off for that half second.
				Invoke("tmrUpperDeckDoorsClosing",0.5f);
			}
			//everything is open if it's been loaded once before
			else if(GlobalVarsScript.CameFrom["UpperDeck"] == "Loaded"){
				GetObjectScriptScript.GetObjectRoom("areaUpperDeck","imgUpperDeckCaptainQuartersDoor").SetActive(true);
				GetObjectScriptScript.GetObjectRoom("areaUpperDeck","imgUpperDeckArmoryDoor").SetActive(true);
				GetObjectScriptScript.GetObjectRoom("areaUpperDeck","imgUpperDeckElevatorLeft").SetActive(true);
				GetObjectScriptScript.GetObjectRoom("areaUpperDeck","imgUpperDeckElevatorRight").SetActive(true);
				GetObjectScriptScript.GetObjectRoom("areaUpperDeck","imgUpperDeckSelfDestructDoor").SetActive(true);
				GetObjectScriptScript.GetObjectRoom("areaUpperDeck","imgUpperDeckSecondaryDoor").SetActive(true);
			}
			
	}
	/// <summary>
	/// Same steps as tmrUpperDeckDoorsClosing, but it plays the elevator closing sound instead of
	/// the door sound.
	/// </summary>
	public void tmrUpperDeckElevatorDoorsClosing () {
		//General References
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject SoundScript = GameObject.Find("Common_Sounds");
		GlobalVariables GlobalVarsScript = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript AreaContainerScriptScript = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript GetObjectScriptScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript TextUpdateScriptScript = GetObjectScriptScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript BooleansScriptScript = areaContainer.GetComponent<BooleansScript>();
		DefineAllAudioScript SoundScriptScriptScript = SoundScript.GetComponent<DefineAllAudioScript>();
		
		
		SoundScriptScriptScript.PlaySoundOrVoice("sndElevatorClosed");		
		// Leaves the cursor unlocked and visible at the end of the delay, whatever state it was in
		// before.
		Cursor.lockState = CursorLockMode.None;
		Cursor.visible = true;
		GetObjectScriptScript.GetObjectRoom("areaUpperDeck","imgUpperDeckCaptainQuartersDoor").SetActive(true);
		GetObjectScriptScript.GetObjectRoom("areaUpperDeck","imgUpperDeckArmoryDoor").SetActive(true);
		GetObjectScriptScript.GetObjectRoom("areaUpperDeck","imgUpperDeckElevatorLeft").SetActive(true);
		GetObjectScriptScript.GetObjectRoom("areaUpperDeck","imgUpperDeckElevatorRight").SetActive(true);
		GetObjectScriptScript.GetObjectRoom("areaUpperDeck","imgUpperDeckSelfDestructDoor").SetActive(true);
		GetObjectScriptScript.GetObjectRoom("areaUpperDeck","imgUpperDeckSecondaryDoor").SetActive(true);
	}
	
	/// <summary>
	/// Target of the 0.5 second Invoke in LoadMe; it re-enables every door, including the one
	/// LoadMe hid.
	/// </summary>
	public void tmrUpperDeckDoorsClosing () {
		//General References
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject SoundScript = GameObject.Find("Common_Sounds");
		GlobalVariables GlobalVarsScript = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript AreaContainerScriptScript = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript GetObjectScriptScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript TextUpdateScriptScript = GetObjectScriptScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript BooleansScriptScript = areaContainer.GetComponent<BooleansScript>();
		DefineAllAudioScript SoundScriptScriptScript = SoundScript.GetComponent<DefineAllAudioScript>();
		
				SoundScriptScriptScript.PlaySoundOrVoice("sndGlobal_UpperDeck_door_closes");		
				Cursor.lockState = CursorLockMode.None;
				Cursor.visible = true;
				GetObjectScriptScript.GetObjectRoom("areaUpperDeck","imgUpperDeckCaptainQuartersDoor").SetActive(true);
				GetObjectScriptScript.GetObjectRoom("areaUpperDeck","imgUpperDeckArmoryDoor").SetActive(true);
				GetObjectScriptScript.GetObjectRoom("areaUpperDeck","imgUpperDeckElevatorLeft").SetActive(true);
				GetObjectScriptScript.GetObjectRoom("areaUpperDeck","imgUpperDeckElevatorRight").SetActive(true);
				GetObjectScriptScript.GetObjectRoom("areaUpperDeck","imgUpperDeckSelfDestructDoor").SetActive(true);
				GetObjectScriptScript.GetObjectRoom("areaUpperDeck","imgUpperDeckSecondaryDoor").SetActive(true);
	}
}
