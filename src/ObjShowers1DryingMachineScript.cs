/*
 * Handles the drying machine in the first showers room, whose replies split on TookRepairDisc:
 * before it the machine works, after it the machine lies open and broken. OnMouseOver writes hover
 * labels, and OnMouseDown answers each action. Using the toolbox is where the repair disc is
 * found, once LearnedDisc is set. Drying the wet towel swaps it for a dry one in the inventory,
 * and DiscTaken is a delayed callback that repeats the discovery line.
 */
using UnityEngine;

public class ObjShowers1DryingMachineScript : MonoBehaviour {

	// Unity methods

	public void OnMouseOver() {

		GameObject areaContainer = GameObject.Find("areaContainer");
		GlobalVariables globals = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();

		TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();

		// Hover labels cover five action names; for other Act values no label call is made.
		if ( globals.Act == "Examine" ) {
			textUpdateScript.ShowTextOutput(
				"Examine the drying machine"
			);
		} else if ( globals.Act == "Use" ) {
			textUpdateScript.ShowTextOutput(
				"Use the drying machine"
			);
		} else if ( globals.Act == "Take" ) {
			textUpdateScript.ShowTextOutput(
				"Take the drying machine"
			);
		} else if ( globals.Act == "OpenClose" ) {
			textUpdateScript.ShowTextOutput(
				"Open the drying machine"
			);
		} else if ( globals.Act == "UseWith" ) {
			// Only English and Russian get a UseWith label, the Russian one through
			// ShowTranslation.
			if ( globals.Language == "English" ) {
				textUpdateScript.ShowTextOutput(
					globals.ItemsUsedText + " the drying machine"
				);
			} else if ( globals.Language == "Russian" ) {
				textUpdateScript.ShowTranslation(
					globals.ItemsUsedText + " на сушильную машину"
				);

			}
		}
	}

