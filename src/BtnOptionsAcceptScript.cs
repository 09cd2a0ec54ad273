/*
 * Runs the options Accept button as a timed three-step sequence. The click shows a pressed image,
 * half a second later the image is hidden, and half a second after that the chosen resolution and
 * volumes are applied and saved and the options area is swapped for the menu. Each step looks up
 * the shared areaContainer object and its components again by name. The final step opens the
 * restart prompt when a resolution or language change was recorded, and otherwise shows the menu
 * buttons again.
 */
using UnityEngine;
using UnityEngine.UI;

public class BtnOptionsAcceptScript : MonoBehaviour {


	public void OnMouseDown(){
//		объекты
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject inventory = GameObject.Find ("Inventory");
		GlobalVariables globalVar = areaContainer.GetComponent <GlobalVariables> ();
		GetObjectScript objVar = areaContainer.GetComponent <GetObjectScript> ();
		objVar.GetObjectOptions ("imgOptionsAccept").SetActive (true);
		// Invoke calls the method by its name after 0.5 seconds, so renaming tmrOptionsAcceptStart
		// without changing this string breaks the sequence.
		Invoke ("tmrOptionsAcceptStart", 0.5f);
	}

	public void tmrOptionsAcceptStart(){
		//		объекты
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject inventory = GameObject.Find ("Inventory");
		GlobalVariables globalVar = areaContainer.GetComponent <GlobalVariables> ();
		GetObjectScript objVar = areaContainer.GetComponent <GetObjectScript> ();
		objVar.GetObjectOptions ("imgOptionsAccept").SetActive (false);
		Invoke ("tmrOptionsAcceptEnd", 0.5f);
	}

	public void tmrOptionsAcceptEnd(){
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
		// Moves the pending choice from CurrentResolution into Resolution before Resize,
		// UpdateAudioVolume and SaveOptions run, so Resolution holds what was accepted.
		if (globalVar.Resolution != globalVar.CurrentResolution) {
			globalVar.Resolution = globalVar.CurrentResolution;
		}
		resVar.Resize ();
		//		установить громкость звуков
		volumeVar.UpdateAudioVolume ();
		loadVar.SaveOptions ();
		// areaOptions is swapped for areaMenu in either case; only the menu buttons below depend
		// on the flags.
		areaVar.DeactivateArea ("areaOptions");
		areaVar.ActivateArea ("areaMenu");
		globalVar.GameReset = false;
		// Either recorded change opens areaConfirmRestart instead of re-showing the six menu
		// buttons; with neither set, the buttons are turned back on.
		if (globalVar.ResolutionChanged || globalVar.LanguageChanged) {
			areaVar.ActivateArea ("areaConfirmRestart");
		} else {
			objVar.GetObjectMenu ("btnResume_Game").SetActive (true);
			objVar.GetObjectMenu ("btnSave_Game").SetActive (true);
			objVar.GetObjectMenu ("btnLoad_Game").SetActive (true);
			objVar.GetObjectMenu ("btnOptions").SetActive (true);
			objVar.GetObjectMenu ("btnCredits").SetActive (true);
			objVar.GetObjectMenu ("btnQuit").SetActive (true);
		}
	}

}
