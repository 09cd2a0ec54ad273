/*
 * Handles the right door of the Hibernation2 area for the verb held in GScript.Act. Hovering shows
 * a label for that verb. Clicking either answers with a line and a voiceover, or, for OpenClose,
 * opens the door and moves the player to areaLockerRoom2. Opening hides the door image, locks and
 * hides the cursor, plays the door sound and records Hibernation2 as the way into LockerRoom2. The
 * move itself is scheduled half a second later. The timed step finds the target area among
 * ACScript.MediumAreas, runs the area transition, activates the area and calls its loader.
 */
using UnityEngine;

public class ObjHibernation2RightDoorScript : MonoBehaviour {
	/// <summary>
	/// Unity calls this on every frame the pointer stays over the collider, so the label follows
	/// any change of verb while hovering.
	/// </summary>
	public void OnMouseOver()
	{
		GameObject areaContainer = GameObject.Find("areaContainer");
		GlobalVariables GScript = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript ACScript = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript GOScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript txtScript = GOScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript BScript = areaContainer.GetComponent<BooleansScript>();
		if (GScript.Act == "Examine") {
			txtScript.ShowTextOutput("Examine the door");
		} else if (GScript.Act == "Use") {
			txtScript.ShowTextOutput("Use the door");
		} else if (GScript.Act == "Take") {
			txtScript.ShowTextOutput("Take the door");
		} else if (GScript.Act == "OpenClose") {
			txtScript.ShowTextOutput("Open the right door");
		} else if (GScript.Act == "UseWith") {
			// The item text comes first and the target last. Russian goes through ShowTranslation
			// with a Russian suffix, and any other language shows no label.
			if (GScript.Language == "English") {
				txtScript.ShowTextOutput(GScript.ItemsUsedText + " the right door");
			} else if (GScript.Language == "Russian") {
				txtScript.ShowTranslation(GScript.ItemsUsedText + " на правую дверь");
			}
		}
	}

	public void OnMouseDown()
	{
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject INVENTORY = GameObject.Find("Inventory");
		GameObject sndS = GameObject.Find("Common_Sounds");
		GlobalVariables GScript = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript ACScript = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript GOScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript txtScript = GOScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript BScript = areaContainer.GetComponent<BooleansScript>();
		GenericPhraseScript GPScript = areaContainer.GetComponent<GenericPhraseScript>();
		DefineAllAudioScript soundScript = sndS.GetComponent<DefineAllAudioScript>();
		InventoryActions IAScript = INVENTORY.GetComponent<InventoryActions>();
		InventoryVisual IScript = INVENTORY.GetComponent<InventoryVisual>();
		if (GScript.Act == "Examine") {
			txtScript.ShowTextOutput("A door like any other");
		} else if (GScript.Act == "Use") {
			txtScript.ShowTextOutput("The correct way is to open it");
			soundScript.PlayVoiceover("vcoInteract__Hibernation2_The_correct_way_is_to_open_it");
		} else if (GScript.Act == "Take") {
			txtScript.ShowTextOutput("I would rather not");
			soundScript.PlayVoiceover("vcoInteract__Hibernation2_I_would_rather_not");
		} else if (GScript.Act == "OpenClose") {
		// The cursor stays locked and hidden until the next room's loader runs. The jettison
		// room's LoadMe, for example, unlocks and shows it again.
		GOScript.GetObjectRoom ("areaHibernation2", "imgHibernation2RightDoor").SetActive (false);
		Cursor.lockState = CursorLockMode.Locked;
		Cursor.visible = false;
		soundScript.PlaySoundOrVoice ("sndDoorOpens");
		// Invoke looks the method up by name, so this string must match the timed method below
		// exactly. The 0.5 second delay lets the door sound start before the area changes.
		Invoke ("tmrHibernation2RightDoorOpening", 0.5f);
		// This is written at click time, before the transition runs, so the locker room sees
		// Hibernation2 as its origin when it loads.
		GScript.CameFrom ["LockerRoom2"] = "Hibernation2";
		IScript.ActionsReset (); }
		 else if (GScript.Act == "UseWith") {
			// Registers the item being used, then falls back to the shared generic reply, because
			// this door has no special use-with outcome.
			IAScript.GetUsedItem ();
			GPScript.GenericPhrase ();
		} 

	}

	public void tmrHibernation2RightDoorOpening()
	{
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject INVENTORY = GameObject.Find("Inventory");	
		GameObject sndS = GameObject.Find("Common_Sounds");
		GameObject nextRoom = new GameObject();
		AreaContainerScript ACScript = areaContainer.GetComponent<AreaContainerScript>();
		InventoryVisual IScript = INVENTORY.GetComponent<InventoryVisual>();
		string targetRoom = "areaLockerRoom2";
		string targetScript = "AreaLockerRoom2MainScript";
		// If several areas share the name, the last match wins. The target must be present in
		// MediumAreas for the component lookup below to find its loader.
		foreach (GameObject MediumArea in ACScript.MediumAreas) {
			if (MediumArea.name == targetRoom) { nextRoom = MediumArea; }
		}
		GlobalVariables GScript = areaContainer.GetComponent<GlobalVariables>();
		AreaLockers2MainScript MSscript = nextRoom.GetComponent<AreaLockers2MainScript>();
		// Order here is transition, then activate the target area, then run its LoadMe, which sets
		// up that room's objects.
		ACScript.AreaTransition ();
		ACScript.ActivateArea (targetRoom);
		MSscript.LoadMe ();
		IScript.ActionsReset ();
	}
}
