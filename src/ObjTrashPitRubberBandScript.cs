/*
 * Handles pointer interaction with the rubber band lying in the trash pit. OnMouseOver shows a
 * caption for the verb currently selected in GlobalVariables.Act, and OnMouseDown carries that
 * verb out. Only Take changes game state: it adds the item to the inventory, records the
 * "RubberBandTaken" story element and hides the band's two scene objects. RubberBandTaken is run
 * by Invoke shortly after a take to show the pickup line again.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System;

public class ObjTrashPitRubberBandScript : MonoBehaviour {

	/// <summary>
	/// Unity calls this every frame while the pointer is over the object's collider, so the caption
	/// is rewritten continuously; an Act value outside the five listed leaves the text unchanged.
	/// </summary>
	public void OnMouseOver () {
		//General References
		GameObject areaContainer = GameObject.Find("areaContainer");
		GlobalVariables GlobalVarsScript = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript AreaContainerScriptScript = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript GetObjectScriptScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript TextUpdateScriptScript = GetObjectScriptScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript BooleansScriptScript = areaContainer.GetComponent<BooleansScript>();


		//Actions list
		if(GlobalVarsScript.Act == "Examine"){
			TextUpdateScriptScript.ShowTextOutput("Examine the rubber band");
		}
		else if(GlobalVarsScript.Act == "Use"){
			TextUpdateScriptScript.ShowTextOutput("Use the rubber band");
		}
		else if(GlobalVarsScript.Act == "Take"){
			TextUpdateScriptScript.ShowTextOutput("Take the rubber band");
		}
		else if(GlobalVarsScript.Act == "OpenClose"){
			TextUpdateScriptScript.ShowTextOutput("Open the rubber band");
		}
		else if(GlobalVarsScript.Act == "UseWith"){
			//English Version
			if(GlobalVarsScript.Language == "English"){
				// The caption is the shared ItemsUsedText prefix followed by " the rubber band".
				TextUpdateScriptScript.ShowTextOutput(GlobalVarsScript.ItemsUsedText + " the rubber band");
			}
			//Russian Version
			else if (GlobalVarsScript.Language == "Russian"){
				// Russian text goes through ShowTranslation instead of ShowTextOutput; any
				// language other than English or Russian writes no UseWith caption.
				TextUpdateScriptScript.ShowTranslation(GlobalVarsScript.ItemsUsedText + " на резиновую ленту");
			}
		}
	}

	/// <summary>
	/// Unity calls this once each time the pointer is pressed on the collider. Each reply pairs a
	/// text line with a voiceover name given as a separate literal, so editing one does not change
	/// the other.
	/// </summary>
	public void OnMouseDown () {
		//General References
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject InventoryScript = GameObject.Find("Inventory");
		GameObject SoundScript = GameObject.Find("Common_Sounds");
		GlobalVariables GlobalVarsScript = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript AreaContainerScriptScript = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript GetObjectScriptScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript TextUpdateScriptScript = GetObjectScriptScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript BooleansScriptScript = areaContainer.GetComponent<BooleansScript>();
		GenericPhraseScript GenericPhraseScriptScript = areaContainer.GetComponent<GenericPhraseScript>();
		DefineAllAudioScript SoundScriptScriptScript = SoundScript.GetComponent<DefineAllAudioScript>();
		InventoryActions InventoryActionsScript = InventoryScript.GetComponent<InventoryActions>();
		InventoryVisual InventoryVisualScript = InventoryScript.GetComponent<InventoryVisual>();

		//Actions list
		if(GlobalVarsScript.Act == "Examine"){
			TextUpdateScriptScript.ShowTextOutput("Looks like a small rubber band");
			SoundScriptScriptScript.PlayVoiceover("vcoInteract__Trash Pit_looks like a small rubber band");
		}
		else if(GlobalVarsScript.Act == "Use"){
			TextUpdateScriptScript.ShowTextOutput("I should take it, before I can do anything with it");
			SoundScriptScriptScript.PlayVoiceover("vcoInteract__Trash Pit_i should take it before I can do anything with it");
		}
		else if(GlobalVarsScript.Act == "Take"){
			// Take is the only verb here that changes state. It relies on the band's objects being
			// deactivated below, because inactive objects receive no mouse events, so this branch
			// is not reached a second time.
			TextUpdateScriptScript.ShowTextOutput("This looks like useful, I'll take it");
			// RubberBandTaken runs 0.1 seconds later, after the rest of this branch, so the line
			// is shown again once the inventory refresh and action reset have run. Invoke finds
			// the method by its string name.
			Invoke("RubberBandTaken", 0.1f); 
			SoundScriptScriptScript.PlayVoiceover("vcoInteract__Trash Pit_This looks usefull Ill take it");

			//Add Item to inventory
			InventoryActionsScript.AddItemToInventory("itm_rubber_band");

			//Add Story Element, disable room objects
			GlobalVarsScript.StoryElements.Add("RubberBandTaken");

			//Update Inventory Visual
			InventoryVisualScript.RefreshInventory();
			
			//Disable the rubber band
			GetObjectScriptScript.GetObjectRoom("areaTrashPit","objTrashPitRubberBand").SetActive(false);
			// Both the clickable object and its image are turned off; the "RubberBandTaken"
			// element added above can be queried with CheckStoryElements like the bunker flags.
			GetObjectScriptScript.GetObjectRoom("areaTrashPit","imgTrashPitRubber").SetActive(false);
			
			//Reset Actions
			InventoryVisualScript.ActionsReset();

		}
		else if(GlobalVarsScript.Act == "OpenClose"){
			TextUpdateScriptScript.ShowTextOutput("It can't be open");
			SoundScriptScriptScript.PlayVoiceover("vcoRepeated_it_cant_be_open");
		}
		else if(GlobalVarsScript.Act == "UseWith"){
			// The used item is fetched but not compared, so every item gets the same reply as Use.
			InventoryActionsScript.GetUsedItem();
			TextUpdateScriptScript.ShowTextOutput("I should take it, before I can do anything with it");
			SoundScriptScriptScript.PlayVoiceover("vcoInteract__Trash Pit_i should take it before I can do anything with it");
		}
	}
	/// <summary>
	/// Delayed target of the Invoke in the Take branch; it only re-displays the pickup text.
	/// </summary>
	public void RubberBandTaken () {
		//General References
		GameObject areaContainer = GameObject.Find("areaContainer");
		GlobalVariables GlobalVarsScript = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript AreaContainerScriptScript = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript GetObjectScriptScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript TextUpdateScriptScript = GetObjectScriptScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

		TextUpdateScriptScript.ShowTextOutput("This looks like useful, I'll take it");
	}

}
