/*
 * Runs the "C" key of the English keyboard. It behaves like the other letter keys but plays its
 * own click sound. Hover passes "C" to the shared prompt. A click lights the C highlight, asks for
 * it to be hidden 0.2 seconds later through a local wrapper, and appends "C" to the shared typed
 * text, subject to the 15-character limit. AreaKeyboardMainScript is looked up on the
 * "areaKeyboard" room at each call.
 */
using UnityEngine;
using UnityEngine.UI;

public class ObjKeyboardCScript : MonoBehaviour {
	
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
		AreaKeyboardScript.KeyboardGenericMouseEnter ("C");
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


		DefineAllAudio.PlaySoundOrVoice ("sndKeypad_Buttons_clicks_and_beeps01");
		// Shown straight away. The delayed hide turns off all highlights on both keyboards, not
		// just C.
		get_object.GetObjectRoom ("areaKeyboard", "imgKeyboardC").SetActive (true);
		// The name passed to Invoke must match the local method below, because Invoke only reaches
		// this component. Appending does not wait for the delay.
		Invoke ("HideKeyboardButtons", 0.2f);
		AreaKeyboardScript.KeyboardGenericMouseClick ("C");	
	}

	/// <summary>
	/// Fired by the delayed Invoke, and forwards to the area script, which deactivates every key
	/// highlight.
	/// </summary>
	public void HideKeyboardButtons() {
		
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GetObjectScript get_object = areaContainer.GetComponent<GetObjectScript>();

		GameObject areaKeyboard = get_object.GetRoom ("areaKeyboard");
		AreaKeyboardMainScript AreaRoomInteractScript = areaKeyboard.GetComponent<AreaKeyboardMainScript> ();
		AreaRoomInteractScript.HideKeyboardButtons ();
	}
}
