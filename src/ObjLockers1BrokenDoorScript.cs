/*
 * Gives the broken locker door its hover labels and click responses for the current verb in
 * GlobalVariables.Act. Both handlers look up the shared scene objects by name on every event and
 * read the verb and language from GlobalVariables. OnMouseOver only writes a label, while
 * OnMouseDown writes a line and plays a matching voiceover. For UseWith, OnMouseDown first calls
 * InventoryActions.GetUsedItem and then branches on GlobalVariables.Item_Used. One item, itm_hair,
 * records a story element and shows an object in the locker room.
 */
using UnityEngine;

public class ObjLockers1BrokenDoorScript : MonoBehaviour
{
	/// <summary>
	/// Builds the hover label from the active verb. A verb that matches none of the five compared
	/// strings leaves the label unchanged.
	/// </summary>
	public void OnMouseOver()
	{
		// GameObject.Find searches by name among active objects, so every lookup below depends on
		// an active object named areaContainer being in the scene.
		GameObject areaContainer = GameObject.Find ("areaContainer");	
		GlobalVariables vars = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript Areas = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript getObjects = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript txtOutput = getObjects.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript Bools = areaContainer.GetComponent<BooleansScript>();
		if(vars.Act == "Examine"){ 
			txtOutput.ShowTextOutput("Examine the door from the locker");
		}else if (vars.Act == "Use") {
			txtOutput.ShowTextOutput("Use the door from the locker");
		}else if(vars.Act == "Take"){ 
			txtOutput.ShowTextOutput("Take the door from the locker");
		}else if(vars.Act == "OpenClose"){
			txtOutput.ShowTextOutput("Close door from the locker");
		}else if(vars.Act == "UseWith"){
			// Only English and Russian produce a UseWith label, and any other language shows
			// nothing. English goes through ShowTextOutput and Russian through ShowTranslation.
			// The label is ItemsUsedText with the target's name appended, so the English label
			// ends in " the door from the locker".
			if(vars.Language == "English"){
				txtOutput.ShowTextOutput(vars.ItemsUsedText + " the door from the locker");
			}else if(vars.Language == "Russian"){
				txtOutput.ShowTranslation(vars.ItemsUsedText + " на дверь от шкафчика");
			}
		}
	}
	
	/// <summary>
	/// Each verb pairs a displayed line with a voiceover key. The key is looked up separately, so
	/// editing a line's text leaves the spoken clip as it was.
	/// </summary>
	public void OnMouseDown()
	{		
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject inventoryObj = GameObject.Find ("Inventory");
		GameObject CommonSounds = GameObject.Find ("Common_Sounds");	
		GlobalVariables vars = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript Areas = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript getObjects = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript txtOutput = getObjects.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript Bools = areaContainer.GetComponent<BooleansScript>();
		GenericPhraseScript generalDummy = areaContainer.GetComponent<GenericPhraseScript>();
		DefineAllAudioScript defineAllAudio = CommonSounds.GetComponent<DefineAllAudioScript>();
		InventoryActions InventActs = inventoryObj.GetComponent<InventoryActions>();
		InventoryVisual InventVisual = inventoryObj.GetComponent<InventoryVisual>();
		
		
		if(vars.Act == "Examine"){ 
			txtOutput.ShowTextOutput("The DNA reader is intact and labeled Max Smith");		
			defineAllAudio.PlayVoiceover("vcoInteract__Locker Room_the dna read in intact and labeled max smith");
		}else if (vars.Act == "Use") {
			txtOutput.ShowTextOutput("Nothing. My DNA is not for this one");
			defineAllAudio.PlayVoiceover("vcoInteract__Locker Room_nothing, my dna is not for this one");
		}else if(vars.Act == "Take"){ 
			txtOutput.ShowTextOutput("If I find where I can use it, I'll come back to carry it");
			defineAllAudio.PlayVoiceover("vcoInteract__Locker Room_if i find it where i can use it, ill come back to carry it");
		}else if(vars.Act == "OpenClose"){
			txtOutput.ShowTextOutput("I see no reason to put it back");	
			defineAllAudio.PlayVoiceover("vcoInteract__Locker Room_i see no reason to put it back");
		}else if(vars.Act == "UseWith"){
			// GetUsedItem is called before Item_Used is compared, and the branches below read
			// Item_Used as it stands after that call.
			InventActs.GetUsedItem();
			if(vars.Item_Used == "itm_blood"){
				txtOutput.ShowTextOutput("No match. This DNA is wrong one.");	
				defineAllAudio.PlayVoiceover("vcoInteract__Locker Room_no match, this dna is wrong one");
			}else if(vars.Item_Used == "itm_hair"){
				txtOutput.ShowTextOutput("This DNA matches, but it won't help me anyway");	
				defineAllAudio.PlayVoiceover("vcoInteract__Locker Room_this dna matches but it wont help me anyway");
				// Only the itm_hair branch changes game state: it adds
				// LockerRoomLockerBrokenUnlocked to StoryElements and activates
				// imgLockerRoomBulbBroken in areaLockerRoom1. Using the hair again calls Add
				// again.
				vars.StoryElements.Add("LockerRoomLockerBrokenUnlocked");
				GetObjectScript objectsLocalizator = areaContainer.GetComponent<GetObjectScript>();
				GameObject currentObject = objectsLocalizator.GetObjectRoom("areaLockerRoom1","imgLockerRoomBulbBroken");
				currentObject.SetActive(true);
			}else if(vars.Item_Used == "itm_book_edda"){
				txtOutput.ShowTextOutput("Would you listen to a story, my poor door?.. Guess not");	
				defineAllAudio.PlayVoiceover("vcoInteract__Locker Room_would you listen to my story, poor door. guess not");
			}else if(vars.Item_Used == "itm_book_odyssey"){
				txtOutput.ShowTextOutput("Would you listen to a story, my poor door?.. Guess not");	
				defineAllAudio.PlayVoiceover("vcoInteract__Locker Room_would you listen to my story, poor door. guess not");
			}else if(vars.Item_Used == "itm_crowbar"){
				txtOutput.ShowTextOutput("Its already been torn from source");	
				defineAllAudio.PlayVoiceover("vcoInteract__Locker Room_its already been tore from source");
			}else if(vars.Item_Used == "itm_cable"){
				txtOutput.ShowTextOutput("The DNA reader is working, no need for cable");	
				defineAllAudio.PlayVoiceover("vcoInteract__Locker Room_the dna read is working no need for cable");
			}else if(vars.Item_Used == "itm_repair_disc"){
				txtOutput.ShowTextOutput("Impossible");	
				defineAllAudio.PlayVoiceover("vcoRepeated_Impossible");
			}else if(vars.Item_Used == "itm_sandwich"){
				txtOutput.ShowTextOutput("I fail to see through this plan");	
				defineAllAudio.PlayVoiceover("vcoRepeated_I_fail_to_see_through_this_plan");
			}else{
				// Any item not compared above gets the shared fallback phrase from
				// GenericPhraseScript.
				generalDummy.GenericPhrase();
			}
		}
	}

}
