/*
 * Handles the electronic lock beside the Neo-Physics Lab door. Hovering shows a label chosen by
 * the current action in globVars.Act. Clicking gives the matching reaction line and voiceover. In
 * the UseWith action, the Neo-Physics keycard adds the "NeoPhysicsLabUnlocked" story element,
 * which the Neo-Physics Lab door script checks before it will open. Action values other than the
 * five compared here do nothing.
 */
using UnityEngine;

public class ObjScienceCorridorEasNeoPhysicsLabReaderScript : MonoBehaviour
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
			// Only English and Russian produce a UseWith label, and the Russian text goes through
			// ShowTranslation instead of ShowTextOutput. Any other Language value makes no call.
			if(globVars.Language == "English")
			{
				// The label is the item phrase held in ItemsUsedText with this object's name
				// appended. For example, "Use keycard with" becomes "Use keycard with the
				// electronic lock".
				txtUpdate.ShowTextOutput(globVars.ItemsUsedText + " the electronic lock");
			}
			else if(globVars.Language == "Russian")
			{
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
		
		// Each click branch pairs an on-screen line with a voiceover clip whose key repeats that
		// line's words.
		if(globVars.Act == "Examine")
		{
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
			// GetUsedItem runs first, and the branch taken below depends on the Item_Used value
			// read straight after it.
			invAct.GetUsedItem();
			if(globVars.Item_Used == "itm_neo_physics_lab_access_card")
			{
				// Checking first keeps the element from being added twice. A second use of the
				// right card only gets the already-unlocked line.
				if(!boolScript.CheckStoryElements("NeoPhysicsLabUnlocked"))
				{
					globVars.StoryElements.Add("NeoPhysicsLabUnlocked");
					txtUpdate.ShowTextOutput("The keycard bis correct one, now I can go in");
					audioDefine.PlayVoiceover("vcoInteract__Science_corridor_The_keycard_is_correct_one__now_I_can_go_in");
				}
				else
				{
					txtUpdate.ShowTextOutput("I already unlocked it");
					audioDefine.PlayVoiceover("vcoInteract__Science_corridor_I_already_unlocked_it");
				}
			}
			else if(globVars.Item_Used == "itm_prototype_drugs_lab_access_card" || globVars.Item_Used == "itm_merger_lab_access_card" || globVars.Item_Used == "itm_seperator_lab_access_card")
			{
				// The three other lab keycards get a wrong-card line instead of the generic
				// phrase, and no state changes.
				txtUpdate.ShowTextOutput("This isn't the right card");
				audioDefine.PlayVoiceover("vcoInteract__Science_corridor_This_isnt_the_right_card");
			}
			else
			{
				// Every other item value falls back to the shared generic phrase.
				genPhrase.GenericPhrase();
			}
		}
	}
}
