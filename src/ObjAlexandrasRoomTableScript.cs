/*
 * Handles the plastic table in Alexandra's room, which keeps no state of its own. Hovering shows a
 * label for the current action mode gv.Act, and clicking replies with text and a voiceover. The
 * only story flag consulted is TookAlexandrasRoomEyeglasses, which picks between two Examine
 * descriptions. UseWith compares the selected item against a fixed list of item ids, each with its
 * own reply, and hands every other item to GenericPhraseScript.
 */
using UnityEngine;
using UnityEngine.UI;

public class ObjAlexandrasRoomTableScript : MonoBehaviour {

	/// <summary>
	/// Produces the hover label only. OpenClose always says "Open" for the table. UseWith builds
	/// the label from gv.ItemsUsedText and the target name in English or Russian, and shows nothing
	/// for any other language.
	/// </summary>
	public void OnMouseOver() {

		GameObject areaContainer = GameObject.Find("areaContainer");

		GlobalVariables gv = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript ac = areaContainer.GetComponent<AreaContainerScript>();

		GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript>();	

		TextUpdateScript textOutputMain = getObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

		BooleansScript bScript = areaContainer.GetComponent<BooleansScript>();

		if (gv.Act == "Examine")
		{
			textOutputMain.ShowTextOutput("Examine the table");
		}else if (gv.Act == "Use")
		{
			textOutputMain.ShowTextOutput("Use the table");
		}else if (gv.Act == "Take")
		{
			textOutputMain.ShowTextOutput("Take the table");
		}else if (gv.Act == "OpenClose")
		{
			textOutputMain.ShowTextOutput("Open the table");
		}else if (gv.Act == "UseWith")
		{
			if (gv.Language == "English")
			{
				textOutputMain.ShowTextOutput(gv.ItemsUsedText + " the table");
			}else if (gv.Language == "Russian")
			{
				textOutputMain.ShowTranslation(gv.ItemsUsedText + " на стол");
			}			
		}
	}

	/// <summary>
	/// None of the branches sets a story flag or switches a scene object, so repeated clicks give
	/// the same reply for the same action and item.
	/// </summary>
	public void OnMouseDown() {

		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject inventory = GameObject.Find("Inventory");
		GameObject commonSounds = GameObject.Find("Common_Sounds");

		GlobalVariables gv = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript ac = areaContainer.GetComponent<AreaContainerScript>();

		GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript>();	

		TextUpdateScript textOutputMain = getObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

		BooleansScript bScript = areaContainer.GetComponent<BooleansScript>();

		GenericPhraseScript genericPhraseScript = areaContainer.GetComponent<GenericPhraseScript>();

		DefineAllAudioScript audioScriptDefinition = commonSounds.GetComponent<DefineAllAudioScript>();

		InventoryActions invActionsScript = inventory.GetComponent<InventoryActions>();	
		InventoryVisual invVisualScript = inventory.GetComponent<InventoryVisual>();	

		if (gv.Act == "Examine")
		{
			// The description changes once the eyeglasses have been taken.
			if (!bScript.CheckStoryElements("TookAlexandrasRoomEyeglasses"))
			{
				textOutputMain.ShowTextOutput("Just a plastic table, with weird looking eyeglasses on it");				
	            audioScriptDefinition.PlayVoiceover("vco_Interact_AlexandrasRoom_Just_a_plastic_table_with_weird_looking_eyeglasses_on_it");
			}else
			{
				textOutputMain.ShowTextOutput("An empty plastic table, nothing out of ordinary");				
	            audioScriptDefinition.PlayVoiceover("vcoInteract__West_Bedroom_an_empty_plastic_table_nothing_out_of_ordinary");
			}
		}else if (gv.Act == "Use")
		{
			textOutputMain.ShowTextOutput("This table can't be used");				
	        audioScriptDefinition.PlayVoiceover("vcoInteract__West_Bedroom_this_table_cant_be_used");
		}else if (gv.Act == "Take")
		{
			textOutputMain.ShowTextOutput("I don't need this");				
            audioScriptDefinition.PlayVoiceover("vcoRepeated_I dont need this");
		}else if (gv.Act == "OpenClose")
		{
			textOutputMain.ShowTextOutput("There is nothing to open");				
            audioScriptDefinition.PlayVoiceover("vcoRepeated_There_is_nothing_to_open");
		}else if (gv.Act == "UseWith")
		{		
			// Called before gv.Item_Used is read by the comparison chain below.
			invActionsScript.GetUsedItem();
			// Item ids are compared as exact strings, so an id that matches none of them falls
			// through to the generic reply.
			if (gv.Item_Used == "itm_soap")
			{
				textOutputMain.ShowTextOutput("Wrong use for soap");				
	            audioScriptDefinition.PlayVoiceover("vcoInteract__West_Bedroom_wrong_use_for_soap");
			}else if (gv.Item_Used == "itm_glass")
			{
				textOutputMain.ShowTextOutput("Why, to leave my initials? No");				
	            audioScriptDefinition.PlayVoiceover("vcoInteract__West_Bedroom_why_to_use_my_initials_no");
			}else if (gv.Item_Used == "itm_hair")
			{
				textOutputMain.ShowTextOutput("What will it do?");				
	            audioScriptDefinition.PlayVoiceover("vcoInteract__West_Bedroom_what_wll_it_do");
			}else if (gv.Item_Used == "itm_book_odyssey")
			{
				textOutputMain.ShowTextOutput("I am keeping this book");				
	            audioScriptDefinition.PlayVoiceover("vcoInteract__West_Bedroom_Im_keeping_this_book");
			}else if (gv.Item_Used == "itm_crowbar")
			{
				textOutputMain.ShowTextOutput("I don't want to break it");				
	            audioScriptDefinition.PlayVoiceover("vcoInteract__West_Bedroom_i_dont_want_to_break_it");
			}else if (gv.Item_Used == "itm_book_electronics")
			{
				textOutputMain.ShowTextOutput("I just took it from here");				
	            audioScriptDefinition.PlayVoiceover("vcoInteract__West_Bedroom_I_just_took_it_from_here");
			}else if (gv.Item_Used == "itm_parts")
			{
				textOutputMain.ShowTextOutput("I can't apply parts here");				
	            audioScriptDefinition.PlayVoiceover("vcoInteract__West_Bedroom_i_cant_apply_parts_here");
			}else if (gv.Item_Used == "itm_toolbox")
			{
				textOutputMain.ShowTextOutput("I don't need to repair this table");				
	            audioScriptDefinition.PlayVoiceover("vcoInteract__West_Bedroom_I_dont_need_to_repair_this_table");
			}else if (gv.Item_Used == "itm_gloves")
			{
				textOutputMain.ShowTextOutput("I can touch this table without gloves");				
	            audioScriptDefinition.PlayVoiceover("vcoInteract__West_Bedroom_i_can_touch_this_table_without_gloves");
			}else{
				// Items without a table-specific reply get the shared generic phrase.
				genericPhraseScript.GenericPhrase();
			}
		}
	}
}
