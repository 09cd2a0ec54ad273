/*
 * Handles a click on a voice volume bar. It sets the voice volume to 0.6, keeps the previous level
 * and applies the change at once through UpdateAudioVolume.
 */
using UnityEngine;
using UnityEngine.UI;

public class BtnOptionsVoiceBar6Script : MonoBehaviour {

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
		// The level in effect before this click goes to OldVoiceVolume, which VoiceOn restores;
		// for example, from 0.8 this leaves Old at 0.8 and New and Current at 0.6.
		globalVar.OldVoiceVolume = globalVar.CurrentVoiceVolume;
		globalVar.NewVoiceVolume = 0.6f;
		globalVar.CurrentVoiceVolume = 0.6f;
		volumeVar.UpdateAudioVolume ();
	}

}
