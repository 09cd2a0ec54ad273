/*
 * Handles pointer input on the prison toilet tank and runs the timed sequence that yields the
 * shiv. Using the cat on the tank adds the PrisonCatSmelled flag. After that, OpenClose plays the
 * lid sound and chains callbacks through Invoke: 1.5 s later
 * SndPrison_Toilet_tank_lid_is_RemovedMediaEnded starts the discovery voiceover and hides the tank
 * image, and 6.5 s after that the last step records PrisonShivFound and adds the shiv. From the
 * click until the last step of each chain, the cursor is locked and hidden. Hover labels use the
 * same verb strings as the click handler.
 */
using UnityEngine;

public class ObjPrisonToiletTankScript : MonoBehaviour
{
	public void OnMouseOver()
	{
		GameObject areaContainer = GameObject.Find("areaContainer");
		GlobalVariables globalVars = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript acs = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript textUpdate = getObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript boolScript = areaContainer.GetComponent<BooleansScript>();

		if (globalVars.Act == "Examine")
		{
			textUpdate.ShowTextOutput("Examine the toilet tank");
		}
		else if (globalVars.Act == "Use")
		{
			textUpdate.ShowTextOutput("Use the toilet tank");
		}
		else if (globalVars.Act == "Take")
		{
			textUpdate.ShowTextOutput("Take the toilet tank");
		}
		else if (globalVars.Act == "OpenClose")
		{
			textUpdate.ShowTextOutput("Open the toilet tank");
		}
		else if (globalVars.Act == "UseWith")
		{
			// Same label pattern as the other prison objects: English and Russian are the only
			// languages written.
			if (globalVars.Language == "English")
			{
				textUpdate.ShowTextOutput(globalVars.ItemsUsedText + " the toilet tank");
			}
			else if (globalVars.Language == "Russian")
			{
				textUpdate.ShowTranslation(globalVars.ItemsUsedText + "на бачок для унитаза");
			}
		}
	}

