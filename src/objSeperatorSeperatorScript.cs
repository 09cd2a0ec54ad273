/*
 * Handles mouse input on the Separator, a machine that takes one item and, when run, gives back a
 * raw material. Which item is inside is kept only as a story flag in globalScript.StoryElements:
 * SeparatorNeuralEnhancer, SeparatorLaserGridGenerator or SeparatorVaraziumLenses. UseWith puts an
 * item in if its matching "LearnedToExtract" flag is set. Take hands the item back unprocessed.
 * Use runs the machine. Running removes the flag at once, locks the cursor and plays a machine
 * sound. A chain of Invoke calls then shows the result text, re-shows it 0.1 seconds later, plays
 * a voice line and finally adds the material and unlocks the cursor.
 */
using UnityEngine;
using UnityEngine.SceneManagement; 
using UnityEngine.Video;

public class ObjSeperatorSeperatorScript : MonoBehaviour {

	//Action taken when mouse hovers on the object
	public void OnMouseOver() {
		GameObject areaContainer = GameObject.Find("areaContainer");
		GlobalVariables globalScript = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript textOutputScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript boolScript = areaContainer.GetComponent<BooleansScript>();

		// Hover lines only describe the action; nothing here reads or changes the machine flags.
		if (globalScript.Act == "Examine") {
			textOutputScript.ShowTextOutput("Examine the Separator");
		}
		else if (globalScript.Act == "Use") {
			textOutputScript.ShowTextOutput("Use the Separator");
		}
		else if (globalScript.Act == "Take") {
			textOutputScript.ShowTextOutput("Take back an item from the Separator");
		}
		else if (globalScript.Act == "OpenClose") {
			textOutputScript.ShowTextOutput("Open the Separator");
		}
		else if (globalScript.Act == "UseWith") {
			// Russian hover text goes through ShowTranslation. Languages other than English and
			// Russian show no line.
			if (globalScript.Language == "English") {
				textOutputScript.ShowTextOutput(globalScript.ItemsUsedText + " the Separator");
			}
			else if (globalScript.Language == "Russian") {
				textOutputScript.ShowTranslation(globalScript.ItemsUsedText + " на Разделитель");
			}
		}
	}
	
