/*
 * Handles hovering and clicking on the dead woman in the crew quarters according to
 * GlobalVariables.Act. Hovering names the action. Clicking speaks a line chosen from story flags,
 * inventory contents or the item being used. The only effect on game state is that the first Take
 * puts the gloves into the inventory. After that, Take instead reports progress on moving the
 * body, which depends on the medical bay door flags.
 */
using UnityEngine;

public class ObjCrewQuartersDeadWomanScript : MonoBehaviour 
{
	/// <summary>
	/// Builds the hover label from the current verb. For UseWith, the held-item text from
	/// ItemsUsedText is joined to the target name, with a Russian suffix and ShowTranslation when
	/// the language is Russian.
	/// </summary>
	public void OnMouseOver()
	{
		GameObject AreaController_Object = GameObject.Find("areaContainer");
		GlobalVariables GlobalVariables_Script = AreaController_Object.GetComponent<GlobalVariables>();
		AreaContainerScript AreaContainerScript_Script = AreaController_Object.GetComponent<AreaContainerScript>();
		GetObjectScript GetObjectScript_Script = AreaController_Object.GetComponent<GetObjectScript>();
		var lblTextOutput_Object = GetObjectScript_Script.GetUIObject ("lblTextOutput");
		var lblTextOutput_Script = lblTextOutput_Object.GetComponent<TextUpdateScript> ();
		BooleansScript BooleansScript_Script = AreaController_Object.GetComponent<BooleansScript>();
		if (GlobalVariables_Script.Act == "Examine")
		{
			lblTextOutput_Script.ShowTextOutput ("Examine the dead woman");
		}
		else if (GlobalVariables_Script.Act == "Use")
		{
			lblTextOutput_Script.ShowTextOutput ("Use the dead woman");
		}
		else if (GlobalVariables_Script.Act == "Take")
		{
			// The label follows the click outcome. While the gloves are not yet in the inventory
			// the verb reads "Search", because a click finds them. Once they are held, it reads
			// "Take".
			if (BooleansScript_Script.CheckIfItemInInventory ("itm_gloves"))
			{
				lblTextOutput_Script.ShowTextOutput ("Take the dead woman");
			}
			else
			{
				lblTextOutput_Script.ShowTextOutput ("Search the dead woman");
			}
		}
		else if (GlobalVariables_Script.Act == "OpenClose")
		{
			lblTextOutput_Script.ShowTextOutput ("Open the dead woman");
		}
		else if (GlobalVariables_Script.Act == "UseWith")
		{
			if (GlobalVariables_Script.Language == "English")
			{
				lblTextOutput_Script.ShowTextOutput (GlobalVariables_Script.ItemsUsedText + " the dead woman");
			}
			else if (GlobalVariables_Script.Language == "Russian")
			{
				lblTextOutput_Script.ShowTranslation (GlobalVariables_Script.ItemsUsedText + " на мертвую женщину");
			} 
		}
	}

