/*
 * Responds to the player combining two items: each public method handles one pairing, and its name
 * joins the two item ids, as the strings removed in the later methods show (itm_acid and
 * itm_damaged_fuel in itm_aciditm_damaged_fuel). Most methods only refuse. They find the scene
 * objects areaContainer and Common_Sounds by name, write a line to the lblTextOutput label and
 * play a voiceover picked by a string key. The fuel methods branch on the SpacesuitOn story
 * element to choose a cutscene and, when it is set, empty suit slots and edit StoryElements. The
 * mirror and crate methods swap two inventory items for one merged item, and no method caches its
 * lookups between calls.
 */
using UnityEngine;

public partial class MergeItemsScript : MonoBehaviour {

	/// <summary>
	/// Every refusal handler from here on repeats these same steps. GameObject.Find returns only
	/// active objects and gives null otherwise, so if areaContainer is inactive or renamed, the
	/// GetComponent call two lines down throws before any text appears.
	/// </summary>
	public void itm_glueitm_glass() {
		// Common_Sounds is found the same way; if it is missing, the DefineAllAudioScript lookup
		// below fails, and the text line is never shown either.
		var areaContainer = GameObject.Find ("areaContainer");
		var commonSounds = GameObject.Find ("Common_Sounds");

		var getObjectScript = areaContainer.GetComponent<GetObjectScript> ();
		// The label is reached through GetObjectScript.GetUIObject under the name lblTextOutput,
		// not through GameObject.Find; every handler in this file writes to that same label, so a
		// new message replaces what the last combination printed only if the label works that way.
		var textUpdate = getObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		var voiceOver = commonSounds.GetComponent<DefineAllAudioScript>();

		// The written line and the voiceover key are separate literals, so changing one does not
		// change the other; keep them in step by hand when editing a response.
		textUpdate.ShowTextOutput ("I am not planning to reassemble those shards");
		// Clip keys are plain strings passed to PlayVoiceover; a mistyped key is not caught at
		// compile time.
		voiceOver.PlayVoiceover ("vcoCombine_Glue_glass");


	}


	/// <summary>
	/// The three glue-with-book methods show the same sentence and all pass
	/// vcoCombine_Glue_edda_odyssey_electronics, so swapping that clip changes the answer for all
	/// three pairings at once.
	/// </summary>
	public void itm_glueitm_book_edda() {
		var areaContainer = GameObject.Find ("areaContainer");
		var commonSounds = GameObject.Find ("Common_Sounds");

		var getObjectScript = areaContainer.GetComponent<GetObjectScript> ();
		var textUpdate = getObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		var voiceOver = commonSounds.GetComponent<DefineAllAudioScript>();

		textUpdate.ShowTextOutput ("I don't ruin books for fun!");
		voiceOver.PlayVoiceover ("vcoCombine_Glue_edda_odyssey_electronics");
	}

	/// <summary>
	/// Same text and same shared clip key as the edda pairing above.
	/// </summary>
	public void itm_glueitm_book_odyssey() {
		var areaContainer = GameObject.Find ("areaContainer");
		var commonSounds = GameObject.Find ("Common_Sounds");

		var getObjectScript = areaContainer.GetComponent<GetObjectScript> ();
		var textUpdate = getObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		var voiceOver = commonSounds.GetComponent<DefineAllAudioScript>();

		textUpdate.ShowTextOutput ("I don't ruin books for fun!");
		voiceOver.PlayVoiceover ("vcoCombine_Glue_edda_odyssey_electronics");
	}

	/// <summary>
	/// Third method that shares the glue book clip; edit all three together to keep them
	/// consistent.
	/// </summary>
	public void itm_glueitm_book_electronics() {
		var areaContainer = GameObject.Find ("areaContainer");
		var commonSounds = GameObject.Find ("Common_Sounds");

		var getObjectScript = areaContainer.GetComponent<GetObjectScript> ();
		var textUpdate = getObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		var voiceOver = commonSounds.GetComponent<DefineAllAudioScript>();

		textUpdate.ShowTextOutput ("I don't ruin books for fun!");
		voiceOver.PlayVoiceover ("vcoCombine_Glue_edda_odyssey_electronics");
	}

	/// <summary>
	/// Refusal that points the player toward nails instead; the method only speaks and changes no
	/// inventory or story state.
	/// </summary>
	public void itm_glueitm_board() {
		var areaContainer = GameObject.Find ("areaContainer");
		var commonSounds = GameObject.Find ("Common_Sounds");

		var getObjectScript = areaContainer.GetComponent<GetObjectScript> ();
		var textUpdate = getObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		var voiceOver = commonSounds.GetComponent<DefineAllAudioScript>();

		textUpdate.ShowTextOutput ("Nails will serve better!");
		voiceOver.PlayVoiceover ("vcoCombine_Glue_board");
	}

