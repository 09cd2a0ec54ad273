/*
 * Handles hovers and clicks on the gym's bicycle simulator by branching on GlobalVariables.Act.
 * Hovering only sets a hint in the output label. Clicking answers with text and a voiceover. The
 * first Use plays the bicycle video through MovGymBicycleScript and sets BicycleUsed, so later
 * uses are refused. Take and OpenClose always fall to the shared generic phrase.
 */
using UnityEngine;
using UnityEngine.Video;
using UnityEngine.SceneManagement;

public class ObjGymBycicleScript : MonoBehaviour {
	/// <summary>
	/// Only the label changes here; an Act outside the five handled verbs leaves it as it was.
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

		//code for handling mouse over events on the bicycle simulator
		if (GlobalVariablesScriptObject.Act == "Examine")
		{
			TextUpdateScriptObject.ShowTextOutput("Examine the bicycle simulator");
		}
		else if (GlobalVariablesScriptObject.Act == "Use")
		{
			TextUpdateScriptObject.ShowTextOutput("Use the bicycle simulator");
		}	
		else if (GlobalVariablesScriptObject.Act == "Take")
		{
			TextUpdateScriptObject.ShowTextOutput("Take the bicycle simulator");
		}
		else if(GlobalVariablesScriptObject.Act == "OpenClose")
		{
			TextUpdateScriptObject.ShowTextOutput("Open the bicycle simulator");
		}
		else if(GlobalVariablesScriptObject.Act == "UseWith")
		{
			// With a Language other than English or Russian, no UseWith hint is shown.
			if (GlobalVariablesScriptObject.Language == "English")
			{
				TextUpdateScriptObject.ShowTextOutput(GlobalVariablesScriptObject.ItemsUsedText + " the bicycle simulator");
			}
			else if (GlobalVariablesScriptObject.Language == "Russian")
			{
				TextUpdateScriptObject.ShowTranslation(GlobalVariablesScriptObject.ItemsUsedText + " на велосипедный тренажер");
			}
		}		
	}

	/// <summary>
	/// Performs the clicked verb; only the first Use changes story state.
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

		//code for handling mouse down events on the bicycle simulator
		if (GlobalVariablesScriptObject.Act == "Examine")
		{
			TextUpdateScriptObject.ShowTextOutput("It's a bicycle simulator");
			DefineAllAudioScriptInstance.PlayVoiceover("vcoInteract__Gym_Its_a_bicycle_simulator");
		}
		else if (GlobalVariablesScriptObject.Act == "Use")
		{
			// BicycleUsed makes training a one-time action; it is added right after the video
			// starts.
			if(!BooleansScriptObject.CheckStoryElements("BicycleUsed"))
			{
				// The main area goes out and the video area comes in; MovGymBicycleScript swaps
				// them back when its 10-second timer fires.
				AreaContainerScriptObject.DeactivateArea("areaMain");
				AreaContainerScriptObject.ActivateArea("areaVideo");
				MovGymBicycleScript MovGymBicycleScriptInstance = AreaContainerScriptObject.GetVideo("movGymBicycle").GetComponent<MovGymBicycleScript>();
				// Set before PlayVideo, because the end handler acts only when started is true.
				MovGymBicycleScriptInstance.started = true;
				AreaContainerScriptObject.PlayVideo("movGymBicycle");

				GlobalVariablesScriptObject.StoryElements.Add("BicycleUsed");
			}
			else
			{
				TextUpdateScriptObject.ShowTextOutput("No, I trained enough with that");
				DefineAllAudioScriptInstance.PlayVoiceover("vcoInteract__Gym_No_I_trained_enough_with_that");	
			}
		}
		else if (GlobalVariablesScriptObject.Act == "Take")
		{
			// Both Take and OpenClose answer with the generic phrase, the same reply an unknown
			// item gets under UseWith.
			GenericPhraseScriptObject.GenericPhrase();
		}
		else if(GlobalVariablesScriptObject.Act == "OpenClose")
		{
			GenericPhraseScriptObject.GenericPhrase();
		}
		else if(GlobalVariablesScriptObject.Act == "UseWith")
		{
			// Item_Used is compared just after GetUsedItem; the toolbox, acid and chain each get
			// their own refusal, and every other item gets the generic phrase.
			InventoryActionsInstance.GetUsedItem();
			if (GlobalVariablesScriptObject.Item_Used == "itm_toolbox")
				{
					TextUpdateScriptObject.ShowTextOutput("It doesn't have any parts I can use");
					DefineAllAudioScriptInstance.PlayVoiceover("vco_Interact_Gym_It_doesn_t_have_any_parts_I_can_use");
				}
				else if (GlobalVariablesScriptObject.Item_Used == "itm_acid")
				{
					TextUpdateScriptObject.ShowTextOutput("Why would I destroy it?");
					DefineAllAudioScriptInstance.PlayVoiceover("vco_Interact_Gym_Why_would_I_destroy_it_");
				}
				else if (GlobalVariablesScriptObject.Item_Used == "itm_chain")
				{
					TextUpdateScriptObject.ShowTextOutput("It already has all the parts it needs");
					DefineAllAudioScriptInstance.PlayVoiceover("vco_Interact_Gym_It_already_has_all_the_parts_it_needs");
				}
			else
			{
				GenericPhraseScriptObject.GenericPhrase();
			}			
		}
	}
}
