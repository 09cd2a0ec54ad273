/*
 * Handles hover and click on the bomb-and-detonator pair in the third locker of the second locker
 * room. One clickable object stands for both items. A Take adds two inventory items, hides the
 * object and both images, and sets "BombAndDetonatorTaken", which AreaLockers2MainScript.LoadMe
 * reads to keep the pair hidden. Two name-based Invoke calls follow a Take: one shows the caption
 * again after 0.1 s, and one plays the pickup sound 2.5 s after the voiceover starts.
 */
using UnityEngine;

public class objLockerRoom2BombAndDetonatorScript : MonoBehaviour
{
	public void OnMouseOver(){
		//Area set GameObjects
		GameObject AreaContainer = GameObject.Find("areaContainer");
		GlobalVariables GlobalVariables = AreaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript AreaContainerScript = AreaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript GetObjectScript = AreaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript txtLblTextOutput = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript BooleansScript = AreaContainer.GetComponent<BooleansScript>();


		// Hover text refers to the pair as "two objects" for every verb.
		if (GlobalVariables.Act == "Examine"){
			txtLblTextOutput.ShowTextOutput("Examine two objects");

		} else if (GlobalVariables.Act == "Use"){
			txtLblTextOutput.ShowTextOutput("Use two objects");

		} else if (GlobalVariables.Act == "Take"){
			txtLblTextOutput.ShowTextOutput("Take two objects");
			
		} else if (GlobalVariables.Act == "OpenClose"){
			txtLblTextOutput.ShowTextOutput("Open two objects");

		} else if (GlobalVariables.Act == "UseWith"){
			// UseWith appends the target phrase to ItemsUsedText. English uses ShowTextOutput and
			// Russian uses ShowTranslation; other languages show nothing.
			if (GlobalVariables.Language == "English"){
				txtLblTextOutput.ShowTextOutput(GlobalVariables.ItemsUsedText + " the two objects");
			}
			else if (GlobalVariables.Language == "Russian"){
				txtLblTextOutput.ShowTranslation(GlobalVariables.ItemsUsedText + " на два предмета");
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

		// Examine and Take speak their line; Use, OpenClose and UseWith only refuse in text.
		if (GlobalVariables.Act == "Examine"){
			txtLblTextOutput.ShowTextOutput("Oh dear, it's a bomb and it's detonator!");
			DefineAllAudioScript.PlayVoiceover("vcoInteract__Locker_Oh_dear_its_a_bomb_and_its_detonator");

		} else if (GlobalVariables.Act == "Use"){
			txtLblTextOutput.ShowTextOutput("Not right here!");

		} else if (GlobalVariables.Act == "Take"){
			txtLblTextOutput.ShowTextOutput("Even this can come in handy");
			Invoke("BombTaken", 0.1f);
			DefineAllAudioScript.PlayVoiceover("vcoInteract__Locker_Even_this_can_come_in_handy");
			// The sound is timed at a fixed 2.5 s from this call, not from the end of the
			// voiceover, so a longer or shorter clip does not move it.
			Invoke("vcoInteract__Locker_Even_this_can_come_in_handy_MediaEnded", 2.5f);
			// Both items are added before a single RefreshInventory, so the inventory is redrawn
			// once with the pair in it.
			InventorysAction.AddItemToInventory("itm_mini_bomb");
			InventorysAction.AddItemToInventory("itm_detonator");
			InventoryVisual.RefreshInventory();

			// The single clickable object and both images are hidden together, matching how LoadMe
			// groups them.
			GetObjectScript.GetObjectRoom("areaLockerRoom2", "objLockerRoom2BombAndDetonator").SetActive(false);
			GetObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2Bomb").SetActive(false);
			GetObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2Detonator").SetActive(false);
			GlobalVariables.StoryElements.Add("BombAndDetonatorTaken");
			InventoryVisual.ActionsReset();
			
		} else if (GlobalVariables.Act == "OpenClose"){
			txtLblTextOutput.ShowTextOutput("Better not");
			
		} else if (GlobalVariables.Act == "UseWith"){
			txtLblTextOutput.ShowTextOutput("I don't think trying it here is a good idea");
		}
	}

	/// <summary>
	/// Invoked by name 2.5 s after a Take to play the pickup sound.
	/// </summary>
	public void vcoInteract__Locker_Even_this_can_come_in_handy_MediaEnded()
	{
		GameObject AreaContainer = GameObject.Find("areaContainer");
		GameObject Inventory  = GameObject.Find("Inventory");
		GameObject Sounds  = GameObject.Find("Common_Sounds");
    	DefineAllAudioScript DefineAllAudioScript = Sounds.GetComponent<DefineAllAudioScript>();
		
		DefineAllAudioScript.PlaySoundOrVoice("sndLockerRoom2_Two_small_items_taken_from_shelf");
	}
	
	/// <summary>
	/// Invoked by name 0.1 s after a Take, after ActionsReset has run, to show the caption again.
	/// </summary>
	public void BombTaken() {
		//Area set GameObjects
		GameObject AreaContainer = GameObject.Find("areaContainer");
		GlobalVariables GlobalVariables = AreaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript AreaContainerScript = AreaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript GetObjectScript = AreaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript txtLblTextOutput = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

		txtLblTextOutput.ShowTextOutput("Even this can come in handy");
	}
}