	/// <summary>
	/// Refusal pointing toward a hammer; like the other glue handlers it leaves inventory
	/// untouched.
	/// </summary>
	public void itm_glueitm_nails() {
		var areaContainer = GameObject.Find ("areaContainer");
		var commonSounds = GameObject.Find ("Common_Sounds");

		var getObjectScript = areaContainer.GetComponent<GetObjectScript> ();
		var textUpdate = getObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		var voiceOver = commonSounds.GetComponent<DefineAllAudioScript>();

		textUpdate.ShowTextOutput ("I better use hammer");
		voiceOver.PlayVoiceover ("vcoCombine_Glue_nails");
	}

	public void itm_glueitm_slingshot() {
		var areaContainer = GameObject.Find ("areaContainer");
		var commonSounds = GameObject.Find ("Common_Sounds");

		var getObjectScript = areaContainer.GetComponent<GetObjectScript> ();
		var textUpdate = getObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		var voiceOver = commonSounds.GetComponent<DefineAllAudioScript>();

		// This handler ends after the text line.
		textUpdate.ShowTextOutput ("For some reason I prefer not to use it as projectile");
	}

	/// <summary>
	/// Lance pairings follow the same refusal pattern, each with its own vcoCombine_Lance_ clip
	/// key, and none of them alters inventory or story elements.
	/// </summary>
	public void itm_lanceitm_crowbar() {
		var areaContainer = GameObject.Find ("areaContainer");
		var commonSounds = GameObject.Find ("Common_Sounds");

		var getObjectScript = areaContainer.GetComponent<GetObjectScript> ();
		var textUpdate = getObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		var voiceOver = commonSounds.GetComponent<DefineAllAudioScript>();

		textUpdate.ShowTextOutput ("I could weld it to something, but why would I?");
		voiceOver.PlayVoiceover ("vcoCombine_Lance_crowbar");
		
	}


	/// <summary>
	/// Unlike the glue and acid book handlers, this lance pairing uses its own clip,
	/// vcoCombine_Lance_electronics, rather than a shared one.
	/// </summary>
	public void itm_lanceitm_book_electronics() {
		var areaContainer = GameObject.Find ("areaContainer");
		var commonSounds = GameObject.Find ("Common_Sounds");

		var getObjectScript = areaContainer.GetComponent<GetObjectScript> ();
		var textUpdate = getObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		var voiceOver = commonSounds.GetComponent<DefineAllAudioScript>();

		textUpdate.ShowTextOutput ("I don't need a guide to use it");
		voiceOver.PlayVoiceover ("vcoCombine_Lance_electronics");
	}

	/// <summary>
	/// Refusal only; both items stay in the inventory.
	/// </summary>
	public void itm_lanceitm_parts() {
		var areaContainer = GameObject.Find ("areaContainer");
		var commonSounds = GameObject.Find ("Common_Sounds");

		var getObjectScript = areaContainer.GetComponent<GetObjectScript> ();
		var textUpdate = getObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		var voiceOver = commonSounds.GetComponent<DefineAllAudioScript>();

		textUpdate.ShowTextOutput ("I don't need to weld them");
		voiceOver.PlayVoiceover ("vcoCombine_Lance_parts");
	}


	/// <summary>
	/// Refusal only; the toolbox is not merged with anything here.
	/// </summary>
	public void itm_lanceitm_toolbox() {
		var areaContainer = GameObject.Find ("areaContainer");
		var commonSounds = GameObject.Find ("Common_Sounds");

		var getObjectScript = areaContainer.GetComponent<GetObjectScript> ();
		var textUpdate = getObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		var voiceOver = commonSounds.GetComponent<DefineAllAudioScript>();

		textUpdate.ShowTextOutput ("No, better to keep it separated from other tools");
		voiceOver.PlayVoiceover ("vcoCombine_Lance_toolbox");
	}

	/// <summary>
	/// Refusal with its own clip, vcoCombine_Lance_gloves.
	/// </summary>
	public void itm_lanceitm_gloves() {
		var areaContainer = GameObject.Find ("areaContainer");
		var commonSounds = GameObject.Find ("Common_Sounds");

		var getObjectScript = areaContainer.GetComponent<GetObjectScript> ();
		var textUpdate = getObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		var voiceOver = commonSounds.GetComponent<DefineAllAudioScript>();

		textUpdate.ShowTextOutput ("I can weld without gloves, it's safe enough");
		voiceOver.PlayVoiceover ("vcoCombine_Lance_gloves");
	}


	/// <summary>
	/// Refusal; neither the lance nor the nails are consumed.
	/// </summary>
	public void itm_lanceitm_nails() {
		var areaContainer = GameObject.Find ("areaContainer");
		var commonSounds = GameObject.Find ("Common_Sounds");

		var getObjectScript = areaContainer.GetComponent<GetObjectScript> ();
		var textUpdate = getObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		var voiceOver = commonSounds.GetComponent<DefineAllAudioScript>();

		textUpdate.ShowTextOutput ("They are too small for this welding machine");
		voiceOver.PlayVoiceover ("vcoCombine_Lance_nails");
	}

