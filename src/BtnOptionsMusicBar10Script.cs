/*
 * Click handler for the tenth music bar on the options screen. When the mouse is pressed on this
 * object's collider, Unity calls OnMouseDown. That method stores 1.0 as the music level on
 * GlobalVariables, then has AudioVolumeScript re-apply every volume and redraw the indicators.
 */
using UnityEngine;

public class BtnOptionsMusicBar10Script : MonoBehaviour {
	public BtnOptionsMusicBar10Script ()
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

		// The previous level is kept in OldMusicVolume before it is overwritten. NewMusicVolume
		// and CurrentMusicVolume both get the literal 1.0f, which matches exactly the top case
		// ShowMusicVolume tests.
		gvScript.OldMusicVolume = gvScript.CurrentMusicVolume;
		gvScript.NewMusicVolume = 1.0f;
		gvScript.CurrentMusicVolume = 1.0f;
        // Must run after the assignment, because it reads CurrentMusicVolume to set every music
        // AudioSource and to choose the lit bar.
        avScript.UpdateAudioVolume();
	}
}
