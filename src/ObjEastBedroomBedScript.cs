using UnityEngine;

/// <summary>
/// Interaction handler for the east bedroom beds. Only the listed items get their own reply.
/// </summary>
public class ObjEastBedroomBedScript : MonoBehaviour {

	public void OnMouseOver() {
		var areaContainer = GameObject.Find ("areaContainer");
		var globs = areaContainer.GetComponent<GlobalVariables> ();
		var actCont = areaContainer.GetComponent<AreaContainerScript> ();
		var objG = areaContainer.GetComponent<GetObjectScript> ();
		var textOutput = objG.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();

		var strE = areaContainer.GetComponent<BooleansScript> ();


		if (globs.Act == "Examine") {
			textOutput.ShowTextOutput ("Examine beds");
		} else if (globs.Act == "Use") {
			textOutput.ShowTextOutput ("Use beds");
		} else if (globs.Act == "Take") {
			textOutput.ShowTextOutput ("Take beds");
		} else if (globs.Act == "OpenClose") {
			textOutput.ShowTextOutput ("Open beds");
		} else if (globs.Act == "UseWith") {
			if (globs.Language == "English") {
				textOutput.ShowTextOutput (globs.ItemsUsedText + " beds");
			} else if (globs.Language == "Russian") {
				textOutput.ShowTranslation (globs.ItemsUsedText + " на койки");
			}
		}

	}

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


		if (globs.Act == "Examine") {
			textOutput.ShowTextOutput ("Standard military style beds");
			// The voiceover keys say West_Bedroom even though this object is in the east bedroom.
			// Keep them as they are, since they must match the audio names that are defined.
			soundDefs.PlayVoiceover ("vcoInteract__West_Bedroom_standerd_millitary_style_beds");

		} else if (globs.Act == "Use") {
			textOutput.ShowTextOutput ("No chance I'll manage to sleep in such situation");
			soundDefs.PlayVoiceover ("vcoInteract__West_Bedroom_no_chance_ill_mange_to_sleep_in_such_situation");

		} else if (globs.Act == "Take") {
			textOutput.ShowTextOutput ("I don't need a bed");
			soundDefs.PlayVoiceover ("vcoInteract__West_Bedroom_i_dont_need_a_bed");

		} else if (globs.Act == "OpenClose") {
			textOutput.ShowTextOutput ("Look inside matresses? No");
			soundDefs.PlayVoiceover ("vcoInteract__West_Bedroom_look_inside_mattresses__no");

		} else if (globs.Act == "UseWith") {
			inventA.GetUsedItem ();
			if (globs.Item_Used == "itm_towel") {
				textOutput.ShowTextOutput ("Why would I use towel here?");
				soundDefs.PlayVoiceover ("vcoInteract__West_Bedroom_why_would_I_use_a_towel_here");
			} else if (globs.Item_Used == "itm_wet_towel") {
				textOutput.ShowTextOutput ("Let robots wipe the dust");
				soundDefs.PlayVoiceover ("vcoInteract__West_Bedroom_let_robots_wipe_the_dust");
			} else if (globs.Item_Used == "itm_glass") {
				textOutput.ShowTextOutput ("I don't want to cut matrasses");
				soundDefs.PlayVoiceover ("vcoInteract__West_Bedroom_I_dont_want_to_cut_mattresses");
			} else if (globs.Item_Used == "itm_book_edda") {
				textOutput.ShowTextOutput ("If only I could afford to lie down and read a little");
				soundDefs.PlayVoiceover ("vcoInteract__West_Bedroom_if_only_i_could_afford_to_lie_down_and_read_a_little_");
			} else if (globs.Item_Used == "itm_book_odyssey") {
				textOutput.ShowTextOutput ("If only I could afford to lie down and read a little");
				soundDefs.PlayVoiceover ("vcoInteract__West_Bedroom_if_only_i_could_afford_to_lie_down_and_read_a_little_");
			} else if (globs.Item_Used == "itm_crowbar") {
				textOutput.ShowTextOutput ("I am not some vandal!");
				soundDefs.PlayVoiceover ("vcoInteract__West_Bedroom_im_not_some_vandal");
			} else if (globs.Item_Used == "itm_book_electronics") {
				textOutput.ShowTextOutput ("Bad time and place for this");
				soundDefs.PlayVoiceover ("vcoInteract__West_Bedroom_bad_time_and_place_for_this");
			} else if (globs.Item_Used == "itm_repair_disc") {
				textOutput.ShowTextOutput ("Why do this?");
				soundDefs.PlayVoiceover ("vcoInteract__West_Bedroom_why_do_this");
			} else if (globs.Item_Used == "itm_toolbox") {
				textOutput.ShowTextOutput ("Nothing to fix here");
				soundDefs.PlayVoiceover ("vcoInteract__West_Bedroom_nothing_to_fix_here");
			} else if (globs.Item_Used == "itm_gloves") {
				textOutput.ShowTextOutput ("I don't need gloves here");
				soundDefs.PlayVoiceover ("vcoInteract__West_Bedroom_i_dont_need_gloves_here");
			} else if (globs.Item_Used == "itm_sandwich") {
				textOutput.ShowTextOutput ("Not a good place for eating");
				soundDefs.PlayVoiceover ("vcoInteract__West_Bedroom_not_a_good_place_for_eating");
			} else {
				generPhras.GenericPhrase ();
			}
		}
	}
}
