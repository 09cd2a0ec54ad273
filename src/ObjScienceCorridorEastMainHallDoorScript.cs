/*
 * Drives the door that leads from the east science corridor back to the Main Hall. Hovering labels
 * the door according to the action. Clicking with OpenClose hides the door image, locks and hides
 * the cursor, writes the origin into the Main Hall's CameFrom entry and plays the opening sound.
 * Half a second later, tmrScienceCorridorEastMainHallDoorOpening switches the active area to the
 * Main Hall and runs its LoadMe. The other actions only answer with text, voice or the generic
 * phrase.
 */
using UnityEngine;

public class ObjScienceCorridorEastMainHallDoorScript : MonoBehaviour
{
	
	public void OnMouseOver()
	{
		GameObject areaContainer = GameObject.Find("areaContainer");
		GlobalVariables globVars = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript actArea = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript getObj = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript txtUpdate = getObj.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript boolScript = areaContainer.GetComponent<BooleansScript>();
		
		if(globVars.Act == "Examine")
		{
			txtUpdate.ShowTextOutput("Examine the door to the Main Hall");
		}
		else if(globVars.Act == "Use")
		{
			txtUpdate.ShowTextOutput("Use the door to the Main Hall");
		}
		else if(globVars.Act == "Take")
		{
			txtUpdate.ShowTextOutput("Take the door to the Main Hall");
		}
		else if(globVars.Act == "OpenClose")
		{
			txtUpdate.ShowTextOutput("Open the door to the Main Hall");
		}
		else if(globVars.Act == "UseWith")
		{
			if(globVars.Language == "English")
			{
				txtUpdate.ShowTextOutput(globVars.ItemsUsedText + " the door to the Main Hall");
			}
			else if(globVars.Language == "Russian")
			{
				txtUpdate.ShowTranslation(globVars.ItemsUsedText + " на дверь в Главный Зал");
			}			
		}
	}
	
	public void OnMouseDown()
	{
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject invGam = GameObject.Find("Inventory");
		GameObject globSnd = GameObject.Find("Common_Sounds");
		GlobalVariables globVars = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript actArea = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript getObj = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript txtUpdate = getObj.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript boolScript = areaContainer.GetComponent<BooleansScript>();
		GenericPhraseScript genPhrase = areaContainer.GetComponent<GenericPhraseScript>();
		DefineAllAudioScript audioDefine = globSnd.GetComponent<DefineAllAudioScript>();
		
		if(globVars.Act == "Examine")
		{
			txtUpdate.ShowTextOutput("Back to Main Hall");
		}
		else if(globVars.Act == "Use")
		{
			txtUpdate.ShowTextOutput("And why not open it?");
			audioDefine.PlayVoiceover("vcoInteract__Science_corridor_And_why_not_open_it");
		}
		else if(globVars.Act == "Take")
		{
			genPhrase.GenericPhrase();
		}
		else if(globVars.Act == "OpenClose")
		{
			// Hiding the image gives the open-door look during the half-second before the area
			// changes.
			getObj.GetObjectRoom("areaScienceCorridorEast", "imgScienceCorridorEastMainHallDoor").SetActive(false);
			
			// The cursor is locked and hidden for the transition, and this script does not restore
			// it. AreaScienceCorridorEastMainScript's closing timer shows the matching unlock done
			// on arrival.
			Cursor.lockState = CursorLockMode.Locked;
			Cursor.visible = false;
			
			// The indexer assignment adds the key if it is absent and overwrites it otherwise, so
			// repeat trips need no ContainsKey check.
			globVars.CameFrom["MainHall"] = "ScienceCorridor";
			
			audioDefine.PlaySoundOrVoice("sndGlobal_Interior_door_opened");
			
			// Invoke looks the timer up by its name string, so this string must match the method
			// below exactly.
			Invoke("tmrScienceCorridorEastMainHallDoorOpening", 0.5f);
		}
		else if(globVars.Act == "UseWith")
		{
			genPhrase.GenericPhrase();
		}
	}
	
	public void tmrScienceCorridorEastMainHallDoorOpening()
	{
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject invGam = GameObject.Find("Inventory");
		GameObject areaMainHall = new GameObject();
		AreaContainerScript actArea = areaContainer.GetComponent<AreaContainerScript>();
		InventoryVisual invVis = invGam.GetComponent<InventoryVisual>();
		
		
		string area = "areaMainHall";
		string areaScript = "AreaMainHallMainScript";
		
		// Scans every entry of MediumAreas by name. If several entries share the name, the last
		// one wins.
		foreach(GameObject MyArea in actArea.MediumAreas)
		{
			if(MyArea.name == area)
			{
				areaMainHall = MyArea;
			}
		}
		
		GlobalVariables globVars = areaContainer.GetComponent<GlobalVariables>();
		
		AreaMainHallMainScript areaMainHallMainScript = areaMainHall.GetComponent<AreaMainHallMainScript>();
		
		// The area is activated before its LoadMe runs, and the inventory actions are reset only
		// after the new area has loaded.
		actArea.AreaTransition();
		actArea.ActivateArea(area);
		
		areaMainHallMainScript.LoadMe();
		
		invVis.ActionsReset();
	}

}
