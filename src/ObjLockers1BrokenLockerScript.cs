/*
 * Handles hover labels and click responses for the broken locker, keyed on the verb in
 * GlobalVariables.Act. OnMouseOver writes a label only. OnMouseDown writes a line and plays a
 * voiceover clip through DefineAllAudioScript. For UseWith, the item is fetched through
 * InventoryActions.GetUsedItem and compared against a fixed list of ids in
 * GlobalVariables.Item_Used, and unmatched items fall back to GenericPhraseScript. No branch here
 * changes inventory, story elements or scene objects, so a response can be repeated with the same
 * result.
 */
using UnityEngine;

public class ObjLockers1BrokenLockerScript : MonoBehaviour
{
	/// <summary>
	/// Every event finds areaContainer by name again and reads its components. If that object is
	/// missing or inactive, GameObject.Find yields null and the component lookups that follow
	/// cannot succeed.
	/// </summary>
	public void OnMouseOver()
	{
		GameObject areaContainer = GameObject.Find ("areaContainer");	
		GlobalVariables vars = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript Areas = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript getObjects = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript txtOutput = getObjects.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript Bools = areaContainer.GetComponent<BooleansScript>();
		if(vars.Act == "Examine"){ 
			txtOutput.ShowTextOutput("Examine the broken locker");
		}else if (vars.Act == "Use") {
			txtOutput.ShowTextOutput("Use the broken locker");
		}else if(vars.Act == "Take"){ 
			txtOutput.ShowTextOutput("Take the broken locker");
		}else if(vars.Act == "OpenClose"){
			txtOutput.ShowTextOutput("Close the broken locker");
		}else if(vars.Act == "UseWith"){
			// The UseWith label exists only for English and Russian. Russian text goes through
			// ShowTranslation instead of ShowTextOutput, and other languages leave the label as it
			// was.
			if(vars.Language == "English"){
				txtOutput.ShowTextOutput(vars.ItemsUsedText + " broken locker");
			}else if(vars.Language == "Russian"){
				txtOutput.ShowTranslation(vars.ItemsUsedText + " на сломанный шкафчмк");
			}
		}
	}
	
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
				
		// The verbs are exclusive string matches on Act. A value matching none of them makes the
		// click do nothing.
		if(vars.Act == "Examine"){ 
			txtOutput.ShowTextOutput("It was opened with brutal force");		
			defineAllAudio.PlayVoiceover("vcoInteract__Locker Room_it was opened with brutal force");
		}else if (vars.Act == "Use") {
			txtOutput.ShowTextOutput("There is nothing I could do with it");
			defineAllAudio.PlayVoiceover("vcoInteract__Locker Room_there is nothing I can do with it");
		}else if(vars.Act == "Take"){ 
			txtOutput.ShowTextOutput("I am not playing a loader");
			defineAllAudio.PlayVoiceover("vcoInteract__Locker Room_I_am_not_playing_a_loader");
		}else if(vars.Act == "OpenClose"){
			txtOutput.ShowTextOutput("I see no reason to put the door back");		
			defineAllAudio.PlayVoiceover("vcoInteract__Locker Room_I see no reason to put the door back");
		}else if(vars.Act == "UseWith"){
			// GetUsedItem runs first, so the comparisons below see Item_Used as it is after that
			// call.
			InventActs.GetUsedItem();
			if(vars.Item_Used == "itm_wet_towel"){
				txtOutput.ShowTextOutput("Cleaning this locker won't help much");		
				defineAllAudio.PlayVoiceover("vcoInteract__Locker Room_Cleaning this locker wont help much");
			}else if(vars.Item_Used == "itm_blood"){
				txtOutput.ShowTextOutput("I should test DNA match on the reader instead");
				defineAllAudio.PlayVoiceover("vcoInteract__Locker Room_i should test dna match on the reader inside");
			}else if(vars.Item_Used == "itm_glass"){
				txtOutput.ShowTextOutput("A few more scratches won't be seen with such damage");
				defineAllAudio.PlayVoiceover("vcoInteract__Locker Room_A few more scratches wont be seen with such damage");
			}else if(vars.Item_Used == "itm_soap"){
				txtOutput.ShowTextOutput("Just soap won't clean all this mess");
				defineAllAudio.PlayVoiceover("vcoInteract__Locker Room_just soap wont clean all this mess");
			}else if(vars.Item_Used == "itm_hair"){
				txtOutput.ShowTextOutput("I should test DNA match on the reader instead");
				defineAllAudio.PlayVoiceover("vcoInteract__Locker Room_i should test dna match on the reader inside");
			}else if(vars.Item_Used == "itm_book_edda"){
				txtOutput.ShowTextOutput("Would you listen to a story, my poor locker?.. Guess not");	
				defineAllAudio.PlayVoiceover("vcoInteract__Locker Room_would you listen to a story my poor locker, guess not");
			}else if(vars.Item_Used == "itm_book_odyssey"){
				txtOutput.ShowTextOutput("Would you listen to a story, my poor locker?.. Guess not");	
				defineAllAudio.PlayVoiceover("vcoInteract__Locker Room_would you listen to a story my poor locker, guess not");
			}else if(vars.Item_Used == "itm_crowbar"){
				txtOutput.ShowTextOutput("Someone smart did it before me");	
				defineAllAudio.PlayVoiceover("vcoInteract__Locker Room_someone smart did it before me");
			}else if(vars.Item_Used == "itm_cable"){
				txtOutput.ShowTextOutput("Electricity won't heal it, it's dead");	
				defineAllAudio.PlayVoiceover("vcoInteract__Locker Room_electricty wont heal it, its dead");
			}else{
				// Items outside this list get the shared fallback phrase. This includes items that
				// other locker-room objects answer, such as itm_sandwich.
				generalDummy.GenericPhrase();
			}
		}
	}

}
