/*
 * Handles the exit from the engineering bay back to the lower decks hall. A click advances the
 * radiation counter when the suit flag for the current count is set, and if the counter then
 * equals 10 it plays the radiation death video instead of leaving. Otherwise it records where the
 * player came from, locks the cursor and plays the door sound. Half a second later it activates
 * the lower deck area and runs that area's LoadMe.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ObjEngineeringBayBackScript : MonoBehaviour {

	public ObjEngineeringBayBackScript()
	{
	}

	public void OnMouseOver() {
		 GameObject areaContainer = GameObject.Find ("areaContainer");
		 GlobalVariables GV = areaContainer.GetComponent<GlobalVariables> ();
		 AreaContainerScript ACS = areaContainer.GetComponent<AreaContainerScript>();
		 GetObjectScript GOS = areaContainer.GetComponent<GetObjectScript>();
		 TextUpdateScript TUS = GOS.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		 BooleansScript BS = areaContainer.GetComponent<BooleansScript>();

		 TUS.ShowTextOutput("Back to lower decks hall");
	}//OnMouseOver

	public void OnMouseDown() {
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject Inventory = GameObject.Find("Inventory");
		GameObject Common_Sounds = GameObject.Find ("Common_Sounds");
		GlobalVariables GV = areaContainer.GetComponent<GlobalVariables> ();
		AreaContainerScript ACS = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript GOS = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript TUS = GOS.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript BS = areaContainer.GetComponent<BooleansScript>();
		GenericPhraseScript GPS = areaContainer.GetComponent<GenericPhraseScript>();
		DefineAllAudioScript DAAS = Common_Sounds.GetComponent<DefineAllAudioScript>();

		//////////////////// radiation
		////////// change storyelements
		if(BS.CheckStoryElements("RadiationSuit" + GV.RadiationTransitions))
		{
			GV.StoryElements.Remove("RadiationSuit" + GV.RadiationTransitions);
			GV.RadiationTransitions ++;
			GV.StoryElements.Add("RadiationSuit" + GV.RadiationTransitions);
		}
		////////// death
		if(GV.RadiationTransitions == 10)
		{
			ACS.DeactivateArea("areaMain");
			ACS.ActivateArea("areaVideo");
			// The video's script is marked as started before PlayVideo is called.
			var areaVideoScript = ACS.GetVideo("movDeathRadiationLongUsualDoor").GetComponent<MovDeathRadiationLongUsualDoorScript>();
			areaVideoScript.started = true;
			ACS.PlayVideo("movDeathRadiationLongUsualDoor");
		}
		else
		{
			// Records for the lower deck which room the player arrived from, before its LoadMe
			// runs.
			GV.CameFrom["LowerDeck"] = "EngineeringBay";
			Cursor.lockState = CursorLockMode.Locked;
			Cursor.visible = false;

			DAAS.PlaySoundOrVoice("sndGlobal_Lower_deck_door_opens");
			// The delay lets the door sound play before the area switch. The method is invoked by
			// name, so its name and this string must match.
			Invoke("tmrEngineeringBayDoorOpening", 0.5f);
		}
	}//OnMouseDown

	//////////////////////////////////////////// Invoked methods
	public void tmrEngineeringBayDoorOpening()
	{
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject Inventory = GameObject.Find("Inventory");
		GameObject Common_Sounds = GameObject.Find ("Common_Sounds");
		GameObject lowerDeckArea = null;
		AreaContainerScript ACS = areaContainer.GetComponent<AreaContainerScript>();
		InventoryVisual IV = Inventory.GetComponent<InventoryVisual>();
		string areaToLoad = "areaLowerDeck";
		string areaScript = "AreaLowerDeckMainScript";

		//// define the area object
		foreach(GameObject area in ACS.MediumAreas)
		{
			// Looks for the area by name in ACS.MediumAreas. If several match, the last one wins;
			// if none match, lowerDeckArea stays null.
			if (area.name == areaToLoad)
			{
				lowerDeckArea = area;
			}
		}

		GlobalVariables GV = areaContainer.GetComponent<GlobalVariables>();
		AreaLowerDeckMainScript ALDMS = lowerDeckArea.GetComponent<AreaLowerDeckMainScript>();

		// The area is activated before its LoadMe is called, and the inventory action is reset
		// last.
		ACS.AreaTransition();
		ACS.ActivateArea(areaToLoad);
		ALDMS.LoadMe();
		IV.ActionsReset();
	}//tmrEngineeringBayDoorOpening
}
