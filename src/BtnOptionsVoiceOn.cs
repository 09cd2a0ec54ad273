/*
 * Handles a click on the voice On button. It restores the voice level stored in OldVoiceVolume,
 * shows the On indicator instead of the Off one and applies the level through UpdateAudioVolume.
 */
using UnityEngine;
using UnityEngine.UI;

public class BtnOptionsVoiceOn : MonoBehaviour {

	public void OnMouseDown(){
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject inventory = GameObject.Find ("Inventory");
		GameObject commonSounds = GameObject.Find ("Common_Sounds");
		GlobalVariables globalVar = areaContainer.GetComponent <GlobalVariables> ();
		AreaContainerScript areaVar = areaContainer.GetComponent <AreaContainerScript> ();
		GetObjectScript objVar = areaContainer.GetComponent <GetObjectScript> ();
		TextUpdateScript textVar = objVar.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> (); // текст
		BooleansScript booleVar = areaContainer.GetComponent <BooleansScript> ();
		GenericPhraseScript phraseVar = areaContainer.GetComponent <GenericPhraseScript> ();
		DefineAllAudioScript defVar = commonSounds.GetComponent <DefineAllAudioScript> ();
		InventoryVisual invvVar = inventory.GetComponent <InventoryVisual> ();
		InventoryActions invVar = inventory.GetComponent <InventoryActions> ();
		AudioVolumeScript  volumeVar = areaContainer.GetComponent <AudioVolumeScript> ();
		// Current takes the stored level and New copies it, so both match; after Off at 0.7, both
		// return to 0.7.
		globalVar.CurrentVoiceVolume = globalVar.OldVoiceVolume;
		globalVar.NewVoiceVolume = globalVar.CurrentVoiceVolume;
		objVar.GetObjectOptions ("imgOptionsVoiceOff").SetActive(false);
		objVar.GetObjectOptions ("imgOptionsVoiceOn").SetActive(true);
		// UpdateAudioVolume runs last so that it sees the restored level.
		volumeVar.UpdateAudioVolume ();
	}

}
