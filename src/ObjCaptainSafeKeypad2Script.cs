/*
 * Passes hover and click events on the keypad's 2 button to the keypad area's shared handlers,
 * with 2 as the digit. All button behaviour is defined once in AreaCaptainSafeKeypadMainScript,
 * and this script holds only its digit.
 */
using UnityEngine;

public class ObjCaptainSafeKeypad2Script : MonoBehaviour {
	/// <summary>
	/// Runs each frame the cursor is over the 2 button.
	/// </summary>
	void OnMouseOver () {
		GameObject mainObject;
		GlobalVariables globalVariables;
		AreaContainerScript areaContainerScript;
		GetObjectScript getObjectScript;
		TextUpdateScript textUpdateScript;
		BooleansScript booleans;
		GameObject currentArea;
		AreaCaptainSafeKeypadMainScript areaCaptainSafeKeypadMainScript;

		mainObject = GameObject.Find("areaContainer");

		globalVariables = mainObject.GetComponent<GlobalVariables> ();
		areaContainerScript = mainObject.GetComponent<AreaContainerScript> ();
		getObjectScript = mainObject.GetComponent<GetObjectScript> ();
		textUpdateScript = getObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();

		booleans = mainObject.GetComponent<BooleansScript> ();

		// The keypad area is found by name through GetRoom on every event, and its component
		// supplies the shared handlers.
		currentArea = getObjectScript.GetRoom ("areaCaptainSafeKeypad");

		areaCaptainSafeKeypadMainScript = currentArea.GetComponent<AreaCaptainSafeKeypadMainScript>();

		// In Use mode this shows "Press the button 2"; Examine, Take, OpenClose and UseWith use
		// their own phrase.
		areaCaptainSafeKeypadMainScript.CaptainSafeKeypadGenericMouseEnter (2);
	}

	/// <summary>
	/// Runs when the 2 button is clicked. The shared handler decides whether the digit is accepted.
	/// </summary>
	void OnMouseDown () {

		GameObject inventoryMainObject;
		GameObject commonSounds;
		GameObject mainObject;
		GlobalVariables globalVariables;
		AreaContainerScript areaContainerScript;
		GetObjectScript getObjectScript;
		TextUpdateScript textUpdateScript;
		BooleansScript booleans;
		GenericPhraseScript genericPhraseScript;
		DefineAllAudioScript defineAllAudioScript;
		InventoryVisual inventoryVisual;
		InventoryActions inventoryActions;
		GameObject currentArea;
		AreaCaptainSafeKeypadMainScript areaCaptainSafeKeypadMainScript;

		mainObject = GameObject.Find("areaContainer");
		inventoryMainObject = GameObject.Find("Inventory");
		commonSounds = GameObject.Find("Common_Sounds");

		globalVariables = mainObject.GetComponent<GlobalVariables> ();
		areaContainerScript = mainObject.GetComponent<AreaContainerScript> ();
		getObjectScript = mainObject.GetComponent<GetObjectScript> ();
		textUpdateScript = getObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		booleans = mainObject.GetComponent<BooleansScript> ();
		genericPhraseScript = mainObject.GetComponent<GenericPhraseScript> ();
		defineAllAudioScript = commonSounds.GetComponent<DefineAllAudioScript>();
		inventoryVisual = inventoryMainObject.GetComponent<InventoryVisual>();
		inventoryActions = inventoryMainObject.GetComponent<InventoryActions>();


		currentArea = getObjectScript.GetRoom ("areaCaptainSafeKeypad");

		areaCaptainSafeKeypadMainScript = currentArea.GetComponent<AreaCaptainSafeKeypadMainScript>();

		// In Use mode with fewer than four digits stored, this appends 2, redraws the screen and
		// plays the second click clip, shared with 5 and 8.
		areaCaptainSafeKeypadMainScript.CaptainSafeKeypadGenericClick (2);
	}
}
