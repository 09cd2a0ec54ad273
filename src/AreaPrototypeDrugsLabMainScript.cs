/*
 * Sets up the prototype drugs lab area when it is entered. LoadMe records the lab as the paused
 * room and shows or hides the antidote pickup according to the TookAntidote story flag. When the
 * lab's CameFrom entry holds anything other than "Loaded", LoadMe writes "Loaded" back and
 * schedules tmrPrototypeDrugsLabDoorsClosing half a second later. That timer callback plays the
 * door-closed sound and frees the cursor.
 */
using UnityEngine;

public class AreaPrototypeDrugsLabMainScript : MonoBehaviour
{
	public void LoadMe()
	{
		GameObject areaContainer = GameObject.Find("areaContainer");
		GlobalVariables globalVars = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript acs = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript textUpdate = getObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript boolScript = areaContainer.GetComponent<BooleansScript>();
		
		globalVars.PausedRoom = "PrototypeDrugsLab";
		
		// Only the first visit creates this key, and it is created as "Loaded", so the door branch
		// below cannot run on that visit. The key must exist before the indexer reads it further
		// down.
		if (!globalVars.CameFrom.ContainsKey("PrototypeDrugsLab"))
		{
			globalVars.CameFrom.Add("PrototypeDrugsLab", "Loaded");
		}
		
		// Both the image and the clickable object follow the flag together, so the bottle stays
		// visible until it has been taken.
		if (!boolScript.CheckStoryElements("TookAntidote"))
		{
			getObject.GetObjectRoom("areaPrototypeDrugsLab", "imgPrototypeDrugsLabAntidote").SetActive(true);
			getObject.GetObjectRoom("areaPrototypeDrugsLab", "objPrototypeDrugsLabAntidote").SetActive(true);
		}
		else
		{
			getObject.GetObjectRoom("areaPrototypeDrugsLab", "imgPrototypeDrugsLabAntidote").SetActive(false);
			getObject.GetObjectRoom("areaPrototypeDrugsLab", "objPrototypeDrugsLabAntidote").SetActive(false);
		}

		// The branch runs only when a caller wrote some other value into this entry before calling
		// LoadMe. Writing "Loaded" back keeps a repeat LoadMe silent.
		if (globalVars.CameFrom["PrototypeDrugsLab"] != "Loaded")
		{
			UpdateTransitionsScript updateTransitionsScript = areaContainer.GetComponent<UpdateTransitionsScript>();

			globalVars.CameFrom["PrototypeDrugsLab"] = "Loaded";

			// Invoke looks the method up by its name string, so renaming
			// tmrPrototypeDrugsLabDoorsClosing breaks this call without a compile error.
			Invoke("tmrPrototypeDrugsLabDoorsClosing", 0.5f);
		}
	}

	public void tmrPrototypeDrugsLabDoorsClosing()
	{
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject Common_Sounds = GameObject.Find("Common_Sounds");
		GlobalVariables globalVars = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript acs = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript textUpdate = getObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript boolScript = areaContainer.GetComponent<BooleansScript>();
		DefineAllAudioScript defineAllAudioScript = Common_Sounds.GetComponent<DefineAllAudioScript>();
		
		defineAllAudioScript.PlaySoundOrVoice("sndGlobal_Interior_door_closed");
		// Unlocks and shows the cursor as the last step of the entry sequence.
		Cursor.lockState = CursorLockMode.None;
		Cursor.visible = true;
	}
}
