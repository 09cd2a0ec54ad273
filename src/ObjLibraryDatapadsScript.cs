/*
 * Handles the library shelf of datapads, which is where the datapad item comes from. Hovering
 * previews the verb. Clicking Take gives one datapad when the "TookDatapad" flag is not yet set
 * and otherwise refuses. Taking it hides the shelf's datapad picture, sets the flag that the
 * console and the room loader both read, adds "itm_datapad" to the inventory, and schedules
 * DatapadTaken to repeat the pickup line.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;


public class ObjLibraryDatapadsScript : MonoBehaviour
{	
	
	
	
	/// <summary>
	/// This is a preview only. For UseWith the label joins ItemsUsedText with the shelf's name in
	/// English or Russian, and other languages leave it unchanged.
	/// </summary>
	public void OnMouseOver()
    {
    	GameObject areaContainer = GameObject.Find("areaContainer");
    	GlobalVariables GlobalVariablesScript = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
    	TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript BooleansScript = areaContainer.GetComponent<BooleansScript>();
        if (GlobalVariablesScript.Act == "Examine") {
            TextUpdateScript.ShowTextOutput("Examine the shelf with datapads");
        }
        else if (GlobalVariablesScript.Act == "Use") {
            TextUpdateScript.ShowTextOutput("Use the shelf with datapads");
        }
        else if (GlobalVariablesScript.Act == "Take") {
            TextUpdateScript.ShowTextOutput("Take a datapad");
        }
        else if (GlobalVariablesScript.Act == "OpenClose") {
            TextUpdateScript.ShowTextOutput("Open the shelf with datapads");
        }
        else if (GlobalVariablesScript.Act == "UseWith") {
            if (GlobalVariablesScript.Language == "English") { 
                TextUpdateScript.ShowTextOutput(GlobalVariablesScript.ItemsUsedText + " the shelf with datapads");
            }
        	else if (GlobalVariablesScript.Language == "Russian") { 
                TextUpdateScript.ShowTranslation(GlobalVariablesScript.ItemsUsedText + " на полку с КПК");
            }        
        }
    }
    /// <summary>
    /// Clicking Take is the only action that changes state. Every other verb replies with text or
    /// the generic phrase.
    /// </summary>
    public void OnMouseDown()
    {
    	GameObject areaContainer = GameObject.Find("areaContainer");
    	GameObject inventoryGO = GameObject.Find("Inventory");
    	GameObject commonSounds = GameObject.Find("Common_Sounds");
    	GlobalVariables GlobalVariablesScript = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
    	TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript BooleansScript = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript GenericPhraseScript = areaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript DefineAllAudioScript = commonSounds.GetComponent<DefineAllAudioScript>();
        InventoryActions InventoryActionsScript = inventoryGO.GetComponent<InventoryActions>();
        InventoryVisual InventoryVisualScript = inventoryGO.GetComponent<InventoryVisual>();
        if (GlobalVariablesScript.Act == "Examine") {
   			TextUpdateScript.ShowTextOutput("A few datapads");
   			DefineAllAudioScript.PlayVoiceover("vcoInteract_Library_A_few_datapads");
		}
    	else if (GlobalVariablesScript.Act == "Use") {
        	// Use and OpenClose reply with text only and play no voiceover.
        	TextUpdateScript.ShowTextOutput("I better take one first");
    	}
        else if (GlobalVariablesScript.Act == "Take") {
       		// The story flag, not the inventory, limits the player to one datapad. Once the flag
       		// is set, every later Take gets the refusal.
       		if (BooleansScript.CheckStoryElements("TookDatapad") == false) {
				TextUpdateScript.ShowTextOutput("Datapad might really help me!");
				// The pickup line is shown here straight away, and DatapadTaken shows it again 0.1
				// s later through Invoke on this component.
				DefineAllAudioScript.PlaySoundOrVoice("sndLibrary_Large_electronic_book_taken_from_shelf");
				Invoke("DatapadTaken", 0.1f);
				// Hiding the picture here matches what the room loader does when the flag is set,
				// so the shelf looks the same after a reload.
				GetObjectScript.GetObjectRoom("areaLibrary","imgLibraryDatapad").SetActive(false);
				GlobalVariablesScript.StoryElements.Add("TookDatapad");
            	// The item is added before the inventory is redrawn and the action reset, so the
            	// redraw already includes the datapad.
            	InventoryActionsScript.AddItemToInventory("itm_datapad");
            	InventoryVisualScript.RefreshInventory();
            	InventoryVisualScript.ActionsReset();				
			}
			else {	
				TextUpdateScript.ShowTextOutput("One datapad is enough");
	   			DefineAllAudioScript.PlayVoiceover("vcoInteract_Library_One_datapad_is_enough");
			}   
    	}
        else if (GlobalVariablesScript.Act == "OpenClose") {
        	TextUpdateScript.ShowTextOutput("Nah");
    	}
        else if (GlobalVariablesScript.Act == "UseWith") {
        	GenericPhraseScript.GenericPhrase();
    	}
    }
    /// <summary>
    /// Invoke calls this method by its name string, so renaming it breaks the delayed call. It only
    /// writes the pickup line to the text output again.
    /// </summary>
    public void DatapadTaken() {
    	GameObject areaContainer = GameObject.Find("areaContainer");
    	GlobalVariables GlobalVariablesScript = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        TextUpdateScript.ShowTextOutput("Datapad might really help me!");        		
    }    
}
