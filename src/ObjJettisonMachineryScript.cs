/*
 * Controls the jettison room machinery, which is where the chain gets anchored before the hatch
 * can be opened safely. Both handlers first decide whether the room is dark, meaning there is no
 * light source and ReactorFixed is absent. In the dark, captions and replies treat the machine as
 * unknown, and in the light it gets full replies. Using the chain while itm_lance is held is the
 * only path that changes state. It shows the chain, adds JettisonChainAttached (which the
 * console's Use reads) and takes the chain out of the normal or suit inventory.
 */
using UnityEngine;

public class ObjJettisonMachineryScript : MonoBehaviour {
	
	public ObjJettisonMachineryScript(){
		//Constructor
	}
	
	/// <summary>
	/// Called every frame while hovering, so HaveLightSource and CheckStoryElements are evaluated
	/// each frame.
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
		
		// Either a light source or a fixed reactor is enough to leave the dark branch. Example:
		// reactor fixed with no lamp still shows "the bulky mechanism".
		if (!boolScript.HaveLightSource () && !boolScript.CheckStoryElements ("ReactorFixed")) {
			if(glob.Act == "Examine"){
				textUpdateScript.ShowTextOutput("Examine something big");		
			}else if(glob.Act == "Use"){
				textUpdateScript.ShowTextOutput("Use something big");		
			}else if(glob.Act == "Take"){
				textUpdateScript.ShowTextOutput("Take something big");		
			}else if(glob.Act == "OpenClose"){
				textUpdateScript.ShowTextOutput("Open something big");		
			}else if(glob.Act == "UseWith"){
				if (glob.Language == "English"){
					textUpdateScript.ShowTextOutput(glob.ItemsUsedText+" something big");
				} else if (glob.Language == "Russian") {
					textUpdateScript.ShowTranslation(glob.ItemsUsedText+" на что-то большое");
				}
			}			
		} else {			
			if(glob.Act == "Examine"){
				textUpdateScript.ShowTextOutput("Examine the bulky mechanism");						
			}else if(glob.Act == "Use"){
				textUpdateScript.ShowTextOutput("Use the bulky mechanism");						
			}else if(glob.Act == "Take"){
				textUpdateScript.ShowTextOutput("Take the bulky mechanism");						
			}else if(glob.Act == "OpenClose"){
				textUpdateScript.ShowTextOutput("Open the bulky mechanism");						
			}else if(glob.Act == "UseWith"){
				// In the lit branch the UseWith caption is always built in English through
				// ShowTextOutput, whatever glob.Language says.
				textUpdateScript.ShowTextOutput(glob.ItemsUsedText+" the bulky mechanism");
			}			
		}
	}
	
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

		// Same darkness test as in OnMouseOver, so the caption and the reply always agree.
		if (!boolScript.HaveLightSource () && !boolScript.CheckStoryElements ("ReactorFixed")) {
			if(glob.Act == "Examine"){
				textUpdateScript.ShowTextOutput("It's something really big");
				defineAudioScript.PlayVoiceover("vcoInteract__Jettison_Room_Its_something_really_big");
			}else if(glob.Act == "Use"){
				textUpdateScript.ShowTextOutput("How? I don't see any levers or buttons... or anything");
				defineAudioScript.PlayVoiceover("vcoInteract__Jettison_Room_How_I_dont_see_any_levers_or_buttons_or_anything");
			}else if(glob.Act == "Take"){
				textUpdateScript.ShowTextOutput("Impossible");
			}else if(glob.Act == "OpenClose"){
				textUpdateScript.ShowTextOutput("How? I can't see anything to open");
				defineAudioScript.PlayVoiceover("vcoInteract__Jettison_Room_How_I_cant_see_anything_to_open");
			}else if(glob.Act == "UseWith"){
				// The used item is read but ignored: in the dark every item gets the same
				// pitch-dark reply.
				InvActScr.GetUsedItem();
				textUpdateScript.ShowTextOutput ("And how would I do it in such pitch dark?");
				defineAudioScript.PlayVoiceover("vcoInteract__Jettison_Room_And_how_would_I_do_it_in_such_pitch_dark");
				
			}
		} else {			
			if(glob.Act == "Examine"){
				textUpdateScript.ShowTextOutput("A very large and heavy looking mechanism, attached to the floor");
				defineAudioScript.PlayVoiceover("vcoInteract__Jettison_Room_A_very_large_and_heavy_looking_mechanism_attached_to_the_floor");
			}else if(glob.Act == "Use"){
				textUpdateScript.ShowTextOutput("I don't know how");
			}else if(glob.Act == "Take"){
				textUpdateScript.ShowTextOutput("There is no way to detach it from the floor");
				defineAudioScript.PlayVoiceover("vcoInteract__Jettison_Room_There_is_no_way_to_detach_it_from_the_floor");
			}else if(glob.Act == "OpenClose"){
				textUpdateScript.ShowTextOutput("I don't see any part of it, that can be opened");
				defineAudioScript.PlayVoiceover("vcoInteract__Jettison_Room_I_dont_see_any_part_of_it_that_can_be_opened");
			}else if(glob.Act == "UseWith"){
				InvActScr.GetUsedItem();
				// Only toolbox, chain, lance and acid have replies here. Anything else gets the
				// generic phrase.
				if(glob.Item_Used == "itm_toolbox"){
					textUpdateScript.ShowTextOutput ("Detach it? No");
					defineAudioScript.PlayVoiceover("vcoInteract__Jettison_Room_Detach_it_No");
				}else if(glob.Item_Used == "itm_chain"){
					// Without itm_lance held, the chain is refused and no state changes, so the
					// player can retry after getting it.
					if(!boolScript.CheckIfItemInInventory("itm_lance")){
						textUpdateScript.ShowTextOutput ("Great, this can help... no, the chain doesn't hold");
						defineAudioScript.PlayVoiceover("vcoInteract__Jettison_Room_Great_this_can_help_no_the_chain_doesnt_hold");
					}else{
						// Success path: two chain objects in areaJettisonRoom are activated, the
						// story element is added, and the chain is taken from whichever inventory
						// is in use.
						textUpdateScript.ShowTextOutput ("Great, the chain will hold me if I open jettison bay");
						defineAudioScript.PlayVoiceover("vcoInteract__Jettison_Room_Great_the_chain_will_hold_me_if_I_open_jettison_bay");
						
						//Show chain
						getObjectScript.GetObjectRoom ("areaJettisonRoom", "imgJettison_Chain").SetActive(true);
						
						//Set element one
						getObjectScript.GetObjectRoom ("areaJettisonRoom", "objJettisonChain").SetActive(true);
						
						//Add element to storyline
						glob.StoryElements.Add ("JettisonChainAttached");

						// SpacesuitOn decides which store holds the chain. Without the suit it
						// leaves the normal inventory and last_inventory drops by one, for example
						// 5 to 4. With the suit it leaves the suit inventory and suit_inventory
						// drops instead. Each counter must be decremented together with its own
						// removal, or the slot count falls out of step with the items held.
						if (!boolScript.CheckStoryElements("SpacesuitOn")) {
							InvActScr.RemoveItemFromInventory("itm_chain");

							//Shift all items by 1
							glob.last_inventory = glob.last_inventory-1;

							//Refresh
							InvScr.RefreshInventory();
						}else{
							// Mirror of the branch above for the suit inventory, followed by the
							// same refresh.
							InvActScr.RemoveItemFromSuit("itm_chain");
							
							//Shift all items by 1
							glob.suit_inventory = glob.suit_inventory-1;
							
							//Refresh
							InvScr.RefreshInventory();
						}
					}
				}else if(glob.Item_Used == "itm_lance"){
					textUpdateScript.ShowTextOutput ("Good thinking - but what exactly I want to attach here?");
					defineAudioScript.PlayVoiceover("vcoInteract__Jettison_Room_Good_thinking_but_what_exactly_I_want_to_attach_here");
				}else if(glob.Item_Used == "itm_acid"){
					textUpdateScript.ShowTextOutput ("I don't want it melted");
					defineAudioScript.PlayVoiceover("vcoInteract__Jettison_Room_I_dont_want_it_melted");
				}else{
					genericPhraseScript.GenericPhrase();
				}
			}
		}
		
		// Runs after every branch, dark or lit, so each click ends the current action.
		InvScr.ActionsReset();
	}
}
