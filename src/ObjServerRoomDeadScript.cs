/*
 * Handles mouse input on the body in the server room. OnMouseOver shows a hover line for the
 * action picked in globalScript.Act. OnMouseDown runs that action, reading and adding story flags
 * in globalScript.StoryElements and changing the inventory through InventoryActions and
 * InventoryVisual. Searching the body yields the acetone once. Using a syringe on it trades the
 * syringe for a blood sample.
 */
using UnityEngine;
using UnityEngine.SceneManagement; 
using UnityEngine.Video;

public class ObjServerRoomDeadScript : MonoBehaviour {

	public void OnMouseOver() {
		GameObject goAreaContainer = GameObject.Find("areaContainer");
		GlobalVariables globalScript = goAreaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript areaContainerScript = goAreaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript getObjectScript = goAreaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript textOutputScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript boolScript = goAreaContainer.GetComponent<BooleansScript>();
		// Each action name maps to one fixed hover text; an Act value not listed here shows
		// nothing.
		if (globalScript.Act == "Examine") {
			textOutputScript.ShowTextOutput("Examine the dead body");
		}
		else if (globalScript.Act == "Use") {
			textOutputScript.ShowTextOutput("Use the dead body");
		}
		else if (globalScript.Act == "Take") {
			textOutputScript.ShowTextOutput("Search the dead body");
		}
		else if (globalScript.Act == "OpenClose") {
			textOutputScript.ShowTextOutput("Open the dead body");
		}
		else if (globalScript.Act == "UseWith") {
			// For UseWith the hover line starts with the chosen item text. Russian goes through
			// ShowTranslation with a Russian suffix, and any language other than English or
			// Russian shows no line.
			if (globalScript.Language == "English") {
				textOutputScript.ShowTextOutput(globalScript.ItemsUsedText + " the dead body");
			}
			else if (globalScript.Language == "Russian") {
				textOutputScript.ShowTranslation(globalScript.ItemsUsedText + " на мертвое тело");
			}
		}
	}

	public void OnMouseDown() {
		GameObject goAreaContainer = GameObject.Find("areaContainer");
		GameObject goInventory = GameObject.Find("Inventory");
		GameObject goCommonSounds = GameObject.Find("Common_Sounds");
		GlobalVariables globalScript = goAreaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript areaContainerScript = goAreaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript getObjectScript = goAreaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript textOutputScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript boolScript = goAreaContainer.GetComponent<BooleansScript>();
		GenericPhraseScript genericPhraseScript = goAreaContainer.GetComponent<GenericPhraseScript>();
		DefineAllAudioScript allAudioScript = goCommonSounds.GetComponent<DefineAllAudioScript>();
		InventoryActions inventoryActions = goInventory.GetComponent<InventoryActions>();
		InventoryVisual inventoryVisual = goInventory.GetComponent<InventoryVisual>();
		
		if (globalScript.Act == "Examine") {
			textOutputScript.ShowTextOutput("Oh my God, another corpse! He has a badge on him 'Mast Nakali'");
			allAudioScript.PlayVoiceover("vcoInteract__Server_room_Oh_my_God__another_corpse__He_has_a_badge_on_him__Mast_Nakali");
			// This flag is added on every Examine click, not only the first.
			globalScript.StoryElements.Add("DeadMastNakaliFound");
		}
		else if (globalScript.Act == "Use") {
			textOutputScript.ShowTextOutput("I don't understand");
			allAudioScript.PlayVoiceover("vco_Interact_ServerRoom_I_don_t_understand");
		}
		else if (globalScript.Act == "Take") {
			// TookAcetone makes this a one-time pickup. Later searches only get the refusal line.
			if (boolScript.CheckStoryElements("TookAcetone") == false) {
				textOutputScript.ShowTextOutput("He had this bottle of acetone in his pocket");
				allAudioScript.PlayVoiceover("vcoInteract__Server_room_He_had_this_bottle_of_acetone_in_his_pocket");
				globalScript.StoryElements.Add("TookAcetone");
				// The item is added before RefreshInventory and ActionsReset, so the redrawn
				// inventory already holds the acetone.
				inventoryActions.AddItemToInventory("itm_acetone");
				inventoryVisual.RefreshInventory();
				inventoryVisual.ActionsReset();
			}
			else {
				textOutputScript.ShowTextOutput("I touched him enough!");
				allAudioScript.PlayVoiceover("vcoInteract__Server_room_I_touched_him_enough");
			}
		}
		else if (globalScript.Act == "OpenClose") {
			textOutputScript.ShowTextOutput("Only in a morgue!");
			allAudioScript.PlayVoiceover("vcoInteract__Server_room_Only_in_a_morgue");
		}
		else if (globalScript.Act == "UseWith") {
			// Called before the comparisons below, which read globalScript.Item_Used.
			inventoryActions.GetUsedItem();
			// Any of the three cutting items gets the same refusal text, with no voiceover.
			if (globalScript.Item_Used == "itm_scalpel" || globalScript.Item_Used == "itm_glass" || globalScript.Item_Used == "itm_shiv") {
				textOutputScript.ShowTextOutput("Autopsy! No way in hell!");
			}
			else if (globalScript.Item_Used == "itm_acid") {
				textOutputScript.ShowTextOutput("Dispose of body with acid? What a madness!");
			}
			else if (globalScript.Item_Used == "itm_syringe") {
				textOutputScript.ShowTextOutput("Using his blood sample might be a good plan!");
				allAudioScript.PlayVoiceover("vco_Interact_ServerRoom_Using_his_blood_sample_might_be_a_good_plan_");
				// The syringe is swapped for the blood sample: the flag is recorded, the syringe
				// is removed and last_inventory is lowered by one, then the sample is added and
				// the inventory redrawn.
				globalScript.StoryElements.Add("TookMastBloodSample");
				inventoryActions.RemoveItemFromInventory("itm_syringe");
				// The same removal-then-decrement pair appears in the Separator script wherever an
				// item leaves the inventory.
				globalScript.last_inventory--;
				inventoryActions.AddItemToInventory("itm_mast_blood_sample");
				inventoryVisual.RefreshInventory();
				inventoryVisual.ActionsReset();
			}
			else if (globalScript.Item_Used == "itm_mast_blood_sample") {
				textOutputScript.ShowTextOutput("I see no reason to inject blood back to him");
				allAudioScript.PlayVoiceover("vco_Interact_ServerRoom_I_see_no_reason_to_inject_blood_back_to_him");
			}
			else {
				// Any other item falls through to the shared generic reply.
				genericPhraseScript.GenericPhrase();
			}
		}
	}
}
