/*
 * Closes the map view when it is clicked and returns play to the main area. The click clears the
 * keyboard password held in GlobalVariables and the text shown by the keyboard area, swaps which
 * areas are active, then unpauses the room and resets the inventory's action state.
 */
using UnityEngine;

public class AreaMapScript : MonoBehaviour 
{
	public void OnMouseDown()
	{
		GameObject objAreaContainer = GameObject.Find ("areaContainer");
		GameObject objInventory = GameObject.Find ("Inventory");
		GameObject objDefAllAudio = GameObject.Find ("Common_Sounds");
		GlobalVariables globalVariables = objAreaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript areaContainerScript = objAreaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript gos = objAreaContainer.GetComponent<GetObjectScript> ();
		TextUpdateScript textUpdateScript = gos.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript booleansScript = objAreaContainer.GetComponent<BooleansScript> ();
		GenericPhraseScript genericPhraseScript = objAreaContainer.GetComponent<GenericPhraseScript>();
		DefineAllAudioScript defAllAudioScript = objDefAllAudio.GetComponent<DefineAllAudioScript>();
		InventoryVisual invisual = objInventory.GetComponent<InventoryVisual>();
		InventoryActions invactions = objInventory.GetComponent<InventoryActions>();
		GameObject areaKeyboard = gos.GetRoom("areaKeyboard");
		AreaKeyboardMainScript akms = areaKeyboard.GetComponent<AreaKeyboardMainScript> ();
		UnPauseRoomScript unpauseScript = objAreaContainer.GetComponent<UnPauseRoomScript> ();
		GameObject objArea = new GameObject();
		// The stored password and the text shown on the keyboard area are cleared together, so the
		// two stay in step.
		globalVariables.KeyboardPassword = string.Empty;
		akms.ShowKeyboardText (string.Empty);
		areaContainerScript.ActivateArea ("areaMain");
		// Both map areas are deactivated, so the click closes whichever one is showing.
		areaContainerScript.DeactivateArea ("areaMap");
		areaContainerScript.DeactivateArea ("areaMapRussian");
		unpauseScript.UnPauseRoom ();
		invisual.ActionsReset();
	}

}
