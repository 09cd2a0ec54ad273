/*
 * Handles the book in the captain's quarters. Hovering shows a caption for the current verb, and
 * clicking carries that verb out. Each handler looks up shared objects by scene name on every call
 * (areaContainer, Inventory, Common_Sounds) and branches on the string GlobalVariables.Act. Only
 * the Take branch changes game state: it hides the book's image and object, adds two inventory
 * items, records two story flags and schedules two callbacks by name through Invoke.
 */
using UnityEngine;
using UnityEngine.UI;

public class ObjCaptainQuartersBookScript : MonoBehaviour {

	/// <summary>
	/// Unity calls this every frame while the cursor is over the object's collider, so these
	/// lookups repeat each frame. An Act value that matches no branch leaves the label as it was.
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
			textUpdateObject.ShowTextOutput("Examine the book");
		}
		else if(globalVariablesScript.Act == "Use")
		{
			textUpdateObject.ShowTextOutput("Use the book");
		}
		else if(globalVariablesScript.Act == "Take")
		{
			textUpdateObject.ShowTextOutput("Take the book");
		}
		else if(globalVariablesScript.Act == "OpenClose")
		{
			textUpdateObject.ShowTextOutput("Open the book");
		}
		else if(globalVariablesScript.Act == "UseWith")
		{
			// English text goes through ShowTextOutput, while Russian goes through ShowTranslation
			// with its own suffix. For any other Language nothing is shown. For example,
			// ItemsUsedText "X" in English gives "X the book".
			if (globalVariablesScript.Language == "English") 
			{
				textUpdateObject.ShowTextOutput(globalVariablesScript.ItemsUsedText + " the book");
			} 
			else if (globalVariablesScript.Language == "Russian") 
			{
				textUpdateObject.ShowTranslation (globalVariablesScript.ItemsUsedText + " на книгу");
			}
		}
	}

	/// <summary>
	/// Unity calls this when the mouse button is pressed over the collider. Examine shows text
	/// only, while the other branches also play a voiceover.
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
		InventoryActions inventoryActions = inventory.GetComponent<InventoryActions>();
		InventoryVisual inventoryVisual = inventory.GetComponent<InventoryVisual>();

		if (globalVariablesScript.Act == "Examine")
		{
			textUpdateObject.ShowTextOutput("Just another printed book");
		} 
		else if (globalVariablesScript.Act == "Use")
		{
			textUpdateObject.ShowTextOutput("I can't use it right where it's now");
			defineAllAudioScript.PlayVoiceover ("vco_Interact_CaptainQuarters_I_can_t_use_it_right_where_it_s_now");
		} 
		else if (globalVariablesScript.Act == "Take")
		{
			textUpdateObject.ShowTextOutput("It's named Solar Queen. Hey, a keycard fell out from it!");
			defineAllAudioScript.PlayVoiceover ("vco_Interact_CaptainQuarters_It_s_named_Solar_Queen_Hey_a_keycard_fell_out_from_it_");
			// Invoke finds PlagueShipBookTaken by this string, so renaming the method means
			// changing the literal too. The call runs at least 0.1 s later, after ActionsReset at
			// the end of this branch, and puts the same caption up again.
			Invoke ("PlagueShipBookTaken", 0.1F);
			// Both the image and the clickable object named objCaptainQuartersBook are deactivated
			// in the room found by GetObjectRoom.
			getObject.GetObjectRoom("areaCaptainQuarters", "imgCaptainQuartersBook").SetActive(false);
			getObject.GetObjectRoom("areaCaptainQuarters", "objCaptainQuartersBook").SetActive(false);
			// Both items are added before a single RefreshInventory, so the inventory view is
			// redrawn once with both present.
			inventoryActions.AddItemToInventory("itm_book_solar_queen");
			inventoryActions.AddItemToInventory("itm_captain_key_card");
			inventoryVisual.RefreshInventory ();
			// Story flags are stored as exact strings, so any check against them must use the same
			// spelling.
			globalVariablesScript.StoryElements.Add ("TookPlagueShipBook");
			globalVariablesScript.StoryElements.Add ("TookCaptainKeycard");
			defineAllAudioScript.PlaySoundOrVoice ("sndCaptainBookTaken");
			// Like the call above, this is resolved by name and fires 0.5 s later, after the sound
			// has started.
			Invoke ("sndCaptainBookTaken_MediaEnded", 0.5F);
			inventoryVisual.ActionsReset ();
		}
		else if (globalVariablesScript.Act == "OpenClose")
		{
			textUpdateObject.ShowTextOutput("Why, to read? Then I better take it first");
			defineAllAudioScript.PlayVoiceover ("vco_Interact_CaptainQuarters_Why_to_read__Then_I_better_take_it_first");
		}
		else if (globalVariablesScript.Act == "UseWith")
		{
			textUpdateObject.ShowTextOutput("I should have the book in my possesion for that");
			defineAllAudioScript.PlayVoiceover ("vco_Interact_CaptainQuarters_I_should_have_the_book_in_my_possesion_for_that");
		}
	}

	public void sndCaptainBookTaken_MediaEnded()
	{
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject inventory = GameObject.Find ("Inventory");
		GameObject commonSounds = GameObject.Find ("Common_Sounds");
		DefineAllAudioScript defineAllAudioScript = commonSounds.GetComponent<DefineAllAudioScript>();
		BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
		GlobalVariables globalVariablesScript = areaContainer.GetComponent<GlobalVariables>();
	}

	/// <summary>
	/// This is the target of the delayed Invoke in the Take branch. It fetches the label again
	/// instead of keeping a reference, then repeats the caption the Take branch already showed.
	/// </summary>
	public void PlagueShipBookTaken()
	{
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GlobalVariables globalVariablesScript = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript textUpdateObject = getObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		textUpdateObject.ShowTextOutput("It's named Solar Queen. Hey, a keycard fell out from it!");
	}
}
