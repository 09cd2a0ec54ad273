/*
 * Runs the options Apply button as the same timed three-step sequence as Accept. A pressed image
 * appears, is hidden half a second later, and after another half second the chosen resolution and
 * volumes are applied and saved. Unlike Accept, it leaves the options area open and does not touch
 * the menu buttons.
 */
using UnityEngine;
using UnityEngine.UI;

public class BtnOptionsApplyScript : MonoBehaviour {

	public void OnMouseDown(){
		//		объекты
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject inventory = GameObject.Find ("Inventory");
		GlobalVariables globalVar = areaContainer.GetComponent <GlobalVariables> ();
		GetObjectScript objVar = areaContainer.GetComponent <GetObjectScript> ();
		objVar.GetObjectOptions ("imgOptionsApply").SetActive (true);
		// The 0.5-second Invoke delays give the pressed image time to show, and each method name
		// string must match its target method.
		Invoke ("tmrOptionsApplyStart", 0.5f);
	}

	public void tmrOptionsApplyStart(){
		//		объекты
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject inventory = GameObject.Find ("Inventory");
		GlobalVariables globalVar = areaContainer.GetComponent <GlobalVariables> ();
		GetObjectScript objVar = areaContainer.GetComponent <GetObjectScript> ();
		objVar.GetObjectOptions ("imgOptionsApply").SetActive (false);
		Invoke ("tmrOptionsApplyEnd", 0.5f);
	}

	/// <summary>
	/// Applies and saves the settings. On a resolution or language change it activates the restart
	/// prompt.
	/// </summary>
	public void tmrOptionsApplyEnd(){
		//		объекты
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject inventory = GameObject.Find ("Inventory");
		GlobalVariables globalVar = areaContainer.GetComponent <GlobalVariables> ();
		GetObjectScript objVar = areaContainer.GetComponent <GetObjectScript> ();
		AreaContainerScript areaVar = areaContainer.GetComponent <AreaContainerScript> ();
		ResolutionsScript resVar = areaContainer.GetComponent <ResolutionsScript> ();
		AudioVolumeScript  volumeVar = areaContainer.GetComponent <AudioVolumeScript> ();
		SaveAndLoadOptionsScript loadVar = areaContainer.GetComponent <SaveAndLoadOptionsScript> (); 
		bool hiddenFlag = false;
		// Resolution takes the pending CurrentResolution before the screen is resized and the
		// options are saved.
		if (globalVar.Resolution != globalVar.CurrentResolution) {
			globalVar.Resolution = globalVar.CurrentResolution;
		}
		resVar.Resize ();
		//		установить громкость звуков
		volumeVar.UpdateAudioVolume ();
		loadVar.SaveOptions ();
		globalVar.GameReset = false;
		// Only a recorded resolution or language change opens the restart prompt; otherwise the
		// click ends with the settings applied and the options area still shown.
		if (globalVar.ResolutionChanged || globalVar.LanguageChanged) {
			areaVar.ActivateArea ("areaConfirmRestart");
		} 
	}

}
