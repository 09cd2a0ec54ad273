/*
 * Runs the prison keypad close-up. The small per-button scripts pass each button's digit to
 * PrisonKeypadGenericMouseEnter on hover and to PrisonKeypadGenericClick on a press. Hovering only
 * writes a phrase chosen by GV.Act. Digits are entered only by a press under the UseWith act with
 * itm_shiv: the digit is added to the shared GV.PrisonCode list, up to four entries, and then the
 * screen is redrawn and a click sound plays. LoadMe stores the room name in GV.PausedRoom and
 * blanks the screen when the area first loads.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Linq;

public class AreaPrisonKeypadMainScript : MonoBehaviour
{
	
	public void LoadMe ()
	{
		// This script runs when the area is FIRST LOADED 
		// Load in objects and information here 
		var Container 					= GameObject.Find("areaContainer");
		GlobalVariables GV				= Container.GetComponent<GlobalVariables>();
		AreaContainerScript ACScript 	= Container.GetComponent<AreaContainerScript>();
		GetObjectScript GetScript		= Container.GetComponent<GetObjectScript>();
		TextUpdateScript TUScript 		= GetScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript BScript			= Container.GetComponent<BooleansScript>();
		
		// Set before the screen is cleared, so the shared GlobalVariables already name this room
		// when the label is first shown.
		GV.PausedRoom = "PrisonKeypad";
		
		
		// Show the text label of the prison keypad
		ShowPrisonKeypadText(string.Empty);
		
	}
	
	/// <summary>
	/// Looks up the screen label inside areaPrisonKeypad on every call, switches it on and replaces
	/// its Text with TextOutput; an empty string blanks the screen.
	/// </summary>
	public void ShowPrisonKeypadText (string TextOutput)
	{
		var Container 					= GameObject.Find("areaContainer");
		GetObjectScript GetScript		= Container.GetComponent<GetObjectScript>();
		var lblTextOutput 				= GetScript.GetUIObject("lblTextOutput");
		
		var lblPrisonKeypadScreen		= GetScript.GetObjectRoom("areaPrisonKeypad", "lblPrisonKeypadScreen");
		GlobalVariables GV				= Container.GetComponent<GlobalVariables>();
		
		// The label is activated before writing, so the new text shows even if the label started
		// inactive.
		lblPrisonKeypadScreen.SetActive(true);
		Text PrisonKeypadScreen = lblPrisonKeypadScreen.GetComponent<Text>();
		PrisonKeypadScreen.text = TextOutput;
	}
	
	/// <summary>
	/// Rebuilds the whole screen string from GV.PrisonCode each time: eight spaces, then the digits
	/// with ten spaces between them. For example, digits 3 and 5 give "        3          5". With
	/// zero or more than four entries no branch matches, and the screen keeps whatever it showed
	/// before.
	/// </summary>
	public void UpdatePrisonKeypadScreen ()
	{
		var Container 					= GameObject.Find("areaContainer");
		GetObjectScript GetScript		= Container.GetComponent<GetObjectScript>();
		var lblTextOutput 				= GetScript.GetUIObject("lblTextOutput");
		
		var lblPrisonKeypadScreen		= GetScript.GetObjectRoom("areaPrisonKeypad", "lblPrisonKeypadScreen");
		GlobalVariables GV				= Container.GetComponent<GlobalVariables>();
		
		// Copy the entered digits into an array so each one can be read by its position.
		int[] arrayPrisonCode = GV.PrisonCode.ToArray();
		
		if (arrayPrisonCode.Length == 1)
		{
			ShowPrisonKeypadText("        " +  arrayPrisonCode[0]);
		}
		if (arrayPrisonCode.Length == 2)
		{
			ShowPrisonKeypadText("        " +  arrayPrisonCode[0] + "          " + arrayPrisonCode[1]);
		}
		if (arrayPrisonCode.Length == 3)
		{
			ShowPrisonKeypadText("        " +  arrayPrisonCode[0] + "          " + arrayPrisonCode[1] + "          " + arrayPrisonCode[2]);
		}
		if (arrayPrisonCode.Length == 4)
		{
			ShowPrisonKeypadText("        " +  arrayPrisonCode[0] + "          " + arrayPrisonCode[1] + "          " + arrayPrisonCode[2] + "          " + arrayPrisonCode[3]);
		}
		
		
		
	}
	
	
	/// <summary>
	/// Shows the hover phrase for the given button, with the verb chosen by the current GV.Act. Any
	/// Act value not listed here shows nothing.
	/// </summary>
	public void PrisonKeypadGenericMouseEnter (int this_prison_keypad_button)
	{
		var Container 					= GameObject.Find("areaContainer");
		var InventoryObject				= GameObject.Find("Inventory");
		var CommonSounds 				= GameObject.Find("Common_Sounds");
		GlobalVariables GV				= Container.GetComponent<GlobalVariables>();
		AreaContainerScript ACScript 	= Container.GetComponent<AreaContainerScript>();
		GetObjectScript GetScript		= Container.GetComponent<GetObjectScript>();
		TextUpdateScript TUScript 		= GetScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript BScript			= Container.GetComponent<BooleansScript>();
		GenericPhraseScript GPScript	= Container.GetComponent<GenericPhraseScript>();
		DefineAllAudioScript DAAScript 	= CommonSounds.GetComponent<DefineAllAudioScript>();
		
		if (GV.Act == "Examine") 
		{
			TUScript.ShowTextOutput("Examine the button " + this_prison_keypad_button);
		}
		else if (GV.Act == "Use")
		{
			TUScript.ShowTextOutput("Press the button " + this_prison_keypad_button);
		}
		else if (GV.Act == "Take")
		{
			TUScript.ShowTextOutput("Take the button " + this_prison_keypad_button);
		}
		else if (GV.Act == "OpenClose")
		{
			TUScript.ShowTextOutput("Open the button " + this_prison_keypad_button);
		}
		else if (GV.Act == "UseWith")
		{
			// The sentence is whatever GV.ItemsUsedText holds, followed by " the button " and the
			// digit.
			TUScript.ShowTextOutput(GV.ItemsUsedText + " the button " + this_prison_keypad_button);
		}
		
	}
	
	
	/// <summary>
	/// Handles a press on the given button according to GV.Act. Only UseWith changes state, and
	/// GetUsedItem is called before GV.Item_Used is read.
	/// </summary>
	public void PrisonKeypadGenericClick (int this_prison_keypad_button)
	{
		var Container 					= GameObject.Find("areaContainer");
		var InventoryObject				= GameObject.Find("Inventory");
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
		
		
		if (GV.Act == "Examine") 
		{
			// Buttons 2, 5, 6 and 8 are described as clean, and every other digit as dusty.
			if (this_prison_keypad_button == 2 || this_prison_keypad_button == 5 || this_prison_keypad_button == 6 || this_prison_keypad_button == 8)
			{
				TUScript.ShowTextOutput("Clean button labeled " + this_prison_keypad_button);
			}
			else
			{
				TUScript.ShowTextOutput("Dusty button labeled " + this_prison_keypad_button);
			}
		}
		else if (GV.Act == "Use")
		{
			// A plain Use never enters a digit; it only shows text and plays a voiceover.
			TUScript.ShowTextOutput("Can't reach it");
			DAAScript.PlayVoiceover("vcoInteract_Keypad_Cant_reach_it");
			
		}
		else if (GV.Act == "Take")
		{
			GPScript.GenericPhrase();
		}
		else if (GV.Act == "OpenClose")
		{
			GPScript.GenericPhrase();
		}
		else if (GV.Act == "UseWith")
		{
			InvActScript.GetUsedItem();
			if (GV.Item_Used == "itm_shiv")
			{
				// Caps the code at four digits. After the fourth press Count is 4, so a fifth
				// press goes to the else branch and is refused.
				if (GV.PrisonCode.Count < 4)
				{
					
					// The digit is stored as the last button pressed and appended to the code, and
					// only then is the screen redrawn from the updated list.
					GV.last_prison_keypad_button = this_prison_keypad_button;
					GV.PrisonCode.Add(GV.last_prison_keypad_button);
					
					UpdatePrisonKeypadScreen();
					
					// The sound is chosen by keypad column: 0, 1, 4 and 7 use the first clip, 2, 5
					// and 8 the second, and 3, 6 and 9 the third; any other value plays no sound.
					if (this_prison_keypad_button == 0 || this_prison_keypad_button == 1 || this_prison_keypad_button == 4 || this_prison_keypad_button == 7)
					{
						DAAScript.PlaySoundOrVoice ("sndKeypad_Buttons_clicks_and_beeps01");
					}
					else if (this_prison_keypad_button == 2 || this_prison_keypad_button == 5 || this_prison_keypad_button == 8)
					{
						DAAScript.PlaySoundOrVoice ("sndKeypad_Buttons_clicks_and_beeps02");
					}
					else if (this_prison_keypad_button == 3 || this_prison_keypad_button == 6 || this_prison_keypad_button == 9)
					{
						DAAScript.PlaySoundOrVoice ("sndKeypad_Buttons_clicks_and_beeps03");
					}
					
				}
				else
				{
					TUScript.ShowTextOutput("Can't enter any more digits");
				}
			}
			else
			{
				// Any item other than the shiv is refused, and nothing is added to the code.
				TUScript.ShowTextOutput("Of course not!");
			}
		}
		
	}
}
