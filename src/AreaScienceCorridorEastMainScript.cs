/*
 * Sets up the east science corridor each time it is entered, and hides the door the player came
 * through so it can be shown swinging shut. The corridor's entry in globVars.CameFrom holds the
 * name of the room that led here, or "Loaded" once that has been handled. LoadMe reads the entry,
 * resets it to "Loaded" and schedules tmrScienceCorridorEastDoorsClosing half a second later. That
 * timer plays the door sound, frees the cursor and shows all three doors again. When the entry
 * already says "Loaded", the doors are shown at once and no timer runs.
 */
using UnityEngine;

public class AreaScienceCorridorEastMainScript : MonoBehaviour
{
	
	public void LoadMe()
	{
		GameObject areaContainer = GameObject.Find("areaContainer");
		GlobalVariables globVars = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript actArea = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript getObj = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript txtUpdate = getObj.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript boolScript = areaContainer.GetComponent<BooleansScript>();
		
		// Both nail objects in the rubbish chute room are switched off on every load of this
		// corridor, whatever the origin.
		getObj.GetObjectRoom("areaRubbishChute", "objRubbishChuteNails").SetActive(false);
		getObj.GetObjectRoom("areaRubbishChute", "objRubbishChuteNails_Copy").SetActive(false);
		
		globVars.PausedRoom = "ScienceCorridorEast";
		
		// On a first visit the entry is seeded, so the reads below find the key.
		if(!globVars.CameFrom.ContainsKey("ScienceCorridorEast"))
		{
			globVars.CameFrom.Add("ScienceCorridorEast", "Loaded");
		}
		
		// Only the door that matches the origin is hidden. An entry of "MainHall" hides just the
		// Main Hall door and leaves the two lab doors as they were.
		if(globVars.CameFrom["ScienceCorridorEast"] == "MainHall")
		{
			getObj.GetObjectRoom("areaScienceCorridorEast", "imgScienceCorridorEastMainHallDoor").SetActive(false);
		}
		if(globVars.CameFrom["ScienceCorridorEast"] == "PrototypeDrugsLab")
		{
			getObj.GetObjectRoom("areaScienceCorridorEast", "imgScienceCorridorEastPrototypeDrugsLabDoor").SetActive(false);
		}
		if(globVars.CameFrom["ScienceCorridorEast"] == "NeoPhysicsLab")
		{
			getObj.GetObjectRoom("areaScienceCorridorEast", "imgScienceCorridorEastNeoPhysicsLabDoor").SetActive(false);
		}
		
		Debug.Log(globVars.CameFrom["ScienceCorridorEast"]);
		
		if(globVars.CameFrom["ScienceCorridorEast"] != "Loaded")
		{
			UpdateTransitionsScript updTrans = areaContainer.GetComponent<UpdateTransitionsScript>();
			
			// After this reset, a later LoadMe with no new origin written takes the else branch
			// and shows every door at once.
			globVars.CameFrom["ScienceCorridorEast"] = "Loaded";
			
			// Invoke finds the method by its string name, so renaming
			// tmrScienceCorridorEastDoorsClosing stops the delayed close without a compile error.
			Invoke("tmrScienceCorridorEastDoorsClosing", 0.5f);
		}
		else if(globVars.CameFrom["ScienceCorridorEast"] == "Loaded")
		{
			getObj.GetObjectRoom("areaScienceCorridorEast", "imgScienceCorridorEastMainHallDoor").SetActive(true);
			getObj.GetObjectRoom("areaScienceCorridorEast", "imgScienceCorridorEastPrototypeDrugsLabDoor").SetActive(true);
			getObj.GetObjectRoom("areaScienceCorridorEast", "imgScienceCorridorEastNeoPhysicsLabDoor").SetActive(true);
		}
	}
	
	public void tmrScienceCorridorEastDoorsClosing()
	{
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject globSnd = GameObject.Find("Common_Sounds");
		GlobalVariables globVars = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript actArea = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript getObj = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript txtUpdate = getObj.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript boolScript = areaContainer.GetComponent<BooleansScript>();
		DefineAllAudioScript audioDefine = globSnd.GetComponent<DefineAllAudioScript>();
		
		audioDefine.PlaySoundOrVoice("sndGlobal_Interior_door_closed");
		
		// This undoes the locked, hidden cursor that the door scripts set before they start a
		// transition into another area.
		Cursor.lockState = CursorLockMode.None;
		Cursor.visible = true;
		
		getObj.GetObjectRoom("areaScienceCorridorEast", "imgScienceCorridorEastMainHallDoor").SetActive(true);
		getObj.GetObjectRoom("areaScienceCorridorEast", "imgScienceCorridorEastPrototypeDrugsLabDoor").SetActive(true);
		getObj.GetObjectRoom("areaScienceCorridorEast", "imgScienceCorridorEastNeoPhysicsLabDoor").SetActive(true);
		
	}
	

}
