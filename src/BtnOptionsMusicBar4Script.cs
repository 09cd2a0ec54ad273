/*
 * Click handler for the fourth music bar. When the mouse is pressed on this object's collider,
 * Unity's OnMouseDown sets music to 0.4 on GlobalVariables and keeps the prior level in
 * OldMusicVolume. It then triggers AudioVolumeScript to re-apply the volumes and redraw the
 * indicators.
 */
using UnityEngine;

public class BtnOptionsMusicBar4Script : MonoBehaviour {
	public BtnOptionsMusicBar4Script ()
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

		// OldMusicVolume takes the level before the click; NewMusicVolume and CurrentMusicVolume
		// both take 0.4f, which selects imgOptionsMusicBar4.
		gvScript.OldMusicVolume = gvScript.CurrentMusicVolume;
		gvScript.NewMusicVolume = 0.4f;
		gvScript.CurrentMusicVolume = 0.4f;
        // Sets every music AudioSource to 0.4 and refreshes all indicator groups.
        avScript.UpdateAudioVolume();
	}
}
