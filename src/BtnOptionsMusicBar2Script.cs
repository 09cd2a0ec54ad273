/*
 * Click handler for the second music bar. When the mouse is pressed on this object's collider,
 * OnMouseDown records the current music level as the old one and sets the new and current levels
 * to 0.2. It then has AudioVolumeScript apply the volumes and redraw the indicators.
 */
using UnityEngine;

public class BtnOptionsMusicBar2Script : MonoBehaviour {
	public BtnOptionsMusicBar2Script ()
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

		// For example, if music was at 0.5, OldMusicVolume becomes 0.5 and both other fields
		// become 0.2f, which lights imgOptionsMusicBar2.
		gvScript.OldMusicVolume = gvScript.CurrentMusicVolume;
		gvScript.NewMusicVolume = 0.2f;
		gvScript.CurrentMusicVolume = 0.2f;
        // Re-applies all three levels, not only music, and refreshes every indicator group.
        avScript.UpdateAudioVolume();
	}
}
