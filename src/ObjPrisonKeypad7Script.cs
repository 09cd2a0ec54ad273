/*
 * Passes hover and click events on the keypad's 7 key to the keypad room's
 * AreaPrisonKeypadMainScript, so the key itself carries only its digit. Both handlers redo every
 * scene lookup by name on each call.
 */
using UnityEngine;


public class ObjPrisonKeypad7Script : MonoBehaviour {

	/// <summary>
	/// Unity invokes this on each frame the pointer rests over the collider, so the whole lookup
	/// chain below runs every frame.
	/// </summary>
	public void OnMouseOver() {

		//Get relevant object components
		GameObject AreaContainer = GameObject.Find("areaContainer");
		// GameObject.Find returns null if no active object named areaContainer exists, and the
		// GetComponent calls here would then throw.
		GlobalVariables objGlobalVariablesScript = AreaContainer.GetComponent <GlobalVariables>();
		AreaContainerScript objAreaContainerScript = AreaContainer.GetComponent <AreaContainerScript>();
		GetObjectScript objGetObjectScript = AreaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript objTextUpdateScript = objGetObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript objBooleansScript = AreaContainer.GetComponent<BooleansScript>();
		// The keypad room is located through GetRoom by name, and this key's digit, 7, is the only
		// thing passed on to its PrisonKeypadGenericMouseEnter.
		GameObject PrisonKeypadAreaHolder = objGetObjectScript.GetRoom ("areaPrisonKeypad");
		AreaPrisonKeypadMainScript objAreaPrisonKeypadScript = PrisonKeypadAreaHolder.GetComponent<AreaPrisonKeypadMainScript> ();

		//Init generic mouse enter
		objAreaPrisonKeypadScript.PrisonKeypadGenericMouseEnter (7);
	}

	/// <summary>
	/// Unity invokes this once per mouse press over the collider; what the click does is left to
	/// PrisonKeypadGenericClick, which receives the digit 7.
	/// </summary>
	public void OnMouseDown() {

		//Get relevant object components
		GameObject AreaContainer = GameObject.Find("areaContainer");
		GameObject objInventory = GameObject.Find ("Inventory");
		GameObject Audio = GameObject.Find ("Common_Sounds");
		GlobalVariables objGlobalVariablesScript = AreaContainer.GetComponent <GlobalVariables>();
		AreaContainerScript objAreaContainerScript = AreaContainer.GetComponent <AreaContainerScript>();
		GetObjectScript objGetObjectScript = AreaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript objTextUpdateScript = objGetObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript objBooleansScript = AreaContainer.GetComponent<BooleansScript>();
		GenericPhraseScript objGenericPhraseScript = AreaContainer.GetComponent<GenericPhraseScript> ();
		DefineAllAudioScript objDefineAllAudioScript = Audio.GetComponent <DefineAllAudioScript>();
		InventoryVisual objInventoryVisualScript = objInventory.GetComponent <InventoryVisual>();
		InventoryActions objInventoryActionsScript = objInventory.GetComponent <InventoryActions>();
		GameObject PrisonKeypadAreaHolder = objGetObjectScript.GetRoom ("areaPrisonKeypad");
		AreaPrisonKeypadMainScript objAreaPrisonKeypadScript = PrisonKeypadAreaHolder.GetComponent<AreaPrisonKeypadMainScript> ();

		//Init generic click
		objAreaPrisonKeypadScript.PrisonKeypadGenericClick (7);
	}
}
