/*
 * Handles the poster on the captain's quarters wall. Hovering shows a caption per Act. Clicking
 * with Examine switches to a close-up area chosen by Language and records CaptainQuarters → Poster
 * in CameFrom. Use falls back to the generic phrase, and the remaining Acts print a refusal with a
 * voiceover.
 */
using UnityEngine;
using UnityEngine.UI;

public class ObjCaptainQuartersPoster : MonoBehaviour {

	/// <summary>
	/// This runs every frame the cursor is over the poster. Acts that match no branch leave the
	/// label as it was.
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
			textUpdateObject.ShowTextOutput("Look closely at poster");
		}
		else if(globalVariablesScript.Act == "Use")
		{
			textUpdateObject.ShowTextOutput("Use the poster");
		}
		else if(globalVariablesScript.Act == "Take")
		{
			textUpdateObject.ShowTextOutput("Take the poster");
		}
		else if(globalVariablesScript.Act == "OpenClose")
		{
			textUpdateObject.ShowTextOutput("Open the poster");
		}
		else if(globalVariablesScript.Act == "UseWith")
		{
			// A UseWith caption appears only for English and Russian. Russian goes through
			// ShowTranslation with a Russian suffix.
			if (globalVariablesScript.Language == "English") 
			{
				textUpdateObject.ShowTextOutput(globalVariablesScript.ItemsUsedText + " the poster");
			} 
			else if (globalVariablesScript.Language == "Russian") 
			{
				textUpdateObject.ShowTranslation (globalVariablesScript.ItemsUsedText + " на постер");
			}
		}
	}

	/// <summary>
	/// All lookups repeat on each click. The close-up area name is chosen before the Act branches
	/// because only Examine uses it.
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
		InventoryVisual inventoryVisual = inventory.GetComponent<InventoryVisual>();
		InventoryActions inventoryActions = inventory.GetComponent<InventoryActions>();

		string posterStr = string.Empty;

		// English selects areaPoster and Russian selects areaPosterRUS. These are two separate
		// checks, so only those two languages set a name.
		if (globalVariablesScript.Language == "English") 
		{
			posterStr = "areaPoster";
		}
		if (globalVariablesScript.Language == "Russian") 
		{
			posterStr = "areaPosterRUS";
		}

		// Examine switches areas without a delay or sound, unlike the door exits.
		if (globalVariablesScript.Act == "Examine")
		{
			GameObject posterArea = new GameObject ();
			// The last MediumAreas entry matching posterStr is kept in posterArea. The switch
			// below goes by name through ActivateArea.
			foreach (GameObject obj in areaContainerScript.MediumAreas) 
			{
				if (obj.name == posterStr) 
				{
					posterArea = obj;
				}
			}
			areaContainerScript.AreaTransition ();			// делаем прозрачным вначале
			areaContainerScript.ActivateArea(posterStr);
			inventoryVisual.ActionsReset ();
			// The origin is recorded under the CaptainQuarters key after the switch. The value is
			// Poster, which marks that the player came from the close-up.
			globalVariablesScript.CameFrom["CaptainQuarters"] = "Poster";
		} 
		else if (globalVariablesScript.Act == "Use")
		{
			genericPhraseScript.GenericPhrase ();
		} 
		else if (globalVariablesScript.Act == "Take")
		{
			textUpdateObject.ShowTextOutput ("I don't want to tear it from the wall");
			// Take reuses a voiceover clip whose name points to the Upper Deck.
			defineAllAudioScript.PlayVoiceover ("vcoInteract__Upper_deck_I_dont_want_to_tear_it_from_the_wall");
		}
		else if (globalVariablesScript.Act == "OpenClose")
		{
			textUpdateObject.ShowTextOutput ("Open a poster? How is it even possible?");
			defineAllAudioScript.PlayVoiceover ("vco_Interact_CaptainQuarters_Open_a_poster__How_is_it_even_possible_");
		}
		else if (globalVariablesScript.Act == "UseWith")
		{
			textUpdateObject.ShowTextOutput ("I need to look at poster closer to try something");
			defineAllAudioScript.PlayVoiceover ("vco_Interact_CaptainQuarters_I_need_to_look_at_poster_closer_to_try_something");
		}
	}
}