	/// <summary>
	/// Refusal keyed to vcoCombine_Lance_slingshot_shaft.
	/// </summary>
	public void itm_lanceitm_slingshot_shaft() {
		var areaContainer = GameObject.Find ("areaContainer");
		var commonSounds = GameObject.Find ("Common_Sounds");

		var getObjectScript = areaContainer.GetComponent<GetObjectScript> ();
		var textUpdate = getObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		var voiceOver = commonSounds.GetComponent<DefineAllAudioScript>();

		textUpdate.ShowTextOutput ("I won't get a gun that way");
		voiceOver.PlayVoiceover ("vcoCombine_Lance_slingshot_shaft");
	}

	/// <summary>
	/// Refusal; the clip key vcoCombine_Lance_canned_food matches the method's item pair.
	/// </summary>
	public void itm_lanceitm_canned_food() {
		var areaContainer = GameObject.Find ("areaContainer");
		var commonSounds = GameObject.Find ("Common_Sounds");

		var getObjectScript = areaContainer.GetComponent<GetObjectScript> ();
		var textUpdate = getObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		var voiceOver = commonSounds.GetComponent<DefineAllAudioScript>();

		textUpdate.ShowTextOutput ("I can just use the can opener");
		voiceOver.PlayVoiceover ("vcoCombine_Lance_canned_food");
	}




	/// <summary>
	/// Acid refusals start here. Each one only shows text and plays a vcoCombine_Acid_ clip, unlike
	/// the two fuel handlers further down, which change state.
	/// </summary>
	public void itm_aciditm_towel() {
		var areaContainer = GameObject.Find ("areaContainer");
		var commonSounds = GameObject.Find ("Common_Sounds");

		var getObjectScript = areaContainer.GetComponent<GetObjectScript> ();
		var textUpdate = getObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		var voiceOver = commonSounds.GetComponent<DefineAllAudioScript>();

		textUpdate.ShowTextOutput ("I am not that mad, to wash clothes in an acid!");
		voiceOver.PlayVoiceover ("vcoCombine_Acid_towel");
	}


	/// <summary>
	/// Refusal for the wet towel, kept separate from the dry towel with a different sentence and
	/// clip.
	/// </summary>
	public void itm_aciditm_wet_towel() {
		var areaContainer = GameObject.Find ("areaContainer");
		var commonSounds = GameObject.Find ("Common_Sounds");

		var getObjectScript = areaContainer.GetComponent<GetObjectScript> ();
		var textUpdate = getObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		var voiceOver = commonSounds.GetComponent<DefineAllAudioScript>();

		textUpdate.ShowTextOutput ("So it will be wet from acid, and not water?");
		voiceOver.PlayVoiceover ("vcoCombine_Acid_wet_towel");
	}

	/// <summary>
	/// Clip keys in the acid group mix capitalised and lower-case item parts, such as Soap here and
	/// towel above; copy each key exactly as written when reusing it.
	/// </summary>
	public void itm_aciditm_soap() {
		var areaContainer = GameObject.Find ("areaContainer");
		var commonSounds = GameObject.Find ("Common_Sounds");

		var getObjectScript = areaContainer.GetComponent<GetObjectScript> ();
		var textUpdate = getObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		var voiceOver = commonSounds.GetComponent<DefineAllAudioScript>();

		textUpdate.ShowTextOutput ("It is acid, not water!");
		voiceOver.PlayVoiceover ("vcoCombine_Acid_Soap");
	}


	/// <summary>
	/// Refusal with its own clip; nothing is removed.
	/// </summary>
	public void itm_aciditm_blood() {
		var areaContainer = GameObject.Find ("areaContainer");
		var commonSounds = GameObject.Find ("Common_Sounds");

		var getObjectScript = areaContainer.GetComponent<GetObjectScript> ();
		var textUpdate = getObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		var voiceOver = commonSounds.GetComponent<DefineAllAudioScript>();

		textUpdate.ShowTextOutput ("I am not trying to conceal crime trace!");
		voiceOver.PlayVoiceover ("vcoCombine_Acid_Blood");
	}

	/// <summary>
	/// Refusal with its own clip; nothing is removed.
	/// </summary>
	public void itm_aciditm_hair() {
		var areaContainer = GameObject.Find ("areaContainer");
		var commonSounds = GameObject.Find ("Common_Sounds");

		var getObjectScript = areaContainer.GetComponent<GetObjectScript> ();
		var textUpdate = getObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		var voiceOver = commonSounds.GetComponent<DefineAllAudioScript>();

		textUpdate.ShowTextOutput ("I am not a criminal, to use such measures!");
		voiceOver.PlayVoiceover ("vcoCombine_Acid_Hair");
	}

	/// <summary>
	/// The acid book handlers share vcoCombine_Acid_Edda_odyssey_electronics, so replacing that
	/// clip affects all three book pairings.
	/// </summary>
	public void itm_aciditm_book_edda() {
		var areaContainer = GameObject.Find ("areaContainer");
		var commonSounds = GameObject.Find ("Common_Sounds");

		var getObjectScript = areaContainer.GetComponent<GetObjectScript> ();
		var textUpdate = getObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		var voiceOver = commonSounds.GetComponent<DefineAllAudioScript>();

		textUpdate.ShowTextOutput ("There are less dangerous ways to destroy a book!");
		voiceOver.PlayVoiceover ("vcoCombine_Acid_Edda_odyssey_electronics");
	}

