/*
 * Handles the engineering-bay mess: hovering shows a verb line for the current act, and a click
 * only answers with text and, for some acts, a voiceover. The click reply depends on lighting,
 * here meaning no light source and the reactor not fixed. Unlike the locker, the flashlight in the
 * inventory is not part of the test. No branch in this class writes story flags or moves items.
 */
using UnityEngine;
using UnityEngine.Events;

public class ObjEngineeringBayMessScript : MonoBehaviour
{
	/// <summary>
	/// Hover text depends only on the act, not on lighting.
	/// </summary>
	void OnMouseOver()
	{
		GameObject areaContainer = GameObject.Find("areaContainer");
		GlobalVariables areaGlobal = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
		
		if (areaGlobal.Act == "Examine")
		{
			textUpdateScript.ShowTextOutput("Examine the mess");
		}
		
		else if (areaGlobal.Act == "Use")
		{
			textUpdateScript.ShowTextOutput("Use the mess");
		}
		
		else if (areaGlobal.Act == "Take")
		{
			textUpdateScript.ShowTextOutput("Search the mess");
		}
		
		else if (areaGlobal.Act == "OpenClose")
		{
			textUpdateScript.ShowTextOutput("Open the mess");
		}
		
		else if (areaGlobal.Act == "UseWith")
		{
			// ItemsUsedText gets a per-language ending, and a Language other than English or
			// Russian shows no text.
			if (areaGlobal.Language == "English")
			{
				textUpdateScript.ShowTextOutput(areaGlobal.ItemsUsedText + " mess");
			}
			else if (areaGlobal.Language == "Russian")
			{
				textUpdateScript.ShowTranslation(areaGlobal.ItemsUsedText + " на беспорядок");
			}
		}
	}
	
	void OnMouseDown()
	{
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject inventory = GameObject.Find("Inventory");
		GameObject commonSounds = GameObject.Find("Common_Sounds");
		GlobalVariables areaGlobal = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
		GenericPhraseScript genericPhraseScript = areaContainer.GetComponent<GenericPhraseScript>();
		DefineAllAudioScript defineAllAudioScript = commonSounds.GetComponent<DefineAllAudioScript>();
		InventoryActions inventoryActions = inventory.GetComponent<InventoryActions>();
		InventoryVisual inventoryVisual = inventory.GetComponent<InventoryVisual>();
		CheckGymAchievementsScript checkGymAchievementsScript = areaContainer.GetComponent<CheckGymAchievementsScript>();
		
		// Both conditions must hold for the dark texts; a light source alone, or ReactorFixed
		// alone, gives the lit texts.
		if (!booleansScript.HaveLightSource() && !booleansScript.CheckStoryElements("ReactorFixed"))
		{
			if (areaGlobal.Act == "Examine")
			{
				textUpdateScript.ShowTextOutput("A warehouse");
				defineAllAudioScript.PlayVoiceover("vcoInteract__EngineeringBay_A_warehouse");
			}
		
			else if (areaGlobal.Act == "Use")
			{
				// Use and OpenClose answer with text only, without a voiceover, in both lightings.
				textUpdateScript.ShowTextOutput("Bad plan");
			}
		
			else if (areaGlobal.Act == "Take")
			{
				textUpdateScript.ShowTextOutput("Not in this darkness!");
				defineAllAudioScript.PlayVoiceover("vcoInteract__EngineeringBay_Not_in_this_darkness");
			}
		
			else if (areaGlobal.Act == "OpenClose")
			{
				textUpdateScript.ShowTextOutput("Strange plan... and wrong one");
			}

			else if (areaGlobal.Act == "UseWith")
			{
				// GetUsedItem still runs even though the reply is the same whichever item was
				// chosen.
				inventoryActions.GetUsedItem();
				textUpdateScript.ShowTextOutput("Nope - too dark to try");
				defineAllAudioScript.PlayVoiceover("vcoInteract__EngineeringBay_Nope_too_dark_to_try");
			}
		}
		else
		{
			if (areaGlobal.Act == "Examine")
			{
				textUpdateScript.ShowTextOutput("A warehouse, so messy");
				defineAllAudioScript.PlayVoiceover("vcoInteract__EngineeringBay_A_warehouse_so_messy");
			}
		
			else if (areaGlobal.Act == "Use")
			{
				textUpdateScript.ShowTextOutput("Bad plan");
			}
		
			else if (areaGlobal.Act == "Take")
			{
				// In the light, Take sends the player toward the robot rather than searching;
				// nothing here starts that conversation.
				textUpdateScript.ShowTextOutput("I'll never find what I need by myself, better ask this robot to help");
				defineAllAudioScript.PlayVoiceover("vcoInteract__EngineeringBay_Ill_never_find_what_I_need_by_myself_better_ask_this_robot_to_help");
			}
		
			else if (areaGlobal.Act == "OpenClose")
			{
				textUpdateScript.ShowTextOutput("Strange plan... and wrong one");
			}

			else if (areaGlobal.Act == "UseWith")
			{
				// Lit UseWith also ignores which item was chosen and gives one fixed reply.
				inventoryActions.GetUsedItem();
				textUpdateScript.ShowTextOutput("If I do it, I'll never find it again");
				defineAllAudioScript.PlayVoiceover("vcoInteract__EngineeringBay_If_I_do_it_Ill_never_find_it_again");
			}
		}
	}
}
