/*
 * Handles the West Bedroom door in the crew quarters, which opens without any story flag.
 * OpenClose records the way back in GV.CameFrom, plays the door sound, locks and hides the cursor,
 * hides the closed-door image and schedules tmrCrewQuartersWestBedroomDoorOpening half a second
 * later. That callback finds areaWestBedroom among ACS.MediumAreas, runs the area transition,
 * activates the area, calls its LoadMe and resets the actions. Other actions only give a reply.
 */
using UnityEngine;


public class ObjCrewQuartersWestBedroomDoorScript : MonoBehaviour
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
			TUS.ShowTextOutput("Examine the door");
		}
		else if (GV.Act == "Use")
		{
			TUS.ShowTextOutput("Use the door");
		}
		else if (GV.Act == "Take")
		{
			TUS.ShowTextOutput("Take the door");
		}
		else if (GV.Act == "OpenClose")
		{
			TUS.ShowTextOutput("Open the door");
		}
		else if (GV.Act == "UseWith")
		{
			if (GV.Language == "English")
			{
				TUS.ShowTextOutput(GV.ItemsUsedText + " the door");
			}
			else if (GV.Language == "Russian")
			{
				TUS.ShowTranslation(GV.ItemsUsedText + " на дверь");
			}	
		}
	}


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
			TUS.ShowTextOutput("Label says West Bedroom");
			DAAS.PlayVoiceover("vcoInteract__Crew Quarters_labeled says west bedrooom");
		}
		else if (GV.Act == "Use")
		{
			TUS.ShowTextOutput("Not like that!");
			DAAS.PlayVoiceover("vcoRepeated_Not_like_that");
		}
		else if (GV.Act == "Take")
		{
			TUS.ShowTextOutput("No");
			DAAS.PlayVoiceover("vcoRepeated_No");
		}
		else if (GV.Act == "OpenClose")
		{
			// Stores "CrewQuarters" under the "WestBedroom" key, adding the entry or overwriting
			// it.
			GV.CameFrom["WestBedroom"] = "CrewQuarters";
			DAAS.PlaySoundOrVoice("sndDoorOpens");
			// The cursor stays locked and hidden through the delay; neither this method nor the
			// callback restores it.
			Cursor.lockState = CursorLockMode.Locked;
			Cursor.visible = false;
			GOS.GetObjectRoom("areaCrewQuarters", "imgCrewQuartersWestBedroomDoor").SetActive(false);
			DAAS.PlaySoundOrVoice("sndDoorOpens");
			// Invoke looks up the callback by name, so this string must match the method below.
			Invoke("tmrCrewQuartersWestBedroomDoorOpening", 0.5f);
		}
		else if (GV.Act == "UseWith")
		{
			// Any used item gets the same refusal.
			IA.GetUsedItem();
			TUS.ShowTextOutput("Not this way!");
			DAAS.PlayVoiceover("vcoRepeated_Not_this_way");
		}	
	}

	/// <summary>
	/// If several MediumAreas are named areaWestBedroom, the loop keeps the last one. LoadMe is
	/// called only after ActivateArea has made that area active.
	/// </summary>
	public void tmrCrewQuartersWestBedroomDoorOpening()
	{
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject Inventory = GameObject.Find("Inventory");
		GameObject Sounds = GameObject.Find("Common_Sounds");
		GameObject areaWestBedroom = new GameObject();
		AreaContainerScript ACS = areaContainer.GetComponent<AreaContainerScript>();
		InventoryVisual IVS = Inventory.GetComponent<InventoryVisual>();
		
		string objName = "areaWestBedroom";
		string SCRname =  "AreaWestBedroomMainScript";
		foreach (GameObject area in ACS.MediumAreas)
		{
			if (area.name == objName)
			{
				areaWestBedroom = area;
			}
		}

		GlobalVariables GV = areaContainer.GetComponent<GlobalVariables>();
		AreaWestBedroomMainScript AWBMS = areaWestBedroom.GetComponent<AreaWestBedroomMainScript>();

		ACS.AreaTransition();
		ACS.ActivateArea(objName);
		AWBMS.LoadMe();
		
		IVS.ActionsReset();
	}    
}
