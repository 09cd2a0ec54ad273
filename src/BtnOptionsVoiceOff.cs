/*
 * Handles a click on the voice Off button. It saves the current voice level, sets the voice volume
 * to zero, shows the Off indicator instead of the On one and applies the change through
 * UpdateAudioVolume.
 */
using UnityEngine;
using UnityEngine.UI;

public class BtnOptionsVoiceOff : MonoBehaviour {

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
		// Keeping the old level lets VoiceOn bring it back; for example, at 0.7 this sets
		// OldVoiceVolume to 0.7 and New and Current to 0.
		globalVar.OldVoiceVolume = globalVar.CurrentVoiceVolume;
		globalVar.NewVoiceVolume = 0f;
		globalVar.CurrentVoiceVolume = 0f;
		// Only one of the two indicator images is left active.
		objVar.GetObjectOptions ("imgOptionsVoiceOff").SetActive(true);
		objVar.GetObjectOptions ("imgOptionsVoiceOn").SetActive(false);
		volumeVar.UpdateAudioVolume ();
	}

}
