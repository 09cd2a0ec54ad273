/*
 * Runs the floor slot in the jettison room, where the damaged fuel can be placed and taken back.
 * The slot state is held in three places that are changed together: the "JettisonItemPlaced" story
 * element, global_vars.itm_jettison, and the visibility of imgJettison_Light_Item. Hover text and
 * click responses branch first on whether the item is placed, then on global_vars.Act. The fuel
 * comes from and returns to either the normal inventory or the suit, depending on the
 * "SpacesuitOn" story element.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ObjJettisonSlotScript : MonoBehaviour {

	/// <summary>
	/// Builds the hover text from the slot state and the current action. For UseWith it prefixes
	/// ItemsUsedText. English goes through ShowTextOutput and Russian through ShowTranslation. An
	/// Act value outside the five handled shows nothing.
	/// </summary>
	public void OnMouseOver()
	{
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GlobalVariables global_vars = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript area_container = areaContainer.GetComponent<AreaContainerScript> ();
		GetObjectScript get_object = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript TextOutput = get_object.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript Boolean = areaContainer.GetComponent<BooleansScript>();

		if (Boolean.CheckStoryElements ("JettisonItemPlaced") == false) {
		

			if (global_vars.Act == "Examine") {
				TextOutput.ShowTextOutput ("Examine the slot on the floor");
			}
			else if (global_vars.Act == "Use") {
				TextOutput.ShowTextOutput ("Use the slot on the floor");
			}
			else if (global_vars.Act == "Take") {
				TextOutput.ShowTextOutput ("Take the slot on the floor");
			}
			else if (global_vars.Act == "OpenClose") {
				TextOutput.ShowTextOutput ("Close the slot on the floor");
			}
			else if (global_vars.Act == "UseWith") {
				if (global_vars.Language == "English") {
					TextOutput.ShowTextOutput (global_vars.ItemsUsedText + " slot on the floor");
				} else if (global_vars.Language == "Russian") {
					TextOutput.ShowTranslation (global_vars.ItemsUsedText + " место на полу");
				}
			}
		} else {
			if (global_vars.Act == "Examine") {
				TextOutput.ShowTextOutput ("Examine the item on the floor");
			}
			else if (global_vars.Act == "Use") {
				TextOutput.ShowTextOutput ("Use the item on the floor");
			}
			else if (global_vars.Act == "Take") {
				TextOutput.ShowTextOutput ("Take the item on the floor");
			}
			else if (global_vars.Act == "OpenClose") {
				TextOutput.ShowTextOutput ("Close the item on the floor");
			}
			else if (global_vars.Act == "UseWith") {
				if (global_vars.Language == "English") {
					TextOutput.ShowTextOutput (global_vars.ItemsUsedText + " item on the floor");
				} else if (global_vars.Language == "Russian") {
					TextOutput.ShowTranslation (global_vars.ItemsUsedText + " предмет на полу");
				}
			}
		}
	}

	/// <summary>
	/// Applies the chosen action to the slot. With the slot empty, only UseWith with
	/// itm_damaged_fuel changes state, and the other actions just print and voice a line. With the
	/// slot occupied, only Take changes state.
	/// </summary>
	public void OnMouseDown()
	{
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject Inventory = GameObject.Find ("Inventory");
		GameObject common_sounds = GameObject.Find ("Common_Sounds");

		GlobalVariables global_vars = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript area_container = areaContainer.GetComponent<AreaContainerScript> ();
		GetObjectScript get_object = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript TextOutput = get_object.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript Boolean = areaContainer.GetComponent<BooleansScript>();
		GenericPhraseScript GenericPhrase = areaContainer.GetComponent<GenericPhraseScript>();
		DefineAllAudioScript DefineAllAudio = common_sounds.GetComponent<DefineAllAudioScript>();
		InventoryVisual InventoryVisual = Inventory.GetComponent<InventoryVisual> ();
		InventoryActions InventoryActions = Inventory.GetComponent<InventoryActions> ();

		if (Boolean.CheckStoryElements ("JettisonItemPlaced") == false) {
		
			if (global_vars.Act == "Examine") {
				TextOutput.ShowTextOutput ("If I want to eject something to space, I should put it here");
				DefineAllAudio.PlayVoiceover ("vcoInteract__Jettison_Room_If_I_want_to_eject_something_to_space_I_should_put_it_here");
			}
			else if (global_vars.Act == "Use") {
				TextOutput.ShowTextOutput ("I should put an item here");
				DefineAllAudio.PlayVoiceover ("vcoInteract__Jettison_Room_I_should_put_an_item_here");
			}
			else if (global_vars.Act == "Take") {
				TextOutput.ShowTextOutput ("Nothing to take here");
				DefineAllAudio.PlayVoiceover ("vcoInteract__Jettison_Room_Nothing_to_take_here");
			}
			else if (global_vars.Act == "OpenClose") {
				TextOutput.ShowTextOutput ("Huh?");
			}
			else if (global_vars.Act == "UseWith") {
				// Item_Used is compared only after GetUsedItem has run. Any item other than
				// itm_damaged_fuel gets the generic phrase and changes nothing.
				InventoryActions.GetUsedItem ();
				if (global_vars.Item_Used == "itm_damaged_fuel") {
					TextOutput.ShowTextOutput ("Here it goes");
					DefineAllAudio.PlaySoundOrVoice ("sndJettisonItemPlaced");
					// Setting this element flips both the hover and the click handlers to their
					// occupied branch, and it also blocks the room's exit door.
					global_vars.StoryElements.Add ("JettisonItemPlaced");

					global_vars.itm_jettison = "itm_damaged_fuel";

					get_object.GetObjectRoom ("areaJettisonRoom", "imgJettison_Light_Item").SetActive (true);

					//Remove item from inventory and visualize it
					if ( Boolean.CheckStoryElements ("SpacesuitOn") == false ) {
						InventoryActions.RemoveItemFromInventory ("itm_damaged_fuel");
						global_vars.last_inventory--;
						InventoryVisual.RefreshInventory ();
					} else {
						InventoryActions.RemoveItemFromSuit ("itm_damaged_fuel");
						InventoryVisual.RefreshInventory ();
					}
				} else {
					GenericPhrase.GenericPhrase ();
				}
			}
		} else {
			if (global_vars.Act == "Examine") {
				TextOutput.ShowTextOutput ("It is an item I recently put here, I can take it back");
				DefineAllAudio.PlayVoiceover ("vcoInteract__Jettison_Room_Its_an_item_I_recently_put_here_I_can_take_it_back");
			}
			else if (global_vars.Act == "Use") {
				TextOutput.ShowTextOutput ("Better to take it first, then try anything");
				DefineAllAudio.PlayVoiceover ("vcoInteract__Jettison_Room_Better_to_take_it_first_then_try_anything");
			}
			else if (global_vars.Act == "Take") {
				// Without the suit, the fuel goes back to the normal inventory with no capacity
				// check here. With the suit, it is taken only while suit_inventory is below 2,
				// otherwise "No room left" is shown.
				if (Boolean.CheckStoryElements ("SpacesuitOn") == false) {
					DefineAllAudio.PlayVoiceover ("vcoInteract__Jettison_Room_Okay");
					// Two timers follow the voiceover. ItemTaken shows "Okay" after 0.1 seconds
					// and VcoOkayMediaEnded plays the taken sound after 0.5 seconds. The inventory
					// and slot updates below happen at once, before either fires.
					Invoke ("VcoOkayMediaEnded", 0.5f);
					Invoke ("ItemTaken", 0.1f);

					InventoryActions.AddItemToInventory ("itm_damaged_fuel");
					global_vars.itm_jettison = "itm_none";
					InventoryVisual.RefreshInventory ();
					get_object.GetObjectRoom ("areaJettisonRoom", "imgJettison_Light_Item").SetActive (false);
					// Removing the element last returns both handlers to their empty-slot branch
					// and lets the exit door open again.
					global_vars.StoryElements.Remove ("JettisonItemPlaced");
				} else {
					if (global_vars.suit_inventory < 2) {
						DefineAllAudio.PlayVoiceover ("vcoInteract__Jettison_Room_Okay");
						Invoke ("VcoOkayMediaEnded", 0.5f);
						Invoke ("ItemTaken", 0.1f);

						InventoryActions.AddItemToSuit ("itm_damaged_fuel");
						global_vars.itm_jettison = "itm_none";
						InventoryVisual.RefreshInventory ();
						get_object.GetObjectRoom ("areaJettisonRoom", "imgJettison_Light_Item").SetActive (false);
						global_vars.StoryElements.Remove ("JettisonItemPlaced");
					} else {
						TextOutput.ShowTextOutput ("No room left");
						DefineAllAudio.PlayVoiceover ("vcoInteract__Jettison_Room_No_room_left");
					}
				}
			}
			else if (global_vars.Act == "OpenClose") {
				TextOutput.ShowTextOutput ("Bad plan");
			}
			else if (global_vars.Act == "UseWith") {
				TextOutput.ShowTextOutput ("The ejection slot is occupied");
				DefineAllAudio.PlayVoiceover ("vcoInteract__Jettison_Room_The_ejection_slot_is_occupied");
			}
		}
		// Runs after every branch, including refusals and the generic phrase.
		InventoryVisual.ActionsReset ();
	}

	/// <summary>
	/// Invoked by name 0.5 seconds after a successful take, and only plays the taken sound.
	/// </summary>
	public void VcoOkayMediaEnded() {
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject Inventory = GameObject.Find ("Inventory");
		GameObject common_sounds = GameObject.Find ("Common_Sounds");

		GlobalVariables global_vars = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript area_container = areaContainer.GetComponent<AreaContainerScript> ();
		GetObjectScript get_object = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript TextOutput = get_object.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript Boolean = areaContainer.GetComponent<BooleansScript>();
		GenericPhraseScript GenericPhrase = areaContainer.GetComponent<GenericPhraseScript>();
		DefineAllAudioScript DefineAllAudio = common_sounds.GetComponent<DefineAllAudioScript>();
		InventoryVisual InventoryVisual = Inventory.GetComponent<InventoryVisual> ();
		InventoryActions InventoryActions = Inventory.GetComponent<InventoryActions> ();

		DefineAllAudio.PlaySoundOrVoice ("sndJettisonItemTaken");
	}

	/// <summary>
	/// Invoked by name 0.1 seconds after a successful take, and shows the confirmation text.
	/// </summary>
	public void ItemTaken() {
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GlobalVariables global_vars = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript area_container = areaContainer.GetComponent<AreaContainerScript> ();
		GetObjectScript get_object = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript TextOutput = get_object.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		TextOutput.ShowTextOutput ("Okay");
	}
}
