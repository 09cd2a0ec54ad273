/*
 * Handles the canned food in the pantry. Hovering shows a caption for the current action in
 * gv.Act, and clicking gives a written and spoken reply. Take removes the can from the room, adds
 * itm_canned_food to the inventory, and sets the CannedFoodTaken flag. AreaPantryMainScript.LoadMe
 * checks that flag to keep the can hidden on later visits. For UseWith, the reply depends on the
 * inventory item in gv.Item_Used.
 */
using UnityEngine;
using UnityEngine.UI;


public class ObjPantryCannedFoodScript : MonoBehaviour
{
	/// <summary>
	/// Hover captions depend only on gv.Act. Unlike the lab objects, no story flag changes the
	/// can's name.
	/// </summary>
	public void OnMouseOver()
	{
		GameObject SystemDataContainer;

		SystemDataContainer = GameObject.Find("areaContainer");
		GlobalVariables gv = SystemDataContainer.GetComponent<GlobalVariables>();
		AreaContainerScript ac = SystemDataContainer.GetComponent<AreaContainerScript>();
		GetObjectScript go = SystemDataContainer.GetComponent<GetObjectScript>();
		TextUpdateScript tu = go.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript bs = SystemDataContainer.GetComponent<BooleansScript>();

		// Only UseWith has a Russian branch, shown through ShowTranslation. The other acts show
		// English text in either language.
		if(gv.Act == "Examine")
		{
			tu.ShowTextOutput("Examine the canned food");
		}
		else if(gv.Act == "Use")
		{
			tu.ShowTextOutput("Use the canned food");
		}
		else if(gv.Act == "Take")
		{
			tu.ShowTextOutput("Take the canned food");
		}
		else if(gv.Act == "OpenClose")
		{
			tu.ShowTextOutput("Open the canned food");
		}
		else if(gv.Act == "UseWith")
		{
			// If the language is neither English nor Russian, UseWith shows no hover text.
			if(gv.Language == "English")
			{
				tu.ShowTextOutput(gv.ItemsUsedText + " the canned food");
			}
			else if(gv.Language == "Russian")
			{
				tu.ShowTranslation(gv.ItemsUsedText + "на консервы");
			}
		}
	}


