/*
 * Controls the Neo-Physics Lab door, which opens only under story conditions. OpenClose requires
 * the "NeoPhysicsLabUnlocked" element that the neighbouring lock reader adds. While a second story
 * element is set, it also requires gun authorization plus the gun in inventory. Half a second
 * after opening, tmrScienceCorridorEastNeoPhysicsLabDoorOpening does one of two things. If three
 * story conditions hold and the gun checks pass, it plays a scripted video instead of entering the
 * lab. Otherwise it performs the usual area switch and LoadMe. Hover labels and the other actions
 * only produce text, voice or the generic phrase.
 */
using UnityEngine;

public class ObjScienceCorridorEastNeoPhysicsLabDoorScript : MonoBehaviour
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
			txtUpdate.ShowTextOutput("Examine the door to the Neo-Physics Lab");
		}
		else if(globVars.Act == "Use")
		{
			txtUpdate.ShowTextOutput("Use the door to the Neo-Physics Lab");
		}
		else if(globVars.Act == "Take")
		{
			txtUpdate.ShowTextOutput("Take the door to the Neo-Physics Lab");
		}
		else if(globVars.Act == "OpenClose")
		{
			txtUpdate.ShowTextOutput("Open the door to the Neo-Physics Lab");
		}
		else if(globVars.Act == "UseWith")
		{
			if(globVars.Language == "English")
			{
				txtUpdate.ShowTextOutput(globVars.ItemsUsedText + " the door to the Neo-Physics Lab");
			}
			else if(globVars.Language == "Russian")
			{
				txtUpdate.ShowTranslation(globVars.ItemsUsedText + " на дверь в Лабораторию Нео-Физики");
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
			txtUpdate.ShowTextOutput("It has a sign 'Neo-Physics Lab'");
			audioDefine.PlayVoiceover("vcoInteract__Science_corridor_It_has_a_sign_Neo_Physics_Lab");
		}
		else if(globVars.Act == "Use")
		{
			txtUpdate.ShowTextOutput("Doors aren't used, they are opened");
			audioDefine.PlayVoiceover("vcoInteract__Science_corridor_Doors_arent_used__they_are_opened");
		}
		else if(globVars.Act == "Take")
		{
			genPhrase.GenericPhrase();
		}
		else if(globVars.Act == "OpenClose")
		{
			// Without the unlock element the door only says it is locked. That element is added by
			// the lock reader's UseWith branch, never by this script.
			if(boolScript.CheckStoryElements("NeoPhysicsLabUnlocked"))
			{
				if(boolScript.CheckStoryElements("MayaOnTheRun"))
				{
					// Passing needs both the authorization element and the gun item, and missing
					// either one refuses. For example, holding the gun without authorization still
					// gets the weapon line, and the door stays shut.
					if(!boolScript.CheckStoryElements("GunAuthorized") || !boolScript.CheckIfItemInInventory("itm_gun"))
					{
						txtUpdate.ShowTextOutput("I must get a working weapon before I face Maya Ada"); 
					}
					else
					{
						// This is the same opening sequence as the branch below: hide the door,
						// lock the cursor, record the origin, play the sound and schedule the
						// timer.
						getObj.GetObjectRoom("areaScienceCorridorEast", "imgScienceCorridorEastNeoPhysicsLabDoor").SetActive(false);
			
						Cursor.lockState = CursorLockMode.Locked;
						Cursor.visible = false;
						
						// Writes this corridor's name into the lab's CameFrom entry, adding the
						// key if it is absent.
						globVars.CameFrom["NeoPhysicsLab"] = "ScienceCorridorEast";
						
						audioDefine.PlaySoundOrVoice("sndGlobal_Interior_door_opened");
						
						Invoke("tmrScienceCorridorEastNeoPhysicsLabDoorOpening", 0.5f);
					}
				}
				else
				{
					getObj.GetObjectRoom("areaScienceCorridorEast", "imgScienceCorridorEastNeoPhysicsLabDoor").SetActive(false);
			
					Cursor.lockState = CursorLockMode.Locked;
					Cursor.visible = false;
					
					globVars.CameFrom["NeoPhysicsLab"] = "ScienceCorridorEast";
					
					audioDefine.PlaySoundOrVoice("sndGlobal_Interior_door_opened");
					
					Invoke("tmrScienceCorridorEastNeoPhysicsLabDoorOpening", 0.5f);
				}
			}
			else
			{
				txtUpdate.ShowTextOutput("This door is locked");
				audioDefine.PlayVoiceover("vcoInteract__Science_corridor_This_door_is_locked");
			}
		}
		else if(globVars.Act == "UseWith")
		{
			// GetUsedItem runs before Item_Used is compared against the four keycards below.
			invAct.GetUsedItem();
			// Keycards used on the door itself only point the player to the reader.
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
	
	public void tmrScienceCorridorEastNeoPhysicsLabDoorOpening()
	{
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject invGam = GameObject.Find("Inventory");
		GameObject globSnd = GameObject.Find("Common_Sounds");
		GameObject areaNeoPhysicsLab = new GameObject();
		GlobalVariables globVars = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript actArea = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript getObj = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript txtUpdate = getObj.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript boolScript = areaContainer.GetComponent<BooleansScript>();
		GenericPhraseScript genPhrase = areaContainer.GetComponent<GenericPhraseScript>();
		DefineAllAudioScript audioDefine = globSnd.GetComponent<DefineAllAudioScript>();
		InventoryVisual invVis = invGam.GetComponent<InventoryVisual>();
		InventoryActions invAct = invGam.GetComponent<InventoryActions>();
		
		string area = "areaNeoPhysicsLab";
		string areaScript = "areaNeoPhysicsLabMainScript";
		
		// The last area named "areaNeoPhysicsLab" in MediumAreas is kept. The lookup runs even
		// when the video branch makes no use of it.
		foreach(GameObject MyArea in actArea.MediumAreas)
		{
			if(MyArea.name == area)
			{
				areaNeoPhysicsLab = MyArea;
			}
		}
		
		// The video branch needs both trap elements present and the death element absent. Adding
		// that element below makes every later opening fall through to the normal lab entry.
		if(boolScript.CheckStoryElements("MustTrapMayaAda") && boolScript.CheckStoryElements("EngineeringBaySignalEmitterPlaced") && !boolScript.CheckStoryElements("MayaAdaDead"))
		{
			// The gun is checked again here because OpenClose only checks it while its second
			// story element is set. Without that element, this branch can be reached with no gun
			// check at all.
			if(boolScript.CheckStoryElements("GunAuthorized") && boolScript.CheckIfItemInInventory("itm_gun"))
			{
				globVars.StoryElements.Add("MayaAdaDead");
				
				// The main area is switched off and the video area on, with no AreaTransition or
				// LoadMe, so the lab is not loaded on this path.
				actArea.DeactivateArea("areaMain");
				
				actArea.ActivateArea("areaVideo");
				
				MovPeriKillsMayaAdaScript movPeriKillsMayaAdaScript = actArea.GetVideo("movPeriKillsMayaAda").GetComponent<MovPeriKillsMayaAdaScript>();
				
				// The flag on the video's own script is set before PlayVideo starts the clip.
				movPeriKillsMayaAdaScript.started = true;
				
				actArea.PlayVideo("movPeriKillsMayaAda");
			}
			else
			{
				txtUpdate.ShowTextOutput("I must get a working weapon before I face Maya Ada");
				// The refusal undoes what OpenClose did before the delay. The door image is shown
				// again and the cursor is unlocked and made visible, which leaves the player in
				// the corridor.
				getObj.GetObjectRoom("areaScienceCorridorEast", "imgScienceCorridorEastNeoPhysicsLabDoor").SetActive(true);
				Cursor.lockState = CursorLockMode.None;
				Cursor.visible = true;
			}
		}
		else
		{
			AreaNeoPhysicsLabMainScript areaNeoPhysicsLabMainScript = areaNeoPhysicsLab.GetComponent<AreaNeoPhysicsLabMainScript>();
		
			// As with the other doors, the lab area is activated before its LoadMe, and the
			// inventory actions are reset last.
			actArea.AreaTransition();
			actArea.ActivateArea(area);
			
			areaNeoPhysicsLabMainScript.LoadMe();
		
			invVis.ActionsReset();
		}
	}
	

}