	public void OnMouseDown()
	{
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject Inventory = GameObject.Find("Inventory");
		GameObject Common_Sounds = GameObject.Find("Common_Sounds");
		GlobalVariables globalVars = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript acs = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript textUpdate = getObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript boolScript = areaContainer.GetComponent<BooleansScript>();
		GenericPhraseScript genericPhraseScript = areaContainer.GetComponent<GenericPhraseScript>();
		DefineAllAudioScript defineAllAudioScript = Common_Sounds.GetComponent<DefineAllAudioScript>();
		InventoryActions invAct = Inventory.GetComponent<InventoryActions>();
		InventoryVisual invVis = Inventory.GetComponent<InventoryVisual>();

		// The verbs are checked in a fixed order, and only OpenClose and the cat item read or
		// change story flags.
		if (globalVars.Act == "Examine")
		{
			textUpdate.ShowTextOutput("A usual toilet tank");
			defineAllAudioScript.PlayVoiceover("vcoInteract__Prison_A_usual_toilet_tank");
		}
		else if (globalVars.Act == "Use")
		{
			textUpdate.ShowTextOutput("Why waste water?");
			defineAllAudioScript.PlayVoiceover("vcoInteract__Prison_Why_waste_water");
		}
		else if (globalVars.Act == "Take")
		{
			textUpdate.ShowTextOutput("I absolutely don't plan to Move toilet tank around!");
			defineAllAudioScript.PlayVoiceover("vcoInteract__Prison_I_absolutely_dont_plan_to_Move_toilet_tank_around");
		}
		else if (globalVars.Act == "OpenClose")
		{
			// The branch order encodes the puzzle state. Without PrisonCatSmelled the tank is
			// refused; with that flag but without PrisonShivFound the shiv sequence starts; with
			// both flags only the closing line plays.
			if (!boolScript.CheckStoryElements("PrisonCatSmelled"))
			{
				textUpdate.ShowTextOutput("I really don't want to touch it");
				defineAllAudioScript.PlayVoiceover("vcoInteract__Prison_I_really_dont_want_to_touch_it");
			}
			else if (!boolScript.CheckStoryElements("PrisonShivFound"))
			{
				// The full line is shown at once, but its voiceover waits until the lid sound has
				// had 1.5 s to play.
				textUpdate.ShowTextOutput("My cat smelled something there, let's check what inside... oh my, it's a shiv!");
				defineAllAudioScript.PlaySoundOrVoice("sndPrison_Toilet_tank_lid_is_Removed");
				// PrisonShivFound is added only by the final callback, about 8 s after this click:
				// 1.5 s here plus 6.5 s in the next step.
				Invoke("SndPrison_Toilet_tank_lid_is_RemovedMediaEnded", 1.5f);
				// The cursor is locked and hidden while the sequence plays.
				// VcoInteract__Prison_My_cat_smelled_something_there_lets_check_what_inside_oh_my_its_a_shivMediaEnded
				// undoes this.
				Cursor.lockState = CursorLockMode.Locked;
				Cursor.visible = false;
			}
			else
			{
				textUpdate.ShowTextOutput("Let it stay open, I don't care");
				defineAllAudioScript.PlayVoiceover("vcoInteract__Prison_Let_it_stay_open_I_dont_care");
			}
		}
		else if (globalVars.Act == "UseWith")
		{
			// GetUsedItem fills globalVars.Item_Used before the comparisons. The ActionsReset at
			// the end of this branch runs whichever item was used.
			invAct.GetUsedItem();
			
			if (globalVars.Item_Used == "itm_chair_leg")
			{
				textUpdate.ShowTextOutput("I see no reason to do it");
				defineAllAudioScript.PlayVoiceover("vcoInteract__Prison_I_see_no_reason_to_do_it");
			}
			else if (globalVars.Item_Used == "itm_EMP")
			{
				textUpdate.ShowTextOutput("Hide it? I don't think so");
				defineAllAudioScript.PlayVoiceover("vcoInteract__Prison_Hide_it_I_dont_think_so");
			}
			else if (globalVars.Item_Used == "itm_cat")
			{
				// Once the shiv has been found, this branch only plays the nothing-else line and
				// adds no flag.
				if (!boolScript.CheckStoryElements("PrisonShivFound"))
				{
					textUpdate.ShowTextOutput("He smelled something, there is something hidden inside!");
					defineAllAudioScript.PlayVoiceover("vcoInteract__Prison_He_smelled_something_there_is_something_hidden_inside");
					// This callback only restores the cursor; 3.5 s is the wait allowed for the
					// voice line.
					Invoke("VcoInteract__Prison_He_smelled_something_there_is_something_hidden_insideMediaEnded", 3.5f);
					Cursor.lockState = CursorLockMode.Locked;
					Cursor.visible = false;
					// Adding this flag is what lets the OpenClose branch above start the shiv
					// sequence.
					globalVars.StoryElements.Add("PrisonCatSmelled");
				}
				else
				{
					textUpdate.ShowTextOutput("Hmm... he doesn't smell anything else");
					defineAllAudioScript.PlayVoiceover("vcoInteract__Prison_Hmm_he_doesnt_smell_anything_else");
				}
			}
			else if (globalVars.Item_Used == "itm_mirror_on_pole")
			{
				textUpdate.ShowTextOutput("I can see the inside of it without mirror");
				defineAllAudioScript.PlayVoiceover("vcoInteract__Prison_I_can_see_the_inside_of_it_without_mirror");
			}
			else if (globalVars.Item_Used == "itm_shiv")
			{
				textUpdate.ShowTextOutput("That's where I took it from");
				defineAllAudioScript.PlayVoiceover("vcoInteract__Prison_Thats_where_I_took_it_from");
			}
			else if (globalVars.Item_Used == "itm_mini_disc_modern_locks")
			{
				textUpdate.ShowTextOutput("No, water will damage it");
				defineAllAudioScript.PlayVoiceover("vcoInteract__Prison_No_water_will_damage_it");
			}
			else if (globalVars.Item_Used == "itm_pemmican")
			{
				textUpdate.ShowTextOutput("I got other plans for food");
				defineAllAudioScript.PlayVoiceover("vcoInteract__Prison_I_got_other_plans_for_food");
			}
			else
			{
				genericPhraseScript.GenericPhrase();
			}

			// Runs after every item branch, including the generic-phrase fallback.
			invVis.ActionsReset();
		}
	}

