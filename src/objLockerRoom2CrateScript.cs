/*
 * Handles the large crate in the second locker room: opening it, closing it and taking it into the
 * inventory. The open state lives in the "LargeCrateOpen" story flag. Both the hover label and the
 * Take branch read that flag, so the item added depends on whether the crate was opened first. A
 * Take hides the crate and sets "CrateTaken" for AreaLockers2MainScript.LoadMe. It also schedules
 * by name a repeated caption after 0.1 s and a pickup sound after 5.5 s.
 */
using System.Collections.Generic;
using UnityEngine;

public class objLockerRoom2CrateScript : MonoBehaviour
{
	public void OnMouseOver(){
		//Area set GameObjects
		GameObject AreaContainer = GameObject.Find("areaContainer");
		GlobalVariables GlobalVariables = AreaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript AreaContainerScript = AreaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript GetObjectScript = AreaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript txtLblTextOutput = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript BooleansScript = AreaContainer.GetComponent<BooleansScript>();


		if (GlobalVariables.Act == "Examine"){
			txtLblTextOutput.ShowTextOutput("Examine the crate");

		} else if (GlobalVariables.Act == "Use"){
			txtLblTextOutput.ShowTextOutput("Use the crate");

		} else if (GlobalVariables.Act == "Take"){
			txtLblTextOutput.ShowTextOutput("Take the crate");
			
		} else if (GlobalVariables.Act == "OpenClose"){
			// The hover label follows the flag: when it is absent the label reads "Open the
			// crate", and when it is present it reads "Close the crate".
			if (BooleansScript.CheckStoryElements("LargeCrateOpen") == false){
				txtLblTextOutput.ShowTextOutput("Open the crate");
			} else {
				txtLblTextOutput.ShowTextOutput("Close the crate");
			}
		} else if (GlobalVariables.Act == "UseWith"){
			// UseWith builds the line from ItemsUsedText, in English through ShowTextOutput and in
			// Russian through ShowTranslation; other languages show nothing.
			if (GlobalVariables.Language == "English"){
				txtLblTextOutput.ShowTextOutput(GlobalVariables.ItemsUsedText + " the crate");
			}
			else if (GlobalVariables.Language == "Russian"){
				txtLblTextOutput.ShowTranslation(GlobalVariables.ItemsUsedText + " на ящик");
			}
		}
	}

	public void OnMouseDown(){

		//Object set GameObjects
		GameObject AreaContainer = GameObject.Find("areaContainer");
		GameObject Inventory  = GameObject.Find("Inventory");
		GameObject Sounds  = GameObject.Find("Common_Sounds");
		
		GlobalVariables GlobalVariables = AreaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript AreaContainerScript = AreaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript GetObjectScript = AreaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript txtLblTextOutput = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript BooleansScript = AreaContainer.GetComponent<BooleansScript>();
		GenericPhraseScript GenericPhraseScript = AreaContainer.GetComponent<GenericPhraseScript>();
		DefineAllAudioScript DefineAllAudioScript = Sounds.GetComponent<DefineAllAudioScript>();
		
		
		InventoryActions InventorysAction = Inventory.GetComponent<InventoryActions>();
		InventoryVisual InventoryVisual = Inventory.GetComponent<InventoryVisual>();

		// On click, UseWith falls back to GenericPhraseScript.GenericPhrase instead of a
		// crate-specific line.
		if (GlobalVariables.Act == "Examine"){
			txtLblTextOutput.ShowTextOutput("It looks so heavy!");
			DefineAllAudioScript.PlayVoiceover("vcoInteract__Locker_It_looks_so_heavy");

		} else if (GlobalVariables.Act == "Use"){
			txtLblTextOutput.ShowTextOutput("Like how?");

		} else if (GlobalVariables.Act == "Take"){
			// All three scene pieces are hidden whatever the open state, so an open crate
			// disappears the same way as a closed one.
			GetObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2CrateOpen").SetActive(false);
			GetObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2CrateClosed").SetActive(false);
			GetObjectScript.GetObjectRoom("areaLockerRoom2", "objLockerRoom2Crate").SetActive(false);
			txtLblTextOutput.ShowTextOutput("I wonder if I can even move it... hey, it's very light!");
			Invoke("CrateTaken", 0.1f);
			// "CrateTaken" is the only crate flag LoadMe checks; a Take leaves "LargeCrateOpen" as
			// it was.
			GlobalVariables.StoryElements.Add("CrateTaken");
			DefineAllAudioScript.PlayVoiceover("vcoInteract__Locker_I_wonder_if_I_can_even_move_it_hey_its_very_light");
			Invoke("vcoInteract__Locker_I_wonder_if_I_can_even_move_it_hey_its_very_light_MediaEnded", 5.5f);
			// Example: opening the crate and then taking it finds the flag present and adds
			// itm_open_crate; taking it without opening adds itm_large_crate. Exactly one of the
			// two is added per Take.
			if (BooleansScript.CheckStoryElements("LargeCrateOpen") == false){
				InventorysAction.AddItemToInventory("itm_large_crate");
				InventoryVisual.RefreshInventory();
			}else{
				InventorysAction.AddItemToInventory("itm_open_crate");
				InventoryVisual.RefreshInventory();
			}
			
			InventoryVisual.ActionsReset();
		} else if (GlobalVariables.Act == "OpenClose"){
			// OpenClose toggles the flag. Opening adds it and swaps the closed image for the open
			// one; closing removes it and turns both images on.
			if (BooleansScript.CheckStoryElements("LargeCrateOpen") == false){
				txtLblTextOutput.ShowTextOutput("Okay... it's empty inside");
				DefineAllAudioScript.PlayVoiceover("vcoInteract__Locker_Okay_its_empty_inside");
				// The flag is added only on the closed path, because its presence is what the next
				// OpenClose click and the next Take test.
				GlobalVariables.StoryElements.Add("LargeCrateOpen");
				GetObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2CrateOpen").SetActive(true);
				GetObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2CrateClosed").SetActive(false);
			}else{
				txtLblTextOutput.ShowTextOutput("Why not, let's close it");
				GlobalVariables.StoryElements.Remove("LargeCrateOpen");
				GetObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2CrateOpen").SetActive(true);
				GetObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2CrateClosed").SetActive(true);
				
			}
		} else if (GlobalVariables.Act == "UseWith"){
			GenericPhraseScript.GenericPhrase();
		}
	}
	/// <summary>
	/// Invoked by name 5.5 s after a Take to play the pickup sound.
	/// </summary>
	public void vcoInteract__Locker_I_wonder_if_I_can_even_move_it_hey_its_very_light_MediaEnded()
	{
		GameObject AreaContainer = GameObject.Find("areaContainer");
		GameObject Inventory  = GameObject.Find("Inventory");
		GameObject Sounds  = GameObject.Find("Common_Sounds");
    	DefineAllAudioScript DefineAllAudioScript = Sounds.GetComponent<DefineAllAudioScript>();
		
		DefineAllAudioScript.PlaySoundOrVoice("sndLockerRoom2_Large_crate_taken_from_floor");
	}
	/// <summary>
	/// Invoked by name 0.1 s after a Take, after ActionsReset has run, to show the pickup caption
	/// again.
	/// </summary>
	public void CrateTaken() {
		//Area set GameObjects
		GameObject AreaContainer = GameObject.Find("areaContainer");
		GlobalVariables GlobalVariables = AreaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript AreaContainerScript = AreaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript GetObjectScript = AreaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript txtLblTextOutput = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

		txtLblTextOutput.ShowTextOutput("I wonder if I can even move it... hey, it's very light!");
	}
}
