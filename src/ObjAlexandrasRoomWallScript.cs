/*
 * Handles the wall in Alexandra's room: hovering shows a label built from gv.Act, and clicking
 * shows a reply line and plays a voiceover. The wall reads no story flag and sets none, so its
 * replies are the same at every point of the story. Use and OpenClose are answered by
 * GenericPhraseScript, and so are items not listed under UseWith.
 */
using UnityEngine;
using UnityEngine.UI;

public class ObjAlexandrasRoomWallScript : MonoBehaviour {

	/// <summary>
	/// Produces the hover label only. For UseWith the label joins gv.ItemsUsedText with the target
	/// name, English through ShowTextOutput and Russian through ShowTranslation; any other language
	/// gets no label.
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
			textOutputMain.ShowTextOutput("Examine the wall");
		}else if (gv.Act == "Use")
		{
			textOutputMain.ShowTextOutput("Use the wall");
		}else if (gv.Act == "Take")
		{
			textOutputMain.ShowTextOutput("Take the wall");
		}else if (gv.Act == "OpenClose")
		{
			textOutputMain.ShowTextOutput("Open the wall");
		}else if (gv.Act == "UseWith")
		{
			if (gv.Language == "English")
			{
				textOutputMain.ShowTextOutput(gv.ItemsUsedText + " the wall");
			}else if (gv.Language == "Russian")
			{
				textOutputMain.ShowTranslation(gv.ItemsUsedText + " на стену");
			}			
		}
	}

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

		InventoryVisual invVisualScript = inventory.GetComponent<InventoryVisual>();
		InventoryActions invActionsScript = inventory.GetComponent<InventoryActions>();	

		// Examine and Take have lines specific to the wall, while Use and OpenClose reuse the
		// generic phrase.
		if (gv.Act == "Examine")
		{
			textOutputMain.ShowTextOutput("I wonder if there is something on the other side");				
	        audioScriptDefinition.PlayVoiceover("vco_Interact_AlexandrasRoom_I_wonder_if_there_is_something_on_the_other_side");
		}else if (gv.Act == "Use")
		{
			genericPhraseScript.GenericPhrase();
		}else if (gv.Act == "Take")
		{
			textOutputMain.ShowTextOutput("I can't carry a wall!");				
	        audioScriptDefinition.PlayVoiceover("vco_Interact_AlexandrasRoom_I_can_t_carry_a_wall_");
		}else if (gv.Act == "OpenClose")
		{
			genericPhraseScript.GenericPhrase();
		}else if (gv.Act == "UseWith")
		{			
			// Called ahead of the item comparison, so gv.Item_Used is read after it.
			invActionsScript.GetUsedItem();

			// Five items have their own reply here: stethoscope, laser, crowbar, mini bomb and
			// contained antimatter. None of them changes the wall.
			if (gv.Item_Used == "itm_stethoscope")
			{
				textOutputMain.ShowTextOutput("Let's try... no, there is no one on the other side");				
	            audioScriptDefinition.PlayVoiceover("vco_Interact_AlexandrasRoom_Let_s_try_no_there_is_no_one_on_the_other_side");
			}

			else if (gv.Item_Used == "itm_laser")
			{
				textOutputMain.ShowTextOutput("I need to see if it's hollow first");				
	            audioScriptDefinition.PlayVoiceover("vco_Interact_AlexandrasRoom_I_need_to_see_if_it_s_hollow_first");
			}

			else if (gv.Item_Used == "itm_crowbar")
			{
				textOutputMain.ShowTextOutput("I can't break a wall with crowbar");				
	            audioScriptDefinition.PlayVoiceover("vco_Interact_AlexandrasRoom_I_can_t_break_a_wall_with_crowbar");
			}

			else if (gv.Item_Used == "itm_mini_bomb")
			{
				textOutputMain.ShowTextOutput("No, the bomb isn't strong enough, to blow up the wall");				
	            audioScriptDefinition.PlayVoiceover("vco_Interact_AlexandrasRoom_No_the_bomb_isn_t_strong_enough_to_blow_up_the_wall");
			}

			else if (gv.Item_Used == "itm_contained_antimatter")
			{
				textOutputMain.ShowTextOutput("It's possible, but I think I should keep antimatter");				
	            audioScriptDefinition.PlayVoiceover("vco_Interact_AlexandrasRoom_It_s_possible_but_I_think_I_should_keep_antimatter");
			}
			else
			{
				// Every other item gets the shared generic phrase.
				genericPhraseScript.GenericPhrase();
			}
		}
	}
}