	/// <summary>
	/// Same sentence and same shared clip as the edda pairing.
	/// </summary>
	public void itm_aciditm_book_odyssey() {
		var areaContainer = GameObject.Find ("areaContainer");
		var commonSounds = GameObject.Find ("Common_Sounds");

		var getObjectScript = areaContainer.GetComponent<GetObjectScript> ();
		var textUpdate = getObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		var voiceOver = commonSounds.GetComponent<DefineAllAudioScript>();

		textUpdate.ShowTextOutput ("There are less dangerous ways to destroy a book!");
		voiceOver.PlayVoiceover ("vcoCombine_Acid_Edda_odyssey_electronics");
	}


	/// <summary>
	/// Refusal; the crowbar stays in the inventory.
	/// </summary>
	public void itm_aciditm_crowbar() {
		var areaContainer = GameObject.Find ("areaContainer");
		var commonSounds = GameObject.Find ("Common_Sounds");

		var getObjectScript = areaContainer.GetComponent<GetObjectScript> ();
		var textUpdate = getObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		var voiceOver = commonSounds.GetComponent<DefineAllAudioScript>();

		textUpdate.ShowTextOutput ("It'll be a waste");
		voiceOver.PlayVoiceover ("vcoCombine_Acid_crowbar");
	}


	/// <summary>
	/// Third user of the shared acid book clip.
	/// </summary>
	public void itm_aciditm_book_electronics() {
		var areaContainer = GameObject.Find ("areaContainer");
		var commonSounds = GameObject.Find ("Common_Sounds");

		var getObjectScript = areaContainer.GetComponent<GetObjectScript> ();
		var textUpdate = getObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		var voiceOver = commonSounds.GetComponent<DefineAllAudioScript>();

		textUpdate.ShowTextOutput ("There are less dangerous ways to destroy a book");
		voiceOver.PlayVoiceover ("vcoCombine_Acid_Edda_odyssey_electronics");
	}


	/// <summary>
	/// Refusal with its own gloves clip.
	/// </summary>
	public void itm_aciditm_gloves() {
		var areaContainer = GameObject.Find ("areaContainer");
		var commonSounds = GameObject.Find ("Common_Sounds");

		var getObjectScript = areaContainer.GetComponent<GetObjectScript> ();
		var textUpdate = getObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		var voiceOver = commonSounds.GetComponent<DefineAllAudioScript>();

		textUpdate.ShowTextOutput ("Those gloves won't protect me if I spill acid!");
		voiceOver.PlayVoiceover ("vcoCombine_Acid_gloves");
	}



	/// <summary>
	/// Refusal; the nails are kept.
	/// </summary>
	public void itm_aciditm_nails() {
		var areaContainer = GameObject.Find ("areaContainer");
		var commonSounds = GameObject.Find ("Common_Sounds");

		var getObjectScript = areaContainer.GetComponent<GetObjectScript> ();
		var textUpdate = getObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		var voiceOver = commonSounds.GetComponent<DefineAllAudioScript>();

		textUpdate.ShowTextOutput ("No, I might need them later");
		voiceOver.PlayVoiceover ("vcoCombine_Acid_nails");
	}

	/// <summary>
	/// Refusal keyed to vcoCombine_Acid_slingshot.
	/// </summary>
	public void itm_aciditm_slingshot() {
		var areaContainer = GameObject.Find ("areaContainer");
		var commonSounds = GameObject.Find ("Common_Sounds");

		var getObjectScript = areaContainer.GetComponent<GetObjectScript> ();
		var textUpdate = getObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		var voiceOver = commonSounds.GetComponent<DefineAllAudioScript>();

		textUpdate.ShowTextOutput ("I won't risk using acid as projectile!");
		voiceOver.PlayVoiceover ("vcoCombine_Acid_slingshot");
	}

	/// <summary>
	/// Refusal keyed to vcoCombine_Acid_canned_food.
	/// </summary>
	public void itm_aciditm_canned_food() {
		var areaContainer = GameObject.Find ("areaContainer");
		var commonSounds = GameObject.Find ("Common_Sounds");

		var getObjectScript = areaContainer.GetComponent<GetObjectScript> ();
		var textUpdate = getObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		var voiceOver = commonSounds.GetComponent<DefineAllAudioScript>();

		textUpdate.ShowTextOutput ("There are easier ways to open this can");
		voiceOver.PlayVoiceover ("vcoCombine_Acid_canned_food");
	}

