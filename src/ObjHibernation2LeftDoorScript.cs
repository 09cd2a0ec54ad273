using UnityEngine;

/// <summary>
/// Left door of the second hibernation room, which leads to the second showers room.
/// </summary>
public class ObjHibernation2LeftDoorScript : MonoBehaviour {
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
			txtScript.ShowTextOutput("Open the left door");
		} else if (GScript.Act == "UseWith") {
			if (GScript.Language == "English") {
				txtScript.ShowTextOutput(GScript.ItemsUsedText + " the left door");
			} else if (GScript.Language == "Russian") {
				txtScript.ShowTranslation(GScript.ItemsUsedText + " на левую дверь");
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
			txtScript.ShowTextOutput("Door to the showers");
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
			Invoke ("tmrHibernation2LeftDoorOpening", 0.5f);
			// The showers room hides its door on arrival when it reads this entry.
			GScript.CameFrom ["Showers2"] = "Hibernation2";
			IScript.ActionsReset ();
		} else if (GScript.Act == "UseWith") {
			IAScript.GetUsedItem ();
			GPScript.GenericPhrase ();
		}
	}

	/// <summary>
	/// Delayed part of the door opening: finds the second showers room among the medium areas,
	/// switches to it and lets it build its own scenery.
	/// </summary>
	public void tmrHibernation2LeftDoorOpening()
	{
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject INVENTORY = GameObject.Find("Inventory");
		GameObject nextRoom = new GameObject();
		AreaContainerScript ACScript = areaContainer.GetComponent<AreaContainerScript>();
		InventoryVisual IScript = INVENTORY.GetComponent<InventoryVisual>();
		string targetRoom = "areaShowers2";
		foreach (GameObject MediumArea in ACScript.MediumAreas) {
			if (MediumArea.name == targetRoom) { nextRoom = MediumArea; }
		}
		AreaShowers2MainScript MSscript = nextRoom.GetComponent<AreaShowers2MainScript>();
		ACScript.AreaTransition ();
		ACScript.ActivateArea (targetRoom);
		MSscript.LoadMe ();
		IScript.ActionsReset ();
	}
}