	//Action taken when mouse clicks on an object
	public void OnMouseDown() {
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject goInventory = GameObject.Find("Inventory");
		GameObject goCommonSounds = GameObject.Find("Common_Sounds");
		GlobalVariables globalScript = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript textOutputScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript boolScript = areaContainer.GetComponent<BooleansScript>();
		GenericPhraseScript genericPhraseScript = areaContainer.GetComponent<GenericPhraseScript>();
		DefineAllAudioScript allAudioScript = goCommonSounds.GetComponent<DefineAllAudioScript>();
		InventoryActions inventoryActions = goInventory.GetComponent<InventoryActions>();
		InventoryVisual inventoryVisual = goInventory.GetComponent<InventoryVisual>();

		//Action taken when mouse clicks on an object and Examine is selected
		if (globalScript.Act == "Examine") {
			textOutputScript.ShowTextOutput("It's called Separator. It's supposed to divide items into their raw materials");
			allAudioScript.PlayVoiceover("vcoInteract__Separator_Its_called_Separator_Its_supposed_to_divide_items_into_their_raw_materials");
		}

		//Action taken when mouse clicks on an object and Use is selected
		else if (globalScript.Act == "Use") {
			// The flags are checked in order: neural enhancer, then laser grid generator, then
			// lenses. Only the first one present is processed per click, so a second item inside
			// stays for the next Use.
			if (boolScript.CheckStoryElements("SeparatorNeuralEnhancer") == true) {
				// The cursor stays locked and hidden until the last callback of the chain unlocks
				// it, which keeps the player from acting during the sequence.
				Cursor.lockState = CursorLockMode.Locked;
				Cursor.visible = false;
				// The flag is removed at the click rather than when the material arrives, so
				// another Use during the sound finds the machine empty, and Take cannot pull the
				// item back out mid-run.
				globalScript.StoryElements.Remove("SeparatorNeuralEnhancer");
				allAudioScript.PlaySoundOrVoice("sndSeparator_auto_disassemble_large_machine_01");
				// Neural enhancer timeline: sound at 0 s, result text and voice at 2.5 s, text
				// repeated at 2.6 s, Postrium added and cursor unlocked at 6.0 s.
				Invoke("SndSeparator_auto_disassemble_large_machine_01_MediaEnded", 2.5f);
			}
			else if (boolScript.CheckStoryElements("SeparatorLaserGridGenerator") == true) {
				Cursor.lockState = CursorLockMode.Locked;
				Cursor.visible = false;
				globalScript.StoryElements.Remove("SeparatorLaserGridGenerator");
				allAudioScript.PlaySoundOrVoice("sndSeparator_auto_disassemble_large_machine_02");
				// Laser grid generator timeline: sound at 0 s, voice and text at 3.5 s, text
				// repeated at 3.6 s, Xenride added and cursor unlocked at 6.0 s.
				Invoke("SndSeparator_auto_disassemble_large_machine_02_MediaEnded", 3.5f);
			}
			else if (boolScript.CheckStoryElements("SeparatorVaraziumLenses") == true) {
				Cursor.lockState = CursorLockMode.Locked;
				Cursor.visible = false;
				globalScript.StoryElements.Remove("SeparatorVaraziumLenses");
				allAudioScript.PlaySoundOrVoice("sndSeparator_auto_disassemble_large_machine_03");
				// Lens timeline: sound at 0 s, text and voice at 3.5 s, text repeated at 3.6 s,
				// Varazium added and cursor unlocked at 6.0 s.
				Invoke("SndSeparator_auto_disassemble_large_machine_03_MediaEnded", 3.5f);
			}
			else {
				// Reached only when none of the three flags is set.
				textOutputScript.ShowTextOutput("There is nothing to separate");
				allAudioScript.PlayVoiceover("vcoInteract__Separator_There_is_nothing_to_separate");
			}
		}

		//Action taken when mouse clicks on an object and Take is selected
		else if (globalScript.Act == "Take") {
			// Take returns the inserted item, not the material, and clears its flag so the machine
			// is empty again. Same first-match order as Use.
			if (boolScript.CheckStoryElements("SeparatorNeuralEnhancer") == true) {
				globalScript.StoryElements.Remove("SeparatorNeuralEnhancer");
				inventoryActions.AddItemToInventory("itm_neural_enhancer");
				inventoryVisual.RefreshInventory();
				// With no flag set, none of these branches runs and the click does nothing.
				inventoryVisual.ActionsReset();
			}
			else if (boolScript.CheckStoryElements("SeparatorLaserGridGenerator") == true) {
				globalScript.StoryElements.Remove("SeparatorLaserGridGenerator");
				inventoryActions.AddItemToInventory("itm_laser_grid_generator");
				inventoryVisual.RefreshInventory();
				inventoryVisual.ActionsReset();
			}
			else if (boolScript.CheckStoryElements("SeparatorVaraziumLenses") == true) {
				globalScript.StoryElements.Remove("SeparatorVaraziumLenses");
				inventoryActions.AddItemToInventory("itm_varazium_lenses");
				inventoryVisual.RefreshInventory();
				inventoryVisual.ActionsReset();
			}
		}

		//Action taken when mouse clicks on an object and OpenClose is selected
		else if (globalScript.Act == "OpenClose") {
			textOutputScript.ShowTextOutput("I don't want to risk breaking this wondrous device");
			allAudioScript.PlayVoiceover("vcoInteract__Separator_I_dont_want_to_risk_breaking_this_wondrous_device");
		}

		//Action taken when mouse clicks on an object and UseWith is selected
		else if (globalScript.Act == "UseWith") {
			// Fills globalScript.Item_Used before the checks below compare it.
			inventoryActions.GetUsedItem();
			// The neural enhancer goes in only once Postrium extraction is learned and only while
			// the laser grid generator flag is absent.
			if (globalScript.Item_Used == "itm_neural_enhancer" && boolScript.CheckStoryElements("LearnedToExtractPostrium") == true && boolScript.CheckStoryElements("SeparatorLaserGridGenerator") == false) {
				globalScript.StoryElements.Add("SeparatorNeuralEnhancer");
				textOutputScript.ShowTextOutput("Let's put Neural Enhacer inside");
				allAudioScript.PlayVoiceover("vcoInteract__Separator_Lets_put_Neural_Enhancer_inside");
				inventoryActions.RemoveItemFromInventory("itm_neural_enhancer");
				// Each insertion removes the item from the inventory and lowers last_inventory by
				// one before redrawing.
				globalScript.last_inventory--;
				inventoryVisual.RefreshInventory();
				inventoryVisual.ActionsReset();
			}
			else if (globalScript.Item_Used == "itm_laser_grid_generator" && boolScript.CheckStoryElements("LearnedToExtractXenride") == true && boolScript.CheckStoryElements("SeparatorNeuralEnhancer") == false) {
				globalScript.StoryElements.Add("SeparatorLaserGridGenerator");
				textOutputScript.ShowTextOutput("Let's put Laser Grid Generator inside");
				allAudioScript.PlayVoiceover("vcoInteract__Separator_Lets_put_Laser_Grid_Generator_inside");
				inventoryActions.RemoveItemFromInventory("itm_laser_grid_generator");
				globalScript.last_inventory--;
				inventoryVisual.RefreshInventory();
				inventoryVisual.ActionsReset();
			}
			else if (globalScript.Item_Used == "itm_varazium_lenses" && boolScript.CheckStoryElements("LearnedToExtractVarazium") == true && boolScript.CheckStoryElements("SeparatorVaraziumLenses") == false) {
				globalScript.StoryElements.Add("SeparatorVaraziumLenses");
				textOutputScript.ShowTextOutput("I think I can extract Varazium from those eyeglasses");
				inventoryActions.RemoveItemFromInventory("itm_varazium_lenses");
				globalScript.last_inventory--;
				inventoryVisual.RefreshInventory();
				inventoryVisual.ActionsReset();
			}
			else if (boolScript.CheckStoryElements("SeparatorNeuralEnhancer") == true || boolScript.CheckStoryElements("SeparatorLaserGridGenerator") == true || boolScript.CheckStoryElements("SeparatorVaraziumLenses") == true) {
				textOutputScript.ShowTextOutput("There is something inside already");
				allAudioScript.PlayVoiceover("vcoInteract__Separator_There_is_something_inside_already");
			}
			else {
				// Any other item, or a matching item whose extraction flag is not yet learned
				// while the machine is empty, gets the generic reply.
				genericPhraseScript.GenericPhrase();
			}
		}
	}