	/// <summary>
	/// The three flashlight variants share one sentence and the clip
	/// vcoCombine_Acid_flashlight_flashlight_rope_flashlight_band, so one clip change covers all of
	/// them.
	/// </summary>
	public void itm_aciditm_flashlight() {
		var areaContainer = GameObject.Find ("areaContainer");
		var commonSounds = GameObject.Find ("Common_Sounds");

		var getObjectScript = areaContainer.GetComponent<GetObjectScript> ();
		var textUpdate = getObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		var voiceOver = commonSounds.GetComponent<DefineAllAudioScript>();

		textUpdate.ShowTextOutput ("No, I might need it later!");
		voiceOver.PlayVoiceover ("vcoCombine_Acid_flashlight_flashlight_rope_flashlight_band");
	}

	/// <summary>
	/// Second user of the shared flashlight clip.
	/// </summary>
	public void itm_aciditm_flashlight_with_rope() {
		var areaContainer = GameObject.Find ("areaContainer");
		var commonSounds = GameObject.Find ("Common_Sounds");

		var getObjectScript = areaContainer.GetComponent<GetObjectScript> ();
		var textUpdate = getObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		var voiceOver = commonSounds.GetComponent<DefineAllAudioScript>();

		textUpdate.ShowTextOutput ("No, I might need it later!");
		voiceOver.PlayVoiceover ("vcoCombine_Acid_flashlight_flashlight_rope_flashlight_band");
	}

	/// <summary>
	/// Third user of the shared flashlight clip.
	/// </summary>
	public void itm_aciditm_flashlight_band() {
		var areaContainer = GameObject.Find ("areaContainer");
		var commonSounds = GameObject.Find ("Common_Sounds");

		var getObjectScript = areaContainer.GetComponent<GetObjectScript> ();
		var textUpdate = getObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		var voiceOver = commonSounds.GetComponent<DefineAllAudioScript>();

		textUpdate.ShowTextOutput ("No, I might need it later!");
		voiceOver.PlayVoiceover ("vcoCombine_Acid_flashlight_flashlight_rope_flashlight_band");
	}

	/// <summary>
	/// Refusal with the clip vcoCombine_Acid_Lamp.
	/// </summary>
	public void itm_aciditm_emergency_lamp() {
		var areaContainer = GameObject.Find ("areaContainer");
		var commonSounds = GameObject.Find ("Common_Sounds");

		var getObjectScript = areaContainer.GetComponent<GetObjectScript> ();
		var textUpdate = getObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		var voiceOver = commonSounds.GetComponent<DefineAllAudioScript>();

		textUpdate.ShowTextOutput ("No way! I need this lamp!");
		voiceOver.PlayVoiceover ("vcoCombine_Acid_Lamp");
	}

	/// <summary>
	/// Refusal with the clip vcoCombine_Acid_Chain.
	/// </summary>
	public void itm_aciditm_chain() {
		var areaContainer = GameObject.Find ("areaContainer");
		var commonSounds = GameObject.Find ("Common_Sounds");

		var getObjectScript = areaContainer.GetComponent<GetObjectScript> ();
		var textUpdate = getObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		var voiceOver = commonSounds.GetComponent<DefineAllAudioScript>();

		textUpdate.ShowTextOutput ("Melt the chain? No way, I can find a better use for it");
		voiceOver.PlayVoiceover ("vcoCombine_Acid_Chain");
	}

	/// <summary>
	/// Refusal with the clip vcoCombine_Acid_Lance; both items are left in place.
	/// </summary>
	public void itm_aciditm_lance() {
		var areaContainer = GameObject.Find ("areaContainer");
		var commonSounds = GameObject.Find ("Common_Sounds");

		var getObjectScript = areaContainer.GetComponent<GetObjectScript> ();
		var textUpdate = getObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		var voiceOver = commonSounds.GetComponent<DefineAllAudioScript>();

		textUpdate.ShowTextOutput ("I can find a better use for both items");
		voiceOver.PlayVoiceover ("vcoCombine_Acid_Lance");
	}








	/// <summary>
	/// One handler with a general message about materials and the Merger; unlike the paired
	/// handlers, its name names a group rather than two specific items.
	/// </summary>
	public void itm_material_all() {
		var areaContainer = GameObject.Find ("areaContainer");
		var commonSounds = GameObject.Find ("Common_Sounds");

		var getObjectScript = areaContainer.GetComponent<GetObjectScript> ();
		var textUpdate = getObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		var voiceOver = commonSounds.GetComponent<DefineAllAudioScript>();

		textUpdate.ShowTextOutput ("All materials can only be used with the Merger");
		voiceOver.PlayVoiceover ("vcoCombine_Materials_all");
	}




