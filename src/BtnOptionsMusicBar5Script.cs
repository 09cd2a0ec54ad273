/*
 * Click handler for the fifth music bar. OnMouseDown runs when the mouse is pressed on this
 * object's collider and sets the music level to 0.5 on GlobalVariables, saving the previous one.
 * AudioVolumeScript then re-applies every volume and shows the matching bar.
 */
using UnityEngine;

public class BtnOptionsMusicBar5Script : MonoBehaviour {
	public BtnOptionsMusicBar5Script ()
	{
	}

	public void OnMouseDown()
	{
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject inventory = GameObject.Find ("Inventory");
		GameObject commonSounds = GameObject.Find ("Common_Sounds");
		GlobalVariables gvScript = areaContainer.GetComponent<GlobalVariables> ();
		AreaContainerScript acScript = areaContainer.GetComponent<AreaContainerScript> ();
		GetObjectScript gosScript = areaContainer.GetComponent<GetObjectScript> ();
		TextUpdateScript turScript = gosScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript bsScript = areaContainer.GetComponent<BooleansScript> ();
		GenericPhraseScript gpScript = areaContainer.GetComponent<GenericPhraseScript> ();
		DefineAllAudioScript daaScript = commonSounds.GetComponent<DefineAllAudioScript> ();
		InventoryVisual ivScript = inventory.GetComponent<InventoryVisual> ();
		InventoryActions iaScript = inventory.GetComponent<InventoryActions> ();
		AudioVolumeScript avScript = areaContainer.GetComponent<AudioVolumeScript> ();

		// Clicking the same bar twice leaves OldMusicVolume equal to 0.5 as well, since the
		// current value is copied before being set again.
		gvScript.OldMusicVolume = gvScript.CurrentMusicVolume;
		gvScript.NewMusicVolume = 0.5f;
		gvScript.CurrentMusicVolume = 0.5f;
        // Has to follow the assignments, because it reads CurrentMusicVolume when it runs.
        avScript.UpdateAudioVolume();
	}
}