	/// <summary>
	/// Second step of the neural enhancer chain, 2.5 seconds after Use. It shows the result and
	/// schedules both the repeated text and the final step.
	/// </summary>
	public void SndSeparator_auto_disassemble_large_machine_01_MediaEnded() {
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject goInventory = GameObject.Find("Inventory");
		GameObject goCommonSounds = GameObject.Find("Common_Sounds");
		GlobalVariables globalScript = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript textOutputScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript boolScript = areaContainer.GetComponent<BooleansScript>();
		GenericPhraseScript genericPhraseScript = areaContainer.GetComponent<GenericPhraseScript>();
		DefineAllAudioScript allAudioScript = goCommonSounds.GetComponent<DefineAllAudioScript>();
		InventoryActions inventoryActions = goInventory.GetComponent<InventoryActions>();
		InventoryVisual inventoryVisual = goInventory.GetComponent<InventoryVisual>();

		textOutputScript.ShowTextOutput("Yes! I got a crate of Postrium!");
		// PostriumTaken shows the same line again 0.1 seconds later.
		Invoke("PostriumTaken", 0.1f);
		allAudioScript.PlayVoiceover("vcoInteract__Separator_Yes_I_got_a_crate_of_Postrium");
		// After 3.5 seconds more, the final step hands over the material.
		Invoke("VcoInteract__Separator_Yes_I_got_a_crate_of_PostriumScript_MediaEnded", 3.5f);
	}

