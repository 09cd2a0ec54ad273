/*
 * Handles the showers door back to the hibernation chamber. OnMouseOver writes hover labels per
 * action and language, and OnMouseDown answers each action; only OpenClose leaves the room.
 * Opening records Showers1 as the origin under the Hibernation1 key of CameFrom, plays the door
 * sound, locks the cursor and shows the open door. Half a second later tmrShowers1DoorOpening
 * switches areas and loads the hibernation room.
 */
using UnityEngine;

public class ObjShowers1DoorScript : MonoBehaviour {

	// Unity methods

	public void OnMouseOver() {

		GameObject areaContainer = GameObject.Find("areaContainer");
		GlobalVariables globals = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();

		TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();

		if ( globals.Act == "Examine" ) {
			textUpdateScript.ShowTextOutput(
				"Examine the door"
			);
		} else if ( globals.Act == "Use" ) {
			textUpdateScript.ShowTextOutput(
				"Use the door"
			);
		} else if ( globals.Act == "Take" ) {
			textUpdateScript.ShowTextOutput(
				"Take the door"
			);
		} else if ( globals.Act == "OpenClose" ) {
			textUpdateScript.ShowTextOutput(
				"Open the door"
			);
		} else if ( globals.Act == "UseWith" ) {
			// Languages other than English and Russian get no UseWith label.
			if ( globals.Language == "English" ) {
				textUpdateScript.ShowTextOutput(
					globals.ItemsUsedText + " the door"
				);
			} else if ( globals.Language == "Russian" ) {
				textUpdateScript.ShowTranslation(
					globals.ItemsUsedText + " на дверь"
				);

			}
		}
	}

	public void OnMouseDown() {
		
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject inventory = GameObject.Find("Inventory");
		GameObject commonSounds = GameObject.Find("Common_Sounds");

		GlobalVariables globals = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();

		TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
		GenericPhraseScript genericPhraseScript = areaContainer.GetComponent<GenericPhraseScript>();
		DefineAllAudioScript DefineAllAudioScript = commonSounds.GetComponent<DefineAllAudioScript>();
		InventoryVisual inventoryVisual = inventory.GetComponent<InventoryVisual>();
		InventoryActions inventoryActions = inventory.GetComponent<InventoryActions>();
		
		if ( globals.Act == "Examine" ) {
			textUpdateScript.ShowTextOutput(
				"Door back to hibernation chamber"
			);
			DefineAllAudioScript.PlayVoiceover("vcoInteract__Showers_Door_back_to_hibernation_chamber");
		} else if ( globals.Act == "Use" ) {
			textUpdateScript.ShowTextOutput(
				"Doors are to be opened"
			);
			DefineAllAudioScript.PlayVoiceover("vcoRepeated_Doors_are_to_be_opened");
		} else if ( globals.Act == "Take" ) {
			textUpdateScript.ShowTextOutput(
				"Not possible"
			);
			DefineAllAudioScript.PlayVoiceover("vcoRepeated_Not_possible");
		} else if ( globals.Act == "OpenClose" ) {
			// The origin is written under the destination's key, the same convention
			// AreaShowers1MainScript.LoadMe reads for Showers1, where any value but Loaded
			// triggers the door-closing entry.
			globals.CameFrom["Hibernation1"] = "Showers1";
			DefineAllAudioScript.PlaySoundOrVoice("sndDoorOpens");
			// The cursor stays locked and hidden through the 0.5 second delay; nothing in this
			// class unlocks it, while AreaShowers1MainScript's closing timer does the unlock for
			// its own room.
			Cursor.lockState = CursorLockMode.Locked;
			Cursor.visible = false;
			getObjectScript.GetObjectRoom("areaShowers1", "imgShowersOpenDoor").SetActive(true);
			// Invoke resolves tmrShowers1DoorOpening by this string, so it must match the method
			// name.
			Invoke("tmrShowers1DoorOpening", 0.5f);
		} else if ( globals.Act == "UseWith" ) {
            // GetUsedItem is still called even though the reply ignores the item.
            inventoryActions.GetUsedItem();
			textUpdateScript.ShowTextOutput(
				"I don't need to apply anything on this door"
			);
			DefineAllAudioScript.PlayVoiceover("vcoRepeated_I_dont_have_to_use_anything_on_this_door");
		}
	}

	public void tmrShowers1DoorOpening() {
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject inventory = GameObject.Find("Inventory");
		GameObject destinationArea = new GameObject();
		GlobalVariables globals = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
		InventoryActions inventoryActions = inventory.GetComponent<InventoryActions>();
		InventoryVisual inventoryVisual = inventory.GetComponent<InventoryVisual>();
		// The destination is found by name among MediumAreas; if several match, the last one wins,
		// and one must match for the component lookup below to find AreaHibernation1MainScript.
		foreach ( GameObject mediumArea in areaContainerScript.MediumAreas ) {
			if ( mediumArea.name == "areaHibernation1" ) {
				destinationArea = mediumArea;
			}
		}
		AreaHibernation1MainScript areaHibernation1MainScript = destinationArea.GetComponent<AreaHibernation1MainScript>();
		// The area is activated before its LoadMe runs, and the action bar is reset last.
		areaContainerScript.AreaTransition();
		areaContainerScript.ActivateArea("areaHibernation1");
		areaHibernation1MainScript.LoadMe();
		inventoryVisual.ActionsReset();
	}
}
