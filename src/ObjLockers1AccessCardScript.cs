/*
 * Handles the keycard inside the third locker of the first locker room. Hovering writes a line
 * naming the current GlobalVariables.Act action and the card, and clicking answers that action.
 * Take is the only action that changes state. It adds itm_prototype_drugs_lab_access_card to the
 * inventory and hides both the obj and img card objects in areaLockerRoom1. It also adds
 * LockerRoom1AccessCardTaken, the flag AreaLockers1MainScript.LoadMe reads to keep the card hidden
 * on later loads.
 */
using UnityEngine;

public class ObjLockers1AccessCardScript : MonoBehaviour
{
	/// <summary>
	/// Hover text only. An Act value other than the five listed writes nothing.
	/// </summary>
	public void  OnMouseOver (){
		//Define Game Objects in the scene
		GameObject theAreaContainer = GameObject.Find("areaContainer");
		GlobalVariables GlobalVariablesScript = theAreaContainer.GetComponent("GlobalVariables") as GlobalVariables;
		AreaContainerScript AreaContainerScriptScript = theAreaContainer.GetComponent("AreaContainerScript") as AreaContainerScript;
		GetObjectScript GetObjectScriptScript = theAreaContainer.GetComponent("GetObjectScript") as GetObjectScript;
		TextUpdateScript TextUpdateScriptScript = GetObjectScriptScript.GetUIObject("lblTextOutput").GetComponent("TextUpdateScript") as TextUpdateScript;
		BooleansScript BooleansScriptScript = theAreaContainer.GetComponent("BooleansScript") as BooleansScript;

		//Update Text Output if it should be updated
		if (GlobalVariablesScript.Act == "Examine") {
			TextUpdateScriptScript.ShowTextOutput("Examine the keycard");
		}
		else if (GlobalVariablesScript.Act == "Use") {
			TextUpdateScriptScript.ShowTextOutput("Use the keycard");
		}
		else if (GlobalVariablesScript.Act == "Take") {
			TextUpdateScriptScript.ShowTextOutput("Take  the keycard");
		}
		else if (GlobalVariablesScript.Act == "OpenClose") {
			TextUpdateScriptScript.ShowTextOutput("Open the keycard");
		}
		else if (GlobalVariablesScript.Act == "UseWith") {
			// English uses ShowTextOutput, Russian uses ShowTranslation with a Russian object
			// phrase, and any other language writes nothing.
			if (GlobalVariablesScript.Language == "English")
			{
				TextUpdateScriptScript.ShowTextOutput(GlobalVariablesScript.ItemsUsedText + " the keycard");
			}
			else if (GlobalVariablesScript.Language == "Russian")
			{
				TextUpdateScriptScript.ShowTranslation(GlobalVariablesScript.ItemsUsedText + " на ключ-карту");
			}
		}
	}

	/// <summary>
	/// Click handler in which every action except Take just replies.
	/// </summary>
	public void  OnMouseDown (){
		//Define Game Objects in the scene
		GameObject theAreaContainer = GameObject.Find("areaContainer");
		GameObject theInventory = GameObject.Find("Inventory");
		GameObject theCommonSounds = GameObject.Find("Common_Sounds");
		GlobalVariables GlobalVariablesScript = theAreaContainer.GetComponent("GlobalVariables") as GlobalVariables;
		AreaContainerScript AreaContainerScriptScript = theAreaContainer.GetComponent("AreaContainerScript") as AreaContainerScript;
		GetObjectScript GetObjectScriptScript = theAreaContainer.GetComponent("GetObjectScript") as GetObjectScript;
		TextUpdateScript TextUpdateScriptScript = GetObjectScriptScript.GetUIObject("lblTextOutput").GetComponent("TextUpdateScript") as TextUpdateScript;
		BooleansScript BooleansScriptScript = theAreaContainer.GetComponent("BooleansScript") as BooleansScript;
		GenericPhraseScript GenericPhraseScriptScript = theAreaContainer.GetComponent("GenericPhraseScript") as GenericPhraseScript;
		DefineAllAudioScript DefineAllAudioScriptScript = theCommonSounds.GetComponent("DefineAllAudioScript") as DefineAllAudioScript;
		InventoryActions InventoryActionsScript = theInventory.GetComponent("InventoryActions") as InventoryActions;
		InventoryVisual InventoryVisualScript = theInventory.GetComponent("InventoryVisual") as InventoryVisual;
		
		//React to cursor action if it's needed
		if (GlobalVariablesScript.Act == "Examine") {
			// Examine and Use play voiceovers alongside their text, while OpenClose and UseWith
			// give text only.
			TextUpdateScriptScript.ShowTextOutput("Just a keycard");
			DefineAllAudioScriptScript.PlayVoiceover("vcoInteract__Locker_Just_a_keycard");
		}
		else if (GlobalVariablesScript.Act == "Use") {
			TextUpdateScriptScript.ShowTextOutput("From the shelf?");
			DefineAllAudioScriptScript.PlayVoiceover("vcoInteract__Locker_From_the_shelf");
		}
		else if (GlobalVariablesScript.Act == "Take") {
			// The spoken line on Take is the card's examine voiceover, and the text quotes the
			// card label.
			TextUpdateScriptScript.ShowTextOutput("It says: Prototype Drugs Lab Lab Access");
			DefineAllAudioScriptScript.PlayVoiceover("vco_Examine_prototype_drugs_lab_access_card");
			// AccessCardTaken runs 0.1 s later, after this whole branch, ActionsReset included,
			// has finished, so the label is written again once the reset is done. The method is
			// called by its string name, so it must keep that name.
			Invoke("AccessCardTaken", 0.1f);
			InventoryActionsScript.AddItemToInventory("itm_prototype_drugs_lab_access_card");
			InventoryVisualScript.RefreshInventory();
			// Hiding both objects here updates the current view at once, and the flag added below
			// makes the next LoadMe keep them hidden too.
			GetObjectScriptScript.GetObjectRoom("areaLockerRoom1","objLockerRoomAccessCard").SetActive(false);
			GetObjectScriptScript.GetObjectRoom("areaLockerRoom1","imgLockerRoomAccessCard").SetActive(false);
			GlobalVariablesScript.StoryElements.Add("LockerRoom1AccessCardTaken");
			// Runs last, after the inventory, the visible objects and the story flag have all been
			// updated.
			InventoryVisualScript.ActionsReset();
		}
		else if (GlobalVariablesScript.Act == "OpenClose") {
			TextUpdateScriptScript.ShowTextOutput("Nope");
		}
		else if (GlobalVariablesScript.Act == "UseWith") {
			TextUpdateScriptScript.ShowTextOutput("Not where the card is now");
		}
	}
	
	/// <summary>
	/// Timer callback that writes the same label text the Take branch already showed.
	/// </summary>
	public void  AccessCardTaken (){
		//Define Game Objects in the scene
		GameObject theAreaContainer = GameObject.Find("areaContainer");
		GlobalVariables GlobalVariablesScript = theAreaContainer.GetComponent("GlobalVariables") as GlobalVariables;
		AreaContainerScript AreaContainerScriptScript = theAreaContainer.GetComponent("AreaContainerScript") as AreaContainerScript;
		GetObjectScript GetObjectScriptScript = theAreaContainer.GetComponent("GetObjectScript") as GetObjectScript;
		TextUpdateScript TextUpdateScriptScript = GetObjectScriptScript.GetUIObject("lblTextOutput").GetComponent("TextUpdateScript") as TextUpdateScript;
		
		//Write to Text Output
		TextUpdateScriptScript.ShowTextOutput("It says: Prototype Drugs Lab Lab Access");
	}
}
