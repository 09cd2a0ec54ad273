/*
 * Click handler for the first music bar. OnMouseDown, which Unity calls when the mouse is pressed
 * on this object's collider, sets the music level to 0.1 on GlobalVariables. It then asks
 * AudioVolumeScript to re-apply all volumes and redraw the options indicators.
 */
using UnityEngine;

public class BtnOptionsMusicBar1Script : MonoBehaviour {

    public BtnOptionsMusicBar1Script() {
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

		// The old level is saved before being replaced. The literal 0.1f is the same float
		// ShowMusicVolume compares against, so bar 1 lights after the update.
		gvScript.OldMusicVolume = gvScript.CurrentMusicVolume;
		gvScript.NewMusicVolume = 0.1f;
		gvScript.CurrentMusicVolume = 0.1f;
        // Reads the new CurrentMusicVolume, so it has to come after the assignments above.
        avScript.UpdateAudioVolume();
	}
}
