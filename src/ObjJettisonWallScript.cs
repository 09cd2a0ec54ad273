/*
 * Handles a wall: hovering names the act on the wall, and clicking answers with fixed lines and
 * voiceovers or the generic phrase. Nothing in this class depends on lighting or story flags, and
 * no branch writes story flags or moves items.
 */
using UnityEngine;
using UnityEngine.Events;

public class ObjJettisonWallScript : MonoBehaviour
{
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
			textUpdateScript.ShowTextOutput("Examine the wall");
		}
		
		else if (areaGlobal.Act == "Use")
		{
			textUpdateScript.ShowTextOutput("Use the wall");
		}
		
		else if (areaGlobal.Act == "Take")
		{
			textUpdateScript.ShowTextOutput("Take the wall");
		}
		
		else if (areaGlobal.Act == "OpenClose")
		{
			textUpdateScript.ShowTextOutput("Open the wall");
		}
		
		else if (areaGlobal.Act == "UseWith")
		{
			// Unlike the other hover handlers, UseWith here has no language branch, so
			// ItemsUsedText always gets the English ending.
			textUpdateScript.ShowTextOutput(areaGlobal.ItemsUsedText + " the wall");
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
		InventoryVisual inventoryVisual = inventory.GetComponent<InventoryVisual>();
		InventoryActions inventoryActions = inventory.GetComponent<InventoryActions>();
		
		// Each act maps to one reply; Use and OpenClose go straight to the generic phrase.
		if (areaGlobal.Act == "Examine")
		{
			textUpdateScript.ShowTextOutput("If I only could peek through it!");
			// The voiceover keys in this class start with vco_Interact_ rather than vcoInteract__
			// and are passed exactly as written.
			defineAllAudioScript.PlayVoiceover("vco_Interact_EngineeringBay_If_I_only_could_peek_through_it_");
		}
		
		else if (areaGlobal.Act == "Use")
		{
			genericPhraseScript.GenericPhrase();
		}
		
		else if (areaGlobal.Act == "Take")
		{
			textUpdateScript.ShowTextOutput("Maybe I'll remove the fourth wall and come to you!");
			defineAllAudioScript.PlayVoiceover("vco_Interact_EngineeringBay_Maybe_I_ll_remove_the_fourth_wall_and_come_to_you_");
		}
		
		else if (areaGlobal.Act == "OpenClose")
		{
			genericPhraseScript.GenericPhrase();
		}

		else if (areaGlobal.Act == "UseWith")
		{
			// GetUsedItem runs before Item_Used is compared; only the stethoscope and the laser
			// have their own lines, and any other item gets the generic phrase.
			inventoryActions.GetUsedItem();
			if (areaGlobal.Item_Used == "itm_stethoscope")
			{
				textUpdateScript.ShowTextOutput("I only hear my heartbeat");
				defineAllAudioScript.PlayVoiceover("vco_Interact_EngineeringBay_I_only_hear_my_heartbeat");
			}
			else if (areaGlobal.Item_Used == "itm_laser")
			{
				textUpdateScript.ShowTextOutput("Not until I know that something is over there");
				defineAllAudioScript.PlayVoiceover("vco_Interact_EngineeringBay_Not_until_I_know_that_something_is_over_there");
			}
			else
			{
				genericPhraseScript.GenericPhrase();
			}
		}
	}
}
