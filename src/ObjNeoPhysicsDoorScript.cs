/*
 * Drives the Neo-Physics Lab's exit door through the current verb in GlobalVariables.Act. Hovering
 * writes a prompt to lblTextOutput, and a click writes a reply, except for OpenClose, which leaves
 * the lab. That branch locks the cursor, records the origin in CameFrom, plays the door sound and
 * schedules tmrNeoPhysicsDoorOpening, which activates and loads the east corridor. Shared objects
 * are found by name on every call.
 */
using UnityEngine;

/// <summary>
/// Door from the Neo-Physics Lab back to the east science corridor.
/// </summary>
public class ObjNeoPhysicsDoorScript : MonoBehaviour
{
	
	/// <summary>
	/// Runs every frame while the pointer is over the collider. An unmatched Act value writes
	/// nothing.
	/// </summary>
	public void OnMouseOver()
	{
		GameObject areaContainer = GameObject.Find("areaContainer");
		GlobalVariables globVars = areaContainer.GetComponent<GlobalVariables>();
		GetObjectScript getObj = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript txtUpdate = getObj.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		
		if(globVars.Act == "Examine")
		{
			txtUpdate.ShowTextOutput("Examine the door to the corridor");
		}
		else if(globVars.Act == "Use")
		{
			txtUpdate.ShowTextOutput("Use the door to the corridor");
		}
		else if(globVars.Act == "Take")
		{
			txtUpdate.ShowTextOutput("Take the door to the corridor");
		}
		else if(globVars.Act == "OpenClose")
		{
			txtUpdate.ShowTextOutput("Open the door to the corridor");
		}
		else if(globVars.Act == "UseWith")
		{
			// Languages other than English and Russian get no UseWith prompt.
			if(globVars.Language == "English")
			{
				txtUpdate.ShowTextOutput(globVars.ItemsUsedText + " the door to the corridor");
			}
			else if(globVars.Language == "Russian")
			{
				txtUpdate.ShowTranslation(globVars.ItemsUsedText + " на дверь в коридор");
			}			
		}
	}
	
	public void OnMouseDown()
	{
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject invGam = GameObject.Find("Inventory");
		GameObject globSnd = GameObject.Find("Common_Sounds");
		GlobalVariables globVars = areaContainer.GetComponent<GlobalVariables>();
		GetObjectScript getObj = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript txtUpdate = getObj.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		DefineAllAudioScript audioDefine = globSnd.GetComponent<DefineAllAudioScript>();
		InventoryActions invAct = invGam.GetComponent<InventoryActions>();
		
		if(globVars.Act == "Examine")
		{
			txtUpdate.ShowTextOutput("Back to the corridor");
		}
		else if(globVars.Act == "Use")
		{
			txtUpdate.ShowTextOutput("Doors aren't used, they are opened");
		}
		else if(globVars.Act == "Take")
		{
			txtUpdate.ShowTextOutput("I don't think so");
		}
		else if(globVars.Act == "OpenClose")
		{
			// Locks and hides the cursor for the 0.5 s wait. Nothing in this class unlocks it
			// again.
			Cursor.lockState = CursorLockMode.Locked;
			Cursor.visible = false;
			
			// Lets the corridor's loader hide this lab's door image on arrival.
			globVars.CameFrom["ScienceCorridorEast"] = "NeoPhysicsLab";
			
			// The Prototype Drugs Lab door writes the same CameFrom key, so only the stored value
			// tells the two labs apart.
			audioDefine.PlaySoundOrVoice("sndGlobal_Interior_door_opened");
			
			// The string must match tmrNeoPhysicsDoorOpening, because Invoke finds the method by
			// name.
			Invoke("tmrNeoPhysicsDoorOpening", 0.5f);
		}
		else if(globVars.Act == "UseWith")
		{
			invAct.GetUsedItem();
			txtUpdate.ShowTextOutput("I don't need to apply anything on this door");
		}
	}
	
	/// <summary>
	/// Runs 0.5 seconds after the door opens and enters the corridor.
	/// </summary>
	public void tmrNeoPhysicsDoorOpening()
	{
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject invGam = GameObject.Find("Inventory");
		GameObject areaScienceCorridorEast = new GameObject();
		AreaContainerScript actArea = areaContainer.GetComponent<AreaContainerScript>();
		InventoryVisual invVis = invGam.GetComponent<InventoryVisual>();
		
		string area = "areaScienceCorridorEast";
		
		// Keeps the last MediumAreas entry named areaScienceCorridorEast. With no match, the empty
		// GameObject created above stays, and it has no corridor script for LoadMe.
		foreach(GameObject MyArea in actArea.MediumAreas)
		{
			if(MyArea.name == area)
			{
				areaScienceCorridorEast = MyArea;
			}
		}
		
		AreaScienceCorridorEastMainScript areaScienceCorridorEastMainScript = areaScienceCorridorEast.GetComponent<AreaScienceCorridorEastMainScript>();
		
		// The corridor is transitioned to and activated by name before its LoadMe runs, and
		// ActionsReset follows last.
		actArea.AreaTransition();
		actArea.ActivateArea(area);
		
		areaScienceCorridorEastMainScript.LoadMe();
		
		invVis.ActionsReset();
	}

}
