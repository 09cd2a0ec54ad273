/*
 * Controls the Prototype Drugs Lab door. OpenClose opens only once the "PrototypeDrugsLabUnlocked"
 * element is present, which the neighbouring lock reader adds when its own keycard is used.
 * Opening hides the door image, locks and hides the cursor, and records the origin in the lab's
 * CameFrom entry. Half a second later, tmrScienceCorridorEastPrototypeDrugsLabDoorOpening switches
 * to the lab area and runs its LoadMe. Unlike the Neo-Physics door, this door has no weapon
 * condition. Hover labels and the other actions only produce text, voice or the generic phrase.
 */
using UnityEngine;

public class ObjScienceCorridorEastPrototypeDrugsLabDoorScript : MonoBehaviour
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
			txtUpdate.ShowTextOutput("Examine the door to the Prototype Drugs Lab");
		}
		else if(globVars.Act == "Use")
		{
			txtUpdate.ShowTextOutput("Use the door to the Prototype Drugs Lab");
		}
		else if(globVars.Act == "Take")
		{
			txtUpdate.ShowTextOutput("Take the door to the Prototype Drugs Lab");
		}
		else if(globVars.Act == "OpenClose")
		{
			txtUpdate.ShowTextOutput("Open the door to the Prototype Drugs Lab");
		}
		else if(globVars.Act == "UseWith")
		{
			if(globVars.Language == "English")
			{
				txtUpdate.ShowTextOutput(globVars.ItemsUsedText + " the door to the Prototype Drugs Lab");
			}
			else if(globVars.Language == "Russian")
			{
				// Only the English and Russian values produce a UseWith label, and the Russian one
				// goes through ShowTranslation.
				txtUpdate.ShowTranslation(globVars.ItemsUsedText + " на дверь в Лабораторию Лекарственных Прототипов");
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
		InventoryVisual invVis = invGam.GetComponent<InventoryVisual>();
		InventoryActions invAct = invGam.GetComponent<InventoryActions>();
		
		if(globVars.Act == "Examine")
		{
			txtUpdate.ShowTextOutput("It's marked 'Prototype Drugs Lab'");
			audioDefine.PlayVoiceover("vcoInteract__Science_corridor_Its_marked__Prototype_Drugs_Lab");
		}
		else if(globVars.Act == "Use")
		{
			txtUpdate.ShowTextOutput("Opening would be a smarter Move");
			audioDefine.PlayVoiceover("vcoInteract__Science_corridor_Opening_would_be_a_smarter_Move");
		}
		else if(globVars.Act == "Take")
		{
			genPhrase.GenericPhrase();
		}
		else if(globVars.Act == "OpenClose")
		{
			// Only the story element decides. Holding the keycard without having used it on the
			// reader still leaves the door locked.
			if(boolScript.CheckStoryElements("PrototypeDrugsLabUnlocked"))
			{
				getObj.GetObjectRoom("areaScienceCorridorEast", "imgScienceCorridorEastPrototypeDrugsLabDoor").SetActive(false);
			
				Cursor.lockState = CursorLockMode.Locked;
				Cursor.visible = false;
				
				// The lab's entry is overwritten on each opening, and the key is added on first
				// use.
				globVars.CameFrom["PrototypeDrugsLab"] = "ScienceCorridorEast";
				
				audioDefine.PlaySoundOrVoice("sndGlobal_Interior_door_closed");
				
				// Invoke calls the timer by its string name after 0.5 seconds, so the string must
				// track the method name.
				Invoke("tmrScienceCorridorEastPrototypeDrugsLabDoorOpening", 0.5f);
			}
			else
			{
				txtUpdate.ShowTextOutput("This door is locked");
				audioDefine.PlayVoiceover("vcoInteract__Science_corridor_This_door_is_locked");
			}
		}
		else if(globVars.Act == "UseWith")
		{
			invAct.GetUsedItem();
			// Every lab keycard, including this lab's own, gets the same hint toward the reader.
			// Only the reader script changes state.
			if(globVars.Item_Used == "itm_prototype_drugs_lab_access_card" || globVars.Item_Used == "itm_neo_physics_lab_access_card" || globVars.Item_Used == "itm_merger_lab_access_card" || globVars.Item_Used == "itm_seperator_lab_access_card")
			{
				txtUpdate.ShowTextOutput("I should use this keycard on electronic lock instead");
				audioDefine.PlayVoiceover("vcoInteract__Science_corridor_I_should_use_this_keycard_on_electronic_lock_instead");
			}
			else
			{
				genPhrase.GenericPhrase();
			}
		}
	}
	
	/// <summary>
	/// Runs from the Invoke in OpenClose, half a second after the door image was hidden and the
	/// cursor locked.
	/// </summary>
	public void tmrScienceCorridorEastPrototypeDrugsLabDoorOpening()
	{
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject invGam = GameObject.Find("Inventory");
		GameObject areaPrototypeDrugsLab = new GameObject();
		AreaContainerScript actArea = areaContainer.GetComponent<AreaContainerScript>();
		InventoryVisual invVis = invGam.GetComponent<InventoryVisual>();
		
		
		string area = "areaPrototypeDrugsLab";
		string areaScript = "areaPrototypeDrugsLabMainScript";
		
		// Scans all of MediumAreas by name and keeps the last match.
		foreach(GameObject MyArea in actArea.MediumAreas)
		{
			if(MyArea.name == area)
			{
				areaPrototypeDrugsLab = MyArea;
			}
		}
		
		AreaPrototypeDrugsLabMainScript areaPrototypeDrugsLabMainScript = areaPrototypeDrugsLab.GetComponent<AreaPrototypeDrugsLabMainScript>();
		
		// The transition and activation come before LoadMe, and ActionsReset runs after the lab
		// has loaded.
		actArea.AreaTransition();
		actArea.ActivateArea(area);
		
		areaPrototypeDrugsLabMainScript.LoadMe();
		
		invVis.ActionsReset();
	}

}
