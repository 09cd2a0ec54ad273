/*
 * Handles the gym door: hovering sets a hint from GlobalVariables.Act, and clicking answers with a
 * voiced line or, for OpenClose, leaves the gym. Opening hides the door image, locks the cursor,
 * and records in CameFrom that the main hall is being entered from the gym. It then plays the door
 * sound and, half a second later, runs tmrGymDoorOpening, which finds the main hall area, runs the
 * area transition, activates the area and calls its LoadMe.
 */
using UnityEngine;
using UnityEngine.Video;
using UnityEngine.SceneManagement;

public class ObjGymDoorScript : MonoBehaviour {
	/// <summary>
	/// Hint only; other Act values leave the label unchanged, and UseWith shows nothing for a
	/// Language other than English or Russian.
	/// </summary>
	public void OnMouseOver()
	{
    	//declare a bunch of classes
		GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables GlobalVariablesScriptObject = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript AreaContainerScriptObject = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript GetObjectScriptObject = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript TextUpdateScriptObject = GetObjectScriptObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript BooleansScriptObject = areaContainer.GetComponent<BooleansScript>();

		//code for handling mouse over events on the door
		if (GlobalVariablesScriptObject.Act == "Examine")
		{
			TextUpdateScriptObject.ShowTextOutput("Examine the door");
		}
		else if (GlobalVariablesScriptObject.Act == "Use")
		{
			TextUpdateScriptObject.ShowTextOutput("Use the door");
		}	
		else if (GlobalVariablesScriptObject.Act == "Take")
		{
			TextUpdateScriptObject.ShowTextOutput("Take the door");
		}
		else if(GlobalVariablesScriptObject.Act == "OpenClose")
		{
			TextUpdateScriptObject.ShowTextOutput("Open the door");
		}
		else if(GlobalVariablesScriptObject.Act == "UseWith")
		{
			if (GlobalVariablesScriptObject.Language == "English")
			{
				TextUpdateScriptObject.ShowTextOutput(GlobalVariablesScriptObject.ItemsUsedText + " the door");
			}
			else if (GlobalVariablesScriptObject.Language == "Russian")
			{
				TextUpdateScriptObject.ShowTranslation(GlobalVariablesScriptObject.ItemsUsedText + " на дверь");
			}
		}		
	}

	/// <summary>
	/// Only OpenClose changes state; Examine, Use and Take just speak, and UseWith always gives the
	/// generic phrase.
	/// </summary>
	public void OnMouseDown()
	{
    	//declare a bunch of classes
		GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Inventory = GameObject.Find("Inventory");
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");

        //declare a bunch of global classes
		GlobalVariables GlobalVariablesScriptObject = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript AreaContainerScriptObject = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript GetObjectScriptObject = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript TextUpdateScriptObject = GetObjectScriptObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript BooleansScriptObject = areaContainer.GetComponent<BooleansScript>();
		GenericPhraseScript GenericPhraseScriptObject = areaContainer.GetComponent<GenericPhraseScript>();
		DefineAllAudioScript DefineAllAudioScriptInstance = Common_Sounds.GetComponent<DefineAllAudioScript>();

		//code for handling mouse down events on the door
		if (GlobalVariablesScriptObject.Act == "Examine")
		{
			TextUpdateScriptObject.ShowTextOutput("This is the door to Main Hall");
			DefineAllAudioScriptInstance.PlayVoiceover("vcoInteract__Gym_This_is_the_door_to_Main_Hall");
		}
		else if (GlobalVariablesScriptObject.Act == "Use")
		{
			TextUpdateScriptObject.ShowTextOutput("Why not try openning it?");
			DefineAllAudioScriptInstance.PlayVoiceover("vcoInteract__Gym_Why_not_try_openning_it");
		}
		else if (GlobalVariablesScriptObject.Act == "Take")
		{
			TextUpdateScriptObject.ShowTextOutput("Carry? A door?");
			DefineAllAudioScriptInstance.PlayVoiceover("vcoInteract__Gym_Carry_A_door");
		}
		else if(GlobalVariablesScriptObject.Act == "OpenClose")
		{
			GetObjectScriptObject.GetObjectRoom("areaGym", "imgGymDoor").SetActive(false);
            Cursor.lockState = CursorLockMode.Locked;
            Cursor.visible = false;
			// The indexer adds or overwrites the key, so this works whether or not MainHall
			// already has an entry.
			GlobalVariablesScriptObject.CameFrom["MainHall"] = "Gym";
			DefineAllAudioScriptInstance.PlaySoundOrVoice("sndGlobal_Interior_door_opened");
			// The string must match tmrGymDoorOpening exactly, since Invoke finds the method by
			// name.
			Invoke("tmrGymDoorOpening", 0.5f);
		}
		else if(GlobalVariablesScriptObject.Act == "UseWith")
		{
			GenericPhraseScriptObject.GenericPhrase();
		}		
	}

	/// <summary>
	/// Runs 0.5 s after the door is opened; the cursor is still locked and hidden at this point.
	/// </summary>
	public void tmrGymDoorOpening()
	{
    	//declare a bunch of classes
		GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Inventory = GameObject.Find("Inventory");
        GameObject tempObject = new GameObject();

        //declare a bunch of global classes
		GlobalVariables GlobalVariablesScriptObject = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript AreaContainerScriptObject = areaContainer.GetComponent<AreaContainerScript>();
		InventoryActions InventoryActionsInstance = Inventory.GetComponent<InventoryActions>();
        InventoryVisual InventoryVisualInstance = Inventory.GetComponent<InventoryVisual>();

		GameObject medium = new GameObject();
		string mediumName = "areaMainHall";
		string mediumScript = "AreaMainHallMainScript";

		// Picks the area by GameObject name; if several entries share that name, the last one
		// wins.
		foreach (GameObject value in AreaContainerScriptObject.MediumAreas)
			{
				if (value.name == mediumName)
				{
					medium = value;
				}
			}

		// With no match, medium stays the empty object created above, so GetComponent returns null
		// and the LoadMe call below throws.
		AreaMainHallMainScript AreaMainHallMainScriptInstance = medium.GetComponent<AreaMainHallMainScript>();
		
		// The transition runs before the main hall is activated, and LoadMe runs only after
		// activation.
		AreaContainerScriptObject.AreaTransition();

		AreaContainerScriptObject.ActivateArea(mediumName);

		AreaMainHallMainScriptInstance.LoadMe();	

		// The chosen action is reset last, after the new room has loaded.
		InventoryVisualInstance.ActionsReset();    	
  	}	
}
