/*
 * Gives the table in the crew quarters fixed replies. Hovering shows a label for the current
 * action, with "Search the table" for Take. A click prints and voices one line per action without
 * changing any game state.
 */
using UnityEngine;
 

public class ObjCrewQuartersTableScript : MonoBehaviour
{

	/// <summary>
	/// Unity calls this each frame the pointer is over the table. For UseWith the label joins
	/// GV.ItemsUsedText with an English or Russian suffix, and any other language shows nothing.
	/// </summary>
	public void OnMouseOver()
	{
		GameObject areaContainer = GameObject.Find("areaContainer");
		GlobalVariables GV = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript ACS = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript GOS = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript TUS = GOS.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript BS = areaContainer.GetComponent<BooleansScript>();

		if (GV.Act == "Examine")
		{
			TUS.ShowTextOutput("Examine the table");
		}
		else if (GV.Act == "Use")
		{
			TUS.ShowTextOutput("Use the table");
		}
		else if (GV.Act == "Take")
		{
			TUS.ShowTextOutput("Search the table");
		}
		else if (GV.Act == "OpenClose")
		{
			TUS.ShowTextOutput("Open the table");
		}
		else if (GV.Act == "UseWith")
		{
			if (GV.Language == "English")
			{
				TUS.ShowTextOutput(GV.ItemsUsedText + " the table");
			}
			else if (GV.Language == "Russian")
			{
				TUS.ShowTranslation(GV.ItemsUsedText + " на стол");
			}	
		}
	}


	/// <summary>
	/// None of these branches checks a story flag or calls ActionsReset, and an action not listed
	/// gets no reply.
	/// </summary>
	public void OnMouseDown()
	{
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject Inventory = GameObject.Find("Inventory");
		GameObject Sounds = GameObject.Find("Common_Sounds");
		GlobalVariables GV = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript ACS = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript GOS = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript TUS = GOS.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript BS = areaContainer.GetComponent<BooleansScript>();
		GenericPhraseScript GPS = areaContainer.GetComponent<GenericPhraseScript>();
		DefineAllAudioScript DAAS = Sounds.GetComponent<DefineAllAudioScript>();
		InventoryVisual IVS = Inventory.GetComponent<InventoryVisual>();
		InventoryActions IA = Inventory.GetComponent<InventoryActions>();

		if (GV.Act == "Examine")
		{
			TUS.ShowTextOutput("What a mess!");
			DAAS.PlayVoiceover("vcoInteract__Crew Quarters_what a mess");
		}
		else if (GV.Act == "Use")
		{
			TUS.ShowTextOutput("There is nothing I can do with it");
			DAAS.PlayVoiceover("vcoInteract__Crew Quarters_there is nothing i can do with it");
		}
		else if (GV.Act == "Take")
		{
			TUS.ShowTextOutput("Finding something useful here will take forever");
			DAAS.PlayVoiceover("vcoInteract__Crew Quarters_finding something useful here will take forever");
		}
		else if (GV.Act == "OpenClose")
		{
			TUS.ShowTextOutput("Nothing to open here");
			DAAS.PlayVoiceover("vcoInteract__Crew Quarters_nothing to open here");
		}
		else if (GV.Act == "UseWith")
		{
			// The item is fetched but not compared, so every item gets the same answer.
			IA.GetUsedItem();
			TUS.ShowTextOutput("If I put something here, it will be lost forever!");
			DAAS.PlayVoiceover("vcoInteract__Crew Quarters_if i put something here it will be lost forever");
		}
	}
}
