/*
 * Gives the jettison room door its hover captions and click replies. OnMouseOver builds a caption
 * from glob.Act. OnMouseDown answers each action with a line, and for most of them a matching
 * voiceover, and never touches story elements. Components are found by name on every call, and
 * each click ends with InvScr.ActionsReset.
 */
using UnityEngine;

public class ObjJettisonDoorScript : MonoBehaviour {
	
	/// <summary>
	/// Unity instantiates components itself, so nothing is initialised here.
	/// </summary>
	public ObjJettisonDoorScript(){
		//Constructor
	}
	
	/// <summary>
	/// Called every frame while hovering. The OpenClose caption reads "Close the door", and UseWith
	/// prefixes glob.ItemsUsedText. Only English and Russian produce a UseWith caption.
	/// </summary>
	public void OnMouseOver(){		
		//Sentence under cursor
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GlobalVariables glob = areaContainer.GetComponent<GlobalVariables> ();
		AreaContainerScript areaCS = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript> ();
		GameObject textOutput = getObjectScript.GetUIObject ("lblTextOutput");
		TextUpdateScript textUpdateScript = textOutput.GetComponent<TextUpdateScript> ();
		BooleansScript boolScript = areaContainer.GetComponent<BooleansScript> ();
		
		if(glob.Act == "Examine"){
			textUpdateScript.ShowTextOutput("Examine the door");
		}else if(glob.Act == "Use"){
			textUpdateScript.ShowTextOutput("Use the door");
		}else if(glob.Act == "Take"){
			textUpdateScript.ShowTextOutput("Take the door");
		}else if(glob.Act == "OpenClose"){
			textUpdateScript.ShowTextOutput("Close the door");
		}else if(glob.Act == "UseWith"){
			if (glob.Language == "English"){
				textUpdateScript.ShowTextOutput(glob.ItemsUsedText+" the door");
			} else if (glob.Language == "Russian") {
				textUpdateScript.ShowTranslation(glob.ItemsUsedText+" на дверь");
			}
		}
	}
	
	/// <summary>
	/// Each recognised action shows a line, and Take has no voiceover. An Act outside the five
	/// values shows nothing, but the actions are still reset at the end.
	/// </summary>
	public void OnMouseDown(){
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject Inventory = GameObject.Find ("Inventory");	
		GameObject Sounds = GameObject.Find ("Common_Sounds");	
		
		GlobalVariables glob = areaContainer.GetComponent<GlobalVariables> ();
		AreaContainerScript areaCS = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript> ();
		GameObject textOutput = getObjectScript.GetUIObject ("lblTextOutput");
		TextUpdateScript textUpdateScript = textOutput.GetComponent<TextUpdateScript> ();
		BooleansScript boolScript = areaContainer.GetComponent<BooleansScript> ();
		GenericPhraseScript genericPhraseScript = areaContainer.GetComponent<GenericPhraseScript> ();
		
		DefineAllAudioScript defineAudioScript = Sounds.GetComponent<DefineAllAudioScript> ();
		
		InventoryVisual InvScr = Inventory.GetComponent<InventoryVisual> ();
		InventoryActions InvActScr = Inventory.GetComponent<InventoryActions> ();

		if(glob.Act == "Examine"){
			textUpdateScript.ShowTextOutput("This door leads to interior of jettison room");
			defineAudioScript.PlayVoiceover("vcoInteract__Jettison_Room_This_door_leads_to_interior_of_jettison_room");
		}else if(glob.Act == "Use"){
			textUpdateScript.ShowTextOutput("There is no need - this big hole will be enough");
			defineAudioScript.PlayVoiceover("vcoInteract__Jettison_Room_There_is_no_need_this_big_hole_will_be_enough");
		}else if(glob.Act == "Take"){
			textUpdateScript.ShowTextOutput("Nuh-uh");
		}else if(glob.Act == "OpenClose"){
			textUpdateScript.ShowTextOutput("With this hole over there, door is useless");
			defineAudioScript.PlayVoiceover("vcoInteract__Jettison_Room_With_this_hole_over_there_door_is_useless");
		}else if(glob.Act == "UseWith"){
			// GetUsedItem fills glob.Item_Used before the comparisons. Crowbar, lamp, chain and
			// acid get their own replies, and any other item gets the generic phrase.
			InvActScr.GetUsedItem();
			
			if(glob.Item_Used == "itm_crowbar"){
				textUpdateScript.ShowTextOutput ("Add more damage?");
				defineAudioScript.PlayVoiceover("vcoInteract__Jettison_Room_Add_more_damage");
				
			}else if(glob.Item_Used == "itm_emergency_lamp"){
				textUpdateScript.ShowTextOutput ("I can see it");
				defineAudioScript.PlayVoiceover("vcoInteract__Jettison_Room_I_can_see_it");
				
			}else if(glob.Item_Used == "itm_chain"){
				textUpdateScript.ShowTextOutput ("Good idea, bad position");
				defineAudioScript.PlayVoiceover("vcoInteract__Jettison_Room_Good_idea_bad_position");
				
			}else if(glob.Item_Used == "itm_acid"){
				textUpdateScript.ShowTextOutput ("Let's have pity on the remains of this wall");
				defineAudioScript.PlayVoiceover("vcoInteract__Jettison_Room_Lets_have_pity_on_the_remains_of_this_wall");
				
			}else{
				genericPhraseScript.GenericPhrase();
			}
		}
		
		// Reached after every branch, including an unrecognised Act.
		InvScr.ActionsReset();
	}
}
