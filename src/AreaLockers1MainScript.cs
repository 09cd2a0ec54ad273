/*
 * Rebuilds the visible state of the first locker room from story flags each time LoadMe is called.
 * It reads flags with CheckStoryElements and switches room objects on or off with
 * GetObjectRoom("areaLockerRoom1", ...). The lock bulbs, the three lockers with their contents and
 * the loose items are set in a fixed order, so a later step can override an earlier one. The
 * CameFrom["LockerRoom1"] entry decides whether arrival plays a door animation. Any value other
 * than "Loaded" shows the open door and schedules tmrLockerRoom1DoorClosing half a second later,
 * which closes the door and writes "Loaded" back.
 */
using UnityEngine;

public class AreaLockers1MainScript : MonoBehaviour
{
	/// <summary>
	/// Needs a scene object named areaContainer that carries the GlobalVariables, GetObjectScript
	/// and BooleansScript components. Every flag is checked again on each call, so calling LoadMe
	/// after a flag changes redraws the room to match.
	/// </summary>
	public void  LoadMe (){
		
		GameObject theAreaContainer = GameObject.Find("areaContainer");
		GlobalVariables GlobalVariablesScript = theAreaContainer.GetComponent("GlobalVariables")as GlobalVariables;
		AreaContainerScript AreaContainerScriptScript = theAreaContainer.GetComponent("AreaContainerScript")as AreaContainerScript;
		GetObjectScript GetObjectScriptScript = theAreaContainer.GetComponent("GetObjectScript") as GetObjectScript;
		TextUpdateScript TextUpdateScriptScript = GetObjectScriptScript.GetUIObject("lblTextOutput").GetComponent("TextUpdateScript")as TextUpdateScript;
		BooleansScript BooleansScriptScript = theAreaContainer.GetComponent("BooleansScript")as BooleansScript;
		
		GlobalVariablesScript.PausedRoom = "Lockers1";
		// Hides the open-door image first, so it stays off unless the arrival step at the end
		// turns it back on.
		GetObjectScriptScript.GetObjectRoom("areaLockerRoom1","imgLockerRoomOpenDoor").SetActive(false);
		
		// Creates the entry as "Loaded" on the first visit. This guarantees that the indexer reads
		// at the end find the key, and it also means a first-ever load never plays the door
		// animation.
		if (GlobalVariablesScript.CameFrom.ContainsKey("LockerRoom1")!=true){
			GlobalVariablesScript.CameFrom.Add("LockerRoom1", "Loaded");
		}


		///////////////////////////////Bulbs			
		///Bulb1
		if (BooleansScriptScript.CheckStoryElements("LockerRoomLocker1Unlocked")==true && BooleansScriptScript.CheckStoryElements("LockerRoomLocker1Open")!=true){
			// A bulb is lit only while its locker is unlocked but not yet open. For example, with
			// Locker1Unlocked set and Locker1Open unset the bulb is on; once Locker1Open is set,
			// the next load turns it off.
			GetObjectScriptScript.GetObjectRoom("areaLockerRoom1","imgLockerRoomBulb1").SetActive(true);
		} else{
			GetObjectScriptScript.GetObjectRoom("areaLockerRoom1","imgLockerRoomBulb1").SetActive(false);
		}	
		///Bulb2
		if (BooleansScriptScript.CheckStoryElements("LockerRoomLocker2Unlocked")==true && BooleansScriptScript.CheckStoryElements("LockerRoomLocker2Open")!=true){
			// Same rule as bulb 1, using locker 2's unlocked and open flags.
			GetObjectScriptScript.GetObjectRoom("areaLockerRoom1","imgLockerRoomBulb2").SetActive(true);
		} else{
			GetObjectScriptScript.GetObjectRoom("areaLockerRoom1","imgLockerRoomBulb2").SetActive(false);
		}	
		///Bulb3
		if (BooleansScriptScript.CheckStoryElements("LockerRoomLocker3Unlocked")==true && BooleansScriptScript.CheckStoryElements("LockerRoomLocker3Open")!=true){
			// Same rule as bulb 1, using locker 3's unlocked and open flags.
			GetObjectScriptScript.GetObjectRoom("areaLockerRoom1","imgLockerRoomBulb3").SetActive(true);
		} else{
			GetObjectScriptScript.GetObjectRoom("areaLockerRoom1","imgLockerRoomBulb3").SetActive(false);
		}	
		///BulbBroken
		if (BooleansScriptScript.CheckStoryElements("LockerRoomLockerBrokenUnlocked")==true){
			// The broken-locker bulb depends only on its unlocked flag, because no open flag is
			// checked for it.
			GetObjectScriptScript.GetObjectRoom("areaLockerRoom1","imgLockerRoomBulbBroken").SetActive(true);
		} else{
			GetObjectScriptScript.GetObjectRoom("areaLockerRoom1","imgLockerRoomBulbBroken").SetActive(false);
		}	


		///////////////////////////////Locker1
		if (BooleansScriptScript.CheckStoryElements("LockerRoomLocker1Open")!=true){
			// A closed locker 1 hides its open image and also the clothes inside, whatever
			// PeriDressed says.
			GetObjectScriptScript.GetObjectRoom("areaLockerRoom1","imgLockerRoomLockerOpen1").SetActive(false);
			GetObjectScriptScript.GetObjectRoom("areaLockerRoom1","objLockerRoomClothes").SetActive(false);
		} else{
			GetObjectScriptScript.GetObjectRoom("areaLockerRoom1","imgLockerRoomLockerOpen1").SetActive(true);
			// With locker 1 open, the clothes stay visible until PeriDressed is set.
			if (BooleansScriptScript.CheckStoryElements("PeriDressed")!=true){
				GetObjectScriptScript.GetObjectRoom("areaLockerRoom1","objLockerRoomClothes").SetActive(true);
			} else {
				GetObjectScriptScript.GetObjectRoom("areaLockerRoom1","objLockerRoomClothes").SetActive(false);
			}
		}	
		
		///////////////////////////////Locker2
		if (BooleansScriptScript.CheckStoryElements("LockerRoomLocker2Open")!=true){
			// A closed locker 2 hides the toolbox image, the toolbox object and the cable
			// together.
			GetObjectScriptScript.GetObjectRoom("areaLockerRoom1","imgLockerRoomLockerOpen2").SetActive(false);
			GetObjectScriptScript.GetObjectRoom("areaLockerRoom1","imgLockerRoomToolbox").SetActive(false);
			GetObjectScriptScript.GetObjectRoom("areaLockerRoom1","objLockerRoomToolbox").SetActive(false);
			
			GetObjectScriptScript.GetObjectRoom("areaLockerRoom1","objLockerRoomCable").SetActive(false);
		} else{
			GetObjectScriptScript.GetObjectRoom("areaLockerRoom1","imgLockerRoomLockerOpen2").SetActive(true);
			// The toolbox image and object toggle together on ToolboxTaken, while the cable
			// follows its own CableTaken flag below.
			if (BooleansScriptScript.CheckStoryElements("ToolboxTaken")!=true){
				GetObjectScriptScript.GetObjectRoom("areaLockerRoom1","imgLockerRoomToolbox").SetActive(true);
				GetObjectScriptScript.GetObjectRoom("areaLockerRoom1","objLockerRoomToolbox").SetActive(true);
			} else {
				GetObjectScriptScript.GetObjectRoom("areaLockerRoom1","imgLockerRoomToolbox").SetActive(false);
				GetObjectScriptScript.GetObjectRoom("areaLockerRoom1","objLockerRoomToolbox").SetActive(false);
			}
			
			if (BooleansScriptScript.CheckStoryElements("CableTaken")!=true){
				GetObjectScriptScript.GetObjectRoom("areaLockerRoom1","objLockerRoomCable").SetActive(true);
			} else {
				GetObjectScriptScript.GetObjectRoom("areaLockerRoom1","objLockerRoomCable").SetActive(false);
			}
		}	
		
		///////////////////////////////Locker3
		if (BooleansScriptScript.CheckStoryElements("LockerRoomLocker3Open")!=true){
			// Locker 3's open state is drawn by imgLockerRoomLocker4. When the locker is closed,
			// that image is hidden along with both the obj and img forms of the access card,
			// strongbox and stethoscope.
			GetObjectScriptScript.GetObjectRoom("areaLockerRoom1","imgLockerRoomLocker4").SetActive(false);
			GetObjectScriptScript.GetObjectRoom("areaLockerRoom1","objLockerRoomAccessCard").SetActive(false);
			GetObjectScriptScript.GetObjectRoom("areaLockerRoom1","imgLockerRoomAccessCard").SetActive(false);
			GetObjectScriptScript.GetObjectRoom("areaLockerRoom1","objLockerRoomStrongbox").SetActive(false);
			GetObjectScriptScript.GetObjectRoom("areaLockerRoom1","imgLockerRoomStrongbox").SetActive(false);
			GetObjectScriptScript.GetObjectRoom("areaLockerRoom1","objLockerRoomStethoscope").SetActive(false);
			GetObjectScriptScript.GetObjectRoom("areaLockerRoom1","imgLockerRoomStethoscope").SetActive(false);
		} else{
			GetObjectScriptScript.GetObjectRoom("areaLockerRoom1","imgLockerRoomLocker4").SetActive(true);
			// In an open locker 3, each item is shown unless its own taken flag is set. For
			// example, LockerRoom1AccessCardTaken, which the keycard's Take handler adds, keeps
			// both card objects hidden on every later load.
			if (BooleansScriptScript.CheckStoryElements("LockerRoom1AccessCardTaken")!=true){
				GetObjectScriptScript.GetObjectRoom("areaLockerRoom1","objLockerRoomAccessCard").SetActive(true);
				GetObjectScriptScript.GetObjectRoom("areaLockerRoom1","imgLockerRoomAccessCard").SetActive(true);
			} else {
				GetObjectScriptScript.GetObjectRoom("areaLockerRoom1","objLockerRoomAccessCard").SetActive(false);
				GetObjectScriptScript.GetObjectRoom("areaLockerRoom1","imgLockerRoomAccessCard").SetActive(false);
			}
			if (BooleansScriptScript.CheckStoryElements("StrongboxTaken")!=true){
				GetObjectScriptScript.GetObjectRoom("areaLockerRoom1","objLockerRoomStrongbox").SetActive(true);
				GetObjectScriptScript.GetObjectRoom("areaLockerRoom1","imgLockerRoomStrongbox").SetActive(true);
			} else {
				GetObjectScriptScript.GetObjectRoom("areaLockerRoom1","objLockerRoomStrongbox").SetActive(false);
				GetObjectScriptScript.GetObjectRoom("areaLockerRoom1","imgLockerRoomStrongbox").SetActive(false);
			}
			if (BooleansScriptScript.CheckStoryElements("StethoscopeTaken")!=true){
				GetObjectScriptScript.GetObjectRoom("areaLockerRoom1","objLockerRoomStethoscope").SetActive(true);
				GetObjectScriptScript.GetObjectRoom("areaLockerRoom1","imgLockerRoomStethoscope").SetActive(true);
			} else {
				GetObjectScriptScript.GetObjectRoom("areaLockerRoom1","objLockerRoomStethoscope").SetActive(false);
				GetObjectScriptScript.GetObjectRoom("areaLockerRoom1","imgLockerRoomStethoscope").SetActive(false);
			}
		}	
		
		
		///////////////////////////////Other stuff
		if (BooleansScriptScript.CheckStoryElements("TookCrowbar")==true){
			// Loose items outside the lockers each show unless their taken flag is set,
			// independent of any locker state.
			GetObjectScriptScript.GetObjectRoom("areaLockerRoom1","objLockerRoomCrowbar").SetActive(false);
		} else {
			GetObjectScriptScript.GetObjectRoom("areaLockerRoom1","objLockerRoomCrowbar").SetActive(true);
		}
		if (BooleansScriptScript.CheckStoryElements("TookCrowbar")==true){
			GetObjectScriptScript.GetObjectRoom("areaLockerRoom1","objLockerRoomCrowbar").SetActive(false);
		} else {
			GetObjectScriptScript.GetObjectRoom("areaLockerRoom1","objLockerRoomCrowbar").SetActive(true);
		}
		if (BooleansScriptScript.CheckStoryElements("OdysseyTaken")==true){
			GetObjectScriptScript.GetObjectRoom("areaLockerRoom1","objLockerRoomOdyssey").SetActive(false);
		} else {
			GetObjectScriptScript.GetObjectRoom("areaLockerRoom1","objLockerRoomOdyssey").SetActive(true);	
		}
		if (BooleansScriptScript.CheckStoryElements("EddaTaken")==true){
			GetObjectScriptScript.GetObjectRoom("areaLockerRoom1","objLockerRoomEdda").SetActive(false);
		} else {
			GetObjectScriptScript.GetObjectRoom("areaLockerRoom1","objLockerRoomEdda").SetActive(true);
		}
		// These two checks only ever hide, and they run after the locker 2 block, so they win over
		// it. For example, with locker 2 open, ToolboxTaken unset and TookToolbox set, the toolbox
		// still ends up hidden.
		if (BooleansScriptScript.CheckStoryElements("TookToolbox")==true){
			GetObjectScriptScript.GetObjectRoom("areaLockerRoom1","imgLockerRoomToolbox").SetActive(false);
			GetObjectScriptScript.GetObjectRoom("areaLockerRoom1","objLockerRoomToolbox").SetActive(false);
		} 
		if (BooleansScriptScript.CheckStoryElements("TookCable")==true){
			GetObjectScriptScript.GetObjectRoom("areaLockerRoom1","objLockerRoomCable").SetActive(false);
		} 	
		
	/////Opening a door on arrival
		if (GlobalVariablesScript.CameFrom["LockerRoom1"] != "Loaded"){
			UpdateTransitionsScript UpdateTransitionsScriptScript = theAreaContainer.GetComponent("UpdateTransitionsScript") as UpdateTransitionsScript;
			// Writes "Loaded" at once rather than waiting for the timer. A repeated LoadMe within
			// the 0.5 s window therefore takes the else branch, hides the open-door image and
			// schedules no second close.
			GlobalVariablesScript.CameFrom["LockerRoom1"] = "Loaded";
			GetObjectScriptScript.GetObjectRoom("areaLockerRoom1","imgLockerRoomOpenDoor").SetActive(true);
			// Invoke finds the callback by its string name, so renaming tmrLockerRoom1DoorClosing
			// breaks this call.
			Invoke("tmrLockerRoom1DoorClosing", 0.5f);
		}
		else if (GlobalVariablesScript.CameFrom["LockerRoom1"] == "Loaded"){
			GetObjectScriptScript.GetObjectRoom("areaLockerRoom1","imgLockerRoomOpenDoor").SetActive(false);
		}
	}
		
