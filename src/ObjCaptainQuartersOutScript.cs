/*
 * Handles the exit hotspot of the captain's quarters. Hovering always shows the same caption
 * whatever the Act. Clicking blocks the exit while Oblivion or Sedative was used and the
 * characters have not yet been talked to. Otherwise it locks and hides the cursor, records the
 * origin, plays the door sound and schedules the area switch to the Upper Deck 0.5 s later.
 */
using UnityEngine;
using UnityEngine.UI;

public class ObjCaptainQuartersOutScript : MonoBehaviour {

	public void OnMouseOver()
	{
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GlobalVariables globalVariablesScript = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript textUpdateObject = getObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();

		// The caption does not depend on GlobalVariables.Act or Language.
		textUpdateObject.ShowTextOutput ("Go back to Upper Deck");
	}

	/// <summary>
	/// No Act is checked, so any verb leaves the room once the guard below passes.
	/// </summary>
	public void OnMouseDown()
	{
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject inventory = GameObject.Find ("Inventory");
		GameObject commonSounds = GameObject.Find ("Common_Sounds");
		GlobalVariables globalVariablesScript = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript textUpdateObject = getObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
		GenericPhraseScript genericPhraseScript = areaContainer.GetComponent<GenericPhraseScript>();
		DefineAllAudioScript defineAllAudioScript = commonSounds.GetComponent<DefineAllAudioScript>();

		// The block applies only when Oblivion or Sedative was used and TalkedToVeraAndNava is
		// missing. It returns before any cursor or area change. In every other case, including the
		// dead states, the exit proceeds.
		if (booleansScript.CheckStoryElements ("CaptainCabinUsedOblivion") || booleansScript.CheckStoryElements ("CaptainCabinUsedSedative")) 
		{
			if (!booleansScript.CheckStoryElements ("TalkedToVeraAndNava")) 
			{
				textUpdateObject.ShowTextOutput ("No, I must talk to them!");
				return;
			}
		}
		Cursor.lockState = CursorLockMode.Locked;
		Cursor.visible = false;
		// This records CaptainQuarters under the UpperDeck key, the same entry the door hotspot
		// sets.
		globalVariablesScript.CameFrom["UpperDeck"] = "CaptainQuarters";
		defineAllAudioScript.PlaySoundOrVoice ("sndGlobal_UpperDeck_door_opens");
		// This string must match tmrCaptainQuartersUpperDeckDoorOpening exactly. The delay lets
		// the door sound start before the area changes.
		Invoke ("tmrCaptainQuartersUpperDeckDoorOpening", 0.5F);
	}

	/// <summary>
	/// This repeats the door hotspot's delayed transition: it finds areaUpperDeck in MediumAreas,
	/// then runs AreaTransition, ActivateArea, LoadMe and ActionsReset, in that order.
	/// </summary>
	public void tmrCaptainQuartersUpperDeckDoorOpening()
	{
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject inventory = GameObject.Find ("Inventory");
		GameObject mediumAreaContainer = new GameObject ();
		AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
		string areaUpperDeck = "areaUpperDeck";
		string areaUpperDeckMainScriptStr = "AreaUpperDeckMainScript";
		InventoryVisual inventoryVisual = inventory.GetComponent<InventoryVisual>();

		// The last entry named areaUpperDeck wins. If none exists, GetComponent on the fresh
		// object returns null and LoadMe below fails.
		foreach (GameObject obj in areaContainerScript.MediumAreas) 
		{
			if (obj.name == areaUpperDeck) 
			{
				mediumAreaContainer = obj;
			}
		}

		GlobalVariables globalVariablesScript = areaContainer.GetComponent<GlobalVariables>();
		AreaUpperDeckMainScript areaUpperDeckMainScript = mediumAreaContainer.GetComponent<AreaUpperDeckMainScript>();

		areaContainerScript.AreaTransition ();			// делаем прозрачным вначале
		areaContainerScript.ActivateArea(areaUpperDeck);
		areaUpperDeckMainScript.LoadMe ();
		inventoryVisual.ActionsReset ();
	}
}
