/*
 * Handles the main hall's exit back to the crew quarters and acts on any click, whatever verb is
 * selected. Hovering always shows the same label. A click either moves straight into the crew
 * quarters area or, once HarigolPoison2 is set, plays the poison death video.
 */
using UnityEngine;

public class ObjMainHallOutScript : MonoBehaviour 
{
	public void OnMouseOver()
	{
		GameObject objAreaContainer = GameObject.Find ("areaContainer");
		GlobalVariables globalVariables = objAreaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript areaContainerScript = objAreaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript gos = objAreaContainer.GetComponent<GetObjectScript> ();
		TextUpdateScript textUpdateScript = gos.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript booleansScript = objAreaContainer.GetComponent<BooleansScript> ();
		textUpdateScript.ShowTextOutput ("Back to Crew Quarters");
	}
	public void OnMouseDown()
	{
		GameObject objAreaContainer = GameObject.Find ("areaContainer");
		GameObject objDefineAllAudio = GameObject.Find ("Common_Sounds");
		GlobalVariables globalVariables = objAreaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript areaContainerScript = objAreaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript gos = objAreaContainer.GetComponent<GetObjectScript> ();
		TextUpdateScript textUpdateScript = gos.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript booleansScript = objAreaContainer.GetComponent<BooleansScript> ();
		DefineAllAudioScript definallaudioscript = objDefineAllAudio.GetComponent<DefineAllAudioScript> (); 
		GameObject objInventory = GameObject.Find ("Inventory");
		GameObject objArea = new GameObject();
		InventoryVisual invisual = objInventory.GetComponent<InventoryVisual>();
		// There is no timer here. Unlike the door scripts, the area switch, the LoadMe call and
		// the door sound all happen within this click, and the cursor is locked and hidden only
		// after LoadMe has run.
		if(!booleansScript.CheckStoryElements("HarigolPoison2"))
		{
			string areaName = "areaCrewQuarters";
			string areaScriptName = "AreaCrewQuartersMainScript";
			// The loop keeps the last MediumAreas entry named areaCrewQuarters, and GetComponent
			// then takes that area's main script.
			foreach(GameObject area in areaContainerScript.MediumAreas)
			{
				if(area.name == areaName)
				{
					objArea = area;
				}
			}
			// Set before LoadMe is called, so the entry already reads MainHall while the area
			// loads.
			globalVariables.CameFrom["CrewQuarters"] = "MainHall";
			AreaCrewQuartersMainScript areaCrewQuartersMainScript = objArea.GetComponent<AreaCrewQuartersMainScript> ();
			areaContainerScript.AreaTransition(); 
			areaContainerScript.ActivateArea(areaName);
			areaCrewQuartersMainScript.LoadMe (); 
			invisual.ActionsReset();
			definallaudioscript.PlaySoundOrVoice("sndGlobal_MainHall_door_opened");
			Cursor.lockState = CursorLockMode.Locked;
			Cursor.visible = false;
		}
		else
		{
			areaContainerScript.DeactivateArea("areaMain");
			areaContainerScript.ActivateArea("areaVideo");
			MovPoisonDeathScript movPDScript = areaContainerScript.GetVideo("movPoisonDeath").GetComponent<MovPoisonDeathScript>();
			movPDScript.started = true;
			areaContainerScript.PlayVideo("movPoisonDeath");
		}
	}
}
