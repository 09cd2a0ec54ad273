/*
 * Lets the player pick up the sandwich in the crew quarters. Take adds itm_sandwich to the
 * inventory, refreshes the inventory view, hides the sandwich in the room, records "TookSandwich"
 * and resets the actions. SandwichTaken repeats the reply a tenth of a second later. Every other
 * action only gives a reply.
 */
using UnityEngine;


public class ObjCrewQuartersSandwichScript : MonoBehaviour
{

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
			TUS.ShowTextOutput("Examine the sandwich");
		}
		else if (GV.Act == "Use")
		{
			TUS.ShowTextOutput("Use the sandwich");
		}
		else if (GV.Act == "Take")
		{
			TUS.ShowTextOutput("Take the sandwich");
		}
		else if (GV.Act == "OpenClose")
		{
			TUS.ShowTextOutput("Open the sandwich");
		}
		else if (GV.Act == "UseWith")
		{
			if (GV.Language == "English")
			{
				TUS.ShowTextOutput(GV.ItemsUsedText + " the sandwich");
			}
			else if (GV.Language == "Russian")
			{
				TUS.ShowTranslation(GV.ItemsUsedText + " на сэндвич");
			}	
		}
	}


	/// <summary>
	/// No story flag is checked here, so Take works whenever this object receives the click.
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
			TUS.ShowTextOutput("Looks fresh and tasty!");
			DAAS.PlayVoiceover("vcoInteract__Crew Quarters_looks fresh and tasty");
		}
		else if (GV.Act == "Use")
		{
			TUS.ShowTextOutput("I need to pick it up first");
			DAAS.PlayVoiceover("vcoInteract__Crew Quarters_i need to pick it up first");
		}
		else if (GV.Act == "Take")
		{
			TUS.ShowTextOutput("I'll never say no to that!");
			DAAS.PlayVoiceover("vcoInteract__Crew Quarters_ill never say no to that");

			// Invoke fires only after this handler returns, so SandwichTaken writes the line again
			// after everything below, including ActionsReset, has run.
			Invoke("SandwichTaken", 0.1f);
			// The item is added before RefreshInventory so that the refreshed view includes it.
			IA.AddItemToInventory("itm_sandwich");

			IVS.RefreshInventory();
			// Both the picture and the object named objCrewQuartersSandwich are deactivated. An
			// inactive GameObject gets no mouse events, so that object can no longer be clicked.
			GOS.GetObjectRoom("areaCrewQuarters", "imgCrewQuartersSandwich").SetActive(false);
			GOS.GetObjectRoom("areaCrewQuarters", "objCrewQuartersSandwich").SetActive(false);
			GV.StoryElements.Add("TookSandwich");
			IVS.ActionsReset();
		}
		else if (GV.Act == "OpenClose")
		{
			TUS.ShowTextOutput("No");
			DAAS.PlayVoiceover("vcoRepeated_No");
		}
		else if (GV.Act == "UseWith")
		{
			IA.GetUsedItem();
			TUS.ShowTextOutput("I need to take it, not use anything on it");
			DAAS.PlayVoiceover("vcoInteract__Crew Quarters_i need to take it, not use anything on it");
		}
	}

	/// <summary>
	/// Invoked by name from the Take branch; it only shows the same line again.
	/// </summary>
	public void SandwichTaken()
	{
		GameObject areaContainer = GameObject.Find("areaContainer");
		GlobalVariables GV = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript ACS = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript GOS = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript TUS = GOS.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

		TUS.ShowTextOutput("I'll never say no to that!");
	}
}
