/*
 * Hover and click behaviour for the small safe in the captain's quarters. Two story flags, read
 * through BooleansScript.CheckStoryElements, control most of it. "CaptainSafeUnlocked" decides
 * whether Use opens the keypad area and whether OpenClose can act, and "CaptainSafeOpen" picks the
 * wording and which images are shown. The Use path finds the keypad area by name in
 * AreaContainerScript.MediumAreas, switches to it and calls its LoadMe. OpenClose adds or removes
 * "CaptainSafeOpen" in GlobalVariables.StoryElements. Item use only gives spoken replies and
 * changes no state.
 */
using UnityEngine;

public class ObjCaptainQuartersSafeScript : MonoBehaviour {
	/// <summary>
	/// Unity calls this every frame the cursor is over the safe's collider. The hover line follows
	/// the current verb, and for OpenClose it says "Open" or "Close" from the CaptainSafeOpen flag.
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
			textUpdateScript.ShowTextOutput ("Examine the small safe");
		} else if (globalVariables.Act == "Use") {
			textUpdateScript.ShowTextOutput ("Use the small safe");
		} else if (globalVariables.Act == "Take") {
			textUpdateScript.ShowTextOutput ("Take the small safe");
		} else if (globalVariables.Act == "OpenClose") {
			if (booleans.CheckStoryElements("CaptainSafeOpen") == false) {
				textUpdateScript.ShowTextOutput ("Open the small safe");
			} else {
				textUpdateScript.ShowTextOutput ("Close the small safe");
			}
		} else if (globalVariables.Act == "UseWith") {
			// English text goes through ShowTextOutput and Russian through ShowTranslation. Any
			// other Language value shows no new UseWith text.
			if (globalVariables.Language == "English") {
				textUpdateScript.ShowTextOutput (globalVariables.ItemsUsedText + " the small safe");
			} else if (globalVariables.Language == "Russian") {
				textUpdateScript.ShowTranslation (globalVariables.ItemsUsedText + " на маленький сейф");
			}
		}
	}

	/// <summary>
	/// Unity calls this when the mouse is pressed over the safe's collider. The result depends on
	/// the verb and on the story flags at that moment.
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


		// The examine line and its voiceover change once the safe has been opened.
		if (globalVariables.Act == "Examine") {
			if (booleans.CheckStoryElements("CaptainSafeOpen") == false) {
				textUpdateScript.ShowTextOutput ("A small but sturdy safe");
				defineAllAudioScript.PlayVoiceover("vco_Interact_CaptainQuarters_A_small_but_sturdy_safe");
			} else {
				textUpdateScript.ShowTextOutput ("A small but sturdy safe, now open");
				defineAllAudioScript.PlayVoiceover("vco_Interact_CaptainQuarters_A_small_but_sturdy_safe_now_open");
			}
		} else if (globalVariables.Act == "Use") {
			// While the safe is locked, Use sends the player to the keypad. Once unlocked, it only
			// replies.
			if (booleans.CheckStoryElements ("CaptainSafeUnlocked") == false) {
				
				string new_area = "areaCaptainSafeKeypad"; // area we need to open
				// This placeholder is replaced by the matching area. The loop has no break, so if
				// several areas share the name, the last one wins.
				GameObject new_area_object = new GameObject(); // area

				foreach (GameObject area in areaContainerScript.MediumAreas) {
					if (area.name == new_area) {
						new_area_object = area;
					}
				}

				AreaCaptainSafeKeypadMainScript areaCaptainSafeKeypadMainScript = new_area_object.GetComponent<AreaCaptainSafeKeypadMainScript>();

				// The order matters. The area is switched and activated before LoadMe runs, so
				// LoadMe's reset of the code and screen applies to the keypad that is now showing.
				areaContainerScript.AreaTransition();
				areaContainerScript.ActivateArea(new_area);
				areaCaptainSafeKeypadMainScript.LoadMe();
				inventoryVisual.ActionsReset();
				// Records CaptainQuarters as the entry in CameFrom for the key
				// "CaptainSafeKeypad". Assigning through the indexer adds the key or overwrites
				// it.
				globalVariables.CameFrom["CaptainSafeKeypad"] = "CaptainQuarters";
			} else {
				textUpdateScript.ShowTextOutput ("I already unlocked the safe");
				defineAllAudioScript.PlayVoiceover("vcoInteract__Armory_I_already_unlocked_the_safe");
			}
		} else if (globalVariables.Act == "Take") {
			textUpdateScript.ShowTextOutput ("I can't carry the whole safe, it's too heavy!");
			defineAllAudioScript.PlayVoiceover("vco_Interact_CaptainQuarters_I_can_t_carry_the_whole_safe_it_s_too_heavy_");
		} else if (globalVariables.Act == "OpenClose") {
			// Opening or closing needs the unlocked flag. Without it, only "The safe is locked" is
			// shown.
			if (booleans.CheckStoryElements ("CaptainSafeUnlocked") == false) {
				textUpdateScript.ShowTextOutput ("The safe is locked");
			} else {
				// Opening swaps the closed image for the open one. It then shows the dossier's
				// image and its clickable object together, but only if CrewDossierTaken is not
				// set.
				if (booleans.CheckStoryElements ("CaptainSafeOpen") == false) {

					getObjectScript.GetObjectRoom("areaCaptainQuarters", "imgCaptainQuartersSafeOpen").SetActive(true);
					getObjectScript.GetObjectRoom("areaCaptainQuarters", "imgCaptainQuartersSafeClosed").SetActive(false);

					if (booleans.CheckStoryElements("CrewDossierTaken") == false) {
						getObjectScript.GetObjectRoom("areaCaptainQuarters", "imgCaptainQuartersCrewDossier").SetActive(true);
						getObjectScript.GetObjectRoom("areaCaptainQuarters", "objCaptainQuartersCrewDossier").SetActive(true);
					} else {
						getObjectScript.GetObjectRoom("areaCaptainQuarters", "imgCaptainQuartersCrewDossier").SetActive(false);
						getObjectScript.GetObjectRoom("areaCaptainQuarters", "objCaptainQuartersCrewDossier").SetActive(false);
					}
					// Adding the flag is what makes the next OpenClose take the closing branch and
					// changes the Examine and hover wording.
					globalVariables.StoryElements.Add ("CaptainSafeOpen");
				} else {
					// Closing hides the dossier's image and object whether or not it was taken.
					// Removing the flag sends the next OpenClose back to the opening branch.
					getObjectScript.GetObjectRoom("areaCaptainQuarters", "imgCaptainQuartersSafeOpen").SetActive(false);
					getObjectScript.GetObjectRoom("areaCaptainQuarters", "imgCaptainQuartersSafeClosed").SetActive(true);
					getObjectScript.GetObjectRoom("areaCaptainQuarters", "imgCaptainQuartersCrewDossier").SetActive(false);
					getObjectScript.GetObjectRoom("areaCaptainQuarters", "objCaptainQuartersCrewDossier").SetActive(false);
					globalVariables.StoryElements.Remove ("CaptainSafeOpen");
				}
			}
		} else if (globalVariables.Act == "UseWith") {
			// Item use gives replies only while the safe is closed. With the safe open, a click in
			// UseWith mode does nothing at all.
			if (booleans.CheckStoryElements("CaptainSafeOpen") == false) {
				// GetUsedItem is called first, so that Item_Used is set before the comparisons
				// below.
				inventoryActions.GetUsedItem();

				if (globalVariables.Item_Used == "itm_crowbar") {
					textUpdateScript.ShowTextOutput ("Alas, I am not that strong");
					defineAllAudioScript.PlayVoiceover("vco_Interact_CaptainQuarters_Alas_I_am_not_that_strong");
				} else if (globalVariables.Item_Used == "itm_mini_bomb") {
					textUpdateScript.ShowTextOutput ("This mini-bomb isn't fit for breaking safes like this");
					defineAllAudioScript.PlayVoiceover("vco_Interact_CaptainQuarters_This_mini-bomb_isn_t_fit_for_breaking_safes_like_this");
				} else if (globalVariables.Item_Used == "itm_laser") {
					textUpdateScript.ShowTextOutput ("Laser is for material that walls are made of");
					defineAllAudioScript.PlayVoiceover("vco_Interact_CaptainQuarters_Laser_is_for_material_that_walls_are_made_of");
				} else if (globalVariables.Item_Used == "itm_gun") {
					textUpdateScript.ShowTextOutput ("I can't force the safe that way");
					defineAllAudioScript.PlayVoiceover("vco_Interact_CaptainQuarters_Laser_is_for_material_that_walls_are_made_of");
				} else if (globalVariables.Item_Used == "itm_dumbbell") {
					textUpdateScript.ShowTextOutput ("It could work if it had a hanging lock, but this isn't the case");
					defineAllAudioScript.PlayVoiceover("vco_Interact_CaptainQuarters_It_could_work_if_it_had_a_hanging_lock_but_this_isn_t_the_case");
				} else if (globalVariables.Item_Used == "itm_bookmarker") {
					// The bookmarker gives only a hint reply and sets no flag.
					textUpdateScript.ShowTextOutput ("Yes, I think it's the code! But I need to enter it manually");
					defineAllAudioScript.PlayVoiceover("vco_Interact_CaptainQuarters_Yes_I_think_it_s_the_code_But_I_need_to_enter_it_manually");
				} else {
					// Any item not listed gets the generic phrase.
					genericPhraseScript.GenericPhrase ();
				}
			}
		}
	}
}
