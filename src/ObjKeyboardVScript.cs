/*
 * Connects the "V" key of the on-screen keyboard to the AreaKeyboardMainScript on the room named
 * "areaKeyboard". Hovering passes "V" to KeyboardGenericMouseEnter. A press plays the beeps02
 * sound, activates "imgKeyboardV", passes "V" to KeyboardGenericMouseClick and queues
 * HideKeyboardButtons after 0.2 seconds. No state is kept between calls, since every method finds
 * its objects by name again.
 */
using UnityEngine;

public class ObjKeyboardVScript : MonoBehaviour
{
	/// <summary>
	/// Runs every frame while the pointer is over this object's collider, so the enter handler sees
	/// "V" many times during a single hover.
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
		areaScript.KeyboardGenericMouseEnter ("V");
	}

	public void OnMouseDown(){
		// If "areaContainer", "Inventory" or "Common_Sounds" is missing or inactive, Find returns
		// null. The GetComponent call on it then throws and ends the press handling early.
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

		getObjectScript.GetObjectRoom ("areaKeyboard", "imgKeyboardV").SetActive (true);
		// Each press schedules its own delayed call, so quick repeated presses lead to several
		// HideKeyboardButtons runs.
		Invoke ("HideKeyboardButtons", 0.2f);

		GameObject thisRoom = getObjectScript.GetRoom ("areaKeyboard");
		AreaKeyboardMainScript areaScript = thisRoom.GetComponent<AreaKeyboardMainScript> ();
		areaScript.KeyboardGenericMouseClick ("V");
	}

	public void HideKeyboardButtons(){
		GameObject genScripts = GameObject.Find ("areaContainer");
		GetObjectScript getObjectScript = genScripts.GetComponent<GetObjectScript> ();
		GameObject thisRoom = getObjectScript.GetRoom ("areaKeyboard");
		AreaKeyboardMainScript areaScript = thisRoom.GetComponent<AreaKeyboardMainScript> ();
		areaScript.HideKeyboardButtons ();
	}

}
