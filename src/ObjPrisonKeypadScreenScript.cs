/*
 * Handles the keypad's screen: hovering shows a label chosen by the current Act, and clicking with
 * Examine reads back the digits in the shared PrisonCode list. Other verbs give a fixed reply with
 * a voiceover or fall back to the generic phrase. This script does not alter PrisonCode itself.
 */
using UnityEngine;


public class ObjPrisonKeypadScreenScript : MonoBehaviour {
	
	/// <summary>
	/// Called each frame while hovered; an Act outside the five listed values leaves the text
	/// output as it was.
	/// </summary>
	public void OnMouseOver() {
		
		//Get relevant object components
		GameObject AreaContainer = GameObject.Find("areaContainer");
		// If areaContainer is missing or inactive, Find returns null and these lookups throw.
		GlobalVariables objGlobalVariablesScript = AreaContainer.GetComponent <GlobalVariables>();
		AreaContainerScript objAreaContainerScript = AreaContainer.GetComponent <AreaContainerScript>();
		GetObjectScript objGetObjectScript = AreaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript objTextUpdateScript = objGetObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript objBooleansScript = AreaContainer.GetComponent<BooleansScript>();
		
		//Set the mouse message
		if (objGlobalVariablesScript.Act=="Examine") {
			objTextUpdateScript.ShowTextOutput ("Examine the screen");
			
		} else if (objGlobalVariablesScript.Act=="Use") {
			objTextUpdateScript.ShowTextOutput ("Press the screen");
			
		} else if (objGlobalVariablesScript.Act=="Take") {
			objTextUpdateScript.ShowTextOutput ("Take the screen");
			
		} else if (objGlobalVariablesScript.Act=="OpenClose") {
			objTextUpdateScript.ShowTextOutput ("Open the screen");
			
		} else if (objGlobalVariablesScript.Act=="UseWith") {
			// UseWith prefixes the label with ItemsUsedText.
			objTextUpdateScript.ShowTextOutput (objGlobalVariablesScript.ItemsUsedText + " the screen");
		}
	}
	
	/// <summary>
	/// Runs once per mouse press over the screen; unlike the digit keys, this script answers every
	/// verb itself and never hands off to the keypad area script.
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

		//Configure the messages and results when the player clicks on this object
		if (objGlobalVariablesScript.Act=="Examine") {
			//Examining the number of codes in code list
			if (objGlobalVariablesScript.PrisonCode.Count==0) {
				// An empty code is announced with both text and voiceover, while the non-empty
				// readouts below are text only.
				objTextUpdateScript.ShowTextOutput ("The screen is empty");
				//Play audio
				objDefineAllAudioScript.PlayVoiceover ("vcoInteract_Keypad_The_screen_is_empty");
			} else {
				// The array holds the digits in list order, and the separate Count checks below
				// pick a readout of that many digits; for example, a list of 2, 5, 6 gives "The
				// current combination is 2 5 6".
				int[] arrayPrisonCode = objGlobalVariablesScript.PrisonCode.ToArray();
				
				// Exactly one of these four checks matches a count from 1 to 4; a longer list
				// would match none and show no readout.
				if (objGlobalVariablesScript.PrisonCode.Count==1) {
					//Say something in reply
					objTextUpdateScript.ShowTextOutput ("The current combination is " + arrayPrisonCode[0]);
				}
				
				if (objGlobalVariablesScript.PrisonCode.Count==2) {
					//Say something in reply
					objTextUpdateScript.ShowTextOutput ("The current combination is " + arrayPrisonCode[0] + " " + arrayPrisonCode[1]);
				}
				
				if (objGlobalVariablesScript.PrisonCode.Count==3) {
					//Say something in reply
					objTextUpdateScript.ShowTextOutput ("The current combination is " + arrayPrisonCode[0] + " " + arrayPrisonCode[1] + " " + arrayPrisonCode[2]);
				}
				
				if (objGlobalVariablesScript.PrisonCode.Count==4) {
					//Say something in reply
					objTextUpdateScript.ShowTextOutput ("The current combination is " + arrayPrisonCode[0] + " " + arrayPrisonCode[1] + " " + arrayPrisonCode[2] + " " + arrayPrisonCode[3]);
				}
				
				for (int i=0; i<4; i++) {				
					
				}
			}
	
		} else if (objGlobalVariablesScript.Act=="Use") {
			//Say something in reply
			objTextUpdateScript.ShowTextOutput ("Can't reach it");
			// Use on the screen gives the same "Can't reach it" reply and voiceover as the X
			// button.
			objDefineAllAudioScript.PlayVoiceover ("vcoInteract_Keypad_Cant_reach_it");
			
		} else if (objGlobalVariablesScript.Act=="Take") {
			//Init generic phrase 
			objGenericPhraseScript.GenericPhrase();
			
		} else if (objGlobalVariablesScript.Act=="OpenClose") {
			//Init generic phrase 
			objGenericPhraseScript.GenericPhrase();
			
		} else if (objGlobalVariablesScript.Act=="UseWith") {
			//Init generic phrase 
			objGenericPhraseScript.GenericPhrase();
		}
	}
}
