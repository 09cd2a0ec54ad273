/*
 * Drives the middle locker in areaLockerRoom1, whose DNA reader is unlocked only by using
 * itm_blood on it. State is held in the story elements LockerRoomLocker2Unlocked and
 * LockerRoomLocker2Open. Unlocking adds both, and OpenClose toggles Open while showing or hiding
 * the open image, bulb, toolbox and cable objects. OnMouseOver writes the hover hint for the
 * selected verb, and OnMouseDown carries it out with text and a voiceover. sndLocker2_MediaEnded
 * is invoked by name 0.5 s after an open or close to voice the result.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Video;
using UnityEngine.EventSystems;

public class ObjLockers1Locker2Script : MonoBehaviour {
	
	/// <summary>
	/// Called every frame while hovered. The OpenClose hint flips on LockerRoomLocker2Open, and the
	/// other verbs show fixed text.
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
			textUpdateScript.ShowTextOutput("Examine the middle locker");
			}
		else if (globalVariables.Act == "Use") {
			textUpdateScript.ShowTextOutput("Use the middle locker");
		}
		else if (globalVariables.Act == "Take") {
			textUpdateScript.ShowTextOutput("Take the middle locker");
		}
		//change to opened if storyElement exists
		else if (globalVariables.Act == "OpenClose") {
			if (booleansScript.CheckStoryElements("LockerRoomLocker2Open") == true) {
				textUpdateScript.ShowTextOutput("Close middle the locker");
				}
			else {
				textUpdateScript.ShowTextOutput("Open the middle locker");
			}
		}
		else if (globalVariables.Act == "UseWith") {
			// Only English and Russian write a hint. The used-item text is put in front of the
			// object text, and Russian goes through ShowTranslation.
			if (globalVariables.Language == "English") {
				textUpdateScript.ShowTextOutput(globalVariables.ItemsUsedText + "the middle locker");
			}
			else if (globalVariables.Language == "Russian") {
				textUpdateScript.ShowTranslation(globalVariables.ItemsUsedText + " на средний шкафчмк");
			}
		}
	}
	
	/// <summary>
	/// Handles one click. Each verb writes a line and plays a voiceover clip named by a string, and
	/// the method ends with ActionsReset whatever the verb.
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
			if (booleansScript.CheckStoryElements("LockerRoomLocker2Open") == false) {
				// Examine reports the Open flag only, not whether the locker is unlocked.
				textUpdateScript.ShowTextOutput("It has a DNA reader labeled Laura Nevernight. It's now closed.");
				defineAllAudioScript.PlayVoiceover("vcoInteract__Locker Room_it has a dna reader labeled Laura Nevernight, its now closed");
				}
			else {
				textUpdateScript.ShowTextOutput("It has a DNA reader labeled Laura Nevernight. It's now open.");
				defineAllAudioScript.PlayVoiceover("vcoInteract__Locker Room_it has a dna reader labeled laura nevernight, its now open"); 
			}
			
		}
		else if (globalVariables.Act == "Use") {
			//check if already unlocked - if locked - "no, DNA not match" else not locked
			if (booleansScript.CheckStoryElements("LockerRoomLocker2Unlocked") == false) {
				// Use never unlocks this locker; it only reports whether LockerRoomLocker2Unlocked
				// is set. Unlocking happens through UseWith with itm_blood.
				textUpdateScript.ShowTextOutput("Nothing. My DNA doesn't match");
				defineAllAudioScript.PlayVoiceover("vcoInteract__Locker Room_nothing my dna doesnt match");
			}
			else {
				textUpdateScript.ShowTextOutput("It's unlocked");
				defineAllAudioScript.PlayVoiceover("vcoInteract__Locker Room_its unlocked");
			}
		}
		else if (globalVariables.Act == "Take") {
		textUpdateScript.ShowTextOutput("I am not carrying this around, no matter what");
		defineAllAudioScript.PlayVoiceover("vcoInteract__Locker Room_im not carrying this around no matter what");
		}
		//change to opened if storyElement exists
		else if (globalVariables.Act == "OpenClose") {
			//check if open to switch state
			if (booleansScript.CheckStoryElements("LockerRoomLocker2Open") == false) {
				//check if unlocked
				if (booleansScript.CheckStoryElements("LockerRoomLocker2Unlocked") == false) {
					// There are three outcomes. A closed, locked locker only answers Locked; a
					// closed, unlocked one opens; an open one closes.
					textUpdateScript.ShowTextOutput("Locked");
					defineAllAudioScript.PlayVoiceover("vcoInteract__Hibernation Room_locked");
				}
				else {
					//add opened element
					textUpdateScript.ShowTextOutput("It's open again");
					// Open is added before the Invoke below, so the delayed callback finds it set
					// and plays the It's open again line.
					globalVariables.StoryElements.Add("LockerRoomLocker2Open");
					//show open imageObject or toolbox is missing
					getObjectScript.GetObjectRoom("areaLockerRoom1", "imgLockerRoomLockerOpen2").SetActive(true);
					getObjectScript.GetObjectRoom("areaLockerRoom1", "imgLockerRoomBulb2").SetActive(false);
					//sound object will close
					defineAllAudioScript.PlaySoundOrVoice("sndLocker2Opens");
					Invoke("sndLocker2_MediaEnded", 0.5f);
					// Contents are shown only for items not yet taken, so taken items do not
					// reappear when the locker is reopened.
					if (booleansScript.CheckStoryElements("TookToolbox") == false) {
						// The toolbox has both a clickable object and an image, which are shown
						// together; the cable has only an object.
						getObjectScript.GetObjectRoom("areaLockerRoom1", "objLockerRoomToolbox").SetActive(true);
						getObjectScript.GetObjectRoom("areaLockerRoom1", "imgLockerRoomToolbox").SetActive(true);
					}
					if (booleansScript.CheckStoryElements("TookCable") == false) {
						getObjectScript.GetObjectRoom("areaLockerRoom1", "objLockerRoomCable").SetActive(true);
					}
				}
			}
			else {
				//check if open to switch state - close
				if (booleansScript.CheckStoryElements("LockerRoomLocker2Open") == true) {
					//remove opened element
					textUpdateScript.ShowTextOutput("I prefer it closed for now");
					// The close voiceover starts here at once, while the open path leaves its
					// voiceover to the delayed callback.
					defineAllAudioScript.PlayVoiceover("vcoInteract__Locker Room_I prefer it closed for now");
					globalVariables.StoryElements.Remove("LockerRoomLocker2Open");
					//hide open imageObject
					getObjectScript.GetObjectRoom("areaLockerRoom1", "imgLockerRoomLockerOpen2").SetActive(false);
					getObjectScript.GetObjectRoom("areaLockerRoom1", "imgLockerRoomBulb2").SetActive(true);
					// Contents are hidden on close whether or not they were taken. The open path
					// restores only those whose Took story element is absent.
					getObjectScript.GetObjectRoom("areaLockerRoom1", "objLockerRoomToolbox").SetActive(false);
					getObjectScript.GetObjectRoom("areaLockerRoom1", "objLockerRoomCable").SetActive(false);
					getObjectScript.GetObjectRoom("areaLockerRoom1", "imgLockerRoomToolbox").SetActive(false);
					//sound object will close
					defineAllAudioScript.PlaySoundOrVoice("sndLocker2Opens");
					Invoke("sndLocker2_MediaEnded", 0.5f);
				}
			}
			// Resets actions after any OpenClose outcome; the call at the end of the method runs
			// as well.
			inventoryVisual.ActionsReset();
		}
		else if (globalVariables.Act == "UseWith") {
			// determine usedItem and omit taking secondaryItem (casete in a player) - secondaryItem not needed
			inventoryActions.GetUsedItem();
			//unlock locker and open it
			if (globalVariables.Item_Used == "itm_blood") {
				//locker is unlocked
				if (booleansScript.CheckStoryElements("LockerRoomLocker2Unlocked") == false) {
					// The first blood use unlocks and opens the locker in one click: the open
					// image goes on, the bulb goes off, the locker sound plays and both flags are
					// added.
					textUpdateScript.ShowTextOutput("DNA of blood matches. Locker is now unlocked.");
					getObjectScript.GetObjectRoom("areaLockerRoom1", "imgLockerRoomLockerOpen2").SetActive(true);
					getObjectScript.GetObjectRoom("areaLockerRoom1", "imgLockerRoomBulb2").SetActive(false);
					getObjectScript.GetObjectRoom("areaLockerRoom1", "imgLockerRoomToolbox").SetActive(true);
					defineAllAudioScript.PlaySoundOrVoice("sndLocker2Opens");
					globalVariables.StoryElements.Add("LockerRoomLocker2Open");
					globalVariables.StoryElements.Add("LockerRoomLocker2Unlocked");
					// Here the contents are shown according to inventory membership through
					// CheckIfItemInInventory, while the OpenClose path uses the TookToolbox and
					// TookCable story elements. For example, a toolbox already in the inventory
					// stays hidden.
					if (booleansScript.CheckIfItemInInventory("itm_toolbox") == false) {
						getObjectScript.GetObjectRoom("areaLockerRoom1", "imgLockerRoomToolbox").SetActive(true);
						getObjectScript.GetObjectRoom("areaLockerRoom1", "objLockerRoomToolbox").SetActive(true);
					}
					if (booleansScript.CheckIfItemInInventory("itm_cable") == false) {
						getObjectScript.GetObjectRoom("areaLockerRoom1", "objLockerRoomCable").SetActive(true);
					}
					inventoryVisual.ActionsReset();
				}
				else if (booleansScript.CheckStoryElements("LockerRoomLocker2Unlocked") == true) {
					textUpdateScript.ShowTextOutput("I already unlocked it");
					defineAllAudioScript.PlayVoiceover("vcoInteract__Locker Room_i already unlocked it");
				}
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
				// The crowbar reply depends only on Unlocked: forcing fails while the locker is
				// locked, and the crowbar is declined once it is unlocked.
				if (booleansScript.CheckStoryElements("LockerRoomLocker2Unlocked") == false) {
					textUpdateScript.ShowTextOutput("Forcing the locker won't work");
					defineAllAudioScript.PlayVoiceover("vcoInteract__Locker Room_forcing the locker wont work");
				}
				else if (booleansScript.CheckStoryElements("LockerRoomLocker2Unlocked") == true) {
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
		// Runs after every verb, so the OpenClose and first-blood branches reset actions more than
		// once in a single click.
		inventoryVisual.ActionsReset();
	}
	
	/// <summary>
	/// Invoked by name 0.5 s after an open or close, and reads the flags as that click left them.
	/// If Open is set, it plays It's open again; if Open is absent, it plays the close line. For
	/// example, closing removed Open, so the else branch runs. If Unlocked is absent, it instead
	/// adds both flags and plays the blood-match line.
	/// </summary>
	public void sndLocker2_MediaEnded() {
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject inventory = GameObject.Find("Inventory");
		GameObject commonSounds = GameObject.Find("Common_Sounds");
		DefineAllAudioScript defineAllAudioScript = commonSounds.GetComponent<DefineAllAudioScript>();
		BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
		GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
		if (booleansScript.CheckStoryElements("LockerRoomLocker2Unlocked") == false) {
			defineAllAudioScript.PlayVoiceover("vcoInteract__Locker_Room_dna_of_blood_matches_locker_is_now_unlocked");
			globalVariables.StoryElements.Add("LockerRoomLocker2Open");
			globalVariables.StoryElements.Add("LockerRoomLocker2Unlocked");
		}
		else if (booleansScript.CheckStoryElements("LockerRoomLocker2Open") == true) {
			defineAllAudioScript.PlayVoiceover("vcoInteract__Locker Room_It's open again");
		}
		else {
			defineAllAudioScript.PlayVoiceover("vcoInteract__Locker Room_I prefer it closed for now");
			defineAllAudioScript.PlayVoiceover("vcoInteract__Locker Room_I prefer it closed for now");
		}
	}
}
