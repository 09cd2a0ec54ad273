/*
 * Hover and click replies for the wall in the captain's quarters. Replies are chosen by the verb
 * in GlobalVariables.Act and, for item use, by Item_Used from InventoryActions.GetUsedItem. Every
 * branch only shows text, sometimes with a voiceover, or falls back to the generic phrase, and no
 * game state is changed.
 */
using UnityEngine;

public class ObjCaptainQuartersWallScript : MonoBehaviour {
	/// <summary>
	/// Runs each frame the cursor is over the wall and shows the phrase for the current verb.
	/// </summary>
	void OnMouseOver () {
		GameObject mainObject;
		GlobalVariables globalVariables;
		AreaContainerScript areaContainerScript;
		GetObjectScript getObjectScript;

		TextUpdateScript textUpdateScript;
		BooleansScript booleans;

		mainObject = GameObject.Find("areaContainer");

		globalVariables = mainObject.GetComponent<GlobalVariables> ();
		areaContainerScript = mainObject.GetComponent<AreaContainerScript> ();
		getObjectScript = mainObject.GetComponent<GetObjectScript> ();

		textUpdateScript = getObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();

		booleans = mainObject.GetComponent<BooleansScript> ();

		if (globalVariables.Act == "Examine") {
			textUpdateScript.ShowTextOutput ("Examine the wall");
		} else if (globalVariables.Act == "Use") {
			textUpdateScript.ShowTextOutput ("Use the wall");
		} else if (globalVariables.Act == "Take") {
			textUpdateScript.ShowTextOutput ("Take the wall");
		} else if (globalVariables.Act == "OpenClose") {
			textUpdateScript.ShowTextOutput ("Open the wall");
		} else if (globalVariables.Act == "UseWith") {
			// Only English and Russian produce UseWith hover text. Russian goes through
			// ShowTranslation.
			if (globalVariables.Language == "English") {
				textUpdateScript.ShowTextOutput (globalVariables.ItemsUsedText + " the wall");
			} else if (globalVariables.Language == "Russian") {
				textUpdateScript.ShowTranslation (globalVariables.ItemsUsedText + " на стену");
			}
		}
	}

	/// <summary>
	/// Click handler. Use and OpenClose always give the generic phrase, while Examine and Take have
	/// their own lines and voiceovers.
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

		if (globalVariables.Act == "Examine") {
			textUpdateScript.ShowTextOutput ("Is there way to check what's beyond it?");
			defineAllAudioScript.PlayVoiceover("vco_Interact_CaptainQuarters_Is_there_way_to_check_what_s_beyond_it_");
		} else if (globalVariables.Act == "Use") {
			genericPhraseScript.GenericPhrase ();
		} else if (globalVariables.Act == "Take") {
			textUpdateScript.ShowTextOutput ("Maybe carry the whole ship?");
			defineAllAudioScript.PlayVoiceover("vco_Interact_CaptainQuarters_Maybe_carry_the_whole_ship_");
		} else if (globalVariables.Act == "OpenClose") {
			genericPhraseScript.GenericPhrase();
		} else if (globalVariables.Act == "UseWith") {
			// GetUsedItem must run before the comparisons, since they read Item_Used.
			inventoryActions.GetUsedItem();

			// Each listed item has its own text and voiceover, and no branch changes any state.
			if (globalVariables.Item_Used == "itm_stethoscope") {
				textUpdateScript.ShowTextOutput ("I don't believe there is someone or something over there");
				defineAllAudioScript.PlayVoiceover("vco_Interact_CaptainQuarters_I_don_t_believe_there_is_someone_or_something_over_there");
			} else if (globalVariables.Item_Used == "itm_laser") {
				textUpdateScript.ShowTextOutput ("I don't know what's on another side!");
				defineAllAudioScript.PlayVoiceover("vco_Interact_CaptainQuarters_I_don_t_know_what_s_on_another_side_");
			} else if (globalVariables.Item_Used == "itm_crowbar") {
				textUpdateScript.ShowTextOutput ("It won't work");
				defineAllAudioScript.PlayVoiceover("vco_Interact_CaptainQuarters_It_won_t_work");
			} else if (globalVariables.Item_Used == "itm_mini_bomb") {
				textUpdateScript.ShowTextOutput ("Blow up the wall? I'll need a stronger bomb for this");
				defineAllAudioScript.PlayVoiceover("vco_Interact_CaptainQuarters_Blow_up_the_wall__I_ll_need_a_stronger_bomb_for_this");
			} else if (globalVariables.Item_Used == "itm_contained_antimatter") {
				textUpdateScript.ShowTextOutput ("Antimatter was hard to get, better keep it for now");
				defineAllAudioScript.PlayVoiceover("vco_Interact_CaptainQuarters_Antimatter_was_hard_to_get_better_keep_it_for_now");
			} else {
				// Any other item falls back to the generic phrase.
				genericPhraseScript.GenericPhrase();
			}
		}
	}
}
