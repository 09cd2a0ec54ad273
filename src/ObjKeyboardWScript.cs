/*
 * Drives the "W" key of the on-screen keyboard by handing mouse hover and press events to the
 * AreaKeyboardMainScript of the "areaKeyboard" room with the letter "W". A press also plays the
 * beeps02 keypad sound and activates "imgKeyboardW". After 0.2 seconds it runs
 * HideKeyboardButtons, which again goes through the area script. Objects are looked up by name on
 * each call.
 */
using UnityEngine;

public class ObjKeyboardWScript : MonoBehaviour
{
	public void OnMouseOver(){
		GameObject genScripts = GameObject.Find ("areaContainer");
		GlobalVariables globalVariables = genScripts.GetComponent<GlobalVariables> ();
		AreaContainerScript areaContainerScript = genScripts.GetComponent<AreaContainerScript> ();
		GetObjectScript getObjectScript = genScripts.GetComponent<GetObjectScript> ();
		TextUpdateScript textUpdateScript = getObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript aBooleans = genScripts.GetComponent<BooleansScript> ();

		GameObject thisRoom = getObjectScript.GetRoom ("areaKeyboard");
		AreaKeyboardMainScript areaScript = thisRoom.GetComponent<AreaKeyboardMainScript> ();
		areaScript.KeyboardGenericMouseEnter ("W");
	}

	/// <summary>
	/// Called by Unity once per press on the collider. A throw from any lookup below stops the
	/// remaining steps, including the click report.
	/// </summary>
	public void OnMouseDown(){
		GameObject genScripts = GameObject.Find ("areaContainer");
		GameObject inventory = GameObject.Find ("Inventory");
		GameObject commonSounds = GameObject.Find ("Common_Sounds");
		GlobalVariables globalVariables = genScripts.GetComponent<GlobalVariables> ();
		AreaContainerScript areaContainerScript = genScripts.GetComponent<AreaContainerScript> ();
		GetObjectScript getObjectScript = genScripts.GetComponent<GetObjectScript> ();
		TextUpdateScript textUpdateScript = getObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript aBooleans = genScripts.GetComponent<BooleansScript> ();
		GenericPhraseScript genericPhraseScript = genScripts.GetComponent<GenericPhraseScript> ();
		DefineAllAudioScript defineAllAudioScript = commonSounds.GetComponent<DefineAllAudioScript> ();
		InventoryVisual invVisual = inventory.GetComponent<InventoryVisual> ();
		InventoryActions inventoryActions = inventory.GetComponent<InventoryActions> ();

		defineAllAudioScript.PlaySoundOrVoice ("sndKeypad_Buttons_clicks_and_beeps02");

		getObjectScript.GetObjectRoom ("areaKeyboard", "imgKeyboardW").SetActive (true);
		// This is scheduled before the click is reported, but it fires no sooner than 0.2 seconds
		// of game time later. KeyboardGenericMouseClick therefore runs first.
		Invoke ("HideKeyboardButtons", 0.2f);

		GameObject thisRoom = getObjectScript.GetRoom ("areaKeyboard");
		AreaKeyboardMainScript areaScript = thisRoom.GetComponent<AreaKeyboardMainScript> ();
		areaScript.KeyboardGenericMouseClick ("W");
	}

	/// <summary>
	/// Invoke finds this method by name, so its name must keep matching the string above.
	/// </summary>
	public void HideKeyboardButtons(){
		GameObject genScripts = GameObject.Find ("areaContainer");
		GetObjectScript getObjectScript = genScripts.GetComponent<GetObjectScript> ();
		GameObject thisRoom = getObjectScript.GetRoom ("areaKeyboard");
		AreaKeyboardMainScript areaScript = thisRoom.GetComponent<AreaKeyboardMainScript> ();
		areaScript.HideKeyboardButtons ();
	}

}
