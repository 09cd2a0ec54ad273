using UnityEngine;

/// <summary>
/// Restores the Psychiatric Ward's visible state from story elements and the door the player came
/// through.
/// </summary>
public class AreaPsychiatricWardMainScript : MonoBehaviour 
{
	public void LoadMe()
	{
		GameObject objAreaContainer = GameObject.Find ("areaContainer");
		GlobalVariables globalVariables = objAreaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript areaContainerScript = objAreaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript gos = objAreaContainer.GetComponent<GetObjectScript> ();
		TextUpdateScript textUpdateScript = gos.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript booleansScript = objAreaContainer.GetComponent<BooleansScript> ();
		globalVariables.PausedRoom = "PsychiatricWard";
		// On first entry there is no CameFrom record, so "Loaded" marks a plain load with no door
		// animation.
		if(!globalVariables.CameFrom.ContainsKey("PsychiatricWard"))
		{
			globalVariables.CameFrom.Add("PsychiatricWard","Loaded");
		}
		// Hides the door the player came through so it appears open until the closing timer runs.
		if(globalVariables.CameFrom["PsychiatricWard"] == "MedicalBay")
		{
			gos.GetObjectRoom("areaPsychiatricWard","imgPsychiatricWardDoor").SetActive(false);
		}
		// Once the Morale book is taken the shelf shows a single book and only the other book can
		// be clicked.
		if(!booleansScript.CheckStoryElements("PsychiatricTookOneBook"))
		{
			gos.GetObjectRoom("areaPsychiatricWard","imgPsychiatricWardTwoBooks").SetActive(true);
			gos.GetObjectRoom("areaPsychiatricWard","imgPsychiatricWardSingleBooks").SetActive(false);
			gos.GetObjectRoom("areaPsychiatricWard","objPsychiatricWardBookMorale").SetActive(true);
			gos.GetObjectRoom("areaPsychiatricWard","objPsychiatricWardBookManiac").SetActive(false);
		}
		else
		{
			gos.GetObjectRoom("areaPsychiatricWard","imgPsychiatricWardTwoBooks").SetActive(false);
			gos.GetObjectRoom("areaPsychiatricWard","imgPsychiatricWardSingleBooks").SetActive(true);
			gos.GetObjectRoom("areaPsychiatricWard","objPsychiatricWardBookMorale").SetActive(false);
			gos.GetObjectRoom("areaPsychiatricWard","objPsychiatricWardBookManiac").SetActive(true);
		}
		// Arriving through the door plays the closing animation after 0.5 s; a plain load shows the
		// door closed at once.
		if(globalVariables.CameFrom["PsychiatricWard"] != "Loaded")
		{
			globalVariables.CameFrom["PsychiatricWard"] = "Loaded";
			Invoke("tmrPsychiatricWardDoorsClosing", 0.5f);
		}
		else
		{
			gos.GetObjectRoom("areaPsychiatricWard","imgPsychiatricWardDoor").SetActive(true);
		}
	}

	/// <summary>
	/// Closes the door, plays the door sound and gives the cursor back after a room transition
	/// locked it.
	/// </summary>
	public void tmrPsychiatricWardDoorsClosing()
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
		gos.GetObjectRoom("areaPsychiatricWard","imgPsychiatricWardDoor").SetActive(true);
		invVisual.ActionsReset();
	}
}
