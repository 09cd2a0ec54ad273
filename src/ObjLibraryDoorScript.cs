/*
 * Handles the library door back to the main hall. Hovering previews the verb. Clicking OpenClose
 * starts the transition: the door picture is hidden, the cursor is locked and hidden, the
 * "MainHall" entry of CameFrom is set to "Library", and the opening sound plays. Half a second
 * later tmrLibraryDoorOpening finds the main hall among AreaContainerScript.MediumAreas, runs the
 * area transition, activates that area, calls its LoadMe and resets the inventory actions.
 * CameFrom is keyed by the destination room, the same pattern the library loader reads for its own
 * key.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;


public class ObjLibraryDoorScript : MonoBehaviour
{	
	
	
	
	/// <summary>
	/// This is a preview only. For UseWith the label joins ItemsUsedText with the door's name in
	/// English or Russian.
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
            TextUpdateScript.ShowTextOutput("Examine the door to Main Hall");
        }
        else if (GlobalVariablesScript.Act == "Use") {
            TextUpdateScript.ShowTextOutput("Use the door to Main Hall");
        }
        else if (GlobalVariablesScript.Act == "Take") {
            TextUpdateScript.ShowTextOutput("Take the door to Main Hall");
        }
        else if (GlobalVariablesScript.Act == "OpenClose") {
            TextUpdateScript.ShowTextOutput("Open the door to Main Hall");
        }
        else if (GlobalVariablesScript.Act == "UseWith") {
            if (GlobalVariablesScript.Language == "English") { 
                TextUpdateScript.ShowTextOutput(GlobalVariablesScript.ItemsUsedText + " the door to Main Hall");
            }
        	else if (GlobalVariablesScript.Language == "Russian") { 
                TextUpdateScript.ShowTranslation(GlobalVariablesScript.ItemsUsedText + " на дверь в Главный Зал");
            }        
        }
    }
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
        // Examine and Take reply with text only and play no voiceover.
        if (GlobalVariablesScript.Act == "Examine") {
   			TextUpdateScript.ShowTextOutput("Door back to Main Hall");
		}
    	else if (GlobalVariablesScript.Act == "Use") {
        	TextUpdateScript.ShowTextOutput("Not use - open");
        	DefineAllAudioScript.PlayVoiceover("vcoInteract_Library_Not_use_open");
    	}
        else if (GlobalVariablesScript.Act == "Take") {
        	TextUpdateScript.ShowTextOutput("Well, no");
    	}
        else if (GlobalVariablesScript.Act == "OpenClose") {
			// The door is hidden before the delay to give the look of it opening. The cursor stays
			// locked and invisible while the delayed transition is pending.
			GetObjectScript.GetObjectRoom("areaLibrary","imgLibraryDoor").SetActive(false);         
			// Lock the cursor
			Cursor.lockState = CursorLockMode.Locked;
			Cursor.visible = false;  		
			// Assigning through the indexer adds the key if it is missing, so no earlier
			// "MainHall" entry is needed.
			GlobalVariablesScript.CameFrom["MainHall"] = "Library";
			DefineAllAudioScript.PlaySoundOrVoice("sndGlobal_Interior_door_opened");
			// Invoke calls tmrLibraryDoorOpening by its name string, so renaming the method breaks
			// the transition.
			Invoke("tmrLibraryDoorOpening", 0.5f); 	
		}
        else if (GlobalVariablesScript.Act == "UseWith") {
        	GenericPhraseScript.GenericPhrase();
    	}
    }
    public void tmrLibraryDoorOpening() {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventoryGO = GameObject.Find("Inventory");
        GameObject CommonSounds = new GameObject();
        GlobalVariables GlobalVariablesScript = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        InventoryActions InventoryActionsScript = inventoryGO.GetComponent<InventoryActions>();
        InventoryVisual InventoryVisualScript = inventoryGO.GetComponent<InventoryVisual>();
        GameObject AreaMainHall = new GameObject();
        string AreaMainHallName = "areaMainHall";
        string AreaMainHallScript = "AreaMainHallMainScript";
        // This is a linear search by area name. If several areas share the name, the last match is
        // kept.
        foreach (GameObject area in AreaContainerScript.MediumAreas)
        {
            if (area.name == AreaMainHallName)
            {
                AreaMainHall = area;
            }
        }
        AreaMainHallMainScript AreaMainHallScript_ = AreaMainHall.GetComponent<AreaMainHallMainScript>();
        // The transition runs first, then the main hall is activated, then its LoadMe runs, so the
        // loader works on an area that is already active. ActionsReset comes last.
        AreaContainerScript.AreaTransition();
        AreaContainerScript.ActivateArea(AreaMainHallName);
        AreaMainHallScript_.LoadMe();
        InventoryVisualScript.ActionsReset();		        
    }       
}
