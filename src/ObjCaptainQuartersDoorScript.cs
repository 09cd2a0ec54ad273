/*
 * Handles the door from the captain's quarters to the Upper Deck. Hovering shows a caption for the
 * current Act. Clicking with OpenClose starts a two-step exit: the click hides the door image,
 * locks and hides the cursor, records where the player came from and plays the door sound. Half a
 * second later, tmrArmoryDoorOpening switches the active area to areaUpperDeck and tells that
 * area's main script to load. Other Acts only print lines or fall back to the generic phrase.
 */
using UnityEngine;
using UnityEngine.UI;

public class ObjCaptainQuartersDoorScript : MonoBehaviour {

	/// <summary>
	/// This runs every frame the cursor is over the door. Acts that match no branch show nothing.
	/// </summary>
	public void OnMouseOver()
	{
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GlobalVariables globalVariablesScript = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript textUpdateObject = getObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();

		if(globalVariablesScript.Act == "Examine")
		{
			textUpdateObject.ShowTextOutput("Examine the door to the Upper Deck");
		}
		else if(globalVariablesScript.Act == "Use")
		{
			textUpdateObject.ShowTextOutput("Use the door to the Upper Deck");
		}
		else if(globalVariablesScript.Act == "Take")
		{
			textUpdateObject.ShowTextOutput("Take the door to the Upper Deck");
		}
		else if(globalVariablesScript.Act == "OpenClose")
		{
			textUpdateObject.ShowTextOutput("Open the door to the Upper Deck");
		}
		else if(globalVariablesScript.Act == "UseWith")
		{
			// Languages other than English and Russian show no UseWith caption.
			if (globalVariablesScript.Language == "English") 
			{
				textUpdateObject.ShowTextOutput(globalVariablesScript.ItemsUsedText + " the door to the Upper Deck");
			} 
			else if (globalVariablesScript.Language == "Russian") 
			{
				textUpdateObject.ShowTranslation (globalVariablesScript.ItemsUsedText + " на двеь на верхнюю палубу");
			}
		}
	}

	/// <summary>
	/// Use and Take show text only, without a voiceover.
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

		if (globalVariablesScript.Act == "Examine")
		{
			textUpdateObject.ShowTextOutput("Back to upper deck intersection");
			defineAllAudioScript.PlayVoiceover ("vcoInteract__Armory_Back_to_upper_deck_intersection");
		} 
		else if (globalVariablesScript.Act == "Use")
		{
			textUpdateObject.ShowTextOutput("No, need to open");
		} 
		else if (globalVariablesScript.Act == "Take")
		{
			textUpdateObject.ShowTextOutput("Pick up a door? Really?");
		}
		else if (globalVariablesScript.Act == "OpenClose")
		{
			getObject.GetObjectRoom("areaCaptainQuarters", "imgCaptainQuartersDoor").SetActive(false);
			// The cursor is locked and hidden before the delayed transition and stays that way
			// when this handler returns.
			Cursor.lockState = CursorLockMode.Locked;
			Cursor.visible = false;
			// This records CaptainQuarters under the UpperDeck key, overwriting whatever was
			// stored there before.
			globalVariablesScript.CameFrom["UpperDeck"] = "CaptainQuarters";
			defineAllAudioScript.PlaySoundOrVoice ("sndGlobal_UpperDeck_door_opens");
			// Invoke looks up tmrArmoryDoorOpening by this string, so the name must match. The 0.5
			// s delay lets the door sound start before the area changes.
			Invoke ("tmrArmoryDoorOpening", 0.5F);
		}
		else if (globalVariablesScript.Act == "UseWith")
		{
			genericPhraseScript.GenericPhrase();
		}
	}

	/// <summary>
	/// This is the delayed second half of the OpenClose exit. It finds the areaUpperDeck object in
	/// MediumAreas, then runs AreaTransition, ActivateArea and LoadMe on that area's
	/// AreaUpperDeckMainScript, in that order, and finally resets the selected action.
	/// </summary>
	public void tmrArmoryDoorOpening()
	{
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject inventory = GameObject.Find ("Inventory");
		GameObject mediumAreaContainer = new GameObject ();
		AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
		string areaUpperDeck = "areaUpperDeck";

		InventoryVisual inventoryVisual = inventory.GetComponent<InventoryVisual>();

		// If several entries share the name, the last one wins. MediumAreas must contain one named
		// areaUpperDeck, or the fresh object's GetComponent below returns null and LoadMe fails.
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
