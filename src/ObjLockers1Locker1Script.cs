/*
 * Drives the left locker in areaLockerRoom1, which opens with the player's own DNA. Its state is
 * two story elements, LockerRoomLocker1Unlocked and LockerRoomLocker1Open, read through
 * BooleansScript.CheckStoryElements and changed through GlobalVariables.StoryElements. OnMouseOver
 * writes a hover hint for the selected verb, and OnMouseDown carries the verb out. Use unlocks and
 * opens the locker once, OpenClose toggles the open flag together with the open image, bulb image
 * and clothes object, and UseWith answers per inventory item. After an open or close,
 * sndLocker1_MediaEnded is invoked by name half a second later to play the voiceover for the new
 * state.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Video;
using UnityEngine.EventSystems;

public class ObjLockers1Locker1Script : MonoBehaviour {
	
	/// <summary>
	/// Runs every frame while hovered. The OpenClose hint depends on LockerRoomLocker1Open; for
	/// example, with the flag set the label reads Close the left locker.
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
			textUpdateScript.ShowTextOutput("Examine the left locker");
			}
		else if (globalVariables.Act == "Use") {
			textUpdateScript.ShowTextOutput("Use the left locker");
		}
		else if (globalVariables.Act == "Take") {
			textUpdateScript.ShowTextOutput("Take the left locker");
		}
		//change to opened if storyElement exists
		else if (globalVariables.Act == "OpenClose") {
			if (booleansScript.CheckStoryElements("LockerRoomLocker1Open") == true) {
				textUpdateScript.ShowTextOutput("Close the left locker");
				}
			else {
				textUpdateScript.ShowTextOutput("Open the left locker");
			}
		}
		else if (globalVariables.Act == "UseWith") {
			// Only English and Russian write a hint. ItemsUsedText is joined directly to the
			// object text, and Russian goes through ShowTranslation.
			if (globalVariables.Language == "English") {
				textUpdateScript.ShowTextOutput(globalVariables.ItemsUsedText + "the left locker");
			}
			else if (globalVariables.Language == "Russian") {
				textUpdateScript.ShowTranslation(globalVariables.ItemsUsedText + " на левый шкафчмк");
			}
		}
	}
	
	/// <summary>
	/// Called once per click. Whatever the verb, the method ends with the shared ActionsReset call
	/// at its bottom.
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
			//change to opened if storyElement exists
			if (booleansScript.CheckStoryElements("LockerRoomLocker1Open") == false) {
				// The examine text and its voiceover follow LockerRoomLocker1Open only; whether
				// the locker is unlocked is not reported.
				textUpdateScript.ShowTextOutput("It has a DNA reader labeled Peri Res. It's now closed");
				defineAllAudioScript.PlayVoiceover("vcoInteract__Locker Room_it has a dna reader labeled Peri Res, its now closed");
				}
			else {
				textUpdateScript.ShowTextOutput("It has a DNA reader labeled Peri Res. It's now open");
				defineAllAudioScript.PlayVoiceover("vcoInteract__Locker Room_it has a dna reader labeled peri res, its now open"); 
			}
			
		}
		else if (globalVariables.Act == "Use") {
			//check if already unlocked - add if not
			if (!booleansScript.CheckStoryElements("LockerRoomLocker1Unlocked")) {
				textUpdateScript.ShowTextOutput("Of course I have my own DNA!");
				getObjectScript.GetObjectRoom("areaLockerRoom1", "imgLockerRoomLockerOpen1").SetActive(true);
				getObjectScript.GetObjectRoom("areaLockerRoom1", "objLockerRoomClothes").SetActive(true);
				globalVariables.StoryElements.Add("LockerRoomLocker1Unlocked");
				globalVariables.StoryElements.Add("LockerRoomLocker1Open");
				defineAllAudioScript.PlaySoundOrVoice("sndLocker1Opens");
			}
			else {
				textUpdateScript.ShowTextOutput("I already unlocked it");
				defineAllAudioScript.PlayVoiceover("vcoInteract__Locker Room_i already unlocked it");
			}
		}
		else if (globalVariables.Act == "Take") {
		textUpdateScript.ShowTextOutput("No, its too heavy");
		defineAllAudioScript.PlayVoiceover("vcoInteract__Locker Room_no its too heavy");
		}
		//change to opened if storyElement exists
		else if (globalVariables.Act == "OpenClose") {
			//check if open to switch state
			if (booleansScript.CheckStoryElements("LockerRoomLocker1Open") == false) {
				//check if unlocked
				if (booleansScript.CheckStoryElements("LockerRoomLocker1Unlocked") == false) {
					// Open is checked before Unlocked. A closed locker opens only when Unlocked is
					// also set; otherwise this Locked reply plays a clip from the hibernation room
					// set.
					textUpdateScript.ShowTextOutput("Locked");
					defineAllAudioScript.PlayVoiceover("vcoInteract__Hibernation Room_locked");
				}
				else {
					//add opened element
					textUpdateScript.ShowTextOutput("It's open again");
					// The flag is added before the Invoke below, so sndLocker1_MediaEnded, running
					// 0.5 s later, sees Open set and picks the It's open again line.
					globalVariables.StoryElements.Add("LockerRoomLocker1Open");
					//show open imageObject
					getObjectScript.GetObjectRoom("areaLockerRoom1", "imgLockerRoomLockerOpen1").SetActive(true);
					getObjectScript.GetObjectRoom("areaLockerRoom1", "imgLockerRoomBulb1").SetActive(false);
					//sound object will close
					defineAllAudioScript.PlaySoundOrVoice("sndLocker1Opens");
					Invoke("sndLocker1_MediaEnded", 0.5f);
					//show element from inside
					if (booleansScript.CheckStoryElements("PeriDressed") == false) {
					// The clothes object is shown only while the story element checked above is
					// absent. After that element is added, reopening the locker leaves the clothes
					// hidden.
					getObjectScript.GetObjectRoom("areaLockerRoom1", "objLockerRoomClothes").SetActive(true);
					defineAllAudioScript.PlaySoundOrVoice("sndLocker1Opens");
					}
				}
				//update inventory view
				inventoryVisual.ActionsReset();
			}
			else {
				//check if open to switch state - close
				if (booleansScript.CheckStoryElements("LockerRoomLocker1Open") == true) {
					//remove opened element
					textUpdateScript.ShowTextOutput("Let's close it back");
					// This branch is reached only when Open was found set, so the repeated check
					// above holds. Removing the flag before the Invoke lets the delayed callback
					// choose the close line.
					globalVariables.StoryElements.Remove("LockerRoomLocker1Open");
					//hide open imageObject
					getObjectScript.GetObjectRoom("areaLockerRoom1", "imgLockerRoomLockerOpen1").SetActive(false);
					// The clothes are hidden on close without checking the dressed element; the
					// open path checks it again when the locker is shown.
					getObjectScript.GetObjectRoom("areaLockerRoom1", "objLockerRoomClothes").SetActive(false);
					getObjectScript.GetObjectRoom("areaLockerRoom1", "imgLockerRoomBulb1").SetActive(true);
					//sound object will close
					defineAllAudioScript.PlaySoundOrVoice("sndLocker1Opens");
					Invoke("sndLocker1_MediaEnded", 0.5f);
				}
			}
		}
		else if (globalVariables.Act == "UseWith") {
			// determine usedItem and omit taking secondaryItem (casete in a player) - secondaryItem not needed
			inventoryActions.GetUsedItem();
			// Blood and hair both give the wrong-DNA reply. The crowbar reply depends only on
			// Unlocked, not on Open.
			if (globalVariables.Item_Used == "itm_blood") {
				textUpdateScript.ShowTextOutput("No match, wrong DNA");
				defineAllAudioScript.PlayVoiceover("vcoInteract__Locker Room_no match wrong dna");
			}
			else if (globalVariables.Item_Used == "itm_soap") {
				textUpdateScript.ShowTextOutput("Don't want to waste soap, I might need it later");
				defineAllAudioScript.PlayVoiceover("vcoInteract__Locker Room_dont want to waste soap, I might need it later");
			}
			else if (globalVariables.Item_Used == "itm_hair") {
				textUpdateScript.ShowTextOutput("No match, wrong DNA");
				defineAllAudioScript.PlayVoiceover("vcoInteract__Locker Room_no match wrong dna");
			}
			else if (globalVariables.Item_Used == "itm_book_edda") {
				textUpdateScript.ShowTextOutput("Locker is a poor audience");
				defineAllAudioScript.PlayVoiceover("vcoInteract__Locker Room_lock is a poor audience");
			}
			else if (globalVariables.Item_Used == "itm_book_odyssey") {
				textUpdateScript.ShowTextOutput("Locker is a poor audience");
				defineAllAudioScript.PlayVoiceover("vcoInteract__Locker Room_lock is a poor audience");
			}
			else if (globalVariables.Item_Used == "itm_crowbar") {
				if (booleansScript.CheckStoryElements("LockerRoomLocker1Unlocked") == false) {
					textUpdateScript.ShowTextOutput("Forcing the locker won't work");
					defineAllAudioScript.PlayVoiceover("vcoInteract__Locker Room_forcing the locker wont work");
				}
				else if (booleansScript.CheckStoryElements("LockerRoomLocker1Unlocked") == true) {
					textUpdateScript.ShowTextOutput("It's open, no need to use crowbar here");
					defineAllAudioScript.PlayVoiceover("vcoInteract__Locker Room_its open no need to use a crowbar here");
				}
			}
			else if (globalVariables.Item_Used == "itm_cable") {
				textUpdateScript.ShowTextOutput("I am not putting it back");
				defineAllAudioScript.PlayVoiceover("vcoInteract__Showers_Im not putting it back");
			}
			else {
				// Any item without its own case falls back to the shared generic reply.
				genericPhraseScript.GenericPhrase();
			}
		}
		// Runs after every verb, including the OpenClose paths that already reset actions above.
		inventoryVisual.ActionsReset();
	}
	/// <summary>
	/// Invoked by name 0.5 s after an open or close, and reads the flags as that click left them.
	/// If Unlocked is absent, it adds both flags and plays the DNA line. If Open is set, it plays
	/// It's open again, and otherwise the close line. For example, closing removes Open, so 0.5 s
	/// later the else branch plays Let's close it back.
	/// </summary>
	public void sndLocker1_MediaEnded() {
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject inventory = GameObject.Find("Inventory");
		GameObject commonSounds = GameObject.Find("Common_Sounds");
		DefineAllAudioScript defineAllAudioScript = commonSounds.GetComponent<DefineAllAudioScript>();
		BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
		GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
			// Unlike the other two branches, this one changes state: it adds both flags before the
			// voice line plays.
			if (booleansScript.CheckStoryElements("LockerRoomLocker1Unlocked") == false) {
				globalVariables.StoryElements.Add("LockerRoomLocker1Open");
				globalVariables.StoryElements.Add("LockerRoomLocker1Unlocked");
				defineAllAudioScript.PlayVoiceover("vcoInteract__Locker_Room_of_course_I_have_my_own_DNA");
			}
			//change voiceover
			else if (booleansScript.CheckStoryElements("LockerRoomLocker1Open") == true) {
				defineAllAudioScript.PlayVoiceover("vcoInteract__Locker Room_It's open again");
			}
			else {
				defineAllAudioScript.PlayVoiceover("vcoInteract__Locker Room_Let's close it back");
			}
	}
}
