/*
 * Handles the safe in Alexandra's room: hovering prints a label for the current action mode
 * gv.Act, and clicking carries that action out. Clicking Use on a locked safe hands control to a
 * keyboard area chosen by language and records where the player left the room from. Once the safe
 * is unlocked, a flag this class only reads, OpenClose toggles between closed and open, showing
 * the book inside unless it was already taken, and keeps the AlexandrasSafeOpen story flag in
 * step. UseWith answers known items with their own line and voiceover and every other item with a
 * generic phrase.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ObjAlexandrasRoomSafeScript : MonoBehaviour {

	/// <summary>
	/// Produces the hover label only and changes no state. The OpenClose label follows
	/// AlexandrasSafeOpen, and the UseWith label puts the text held in gv.ItemsUsedText in front of
	/// the target name. In UseWith mode, a language other than English or Russian produces no
	/// label.
	/// </summary>
	public void OnMouseOver() {

		GameObject areaContainer = GameObject.Find("areaContainer");

		GlobalVariables gv = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript ac = areaContainer.GetComponent<AreaContainerScript>();

		GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript>();	

		TextUpdateScript textOutputMain = getObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

		BooleansScript bScript = areaContainer.GetComponent<BooleansScript>();

		if (gv.Act == "Examine")
		{
			textOutputMain.ShowTextOutput("Examine the safe");
		}else if (gv.Act == "Use")
		{
			textOutputMain.ShowTextOutput("Use the safe");
		}else if (gv.Act == "Take")
		{
			textOutputMain.ShowTextOutput("Take the safe");
		}else if (gv.Act == "OpenClose")
		{
			if (!bScript.CheckStoryElements("AlexandrasSafeOpen"))
			{
				textOutputMain.ShowTextOutput("Open the safe");
			}else
			{
				textOutputMain.ShowTextOutput("Close the safe");
			}
		}else if (gv.Act == "UseWith")
		{
			if (gv.Language == "English")
			{
				textOutputMain.ShowTextOutput(gv.ItemsUsedText + " the safe");
			}else if (gv.Language == "Russian")
			{
				// The Russian phrase goes through ShowTranslation rather than ShowTextOutput.
				textOutputMain.ShowTranslation(gv.ItemsUsedText + " на сейф");
			}			
		}
	}

	/// <summary>
	/// Acts on a click according to gv.Act, and a value matching none of the branches does nothing.
	/// Each reply shows a line of text and plays a voiceover clip whose key follows the same
	/// wording.
	/// </summary>
	public void OnMouseDown() {

		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject inventory = GameObject.Find("Inventory");
		GameObject commonSounds = GameObject.Find("Common_Sounds");

		GlobalVariables gv = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript ac = areaContainer.GetComponent<AreaContainerScript>();

		GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript>();	

		TextUpdateScript textOutputMain = getObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

		BooleansScript bScript = areaContainer.GetComponent<BooleansScript>();

		GenericPhraseScript genericPhraseScript = areaContainer.GetComponent<GenericPhraseScript>();

		DefineAllAudioScript audioScriptDefinition = commonSounds.GetComponent<DefineAllAudioScript>();

		InventoryVisual invVisualScript = inventory.GetComponent<InventoryVisual>();
		InventoryActions invActionsScript = inventory.GetComponent<InventoryActions>();	

		if (gv.Act == "Examine")
		{
			if (!bScript.CheckStoryElements("AlexandrasSafeOpen"))
			{
				textOutputMain.ShowTextOutput("Another safe");				
	            audioScriptDefinition.PlayVoiceover("vco_Interact_AlexandrasRoom_Another_safe");
			}else
			{
				textOutputMain.ShowTextOutput("An open safe");					
	            audioScriptDefinition.PlayVoiceover("vco_Interact_AlexandrasRoom_An_open_safe");
			}
		}else if (gv.Act == "Use")
		{
			// Use only acts while the safe is locked. It opens the keyboard area rather than
			// changing the safe directly.
			if (!bScript.CheckStoryElements("AlexandrasSafeUnlocked"))
			{

				GameObject keyboardObject = new GameObject();
				string keyboardName = string.Empty;

				// English picks areaKeyboard and Russian picks areaKeyboardRus; any other language
				// leaves keyboardName empty.
				if (gv.Language == "English")
				{
					keyboardName = "areaKeyboard";
				}else if (gv.Language == "Russian")
				{
					keyboardName = "areaKeyboardRus";
				}

				// Scans every medium area by name, and if several matched, the last one would be
				// kept. With no match, keyboardObject stays the empty object created above.
				foreach(GameObject go in ac.MediumAreas) 
				{		
					if(go.name == keyboardName) 
					{
						keyboardObject = go;													
					}
				}

				// Set before the keyboard loads, recording which lock this keyboard session is
				// for.
				gv.KeyboardUsed = "AlexandrasSafe";
				AreaKeyboardMainScript akm = keyboardObject.GetComponent<AreaKeyboardMainScript>();

				// The keyboard area is activated before its LoadMe is called.
				ac.AreaTransition();

				ac.ActivateArea(keyboardName);
				akm.LoadMe();

				invVisualScript.ActionsReset();

				// Assigning through the indexer adds or overwrites the AlexandrasRoom entry,
				// marking that the player left the room through the safe.
				gv.CameFrom["AlexandrasRoom"] = "AlexandrasRoomSafe";

				invVisualScript.ActionsReset();

			}else
			{
				textOutputMain.ShowTextOutput("I already unlocked the safe");				
	            audioScriptDefinition.PlayVoiceover("vco_Interact_AlexandrasRoom_I_already_unlocked_the_safe");
			}			
		}else if (gv.Act == "Take")
		{
			textOutputMain.ShowTextOutput("I need what's inside, not the safe!");				
	        audioScriptDefinition.PlayVoiceover("vco_Interact_AlexandrasRoom_I_need_what_s_inside_not_the_safe_");
		}else if (gv.Act == "OpenClose")
		{
			// There are three states. A locked safe gives a refusal, an unlocked closed safe
			// opens, and an open safe closes, with the AlexandrasSafeOpen flag added or removed to
			// match.
			if (!bScript.CheckStoryElements("AlexandrasSafeUnlocked"))
			{
				textOutputMain.ShowTextOutput("The safe is locked");				
	            audioScriptDefinition.PlayVoiceover("vco_Interact_AlexandrasRoom_The_safe_is_locked");
			}else if (!bScript.CheckStoryElements("AlexandrasSafeOpen"))
			{
				getObject.GetObjectRoom("areaAlexandrasRoom", "imgAlexandrasRoomSafeOpen").SetActive(true);
				getObject.GetObjectRoom("areaAlexandrasRoom", "imgAlexandrasRoomSafeClosed").SetActive(false);

				// The book shows inside the open safe only until TookAlexandrasRoomBook is set.
				// Its image and clickable obj are switched together.
				if (!bScript.CheckStoryElements("TookAlexandrasRoomBook"))
				{
					getObject.GetObjectRoom("areaAlexandrasRoom", "imgAlexandrasRoomBook").SetActive(true);
					getObject.GetObjectRoom("areaAlexandrasRoom", "objAlexandrasRoomBook").SetActive(true);	
				}else{

					getObject.GetObjectRoom("areaAlexandrasRoom", "imgAlexandrasRoomBook").SetActive(false);
					getObject.GetObjectRoom("areaAlexandrasRoom", "objAlexandrasRoomBook").SetActive(false);

				}

				gv.StoryElements.Add("AlexandrasSafeOpen");
			}else{
				// Closing hides the book whether or not it was taken, because it sits inside the
				// safe.
				getObject.GetObjectRoom("areaAlexandrasRoom", "imgAlexandrasRoomSafeOpen").SetActive(false);
				getObject.GetObjectRoom("areaAlexandrasRoom", "imgAlexandrasRoomSafeClosed").SetActive(true);	

				getObject.GetObjectRoom("areaAlexandrasRoom", "imgAlexandrasRoomBook").SetActive(false);
				getObject.GetObjectRoom("areaAlexandrasRoom", "objAlexandrasRoomBook").SetActive(false);

				gv.StoryElements.Remove("AlexandrasSafeOpen");

			}
		}else if (gv.Act == "UseWith")
		{			
			// Item-specific replies apply only to a closed safe. When the safe is open, every item
			// gets the same message.
			if (!bScript.CheckStoryElements("AlexandrasSafeOpen"))
			{
				// Called before gv.Item_Used is compared below.
				invActionsScript.GetUsedItem();
				
				if (gv.Item_Used == "itm_crowbar")
				{
					textOutputMain.ShowTextOutput("So, that's where I use crowbar after all? No, I can't break safe with it");				
		            audioScriptDefinition.PlayVoiceover("vco_Interact_AlexandrasRoom_So_that_s_where_I_use_crowbar_after_all__No_I_can_t_break_safe_with_it");
				}
				else if (gv.Item_Used == "itm_mini_bomb")
				{
					textOutputMain.ShowTextOutput("I have a feeling, that this bomb won't crack the safe");				
		            audioScriptDefinition.PlayVoiceover("vco_Interact_AlexandrasRoom_I_have_a_feeling_that_this_bomb_won_t_crack_the_safe");
				}
				else if (gv.Item_Used == "itm_contained_antimatter")
				{
					textOutputMain.ShowTextOutput("No, there is a better use for antimatter");				
		            audioScriptDefinition.PlayVoiceover("vco_Interact_AlexandrasRoom_No_there_is_a_better_use_for_antimatter");
				}
				else if (gv.Item_Used == "itm_laser")
				{
					textOutputMain.ShowTextOutput("Laser is for material that walls are made of");				
		            audioScriptDefinition.PlayVoiceover("vco_Interact_AlexandrasRoom_Laser_is_for_material_that_walls_are_made_of");
				}
				else if (gv.Item_Used == "itm_gun")
				{
					textOutputMain.ShowTextOutput("There is no lock to shoot off");				
		            audioScriptDefinition.PlayVoiceover("vco_Interact_AlexandrasRoom_There_is_no_lock_to_shoot_off");
				}
				else if (gv.Item_Used == "itm_dumbbell")
				{
					textOutputMain.ShowTextOutput("No chance, I am not that tough!");				
		            audioScriptDefinition.PlayVoiceover("vco_Interact_AlexandrasRoom_No_chance_I_am_not_that_tough_");
				}

				else if (gv.Item_Used == "itm_crew_dossier")
				{
					textOutputMain.ShowTextOutput("Yes, there might be a clue. But I need to read the book and input password manually");					
		            audioScriptDefinition.PlayVoiceover("vco_Interact_AlexandrasRoom_Yes_there_might_be_a_clue_But_I_need_to_read_the_book_and_input_password_manually");
				}
				else
				{
					// Any item not listed above falls back to the shared generic reply.
					genericPhraseScript.GenericPhrase();
				}
			}else
			{
				textOutputMain.ShowTextOutput("Safe is unlocked, no need to do anything with it");					
	            audioScriptDefinition.PlayVoiceover("vco_Interact_AlexandrasRoom_Safe_is_unlocked_no_need_to_do_anything_with_it");
			}
		}
	}
}