	/// <summary>
	/// Timer callback scheduled by LoadMe that ends the door animation. It also needs a scene
	/// object named Common_Sounds that carries DefineAllAudioScript.
	/// </summary>
	public void  tmrLockerRoom1DoorClosing (){
		GameObject theAreaContainer = GameObject.Find("areaContainer");
		GameObject theCommonSounds = GameObject.Find("Common_Sounds");
		GlobalVariables GlobalVariablesScript = theAreaContainer.GetComponent("GlobalVariables") as GlobalVariables;
		AreaContainerScript AreaContainerScriptScript = theAreaContainer.GetComponent("AreaContainerScript") as AreaContainerScript;
		GetObjectScript GetObjectScriptScript = theAreaContainer.GetComponent("GetObjectScript") as GetObjectScript;
		TextUpdateScript TextUpdateScriptScript = GetObjectScriptScript.GetUIObject("lblTextOutput").GetComponent("TextUpdateScript") as TextUpdateScript;
		BooleansScript BooleansScriptScript = theAreaContainer.GetComponent("BooleansScript") as BooleansScript;
		DefineAllAudioScript DefineAllAudioScriptScript = theCommonSounds.GetComponent("DefineAllAudioScript") as DefineAllAudioScript;
		
		
		// Leaves the cursor unlocked and visible, whatever its state was before.
		Cursor.lockState = CursorLockMode.None;
		Cursor.visible = true;
		
		// Swaps the open-door image for the door object and plays the closing sound in the same
		// call, so the picture and the sound change together.
		GetObjectScriptScript.GetObjectRoom("areaLockerRoom1","imgLockerRoomOpenDoor").SetActive(false);
		DefineAllAudioScriptScript.PlaySoundOrVoice("sndDoorCloses");
		GetObjectScriptScript.GetObjectRoom("areaLockerRoom1","objLockerRoomDoor").SetActive(true);
		
		// Repeats the "Loaded" write, so the entry reads "Loaded" after the close even if it was
		// changed during the half-second wait.
		GlobalVariablesScript.CameFrom["LockerRoom1"] = "Loaded";
	}
	
}