	public void OnMouseDown() {
		
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject inventory = GameObject.Find("Inventory");
		GameObject commonSounds = GameObject.Find("Common_Sounds");

		GlobalVariables globals = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();

		TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
		GenericPhraseScript genericPhraseScript = areaContainer.GetComponent<GenericPhraseScript>();
		DefineAllAudioScript DefineAllAudioScript = commonSounds.GetComponent<DefineAllAudioScript>();
		InventoryActions inventoryActions = inventory.GetComponent<InventoryActions>();
		InventoryVisual inventoryVisual = inventory.GetComponent<InventoryVisual>();
		
		if ( globals.Act == "Examine" ) {
			// Examine, Use, Take and OpenClose each pick one of two lines by TookRepairDisc and
			// change no state.
			if ( ! booleansScript.CheckStoryElements("TookRepairDisc") ) {
				textUpdateScript.ShowTextOutput("I can use it to dry clothes and towels");
				DefineAllAudioScript.PlayVoiceover("vcoInteract__Showers_I can use it to dry clothes and towels");
			} else {
				textUpdateScript.ShowTextOutput("Poor remains of drying machine");
				DefineAllAudioScript.PlayVoiceover("vcoInteract__Showers_poor remains of drying machine");
			}
		} else if ( globals.Act == "Use" ) {
			if ( ! booleansScript.CheckStoryElements("TookRepairDisc") ) {
				textUpdateScript.ShowTextOutput("Its ready for work");
				DefineAllAudioScript.PlayVoiceover("vcoInteract__Showers_its ready for work");
			} else {
				textUpdateScript.ShowTextOutput("I, uh, can't reassemble it");
				DefineAllAudioScript.PlayVoiceover("vcoInteract__Showers_I un cant reassemble it");
			}
		} else if ( globals.Act == "Take" ) {
			if ( ! booleansScript.CheckStoryElements("TookRepairDisc") ) {
				textUpdateScript.ShowTextOutput("And how I'd carry it?");
				DefineAllAudioScript.PlayVoiceover("vcoRepeated_And_how_Id_carry_it");
			} else {
				textUpdateScript.ShowTextOutput("I don't think I need broken drying machine");
				DefineAllAudioScript.PlayVoiceover("vcoInteract__Showers_I dont think I need a broken drying machine");
			}
		} else if ( globals.Act == "OpenClose" ) {
			if ( ! booleansScript.CheckStoryElements("TookRepairDisc") ) {
				textUpdateScript.ShowTextOutput("I should use a required item on it instead");
				DefineAllAudioScript.PlayVoiceover("vcoInteract__Showers_I should use a required item on it instead");
			} else {
				textUpdateScript.ShowTextOutput("I can't put all those parts back");
				DefineAllAudioScript.PlayVoiceover("vcoInteract__Showers_I can't put all those prts back");
			}
		} else if ( globals.Act == "UseWith" ) {
			// GetUsedItem is called before any Item_Used comparison below.
			inventoryActions.GetUsedItem();

			// The toolbox is tested before TookRepairDisc, so it gets its own replies in both
			// machine states; each of the three branches names one combination of LearnedDisc and
			// TookRepairDisc.
			if ( globals.Item_Used == "itm_toolbox" ) {
				// Without LearnedDisc the toolbox only gets refusals, one line before the disc is
				// taken and another after.
				if ( ! booleansScript.CheckStoryElements("LearnedDisc") && ! booleansScript.CheckStoryElements("TookRepairDisc") ) {
					textUpdateScript.ShowTextOutput("I don't want to disassemble it, what if I need to dry something?");
					DefineAllAudioScript.PlayVoiceover("vcoInteract__Showers_I_dont_want_to_disassemble_it_what_if_i_need_to_dry_something");
				} else if ( ! booleansScript.CheckStoryElements("LearnedDisc") && booleansScript.CheckStoryElements("TookRepairDisc") ) {
					textUpdateScript.ShowTextOutput("I can't reassemble it back");
					DefineAllAudioScript.PlayVoiceover("vcoInteract__Showers_I_cant_reassemble_it_back");
				} else if ( booleansScript.CheckStoryElements("LearnedDisc") && ! booleansScript.CheckStoryElements("TookRepairDisc") ) {
					getObjectScript.GetObjectRoom("areaShowers1", "imgShowersOpenMachine").SetActive(true);
					textUpdateScript.ShowTextOutput("Hmm... that robot said about disks hidden in unexpected places, that's really unexpected one!");
					// DiscTaken shows this same line again 0.1 seconds later; it is also set here
					// so it appears at once.
					Invoke("DiscTaken", 0.1f);
					DefineAllAudioScript.PlayVoiceover("vcoInteract__Showers_hmm the robot said about disks hidden in unexpected places, thats really unexpected one");
					globals.StoryElements.Add("TookRepairDisc");
					inventoryActions.AddItemToInventory("itm_repair_disc");
					inventoryVisual.RefreshInventory();
					inventoryVisual.ActionsReset();
				}
			} else if ( ! booleansScript.CheckStoryElements("TookRepairDisc") ) {
				if ( globals.Item_Used == "itm_towel" ) {
					textUpdateScript.ShowTextOutput("It is already dry");
					DefineAllAudioScript.PlayVoiceover("vcoInteract__Showers_it is already dry");
				} else if ( globals.Item_Used == "itm_wet_towel" ) {
					textUpdateScript.ShowTextOutput("Let's wait a little... now it's dry again");
					DefineAllAudioScript.PlayVoiceover("vcoInteract__Showers_lets wait a little now its dry again");
					inventoryActions.RemoveItemFromInventory("itm_wet_towel");
					globals.last_inventory -= 1;
					inventoryActions.AddItemToInventory("itm_towel");
					inventoryVisual.RefreshInventory();
					inventoryVisual.ActionsReset();
				} else if ( globals.Item_Used == "itm_blood" ) {
					textUpdateScript.ShowTextOutput("I don't need dry blood");
					DefineAllAudioScript.PlayVoiceover("vcoInteract__Showers_I dont need dry blood");
				} else if ( globals.Item_Used == "itm_glass" ) {
					textUpdateScript.ShowTextOutput("Shards can damage the machine, so no");
					DefineAllAudioScript.PlayVoiceover("vcoInteract__Showers_Shards can damage the machine so no");
				} else if ( globals.Item_Used == "itm_book_edda" ) {
					textUpdateScript.ShowTextOutput("I don't need to dry the book");
					DefineAllAudioScript.PlayVoiceover("vcoInteract__Showers_I dont need to dry the book");
				} else if ( globals.Item_Used == "itm_book_odyssey" ) {
					textUpdateScript.ShowTextOutput("I don't need to dry the book");
					DefineAllAudioScript.PlayVoiceover("vcoInteract__Showers_I dont need to dry the book");
				} else if ( globals.Item_Used == "itm_crowbar" ) {
					textUpdateScript.ShowTextOutput("I am not breaking the drying machine, I need it intact");
					DefineAllAudioScript.PlayVoiceover("vcoInteract__Showers_I'm not breaking the drying machine, I need it intact");
				} else if ( globals.Item_Used == "itm_book_electronics" ) {
					textUpdateScript.ShowTextOutput("Not directly");
					DefineAllAudioScript.PlayVoiceover("vcoInteract__Showers_Not directly");
				} else if ( globals.Item_Used == "itm_parts" ) {
					textUpdateScript.ShowTextOutput("They won't fit here");
					DefineAllAudioScript.PlayVoiceover("vcoInteract__Showers_They wont fit here");
				} else if ( globals.Item_Used == "itm_gloves" ) {
					textUpdateScript.ShowTextOutput("They aren't wet");
					DefineAllAudioScript.PlayVoiceover("vcoInteract__Showers_they arent wet");
				} else {
					genericPhraseScript.GenericPhrase();
				}
			} else {
				textUpdateScript.ShowTextOutput("This machine will never be used again");
				DefineAllAudioScript.PlayVoiceover("vcoInteract__Showers_This machine will never be used again");
			}
		}
	}

	/// <summary>
	/// Invoked 0.1 seconds after the disc is found; it only shows the discovery text again, with no
	/// voiceover and no state change.
	/// </summary>
	public void DiscTaken() {
		GameObject areaContainer = GameObject.Find("areaContainer");
		GlobalVariables globals = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		textUpdateScript.ShowTextOutput("Hmm... that robot said about disks hidden in unexpected places, that's really unexpected one!");
	}
}
