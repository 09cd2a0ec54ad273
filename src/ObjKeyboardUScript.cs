/*
 * Handles the mouse for the "U" key of the on-screen keyboard and passes each event to the
 * AreaKeyboardMainScript found on the "areaKeyboard" room. A press plays the beeps01 keypad sound,
 * activates the "imgKeyboardU" image in that room and reports "U" as a click. After 0.2 seconds it
 * asks the area script to hide keyboard buttons. Components are fetched by name afresh in every
 * method.
 */
using UnityEngine;

public class ObjKeyboardUScript : MonoBehaviour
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
		areaScript.KeyboardGenericMouseEnter ("U");
	}

	/// <summary>
	/// Unity raises this once per mouse press over the collider. The steps run in order, so the
	/// sound and image come before the area script handles the click.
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

		defineAllAudioScript.PlaySoundOrVoice ("sndKeypad_Buttons_clicks_and_beeps01");

		getObjectScript.GetObjectRoom ("areaKeyboard", "imgKeyboardU").SetActive (true);
		// The delay is measured in scaled game time. If this string no longer matches a method
		// name, the delayed hide step never runs.
		Invoke ("HideKeyboardButtons", 0.2f);

		GameObject thisRoom = getObjectScript.GetRoom ("areaKeyboard");
		AreaKeyboardMainScript areaScript = thisRoom.GetComponent<AreaKeyboardMainScript> ();
		areaScript.KeyboardGenericMouseClick ("U");
	}

	/// <summary>
	/// Reached only through Invoke. It fetches the area script again because no reference is stored
	/// between calls.
	/// </summary>
	public void HideKeyboardButtons(){
		GameObject genScripts = GameObject.Find ("areaContainer");
		GetObjectScript getObjectScript = genScripts.GetComponent<GetObjectScript> ();
		GameObject thisRoom = getObjectScript.GetRoom ("areaKeyboard");
		AreaKeyboardMainScript areaScript = thisRoom.GetComponent<AreaKeyboardMainScript> ();
		areaScript.HideKeyboardButtons ();
	}

}
