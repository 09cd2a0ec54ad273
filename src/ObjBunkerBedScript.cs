/*
 * Handles the bunker bed's mouse interaction, driven by the verb stored in GlobalVariables.Act.
 * Hovering writes an action label to lblTextOutput, and clicking gives a reply, usually a text
 * line with a matching voiceover. For UseWith, the hover label joins ItemsUsedText with the
 * object's name. The click first calls InventoryActions.GetUsedItem, then picks a reply by the
 * item id in Item_Used, falling back to GenericPhraseScript for items with no line of their own.
 * Any other Act value does nothing.
 */
using UnityEngine;

public class ObjBunkerBedScript : MonoBehaviour {
	
	/// <summary>
	/// Unity calls this on every frame the pointer stays over the object's collider, so the label
	/// is rewritten each frame while hovering.
	/// </summary>
	public void OnMouseOver() {
		
		GameObject areaContainer = GameObject.Find("areaContainer");
		GlobalVariables global = (GlobalVariables) areaContainer.GetComponent(typeof(GlobalVariables));
		AreaContainerScript areaContainerScript = (AreaContainerScript) areaContainer.GetComponent(typeof(AreaContainerScript));
		GetObjectScript getObjectScript = (GetObjectScript) areaContainer.GetComponent(typeof(GetObjectScript));
		TextUpdateScript textUpdateScript = (TextUpdateScript) getObjectScript.GetUIObject("lblTextOutput").GetComponent(typeof(TextUpdateScript));
		BooleansScript booleans = (BooleansScript) areaContainer.GetComponent(typeof(BooleansScript));
		
		if (global.Act == "Examine") {
			textUpdateScript.ShowTextOutput("Examine the bed");
		}
		
		else if (global.Act == "Use") {
			textUpdateScript.ShowTextOutput("Use the bed");
		}
		
		else if (global.Act == "Take") {
			textUpdateScript.ShowTextOutput("Take the bed");
		}
		
		else if (global.Act == "OpenClose") {
			textUpdateScript.ShowTextOutput("Open the bed");
		}
		
		else if (global.Act == "UseWith") {
			
			// Only the UseWith label depends on language: English goes through ShowTextOutput and
			// Russian through ShowTranslation with the Russian object name. For any other language
			// no label is written.
			if (global.Language == "English") {
				textUpdateScript.ShowTextOutput(global.ItemsUsedText + " the bed");
			}
			
			else if (global.Language == "Russian") {
				textUpdateScript.ShowTranslation(global.ItemsUsedText + " на койку");
			}
		}
		
		
	}

