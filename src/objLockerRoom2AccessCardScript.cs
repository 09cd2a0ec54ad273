/*
 * Handles hover and click on the Merger Lab access card in the second locker of the second locker
 * room. Text and voice depend on GlobalVariables.Act. A Take adds the card to the inventory, hides
 * its image and clickable object, and adds "MergerLabAccessCardTaken".
 * AreaLockers2MainScript.LoadMe checks that flag so the card stays hidden when the room is
 * rebuilt.
 */
using UnityEngine;

public class objLockerRoom2AccessCardScript : MonoBehaviour
{
	public void OnMouseOver(){
		//Area set GameObjects
		GameObject AreaContainer = GameObject.Find("areaContainer");
		GlobalVariables GlobalVariables = AreaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript AreaContainerScript = AreaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript GetObjectScript = AreaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript txtLblTextOutput = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript BooleansScript = AreaContainer.GetComponent<BooleansScript>();


		// Hover only previews the verb; an unknown Act value displays nothing.
		if (GlobalVariables.Act == "Examine"){
			txtLblTextOutput.ShowTextOutput("Examine the keycard");

		} else if (GlobalVariables.Act == "Use"){
			txtLblTextOutput.ShowTextOutput("Use the keycard");

		} else if (GlobalVariables.Act == "Take"){
			txtLblTextOutput.ShowTextOutput("Take the keycard");
			
		} else if (GlobalVariables.Act == "OpenClose"){
			txtLblTextOutput.ShowTextOutput("Open the keycard");

		} else if (GlobalVariables.Act == "UseWith"){
			// The Russian line goes through ShowTranslation rather than ShowTextOutput; other
			// languages show nothing.
			if (GlobalVariables.Language == "English"){
				txtLblTextOutput.ShowTextOutput(GlobalVariables.ItemsUsedText + " the keycard");
			}
			else if (GlobalVariables.Language == "Russian"){
				txtLblTextOutput.ShowTranslation(GlobalVariables.ItemsUsedText + " на ключ-карту");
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

		// Every click verb gives a text reply, but only Examine and Take also play a voiceover.
		if (GlobalVariables.Act == "Examine"){
			txtLblTextOutput.ShowTextOutput("Just a keycard");
			DefineAllAudioScript.PlayVoiceover("vcoInteract__Locker_Just_a_keycard");

		} else if (GlobalVariables.Act == "Use"){
			txtLblTextOutput.ShowTextOutput("From the shelf?");

		} else if (GlobalVariables.Act == "Take"){
			txtLblTextOutput.ShowTextOutput("It says: Merger Lab Access");
			DefineAllAudioScript.PlayVoiceover("vcoInteract__Locker_It_says_Merger_Lab_Access_Card");
			// CardTaken fires 0.1 s later, after ActionsReset at the end of this branch has run,
			// and writes the caption again.
			Invoke("CardTaken", 0.1f);
			InventorysAction.AddItemToInventory("itm_merger_lab_access_card");
			InventoryVisual.RefreshInventory();
			GetObjectScript.GetObjectRoom("areaLockerRoom2", "objLockerRoom2AccessCard").SetActive(false);
			GetObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2MergerLabAccessCard").SetActive(false);
			// The flag string must match the one LoadMe checks, or the card reappears in the open
			// locker on the next load.
			GlobalVariables.StoryElements.Add("MergerLabAccessCardTaken");

			InventoryVisual.ActionsReset();
			
		} else if (GlobalVariables.Act == "OpenClose"){
			txtLblTextOutput.ShowTextOutput("Nope");
			
		} else if (GlobalVariables.Act == "UseWith"){
			txtLblTextOutput.ShowTextOutput("Not where the card is now");
		}
	}

	/// <summary>
	/// Reached only through Invoke by name, so the method name must stay equal to the string passed
	/// in OnMouseDown.
	/// </summary>
	public void CardTaken() {
		//Area set GameObjects
		GameObject AreaContainer = GameObject.Find("areaContainer");
		GlobalVariables GlobalVariables = AreaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript AreaContainerScript = AreaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript GetObjectScript = AreaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript txtLblTextOutput = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

		txtLblTextOutput.ShowTextOutput("It says: Merger Lab Access");
	}
}
