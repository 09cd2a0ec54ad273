/*
 * Handles the electronic lock beside the Prototype Drugs Lab door, mirroring the Neo-Physics lock
 * reader with a different keycard. Hovering shows an action-specific label. A click gives the
 * matching line and voiceover. In UseWith, the Prototype Drugs Lab keycard adds the
 * "PrototypeDrugsLabUnlocked" element that the lab door's OpenClose requires. Other lab keycards
 * get a wrong-key line, and any other item gets the generic phrase.
 */
using UnityEngine;

public class ObjScienceCorridorEastPrototypeDrugsLabReaderScript : MonoBehaviour
{
	public void OnMouseOver()
	{
		GameObject areaContainer = GameObject.Find("areaContainer");
		GlobalVariables globVars = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript actArea = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript getObj = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript txtUpdate = getObj.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript boolScript = areaContainer.GetComponent<BooleansScript>();
		
		// Dispatches on the action string. A value outside the five compared here shows nothing.
		if(globVars.Act == "Examine")
		{
			txtUpdate.ShowTextOutput("Examine the electronic lock");
		}
		else if(globVars.Act == "Use")
		{
			txtUpdate.ShowTextOutput("Use the door to the electronic lock");
		}
		else if(globVars.Act == "Take")
		{
			txtUpdate.ShowTextOutput("Take the door to the electronic lock");
		}
		else if(globVars.Act == "OpenClose")
		{
			txtUpdate.ShowTextOutput("Open the door to the electronic lock");
		}
		else if(globVars.Act == "UseWith")
		{
			if(globVars.Language == "English")
			{
				txtUpdate.ShowTextOutput(globVars.ItemsUsedText + " the electronic lock");
			}
			else if(globVars.Language == "Russian")
			{
				// Russian labels go through ShowTranslation. Languages other than English and
				// Russian get no UseWith label at all.
				txtUpdate.ShowTranslation(globVars.ItemsUsedText + " на электронный замок");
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
		InventoryActions invAct = invGam.GetComponent<InventoryActions>();
		InventoryVisual invVis = invGam.GetComponent<InventoryVisual>();
		
		if(globVars.Act == "Examine")
		{
			// Logs to the Unity console on every examine click, with no effect on play.
			Debug.Log("Click");
			
			txtUpdate.ShowTextOutput("I need to use a keycard here");
			audioDefine.PlayVoiceover("vcoInteract__Science_corridor_I_need_to_use_a_keycard_here");
		}
		else if(globVars.Act == "Use")
		{
			txtUpdate.ShowTextOutput("I can't use it in any other way then by holding keycard over it");
			audioDefine.PlayVoiceover("vcoInteract__Science_corridor_I_cant_use_it_in_any_other_way_then_by_holding_keycard_over_it");
		}
		else if(globVars.Act == "Take")
		{
			txtUpdate.ShowTextOutput("I won't tear it from the wall");
			audioDefine.PlayVoiceover("vcoInteract__Science_corridor_I_wont_tear_it_from_the_wall");
		}
		else if(globVars.Act == "OpenClose")
		{
			txtUpdate.ShowTextOutput("I don't want to break it");
			audioDefine.PlayVoiceover("vcoInteract__Science_corridor_I_dont_want_to_break_it");
		}
		else if(globVars.Act == "UseWith")
		{
			// GetUsedItem runs before Item_Used is logged and compared, so both read the value
			// present right after that call.
			invAct.GetUsedItem();
			Debug.Log(globVars.Item_Used);
			if(globVars.Item_Used == "itm_prototype_drugs_lab_access_card")
			{
				// The containment check keeps the element from being added twice. For example, a
				// second use of the right card takes the else branch and only says the door is
				// already unlocked.
				if(!boolScript.CheckStoryElements("PrototypeDrugsLabUnlocked"))
				{
					globVars.StoryElements.Add("PrototypeDrugsLabUnlocked");
					txtUpdate.ShowTextOutput("The keycard is right one, the door is now unlocked");
					audioDefine.PlayVoiceover("vcoInteract__Science_corridor_The_keycard_is_right_one__the_door_is_now_unlocked");
				}
				else
				{
					txtUpdate.ShowTextOutput("The door is already unlocked");
					audioDefine.PlayVoiceover("vcoInteract__Science_corridor_The_door_is_already_unlocked");
				}
			}
			else if(globVars.Item_Used == "itm_neo_physics_lab_access_card" || globVars.Item_Used == "itm_merger_lab_access_card" || globVars.Item_Used == "itm_seperator_lab_access_card")
			{
				// The three other lab keycards are named explicitly, so they get this line instead
				// of the generic phrase. No state changes.
				txtUpdate.ShowTextOutput("No, wrong key");
				audioDefine.PlayVoiceover("vcoInteract__Science_corridor_No__wrong_key");
			}
			else
			{
				// Every other item value falls back to the shared generic phrase.
				genPhrase.GenericPhrase();
			}			
		}
	}
}
