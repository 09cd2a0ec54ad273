/*
 * Handles the keypad's X button: hovering shows a label chosen by the current Act, and clicking
 * answers by verb. Using the shiv on the button removes the last digit from the shared PrisonCode
 * list kept in GlobalVariables. After a removal the keypad area script redraws the screen, and
 * last_prison_keypad_button is kept equal to the new final digit. Other verbs get fixed lines or
 * the generic phrase.
 */
using UnityEngine;

using System.Collections.Generic;

public class ObjPrisonKeypadDeleteScript : MonoBehaviour {

	/// <summary>
	/// Runs every frame while hovered; the label depends on the current Act string, and an Act
	/// matching none of the five branches leaves the text unchanged.
	/// </summary>
	public void OnMouseOver() {
		
		//Get relevant object components
		GameObject AreaContainer = GameObject.Find("areaContainer");
		GlobalVariables objGlobalVariablesScript = AreaContainer.GetComponent <GlobalVariables>();
		AreaContainerScript objAreaContainerScript = AreaContainer.GetComponent <AreaContainerScript>();
		GetObjectScript objGetObjectScript = AreaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript objTextUpdateScript = objGetObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript objBooleansScript = AreaContainer.GetComponent<BooleansScript>();

		//Set the mouse message
		if (objGlobalVariablesScript.Act=="Examine") {
			objTextUpdateScript.ShowTextOutput ("Examine the X button");
			
		} else if (objGlobalVariablesScript.Act=="Use") {
			objTextUpdateScript.ShowTextOutput ("Press the X button");
			
		} else if (objGlobalVariablesScript.Act=="Take") {
			objTextUpdateScript.ShowTextOutput ("Take the X button");
			
		} else if (objGlobalVariablesScript.Act=="OpenClose") {
			objTextUpdateScript.ShowTextOutput ("Open the X button");
			
		} else if (objGlobalVariablesScript.Act=="UseWith") {
			// The UseWith label is ItemsUsedText followed by the button name.
			objTextUpdateScript.ShowTextOutput (objGlobalVariablesScript.ItemsUsedText + " the X button");
		}
	}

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

		//Configure the messages and results when the player clicks on this object
		if (objGlobalVariablesScript.Act=="Examine") {
			//Say something in reply
			objTextUpdateScript.ShowTextOutput ("I think it deletes last digit");
			objDefineAllAudioScript.PlayVoiceover ("vcoInteract_Keypad_I_think_it_deletes_last_digit");
			
		} else if (objGlobalVariablesScript.Act=="Use") {
			//Say something in reply
			objTextUpdateScript.ShowTextOutput ("Can't reach it");
			objDefineAllAudioScript.PlayVoiceover ("vcoInteract_Keypad_Cant_reach_it");
			
		} else if (objGlobalVariablesScript.Act=="Take") {
			//Init generic phrase 
			objGenericPhraseScript.GenericPhrase();
			
		} else if (objGlobalVariablesScript.Act=="OpenClose") {
			//Init generic phrase 
			objGenericPhraseScript.GenericPhrase();
			
		} else if (objGlobalVariablesScript.Act=="UseWith") {
			//Find out what item we're using
			objInventoryActionsScript.GetUsedItem();
			// Item_Used is read right after GetUsedItem, so that call must run first; only
			// itm_shiv can press the button.
			if (objGlobalVariablesScript.Item_Used=="itm_shiv") {
				// An empty code gets a spoken refusal instead of a beep, while a non-empty code
				// beeps and then loses one digit.
				if (objGlobalVariablesScript.PrisonCode.Count>0) {
					//Play audio
					objDefineAllAudioScript.PlaySoundOrVoice ("sndKeypad_Buttons_clicks_and_beeps02");
					// With two or more digits the last one is removed and
					// last_prison_keypad_button is reset to the new final digit; for example, code
					// 2 5 6 becomes 2 5 and the field becomes 5.
					if (objGlobalVariablesScript.PrisonCode.Count>1) {
						objGlobalVariablesScript.PrisonCode.RemoveAt(objGlobalVariablesScript.PrisonCode.Count-1);
						// The list is copied to an array only to read its new last element.
						int[] arrayPrisonCode = objGlobalVariablesScript.PrisonCode.ToArray();
						objGlobalVariablesScript.last_prison_keypad_button = arrayPrisonCode[arrayPrisonCode.Length-1];
						objAreaPrisonKeypadScript.UpdatePrisonKeypadScreen();
						
					//If there's only one digit in PrisonCode do the following 
					} else if (objGlobalVariablesScript.PrisonCode.Count==1) {
						 // With exactly one digit the list is cleared and the screen text is
						 // blanked as well as redrawn; last_prison_keypad_button keeps its old
						 // value on this path.
						 objGlobalVariablesScript.PrisonCode.Clear();
						objAreaPrisonKeypadScript.UpdatePrisonKeypadScreen();
						objAreaPrisonKeypadScript.ShowPrisonKeypadText(string.Empty);
					}
				} else {
					objTextUpdateScript.ShowTextOutput("No digits enetered");
					objDefineAllAudioScript.PlayVoiceover ("vcoInteract_Keypad_No_digits_entered");
				}

			}else {
				// Any item other than the shiv gets this line, with no voiceover.
				objTextUpdateScript.ShowTextOutput("Of course not!");
			}
		}
	}
}
