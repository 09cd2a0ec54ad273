/*
 * Handles the reactor room wall. Hovering writes a verb prompt for the current Act, and clicking
 * answers it with fixed text and voiceover lines or the shared generic phrase. It reads
 * GlobalVariables but changes no story flags or inventory, so every interaction here is flavour
 * only.
 */
using UnityEngine;

public class ObjReactorRoomWallScript : MonoBehaviour {

	/// <summary>
	/// Runs every frame while the pointer is over the wall and only rewrites the prompt label. The
	/// UseWith prompt goes through ShowTextOutput for English and ShowTranslation for Russian; any
	/// other language shows nothing.
	/// </summary>
	public void OnMouseOver() {
		GameObject areaContainer = GameObject.Find ("areaContainer");
		var GlobalVariables_script = areaContainer.GetComponent<GlobalVariables> ();
		var AreaContainerScript_script = areaContainer.GetComponent<AreaContainerScript> ();
		var GetObjectScript_script = areaContainer.GetComponent<GetObjectScript> ();
		var TextUpdateScript_script = GetObjectScript_script.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		var BooleansScript_script = areaContainer.GetComponent<BooleansScript> ();

		if (GlobalVariables_script.Act == "Examine") {
			TextUpdateScript_script.ShowTextOutput ("Examine the wall");
		}
		if (GlobalVariables_script.Act == "Use") {
			TextUpdateScript_script.ShowTextOutput ("Use the wall");
		}
		if (GlobalVariables_script.Act == "Take") {
			TextUpdateScript_script.ShowTextOutput ("Take the wall");
		}
		if (GlobalVariables_script.Act == "OpenClose") {
			TextUpdateScript_script.ShowTextOutput ("Open the wall");
		}
		if (GlobalVariables_script.Act == "UseWith") {
			if (GlobalVariables_script.Language == "English") {
				TextUpdateScript_script.ShowTextOutput (GlobalVariables_script.ItemsUsedText + " the wall");
			}
			if (GlobalVariables_script.Language == "Russian") {
				TextUpdateScript_script.ShowTranslation (GlobalVariables_script.ItemsUsedText + " на стену");
			}
		}
	}
	/// <summary>
	/// A click is matched against exact Act strings, so a verb outside these five leaves the click
	/// unanswered.
	/// </summary>
	public void OnMouseDown() {
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject Inventory = GameObject.Find ("Inventory");
		GameObject Common_Sounds = GameObject.Find ("Common_Sounds");
		var GlobalVariables_script = areaContainer.GetComponent<GlobalVariables> ();
		var AreaContainerScript_script = areaContainer.GetComponent<AreaContainerScript> ();
		var GetObjectScript_script = areaContainer.GetComponent<GetObjectScript> ();
		var TextUpdateScript_script = GetObjectScript_script.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		var BooleansScript_script = areaContainer.GetComponent<BooleansScript> ();
		var GenericPhraseScript_script = areaContainer.GetComponent<GenericPhraseScript> ();
		var DefineAllAudioScript_script = Common_Sounds.GetComponent<DefineAllAudioScript> ();
		var InventoryVisual_script = Inventory.GetComponent<InventoryVisual> ();
		var InventoryActions_script = Inventory.GetComponent<InventoryActions> ();

		if (GlobalVariables_script.Act == "Examine") {
			TextUpdateScript_script.ShowTextOutput ("Is there way to check what's beyond it?");
			DefineAllAudioScript_script.PlayVoiceover ("vco_Interact_CaptainQuarters_Is_there_way_to_check_what_s_beyond_it_");
		}
		// Use and OpenClose always fall to the generic phrase, while Examine and Take have their
		// own lines.
		if (GlobalVariables_script.Act == "Use") {
			GenericPhraseScript_script.GenericPhrase ();
		}
		if (GlobalVariables_script.Act == "Take") {
			TextUpdateScript_script.ShowTextOutput ("Maybe carry the whole ship?");
			DefineAllAudioScript_script.PlayVoiceover ("vco_Interact_CaptainQuarters_Maybe_carry_the_whole_ship_");
		}
		if (GlobalVariables_script.Act == "OpenClose") {
			GenericPhraseScript_script.GenericPhrase ();
		}
		if (GlobalVariables_script.Act == "UseWith") {
			// Item_Used is compared only after this call, so it has to come before the item
			// checks.
			InventoryActions_script.GetUsedItem ();
			// Five items have dedicated replies; any other item gets the generic phrase from the
			// final else.
			if (GlobalVariables_script.Item_Used == "itm_stethoscope") {
				TextUpdateScript_script.ShowTextOutput ("I don't believe there is someone or something over there"); 
				DefineAllAudioScript_script.PlayVoiceover ("vco_Interact_CaptainQuarters_I_don_t_believe_there_is_someone_or_something_over_there");
			}
			else if (GlobalVariables_script.Item_Used == "itm_laser") {
				TextUpdateScript_script.ShowTextOutput ("I don't know what's on another side!"); 
				DefineAllAudioScript_script.PlayVoiceover ("vco_Interact_CaptainQuarters_I_don_t_know_what_s_on_another_side_");
			}
			else if (GlobalVariables_script.Item_Used == "itm_crowbar") {
				TextUpdateScript_script.ShowTextOutput ("It won't work"); 
				DefineAllAudioScript_script.PlayVoiceover ("vco_Interact_CaptainQuarters_It_won_t_work");
			}
			else if (GlobalVariables_script.Item_Used == "itm_mini_bomb") {
				TextUpdateScript_script.ShowTextOutput ("Blow up the wall? I'll need a stronger bomb for this"); 
				DefineAllAudioScript_script.PlayVoiceover ("vco_Interact_CaptainQuarters_Blow_up_the_wall__I_ll_need_a_stronger_bomb_for_this");
			}
			else if (GlobalVariables_script.Item_Used == "itm_contained_antimatter") {
				TextUpdateScript_script.ShowTextOutput ("Antimatter was hard to get, better keep it for now"); 
				DefineAllAudioScript_script.PlayVoiceover ("vco_Interact_CaptainQuarters_Antimatter_was_hard_to_get_better_keep_it_for_now");
			} else {
				GenericPhraseScript_script.GenericPhrase ();
			}

		}

	}
}
