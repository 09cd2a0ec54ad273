/*
 * Handles hovering and clicking on the shattered wall of the jettison room. OnMouseOver turns
 * glob.Act into a caption. OnMouseDown replies with a line, and for most actions a voiceover,
 * without changing any story state. Collaborators are found by name on every call, and each click
 * ends with InvScr.ActionsReset.
 */
using UnityEngine;

public class ObjJettisonHoleScript : MonoBehaviour {
	
	public ObjJettisonHoleScript(){
		//Constructor
	}
	
	/// <summary>
	/// Runs every frame while the pointer is over the collider. The OpenClose caption reads "Close
	/// the hole", and the UseWith caption depends on glob.Language, with a Russian phrase through
	/// ShowTranslation and nothing for other languages.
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
			textUpdateScript.ShowTextOutput("Examine the hole");
		}else if(glob.Act == "Use"){
			textUpdateScript.ShowTextOutput("Use the hole");
		}else if(glob.Act == "Take"){
			textUpdateScript.ShowTextOutput("Take the hole");
		}else if(glob.Act == "OpenClose"){
			textUpdateScript.ShowTextOutput("Close the hole");
		}else if(glob.Act == "UseWith"){
			if (glob.Language == "English"){
				textUpdateScript.ShowTextOutput(glob.ItemsUsedText+" the hole");
			} else if (glob.Language == "Russian") {
				textUpdateScript.ShowTranslation(glob.ItemsUsedText+" на дыру");
			}
		}
	}
	
	/// <summary>
	/// A purely descriptive object. No branch adds or removes story elements or inventory items, so
	/// clicking here can never advance the puzzle.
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
			textUpdateScript.ShowTextOutput("The glass wall was shattered here");
			defineAudioScript.PlayVoiceover("vcoInteract__Jettison_Room_The_glass_wall_was_shattered_here");
		}else if(glob.Act == "Use"){
			textUpdateScript.ShowTextOutput("How one can use a hole?");
			defineAudioScript.PlayVoiceover("vcoInteract__Jettison_Room_How_one_can_use_a_hole");
		}else if(glob.Act == "Take"){
			textUpdateScript.ShowTextOutput("I can't pick up something absent");
			defineAudioScript.PlayVoiceover("vcoInteract__Jettison_Room_I_cant_pick_up_something_absent");
		}else if(glob.Act == "OpenClose"){
			// OpenClose is the only action whose reply has no voiceover.
			textUpdateScript.ShowTextOutput("With what?");
		}else if(glob.Act == "UseWith"){
			// GetUsedItem runs before the comparisons so that glob.Item_Used reflects the chosen
			// item. Six items have replies, and everything else falls to GenericPhrase.
			InvActScr.GetUsedItem();
			
			if(glob.Item_Used == "itm_crowbar"){
				textUpdateScript.ShowTextOutput ("It got enough damage");
				defineAudioScript.PlayVoiceover("vcoInteract__Jettison_Room_It_got_enough_damage");
				
			}else if(glob.Item_Used == "itm_toolbox"){
				textUpdateScript.ShowTextOutput ("Neither of those tools will help here");
				defineAudioScript.PlayVoiceover("vcoInteract__Jettison_Room_Neither_of_those_tools_will_help_here");
				
			}else if(glob.Item_Used == "itm_chain"){
				textUpdateScript.ShowTextOutput ("It isn't long enough to cover this hole");
				defineAudioScript.PlayVoiceover("vcoInteract__Jettison_Room_It_isnt_long_enough_to_cover_this_hole");
				
			}else if(glob.Item_Used == "itm_lance"){
				textUpdateScript.ShowTextOutput ("Maybe - if I get material from which this wall is made");
				defineAudioScript.PlayVoiceover("vcoInteract__Jettison_Room_Maybe_if_I_get_material_from_which_this_wall_is_made");
				
			}else if(glob.Item_Used == "itm_acid"){
				textUpdateScript.ShowTextOutput ("It got enough damage");
				defineAudioScript.PlayVoiceover("vcoInteract__Jettison_Room_It_got_enough_damage");
				
			}else if(glob.Item_Used == "itm_glue"){
				textUpdateScript.ShowTextOutput ("Even if I get something to cover this hole - this glue isn't strong enough for it");
				defineAudioScript.PlayVoiceover("vcoInteract__Jettison_Room_Even_if_I_get_something_to_cover_this_hole_this_glue_isnt_strong_enough_for_it");
				
			}else{
				genericPhraseScript.GenericPhrase();
			}
		}

		// Reset follows every branch, including an Act outside the five values.
		InvScr.ActionsReset();
	}
}