	// ITM ACID ITM
	public void itm_aciditm_damaged_fuel() {
		// Combining acid with damaged fuel always leaves the main area for a cutscene. Without the
		// SpacesuitOn story element, only the movDeathAcid video plays and the inventory is not
		// touched. With it, movAcidBadPod plays, and then both items leave the suit, the suit
		// counter drops by two, the current RadiationSuit element is removed and
		// BrokenPodDestroyed is added.
		var areaContainer = GameObject.Find ("areaContainer");
		var commonSounds = GameObject.Find ("Common_Sounds");
		var getObjectScript = areaContainer.GetComponent<GetObjectScript> ();
		var textUpdate = getObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		var voiceOvers = commonSounds.GetComponent<DefineAllAudioScript>();
		// BooleansScript is read only once, for the SpacesuitOn check that picks the branch.
		var booleansScript = areaContainer.GetComponent<BooleansScript> ();
		var inventoryPanel = GameObject.Find ("Inventory");
		var inventoryActions = inventoryPanel.GetComponent<InventoryActions> ();
		var gameData = areaContainer.GetComponent<GlobalVariables> ();
		var areaContCtrl = areaContainer.GetComponent<AreaContainerScript> ();
		var inventoryVisual = inventoryPanel.GetComponent<InventoryVisual> ();

		// The suit check decides whether state changes at all: in the first branch nothing in the
		// inventory or StoryElements is edited.
		if ( ! booleansScript.CheckStoryElements ("SpacesuitOn") ) {

			// areaMain is deactivated before areaVideo is activated, so the two areas are never
			// switched on together during this call.
			areaContCtrl.DeactivateArea ("areaMain");

			areaContCtrl.ActivateArea ("areaVideo");
			// The started flag is set on the video's MovDeathAcidScript component before
			// PlayVideo, so it is already true when playback is requested.
			var videoScript = areaContCtrl.GetVideo ("movDeathAcid").GetComponent <MovDeathAcidScript> ();
			videoScript.started = true;
			areaContCtrl.PlayVideo ("movDeathAcid");

		} else {

			areaContCtrl.DeactivateArea ("areaMain");

			areaContCtrl.ActivateArea ("areaVideo");
			// The suited branch uses a different video and component type, MovAcidBadPodScript,
			// but sets started before PlayVideo in the same order.
			var videoScript = areaContCtrl.GetVideo ("movAcidBadPod").GetComponent <MovAcidBadPodScript> ();
			videoScript.started = true;
			areaContCtrl.PlayVideo ("movAcidBadPod");

			// clear out inventory
			inventoryActions.RemoveItemFromSuit ("itm_acid");
			// The suit counter is lowered by hand after each removal, once per item. For example,
			// a count of 4 with acid and damaged fuel in the suit ends at 2; removing an item
			// without the matching decrement would leave the counter out of step.
			gameData.suit_inventory--;
			inventoryActions.RemoveItemFromSuit ("itm_damaged_fuel");
			gameData.suit_inventory--;

			// The refresh runs once, after both removals, so the panel is redrawn from the final
			// contents, and ActionsReset follows it.
			inventoryVisual.RefreshInventory ();
			inventoryVisual.ActionsReset ();

			// The key is built from the counter, e.g. RadiationTransitions of 3 gives
			// "RadiationSuit3", so only the element for the current transition count is removed.
			gameData.StoryElements.Remove ("RadiationSuit" + gameData.RadiationTransitions.ToString ());
			// This branch marks the pod outcome in StoryElements; the intact fuel handler below
			// has no matching Add.
			gameData.StoryElements.Add ("BrokenPodDestroyed");

		}



	}


	// ITM ACID ITM
	public void itm_aciditm_intact_fuel() {
		// Same structure as the damaged fuel handler, with its own videos: movDeathAcidGood
		// without the suit, and movAcidGoodPod with it. The suited branch removes acid and intact
		// fuel from the suit and the RadiationSuit element, but adds no story element.
		var areaContainer = GameObject.Find ("areaContainer");
		var commonSounds = GameObject.Find ("Common_Sounds");
		var getObjectScript = areaContainer.GetComponent<GetObjectScript> ();
		var textUpdate = getObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		var voiceOvers = commonSounds.GetComponent<DefineAllAudioScript>();
		var booleansScript = areaContainer.GetComponent<BooleansScript> ();
		var inventoryPanel = GameObject.Find ("Inventory");
		var inventoryActions = inventoryPanel.GetComponent<InventoryActions> ();
		var gameData = areaContainer.GetComponent<GlobalVariables> ();
		var areaContCtrl = areaContainer.GetComponent<AreaContainerScript> ();
		var inventoryVisual = inventoryPanel.GetComponent<InventoryVisual> ();

		// Without SpacesuitOn, only the cutscene runs; the inventory and StoryElements stay as
		// they were.
		if ( ! booleansScript.CheckStoryElements ("SpacesuitOn") ) {

			areaContCtrl.DeactivateArea ("areaMain");

			areaContCtrl.ActivateArea ("areaVideo");
			// started is set on MovDeathAcidGoodScript before PlayVideo, in the same order as the
			// other cutscenes in this file.
			var videoScript = areaContCtrl.GetVideo ("movDeathAcidGood").GetComponent <MovDeathAcidGoodScript> ();
			videoScript.started = true;
			areaContCtrl.PlayVideo ("movDeathAcidGood");

		} else {

			areaContCtrl.DeactivateArea ("areaMain");

			areaContCtrl.ActivateArea ("areaVideo");
			// The suited cutscene uses MovAcidGoodPodScript, fetched from the movAcidGoodPod video
			// object.
			var videoScript = areaContCtrl.GetVideo ("movAcidGoodPod").GetComponent <MovAcidGoodPodScript> ();
			videoScript.started = true;
			areaContCtrl.PlayVideo ("movAcidGoodPod");

			// clear out inventory
			inventoryActions.RemoveItemFromSuit ("itm_acid");
			// Each suit removal is followed by one decrement, so two items lower suit_inventory by
			// exactly two.
			gameData.suit_inventory--;
			inventoryActions.RemoveItemFromSuit ("itm_intact_fuel");
			gameData.suit_inventory--;

			// Here the RadiationSuit element is removed before the inventory refresh, the reverse
			// of the damaged fuel handler; the key is again "RadiationSuit" plus the current
			// RadiationTransitions value.
			gameData.StoryElements.Remove ("RadiationSuit" + gameData.RadiationTransitions.ToString ());


			// The redraw and action reset come last, after both removals and the story change.
			inventoryVisual.RefreshInventory ();
			inventoryVisual.ActionsReset ();

		}



	}



