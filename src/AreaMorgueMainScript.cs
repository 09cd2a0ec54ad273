using UnityEngine;

/// <summary>
/// Restores the Morgue's visible state from story elements and the door the player came through.
/// </summary>
public class AreaMorgueMainScript : MonoBehaviour 
{
	public void LoadMe()
	{
		GameObject objAreaContainer = GameObject.Find ("areaContainer");
		GlobalVariables globalVariables = objAreaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript areaContainerScript = objAreaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript gos = objAreaContainer.GetComponent<GetObjectScript> ();
		TextUpdateScript textUpdateScript = gos.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript booleansScript = objAreaContainer.GetComponent<BooleansScript> ();
		globalVariables.PausedRoom = "Morgue";
		// On first entry there is no CameFrom record, so "Loaded" marks a plain load with no door
		// sound.
		if(!globalVariables.CameFrom.ContainsKey("Morgue"))
		{
			globalVariables.CameFrom.Add("Morgue","Loaded");
		}
		// The scalpel's image and clickable object are toggled together so a taken scalpel can't
		// be clicked again.
		if(!booleansScript.CheckStoryElements("ScalpelTaken"))
		{
			gos.GetObjectRoom("areaMorgue","imgMorgueScalpel").SetActive(true);
			gos.GetObjectRoom("areaMorgue","objMorgueScalpel").SetActive(true);
		}
		else
		{
			gos.GetObjectRoom("areaMorgue","imgMorgueScalpel").SetActive(false);
			gos.GetObjectRoom("areaMorgue","objMorgueScalpel").SetActive(false);
		}
		// Arriving through the door plays the closing sound after 0.5 s; the value is reset so it
		// plays once per arrival.
		if(globalVariables.CameFrom["Morgue"] != "Loaded")
		{
			globalVariables.CameFrom["Morgue"] = "Loaded";
			Invoke("tmrMorgueDoorsClosing", 0.5f);
		}
	}

	/// <summary>
	/// Plays the door sound and gives the cursor back after the Medical Bay door locked it.
	/// </summary>
	public void tmrMorgueDoorsClosing()
	{
		GameObject objAreaContainer = GameObject.Find ("areaContainer");
		GameObject objDefAudio = GameObject.Find ("Common_Sounds");
		GameObject objInventory = GameObject.Find ("Inventory");
		GlobalVariables globalVariables = objAreaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript areaContainerScript = objAreaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript gos = objAreaContainer.GetComponent<GetObjectScript> ();
		TextUpdateScript textUpdateScript = gos.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript booleansScript = objAreaContainer.GetComponent<BooleansScript> ();
		DefineAllAudioScript defAllAudioScript = objDefAudio.GetComponent<DefineAllAudioScript>();
		InventoryActions invActions = objInventory.GetComponent<InventoryActions>();
		InventoryVisual invVisual = objInventory.GetComponent<InventoryVisual>();
		defAllAudioScript.PlaySoundOrVoice("sndDoorCloses");
		Cursor.lockState = CursorLockMode.None;
		Cursor.visible = true;
		invVisual.ActionsReset();
	}
}
