/*
 * Handles pointer input on the prison toilet. OnMouseOver writes a hover label for the current
 * verb in globalVars.Act. OnMouseDown answers a click with a text line plus the matching
 * voiceover, or with the shared generic phrase. Neither method changes story flags or inventory,
 * so clicking the toilet never moves the game forward.
 */
using UnityEngine;

public class ObjPrisonToiletScript : MonoBehaviour
{
	public void OnMouseOver()
	{
		GameObject areaContainer = GameObject.Find("areaContainer");
		GlobalVariables globalVars = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript acs = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript textUpdate = getObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript boolScript = areaContainer.GetComponent<BooleansScript>();

		// Verbs are matched as exact strings, and an Act value not listed here leaves the label
		// unchanged.
		if (globalVars.Act == "Examine")
		{
			textUpdate.ShowTextOutput("Examine the toilet");
		}
		else if (globalVars.Act == "Use")
		{
			textUpdate.ShowTextOutput("Use the toilet");
		}
		else if (globalVars.Act == "Take")
		{
			textUpdate.ShowTextOutput("Take the toilet");
		}
		else if (globalVars.Act == "OpenClose")
		{
			textUpdate.ShowTextOutput("Open the toilet");
		}
		else if (globalVars.Act == "UseWith")
		{
			// The UseWith label joins ItemsUsedText with the object's name. English goes to
			// ShowTextOutput and Russian to ShowTranslation, and any other language writes
			// nothing.
			if (globalVars.Language == "English")
			{
				textUpdate.ShowTextOutput(globalVars.ItemsUsedText + " the toilet");
			}
			else if (globalVars.Language == "Russian")
			{
				textUpdate.ShowTranslation(globalVars.ItemsUsedText + "на унитаз");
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

		// Each spoken branch pairs ShowTextOutput with PlayVoiceover so that the subtitle and the
		// voice line match; edit them together.
		if (globalVars.Act == "Examine")
		{
			textUpdate.ShowTextOutput("Too bad I can't escape through the sewers in my situation");
			defineAllAudioScript.PlayVoiceover("vcoInteract__Prison_Too_bad_I_cant_escape_through_the_sewers_in_my_situation");
		}
		else if (globalVars.Act == "Use")
		{
			textUpdate.ShowTextOutput("Ahem... not while I am being watched");
			defineAllAudioScript.PlayVoiceover("vcoInteract__Prison_Ahem_not_while_I_am_being_watched");
		}
		else if (globalVars.Act == "Take")
		{
			// Take has no line of its own for this object and uses the shared generic phrase.
			genericPhraseScript.GenericPhrase();
		}
		else if (globalVars.Act == "OpenClose")
		{
			textUpdate.ShowTextOutput("Nothing to open or close here");
			defineAllAudioScript.PlayVoiceover("vcoInteract__Prison_Nothing_to_open_or_close_here");
		}
		else if (globalVars.Act == "UseWith")
		{
			// GetUsedItem runs first so that globalVars.Item_Used holds the selected item before
			// the comparisons below read it.
			invAct.GetUsedItem();
			
			if (globalVars.Item_Used == "itm_cat")
			{
				textUpdate.ShowTextOutput("I think he smells something real close");
				defineAllAudioScript.PlayVoiceover("vcoInteract__Prison_I_think_he_smells_something_real_close");
			}
			else if (globalVars.Item_Used == "itm_shiv")
			{
				textUpdate.ShowTextOutput("I can't see through this plan");
				defineAllAudioScript.PlayVoiceover("vcoInteract__Prison_I_cant_see_through_this_plan");
			}
			else
			{
				// Every item without its own answer falls through to the generic phrase.
				genericPhraseScript.GenericPhrase();
			}
		}
	}
}