	/// <summary>
	/// Unity calls this once when the mouse button is pressed over the collider. All components are
	/// looked up again on each click, and nothing is kept between clicks.
	/// </summary>
	public void OnMouseDown() {
		
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject inventory = GameObject.Find("Inventory");
		GameObject common_Sounds = GameObject.Find("Common_Sounds");
		GlobalVariables global = (GlobalVariables) areaContainer.GetComponent(typeof(GlobalVariables));
		AreaContainerScript areaContainerScript = (AreaContainerScript) areaContainer.GetComponent(typeof(AreaContainerScript));
		GetObjectScript getObjectScript = (GetObjectScript) areaContainer.GetComponent(typeof(GetObjectScript));
		TextUpdateScript textUpdateScript = (TextUpdateScript) getObjectScript.GetUIObject("lblTextOutput").GetComponent(typeof(TextUpdateScript));
		BooleansScript booleans = (BooleansScript) areaContainer.GetComponent(typeof(BooleansScript));
		GenericPhraseScript genericPhrase = (GenericPhraseScript) areaContainer.GetComponent(typeof(GenericPhraseScript));
		DefineAllAudioScript defineAudio = (DefineAllAudioScript) common_Sounds.GetComponent(typeof(DefineAllAudioScript));
		InventoryActions inventoryActions = (InventoryActions) inventory.GetComponent(typeof(InventoryActions));
		InventoryVisual inventoryVisual = (InventoryVisual) inventory.GetComponent(typeof(InventoryVisual));
		
		
		
		// Examine replies with text only; the other three verbs also play a voiceover.
		if (global.Act == "Examine") {
			textUpdateScript.ShowTextOutput("A quite spartan bed, nothing too fancy");
		}
		
		else if (global.Act == "Use") {
			textUpdateScript.ShowTextOutput("No chance I'll manage to sleep in such situation");
			defineAudio.PlayVoiceover("vcoInteract__West_Bedroom_no_chance_ill_mange_to_sleep_in_such_situation");
		}
		
		else if (global.Act == "Take") {
			textUpdateScript.ShowTextOutput("I don't need a bed");
			defineAudio.PlayVoiceover("vcoInteract__West_Bedroom_i_dont_need_a_bed");
		}
		
		else if (global.Act == "OpenClose") {
			textUpdateScript.ShowTextOutput("Look inside matresses? No");
			defineAudio.PlayVoiceover("vcoInteract__West_Bedroom_look_inside_mattresses__no");
		}
		
		else if (global.Act == "UseWith") {
			
			// Item_Used is compared only after GetUsedItem has been called for this click.
			inventoryActions.GetUsedItem();
		
			if (global.Item_Used == "itm_towel") {
				textUpdateScript.ShowTextOutput("Why would I use towel here?");
				defineAudio.PlayVoiceover("vcoInteract__West_Bedroom_why_would_I_use_a_towel_here");
			} 
			
			else if (global.Item_Used == "itm_wet_towel") {
				textUpdateScript.ShowTextOutput("Let robots wipe the dust");
				defineAudio.PlayVoiceover("vcoInteract__West_Bedroom_let_robots_wipe_the_dust");
				
			} 
			
			else if (global.Item_Used == "itm_glass") {
				textUpdateScript.ShowTextOutput("I don't want to cut matrasses");
				defineAudio.PlayVoiceover("vcoInteract__West_Bedroom_I_dont_want_to_cut_mattresses");
				
			} 
			
			else if (global.Item_Used == "itm_book_edda") {
				textUpdateScript.ShowTextOutput("If only I could afford to lie down and read a little");
				defineAudio.PlayVoiceover("vcoInteract__West_Bedroom_if_only_i_could_afford_to_lie_down_and_read_a_little_");
			} 
			
			else if (global.Item_Used == "itm_book_odyssey") {
				textUpdateScript.ShowTextOutput("If only I could afford to lie down and read a little");
				defineAudio.PlayVoiceover("vcoInteract__West_Bedroom_if_only_i_could_afford_to_lie_down_and_read_a_little_");
			} 
			
			else if (global.Item_Used == "itm_crowbar") {
				textUpdateScript.ShowTextOutput("I am not some vandal!");
				defineAudio.PlayVoiceover("vcoInteract__West_Bedroom_im_not_some_vandal");
			} 
			
			else if (global.Item_Used == "itm_book_electronics") {
				textUpdateScript.ShowTextOutput("Bad time and place for this");
				defineAudio.PlayVoiceover("vcoInteract__West_Bedroom_bad_time_and_place_for_this");
			}
			
			else if (global.Item_Used == "itm_repair_disc") {
				textUpdateScript.ShowTextOutput("Why do this?");
				defineAudio.PlayVoiceover("vcoInteract__West_Bedroom_why_do_this");
			} 
			
			else if (global.Item_Used == "itm_toolbox") {
				textUpdateScript.ShowTextOutput("Nothing to fix here");
				defineAudio.PlayVoiceover("vcoInteract__West_Bedroom_nothing_to_fix_here");
			} 
			
			else if (global.Item_Used == "itm_gloves") {
				textUpdateScript.ShowTextOutput("I don't need gloves here");
				defineAudio.PlayVoiceover("vcoInteract__West_Bedroom_i_dont_need_gloves_here");
			} 
			
			else if (global.Item_Used == "itm_sandwich") {
				textUpdateScript.ShowTextOutput("Not a good place for eating");
				defineAudio.PlayVoiceover("vcoInteract__West_Bedroom_not_a_good_place_for_eating");
			} 
			
			else {
				genericPhrase.GenericPhrase();
			}			
		}
		
	}
}