	/// <summary>
	/// Click handler. Every branch pairs an on-screen line with the matching voiceover clip.
	/// </summary>
	public void OnMouseDown()
	{
		GameObject AreaController_Object = GameObject.Find("areaContainer");
		GameObject Inventory_Object = GameObject.Find("Inventory");
		GameObject Common_Sounds_Object = GameObject.Find("Common_Sounds");
		GlobalVariables GlobalVariables_Script = AreaController_Object.GetComponent<GlobalVariables>();
		AreaContainerScript AreaContainerScript_Script = AreaController_Object.GetComponent<AreaContainerScript>();
		GetObjectScript GetObjectScript_Script = AreaController_Object.GetComponent<GetObjectScript>();
		var lblTextOutput_Object = GetObjectScript_Script.GetUIObject ("lblTextOutput");
		var lblTextOutput_Script = lblTextOutput_Object.GetComponent<TextUpdateScript> ();
		BooleansScript BooleansScript_Script = AreaController_Object.GetComponent<BooleansScript>();
		GenericPhraseScript GenericPhraseScript_Script = AreaController_Object.GetComponent<GenericPhraseScript>();
		DefineAllAudioScript DefineAllAudioScript_Script = Common_Sounds_Object.GetComponent<DefineAllAudioScript>();
		InventoryVisual InventoryVisual_Script = Inventory_Object.GetComponent<InventoryVisual>();
		InventoryActions InventoryActions_Script = Inventory_Object.GetComponent <InventoryActions> ();
		if (GlobalVariables_Script.Act == "Examine")
		{
			// Examine names the woman only once the identification story flag has been set.
			if (!BooleansScript_Script.CheckStoryElements ("IdentifiedLauraNevernight"))
			{
				lblTextOutput_Script.ShowTextOutput("She is dead, obviously from the deep gut wound");
				DefineAllAudioScript_Script.PlayVoiceover ("vcoInteract__Crew Quarters_She is dead obviously from the deep gut wound");
			}
			else
			{
				lblTextOutput_Script.ShowTextOutput("That's Laura Nevernight, dead from the deep gut wound");
				DefineAllAudioScript_Script.PlayVoiceover ("vcoInteract__Crew Quarters_Thats Laura Nevermight dead from thee deep gut wound");
			}
		}
		else if (GlobalVariables_Script.Act == "Use")
		{
			lblTextOutput_Script.ShowTextOutput("Like how?");
			DefineAllAudioScript_Script.PlayVoiceover ("vcoRepeated_Like_how");
		}
		else if (GlobalVariables_Script.Act == "Take")
		{
			// The first Take finds the gloves. The item is added, the inventory display is
			// refreshed, and the chosen action is reset. Later Takes skip this because
			// CheckIfItemInInventory then finds the gloves.
			if (!BooleansScript_Script.CheckIfItemInInventory ("itm_gloves"))
			{
				lblTextOutput_Script.ShowTextOutput("She had those rubber gloves in her pocket");
				DefineAllAudioScript_Script.PlayVoiceover ("vcoInteract__Crew Quarters_She had those rubber gloves in her pocket");
				InventoryActions_Script.AddItemToInventory("itm_gloves");
				InventoryVisual_Script.RefreshInventory();
				InventoryVisual_Script.ActionsReset();
			}
			else
			{
				// With the gloves held, the reply moves through three stages. Before the medical
				// bay door has been checked, the player wants to look around first. After it is
				// checked but not unlocked, the player waits for the door. Once it is unlocked,
				// the player points to the morgue console instead.
				if (!BooleansScript_Script.CheckStoryElements ("CheckedMedicalBayDoor"))
				{
					lblTextOutput_Script.ShowTextOutput("I can carry her to morgue, but want to look around first");
					DefineAllAudioScript_Script.PlayVoiceover ("vcoInteract__Crew Quarters_I can carry her to morge, but want to look around first");
				}
				else if (BooleansScript_Script.CheckStoryElements ("CheckedMedicalBayDoor") && !BooleansScript_Script.CheckStoryElements ("UnlockedMedicalBayDoor"))
				{
					lblTextOutput_Script.ShowTextOutput("I can carry her to morgue, once the door is unlocked");
					DefineAllAudioScript_Script.PlayVoiceover ("vcoInteract__Crew Quarters_I can carry her to morgue once the door is unlocked");
				}
				else
				{
					lblTextOutput_Script.ShowTextOutput("I can order butler to do it via morgue console");
					DefineAllAudioScript_Script.PlayVoiceover ("vcoInteract_CrewQuarters_I_can_order_butler_to_do_it_via_morgue_console");
				}
			}
		}
		else if (GlobalVariables_Script.Act == "OpenClose")
		{
			lblTextOutput_Script.ShowTextOutput("I am not a medic");
			DefineAllAudioScript_Script.PlayVoiceover ("vcoInteract__Crew Quarters_I am not a medic");
		}
		else if (GlobalVariables_Script.Act == "UseWith")
		{
			// Item_Used is compared after GetUsedItem runs. Wet towel and soap share one line, as
			// do the two books in the coaches handler.
			InventoryActions_Script.GetUsedItem ();
			if (GlobalVariables_Script.Item_Used == "itm_wet_towel")
			{
				lblTextOutput_Script.ShowTextOutput("It's not the right time to clean the deceased");
				DefineAllAudioScript_Script.PlayVoiceover ("vcoInteract__Crew Quarters_its not the right time to clean the deceased");
			}
			else if (GlobalVariables_Script.Item_Used == "itm_soap")
			{
				lblTextOutput_Script.ShowTextOutput("It's not the right time to clean the deceased");
				DefineAllAudioScript_Script.PlayVoiceover ("vcoInteract__Crew Quarters_its not the right time to clean the deceased");
			}
			else if (GlobalVariables_Script.Item_Used == "itm_blood")
			{
				lblTextOutput_Script.ShowTextOutput("Too late for blood transfusion");
				DefineAllAudioScript_Script.PlayVoiceover ("vcoInteract__Crew Quarters_to late for blood tranfusion");
			}
			else if (GlobalVariables_Script.Item_Used == "itm_glass")
			{
				lblTextOutput_Script.ShowTextOutput("I don't think I need her DNA sample");
				DefineAllAudioScript_Script.PlayVoiceover ("vcoInteract__Crew Quarters_I dont think i need her dna sample");
			}
			else if (GlobalVariables_Script.Item_Used == "itm_book_edda")
			{
				lblTextOutput_Script.ShowTextOutput("She died in a fight, maybe she really ended in Valhalla");
				DefineAllAudioScript_Script.PlayVoiceover ("vcoInteract__Crew Quarters_She died in a fight, maybe she really ended in val halla");
			}
			else if (GlobalVariables_Script.Item_Used == "itm_book_odyssey")
			{
				lblTextOutput_Script.ShowTextOutput("Hades won't allow her to return to the world of living");
				DefineAllAudioScript_Script.PlayVoiceover ("vcoInteract__Crew Quarters_hades wont allow her to return to the world of the living");
			}
			else if (GlobalVariables_Script.Item_Used == "itm_crowbar")
			{
				lblTextOutput_Script.ShowTextOutput("I won't desecrate her");
				DefineAllAudioScript_Script.PlayVoiceover ("vcoInteract__Crew Quarters_I wont desecrete her");
			}
			else if (GlobalVariables_Script.Item_Used == "itm_parts")
			{
				lblTextOutput_Script.ShowTextOutput("She doesn't need those");
				DefineAllAudioScript_Script.PlayVoiceover ("vcoInteract__Crew Quarters_she doesnt need those");
			}
			else if (GlobalVariables_Script.Item_Used == "itm_toolbox")
			{
				lblTextOutput_Script.ShowTextOutput("She won't need them");
				DefineAllAudioScript_Script.PlayVoiceover ("vcoInteract__Crew Quarters_she wont need them");
			}
			else if (GlobalVariables_Script.Item_Used == "itm_gloves")
			{
				lblTextOutput_Script.ShowTextOutput("I need them more then her");
				DefineAllAudioScript_Script.PlayVoiceover ("vcoInteract__Crew Quarters_I need them more than her");
			}
			else if (GlobalVariables_Script.Item_Used == "itm_sandwich")
			{
				lblTextOutput_Script.ShowTextOutput("She'll never be eating again");
				DefineAllAudioScript_Script.PlayVoiceover ("vcoInteract__Crew Quarters_shell never be eating again");
			}
			else
			{
				// The catch-all response for any item that is not listed above.
				GenericPhraseScript_Script.GenericPhrase();
			}
		}
	}
}
