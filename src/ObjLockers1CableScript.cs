/*
 * Lets the player take the cable from the locker-room shelf and gives it hover labels and click
 * responses. Taking it hides the shelf object, adds itm_cable to the inventory, records TookCable
 * and plays a pickup sound. Two Invoke calls then rewrite the line and play the voiceover after
 * short delays. Examine and Use only speak, and every other verb, UseWith and OpenClose included,
 * falls to the generic phrase.
 */
using UnityEngine;

public class ObjLockers1CableScript : MonoBehaviour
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
			txtOutput.ShowTextOutput("Examine the cable");
		}else if (vars.Act == "Use") {
			txtOutput.ShowTextOutput("Use the cable");
		}else if(vars.Act == "Take"){ 
			txtOutput.ShowTextOutput("Take the cable");
		}else if(vars.Act == "OpenClose"){
			txtOutput.ShowTextOutput("Open the cable");
		}else if(vars.Act == "UseWith"){
			// Only English and Russian produce a UseWith label, and other languages leave it
			// unchanged.
			if(vars.Language == "English"){
				txtOutput.ShowTextOutput(vars.ItemsUsedText + " cable");
			}else if(vars.Language == "Russian"){
				txtOutput.ShowTranslation(vars.ItemsUsedText + " на кабель");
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
			txtOutput.ShowTextOutput("It's some kind of electricity cable");	
			defineAllAudio.PlayVoiceover("vcoInteract__Locker Room_its some kind of electricty cable");
		}else if (vars.Act == "Use") {
			txtOutput.ShowTextOutput("I can't use it while it's lying on the shelf");
			defineAllAudio.PlayVoiceover("vcoInteract_Lockers1_I_cant_use_it_while_its_lying_on_the_shelf");
		}else if(vars.Act == "Take"){ 
			txtOutput.ShowTextOutput("I wonder where it belongs");
			// Invoke fires in a later frame, after ActionsReset below has run, and CableTaken then
			// writes the same line again. The method is matched by its name as a string, so
			// renaming CableTaken stops this call from reaching it.
			Invoke("CableTaken", 0.1f);
			GetObjectScript objectsLocalizator = areaContainer.GetComponent<GetObjectScript>();
			GameObject currentObject = objectsLocalizator.GetObjectRoom("areaLockerRoom1","objLockerRoomCable");
			currentObject.SetActive(false);

			// RefreshInventory is called after the item is added, so it runs with itm_cable
			// already in the inventory.
			InventActs.AddItemToInventory("itm_cable");
			InventVisual.RefreshInventory();

			vars.StoryElements.Add("TookCable");

			defineAllAudio.PlaySoundOrVoice ("sndCable");

			// The voiceover starts 0.5 s after the pickup sound on a fixed timer, not when the
			// sound ends.
			Invoke("sndCable_MediaEnded",0.5f);

			InventVisual.ActionsReset();
		}else{
			generalDummy.GenericPhrase();
		}
	}
	
	/// <summary>
	/// Called by name through Invoke from the Take branch. It only plays the voiceover that matches
	/// the line written there.
	/// </summary>
	public void sndCable_MediaEnded(){
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject inventoryObj = GameObject.Find ("Inventory");
		GameObject CommonSounds = GameObject.Find ("Common_Sounds");
		DefineAllAudioScript defineAllAudio = CommonSounds.GetComponent<DefineAllAudioScript>();
		BooleansScript Bools = areaContainer.GetComponent<BooleansScript>();
		GlobalVariables vars = areaContainer.GetComponent<GlobalVariables> ();
		
		defineAllAudio.PlayVoiceover("vcoInteract__Locker_Room_I wonder where it belongs");
	}
	
	/// <summary>
	/// Also called by name through Invoke, 0.1 s after the Take click. It writes the Take line
	/// again.
	/// </summary>
	public void CableTaken(){
		GameObject areaContainer = GameObject.Find ("areaContainer");	
		GlobalVariables vars = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript Areas = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript getObjects = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript txtOutput = getObjects.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		txtOutput.ShowTextOutput("I wonder where it belongs");
	}
}
