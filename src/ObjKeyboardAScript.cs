/*
 * Runs the "A" key of the English keyboard. Hovering forwards "A" to the keyboard area's prompt.
 * Clicking plays a click sound, shows the key's highlight, queues HideKeyboardButtons to clear it
 * after 0.2 seconds, and appends "A" through KeyboardGenericMouseClick. The shared logic lives in
 * AreaKeyboardMainScript, found again on the "areaKeyboard" room at each call.
 */
using UnityEngine;
using UnityEngine.UI;

public class ObjKeyboardAScript : MonoBehaviour {
	
	public void OnMouseOver()
	{
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GlobalVariables global_vars = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript area_container = areaContainer.GetComponent<AreaContainerScript> ();
		GetObjectScript get_object = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript TextOutput = get_object.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript Boolean = areaContainer.GetComponent<BooleansScript>();

		GameObject areaKeyboard = get_object.GetRoom ("areaKeyboard");
		AreaKeyboardMainScript AreaKeyboardScript = areaKeyboard.GetComponent<AreaKeyboardMainScript> ();
		AreaKeyboardScript.KeyboardGenericMouseEnter ("A");
	}

	public void OnMouseDown()
	{
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject Inventory = GameObject.Find ("Inventory");
		GameObject common_sounds = GameObject.Find ("Common_Sounds");

		GlobalVariables global_vars = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript area_container = areaContainer.GetComponent<AreaContainerScript> ();
		GetObjectScript get_object = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript TextOutput = get_object.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript Boolean = areaContainer.GetComponent<BooleansScript>();
		GenericPhraseScript GenericPhrase = areaContainer.GetComponent<GenericPhraseScript>();
		DefineAllAudioScript DefineAllAudio = common_sounds.GetComponent<DefineAllAudioScript>();
		InventoryVisual InventoryVisual = Inventory.GetComponent<InventoryVisual> ();
		InventoryActions InventoryActions = Inventory.GetComponent<InventoryActions> ();

		GameObject areaKeyboard = get_object.GetRoom ("areaKeyboard");
		AreaKeyboardMainScript AreaKeyboardScript = areaKeyboard.GetComponent<AreaKeyboardMainScript> ();

		DefineAllAudio.PlaySoundOrVoice ("sndKeypad_Buttons_clicks_and_beeps02");
		// The highlight appears at once. The delayed hide turns off every highlight on both
		// layouts, not only this one.
		get_object.GetObjectRoom ("areaKeyboard", "imgKeyboardA").SetActive (true);
		// Invoke can call only methods on this component, so it targets the local
		// HideKeyboardButtons, which forwards to the area script. The click is appended right
		// away, without waiting for the delay.
		Invoke ("HideKeyboardButtons", 0.2f);
		AreaKeyboardScript.KeyboardGenericMouseClick ("A");	
	}

	/// <summary>
	/// Target of the delayed Invoke. It clears all key highlights through the keyboard area script.
	/// </summary>
	public void HideKeyboardButtons() {
		
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GetObjectScript get_object = areaContainer.GetComponent<GetObjectScript>();

		GameObject areaKeyboard = get_object.GetRoom ("areaKeyboard");
		AreaKeyboardMainScript AreaRoomInteractScript = areaKeyboard.GetComponent<AreaKeyboardMainScript> ();
		AreaRoomInteractScript.HideKeyboardButtons ();
	}
}
