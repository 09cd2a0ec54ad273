using UnityEngine;

using System.Collections.Generic;

/// <summary>
/// Enter key. Checks a four-digit code with the shiv. The attempt count is kept as story elements:
/// first wrong try, second wrong try, then success.
/// </summary>
public class ObjPrisonKeypadEnterScript : MonoBehaviour {
	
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
			objTextUpdateScript.ShowTextOutput ("Examine the ENTER button");
			
		} else if (objGlobalVariablesScript.Act=="Use") {
			objTextUpdateScript.ShowTextOutput ("Press the ENTER button");
			
		} else if (objGlobalVariablesScript.Act=="Take") {
			objTextUpdateScript.ShowTextOutput ("Take the ENTER button");
			
		} else if (objGlobalVariablesScript.Act=="OpenClose") {
			objTextUpdateScript.ShowTextOutput ("Open the ENTER button");
			
		} else if (objGlobalVariablesScript.Act=="UseWith") {
			objTextUpdateScript.ShowTextOutput (objGlobalVariablesScript.ItemsUsedText + " the ENTER button");
		}
	}
	
	/// <summary>
	/// Order of the checks matters: the unlocked state is tested first so that no later entry can
	/// change the story elements again.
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

		//Configure the messages and results when the player clicks on this object
		if (objGlobalVariablesScript.Act=="Examine") {
			//Say something in reply
			objTextUpdateScript.ShowTextOutput ("Should I try this combination?");
			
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
			if (objGlobalVariablesScript.Item_Used=="itm_shiv") {
				//If you already have the door unlocked do this
				if (objBooleansScript.CheckStoryElements("PrisonDoorUnlocked")) {
					objTextUpdateScript.ShowTextOutput ("I already found the right code, why bother");

				} else if (objGlobalVariablesScript.PrisonCode.Count==4) {
					//Play audio
					objDefineAllAudioScript.PlaySoundOrVoice ("sndKeypad_Buttons_clicks_and_beeps03");

					//List used to read its elements and descriptions of them
					int[] arrayPrisonCode = objGlobalVariablesScript.PrisonCode.ToArray();

					//Strings used to compare later on
					string strGuessedCode = "{" + arrayPrisonCode[0] + arrayPrisonCode[1] + arrayPrisonCode[2] + arrayPrisonCode[3];
					// Codes that were tried are stored in StoryElements as tagged strings. "{"
					// marks the first wrong guess and "}" the second, so 2 5 6 8 becomes "{2568"
					// or "}2568".
					string strIncorrectCode = "}" + arrayPrisonCode[0] + arrayPrisonCode[1] + arrayPrisonCode[2] + arrayPrisonCode[3];
					// Plain digits with no tag. This is compared with the stored guesses after
					// their tag is removed.
					string strCurrentCode = "" + arrayPrisonCode[0] + arrayPrisonCode[1] + arrayPrisonCode[2] + arrayPrisonCode[3];
					string strPreviousGuess = string.Empty;
					string strPreviousIncorrect = string.Empty;;

					//Go through all story elements and
					foreach (string ThisString in objGlobalVariablesScript.StoryElements) {
						char[] storyElementChars = ThisString.ToCharArray();
						if (storyElementChars.Length>0) {
							if (storyElementChars[0]=='{') {
								strPreviousGuess = string.Empty + storyElementChars[1] + storyElementChars[2] + storyElementChars[3] + storyElementChars[4];
							}
						}
						if (storyElementChars.Length>0) {
							if (storyElementChars[0]=='}') {
								strPreviousIncorrect = string.Empty + storyElementChars[1] + storyElementChars[2] + storyElementChars[3] + storyElementChars[4];
							}
						}
					}

					//If the code holds any of the expected digits lets enter
					if (objGlobalVariablesScript.PrisonCode.Contains(2)
						|| objGlobalVariablesScript.PrisonCode.Contains(5)
						|| objGlobalVariablesScript.PrisonCode.Contains(6)
						|| objGlobalVariablesScript.PrisonCode.Contains(8)) {
						//If the player has already tried the code
						if (strCurrentCode==strPreviousGuess || strCurrentCode==strPreviousIncorrect) {
							objTextUpdateScript.ShowTextOutput ("I already tried that code");
							objGlobalVariablesScript.PrisonCode.Clear();
							objAreaPrisonKeypadScript.UpdatePrisonKeypadScreen();
							objAreaPrisonKeypadScript.ShowPrisonKeypadText(string.Empty);
							//If first code already tried but not the second one from the two possible correct ones
						} else if (objBooleansScript.CheckStoryElements("PrisonCodeAttempt2")) {
							//Remove the story element which signals the correct code
							objGlobalVariablesScript.StoryElements.Remove("PrisonCodeAttempt2");
							objTextUpdateScript.ShowTextOutput ("And this one... hey I guessed correctly! The door is now unlocked!");
							objGlobalVariablesScript.PrisonCode.Clear();
							//Set the game up to let the player go through next round's door
							objGlobalVariablesScript.StoryElements.Add("PrisonDoorUnlocked");
							//Update screen showing code
							objAreaPrisonKeypadScript.UpdatePrisonKeypadScreen();
							objAreaPrisonKeypadScript.ShowPrisonKeypadText(string.Empty);
							//Move back to the prison after a short delay
							Invoke ("PrisonDoorUnlocked", 3.0f);

							//If keypad not clicked or only clicked once click this
						} else if (!objBooleansScript.CheckStoryElements("PrisonCodeAttempt1")
							&& !objBooleansScript.CheckStoryElements("PrisonCodeAttempt1")) {
							//Set a story element to later check it's not one of the previous combinations
							objGlobalVariablesScript.StoryElements.Add("PrisonCodeAttempt1");
							objGlobalVariablesScript.StoryElements.Add(strGuessedCode);
							objTextUpdateScript.ShowTextOutput ("This combination is incorrect");
							objGlobalVariablesScript.PrisonCode.Clear();
							//Update screen showing code
							objAreaPrisonKeypadScript.UpdatePrisonKeypadScreen();
							//Clear screen showing code
							objAreaPrisonKeypadScript.ShowPrisonKeypadText(string.Empty);
							//if first guess described as incorrect
						} else if (objBooleansScript.CheckStoryElements("PrisonCodeAttempt1")) {
							//Remove the first code story elements
							objGlobalVariablesScript.StoryElements.Remove("PrisonCodeAttempt1");
							//Set a second story element to later check it's not one of the previous combinations
							objGlobalVariablesScript.StoryElements.Add("PrisonCodeAttempt2");
							//Set a story element to check it's not one of the previous one that has been proven wrong
							objGlobalVariablesScript.StoryElements.Add(strIncorrectCode);
							objTextUpdateScript.ShowTextOutput ("This code is wrong too");
							objGlobalVariablesScript.PrisonCode.Clear();
							//Update screen showing available codes
							objAreaPrisonKeypadScript.UpdatePrisonKeypadScreen();
							//Clear screen showing code
							objAreaPrisonKeypadScript.ShowPrisonKeypadText(string.Empty);
						}
					//Error message if the combination is incorrect number-wise
					} else {
						objTextUpdateScript.ShowTextOutput ("This isn't the right combination");
						objAreaPrisonKeypadScript.ShowPrisonKeypadText(string.Empty);
						objGlobalVariablesScript.PrisonCode.Clear();
						objAreaPrisonKeypadScript.UpdatePrisonKeypadScreen();
					}
				}else {
					// Fewer than four digits: the entered code is kept so the player can keep
					// typing.
					objTextUpdateScript.ShowTextOutput("The code is too short");
				}
			} else {
				//Init generic phrase 
				objGenericPhraseScript.GenericPhrase();
			}
		}
	}

	/// <summary>
	/// Invoked by name after the unlock message. It leaves the keypad for the prison area in the
	/// same way as the exit spot.
	/// </summary>
	public void PrisonDoorUnlocked() {
		
		//Get relevant object components
		GameObject AreaContainer = GameObject.Find("areaContainer");
		GameObject Inventory = GameObject.Find ("Inventory");
		GameObject Audio = GameObject.Find ("Common_Sounds");
		GlobalVariables objGlobalVariablesScript = AreaContainer.GetComponent <GlobalVariables>();
		AreaContainerScript objAreaContainerScript = AreaContainer.GetComponent <AreaContainerScript>();
		GetObjectScript objGetObjectScript = AreaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript objTextUpdateScript = objGetObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript objBooleansScript = AreaContainer.GetComponent<BooleansScript>();
		GenericPhraseScript objGenericPhraseScript = AreaContainer.GetComponent<GenericPhraseScript> ();
		DefineAllAudioScript objDefineAllAudioScript = Audio.GetComponent <DefineAllAudioScript>();
		InventoryVisual objInventoryVisualScript = Inventory.GetComponent <InventoryVisual>();
		InventoryActions objInventoryActionsScript = Inventory.GetComponent <InventoryActions>();
		
		//Set the player's previous location variables
		objGlobalVariablesScript.CameFrom["Prison"]="PrisonKeypad";
		
		//Get the GameObject of the area required 
		string strAreaName = "areaPrison";
		// This placeholder object is created in the scene and stays there. If no area matches,
		// GetComponent below returns null and LoadMe fails.
		GameObject ThisArea_temp = new GameObject();
		foreach (GameObject ThisArea in objAreaContainerScript.MediumAreas) {
			//When the required area matches the one on the list get that area's GameObject
			if (ThisArea.name==strAreaName) {
				ThisArea_temp = ThisArea;
			}
		}
		
		//Get the main script of the area the player is entering
		AreaPrisonMainScript objAreaScript = ThisArea_temp.GetComponent <AreaPrisonMainScript>();
		
		//Enact the switch between areas
		objAreaContainerScript.AreaTransition();
		// AreaTransition runs before ActivateArea, and LoadMe is called only after the area has
		// been activated.
		objAreaContainerScript.ActivateArea(strAreaName);
		
		//Call the area's LoadMe function which among others things, enables its GUI
		objAreaScript.LoadMe();
		
		//Make sure all action buttons are reset when enetering a new room
		objInventoryVisualScript.ActionsReset();	
	}
}
