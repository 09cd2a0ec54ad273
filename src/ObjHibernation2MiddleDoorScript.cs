using UnityEngine;

/// <summary>
/// Middle door of the second hibernation room, which leads to the crew quarters.
/// </summary>
public class ObjHibernation2MiddleDoorScript : MonoBehaviour {
	public void OnMouseOver()
	{
		GameObject areaContainer = GameObject.Find("areaContainer");
		GlobalVariables GScript = areaContainer.GetComponent<GlobalVariables>();
		GetObjectScript GOScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript txtScript = GOScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		if (GScript.Act == "Examine") {
			txtScript.ShowTextOutput("Examine the door");
		} else if (GScript.Act == "Use") {
			txtScript.ShowTextOutput("Use the door");
		} else if (GScript.Act == "Take") {
			txtScript.ShowTextOutput("Take the door");
		} else if (GScript.Act == "OpenClose") {
			txtScript.ShowTextOutput("Open the middle door");
		} else if (GScript.Act == "UseWith") {
			if (GScript.Language == "English") {
				txtScript.ShowTextOutput(GScript.ItemsUsedText + " the middle door");
			} else if (GScript.Language == "Russian") {
				txtScript.ShowTranslation(GScript.ItemsUsedText + " на среднюю дверь");
			}
		}
	}

	public void OnMouseDown()
	{
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject INVENTORY = GameObject.Find("Inventory");
		GameObject sndS = GameObject.Find("Common_Sounds");
		GlobalVariables GScript = areaContainer.GetComponent<GlobalVariables>();
		GetObjectScript GOScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript txtScript = GOScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		GenericPhraseScript GPScript = areaContainer.GetComponent<GenericPhraseScript>();
		DefineAllAudioScript soundScript = sndS.GetComponent<DefineAllAudioScript>();
		InventoryActions IAScript = INVENTORY.GetComponent<InventoryActions>();
		InventoryVisual IScript = INVENTORY.GetComponent<InventoryVisual>();
		if (GScript.Act == "Examine") {
			txtScript.ShowTextOutput("Door to the crew quarters");
		} else if (GScript.Act == "Use") {
			txtScript.ShowTextOutput("The correct way is to open it");
			soundScript.PlayVoiceover("vcoInteract__Hibernation2_The_correct_way_is_to_open_it");
		} else if (GScript.Act == "Take") {
			txtScript.ShowTextOutput("I would rather not");
			soundScript.PlayVoiceover("vcoInteract__Hibernation2_I_would_rather_not");
		} else if (GScript.Act == "OpenClose") {
			// The door image stays shown: the room's LoadMe shows again only the right door's.
			// The cursor is locked and hidden until the next room's closing timer frees it.
			Cursor.lockState = CursorLockMode.Locked;
			Cursor.visible = false;
			soundScript.PlaySoundOrVoice ("sndDoorOpens");
			// Invoke looks the method up by name, 0.5 s later.
			Invoke ("tmrHibernation2MiddleDoorOpening", 0.5f);
			// The crew quarters hide their door to this room on arrival when they read this entry.
			GScript.CameFrom ["CrewQuarters"] = "Hibernation2";
			IScript.ActionsReset ();
		} else if (GScript.Act == "UseWith") {
			IAScript.GetUsedItem ();
			GPScript.GenericPhrase ();
		}
	}

	/// <summary>
	/// Delayed part of the door opening: finds the crew quarters among the medium areas,
	/// switches to it and lets it build its own scenery.
	/// </summary>
	public void tmrHibernation2MiddleDoorOpening()
	{
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject INVENTORY = GameObject.Find("Inventory");
		GameObject nextRoom = new GameObject();
		AreaContainerScript ACScript = areaContainer.GetComponent<AreaContainerScript>();
		InventoryVisual IScript = INVENTORY.GetComponent<InventoryVisual>();
		string targetRoom = "areaCrewQuarters";
		foreach (GameObject MediumArea in ACScript.MediumAreas) {
			if (MediumArea.name == targetRoom) { nextRoom = MediumArea; }
		}
		AreaCrewQuartersMainScript MSscript = nextRoom.GetComponent<AreaCrewQuartersMainScript>();
		ACScript.AreaTransition ();
		ACScript.ActivateArea (targetRoom);
		MSscript.LoadMe ();
		IScript.ActionsReset ();
	}
}
