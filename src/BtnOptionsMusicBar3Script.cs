/*
 * Click handler for the third music bar. OnMouseDown runs when the mouse is pressed on this
 * object's collider. It sets the music level to 0.3 on GlobalVariables, keeping the prior value,
 * and calls UpdateAudioVolume so the music sources and the lit bar follow the new level.
 */
using UnityEngine;

public class BtnOptionsMusicBar3Script : MonoBehaviour {
	public BtnOptionsMusicBar3Script ()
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

		// The literal 0.3f matches exactly the value ShowMusicVolume tests for bar 3; a different
		// float would leave the music group unlit.
		gvScript.OldMusicVolume = gvScript.CurrentMusicVolume;
		gvScript.NewMusicVolume = 0.3f;
		gvScript.CurrentMusicVolume = 0.3f;
        // Called last, so the level it reads is the one just stored.
        avScript.UpdateAudioVolume();
	}
}
