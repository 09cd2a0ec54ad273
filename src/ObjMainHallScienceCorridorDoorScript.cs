/*
 * Handles the main hall door to the eastern science corridor with the same verb-driven pattern as
 * the console door. Hover text follows GlobalVariables.Act, and clicks reply with text, with a
 * voiceover only for Examine. Opening either hides the door image and half a second later loads
 * areaScienceCorridorEast through tmrMainHallScienceCorridorDoorOpening, or plays the poison death
 * video if HarigolPoison2 is set.
 */
using UnityEngine;

public class ObjMainHallScienceCorridorDoorScript : MonoBehaviour 
{
	public void OnMouseOver()
	{
		GameObject objAreaContainer = GameObject.Find ("areaContainer");
		GlobalVariables globalVariables = objAreaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript areaContainerScript = objAreaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript gos = objAreaContainer.GetComponent<GetObjectScript> ();
		TextUpdateScript textUpdateScript = gos.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript booleansScript = objAreaContainer.GetComponent<BooleansScript> ();
		if(globalVariables.Act == "Examine")
		{
			textUpdateScript.ShowTextOutput ("Examine the door to the corridor");
		}
		else if(globalVariables.Act == "Use")
		{
			textUpdateScript.ShowTextOutput ("Use the door to the corridor");
		}
		else if(globalVariables.Act == "Take")
		{
			textUpdateScript.ShowTextOutput ("Take the door to the corridor");
		}
		else if(globalVariables.Act == "OpenClose")
		{
			textUpdateScript.ShowTextOutput ("Open the door to the corridor");
		}
		else if(globalVariables.Act == "UseWith")
		{
			// Language selects both the output method and the phrasing. The English text follows
			// ItemsUsedText after a space, and the Russian text is passed to ShowTranslation.
			if(globalVariables.Language == "English")
			{
				textUpdateScript.ShowTextOutput (globalVariables.ItemsUsedText + " the door to the corridor");
			}
			else if(globalVariables.Language == "Russian")
			{
				textUpdateScript.ShowTranslation(globalVariables.ItemsUsedText + "на дверь в коридор");
			}
		}
	}
	public void OnMouseDown()
	{
		GameObject objAreaContainer = GameObject.Find ("areaContainer");
		GameObject objInventory = GameObject.Find ("Inventory");
		GameObject objDefineAllAudio = GameObject.Find ("Common_Sounds");
		GlobalVariables globalVariables = objAreaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript areaContainerScript = objAreaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript gos = objAreaContainer.GetComponent<GetObjectScript> ();
		TextUpdateScript textUpdateScript = gos.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript booleansScript = objAreaContainer.GetComponent<BooleansScript> ();
		GenericPhraseScript genericPhraseScript = objAreaContainer.GetComponent<GenericPhraseScript>();
		DefineAllAudioScript definallaudioscript = objDefineAllAudio.GetComponent<DefineAllAudioScript> (); 
		if(globalVariables.Act == "Examine")
		{
			textUpdateScript.ShowTextOutput ("Beyond this door is a wing with scientific rooms");
			definallaudioscript.PlayVoiceover("vcoInteract_MainHall_Beyond_this_door_is_a_wing_with_scientific_rooms");
		}
		else if(globalVariables.Act == "Use")
		{
			textUpdateScript.ShowTextOutput ("Nope");
		}
		else if(globalVariables.Act == "Take")
		{
			textUpdateScript.ShowTextOutput ("No no no");
		}
		else if(globalVariables.Act == "OpenClose")
		{
			// The poison flag is checked only when the player tries to open the door; examining or
			// using it still answers normally.
			if(!booleansScript.CheckStoryElements("HarigolPoison2"))
			{
				gos.GetObjectRoom("areaMainHall","imgMainHallScienceCorridorDoor").SetActive(false);
				Cursor.lockState = CursorLockMode.Locked;
				Cursor.visible = false;
				// The key is ScienceCorridorEast, the area name without its area prefix. It is
				// written before the timer, so the value is in place when the corridor loads.
				globalVariables.CameFrom["ScienceCorridorEast"] = "MainHall";
				definallaudioscript.PlaySoundOrVoice("sndGlobal_Interior_door_opened");
				// The string must match the method name below exactly, because Invoke looks it up
				// by name.
				Invoke("tmrMainHallScienceCorridorDoorOpening", 0.5f);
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
		else if(globalVariables.Act == "UseWith")
		{
			genericPhraseScript.GenericPhrase();
		}
	}
	/// <summary>
	/// Runs once the door has been shown open. It finds areaScienceCorridorEast among MediumAreas,
	/// runs the area transition, activates the area and then calls its LoadMe before resetting
	/// inventory actions.
	/// </summary>
	public void tmrMainHallScienceCorridorDoorOpening()
	{
		GameObject objAreaContainer = GameObject.Find ("areaContainer");
		GameObject objInventory = GameObject.Find ("Inventory");
		GameObject objArea = new GameObject();
		AreaContainerScript areaContainerScript = objAreaContainer.GetComponent<AreaContainerScript>();
		InventoryVisual invisual = objInventory.GetComponent<InventoryVisual>();
		string areaName = "areaScienceCorridorEast";
		string areaScriptName = "AreaScienceCorridorEastMainScript";
		foreach(GameObject area in areaContainerScript.MediumAreas)
		{
			if(area.name == areaName)
			{
				objArea = area;
			}
		}
		GlobalVariables globalVariables = objAreaContainer.GetComponent<GlobalVariables>();
		AreaScienceCorridorEastMainScript areaScienceCorridorEastMainScript = objArea.GetComponent<AreaScienceCorridorEastMainScript> ();
		areaContainerScript.AreaTransition(); 
		areaContainerScript.ActivateArea(areaName);
		areaScienceCorridorEastMainScript.LoadMe (); 
		invisual.ActionsReset();
	}
}