	/// <summary>
	/// Turns a mirror and a chair leg into itm_mirror_on_pole, but only once PrisonWindowBroken is
	/// in the story elements; otherwise it prints a refusal and leaves the inventory alone.
	/// </summary>
	public void itm_mirroritm_chair_leg() {
		var areaContainer = GameObject.Find ("areaContainer");
		var commonSounds = GameObject.Find ("Common_Sounds");
		var getObjectScript = areaContainer.GetComponent<GetObjectScript> ();
		var textUpdate = getObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		var voiceOvers = commonSounds.GetComponent<DefineAllAudioScript>();
		var booleansScript = areaContainer.GetComponent<BooleansScript> ();
		var inventoryPanel = GameObject.Find ("Inventory");
		var inventoryActions = inventoryPanel.GetComponent<InventoryActions> ();
		var gameData = areaContainer.GetComponent<GlobalVariables> ();
		var areaContCtrl = areaContainer.GetComponent<AreaContainerScript> ();
		var inventoryVisual = inventoryPanel.GetComponent<InventoryVisual> ();
		// DefineItemScript is fetched from the Inventory object, as InventoryActions and
		// InventoryVisual are.
		var defineItemScript = inventoryPanel.GetComponent<DefineItemScript> ();


		// The story check gates the merge: without PrisonWindowBroken, neither item is removed and
		// no new item is added.
		if ( booleansScript.CheckStoryElements ("PrisonWindowBroken") ) {
			textUpdate.ShowTextOutput ("If I take a few bits from one of matresses, I can tie them together");
			// DefineItems runs before any inventory change in this branch, so whatever it prepares
			// is in place by the time AddItemToInventory is called; keep that order when editing.
			defineItemScript.DefineItems ();

			inventoryActions.RemoveItemFromInventory ("itm_mirror");
			// This merge uses the main inventory, so last_inventory is lowered by hand after each
			// of the two removals, while the fuel handlers lower suit_inventory instead.
			gameData.last_inventory--;
			inventoryActions.RemoveItemFromInventory ("itm_chair_leg");
			gameData.last_inventory--;
			// The single add happens only after both removals and their decrements.
			inventoryActions.AddItemToInventory ("itm_mirror_on_pole");

			// The redraw and action reset follow all three inventory changes.
			inventoryVisual.RefreshInventory ();
			inventoryVisual.ActionsReset ();
		} else {
			// The refusal branch shows text only; no voiceover is played in either branch of this
			// method.
			textUpdate.ShowTextOutput ("I have a feeling that it's too early for that");
		}

	}




	// ITM ITM ITM
	public void itm_open_crateitm_mini_bomb() {
		// Consumes an open crate and a mini bomb and gives itm_wired_crate, with no story check,
		// so it succeeds whenever it is called.
		var areaContainer = GameObject.Find ("areaContainer");
		var commonSounds = GameObject.Find ("Common_Sounds");
		var getObjectScript = areaContainer.GetComponent<GetObjectScript> ();
		var textUpdate = getObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		var voiceOvers = commonSounds.GetComponent<DefineAllAudioScript>();
		var booleansScript = areaContainer.GetComponent<BooleansScript> ();
		var inventoryPanel = GameObject.Find ("Inventory");
		var inventoryActions = inventoryPanel.GetComponent<InventoryActions> ();
		var gameData = areaContainer.GetComponent<GlobalVariables> ();
		var areaContCtrl = areaContainer.GetComponent<AreaContainerScript> ();
		var inventoryVisual = inventoryPanel.GetComponent<InventoryVisual> ();

		textUpdate.ShowTextOutput ("I think putting a bomb inside this crate might help me later!");

		// Each removal is paired with one last_inventory decrement, so the two inputs lower the
		// counter by two before the merged item is added.
		inventoryActions.RemoveItemFromInventory ("itm_open_crate");
		gameData.last_inventory--;
		inventoryActions.RemoveItemFromInventory ("itm_mini_bomb");
		gameData.last_inventory--;
		// The same wired crate results from the large crate pairing at the end of the file, so
		// either crate plus a mini bomb gives one identical item.
		inventoryActions.AddItemToInventory ("itm_wired_crate");

		// Only RefreshInventory is called here, without the ActionsReset call that the fuel and
		// mirror merges make.
		inventoryVisual.RefreshInventory ();

	}