	/// <summary>
	/// Last step of the Postrium chain. It unlocks the cursor locked at the Use click and adds
	/// itm_postrium to the inventory.
	/// </summary>
	public void VcoInteract__Separator_Yes_I_got_a_crate_of_PostriumScript_MediaEnded() {
		
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject goInventory = GameObject.Find("Inventory");
		GameObject goCommonSounds = GameObject.Find("Common_Sounds");
		GlobalVariables globalScript = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript textOutputScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript boolScript = areaContainer.GetComponent<BooleansScript>();
		GenericPhraseScript genericPhraseScript = areaContainer.GetComponent<GenericPhraseScript>();
		DefineAllAudioScript allAudioScript = goCommonSounds.GetComponent<DefineAllAudioScript>();
		InventoryActions inventoryActions = goInventory.GetComponent<InventoryActions>();
		InventoryVisual inventoryVisual = goInventory.GetComponent<InventoryVisual>();
		Cursor.lockState = CursorLockMode.None;
		Cursor.visible = true;
		// The material is added only here, so ending the sequence early would leave the machine
		// emptied with nothing gained.
		inventoryActions.AddItemToInventory("itm_postrium");
		inventoryVisual.RefreshInventory();
		inventoryVisual.ActionsReset();
	}

	/// <summary>
	/// Second step of the laser grid generator chain, 3.5 seconds after Use. The voice starts
	/// before the text, the reverse of the Postrium step.
	/// </summary>
	public void SndSeparator_auto_disassemble_large_machine_02_MediaEnded() {
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject goInventory = GameObject.Find("Inventory");
		GameObject goCommonSounds = GameObject.Find("Common_Sounds");
		GlobalVariables globalScript = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript textOutputScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript boolScript = areaContainer.GetComponent<BooleansScript>();
		GenericPhraseScript genericPhraseScript = areaContainer.GetComponent<GenericPhraseScript>();
		DefineAllAudioScript allAudioScript = goCommonSounds.GetComponent<DefineAllAudioScript>();
		InventoryActions inventoryActions = goInventory.GetComponent<InventoryActions>();
		InventoryVisual inventoryVisual = goInventory.GetComponent<InventoryVisual>();
		allAudioScript.PlayVoiceover("vcoInteract__Separator_The_device_extracted_Xenride");
		textOutputScript.ShowTextOutput("The device extracted Xenride!");
		Invoke("XenrideTaken", 0.1f);
		// The final step runs 2.5 seconds later, giving 6.0 seconds in all from the Use click.
		Invoke("VcoInteract__Separator_The_device_extracted_Xenride_MediaEnded", 2.5f);
	}
	
	/// <summary>
	/// Last step of the Xenride chain. It unlocks the cursor and adds itm_xenride.
	/// </summary>
	public void VcoInteract__Separator_The_device_extracted_Xenride_MediaEnded() {
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject goInventory = GameObject.Find("Inventory");
		GameObject goCommonSounds = GameObject.Find("Common_Sounds");
		GlobalVariables globalScript = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript textOutputScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript boolScript = areaContainer.GetComponent<BooleansScript>();
		GenericPhraseScript genericPhraseScript = areaContainer.GetComponent<GenericPhraseScript>();
		DefineAllAudioScript allAudioScript = goCommonSounds.GetComponent<DefineAllAudioScript>();
		InventoryActions inventoryActions = goInventory.GetComponent<InventoryActions>();
		InventoryVisual inventoryVisual = goInventory.GetComponent<InventoryVisual>();
		Cursor.lockState = CursorLockMode.None;
		Cursor.visible = true;
		inventoryActions.AddItemToInventory("itm_xenride");
		inventoryVisual.RefreshInventory();
		inventoryVisual.ActionsReset();
	}

