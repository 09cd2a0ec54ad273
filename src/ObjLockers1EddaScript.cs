/*
 * Handles pointer interaction with the Edda book object in areaLockerRoom1. While the cursor
 * hovers, OnMouseOver writes a hint for the verb held in GlobalVariables.Act. A click runs
 * OnMouseDown, which answers that verb with text and a voiceover. Taking the book records the
 * EddaTaken story element, adds itm_book_edda to the inventory, hides the scene object and
 * schedules BookTaken and sndEdda_MediaEnded by name through Invoke. Every method finds the
 * areaContainer, Inventory or Common_Sounds objects again and reads shared state from their
 * components.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Video;
using UnityEngine.EventSystems;

public class ObjLockers1EddaScript : MonoBehaviour {
	
	/// <summary>
	/// Unity calls this every frame while the cursor is over the object's collider, so the hint
	/// follows whichever verb is currently selected. An Act value other than the five handled here
	/// writes nothing.
	/// </summary>
	public void OnMouseOver() {
		GameObject areaContainer = GameObject.Find("areaContainer");
		GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
		// anything that is not going to be changed in the game is hardcoded here
		if (globalVariables.Act == "Examine") {
			textUpdateScript.ShowTextOutput("Examine the book");
			}
		else if (globalVariables.Act == "Use") {
			textUpdateScript.ShowTextOutput("Use the book");
		}
		else if (globalVariables.Act == "Take") {
			textUpdateScript.ShowTextOutput("Take the book");
		}
		else if (globalVariables.Act == "OpenClose") {
			textUpdateScript.ShowTextOutput("Open the book");
		}
		else if (globalVariables.Act == "UseWith") {
			// Only English and Russian produce a hint, with ItemsUsedText placed in front of the
			// object text. Russian goes through ShowTranslation instead of ShowTextOutput, and any
			// other Language value leaves the label unchanged.
			if (globalVariables.Language == "English") {
				textUpdateScript.ShowTextOutput(globalVariables.ItemsUsedText + " the book");
			}
			else if (globalVariables.Language == "Russian") {
				textUpdateScript.ShowTranslation(globalVariables.ItemsUsedText + " на книгу");
			}
		}
	}
	
	/// <summary>
	/// Unity calls this once per click on the collider. Each verb pairs a line in the text label
	/// with a voiceover clip named by a string, so a changed line needs its clip name changed with
	/// it.
	/// </summary>
	public void OnMouseDown() {
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject inventory = GameObject.Find("Inventory");
		GameObject commonSounds = GameObject.Find("Common_Sounds");
		GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
		GenericPhraseScript genericPhraseScript = areaContainer.GetComponent<GenericPhraseScript>();
		DefineAllAudioScript defineAllAudioScript = commonSounds.GetComponent<DefineAllAudioScript>();
		InventoryActions inventoryActions = inventory.GetComponent<InventoryActions>();
		InventoryVisual inventoryVisual = inventory.GetComponent<InventoryVisual>();
		// anything that is not going to be changed in the game is hardcoded here
		if (globalVariables.Act == "Examine") {
			textUpdateScript.ShowTextOutput("It reads Edda");
			defineAllAudioScript.PlayVoiceover("vcoInteract__Locker Room_it reads edda"); 
		}
		else if (globalVariables.Act == "Use") {
		textUpdateScript.ShowTextOutput("Better I take it");
		defineAllAudioScript.PlayVoiceover("vcoInteract__Locker Room_better i take it"); 
		}
		else if (globalVariables.Act == "Take") {
		// The story flag and the item are added before RefreshInventory runs, so the refreshed
		// view already contains itm_book_edda.
		textUpdateScript.ShowTextOutput("Norse myths may come in handy");
		globalVariables.StoryElements.Add("EddaTaken");
		inventoryActions.AddItemToInventory("itm_book_edda");
		// Invoke calls BookTaken by name 0.1 s later, after the rest of this method, including
		// ActionsReset, has run, so the line is written again at that point. Renaming BookTaken
		// means updating this string too.
		Invoke("BookTaken", 0.1f);
		getObjectScript.GetObjectRoom("areaLockerRoom1", "objLockerRoomEdda").SetActive(false);
		inventoryVisual.RefreshInventory();
		inventoryVisual.ActionsReset();
		defineAllAudioScript.PlaySoundOrVoice("sndLockerRoomBook2");
		// The matching voiceover is delayed 0.5 s, so it starts after the pickup sound rather than
		// together with it.
		Invoke("sndEdda_MediaEnded", 0.5f);
		}
		else if (globalVariables.Act == "OpenClose") {
			textUpdateScript.ShowTextOutput("Its easier to read when holding the book");
			defineAllAudioScript.PlayVoiceover("vcoInteract__Locker Room_Its better to read when holding the book"); 
		}
		else if (globalVariables.Act == "UseWith") {
			// determine usedItem and omit taking secondaryItem (casete in a player) - secondaryItem not needed
			inventoryActions.GetUsedItem();
			// Item_Used is compared only after GetUsedItem on the line above has run, so these
			// branches see the item chosen for this use.
			if (globalVariables.Item_Used == "itm_glass") {
				textUpdateScript.ShowTextOutput("I don't want to damage the book");
				defineAllAudioScript.PlayVoiceover("vcoInteract__Locker Room_I dont want to damage the book"); 
			}
			else if (globalVariables.Item_Used == "itm_hair") {
				textUpdateScript.ShowTextOutput("Hide it among pages? Well, no");
				defineAllAudioScript.PlayVoiceover("vcoInteract__Locker Room_hide it among pages, well no"); 
			}
			else if (globalVariables.Item_Used == "itm_book_odyssey") {
				textUpdateScript.ShowTextOutput("Let's pick both books and start a collection");
				defineAllAudioScript.PlayVoiceover("vcoInteract__Locker Room_lets pick both books and start a collect"); 
			}
			else {
				// Any item without its own case falls back to the shared generic reply.
				genericPhraseScript.GenericPhrase();
			}
		}
	}
	/// <summary>
	/// Invoked by name from the Take branch. It does nothing but play the voice line that matches
	/// the text shown there.
	/// </summary>
	public void sndEdda_MediaEnded() {
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject inventory = GameObject.Find("Inventory");
		GameObject commonSounds = GameObject.Find("Common_Sounds");
		DefineAllAudioScript defineAllAudioScript = commonSounds.GetComponent<DefineAllAudioScript>();
			defineAllAudioScript.PlayVoiceover("vcoInteract__Locker Room_Norse myths may come in handy");
	}
	/// <summary>
	/// Invoked by name 0.1 s after the book is taken. It writes the same line as the Take branch
	/// again, once that click's other work has finished.
	/// </summary>
	public void BookTaken() {
		GameObject areaContainer = GameObject.Find("areaContainer");
		GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		textUpdateScript.ShowTextOutput("Norse myths may come in handy");
	}
}
