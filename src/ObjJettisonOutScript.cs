/*
 * Gives the jettison hatch its hover captions and click replies. The hatch cannot be operated from
 * here. OpenClose points the player to the console, and any item in UseWith gets one fixed hint to
 * place items on the floor near the hatch. Components are found by name on each call, and no story
 * elements change. Unlike the other objects in the room, the click handler does not call
 * InvScr.ActionsReset.
 */
using UnityEngine;

public class ObjJettisonOutScript : MonoBehaviour {
	
	public ObjJettisonOutScript(){
		//Constructor
	}
	
	/// <summary>
	/// Unity calls this every frame while the pointer is over the collider. The caption comes from
	/// glob.Act, and UseWith has an English caption and a Russian one through ShowTranslation, with
	/// nothing for other languages.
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
			textUpdateScript.ShowTextOutput("Examine the hatch");
		}else if(glob.Act == "Use"){
			textUpdateScript.ShowTextOutput("Use the hatch");
		}else if(glob.Act == "Take"){
			textUpdateScript.ShowTextOutput("Take the hatch");
		}else if(glob.Act == "OpenClose"){
			textUpdateScript.ShowTextOutput("Close the hatch");
		}else if(glob.Act == "UseWith"){
			if (glob.Language == "English"){
				textUpdateScript.ShowTextOutput(glob.ItemsUsedText+" the hatch");
			} else if (glob.Language == "Russian") {
				textUpdateScript.ShowTranslation(glob.ItemsUsedText+" на люк");
			}
		}
	}
	
	/// <summary>
	/// Use, Take and OpenClose reply with text, and only OpenClose and Examine also play a
	/// voiceover.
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
			textUpdateScript.ShowTextOutput("This hatch leads to cold outer space");
			defineAudioScript.PlayVoiceover("vcoInteract__Jettison_Room_This_hatch_leads_to_cold_outer_space");
		}else if(glob.Act == "Use"){
			textUpdateScript.ShowTextOutput("Not this way");
		}else if(glob.Act == "Take"){
			textUpdateScript.ShowTextOutput("I say... no");
		}else if(glob.Act == "OpenClose"){
			textUpdateScript.ShowTextOutput("Better to do this using console");
			defineAudioScript.PlayVoiceover("vcoInteract__Jettison_Room_Better_to_do_this_using_console");
		}else if(glob.Act == "UseWith"){
			// GetUsedItem is still called, but glob.Item_Used is not compared, so every item gets
			// the same floor-placement hint.
			InvActScr.GetUsedItem();
			textUpdateScript.ShowTextOutput ("To jettison something, I better put it near the hatch, on the floor");
			defineAudioScript.PlayVoiceover("vcoInteract__Jettison_Room_To_jettison_something_I_better_put_it_near_the_hatch_on_the_floor");
		}
	}
}
