/*
 * Opens the options screen after the same one-second, three-step Invoke chain the other menu
 * buttons use. Once the delays are over, it activates areaOptions and turns off all six resolution
 * choice images. It sets the language image and button pair from Language and copies Resolution
 * into CurrentResolution. Finally it closes the menu and re-runs the audio setup, volume update
 * and Resize, in that order.
 */
using UnityEngine;
using UnityEngine.UI;

public class BtnOptionsGameScript : MonoBehaviour {

	public void OnMouseDown() {
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject Inventory = GameObject.Find("Inventory");
		GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
		
		getObjectScript.GetObjectMenu("btnResume_Game").SetActive(false);
		getObjectScript.GetObjectMenu("btnSave_Game").SetActive(false);
		getObjectScript.GetObjectMenu("btnLoad_Game").SetActive(false);
		getObjectScript.GetObjectMenu("btnOptions").SetActive(false);
		getObjectScript.GetObjectMenu("btnCredits").SetActive(false);
		getObjectScript.GetObjectMenu("btnQuit").SetActive(false);
		getObjectScript.GetObjectMenu("imgOptions").SetActive(false);
		
		// 0.5 seconds to tmrMenuOptionsStart, then another 0.5 seconds to tmrMenuOptionsEnd.
		Invoke("tmrMenuOptionsStart", 0.5f);
	}
	
	public void tmrMenuOptionsStart() {
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject Inventory = GameObject.Find("Inventory");
		GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
		
		// imgOptions is hidden for the first half second and shown for the second.
		getObjectScript.GetObjectMenu("imgOptions").SetActive(true);

		Invoke("tmrMenuOptionsEnd", 0.5f);
	}
	
	public void tmrMenuOptionsEnd() {
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject Inventory = GameObject.Find("Inventory");
		GameObject Common_Sounds = GameObject.Find("Common_Sounds");
		GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
		AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
		AudioVolumeScript audioVolume = areaContainer.GetComponent<AudioVolumeScript>();
		ResolutionsScript resolutions = areaContainer.GetComponent<ResolutionsScript>();
		DefineAllAudioScript defineAllAudio = Common_Sounds.GetComponent<DefineAllAudioScript>();
		
		areaContainerScript.ActivateArea("areaOptions");
		
		// All six resolution marks start off. This method turns none of them back on.
		getObjectScript.GetObjectOptions("imgOptionsChoice_1024_768").SetActive(false);
		getObjectScript.GetObjectOptions("imgOptionsChoice_1366_786").SetActive(false);
		getObjectScript.GetObjectOptions("imgOptionsChoice_1440_900").SetActive(false);
		getObjectScript.GetObjectOptions("imgOptionsChoice_1600_900").SetActive(false);
		getObjectScript.GetObjectOptions("imgOptionsChoice_1920_1080").SetActive(false);
		getObjectScript.GetObjectOptions("imgOptionsChoice_800_600").SetActive(false);
	
		// For English, the English image is shown and the Russian button is offered, with the
		// English button hidden. The Russian branch mirrors this. Any other Language value leaves
		// all four objects as they were.
		if (globalVariables.Language == "English") {
			getObjectScript.GetObjectOptions("imgOptionsLanguageRus").SetActive(false);
			getObjectScript.GetObjectOptions("imgOptionsLanguageEng").SetActive(true);
			getObjectScript.GetObjectOptions("btnOptionsLanguageEng").SetActive(false);
			getObjectScript.GetObjectOptions("btnOptionsLanguageRus").SetActive(true);
		}
		
		if (globalVariables.Language == "Russian") {
			getObjectScript.GetObjectOptions("imgOptionsLanguageRus").SetActive(true);
			getObjectScript.GetObjectOptions("imgOptionsLanguageEng").SetActive(false);
			getObjectScript.GetObjectOptions("btnOptionsLanguageEng").SetActive(true);
			getObjectScript.GetObjectOptions("btnOptionsLanguageRus").SetActive(false);
		}
		
		// CurrentResolution is set from Resolution before Resize runs at the end of this method.
		globalVariables.CurrentResolution = globalVariables.Resolution;
		areaContainerScript.DeactivateArea("areaMenu");
		areaContainerScript.ActivateArea("areaOptions");
		
		// These run after the options area is active and CurrentResolution is set: first the audio
		// definitions, then the volume, then the screen size.
		defineAllAudio.DefineAllAudio();
		audioVolume.UpdateAudioVolume();
		resolutions.Resize();
	}
}
