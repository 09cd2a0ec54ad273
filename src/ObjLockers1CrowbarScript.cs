/*
 * Lets the player pick up the crowbar in the locker room and gives it hover labels and click
 * responses. Taking it adds itm_crowbar to the inventory, hides the room object, records
 * TookCrowbar, plays a sound and schedules the matching voiceover 0.5 s later through Invoke. For
 * UseWith, the used item is fetched from InventoryActions and compared with a short list, with
 * GenericPhraseScript as the fallback.
 */
using UnityEngine;

public class ObjLockers1CrowbarScript : MonoBehaviour
{
	public void OnMouseOver()
	{
		GameObject areaContainer = GameObject.Find ("areaContainer");	
		GlobalVariables vars = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript Areas = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript getObjects = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript txtOutput = getObjects.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript Bools = areaContainer.GetComponent<BooleansScript>();
		if(vars.Act == "Examine"){ 
			txtOutput.ShowTextOutput("Examine the crowbar");
		}else if (vars.Act == "Use") {
			txtOutput.ShowTextOutput("Use the crowbar");
		}else if(vars.Act == "Take"){ 
			txtOutput.ShowTextOutput("Take the crowbar");
		}else if(vars.Act == "OpenClose"){
			txtOutput.ShowTextOutput("Open the crowbar");
		}else if(vars.Act == "UseWith"){
			// Only English and Russian get a UseWith label.
			if(vars.Language == "English"){
				txtOutput.ShowTextOutput(vars.ItemsUsedText + " the crowbar");
			}else if(vars.Language == "Russian"){
				txtOutput.ShowTranslation(vars.ItemsUsedText + " на лом");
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
		
		if(vars.Act == "Examine"){ 
			txtOutput.ShowTextOutput("Seems like a metal crowbar");		
			defineAllAudio.PlayVoiceover("vcoInteract__Locker Room_Seems like a metal crow bar");
		}else if (vars.Act == "Use") {
			txtOutput.ShowTextOutput("Better to pick it up first");
			defineAllAudio.PlayVoiceover("vcoInteract__Locker Room_Better to pick it up first");
		}else if(vars.Act == "Take"){ 			
			// The Take line is written at once, but its voiceover comes from
			// sndCrowbar_MediaEnded, so the audio trails the text by 0.5 s.
			txtOutput.ShowTextOutput("A solid crowbar will always find a use");
			
			// Nothing here checks TookCrowbar or the inventory first, so each Take click that
			// reaches this object runs the whole branch again.
			InventActs.AddItemToInventory("itm_crowbar");
			InventVisual.RefreshInventory();

			GetObjectScript objectsLocalizator = areaContainer.GetComponent<GetObjectScript>();
			GameObject currentObject = objectsLocalizator.GetObjectRoom("areaLockerRoom1","objLockerRoomCrowbar");
			currentObject.SetActive(false);
			
			vars.StoryElements.Add("TookCrowbar");
			
			defineAllAudio.PlaySoundOrVoice ("sndLockerRoomCrowbar");
			
			// sndCrowbar_MediaEnded is called by name, so its name must match this string. The
			// delay is a fixed 0.5 s, not the sound's length.
			Invoke("sndCrowbar_MediaEnded",0.5f);
			
			InventVisual.ActionsReset();
			
		}else if(vars.Act == "OpenClose"){
			txtOutput.ShowTextOutput("I'll need some kind of tool for this");		
			defineAllAudio.PlayVoiceover("vcoInteract__Locker Room_ill need some kind of tool for this");
		}else if (vars.Act == "UseWith"){
			InventActs.GetUsedItem();
			// itm_towel and itm_wet_towel share one reply, as do the two book items.
			if (vars.Item_Used == "itm_towel")
			{
				txtOutput.ShowTextOutput("I am not worried about fingerprints");
				defineAllAudio.PlayVoiceover("vcoInteract__Locker Room_im not worries about finger prints");
			}else if (vars.Item_Used == "itm_wet_towel")
			{
				txtOutput.ShowTextOutput("I am not worried about fingerprints");
				defineAllAudio.PlayVoiceover("vcoInteract__Locker Room_im not worries about finger prints");
			}else if (vars.Item_Used == "itm_book_edda")
			{
				txtOutput.ShowTextOutput("Why break a book?");
				defineAllAudio.PlayVoiceover("vcoInteract__Locker Room_why break a book_");
			}else if (vars.Item_Used == "itm_book_odyssey")
			{
				txtOutput.ShowTextOutput("Why break a book?");
				defineAllAudio.PlayVoiceover("vcoInteract__Locker Room_why break a book_");
			}else if (vars.Item_Used == "itm_cable")
			{
				// With the cable, the reply tells the player to hold both items, and this handler
				// does not combine them.
				txtOutput.ShowTextOutput("Better to hold both items for this");
				defineAllAudio.PlayVoiceover("vcoInteract__Locker Room_better to hold both items for this");
			}else{
				// Other items get the shared fallback phrase. A verb outside the five handled ones
				// does nothing.
				generalDummy.GenericPhrase();
			}
		}
	}
	
	/// <summary>
	/// Plays the voiceover for the Take line and is reached from the Invoke in OnMouseDown.
	/// </summary>
	public void sndCrowbar_MediaEnded(){
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject inventoryObj = GameObject.Find ("Inventory");
		GameObject CommonSounds = GameObject.Find ("Common_Sounds");
		DefineAllAudioScript defineAllAudio = CommonSounds.GetComponent<DefineAllAudioScript>();
		
		defineAllAudio.PlayVoiceover("vcoInteract__Locker Room_A solid crowbar will always find a use");
	}
}
