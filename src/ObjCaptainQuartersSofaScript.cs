/*
 * Hover and click replies for the sofa in the captain's quarters. Each click shows a line of text,
 * usually with a voiceover, chosen by the verb in GlobalVariables.Act and, for item use, by
 * Item_Used. No story flags or scene objects are read or changed, so the sofa's replies stay the
 * same all game.
 */
using UnityEngine;

public class ObjCaptainQuartersSofaScript : MonoBehaviour {
	/// <summary>
	/// Runs every frame the cursor is over the sofa and shows the phrase for the current verb.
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
			textUpdateScript.ShowTextOutput ("Examine the sofa");
		} else if (globalVariables.Act == "Use") {
			textUpdateScript.ShowTextOutput ("Use the sofa");
		} else if (globalVariables.Act == "Take") {
			textUpdateScript.ShowTextOutput ("Take the sofa");
		} else if (globalVariables.Act == "OpenClose") {
			textUpdateScript.ShowTextOutput ("Open the sofa");
		} else if (globalVariables.Act == "UseWith") {
			// In UseWith mode, only English and Russian produce text: English through
			// ShowTextOutput and Russian through ShowTranslation with a Russian suffix.
			if (globalVariables.Language == "English") {
				textUpdateScript.ShowTextOutput (globalVariables.ItemsUsedText + " the sofa");
			} else if (globalVariables.Language == "Russian") {
				textUpdateScript.ShowTranslation (globalVariables.ItemsUsedText + " на диван");
			}
		}
	}

	/// <summary>
	/// Click handler. Examine, Use and Take give fixed lines; OpenClose always gives the generic
	/// phrase; UseWith picks a reply by item.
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
			textUpdateScript.ShowTextOutput ("Looking so comfortable");
			defineAllAudioScript.PlayVoiceover("vcoInteract__Crew Quarters_looking so comfortable");
		} else if (globalVariables.Act == "Use") {
			textUpdateScript.ShowTextOutput ("I can't afford to rest now");
			defineAllAudioScript.PlayVoiceover("vcoInteract_CrewQuarters_I_cant_afford_to_rest_now");
		} else if (globalVariables.Act == "Take") {
			// Take shows its text with no voiceover call.
			textUpdateScript.ShowTextOutput ("It's too heavy");
		} else if (globalVariables.Act == "OpenClose") {
			genericPhraseScript.GenericPhrase();
		} else if (globalVariables.Act == "UseWith") {
			// GetUsedItem runs before any check, so Item_Used is set for the comparisons that
			// follow.
			inventoryActions.GetUsedItem();

			if (globalVariables.Item_Used == "itm_hair") {
				textUpdateScript.ShowTextOutput ("It isn't the right place");
				defineAllAudioScript.PlayVoiceover("vcoInteract__Crew Quarters_it isnt the right place");
			} else if (globalVariables.Item_Used == "itm_book_edda") {
				textUpdateScript.ShowTextOutput ("All is missing, is a fireplace. So, no");
				defineAllAudioScript.PlayVoiceover("vcoInteract__Crew Quarters_all that is missing is a fireplace so no");
			} else if (globalVariables.Item_Used == "itm_book_odyssey") {
				textUpdateScript.ShowTextOutput ("All is missing, is a fireplace. So, no");
				defineAllAudioScript.PlayVoiceover("vcoInteract__Crew Quarters_all that is missing is a fireplace so no");
			} else if (globalVariables.Item_Used == "itm_book_electronics") {
				textUpdateScript.ShowTextOutput ("I shall read it when dealing with electricity, not just for fun");
				defineAllAudioScript.PlayVoiceover("vcoInteract__Crew Quarters_i shall read when dealing with electricity not just for fun");
			} else if (globalVariables.Item_Used == "itm_parts") {
				textUpdateScript.ShowTextOutput ("Where I can put them here?");
				defineAllAudioScript.PlayVoiceover("vcoInteract__Crew Quarters_where can i put them here");
			} else if (globalVariables.Item_Used == "itm_toolbox") {
				textUpdateScript.ShowTextOutput ("Useless for that");
				defineAllAudioScript.PlayVoiceover("vcoInteract__Crew Quarters_useless for that");
			} else if (globalVariables.Item_Used == "itm_gloves") {
				textUpdateScript.ShowTextOutput ("It isn't dangerous");
				defineAllAudioScript.PlayVoiceover("vcoInteract__Crew Quarters_it isnt dangerous");
			} else if (globalVariables.Item_Used == "itm_sandwich") {
				textUpdateScript.ShowTextOutput ("Why would I put sandwich here?");
				defineAllAudioScript.PlayVoiceover("vcoInteract__Crew Quarters_why would i put sandwich here");
			} else {
				// Items not listed above, including any new inventory item, get the generic
				// phrase.
				genericPhraseScript.GenericPhrase();
			}
		}
	}
}
