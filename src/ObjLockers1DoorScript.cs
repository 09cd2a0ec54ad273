/*
 * Runs the locker-room exit door: hover labels for each verb, spoken replies for Examine, Use and
 * Take, and the opening sequence for OpenClose. Opening records that Hibernation1 was entered from
 * LockerRoom1, shows the open-door image, plays a sound, and locks and hides the cursor. Then, 0.5
 * s later, tmrLockerRoomDoorOpening moves to areaHibernation1. That method finds the area by name
 * in AreaContainerScript.MediumAreas and calls its LoadMe after the area is activated.
 */
using UnityEngine;

public class ObjLockers1DoorScript : MonoBehaviour
{
	public void OnMouseOver()
	{
		GameObject areaContainer = GameObject.Find ("areaContainer");	
		GlobalVariables vars = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript Areas = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript getObjects = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript txtOutput = getObjects.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript Bools = areaContainer.GetComponent<BooleansScript>();
		if(vars.Act == "Examine"){ 
			txtOutput.ShowTextOutput("Examine the door");
		}else if (vars.Act == "Use") {
			txtOutput.ShowTextOutput("Use the door");
		}else if(vars.Act == "Take"){ 
			txtOutput.ShowTextOutput("Take the door");
		}else if(vars.Act == "OpenClose"){
			txtOutput.ShowTextOutput("Open the door");
		}else if(vars.Act == "UseWith"){
			if(vars.Language == "English"){
				txtOutput.ShowTextOutput(vars.ItemsUsedText + " the door");
			}else if(vars.Language == "Russian"){
				txtOutput.ShowTranslation(vars.ItemsUsedText + " на дверь");
			}
		}
	}
	
	public void OnMouseDown()
	{		
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject inventoryObj = GameObject.Find ("Inventory");
		GameObject CommonSounds = GameObject.Find ("Common_Sounds");	
		GlobalVariables vars = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript Areas = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript getObjects = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript txtOutput = getObjects.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript Bools = areaContainer.GetComponent<BooleansScript>();
		GenericPhraseScript generalDummy = areaContainer.GetComponent<GenericPhraseScript>();
		DefineAllAudioScript defineAllAudio = CommonSounds.GetComponent<DefineAllAudioScript>();
		
		// The click handler has no UseWith branch, so combining an item with this door does
		// nothing even though the hover label offers it.
		if(vars.Act == "Examine"){ 
			txtOutput.ShowTextOutput("A sci-fi style door.");		
			defineAllAudio.PlayVoiceover("vcoRepeated_A_sci_fi_style_door");
		}else if (vars.Act == "Use") {
			txtOutput.ShowTextOutput("Its supposed to be opened");
			defineAllAudio.PlayVoiceover("vcoRepeated_Its_supposed_to_be_opened");
		}else if(vars.Act == "Take"){
			txtOutput.ShowTextOutput("I'll need a mule for this");
			defineAllAudio.PlayVoiceover("vcoInteract__Locker Room_I'll need a mule for this");
		}else if(vars.Act == "OpenClose"){
			// CameFrom is written before the delayed transition, so it is already set when LoadMe
			// runs.
			vars.CameFrom ["Hibernation1"] = "LockerRoom1";

			GetObjectScript objectsLocalizator = areaContainer.GetComponent<GetObjectScript>();
			GameObject currentObject = objectsLocalizator.GetObjectRoom("areaLockerRoom1","imgLockerRoomOpenDoor");
			currentObject.SetActive(true);

			defineAllAudio.PlaySoundOrVoice ("sndDoorOpens");

			// The cursor is locked and hidden for the opening delay, and tmrLockerRoomDoorOpening
			// does not change Cursor again.
			Cursor.lockState = CursorLockMode.Locked;
			Cursor.visible = false;
			Invoke("tmrLockerRoomDoorOpening",0.5f);
		}
	}
	
	public void tmrLockerRoomDoorOpening(){
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject inventoryObj = GameObject.Find ("Inventory");
		// A new empty GameObject is the starting value. It is replaced only if an entry in
		// MediumAreas is named areaHibernation1.
		GameObject areaHibernation1 = new GameObject ();		
		GlobalVariables vars = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript Areas = areaContainer.GetComponent<AreaContainerScript>();
		InventoryActions InventActs = inventoryObj.GetComponent<InventoryActions>();
		InventoryVisual InventVisual = inventoryObj.GetComponent<InventoryVisual>();
		
		// The loop does not stop at a match, so with duplicate names the last matching entry wins.
		// With no match, the empty object carries no AreaHibernation1MainScript.
		foreach(GameObject areaEntry in Areas.MediumAreas)
		{
			if(areaEntry.name == "areaHibernation1")
			{
				areaHibernation1 = areaEntry;
			}
		}
		
		AreaHibernation1MainScript getHibernation1Script = areaHibernation1.GetComponent<AreaHibernation1MainScript>();
		// AreaTransition and ActivateArea run before LoadMe, so LoadMe is called with the area
		// already activated.
		Areas.AreaTransition();
		Areas.ActivateArea("areaHibernation1");
		
		getHibernation1Script.LoadMe();
		InventVisual.ActionsReset();
	}
}