	/// <summary>
	/// Examine, Use and OpenClose only show a caption and play a voiceover. Only Take changes game
	/// state.
	/// </summary>
	public void OnMouseDown()
	{
		GameObject SystemDataContainer;
		GameObject Inventory;
		GameObject Common_Sounds;
		GameObject objPantryCat;
		GameObject imgPantryCat;
		GameObject btnPantryCat;

		SystemDataContainer = GameObject.Find("areaContainer");
		Inventory = GameObject.Find("Inventory");
		Common_Sounds = GameObject.Find("Common_Sounds");
		GlobalVariables gv = SystemDataContainer.GetComponent<GlobalVariables>();
		AreaContainerScript ac = SystemDataContainer.GetComponent<AreaContainerScript>();
		GetObjectScript go = SystemDataContainer.GetComponent<GetObjectScript>();
		TextUpdateScript tu = go.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript bs = SystemDataContainer.GetComponent<BooleansScript>();
		GenericPhraseScript gp = SystemDataContainer.GetComponent<GenericPhraseScript>();
		DefineAllAudioScript da = Common_Sounds.GetComponent<DefineAllAudioScript>();
		InventoryActions ia = Inventory.GetComponent<InventoryActions>();
		InventoryVisual iv = Inventory.GetComponent<InventoryVisual>();

		if(gv.Act == "Examine")
		{
			tu.ShowTextOutput("A can of preserved beef");
			// Every reply pairs a caption with a voiceover clip named by a string key.
			da.PlayVoiceover("vcoInteract_Pantry_A_can_of_preserved_beef");
		}
		else if(gv.Act == "Use")
		{
			tu.ShowTextOutput("I need to take it first");
			da.PlayVoiceover("vcoRepeated_I need to take it first");
		}
		else if(gv.Act == "Take")
		{
			// Take has no story-flag guard here. After the can is taken, its object is
			// deactivated, both now and by LoadMe on later visits, so it cannot be clicked again.
			tu.ShowTextOutput("I'll take this one can for Ruta Napali");

			// The Invoke fires after this handler finishes. FoodTaken therefore shows the caption
			// again 0.1 s later, after the inventory refresh and ActionsReset.
			Invoke("FoodTaken", 0.1f);
			da.PlaySoundOrVoice("sndCannedFoodTaken");
			// Both the clickable object and its image are turned off, as LoadMe does once
			// CannedFoodTaken is set.
			go.GetObjectRoom("areaPantry", "objPantryCannedFood").SetActive(false);
			ia.AddItemToInventory("itm_canned_food");
			go.GetObjectRoom("areaPantry", "objPantryCannedFood").SetActive(false);
			go.GetObjectRoom("areaPantry", "imgPantryCannedFood").SetActive(false);
			// This flag makes AreaPantryMainScript.LoadMe hide the can's image and object whenever
			// the pantry is loaded again.
			gv.StoryElements.Add("CannedFoodTaken");
			iv.RefreshInventory();
			iv.ActionsReset();
		}
		else if(gv.Act == "OpenClose")
		{
			tu.ShowTextOutput("Not this way!");
			da.PlayVoiceover("vcoRepeated_Not_this_way");
		}
		else if(gv.Act == "UseWith")
		{
			// Called before the comparisons below, which read gv.Item_Used.
			ia.GetUsedItem();

			// An item not matched in this chain gets no caption and no voiceover.
			if(gv.Item_Used == "itm_towel")
			{
				tu.ShowTextOutput("Nah");
				da.PlayVoiceover("vcoRepeated_Nah");
			}
			else if(gv.Item_Used == "itm_wet_towel")
			{
				tu.ShowTextOutput("How exactly?");
				da.PlayVoiceover("vcoRepeated_How_exactly");
			}
			else if(gv.Item_Used == "itm_soap")
			{
				tu.ShowTextOutput("Nope");
				da.PlayVoiceover("vcoRepeated_Nope");
			}
			else if(gv.Item_Used == "itm_blood")
			{
				tu.ShowTextOutput("Bad plan");
				da.PlayVoiceover("vcoRepeated_Bad_plan");
			}
			else if(gv.Item_Used == "itm_glass")
			{
				tu.ShowTextOutput("I don't plan to");
				da.PlayVoiceover("vcoRepeated_I_dont_plan_to");
			}
			else if(gv.Item_Used == "itm_hair")
			{
				tu.ShowTextOutput("Wrong thinking");
				da.PlayVoiceover("vcoRepeated_Wrong_thinking");
			}
			else if(gv.Item_Used == "itm_book_edda")
			{
				// The three books (itm_book_edda, itm_book_odyssey and itm_book_electronics) share
				// one caption and one voiceover clip.
				tu.ShowTextOutput("Those shelves don't have room for this");
				da.PlayVoiceover("vco_Interact__Kitchen_Storage_Light_those_shelves_dont_have_room_for_this");
			}
			else if(gv.Item_Used == "itm_book_odyssey")
			{
				tu.ShowTextOutput("Those shelves don't have room for this");
				da.PlayVoiceover("vco_Interact__Kitchen_Storage_Light_those_shelves_dont_have_room_for_this");
			}
			else if(gv.Item_Used == "itm_crowbar")
			{
				tu.ShowTextOutput("A few more hours on that accursed ship and I'll be ready for some vandalism. But not now");
				da.PlayVoiceover("vco_Interact__Kitchen_Storage_Light_a_few_more_hours_on_that_accursed_ship");
			}
			else if(gv.Item_Used == "itm_book_electronics")
			{
				tu.ShowTextOutput("Those shelves don't have room for this");
				da.PlayVoiceover("vco_Interact__Kitchen_Storage_Light_those_shelves_dont_have_room_for_this");
			}
			else if(gv.Item_Used == "itm_repair_disc")
			{
				tu.ShowTextOutput("No no no");
				da.PlayVoiceover("vcoRepeated_No_No_No");
			}
			else if(gv.Item_Used == "itm_toolbox")
			{
				tu.ShowTextOutput("Nothing to fix here");
				da.PlayVoiceover("vco_Interact__Kitchen_Storage_Light_nothing_to_fix_here");
			}
			else if(gv.Item_Used == "itm_gloves")
			{
				tu.ShowTextOutput("Why bother");
				da.PlayVoiceover("vcoRepeated_Why_bother");
			}
			else if(gv.Item_Used == "itm_hammer")
			{
				tu.ShowTextOutput("I am not in the mood for smashing");
				da.PlayVoiceover("vco_Interact__Kitchen_Storage_Light_I_am_not_in_the_mood_for_smashing");
			}
			else if(gv.Item_Used == "itm_board")
			{
				tu.ShowTextOutput("Neither of those shelves need replacement");
				da.PlayVoiceover("vco_Interact__Kitchen_Storage_Light_neither_of_those_shelves_need_replacement");
			}
			else if(gv.Item_Used == "itm_nails")
			{
				tu.ShowTextOutput("No");
				da.PlayVoiceover("vcoRepeated_No");
			}
			else if(gv.Item_Used == "itm_slingshot_shaft")
			{
				tu.ShowTextOutput("I don't think so");
				da.PlayVoiceover("vcoRepeated_I_dont_think_so");
			}
			else if(gv.Item_Used == "itm_slingshot")
			{
				tu.ShowTextOutput("Hmmm...");
				da.PlayVoiceover("vcoRepeated_Hmm");
			}
			else if(gv.Item_Used == "itm_armed_slingshot")
			{
				// itm_armed_slingshot and itm_pepper use clips specific to the pantry. Several
				// other items reuse clips keyed to the lit kitchen storage.
				tu.ShowTextOutput("That's not a good target");
				da.PlayVoiceover("vcoInteract_Pantry_Thats_not_a_good_target");
			}
			else if(gv.Item_Used == "itm_pepper")
			{
				tu.ShowTextOutput("If I want to add paper to food, using it on one can is enough");
				da.PlayVoiceover("vcoInteract_Pantry_If_I_want_to_add_paper_to_food_using_it_on_one_can_is_enough");
			}
			else if(gv.Item_Used == "itm_rubber_band")
			{
				tu.ShowTextOutput("I can't see through this plan");
				da.PlayVoiceover("vcoRepeated_I_cant_see_through_this_plan");
			}
			else if(gv.Item_Used == "itm_short_rope")
			{
				tu.ShowTextOutput("I really don't think it may help");
				da.PlayVoiceover("vco_Interact__Kitchen_Storage_Light_I_really_dont_think_it_may_help");
			}
			else if(gv.Item_Used == "itm_flashlight")
			{
				tu.ShowTextOutput("No need, I can see everything clearly");
				da.PlayVoiceover("vco_Interact__Kitchen_Storage_Light_no_need_I_can_see_everything_clearly");
			}
		}
	}


	/// <summary>
	/// Runs 0.1 s after a Take, through Invoke, and writes the take caption again.
	/// </summary>
	public void FoodTaken()
	{
		GameObject SystemDataContainer;

		SystemDataContainer = GameObject.Find("areaContainer");
		GlobalVariables gv = SystemDataContainer.GetComponent<GlobalVariables>();
		AreaContainerScript ac = SystemDataContainer.GetComponent<AreaContainerScript>();
		GetObjectScript go = SystemDataContainer.GetComponent<GetObjectScript>();
		TextUpdateScript tu = go.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

		tu.ShowTextOutput("I'll take this one can for Ruta Napali");
	}
}
