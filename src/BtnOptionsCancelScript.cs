/*
 * Runs the options Cancel button as a timed three-step sequence. A pressed image shows, and half a
 * second later it and btnResolution are hidden. Half a second after that, the saved options are
 * reloaded and applied, discarding choices made since the last save. The sequence then returns to
 * the main and menu areas, closes the options area and turns all six menu buttons back on.
 */
using UnityEngine;
using UnityEngine.UI;

public class BtnOptionsCancelScript : MonoBehaviour {


	public void OnMouseDown(){
//		объекты
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject inventory = GameObject.Find ("Inventory");
		GlobalVariables globalVar = areaContainer.GetComponent <GlobalVariables> ();
		GetObjectScript objVar = areaContainer.GetComponent <GetObjectScript> ();
		objVar.GetObjectOptions ("imgOptionsCancel").SetActive (true);
		// Invoke looks up tmrOptionsCancelStart by name after 0.5 seconds, and that method chains
		// to tmrOptionsCancelEnd the same way.
		Invoke ("tmrOptionsCancelStart", 0.5f);
	}

	public void tmrOptionsCancelStart(){
		//		объекты
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject inventory = GameObject.Find ("Inventory");
		GlobalVariables globalVar = areaContainer.GetComponent <GlobalVariables> ();
		GetObjectScript objVar = areaContainer.GetComponent <GetObjectScript> ();
		objVar.GetObjectOptions ("imgOptionsCancel").SetActive (false);
		objVar.GetObjectOptions ("btnResolution").SetActive (false);
		Invoke ("tmrOptionsCancelEnd", 0.5f);
	}

	public void tmrOptionsCancelEnd(){
		//		объекты
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject inventory = GameObject.Find ("Inventory");
		GlobalVariables globalVar = areaContainer.GetComponent <GlobalVariables> ();
		GetObjectScript objVar = areaContainer.GetComponent <GetObjectScript> ();
		AreaContainerScript areaVar = areaContainer.GetComponent <AreaContainerScript> ();
		ResolutionsScript resVar = areaContainer.GetComponent <ResolutionsScript>();
		AudioVolumeScript  volumeVar = areaContainer.GetComponent <AudioVolumeScript> ();
		SaveAndLoadOptionsScript loadVar = areaContainer.GetComponent <SaveAndLoadOptionsScript> (); 
		// LoadOptions must run first. UpdateAudioVolume and Resize read the fields that it
		// restores; Resize reads CurrentResolution, so the restored Resolution is copied into it.
		loadVar.LoadOptions ();
		globalVar.CurrentResolution = globalVar.Resolution;
		volumeVar.UpdateAudioVolume ();
		resVar.Resize ();
		// Both areaMain and areaMenu are activated before areaOptions is closed, and then each
		// menu button is turned back on.
		areaVar.ActivateArea ("areaMain");
		areaVar.ActivateArea ("areaMenu");
		areaVar.DeactivateArea ("areaOptions");
		objVar.GetObjectMenu ("btnResume_Game").SetActive (true);
		objVar.GetObjectMenu ("btnSave_Game").SetActive (true);
		objVar.GetObjectMenu ("btnLoad_Game").SetActive (true);
		objVar.GetObjectMenu ("btnOptions").SetActive (true);
		objVar.GetObjectMenu ("btnCredits").SetActive (true);
		objVar.GetObjectMenu ("btnQuit").SetActive (true);
	}

}