	/// <summary>
	/// Second step of the shiv chain, invoked by name 1.5 s after the lid sound starts. It starts
	/// the discovery voiceover, schedules the final step 6.5 s later and hides the
	/// imgPrisonToiletTank picture in areaPrison.
	/// </summary>
	public void SndPrison_Toilet_tank_lid_is_RemovedMediaEnded()
	{
		GameObject Common_Sounds = GameObject.Find("Common_Sounds");
		DefineAllAudioScript defineAllAudioScript = Common_Sounds.GetComponent<DefineAllAudioScript>();
		
		GameObject areaContainer = GameObject.Find("areaContainer");
		GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript>();
		AreaContainerScript acs = areaContainer.GetComponent<AreaContainerScript>();
		
		defineAllAudioScript.PlayVoiceover("vcoInteract__Prison_My_cat_smelled_something_there_lets_check_what_inside_oh_my_its_a_shiv");
		
		Invoke("VcoInteract__Prison_My_cat_smelled_something_there_lets_check_what_inside_oh_my_its_a_shivMediaEnded", 6.5f);
		getObject.GetObjectRoom("areaPrison", "imgPrisonToiletTank").SetActive(false);
	}

	/// <summary>
	/// Last step: records the find, gives the shiv and gives the cursor
	/// back. The cursor stays locked until this runs.
	/// </summary>
	public void VcoInteract__Prison_My_cat_smelled_something_there_lets_check_what_inside_oh_my_its_a_shivMediaEnded()
	{
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject Inventory = GameObject.Find("Inventory");
		GameObject Common_Sounds = GameObject.Find("Common_Sounds");
		GlobalVariables globalVars = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript acs = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript textUpdate = getObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript boolScript = areaContainer.GetComponent<BooleansScript>();
		GenericPhraseScript genericPhraseScript = areaContainer.GetComponent<GenericPhraseScript>();
		DefineAllAudioScript defineAllAudioScript = Common_Sounds.GetComponent<DefineAllAudioScript>();
		InventoryActions invAct = Inventory.GetComponent<InventoryActions>();
		InventoryVisual invVis = Inventory.GetComponent<InventoryVisual>();
		
		// The flag and the item are added together. From here on, OpenClose answers with the
		// closing line and the cat branch with the nothing-else line.
		globalVars.StoryElements.Add("PrisonShivFound");
		invAct.AddItemToInventory("itm_shiv");
		invVis.RefreshInventory();
		invVis.ActionsReset();
		// Frees the cursor that the OpenClose click locked.
		Cursor.lockState = CursorLockMode.None;
		Cursor.visible = true;
	}
	
	/// <summary>
	/// End of the cat sequence started from UseWith. It only gives the cursor back, because the
	/// flag was already added at click time.
	/// </summary>
	public void VcoInteract__Prison_He_smelled_something_there_is_something_hidden_insideMediaEnded()
	{
		GameObject Common_Sounds = GameObject.Find("Common_Sounds");
		DefineAllAudioScript defineAllAudioScript = Common_Sounds.GetComponent<DefineAllAudioScript>();
		
		GameObject areaContainer = GameObject.Find("areaContainer");
		GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript>();
		AreaContainerScript acs = areaContainer.GetComponent<AreaContainerScript>();
		
		Cursor.lockState = CursorLockMode.None;
		Cursor.visible = true;
	}
}
