/*
 * Handles the player's hovers and clicks on the gym barbell, branching on the current verb in
 * GlobalVariables.Act. The barbell moves through three stages tracked by story flags: intact, one
 * disc taken (TookBarbellOneDisc), and both discs taken (TookBarbellTwoDiscs, which replaces the
 * first flag). Each Take advances the stage, swaps the room images and adds a disc item to the
 * inventory. It also locks and hides the cursor and schedules two timers by method name: one shows
 * the spoken line again, and a later one plays the pickup sound and frees the cursor. Using the
 * intact barbell plays the training video once through MovGymBarbellScript.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Video;
using UnityEngine.SceneManagement;

public class ObjGymBarbellScript : MonoBehaviour {
	/// <summary>
	/// Sets the hover hint only and changes no state; an Act value outside the five handled verbs
	/// leaves the label untouched.
	/// </summary>
	public void OnMouseOver()
	{
    	//declare a bunch of classes
		GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables GlobalVariablesScriptObject = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript AreaContainerScriptObject = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript GetObjectScriptObject = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript TextUpdateScriptObject = GetObjectScriptObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript BooleansScriptObject = areaContainer.GetComponent<BooleansScript>();

		//code for handling mouse over events on the barbell
		if (GlobalVariablesScriptObject.Act == "Examine")
		{
			TextUpdateScriptObject.ShowTextOutput("Examine the barbell");
		}
		else if (GlobalVariablesScriptObject.Act == "Use")
		{
			TextUpdateScriptObject.ShowTextOutput("Train with the barbell");
		}	
		else if (GlobalVariablesScriptObject.Act == "Take")
		{
			if (!BooleansScriptObject.CheckStoryElements("TookBarbellOneDisc") && !BooleansScriptObject.CheckStoryElements("TookBarbellTwoDiscs"))
			{
				TextUpdateScriptObject.ShowTextOutput("Take a barbell disc");
			}
			else if (BooleansScriptObject.CheckStoryElements("TookBarbellOneDisc"))
			{
				TextUpdateScriptObject.ShowTextOutput("Take second barbell disc");
			}
			else if (BooleansScriptObject.CheckStoryElements("TookBarbellTwoDiscs"))
			{
				TextUpdateScriptObject.ShowTextOutput("Take barbell bar");
			}
		}
		else if(GlobalVariablesScriptObject.Act == "OpenClose")
		{
			TextUpdateScriptObject.ShowTextOutput("Open the barbell");
		}
		else if(GlobalVariablesScriptObject.Act == "UseWith")
		{
			// The UseWith hint prefixes the selected item text; a Language other than English or
			// Russian shows no hint.
			if (GlobalVariablesScriptObject.Language == "English")
			{
				TextUpdateScriptObject.ShowTextOutput(GlobalVariablesScriptObject.ItemsUsedText + " the barbell");
			}
			else if (GlobalVariablesScriptObject.Language == "Russian")
			{
				TextUpdateScriptObject.ShowTranslation(GlobalVariablesScriptObject.ItemsUsedText + " на штангу");
			}
		}		
	}

	/// <summary>
	/// Performs the clicked verb; every branch writes a reply and plays the matching voiceover, and
	/// only Use and Take change game state.
	/// </summary>
	public void OnMouseDown()
	{
    	//declare a bunch of classes
		GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Inventory = GameObject.Find("Inventory");
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");

        //declare a bunch of global classes
		GlobalVariables GlobalVariablesScriptObject = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript AreaContainerScriptObject = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript GetObjectScriptObject = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript TextUpdateScriptObject = GetObjectScriptObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript BooleansScriptObject = areaContainer.GetComponent<BooleansScript>();
		GenericPhraseScript GenericPhraseScriptObject = areaContainer.GetComponent<GenericPhraseScript>();
		DefineAllAudioScript DefineAllAudioScriptInstance = Common_Sounds.GetComponent<DefineAllAudioScript>();
		InventoryActions InventoryActionsInstance = Inventory.GetComponent<InventoryActions>();
        InventoryVisual InventoryVisualInstance = Inventory.GetComponent<InventoryVisual>();
        CheckGymAchievementsScript CheckGymAchievementsScriptInstance = areaContainer.GetComponent<CheckGymAchievementsScript>();

		//code for handling mouse down events on the barbell
		if (GlobalVariablesScriptObject.Act == "Examine")
		{
			TextUpdateScriptObject.ShowTextOutput("A barbell, by it's look I can lift it");
			DefineAllAudioScriptInstance.PlayVoiceover("vcoInteract__Gym_A_barbell_by_its_look_I_can_lift_it");
		}
		else if (GlobalVariablesScriptObject.Act == "Use")
		{
			// Training is allowed once, and only while both discs are on the bar; these flags are
			// read before BarbellTrained is added below.
			if(!BooleansScriptObject.CheckStoryElements("BarbellTrained") && !BooleansScriptObject.CheckStoryElements("TookBarbellOneDisc") && !BooleansScriptObject.CheckStoryElements("TookBarbellTwoDiscs"))
			{
				// Swapping areaMain for areaVideo hides the room; MovGymBarbellScript reverses
				// this when its timer ends.
				AreaContainerScriptObject.DeactivateArea("areaMain");
				AreaContainerScriptObject.ActivateArea("areaVideo");
				MovGymBarbellScript MovGymBarbellScriptInstance = AreaContainerScriptObject.GetVideo("movGymBarbell").GetComponent<MovGymBarbellScript>();
				// Must be set before PlayVideo, because MovGymBarbellEnded ignores its timer
				// unless started is true.
				MovGymBarbellScriptInstance.started = true;
				AreaContainerScriptObject.PlayVideo("movGymBarbell");

				// Adding BarbellTrained sends the next Use to the "enough" reply while the discs
				// are still on.
				GlobalVariablesScriptObject.StoryElements.Add("BarbellTrained");

				CheckGymAchievementsScriptInstance.CheckGymAchievements();
			}
			else if (BooleansScriptObject.CheckStoryElements("BarbellTrained") && !BooleansScriptObject.CheckStoryElements("TookBarbellOneDisc") && !BooleansScriptObject.CheckStoryElements("TookBarbellTwoDiscs"))
			{
				TextUpdateScriptObject.ShowTextOutput("Nah, that'll be enough!");
				DefineAllAudioScriptInstance.PlayVoiceover("vcoInteract__Gym_Nah_that_will_be_enough");	
			}
			else
			{
				// Reached once any disc is gone, whether or not the barbell was trained.
				TextUpdateScriptObject.ShowTextOutput("This barbell is no longer can be used");
				DefineAllAudioScriptInstance.PlayVoiceover("vcoInteract__Gym_This_barbell_is_no_longer_can_be_used");
			}
		}
		else if (GlobalVariablesScriptObject.Act == "Take")
		{
			if(!BooleansScriptObject.CheckStoryElements("TookBarbellOneDisc") && !BooleansScriptObject.CheckStoryElements("TookBarbellTwoDiscs"))
			{
				DefineAllAudioScriptInstance.PlayVoiceover("vcoInteract__Gym_Carrying_this_barbell_is_too_much_I_will_just_take_one_of_discs");
				// Invoke resolves these timer names as strings: the text is shown again after 0.1
				// s, and the pickup sound and cursor release follow after 6.5 s.
				Invoke("TextvcoInteract__Gym_Carrying_this_barbell_is_too_much_I_will_just_take_one_of_discs", 0.1f);
				Invoke("VcoInteract__Gym_Carrying_this_barbell_is_too_much_I_will_just_take_one_of_discsMediaEnded", 6.5f);
				TextUpdateScriptObject.ShowTextOutput("Carrying this barbell is too much, I'll just take one of discs");
				DefineAllAudioScriptInstance.PlayVoiceover("vcoInteract__Gym_Carrying_this_barbell_is_too_much_I_will_just_take_one_of_discs");

				// Once this flag is set, both LoadMe and OnMouseOver treat the barbell as having
				// one disc left.
				GlobalVariablesScriptObject.StoryElements.Add("TookBarbellOneDisc");

				// This is the same image set that AreaGymMainScript.LoadMe chooses for the
				// one-disc state, so the room looks the same after a reload.
				GetObjectScriptObject.GetObjectRoom("areaGym", "imgGymBarbellTwoDiscs").SetActive(false);
				GetObjectScriptObject.GetObjectRoom("areaGym", "imgGymBarbellOneDisc").SetActive(true);
				GetObjectScriptObject.GetObjectRoom("areaGym", "imgGymBarbellNoDiscs").SetActive(false);	

				// The cursor stays locked and hidden until the matching MediaEnded method runs 6.5
				// s later.
				Cursor.lockState = CursorLockMode.Locked;
				Cursor.visible = false;

				// itm_barbell_disc1 is added first; then the inventory view is redrawn and the
				// chosen action reset.
				InventoryActionsInstance.AddItemToInventory("itm_barbell_disc1");
				InventoryVisualInstance.RefreshInventory();
        		InventoryVisualInstance.ActionsReset();
			}
			else if (BooleansScriptObject.CheckStoryElements("TookBarbellOneDisc"))
			{
				TextUpdateScriptObject.ShowTextOutput("I might need both of those discs");
				DefineAllAudioScriptInstance.PlayVoiceover("vcoInteract__Gym_I_might_need_both_of_those_discs");
				Invoke("TextvcoInteract__Gym_I_might_need_both_of_those_discs", 0.1f);
				// The second line is shorter, so its end handler is scheduled after 3.5 s instead
				// of 6.5 s.
				Invoke("VcoInteract__Gym_I_might_need_both_of_those_discsMediaEnded", 3.5f);
				// The one-disc flag is removed before the two-disc flag is added, leaving exactly
				// one stage flag; a third Take then falls to the "useless" reply.
				GlobalVariablesScriptObject.StoryElements.Remove("TookBarbellOneDisc");
				GlobalVariablesScriptObject.StoryElements.Add("TookBarbellTwoDiscs");

				GetObjectScriptObject.GetObjectRoom("areaGym", "imgGymBarbellTwoDiscs").SetActive(false);
				GetObjectScriptObject.GetObjectRoom("areaGym", "imgGymBarbellOneDisc").SetActive(false);
				GetObjectScriptObject.GetObjectRoom("areaGym", "imgGymBarbellNoDiscs").SetActive(true);

				Cursor.lockState = CursorLockMode.Locked;
				Cursor.visible = false;

				InventoryActionsInstance.AddItemToInventory("itm_barbell_disc2");
				InventoryVisualInstance.RefreshInventory();
        		InventoryVisualInstance.ActionsReset();
			}
			else if(BooleansScriptObject.CheckStoryElements("TookBarbellTwoDiscs"))
			{
				// Final stage: the bar stays in the room and nothing is added to the inventory.
				TextUpdateScriptObject.ShowTextOutput("This bar is useless");
				DefineAllAudioScriptInstance.PlayVoiceover("vcoInteract__Gym_This_bar_is_useless");
			}
		}
		else if(GlobalVariablesScriptObject.Act == "OpenClose")
		{
			GenericPhraseScriptObject.GenericPhrase();
		}
		else if(GlobalVariablesScriptObject.Act == "UseWith")
		{
			InventoryActionsInstance.GetUsedItem();
			// Item_Used is read right after GetUsedItem, and each known item gets its own reply;
			// any other item falls to the generic phrase.
			if (GlobalVariablesScriptObject.Item_Used == "itm_acid")
			{
				// The wording depends on whether the barbell still holds both discs.
				if (!BooleansScriptObject.CheckStoryElements("TookBarbellOneDisc") && !BooleansScriptObject.CheckStoryElements("TookBarbellTwoDiscs"))
				{
					TextUpdateScriptObject.ShowTextOutput("Melt barbell? What a nonsense!");
					DefineAllAudioScriptInstance.PlayVoiceover("vco_Interact_Gym_Melt_barbell__What_a_nonsense_");
				}
				else
				{
					TextUpdateScriptObject.ShowTextOutput("Melt this bar? What a nonsense!");
					DefineAllAudioScriptInstance.PlayVoiceover("vco_Interact_Gym_Melt_this_bar__What_a_nonsense_");
				}
			}
			else if (GlobalVariablesScriptObject.Item_Used == "itm_barbell_disc1" || GlobalVariablesScriptObject.Item_Used == "itm_barbell_disc2")
			{
				TextUpdateScriptObject.ShowTextOutput("I have no reason to put this barbell disc back");
				DefineAllAudioScriptInstance.PlayVoiceover("vco_Interact_Gym_I_have_no_reason_to_put_this_barbell_disc_back");
			}
			else if (GlobalVariablesScriptObject.Item_Used == "itm_toolbox")
			{
				TextUpdateScriptObject.ShowTextOutput("What should I do? Saw it?");
				DefineAllAudioScriptInstance.PlayVoiceover("vco_Interact_Gym_What_should_I_do__Saw_it_");
			}
			else
			{
				GenericPhraseScriptObject.GenericPhrase();
			}			
		}
	}


	/// <summary>
	/// Runs 6.5 s after the first disc is taken; it plays the first pickup sound and releases the
	/// cursor locked in OnMouseDown.
	/// </summary>
	public void VcoInteract__Gym_Carrying_this_barbell_is_too_much_I_will_just_take_one_of_discsMediaEnded()
  	{
    	GameObject Common_Sounds = GameObject.Find("Common_Sounds");
    	DefineAllAudioScript DefineAllAudioScriptInstance = Common_Sounds.GetComponent<DefineAllAudioScript>();

    	GameObject areaContainer = GameObject.Find("areaContainer");
    	GetObjectScript GetObjectScriptObject = areaContainer.GetComponent<GetObjectScript>();
		AreaContainerScript AreaContainerScriptObject = areaContainer.GetComponent<AreaContainerScript>();
    	
		DefineAllAudioScriptInstance.PlaySoundOrVoice("sndGym_Picking_up_barbell_disc01");

    	Cursor.lockState = CursorLockMode.None;
    	Cursor.visible = true;
  	}

	/// <summary>
	/// Counterpart for the second disc, run 3.5 s after that Take; it plays the second pickup sound
	/// and frees the cursor.
	/// </summary>
	public void VcoInteract__Gym_I_might_need_both_of_those_discsMediaEnded()
  	{
    	GameObject Common_Sounds = GameObject.Find("Common_Sounds");
    	DefineAllAudioScript DefineAllAudioScriptInstance = Common_Sounds.GetComponent<DefineAllAudioScript>();

    	GameObject areaContainer = GameObject.Find("areaContainer");
    	GetObjectScript GetObjectScriptObject = areaContainer.GetComponent<GetObjectScript>();
		AreaContainerScript AreaContainerScriptObject = areaContainer.GetComponent<AreaContainerScript>();
    	
		DefineAllAudioScriptInstance.PlaySoundOrVoice("sndGym_Picking_up_barbell_disc02");

    	Cursor.lockState = CursorLockMode.None;
    	Cursor.visible = true;
  	}


	/// <summary>
	/// Runs 0.1 s after the first disc is taken and shows the same line that OnMouseDown already
	/// set.
	/// </summary>
	public void TextvcoInteract__Gym_Carrying_this_barbell_is_too_much_I_will_just_take_one_of_discs()
    {
    	//declare a bunch of global classes
    	GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Inventory = GameObject.Find("Inventory");
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");

		GlobalVariables GlobalVariablesScriptObject = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript AreaContainerScriptObject = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript GetObjectScriptObject = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript TextUpdateScriptObject = GetObjectScriptObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
    	TextUpdateScriptObject.ShowTextOutput("Carrying this barbell is too much, I'll just take one of discs");
  	}


	/// <summary>
	/// Runs 0.1 s after the second disc is taken and shows that line in the output label again.
	/// </summary>
	public void TextvcoInteract__Gym_I_might_need_both_of_those_discs()
    {
    	//declare a bunch of global classes
    	GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Inventory = GameObject.Find("Inventory");
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");

		GlobalVariables GlobalVariablesScriptObject = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript AreaContainerScriptObject = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript GetObjectScriptObject = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript TextUpdateScriptObject = GetObjectScriptObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
    	TextUpdateScriptObject.ShowTextOutput("I might need both of those discs");
  	}
}
