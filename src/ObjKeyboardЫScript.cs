/*
 * Relays mouse input on the on-screen key Ы to the AreaKeyboardMainScript on the areaKeyboard
 * room. Hovering passes "Ы" to KeyboardGenericMouseEnter. A press plays a click sound, switches on
 * the imgKeyboardЫ highlight from areaKeyboardRus, schedules HideKeyboardButtons for 0.2 seconds
 * later, and then passes "Ы" to KeyboardGenericMouseClick. When the timer fires, the main script's
 * HideKeyboardButtons is called.
 */
using UnityEngine;

public class ObjKeyboardЫScript : MonoBehaviour 
{
	// This script is attached to an object in the scene 
	// All this script does is check for clicks on an object and then calls a secondary script for processing 
	
	public void OnMouseOver ()
	{
		var Container 					= GameObject.Find("areaContainer");
		GlobalVariables GV				= Container.GetComponent<GlobalVariables>();
		AreaContainerScript ACScript 	= Container.GetComponent<AreaContainerScript>();
		GetObjectScript GetScript		= Container.GetComponent<GetObjectScript>();
		TextUpdateScript TUScript 		= GetScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript BScript			= Container.GetComponent<BooleansScript>();
		
		// Access different rooms' scripts 
		var this_room = GetScript.GetRoom ("areaKeyboard");
		// Unity calls OnMouseOver on every frame the pointer stays over this collider, so the
		// hover handler gets "Ы" repeatedly, not once.
		AreaKeyboardMainScript AreaKeyboardScript = this_room.GetComponent<AreaKeyboardMainScript>();
		AreaKeyboardScript.KeyboardGenericMouseEnter ("Ы");
	}
	
	public void OnMouseDown ()
	{
		var Container 					= GameObject.Find("areaContainer");
		var InventoryObject				= GameObject.Find ("Inventory");
		var CommonSounds 				= GameObject.Find("Common_Sounds");
		GlobalVariables GV				= Container.GetComponent<GlobalVariables>();
		AreaContainerScript ACScript 	= Container.GetComponent<AreaContainerScript>();
		GetObjectScript GetScript		= Container.GetComponent<GetObjectScript>();
		TextUpdateScript TUScript 		= GetScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript BScript			= Container.GetComponent<BooleansScript>();
		GenericPhraseScript GPScript	= Container.GetComponent<GenericPhraseScript>();
		DefineAllAudioScript DAAScript 	= CommonSounds.GetComponent<DefineAllAudioScript>();
		InventoryVisual InvVScript		= InventoryObject.GetComponent<InventoryVisual>();
		InventoryActions InvActScript	= InventoryObject.GetComponent<InventoryActions>();
		
		// Access different rooms' scripts 
		var this_room = GetScript.GetRoom ("areaKeyboard");
		AreaKeyboardMainScript AreaKeyboardScript = this_room.GetComponent<AreaKeyboardMainScript>();
		
		// This key plays the third click clip, while the neighbouring keys in this set use the
		// second.
		DAAScript.PlaySoundOrVoice ("sndKeypad_Buttons_clicks_and_beeps03");
		
		var highlight_this_keyboard_button = GetScript.GetObjectRoom("areaKeyboardRus", "imgKeyboardЫ");
		highlight_this_keyboard_button.SetActive(true);
		
		// Invoke finds the method by this name string, so renaming HideKeyboardButtons means
		// changing the string too.
		Invoke ("HideKeyboardButtons", 0.2f);
		
		AreaKeyboardScript.KeyboardGenericMouseClick ("Ы");
	}
	
	/// <summary>
	/// Target of the delayed Invoke. No reference is kept between calls, so the container and room
	/// are looked up again.
	/// </summary>
	public void HideKeyboardButtons ()
	{
		var Container 					= GameObject.Find("areaContainer");
		GetObjectScript GetScript		= Container.GetComponent<GetObjectScript>();
		
		// Access different rooms' scripts 
		var this_room = GetScript.GetRoom ("areaKeyboard");
		AreaKeyboardMainScript AreaKeyboardScript = this_room.GetComponent<AreaKeyboardMainScript>();
		AreaKeyboardScript.HideKeyboardButtons();
	}
}
