/*
 * Handles pointer input on the antidote bottle in the prototype drugs lab. Only Take changes
 * anything: it hides the bottle's image and object, records HaveAntidote and TookAntidote, adds
 * itm_antidote and refreshes the inventory. TookAntidote is the flag
 * AreaPrototypeDrugsLabMainScript.LoadMe reads to keep the bottle hidden on later visits. Every
 * other verb answers with a text line and a voiceover.
 */
using UnityEngine;

public class ObjPrototypeDrugsLabAntidoteScript : MonoBehaviour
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
			textUpdate.ShowTextOutput("Examine the bottle");
		}
		else if (globalVars.Act == "Use")
		{
			textUpdate.ShowTextOutput("Use the bottle");
		}
		else if (globalVars.Act == "Take")
		{
			// For this object the Take verb is labelled as searching the bottle.
			textUpdate.ShowTextOutput("Search the bottle");
		}
		else if (globalVars.Act == "OpenClose")
		{
			textUpdate.ShowTextOutput("Open the bottle");
		}
		else if (globalVars.Act == "UseWith")
		{
			if (globalVars.Language == "English")
			{
				textUpdate.ShowTextOutput(globalVars.ItemsUsedText + " the bottle");
			}
			else if (globalVars.Language == "Russian")
			{
				// Only English and Russian produce a UseWith label; any other language leaves it
				// unchanged.
				textUpdate.ShowTranslation(globalVars.ItemsUsedText + "на бутылочку");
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

		// Verbs are compared as exact strings, and an Act value not listed here does nothing on
		// click.
		if (globalVars.Act == "Examine")
		{
			textUpdate.ShowTextOutput("A small bottle");
			defineAllAudioScript.PlayVoiceover("vcoInteract_PrototypeDrugsLab_A_small_bottle");
		}
		else if (globalVars.Act == "Use")
		{
			textUpdate.ShowTextOutput("Better to pick it up, then decide what to do");
			defineAllAudioScript.PlayVoiceover("vcoInteract_PrototypeDrugsLab_Better_to_pick_it_up_then_decide_what_to_do");
		}
		else if (globalVars.Act == "Take")
		{
			textUpdate.ShowTextOutput("It's marked 'Harigol Antidote'!");
			defineAllAudioScript.PlayVoiceover("vcoInteract_PrototypeDrugsLab_Its_marked_Harigol_Antidote");
			// AntidoteTaken writes the same line again 0.1 s later, after the rest of this branch,
			// including the inventory refresh, has run.
			Invoke("AntidoteTaken", 0.1f);
			// Both the image and the object are hidden, which matches the state LoadMe sets when
			// TookAntidote is present.
			getObject.GetObjectRoom("areaPrototypeDrugsLab", "imgPrototypeDrugsLabAntidote").SetActive(false);
			getObject.GetObjectRoom("areaPrototypeDrugsLab", "objPrototypeDrugsLabAntidote").SetActive(false);
			globalVars.StoryElements.Add("HaveAntidote");
			// LoadMe reads TookAntidote, so this flag keeps the bottle hidden when the lab is
			// loaded again.
			globalVars.StoryElements.Add("TookAntidote");
			invAct.AddItemToInventory("itm_antidote");
			invVis.RefreshInventory();
			invVis.ActionsReset();
		}
		else if (globalVars.Act == "OpenClose")
		{
			textUpdate.ShowTextOutput("I can't open this bottle until I hold it");
			defineAllAudioScript.PlayVoiceover("vcoInteract_PrototypeDrugsLab_I_cant_open_this_bottle_until_I_hold_it");
		}
		else if (globalVars.Act == "UseWith")
		{
			// Item_Used is never read here, so every item gets the same answer.
			textUpdate.ShowTextOutput("Only after picking it up");
			defineAllAudioScript.PlayVoiceover("vcoInteract_PrototypeDrugsLab_Only_after_picking_it_up");
        }
    }
 
 	/// <summary>
 	/// Delayed step scheduled by the Take branch; it only rewrites the output label.
 	/// </summary>
 	public void AntidoteTaken()
 	{
	 	GameObject areaContainer = GameObject.Find("areaContainer");
		GlobalVariables globalVars = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript acs = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript textUpdate = getObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

		textUpdate.ShowTextOutput("It's marked 'Harigol Antidote'!");
	}
}
