/*
 * Handles the mini-disc lying on the library floor. Hovering previews the verb. Clicking Take
 * plays a pickup sound, hides the disc picture and the object named objLibraryMiniDisc, and sets
 * the "TookMinidiscFromLibraryFloor" flag. It then shows and speaks the disc label and adds the
 * reactor safety disc to the inventory. The room loader reads the flag to keep the picture hidden
 * on later visits, and the console accepts this disc item for upload to the datapad.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;


public class ObjLibraryMiniDiscScript : MonoBehaviour
{		
	
	
	
	/// <summary>
	/// This is a preview only. For UseWith the label joins ItemsUsedText with the disc's name in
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
            TextUpdateScript.ShowTextOutput("Examine the mini-disc on the floor");
        }
        else if (GlobalVariablesScript.Act == "Use") {
            TextUpdateScript.ShowTextOutput("Use the mini-disc on the floor");
        }
        else if (GlobalVariablesScript.Act == "Take") {
            TextUpdateScript.ShowTextOutput("Take the mini-disc on the floor");
        }
        else if (GlobalVariablesScript.Act == "OpenClose") {
            TextUpdateScript.ShowTextOutput("Open the mini-disc on the floor");
        }
        else if (GlobalVariablesScript.Act == "UseWith") {
            if (GlobalVariablesScript.Language == "English") { 
                TextUpdateScript.ShowTextOutput(GlobalVariablesScript.ItemsUsedText + " the mini-disc on the floor");
            }
        	else if (GlobalVariablesScript.Language == "Russian") { 
                TextUpdateScript.ShowTranslation(GlobalVariablesScript.ItemsUsedText + " на мини-диск на полу");
            }        
        }
    }
    /// <summary>
    /// Only Take changes state. The other verbs give text, a voiceover or the generic phrase.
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
        	TextUpdateScript.ShowTextOutput("One mini-disc is lying on the floor, can't read the label from here");
        	DefineAllAudioScript.PlayVoiceover("vcoInteract_Library_One_mini_disc_is_lying_on_the_floor_cant_read_the_label_from_here");
		}
    	else if (GlobalVariablesScript.Act == "Use") {
        	// Use and UseWith give short refusals, and OpenClose uses the generic phrase.
        	TextUpdateScript.ShowTextOutput("Picking it up sounds smarter");
    	}
        else if (GlobalVariablesScript.Act == "Take") {
			// The pickup sound plays before the picture is hidden and the flag is set.
			DefineAllAudioScript.PlaySoundOrVoice("sndLibrary_Small_flash_disc_taken_from_the_floor");
			GetObjectScript.GetObjectRoom("areaLibrary","imgLibraryMiniDisc").SetActive(false);
			GlobalVariablesScript.StoryElements.Add("TookMinidiscFromLibraryFloor");
			TextUpdateScript.ShowTextOutput("It reads: Safety at Reactor Operation");
        	DefineAllAudioScript.PlayVoiceover("vcoInteract_Library_It_reads_Safety_at_Reactor_Operation");
        	// The object named objLibraryMiniDisc is hidden as well as the picture. The room
        	// loader restores only the picture, and only when the flag is unset.
        	GetObjectScript.GetObjectRoom("areaLibrary","objLibraryMiniDisc").SetActive(false);
        	Invoke("DiscTaken", 0.3f);
			// This item name is one of the disc names the library console accepts, so the disc can
			// be uploaded there once the player has a datapad.
			InventoryActionsScript.AddItemToInventory("itm_mini_disc_safety_at_reactor_operation");
		 	InventoryVisualScript.RefreshInventory();
        	InventoryVisualScript.ActionsReset();			
    	}
        else if (GlobalVariablesScript.Act == "OpenClose") {
        	GenericPhraseScript.GenericPhrase();  
    	}
        else if (GlobalVariablesScript.Act == "UseWith") {
        	TextUpdateScript.ShowTextOutput("Not where its now");
            DefineAllAudioScript.PlayVoiceover("vcoInteract_Library_Not_where_its_now");
    	}
    }	
    /// <summary>
    /// Invoke calls this method by its name string, so renaming it breaks the delayed call. It only
    /// writes the disc label to the text output again.
    /// </summary>
    public void DiscTaken() {
    	GameObject areaContainer = GameObject.Find("areaContainer");
    	GlobalVariables GlobalVariablesScript = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        TextUpdateScript.ShowTextOutput("It reads: Safety at Reactor Operation");        		
    }       
}
