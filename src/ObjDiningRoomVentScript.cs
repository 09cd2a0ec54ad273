using UnityEngine;
using System.Collections.Generic;
using UnityEngine.SceneManagement;

/// <summary>
/// Interaction handler for the dining room vent. Every branch keys off the
/// "VentilationGrateRemoved" story element, so the hover label and the click result switch together
/// from the grate to the open shaft.
/// </summary>
public class ObjDiningRoomVentScript : MonoBehaviour {
	public void OnMouseOver() {
		var areaContainer = GameObject.Find ("areaContainer");
		var globs = areaContainer.GetComponent<GlobalVariables> ();
		var actCont = areaContainer.GetComponent<AreaContainerScript> ();
		var objG = areaContainer.GetComponent<GetObjectScript> ();
		var textOutput = objG.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();

		var strE = areaContainer.GetComponent<BooleansScript> ();


		// The hover label has to follow the same grate state as OnMouseDown, or the player would
		// read "grate" while clicks answer for the shaft.
		if (strE.CheckStoryElements ("VentilationGrateRemoved") == false) {
			if (globs.Act == "Examine") {
				textOutput.ShowTextOutput ("Examine the grate");
			} else if (globs.Act == "Use") {
				textOutput.ShowTextOutput ("Use the grate");
			} else if (globs.Act == "Take") {
				textOutput.ShowTextOutput ("Take the grate");
			} else if (globs.Act == "OpenClose") {
				textOutput.ShowTextOutput ("Open the grate");
			} else if (globs.Act == "UseWith") {
				// Only English and Russian are handled. For any other language setting, UseWith
				// shows no label at all.
				if (globs.Language == "English") {
					textOutput.ShowTextOutput (globs.ItemsUsedText + " the grate");
				} else if (globs.Language == "Russian") {
					textOutput.ShowTranslation (globs.ItemsUsedText + " на решетку");
				}
			}
		} else {
			if (globs.Act == "Examine") {
				textOutput.ShowTextOutput ("Examine the ventilation shaft");
			} else if (globs.Act == "Use") {
				textOutput.ShowTextOutput ("Climb into the ventilation shaft");
			} else if (globs.Act == "Take") {
				textOutput.ShowTextOutput ("Take the ventilation shaft");
			} else if (globs.Act == "OpenClose") {
				textOutput.ShowTextOutput ("Close the ventilation shaft");
			} else if (globs.Act == "UseWith") {
				if (globs.Language == "English") {
					textOutput.ShowTextOutput (globs.ItemsUsedText + " the ventilation shaft");
				} else if (globs.Language == "Russian") {
					textOutput.ShowTranslation (globs.ItemsUsedText + " на шахту вентиляции");
				}
			}
		}
	}
	/// <summary>
	/// Click handler. The result depends on the grate state, on which crate story element is set
	/// and on the current action in globs.Act.
	/// </summary>
	public void OnMouseDown() {
		var areaContainer = GameObject.Find ("areaContainer");
		var invent = GameObject.Find ("Inventory");
		var commSounds = GameObject.Find ("Common_Sounds");
		var globs = areaContainer.GetComponent<GlobalVariables> ();
		var actCont = areaContainer.GetComponent<AreaContainerScript> ();
		var objG = areaContainer.GetComponent<GetObjectScript> ();
		var textOutput = objG.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		var strE = areaContainer.GetComponent<BooleansScript> ();
		var generPhras = areaContainer.GetComponent<GenericPhraseScript> ();
		var soundDefs = commSounds.GetComponent<DefineAllAudioScript> ();
		var inventA = invent.GetComponent<InventoryActions> ();
		var inventV = invent.GetComponent<InventoryVisual> ();


		if (strE.CheckStoryElements ("VentilationGrateRemoved") == false) {
			if (globs.Act == "Examine") {
				textOutput.ShowTextOutput ("This metal grate blocks the ventilation shaft, for me at least");
				soundDefs.PlayVoiceover ("vcoInteract__Dining_room_This_metal_grate_blocks_the_ventilation_shaft_for_me_at_least");

			} else if (globs.Act == "Use") {
				generPhras.GenericPhrase ();
			} else if (globs.Act == "Take") {
				generPhras.GenericPhrase ();
			} else if (globs.Act == "OpenClose") {
				// This is the "no crate placed" case. The check below runs even when this one
				// matched, but with no crate flag set it does nothing.
				if (strE.CheckStoryElements ("CrateUsed") == false && strE.CheckStoryElements ("WiredCrateUsed") == false
				    && strE.CheckStoryElements ("HeavyCrateUsed") == false && strE.CheckStoryElements ("WiredHeavyCrateUsed") == false
				    && strE.CheckStoryElements ("VeryHeavyCrateUsed") == false && strE.CheckStoryElements ("WiredVeryHeavyCrateUsed") == false) {

					textOutput.ShowTextOutput ("I can't reach it");
					soundDefs.PlayVoiceover ("vcoInteract__Dining_room_I_cant_reach_it");
				}
				// Every crate except the very heavy pair leads to the falling cutscene. The very
				// heavy crates hold, but they only reveal the screws.
				if (strE.CheckStoryElements ("CrateUsed") == true
				    || strE.CheckStoryElements ("WiredCrateUsed") == true
				    || strE.CheckStoryElements ("HeavyCrateUsed") == true || strE.CheckStoryElements ("WiredHeavyCrateUsed") == true) {

					// The main area is switched off before the video area is switched on, so
					// clicks cannot reach room objects while the cutscene plays.
					actCont.DeactivateArea ("areaMain");
					actCont.ActivateArea ("areaVideo");
					var movPe = actCont.GetVideo ("movFallingFromTable").GetComponent<MovFallingFromTableScript> ();
					// The started flag is set before PlayVideo, so the video script is already
					// marked as running when playback begins.
					movPe.started = true;
					actCont.PlayVideo ("movFallingFromTable");
				} else if (strE.CheckStoryElements ("VeryHeavyCrateUsed") == true || strE.CheckStoryElements ("WiredVeryHeavyCrateUsed") == true) {
					textOutput.ShowTextOutput ("Curses! It's attached with screws");
					soundDefs.PlayVoiceover ("vcoInteract__Dining_room_Curses_Its_attached_with_screws");
				}

			} else if (globs.Act == "UseWith") {
				// GetUsedItem is called first because the comparisons below read globs.Item_Used.
				inventA.GetUsedItem ();
				if (globs.Item_Used == "itm_cat") {
					if (strE.CheckStoryElements ("MainHallUnlocked") == false) {
						textOutput.ShowTextOutput ("With some luck, Achilles can squeeze through this grate... no, I can't make him jump");
						soundDefs.PlayVoiceover ("vcoInteract__Dining_room_With_some_luck_Achilles_can_squeeze_through_this_grate_no_I_cant_make_him_jump");
					} else {
						textOutput.ShowTextOutput ("I don't need to do it again");
						soundDefs.PlayVoiceover ("vcoInteract__Dining_room_I_dont_need_to_do_it_again");
					}

				} else if (globs.Item_Used == "itm_mind_controlled_cat") {
					if (strE.CheckStoryElements ("MainHallUnlocked") == false) {
						textOutput.ShowTextOutput ("With some luck, Achilles can squeeze through this grate... good that I can control him!");
						soundDefs.PlayVoiceover ("vcoInteract__Dining_room_With_some_luck_Achilles_can_squeeze_through_this_grate_good_that_I_can_control_him");
						actCont.DeactivateArea ("areaMain");
						actCont.ActivateArea ("areaVideo");
						var movPE = actCont.GetVideo ("movCatUnlocksMainHall").GetComponent (typeof(MovCatUnlocksMainHallScript)) as MovCatUnlocksMainHallScript;
						movPE.started = true;
						actCont.PlayVideo ("movCatUnlocksMainHall");
						// MainHallUnlocked is added right after the cutscene starts, so any later
						// cat use takes the "again" branch.
						globs.StoryElements.Add ("MainHallUnlocked");
						inventV.ActionsReset ();
					} else {
						textOutput.ShowTextOutput ("I don't need to do it again");
						soundDefs.PlayVoiceover ("vcoInteract__Dining_room_I_dont_need_to_do_it_again");
					}
				} else {
					if (strE.CheckStoryElements ("CrateUsed") == false && strE.CheckStoryElements ("WiredCrateUsed") == false
					    && strE.CheckStoryElements ("HeavyCrateUsed") == false && strE.CheckStoryElements ("WiredHeavyCrateUsed") == false
					    && strE.CheckStoryElements ("VeryHeavyCrateUsed") == false && strE.CheckStoryElements ("WiredVeryHeavyCrateUsed") == false) {

						textOutput.ShowTextOutput ("I can't reach it");
						soundDefs.PlayVoiceover ("vcoInteract__Dining_room_I_cant_reach_it");
					}
					if (strE.CheckStoryElements ("CrateUsed") == true
					    || strE.CheckStoryElements ("WiredCrateUsed") == true
					    || strE.CheckStoryElements ("HeavyCrateUsed") == true || strE.CheckStoryElements ("WiredHeavyCrateUsed") == true) {

						actCont.DeactivateArea ("areaMain");
						actCont.ActivateArea ("areaVideo");
						var movP = actCont.GetVideo ("movFallingFromTable").GetComponent ("MovFallingFromTableScript") as MovFallingFromTableScript;
						movP.started = true;
						actCont.PlayVideo ("movFallingFromTable");
					} else if (strE.CheckStoryElements ("VeryHeavyCrateUsed") == true || strE.CheckStoryElements ("WiredVeryHeavyCrateUsed") == true) {
						// The grate can only be unscrewed while standing on a very heavy crate.
						// Other items there give no reply.
						if (globs.Item_Used == "itm_toolbox") {
							textOutput.ShowTextOutput ("Yes! Let's unscrew this!");
							objG.GetObjectRoom ("areaDiningRoom", "imgDiningRoomVent").SetActive (false);
							// After this point the grate branch of both handlers no longer runs
							// for this object.
							globs.StoryElements.Add ("VentilationGrateRemoved");
						}
						if (globs.Item_Used == "itm_acid") {
							textOutput.ShowTextOutput ("So it spills on my head? What a madness!");
							soundDefs.PlayVoiceover ("vcoInteract__Dining_room_So_it_spills_on_my_head_What_a_madness");
						}



					}
				}

			}
		} else {
			if (globs.Act == "Examine") {
				// The grate is already removed here, so reach depends only on whether a crate was
				// used.
				if (strE.CheckStoryElements ("CrateUsed") == false && strE.CheckStoryElements ("WiredCrateUsed") == false
				    && strE.CheckStoryElements ("HeavyCrateUsed") == false && strE.CheckStoryElements ("WiredHeavyCrateUsed") == false
				    && strE.CheckStoryElements ("VeryHeavyCrateUsed") == false && strE.CheckStoryElements ("WiredVeryHeavyCrateUsed") == false) {
					textOutput.ShowTextOutput ("The shaft is now open, but it's slightly higher then I can reach");
				} else {
					textOutput.ShowTextOutput ("Now I can reach the ventilation");
				}
			} else if (globs.Act == "Use") {
				// Climbing in only matters once MustSleep is set. Before that it is just a line of
				// text.
				if (strE.CheckStoryElements ("MustSleep") == false) {
					textOutput.ShowTextOutput ("Why would I climb into ventilation shaft");
				} else {
					if (strE.CheckStoryElements ("CrateUsed") == false && strE.CheckStoryElements ("WiredCrateUsed") == false
					    && strE.CheckStoryElements ("HeavyCrateUsed") == false && strE.CheckStoryElements ("WiredHeavyCrateUsed") == false
					    && strE.CheckStoryElements ("VeryHeavyCrateUsed") == false && strE.CheckStoryElements ("WiredVeryHeavyCrateUsed") == false) {

						textOutput.ShowTextOutput ("I can't reach it");
					}
					if (strE.CheckStoryElements ("CrateUsed") == true
					    || strE.CheckStoryElements ("WiredCrateUsed") == true
					    || strE.CheckStoryElements ("HeavyCrateUsed") == true || strE.CheckStoryElements ("WiredHeavyCrateUsed") == true) {

						// The lighter crates still lead to the fall, even though the grate is
						// gone.
						actCont.DeactivateArea ("areaMain");
						actCont.ActivateArea ("areaVideo");
						var movP = actCont.GetVideo ("movFallingFromTable").GetComponent ("MovFallingFromTableScript") as MovFallingFromTableScript;
						movP.started = true;
						actCont.PlayVideo ("movFallingFromTable");
					} else if (strE.CheckStoryElements ("VeryHeavyCrateUsed") == true) {
						actCont.DeactivateArea ("areaMain");
						actCont.ActivateArea ("areaVideo");
						var movD = actCont.GetVideo ("movHidingDeath").GetComponent ("MovHidingDeathScript") as MovHidingDeathScript;
						movD.started = true;
						actCont.PlayVideo ("movHidingDeath");
					} else if (strE.CheckStoryElements ("WiredVeryHeavyCrateUsed") == true) {
						actCont.DeactivateArea ("areaMain");
						actCont.ActivateArea ("areaVideo");
						var movL = actCont.GetVideo ("movHidingLives").GetComponent ("MovHidingLivesScript") as MovHidingLivesScript;
						movL.started = true;
						actCont.PlayVideo ("movHidingLives");
						// MustSleep is swapped for SurvivedSleep so this sequence cannot start
						// again.
						globs.StoryElements.Remove ("MustSleep");
						globs.StoryElements.Add ("SurvivedSleep");
						// This removes every SleepTransitions0 to
						// SleepTransitions(MaxSleepTransitions-1) flag. For example, with a
						// maximum of 3 it removes SleepTransitions0, 1 and 2. Remove does nothing
						// for names that are not present.
						for (int i = 0; i < globs.MaxSleepTransitions; ++i) {
							string SleepTransitionString = "SleepTransitions" + i.ToString ();
							globs.StoryElements.Remove (SleepTransitionString);
						}
					}
				}
			} else if (globs.Act == "Take") {
				textOutput.ShowTextOutput ("Impossible");
			} else if (globs.Act == "OpenClose") {
				textOutput.ShowTextOutput ("With all my efforts to open it, I won't close it back!");
			} else if (globs.Act == "UseWith") {
				inventA.GetUsedItem ();
				if (globs.Item_Used == "itm_cat" || globs.Item_Used == "itm_mind_controlled_cat") {
					textOutput.ShowTextOutput ("I don't need to do it again");
				} else {
					textOutput.ShowTextOutput ("I don't need to put anything in the shaft");
				}
			}
		}

	}

}
