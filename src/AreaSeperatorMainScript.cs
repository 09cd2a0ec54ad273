using UnityEngine;

/// <summary>
/// Area setup for the Separator lab, run each time the area is loaded.
/// </summary>
public class AreaSeperatorMainScript : MonoBehaviour
{
	public void LoadMe()
	{
		GameObject areaContainer = GameObject.Find("areaContainer");
		GlobalVariables globalVars = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript acs = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript textUpdate = getObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript boolScript = areaContainer.GetComponent<BooleansScript>();
		
		// Marks this room as the current one in PausedRoom. The key is spelled "Separator", unlike
		// the scene object "areaSeperator" and this script's name.
		globalVars.PausedRoom = "Separator";
		
		// The key is seeded with "Loaded" on the very first visit, so the door sound below plays
		// only when another script has rewritten the entry before a later entry.
		if (!globalVars.CameFrom.ContainsKey("Separator"))
		{
			globalVars.CameFrom.Add("Separator", "Loaded");
		}

		// Any value other than "Loaded" is treated as an arrival from elsewhere and is reset, so
		// the door sound plays once per arrival.
		if (globalVars.CameFrom["Separator"] != "Loaded")
		{
			globalVars.CameFrom["Separator"] = "Loaded";

			// After half a second the door sound plays and the cursor is restored.
			Invoke("tmrSeperatorDoorsClosing", 0.5f);
		}
	}

	public void tmrSeperatorDoorsClosing()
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
		Cursor.lockState = CursorLockMode.None;
		Cursor.visible = true;
	}
}
