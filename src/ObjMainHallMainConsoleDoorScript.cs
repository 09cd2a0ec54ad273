/*
 * Drives the main hall's door to the main console room through the game's verb system, where
 * GlobalVariables.Act holds the chosen action. Hovering prints a line for that verb, and clicking
 * answers Examine, Use and Take with text and a voiceover. Open either starts a half-second door
 * sequence that ends in tmrMainHallMainConsoleDoorOpening loading the console area or, once
 * HarigolPoison2 is set, plays the poison death video instead.
 */
using UnityEngine;

public class ObjMainHallMainConsoleDoorScript : MonoBehaviour 
{
	/// <summary>
	/// An Act value outside the five checked leaves the text unchanged. For UseWith, a Language
	/// other than English or Russian shows nothing.
	/// </summary>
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
			textUpdateScript.ShowTextOutput ("Examine the door to the Main Console room");
		}
		else if(globalVariables.Act == "Use")
		{
			textUpdateScript.ShowTextOutput ("Use the door to the Main Console room");
		}
		else if(globalVariables.Act == "Take")
		{
			textUpdateScript.ShowTextOutput ("Take the door to the Main Console room");
		}
		else if(globalVariables.Act == "OpenClose")
		{
			textUpdateScript.ShowTextOutput ("Open the door to the Main Console room");
		}
		else if(globalVariables.Act == "UseWith")
		{
			if(globalVariables.Language == "English")
			{
				textUpdateScript.ShowTextOutput(globalVariables.ItemsUsedText + " the door to the Main Console room");
			}
			else if(globalVariables.Language == "Russian")
			{
				// The Russian branch calls ShowTranslation instead of ShowTextOutput, building its
				// text the same way from ItemsUsedText.
				textUpdateScript.ShowTranslation(globalVariables.ItemsUsedText + "на дверь в Комнату Главного Компьютера");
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
			textUpdateScript.ShowTextOutput ("This door leads to the ship's Main Console room");
			definallaudioscript.PlayVoiceover("vcoInteract_MainHall_This_door_leads_to_the_ships_Main_Console_room");
		}
		else if(globalVariables.Act == "Use")
		{
			textUpdateScript.ShowTextOutput ("Even doors leading to important places are to be opened and not used");
			definallaudioscript.PlayVoiceover("vcoInteract_MainHall_Even_doors_leading_to_important_places_are_to_be_opened_and_not_used");
		}
		else if(globalVariables.Act == "Take")
		{
			textUpdateScript.ShowTextOutput ("Carrying a door is a dream of my life!");
			definallaudioscript.PlayVoiceover("vcoInteract_MainHall_Carrying_a_door_is_a_dream_of_my_life");
		}
		else if(globalVariables.Act == "OpenClose")
		{
			// HarigolPoison2 blocks leaving the hall. The same check in the other main hall exits
			// sends them all to the death video.
			if(!booleansScript.CheckStoryElements("HarigolPoison2"))
			{
				// Hiding the closed-door image shows the door open. The cursor is locked and
				// hidden for the half-second wait before the room changes.
				gos.GetObjectRoom("areaMainHall","imgMainHallMainConsoleDoor").SetActive(false);
				Cursor.lockState = CursorLockMode.Locked;
				Cursor.visible = false;
				// Written before the transition, so the MainConsole entry already reads MainHall
				// when the new area loads. The medical bay's LoadMe shows how such an entry
				// selects which door is drawn open.
				globalVariables.CameFrom["MainConsole"] = "MainHall";
				definallaudioscript.PlaySoundOrVoice("sndGlobal_Interior_door_opened");
				Invoke("tmrMainHallMainConsoleDoorOpening", 0.5f);
			}
			else
			{
				areaContainerScript.DeactivateArea("areaMain");
				areaContainerScript.ActivateArea("areaVideo");
				MovPoisonDeathScript movPDScript = areaContainerScript.GetVideo("movPoisonDeath").GetComponent<MovPoisonDeathScript>();
				// Raises the video script's started flag before PlayVideo. In MovMedicalGasScript,
				// the same kind of public flag gates the end handler.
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
	/// Invoke calls this by name half a second after the door opens. It takes the last MediumAreas
	/// entry named areaMainConsole, runs the transition and activates that area, and only then
	/// calls its LoadMe, so LoadMe runs with the area already active.
	/// </summary>
	public void tmrMainHallMainConsoleDoorOpening()
	{
		GameObject objAreaContainer = GameObject.Find ("areaContainer");
		GameObject objInventory = GameObject.Find ("Inventory");
		GameObject objArea = new GameObject();
		AreaContainerScript areaContainerScript = objAreaContainer.GetComponent<AreaContainerScript>();
		InventoryVisual invisual = objInventory.GetComponent<InventoryVisual>();
		string areaName = "areaMainConsole";
		string areaScriptName = "AreaMainConsoleMainScript";
		foreach(GameObject area in areaContainerScript.MediumAreas)
		{
			if(area.name == areaName)
			{
				objArea = area;
			}
		}
		GlobalVariables globalVariables = objAreaContainer.GetComponent<GlobalVariables>();
		AreaMainConsoleMainScript areaMainConsoleMainScript = objArea.GetComponent<AreaMainConsoleMainScript> ();
		areaContainerScript.AreaTransition(); 
		areaContainerScript.ActivateArea(areaName);
		areaMainConsoleMainScript.LoadMe (); 
		invisual.ActionsReset();
	}
}
