/*
 * Handles the kitchen table hotspot. Hovering shows a preview of the chosen verb, and clicking
 * carries the verb out. Both handlers read the verb from GlobalVariables.Act, and for "UseWith"
 * the click first asks InventoryActions to fill Item_Used with the held item. Most items only get
 * a fixed text line with a matching voiceover. The flashlight items depend on the
 * "KitchenTriedEnter" story flag, and only the flashlight with rope changes game state: it adds
 * "KitchenLighted", leaves the inventory and appears as a picture in the kitchen area.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;


public class ObjKitchenTableScript : MonoBehaviour
{
	
	
	
	/// <summary>
	/// Runs while the pointer is over the collider and only updates the label, so it changes no
	/// game state. A verb outside the five listed leaves the label as it was.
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
            TextUpdateScript.ShowTextOutput("Examine the table");
        }
        else if (GlobalVariablesScript.Act == "Use") {
            TextUpdateScript.ShowTextOutput("Use the table");
        }
        else if (GlobalVariablesScript.Act == "Take") {
            TextUpdateScript.ShowTextOutput("Take the table");
        }
        else if (GlobalVariablesScript.Act == "OpenClose") {
            TextUpdateScript.ShowTextOutput("Open the table");
        }
        else if (GlobalVariablesScript.Act == "UseWith") {
            // The UseWith preview joins the verb phrase in ItemsUsedText with the object's name.
            // English goes through ShowTextOutput and Russian through ShowTranslation, and any
            // other language shows nothing.
            if (GlobalVariablesScript.Language == "English") { 
                TextUpdateScript.ShowTextOutput(GlobalVariablesScript.ItemsUsedText + " the table");
            }
        	else if (GlobalVariablesScript.Language == "Russian") { 
                TextUpdateScript.ShowTranslation(GlobalVariablesScript.ItemsUsedText + " на стол");
            }        
        }
    }
    /// <summary>
    /// Runs on click. The chain of verb checks picks exactly one reply, and any verb outside the
    /// five listed does nothing.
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
            TextUpdateScript.ShowTextOutput("A small table, to put small items on it while cooking");
            DefineAllAudioScript.PlayVoiceover("vcoInteract__Kitchen_a small table to put small items on it whilst cooking");
		}
    	else if (GlobalVariablesScript.Act == "Use") {
        	TextUpdateScript.ShowTextOutput("Alas, I don't know how to cook");
        	DefineAllAudioScript.PlayVoiceover("vcoInteract__Kitchen_alas I dont know how to cook");
    	}
        else if (GlobalVariablesScript.Act == "Take") {
        	// Take only refuses here, so no item is ever added from the table.
        	TextUpdateScript.ShowTextOutput("I am not carrying this around");
        	DefineAllAudioScript.PlayVoiceover("vcoRepeated_I_am_not_carrying_this_around");
    	}
        else if (GlobalVariablesScript.Act == "OpenClose") {
        	TextUpdateScript.ShowTextOutput("Nothing to open here");
        	DefineAllAudioScript.PlayVoiceover("vcoInteract__Kitchen_Nothing to open here");
    	}
        else if (GlobalVariablesScript.Act == "UseWith") {
        	// This call must come before the item checks below, because it sets the Item_Used
        	// value they compare against.
        	InventoryActionsScript.GetUsedItem();
        	// The dry and wet towel give the same reply.
        	if (GlobalVariablesScript.Item_Used == "itm_towel") {
            	TextUpdateScript.ShowTextOutput("The table is clean");
            	DefineAllAudioScript.PlayVoiceover("vcoInteract__Kitchen_the table is clean");
        	}
        	else if (GlobalVariablesScript.Item_Used == "itm_wet_towel") {
            	TextUpdateScript.ShowTextOutput("The table is clean");
            	DefineAllAudioScript.PlayVoiceover("vcoInteract__Kitchen_the table is clean");
        	}
        	else if (GlobalVariablesScript.Item_Used == "itm_crowbar") {
            	TextUpdateScript.ShowTextOutput("No, this table can be more useful");
            	DefineAllAudioScript.PlayVoiceover("vcoInteract__Kitchen_no this table could be more useful");
        	}
        	else if (GlobalVariablesScript.Item_Used == "itm_toolbox") {
            	TextUpdateScript.ShowTextOutput("There is nothing to fix there");
            	DefineAllAudioScript.PlayVoiceover("vcoInteract__Kitchen_there is nothing to fix there");
        	}
        	else if (GlobalVariablesScript.Item_Used == "itm_hammer") {
            	TextUpdateScript.ShowTextOutput("This table might have better use");
            	DefineAllAudioScript.PlayVoiceover("vcoInteract__Kitchen_this table might have better use");
        	}
        	else if (GlobalVariablesScript.Item_Used == "itm_board") {
            	TextUpdateScript.ShowTextOutput("It already has a cover");
            	DefineAllAudioScript.PlayVoiceover("vcoInteract__Kitchen_it already has a cover");
        	}
        	else if (GlobalVariablesScript.Item_Used == "itm_nails") {
            	TextUpdateScript.ShowTextOutput("This table is steady enough");
            	DefineAllAudioScript.PlayVoiceover("vcoInteract__Kitchen_this table is steady enough");
        	}
        	else if (GlobalVariablesScript.Item_Used == "itm_armed_slingshot") {
            	TextUpdateScript.ShowTextOutput("No, I am keeping my improvised weapon");
            	DefineAllAudioScript.PlayVoiceover("vcoInteract__Kitchen_no im keeping my improvided weapon");
        	}
        	else if (GlobalVariablesScript.Item_Used == "itm_short_rope") {
            	TextUpdateScript.ShowTextOutput("And what I should tie with that?");
            	DefineAllAudioScript.PlayVoiceover("vcoInteract__Kitchen_and what I should tie with that");
        	}
        	else if (GlobalVariablesScript.Item_Used == "itm_flashlight"){
        		// Until KitchenTriedEnter is set, all three flashlight items get only a generic
        		// question, and none of them is consumed.
        		if (BooleansScript.CheckStoryElements("KitchenTriedEnter")) {
					TextUpdateScript.ShowTextOutput("Great, this will light the dark room... ah, hell, it fell down");
            		DefineAllAudioScript.PlayVoiceover("vcoInteract__Kitchen_great this will light a dark room, ah, hell, it fell down");
				}
				else {
					TextUpdateScript.ShowTextOutput("Why?");
            		DefineAllAudioScript.PlayVoiceover("vcoRepeated_Why");
				}
			}
			else if (GlobalVariablesScript.Item_Used == "itm_flashlight_with_rope") {
        		if (BooleansScript.CheckStoryElements("KitchenTriedEnter")) {
					TextUpdateScript.ShowTextOutput("Great, this will light the dark room and the rope will hold it in place");
					// The order of these steps matters. The flag is added first, then the item is
					// removed and last_inventory is lowered by one, and only then is the inventory
					// redrawn and the action reset, so the redraw sees the new count. Example: a
					// last_inventory of 5 becomes 4.
					GlobalVariablesScript.StoryElements.Add("KitchenLighted");
            		DefineAllAudioScript.PlayVoiceover("vcoInteract__Kitchen_great this will light a dark room and the rope will keep it in place");
            		InventoryActionsScript.RemoveItemFromInventory("itm_flashlight_with_rope");
            		GlobalVariablesScript.last_inventory -= 1;
            		InventoryVisualScript.RefreshInventory();
            		InventoryVisualScript.ActionsReset();					
            		// The picture is looked up by area name and object name, so
            		// "imgKitchenFlashlight" must exist under "areaKitchen".
            		GetObjectScript.GetObjectRoom("areaKitchen", "imgKitchenFlashlight").SetActive(true);
				}
				else {
					TextUpdateScript.ShowTextOutput("I can tie it here, but why would I?");
            		DefineAllAudioScript.PlayVoiceover("vcoInteract__Kitchen_I can tie it here but why would I");
				}
			}
			else if (GlobalVariablesScript.Item_Used == "itm_flashlight_band") {
        		if (BooleansScript.CheckStoryElements("KitchenTriedEnter")) {
					TextUpdateScript.ShowTextOutput("Alas, this rubber band is way too short");
            		DefineAllAudioScript.PlayVoiceover("vcoInteract__Kitchen_Alas this rubber band is way to short");
				}
				else {
					TextUpdateScript.ShowTextOutput("Why bother?");
            		DefineAllAudioScript.PlayVoiceover("vcoRepeated_Why_bother");
				}
			}
			else {
				// Any other held item falls back to the shared generic phrase.
				GenericPhraseScript.GenericPhrase();
			}		            
    	}
    }
    
    
}