	/// <summary>
	/// Re-shows the Xenride result line, 0.1 seconds after the step that first displayed it.
	/// </summary>
	public void XenrideTaken() {
		GameObject areaContainer = GameObject.Find("areaContainer");
		GlobalVariables globalScript = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript textOutputScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		textOutputScript.ShowTextOutput("The device extracted Xenride!");
	}
	
	/// <summary>
	/// Re-shows the Postrium result line, 0.1 seconds after the step that first displayed it.
	/// </summary>
	public void PostriumTaken() {
		GameObject areaContainer = GameObject.Find("areaContainer");
		GlobalVariables globalScript = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript textOutputScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		textOutputScript.ShowTextOutput("Yes! I got a crate of Postrium!");
	}

	/// <summary>
	/// Second step of the lens chain, 3.5 seconds after Use. It shows the result, then schedules
	/// the repeated text and the final step.
	/// </summary>
	public void SndSeparator_auto_disassemble_large_machine_03_MediaEnded() {
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject goInventory = GameObject.Find("Inventory");
		GameObject goCommonSounds = GameObject.Find("Common_Sounds");
		GlobalVariables globalScript = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript textOutputScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript boolScript = areaContainer.GetComponent<BooleansScript>();
		GenericPhraseScript genericPhraseScript = areaContainer.GetComponent<GenericPhraseScript>();
		DefineAllAudioScript allAudioScript = goCommonSounds.GetComponent<DefineAllAudioScript>();
		InventoryActions inventoryActions = goInventory.GetComponent<InventoryActions>();
		InventoryVisual inventoryVisual = goInventory.GetComponent<InventoryVisual>();
		textOutputScript.ShowTextOutput("It must be Varazium!");
		allAudioScript.PlayVoiceover("vco_Interact_Separator_It_must_be_Varazium_");
		Invoke("VaraziumTaken", 0.1f);
		// The final step follows 2.5 seconds later, 6.0 seconds after the click.
		Invoke("VcoInteract__Separator_It_must_be_varazium_MediaEnded", 2.5f);
	}

	/// <summary>
	/// Re-shows the Varazium line, scheduled 0.1 seconds after it first appears.
	/// </summary>
	public void VaraziumTaken() {
		GameObject areaContainer = GameObject.Find("areaContainer");
		GlobalVariables globalScript = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript textOutputScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		textOutputScript.ShowTextOutput("It must be Varazium!");
	}
	
	/// <summary>
	/// Last step of the Varazium chain. It unlocks and shows the cursor, then adds itm_varazium and
	/// redraws the inventory.
	/// </summary>
	public void VcoInteract__Separator_It_must_be_varazium_MediaEnded() {
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject goInventory = GameObject.Find("Inventory");
		GameObject goCommonSounds = GameObject.Find("Common_Sounds");
		GlobalVariables globalScript = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript textOutputScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript boolScript = areaContainer.GetComponent<BooleansScript>();
		GenericPhraseScript genericPhraseScript = areaContainer.GetComponent<GenericPhraseScript>();
		DefineAllAudioScript allAudioScript = goCommonSounds.GetComponent<DefineAllAudioScript>();
		InventoryActions inventoryActions = goInventory.GetComponent<InventoryActions>();
		InventoryVisual inventoryVisual = goInventory.GetComponent<InventoryVisual>();
		Cursor.lockState = CursorLockMode.None;
		Cursor.visible = true;
		inventoryActions.AddItemToInventory("itm_varazium");
		inventoryVisual.RefreshInventory();
		inventoryVisual.ActionsReset();
	}
}
