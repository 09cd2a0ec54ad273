/*
 * Handles the library console that copies mini-discs onto the datapad. Hovering previews the verb,
 * and clicking answers Examine, Use, Take and OpenClose with fixed lines. For UseWith the held
 * item is read into Item_Used first. A recognised mini-disc is uploaded only when the
 * "TookDatapad" flag is set and GlobalVariables.Datapad does not already hold it; the disc name is
 * then appended to that list and the disc leaves the inventory. The datapad itself and any other
 * item get explanatory refusals.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;


public class ObjLibraryConsoleScript : MonoBehaviour
{
		
	
	
	/// <summary>
	/// This is a preview only. For UseWith the label joins ItemsUsedText with the console's name in
	/// English or Russian, and other languages show nothing.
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
            TextUpdateScript.ShowTextOutput("Examine the console");
        }
        else if (GlobalVariablesScript.Act == "Use") {
            TextUpdateScript.ShowTextOutput("Use the console");
        }
        else if (GlobalVariablesScript.Act == "Take") {
            TextUpdateScript.ShowTextOutput("Take the console");
        }
        else if (GlobalVariablesScript.Act == "OpenClose") {
            TextUpdateScript.ShowTextOutput("Open the console");
        }
        else if (GlobalVariablesScript.Act == "UseWith") {
            if (GlobalVariablesScript.Language == "English") { 
                TextUpdateScript.ShowTextOutput(GlobalVariablesScript.ItemsUsedText + " the console");
            }
        	else if (GlobalVariablesScript.Language == "Russian") { 
                TextUpdateScript.ShowTranslation(GlobalVariablesScript.ItemsUsedText + " на консоль");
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
        if (GlobalVariablesScript.Act == "Examine") {
   			TextUpdateScript.ShowTextOutput("This console should be used to copy data from mini-discs to datapad");
   			DefineAllAudioScript.PlayVoiceover("vcoInteract_Library_This_console_should_be_used_to_copy_data_from_mini_discs_to_datapad");
		}
    	else if (GlobalVariablesScript.Act == "Use") {
        	TextUpdateScript.ShowTextOutput("I need to use mini-disc on it");
        	DefineAllAudioScript.PlayVoiceover("vcoInteract_Library_I_need_to_use_mini_disc_on_it");
    	}
        else if (GlobalVariablesScript.Act == "Take") {
        	TextUpdateScript.ShowTextOutput("I prefer that it stays here");
        	DefineAllAudioScript.PlayVoiceover("vcoInteract_Library_I_prefer_that_it_stays_here");
    	}
        else if (GlobalVariablesScript.Act == "OpenClose") {
        	// OpenClose shows text without a voiceover.
        	TextUpdateScript.ShowTextOutput("Nuh-uh");
    	}
        else if (GlobalVariablesScript.Act == "UseWith") {
       		// GlobalVariablesScript.Item_Used defines an item that is used (with console)
       		InventoryActionsScript.GetUsedItem(); 
       		// The datapad is checked before the disc list, and using it here only gives a hint
       		// without changing any state.
       		if (GlobalVariablesScript.Item_Used == "itm_datapad")  {
       			TextUpdateScript.ShowTextOutput("I will attach datapad here, but I must first use a mini-disc");
                DefineAllAudioScript.PlayVoiceover("vcoInteract_Library_I_will_attach_datapad_here_but_I_must_first_use_a_mini_disc");
       		} 
       		else if (GlobalVariablesScript.Item_Used == "itm_mini_disc_modern_locks" 
       			|| GlobalVariablesScript.Item_Used == "itm_mini_disc_safety_at_reactor_operation" 
       			|| GlobalVariablesScript.Item_Used == "itm_mini_disc_vxztp_357_server_maintenance" 
       			|| GlobalVariablesScript.Item_Used == "itm_mini_disc_quantum_hardware_manufacturing" 
       			|| GlobalVariablesScript.Item_Used == "itm_mini_disc_brain_stimulating_hardware" 
       			|| GlobalVariablesScript.Item_Used == "itm_mini_disc_security_minibombs" 
       			|| GlobalVariablesScript.Item_Used == "itm_mini_disc_antimatter_container" 
       			|| GlobalVariablesScript.Item_Used == "itm_mini_disc_high_penetrating_remotes" 
       			|| GlobalVariablesScript.Item_Used == "itm_mini_disc_antrite_crystals" 
       			|| GlobalVariablesScript.Item_Used == "itm_mini_disc_modern_lasers" 
       			|| GlobalVariablesScript.Item_Used == "itm_mini_disc_advanced_psychological_treatments" 
       			|| GlobalVariablesScript.Item_Used == "itm_mini_disc_reality_incognita" 
       			|| GlobalVariablesScript.Item_Used == "itm_mini_disc_mirror_alloys" 
       			|| GlobalVariablesScript.Item_Used == "itm_mini_disc_veles")  {
       				// The fourteen disc item names above are matched exactly, so a new disc item
       				// must be added to this list or it falls to the refusal at the end. Whether
       				// the player holds a datapad is judged by the story flag, not by the
       				// inventory.
       				if (BooleansScript.CheckStoryElements("TookDatapad") == true) {
       					// Datapad works as a set of uploaded disc names: the Contains check keeps
       					// duplicates out, and a disc that was already uploaded stays in the
       					// inventory. Example: using the reactor safety disc for the first time
       					// adds its name, removes the item and lowers last_inventory by one.
       					if (GlobalVariablesScript.Datapad.Contains(GlobalVariablesScript.Item_Used) == false) {
			            	GlobalVariablesScript.Datapad.Add(GlobalVariablesScript.Item_Used);
				   			TextUpdateScript.ShowTextOutput("I uploaded the mini-disc information to datapad");
				   			DefineAllAudioScript.PlayVoiceover("vcoInteract_Library_I_uploaded_the_mini_disc_information_to_datapad");
							// The removal uses Item_Used, so it must still hold the disc name at
							// this point. last_inventory is lowered after the removal and before
							// the redraw.
							InventoryActionsScript.RemoveItemFromInventory(GlobalVariablesScript.Item_Used);
		            		GlobalVariablesScript.last_inventory -= 1;
		            		InventoryVisualScript.RefreshInventory();
		            		InventoryVisualScript.ActionsReset();	       					
       					}
       					else {
				   			TextUpdateScript.ShowTextOutput("Datapad already has this information");
				   			DefineAllAudioScript.PlayVoiceover("vcoInteract_Library_Datapad_already_has_this_information");
       					}
       				}
       				else {
			   			// Without the flag the disc is kept and nothing is recorded.
			   			TextUpdateScript.ShowTextOutput("I need a datapad");
			   			DefineAllAudioScript.PlayVoiceover("vcoInteract_Library_I_need_a_datapad");
				   	}
       			}
				else {
		   			// Every item that is neither the datapad nor a listed disc reaches this
		   			// refusal.
		   			TextUpdateScript.ShowTextOutput("This console is only for datapads and mini-discs");
	   				DefineAllAudioScript.PlayVoiceover("vcoInteract_Library_This_console_is_only_for_datapads_and_mini_discs");
				}
    	}
    }
}
