/*
 * Handles the bookshelf hotspot in the library. Hovering previews the chosen verb, and clicking
 * answers it. Only Examine and Take have their own replies, each with a voiceover, while Use,
 * OpenClose and UseWith all fall back to the shared generic phrase. Neither handler changes story
 * flags or the inventory, so the shelf gives the same answers on every visit.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;


public class ObjLibraryBooksScript : MonoBehaviour
{
	
	
	
	/// <summary>
	/// This is a preview only. For UseWith the label joins ItemsUsedText with the shelf's name in
	/// English or Russian, and any other language leaves the label unchanged.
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
            TextUpdateScript.ShowTextOutput("Examine the shelf with books");
        }
        else if (GlobalVariablesScript.Act == "Use") {
            TextUpdateScript.ShowTextOutput("Use the shelf with books");
        }
        else if (GlobalVariablesScript.Act == "Take") {
            TextUpdateScript.ShowTextOutput("Take a book");
        }
        else if (GlobalVariablesScript.Act == "OpenClose") {
            TextUpdateScript.ShowTextOutput("Open the shelf with books");
        }
        else if (GlobalVariablesScript.Act == "UseWith") {
            if (GlobalVariablesScript.Language == "English") { 
                TextUpdateScript.ShowTextOutput(GlobalVariablesScript.ItemsUsedText + " the shelf with books");
            }
        	else if (GlobalVariablesScript.Language == "Russian") { 
                TextUpdateScript.ShowTranslation(GlobalVariablesScript.ItemsUsedText + " на полку с книгами");
            }        
        }
    }
    /// <summary>
    /// Clicking only produces text and voice. Take refuses instead of giving an item, so repeated
    /// clicks always give the same result.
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
   			TextUpdateScript.ShowTextOutput("Some usual paper books");
   			DefineAllAudioScript.PlayVoiceover("vcoInteract_Library_Some_usual_paper_books");
		}
    	else if (GlobalVariablesScript.Act == "Use") {
        	// Use, OpenClose and UseWith share the generic phrase. The UseWith branch does not
        	// read the held item first, so the phrase is the same whatever item is used.
        	GenericPhraseScript.GenericPhrase();
    	}
        else if (GlobalVariablesScript.Act == "Take") {
        	TextUpdateScript.ShowTextOutput("Nothing interesting here!");
   			DefineAllAudioScript.PlayVoiceover("vcoInteract_Library_Nothing_interesting_here");
    	}
        else if (GlobalVariablesScript.Act == "OpenClose") {  
			GenericPhraseScript.GenericPhrase();            		
    	}
        else if (GlobalVariablesScript.Act == "UseWith") {
        	GenericPhraseScript.GenericPhrase();  
    	}
    }
}
