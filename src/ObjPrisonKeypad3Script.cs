/*
 * Forwards mouse input on keypad button 3 to the AreaPrisonKeypadMainScript on the
 * areaPrisonKeypad room, always passing the digit 3. Hovering goes to
 * PrisonKeypadGenericMouseEnter and a press goes to PrisonKeypadGenericClick. The current action
 * then decides what text appears and whether the digit is added to the code.
 */
using UnityEngine;

public class ObjPrisonKeypad3Script : MonoBehaviour 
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
		var this_room = GetScript.GetRoom ("areaPrisonKeypad");
		AreaPrisonKeypadMainScript AreaPrisonKeypadScript = this_room.GetComponent<AreaPrisonKeypadMainScript>();
		// Unity calls OnMouseOver on every frame the pointer stays over this collider, so the
		// hover text is written again on each of those frames.
		AreaPrisonKeypadScript.PrisonKeypadGenericMouseEnter(3);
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
		var this_room = GetScript.GetRoom ("areaPrisonKeypad");
		AreaPrisonKeypadMainScript AreaPrisonKeypadScript = this_room.GetComponent<AreaPrisonKeypadMainScript>();
		// This integer is the digit appended to GV.PrisonCode when the shiv is used. It is also
		// the number shown in the hover and examine text.
		AreaPrisonKeypadScript.PrisonKeypadGenericClick(3);
	}
}
