/*
 * Lets the player inspect and pick up the antimatter container in the bunker. Hover labels and
 * click replies follow GlobalVariables.Act as in the other bunker objects, but only Take changes
 * state. Take hides the prop, adds itm_contained_antimatter to the inventory and records the
 * TookBunkerContainedAntimatter flag, which AreaBunkerMainScript.LoadMe checks when it decides
 * whether to show the prop. It also schedules two follow-up calls by name, at 0.1 s and 0.5 s.
 */
using UnityEngine;

public class ObjBunkerContainedAntimatterScript : MonoBehaviour {
		
	public void OnMouseOver() {
		
		GameObject areaContainer = GameObject.Find("areaContainer");
		GlobalVariables global = (GlobalVariables) areaContainer.GetComponent(typeof(GlobalVariables));
		AreaContainerScript areaContainerScript = (AreaContainerScript) areaContainer.GetComponent(typeof(AreaContainerScript));
		GetObjectScript getObjectScript = (GetObjectScript) areaContainer.GetComponent(typeof(GetObjectScript));
		TextUpdateScript textUpdateScript = (TextUpdateScript) getObjectScript.GetUIObject("lblTextOutput").GetComponent(typeof(TextUpdateScript));
		BooleansScript booleans = (BooleansScript) areaContainer.GetComponent(typeof(BooleansScript));
		
		if (global.Act == "Examine") {
			textUpdateScript.ShowTextOutput("Examine the contained antimatter");
		}
		
		else if (global.Act == "Use") {
			textUpdateScript.ShowTextOutput("Use the contained antimatter");
		}
		
		else if (global.Act == "Take") {
			textUpdateScript.ShowTextOutput("Take the contained antimatter");
		}
		
		else if (global.Act == "OpenClose") {
			textUpdateScript.ShowTextOutput("Open the contained antimatter");
		}
		
		else if (global.Act == "UseWith") {
			
			// Only the UseWith hover label has a Russian version, sent through ShowTranslation;
			// the other labels are English strings whatever the language.
			if (global.Language == "English") {
				textUpdateScript.ShowTextOutput(global.ItemsUsedText + " the contained antimatter");
			}
			
			else if (global.Language == "Russian") {
				textUpdateScript.ShowTranslation(global.ItemsUsedText + " на контейнер с антивеществом");
			}
		}
	}
	
	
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
		
		// Only Take changes anything; Use and UseWith turn the player away until the item is held.
		if (global.Act == "Examine") {
			textUpdateScript.ShowTextOutput("Contained antimatter?! What a weird coincidense, I used one just a while ago!");
			defineAudio.PlayVoiceover("vco_Interact_Bunker_Contained_antimatter__What_a_weird_coincidense_I_used_one_just_a_while_ago_");
		}
		
		else if (global.Act == "Use") {
			textUpdateScript.ShowTextOutput("Gotta pick it up first!");
			defineAudio.PlayVoiceover("vco_Interact_Bunker_Gotta_pick_it_up_first_");
		}
		
		else if (global.Act == "Take") {
			textUpdateScript.ShowTextOutput("I wonder who made this one, and most important - why?");	
			defineAudio.PlayVoiceover("vco_Interact_Bunker_I_wonder_who_made_this_one_and_most_important_-_why_");
			
			// Runs 0.1 s later and shows the Take line again.
			Invoke("TookBunkerContainedAntimatter",0.1f);
			
			// The image and its clickable object are hidden together, matching how LoadMe toggles
			// this pair.
			getObjectScript.GetObjectRoom("areaBunker","imgBunkerContainedAntimatter").SetActive(false);
			getObjectScript.GetObjectRoom("areaBunker","objBunkerContainedAntimatter").SetActive(false);			
			
			// RefreshInventory is called after AddItemToInventory, so it runs with the new item
			// already added.
			inventoryActions.AddItemToInventory("itm_contained_antimatter");
			inventoryVisual.RefreshInventory();
			
			// This string is the same one LoadMe passes first to CheckStoryElements when deciding
			// whether to show the antimatter pair, so the two must stay identical.
			global.StoryElements.Add("TookBunkerContainedAntimatter");
			
			defineAudio.PlaySoundOrVoice("sndBunkerContainedAntimatterTaken");
			
			//Sound over, but for some reason it can't proceed so lets continue after 0.5f
			Invoke("sndContainedAntimatter_MediaEnded",0.5f);
			
			// ActionsReset runs last in the Take branch, after the item and the flag are in place.
			inventoryVisual.ActionsReset();
		}
		
		else if (global.Act == "OpenClose") {
			textUpdateScript.ShowTextOutput("Better not to open this");
			defineAudio.PlayVoiceover("vco_Interact_Bunker_Better_not_to_open_this-_why_");
		}
		
		else if (global.Act == "UseWith") {
			textUpdateScript.ShowTextOutput("Whatever I do with it, I need to hold it");  
			defineAudio.PlayVoiceover("vco_Interact_Bunker_Whatever_I_do_with_it_I_need_to_hold_it-_why_");
		}
	}
	

	
	/// <summary>
	/// Target of the 0.5 s Invoke in the Take branch. Invoke finds it by this exact name, so the
	/// method and that string must be renamed together.
	/// </summary>
	public void sndContainedAntimatter_MediaEnded() {
		
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject inventory = GameObject.Find("Inventory");
		GameObject common_Sounds = GameObject.Find("Common_Sounds");
		DefineAllAudioScript defineAllAudio = (DefineAllAudioScript) common_Sounds.GetComponent(typeof(DefineAllAudioScript));
		BooleansScript booleans = (BooleansScript) areaContainer.GetComponent(typeof(BooleansScript));
		GlobalVariables global = (GlobalVariables) areaContainer.GetComponent(typeof(GlobalVariables));
	}
	
	/// <summary>
	/// Target of the 0.1 s Invoke, found by name in the same way. It looks up the output label
	/// afresh and writes the same sentence the Take branch wrote.
	/// </summary>
	public void TookBunkerContainedAntimatter() {
		
		GameObject areaContainer = GameObject.Find("areaContainer");
		GlobalVariables global = (GlobalVariables) areaContainer.GetComponent(typeof(GlobalVariables));
		AreaContainerScript areaContainerScript = (AreaContainerScript) areaContainer.GetComponent(typeof(AreaContainerScript));
		GetObjectScript getObjectScript = (GetObjectScript) areaContainer.GetComponent(typeof(GetObjectScript));
		TextUpdateScript textUpdateScript = (TextUpdateScript) getObjectScript.GetUIObject("lblTextOutput").GetComponent(typeof(TextUpdateScript));
		textUpdateScript.ShowTextOutput("I wonder who made this one, and most important - why?");
		
	}

}
