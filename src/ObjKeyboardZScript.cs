/*
 * Wires the "Z" key of the on-screen keyboard to the AreaKeyboardMainScript found under the room
 * name "areaKeyboard". A hover reports "Z" to KeyboardGenericMouseEnter. A press plays the beeps02
 * sound, activates the "imgKeyboardZ" image in that room, reports "Z" to KeyboardGenericMouseClick
 * and queues HideKeyboardButtons for 0.2 seconds later. All lookups happen by name inside each
 * method.
 */
using UnityEngine;

public class ObjKeyboardZScript : MonoBehaviour
{
	/// <summary>
	/// Repeats every frame during a hover, so KeyboardGenericMouseEnter is called with "Z" many
	/// times, not once per entry.
	/// </summary>
	public void OnMouseOver(){
		GameObject genScripts = GameObject.Find ("areaContainer");
		GlobalVariables globalVariables = genScripts.GetComponent<GlobalVariables> ();
		AreaContainerScript areaContainerScript = genScripts.GetComponent<AreaContainerScript> ();
		GetObjectScript getObjectScript = genScripts.GetComponent<GetObjectScript> ();
		TextUpdateScript textUpdateScript = getObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript aBooleans = genScripts.GetComponent<BooleansScript> ();

		GameObject thisRoom = getObjectScript.GetRoom ("areaKeyboard");
		AreaKeyboardMainScript areaScript = thisRoom.GetComponent<AreaKeyboardMainScript> ();
		areaScript.KeyboardGenericMouseEnter ("Z");
	}

	public void OnMouseDown(){
		// A missing or inactive "areaContainer", "Inventory" or "Common_Sounds" makes Find return
		// null, and the following GetComponent throws before any sound plays.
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

		getObjectScript.GetObjectRoom ("areaKeyboard", "imgKeyboardZ").SetActive (true);
		// Repeated presses within 0.2 seconds each queue a call, so HideKeyboardButtons can run
		// more than once.
		Invoke ("HideKeyboardButtons", 0.2f);

		GameObject thisRoom = getObjectScript.GetRoom ("areaKeyboard");
		AreaKeyboardMainScript areaScript = thisRoom.GetComponent<AreaKeyboardMainScript> ();
		areaScript.KeyboardGenericMouseClick ("Z");
	}

	/// <summary>
	/// Called by Invoke. It shares no state with OnMouseDown and fetches the area script itself.
	/// </summary>
	public void HideKeyboardButtons(){
		GameObject genScripts = GameObject.Find ("areaContainer");
		GetObjectScript getObjectScript = genScripts.GetComponent<GetObjectScript> ();
		GameObject thisRoom = getObjectScript.GetRoom ("areaKeyboard");
		AreaKeyboardMainScript areaScript = thisRoom.GetComponent<AreaKeyboardMainScript> ();
		areaScript.HideKeyboardButtons ();
	}

}
