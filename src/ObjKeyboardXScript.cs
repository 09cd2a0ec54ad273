/*
 * Gives the "X" key of the on-screen keyboard its mouse behaviour by forwarding events to the
 * AreaKeyboardMainScript on the room "areaKeyboard". Hover sends "X" to KeyboardGenericMouseEnter.
 * A press plays the beeps03 keypad sound, activates "imgKeyboardX", sends "X" to
 * KeyboardGenericMouseClick and schedules HideKeyboardButtons 0.2 seconds later. Each method finds
 * its objects by name anew.
 */
using UnityEngine;

public class ObjKeyboardXScript : MonoBehaviour
{
	/// <summary>
	/// Unity calls this on every frame the pointer rests on the collider, so the lookups and the
	/// enter call repeat for as long as the hover lasts.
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
		areaScript.KeyboardGenericMouseEnter ("X");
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

		defineAllAudioScript.PlaySoundOrVoice ("sndKeypad_Buttons_clicks_and_beeps03");

		// GetObjectRoom picks the image by room name and object name. The returned object is
		// activated directly, so a null result would throw here before the click is reported.
		getObjectScript.GetObjectRoom ("areaKeyboard", "imgKeyboardX").SetActive (true);
		Invoke ("HideKeyboardButtons", 0.2f);

		GameObject thisRoom = getObjectScript.GetRoom ("areaKeyboard");
		AreaKeyboardMainScript areaScript = thisRoom.GetComponent<AreaKeyboardMainScript> ();
		areaScript.KeyboardGenericMouseClick ("X");
	}

	/// <summary>
	/// Invoked by name 0.2 seconds after a press. It looks up the area script again instead of
	/// reusing the one from OnMouseDown.
	/// </summary>
	public void HideKeyboardButtons(){
		GameObject genScripts = GameObject.Find ("areaContainer");
		GetObjectScript getObjectScript = genScripts.GetComponent<GetObjectScript> ();
		GameObject thisRoom = getObjectScript.GetRoom ("areaKeyboard");
		AreaKeyboardMainScript areaScript = thisRoom.GetComponent<AreaKeyboardMainScript> ();
		areaScript.HideKeyboardButtons ();
	}

}