	// ITM ITM ITM
	public void itm_open_crateitm_barbell_disc1() {
		// Consumes an open crate and the first barbell disc and gives itm_heavy_crate, with no
		// precondition.
		var areaContainer = GameObject.Find ("areaContainer");
		var commonSounds = GameObject.Find ("Common_Sounds");
		var getObjectScript = areaContainer.GetComponent<GetObjectScript> ();
		var textUpdate = getObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		var voiceOvers = commonSounds.GetComponent<DefineAllAudioScript>();
		var booleansScript = areaContainer.GetComponent<BooleansScript> ();
		var inventoryPanel = GameObject.Find ("Inventory");
		var inventoryActions = inventoryPanel.GetComponent<InventoryActions> ();
		var gameData = areaContainer.GetComponent<GlobalVariables> ();
		var areaContCtrl = areaContainer.GetComponent<AreaContainerScript> ();
		var inventoryVisual = inventoryPanel.GetComponent<InventoryVisual> ();

		textUpdate.ShowTextOutput ("Let's make this box sturdier!");

		// The open crate is removed first, then the disc, with one counter decrement after each
		// removal.
		inventoryActions.RemoveItemFromInventory ("itm_open_crate");
		gameData.last_inventory--;
		inventoryActions.RemoveItemFromInventory ("itm_barbell_disc1");
		gameData.last_inventory--;
		// Both disc handlers add the same itm_heavy_crate, so using either disc gives an identical
		// result.
		inventoryActions.AddItemToInventory ("itm_heavy_crate");

		inventoryVisual.RefreshInventory ();

	}

	// ITM ITM ITM
	public void itm_open_crateitm_barbell_disc2() {
		// Twin of the disc1 handler; only the removed disc id differs, so a change to the crate
		// recipe has to be made in both.
		var areaContainer = GameObject.Find ("areaContainer");
		var commonSounds = GameObject.Find ("Common_Sounds");
		var getObjectScript = areaContainer.GetComponent<GetObjectScript> ();
		var textUpdate = getObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		var voiceOvers = commonSounds.GetComponent<DefineAllAudioScript>();
		var booleansScript = areaContainer.GetComponent<BooleansScript> ();
		var inventoryPanel = GameObject.Find ("Inventory");
		var inventoryActions = inventoryPanel.GetComponent<InventoryActions> ();
		var gameData = areaContainer.GetComponent<GlobalVariables> ();
		var areaContCtrl = areaContainer.GetComponent<AreaContainerScript> ();
		var inventoryVisual = inventoryPanel.GetComponent<InventoryVisual> ();

		textUpdate.ShowTextOutput ("Let's make this box sturdier!");

		// As in the disc1 handler, two removals lower last_inventory by two before itm_heavy_crate
		// is added.
		inventoryActions.RemoveItemFromInventory ("itm_open_crate");
		gameData.last_inventory--;
		inventoryActions.RemoveItemFromInventory ("itm_barbell_disc2");
		gameData.last_inventory--;
		inventoryActions.AddItemToInventory ("itm_heavy_crate");

		inventoryVisual.RefreshInventory ();

	}



	// ITM ITM ITM
	public void itm_large_crateitm_mini_bomb() {
		// Same recipe as the open crate bomb handler but starting from itm_large_crate; it
		// consumes both items and yields itm_wired_crate.
		var areaContainer = GameObject.Find ("areaContainer");
		var commonSounds = GameObject.Find ("Common_Sounds");
		var getObjectScript = areaContainer.GetComponent<GetObjectScript> ();
		var textUpdate = getObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		var voiceOvers = commonSounds.GetComponent<DefineAllAudioScript>();
		var booleansScript = areaContainer.GetComponent<BooleansScript> ();
		var inventoryPanel = GameObject.Find ("Inventory");
		var inventoryActions = inventoryPanel.GetComponent<InventoryActions> ();
		var gameData = areaContainer.GetComponent<GlobalVariables> ();
		var areaContCtrl = areaContainer.GetComponent<AreaContainerScript> ();
		var inventoryVisual = inventoryPanel.GetComponent<InventoryVisual> ();

		textUpdate.ShowTextOutput ("I think putting a bomb inside this crate might help me later!");

		// The large crate and the mini bomb are removed in that order, each followed by its own
		// last_inventory decrement.
		inventoryActions.RemoveItemFromInventory ("itm_large_crate");
		gameData.last_inventory--;
		inventoryActions.RemoveItemFromInventory ("itm_mini_bomb");
		gameData.last_inventory--;
		inventoryActions.AddItemToInventory ("itm_wired_crate");

		// The inventory is redrawn once, after the add, so the panel shows the wired crate in
		// place of the two inputs.
		inventoryVisual.RefreshInventory ();

	}
}
