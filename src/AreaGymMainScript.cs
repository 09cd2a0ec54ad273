/*
 * Rebuilds the gym room's scene state whenever LoadMe is called. It reads story flags through
 * BooleansScript and switches prop images on or off so the barbell, towel, dumbbell and chain
 * match what the player has already done. It records "Gym" as the paused room and uses the "Gym"
 * entry of the CameFrom dictionary to tell an arrival through a door from a reload. On an arrival
 * it schedules tmrGymDoorClosing half a second later, which plays the door sound, frees and shows
 * the cursor and shows the door image. It also marks the entry "Loaded" so a later LoadMe skips
 * that sequence.
 */
using UnityEngine;
using UnityEngine.Video;
using UnityEngine.SceneManagement;

public class AreaGymMainScript : MonoBehaviour {

	// Use this for initialization
	public void LoadMe () 
	{
		// Every component is looked up fresh by object name on each call, so an object named
		// exactly areaContainer must exist in the scene or the GetComponent calls below throw.
		GameObject areaContainer = GameObject.Find("areaContainer");
        //declare a bunch of global classes
        GlobalVariables GlobalVariablesScriptObject = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript AreaContainerScriptObject = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript GetObjectScriptObject = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript TextUpdateScriptObject = GetObjectScriptObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript BooleansScriptObject = areaContainer.GetComponent<BooleansScript>();		

		//set the current room
		GlobalVariablesScriptObject.PausedRoom = "Gym";

		//add if not already existing in the dictionary CameFrom. In case if the game has been loaded, it'll be necessary to create this.
		if (!GlobalVariablesScriptObject.CameFrom.ContainsKey("Gym"))
		{
			// A restored save may lack this key; seeding it with "Loaded" sends the door checks
			// below down the no-animation path instead of making the indexer throw
			// KeyNotFoundException.
			GlobalVariablesScriptObject.CameFrom.Add("Gym", "Loaded");
		}
		// The door starts visible; the MainHall check below may hide it again until the closing
		// timer restores it.
		GetObjectScriptObject.GetObjectRoom("areaGym", "imgGymDoor").SetActive(true);				

		//check if pieces of barbell have been taken
		if(!BooleansScriptObject.CheckStoryElements("TookBarbellOneDisc") && !BooleansScriptObject.CheckStoryElements("TookBarbellTwoDiscs"))
		{
			// The three barbell images are mutually exclusive; with neither disc flag set, the
			// full barbell with both discs shows.
			GetObjectScriptObject.GetObjectRoom("areaGym", "imgGymBarbellTwoDiscs").SetActive(true);
			GetObjectScriptObject.GetObjectRoom("areaGym", "imgGymBarbellOneDisc").SetActive(false);
			GetObjectScriptObject.GetObjectRoom("areaGym", "imgGymBarbellNoDiscs").SetActive(false);	
		}
		else if (BooleansScriptObject.CheckStoryElements("TookBarbellOneDisc") && !BooleansScriptObject.CheckStoryElements("TookBarbellTwoDiscs"))
		{
			GetObjectScriptObject.GetObjectRoom("areaGym", "imgGymBarbellTwoDiscs").SetActive(false);
			GetObjectScriptObject.GetObjectRoom("areaGym", "imgGymBarbellOneDisc").SetActive(true);
			GetObjectScriptObject.GetObjectRoom("areaGym", "imgGymBarbellNoDiscs").SetActive(false);	
		}
		else if (BooleansScriptObject.CheckStoryElements("TookBarbellTwoDiscs"))
		{
			// TookBarbellTwoDiscs wins whatever TookBarbellOneDisc holds, so the three branches
			// cover every combination of the two flags.
			GetObjectScriptObject.GetObjectRoom("areaGym", "imgGymBarbellTwoDiscs").SetActive(false);
			GetObjectScriptObject.GetObjectRoom("areaGym", "imgGymBarbellOneDisc").SetActive(false);
			GetObjectScriptObject.GetObjectRoom("areaGym", "imgGymBarbellNoDiscs").SetActive(true);	
		}	

		//check if towel has been taken
		if (BooleansScriptObject.CheckStoryElements("TookSweatyTowel"))
		{		
			// The towel image and objGymTowel are always switched together, so both follow the
			// TookSweatyTowel flag.
			GetObjectScriptObject.GetObjectRoom("areaGym", "imgGymTowel").SetActive(false);
			GetObjectScriptObject.GetObjectRoom("areaGym", "objGymTowel").SetActive(false);	
		}
		else
		{	
			GetObjectScriptObject.GetObjectRoom("areaGym", "imgGymTowel").SetActive(true);
			GetObjectScriptObject.GetObjectRoom("areaGym", "objGymTowel").SetActive(true);	
		}	

		//check if the dumbbell has been taken
		if (BooleansScriptObject.CheckStoryElements("TookDumbbell"))
		{		
			GetObjectScriptObject.GetObjectRoom("areaGym", "imgGymDumbbell").SetActive(false);	
		}
		else
		{	
			GetObjectScriptObject.GetObjectRoom("areaGym", "imgGymDumbbell").SetActive(true);	
		}

		//chick if the chain has been taken
		if (BooleansScriptObject.CheckStoryElements("ChainTaken"))
		{
			// Rod and chain images are inverse: once ChainTaken is set, the rod shows in place of
			// the chain.
			GetObjectScriptObject.GetObjectRoom("areaGym", "imgGymRod").SetActive(true);
			GetObjectScriptObject.GetObjectRoom("areaGym", "imgGymChain").SetActive(false);
		}
		else
		{
			GetObjectScriptObject.GetObjectRoom("areaGym", "imgGymRod").SetActive(false);
			GetObjectScriptObject.GetObjectRoom("areaGym", "imgGymChain").SetActive(true);
		}


		//deactivate defective door image
		if (GlobalVariablesScriptObject.CameFrom["Gym"] == "MainHall")
		{
			// An arrival from the main hall hides the door so that tmrGymDoorClosing can show it
			// again as the closing step.
			GetObjectScriptObject.GetObjectRoom("areaGym", "imgGymDoor").SetActive(false);
		}

		//check the door has some animation
		if (GlobalVariablesScriptObject.CameFrom["Gym"] != "Loaded")
		{
			UpdateTransitionsScript UpdateTransitionsScriptObject = areaContainer.GetComponent<UpdateTransitionsScript>();
			// Invoke finds the method by its string name, so renaming tmrGymDoorClosing silently
			// stops the timer from firing.
			Invoke("tmrGymDoorClosing", 0.5f);
			// Set at once, so any later LoadMe takes the reload branch; for example
			// CameFrom["Gym"] = "MainHall" runs the door sequence once and then becomes "Loaded".
			GlobalVariablesScriptObject.CameFrom["Gym"] = "Loaded";
		}
		else if (GlobalVariablesScriptObject.CameFrom["Gym"] == "Loaded")
		{
			// On reload the door is simply shown, with no sound and no change to the cursor.
			GetObjectScriptObject.GetObjectRoom("areaGym", "imgGymDoor").SetActive(true);
		}

	}

	/// <summary>
	/// Runs 0.5 s after LoadMe handles an arrival: it plays the closing sound, unlocks and shows
	/// the cursor, and shows the door image again.
	/// </summary>
	public void tmrGymDoorClosing()
	{
    	//declare a bunch of global classes
		GameObject areaContainer = GameObject.Find("areaContainer");
        //declare a bunch of table classes
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");
        GlobalVariables GlobalVariablesScriptObject = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript AreaContainerScriptObject = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript GetObjectScriptObject = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript TextUpdateScriptObject = GetObjectScriptObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript BooleansScriptObject = areaContainer.GetComponent<BooleansScript>();	
		DefineAllAudioScript DefineAllAudioScriptInstance = Common_Sounds.GetComponent<DefineAllAudioScript>();	

		DefineAllAudioScriptInstance.PlaySoundOrVoice("sndGlobal_Interior_door_closed");
    	Cursor.lockState = CursorLockMode.None;
    	Cursor.visible = true;
        GetObjectScriptObject.GetObjectRoom("areaGym", "imgGymDoor").SetActive(true);
		
	}	
}
