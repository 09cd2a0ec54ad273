/*
 * Makes the "T" key of the on-screen keyboard respond to the mouse by passing events to the
 * AreaKeyboardMainScript of the room named "areaKeyboard". Hovering reports the letter. A press
 * plays a keypad sound, activates the "imgKeyboardT" image, reports the letter and schedules
 * HideKeyboardButtons 0.2 seconds later. Each method repeats its lookups by name on every call.
 */
using UnityEngine;

public class ObjKeyboardTScript : MonoBehaviour
{
	/// <summary>
	/// Unity calls this every frame while the pointer stays over the collider, so "T" reaches
	/// KeyboardGenericMouseEnter again and again rather than once.
	/// </summary>
	public void OnMouseOver(){
		// GameObject.Find returns null if no active object has this name, and the next
		// GetComponent call would then throw.
		GameObject genScripts = GameObject.Find ("areaContainer");
		GlobalVariables globalVariables = genScripts.GetComponent<GlobalVariables> ();
		AreaContainerScript areaContainerScript = genScripts.GetComponent<AreaContainerScript> ();
		GetObjectScript getObjectScript = genScripts.GetComponent<GetObjectScript> ();
		TextUpdateScript textUpdateScript = getObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript aBooleans = genScripts.GetComponent<BooleansScript> ();

		GameObject thisRoom = getObjectScript.GetRoom ("areaKeyboard");
		AreaKeyboardMainScript areaScript = thisRoom.GetComponent<AreaKeyboardMainScript> ();
		areaScript.KeyboardGenericMouseEnter ("T");
	}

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

		getObjectScript.GetObjectRoom ("areaKeyboard", "imgKeyboardT").SetActive (true);
		// Invoke finds the method by its string name after 0.2 seconds of game time, so a rename
		// must update this string. Two quick presses queue two calls.
		Invoke ("HideKeyboardButtons", 0.2f);

		GameObject thisRoom = getObjectScript.GetRoom ("areaKeyboard");
		AreaKeyboardMainScript areaScript = thisRoom.GetComponent<AreaKeyboardMainScript> ();
		areaScript.KeyboardGenericMouseClick ("T");
	}

	public void HideKeyboardButtons(){
		GameObject genScripts = GameObject.Find ("areaContainer");
		GetObjectScript getObjectScript = genScripts.GetComponent<GetObjectScript> ();
		GameObject thisRoom = getObjectScript.GetRoom ("areaKeyboard");
		AreaKeyboardMainScript areaScript = thisRoom.GetComponent<AreaKeyboardMainScript> ();
		areaScript.HideKeyboardButtons ();
	}

}
