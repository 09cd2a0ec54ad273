/*
 * Handles mouse interaction with the captain figure in the bunker, with two sets of replies chosen
 * by story state. While PeriPossessed or PeriPossessionEnded is set he is treated as dead, and
 * every click gives a text line only. Otherwise Examine becomes talking and opens the
 * conversation, and the other verbs give refusals. The same two flags pick the dead-captain
 * objects in AreaBunkerMainScript.LoadMe.
 */
using UnityEngine;

public class ObjBunkerCaptainScript : MonoBehaviour {
	
	public void OnMouseOver() {
		
		GameObject areaContainer = GameObject.Find("areaContainer");
		GlobalVariables global = (GlobalVariables) areaContainer.GetComponent(typeof(GlobalVariables));
		AreaContainerScript areaContainerScript = (AreaContainerScript) areaContainer.GetComponent(typeof(AreaContainerScript));
		GetObjectScript getObjectScript = (GetObjectScript) areaContainer.GetComponent(typeof(GetObjectScript));
		TextUpdateScript textUpdateScript = (TextUpdateScript) getObjectScript.GetUIObject("lblTextOutput").GetComponent(typeof(TextUpdateScript));
		BooleansScript booleans = (BooleansScript) areaContainer.GetComponent(typeof(BooleansScript));
		
		// Both handlers test the same two flags in the same order, so hover labels and click
		// replies agree on whether he is alive.
		if (booleans.CheckStoryElements("PeriPossessed") == true || booleans.CheckStoryElements("PeriPossessionEnded") == true) {
			
			if (global.Act == "Examine") {
				textUpdateScript.ShowTextOutput("Examine the dead captain");
			}
			
			else if (global.Act == "Use") {
				textUpdateScript.ShowTextOutput("Use the dead captain");
			}
			
			else if (global.Act == "Take") {
				textUpdateScript.ShowTextOutput("Search the dead captain");
			}
			
			else if (global.Act == "OpenClose") {
				textUpdateScript.ShowTextOutput("Open the dead captain");
			}
			
			else if (global.Act == "UseWith") {
				
				if (global.Language == "English") {
					textUpdateScript.ShowTextOutput(global.ItemsUsedText + " the dead captain");
				}
				
				else if (global.Language == "Russian") {
					textUpdateScript.ShowTranslation(global.ItemsUsedText + " на мертвого капитана");
				}
			}
			
		} else {
		
			// In the living case the Examine verb is labelled as talking to him, matching the
			// conversation that a click starts.
			if (global.Act == "Examine") {
				textUpdateScript.ShowTextOutput("Talk to Ray");
			}
			
			else if (global.Act == "Use") {
				textUpdateScript.ShowTextOutput("Use Ray");
			}
			
			else if (global.Act == "Take") {
				textUpdateScript.ShowTextOutput("Take Ray");
			}
			
			else if (global.Act == "OpenClose") {
				textUpdateScript.ShowTextOutput("Open Ray");
			}
			
			else if (global.Act == "UseWith") {
				textUpdateScript.ShowTextOutput(global.ItemsUsedText + " Ray");
			}
		}
		
	}

	public void OnMouseDown() {
		
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject inventory = GameObject.Find("Inventory");
		GameObject common_Sounds = GameObject.Find("Common_Sounds");
		GlobalVariables global = (GlobalVariables) areaContainer.GetComponent(typeof(GlobalVariables));
		AreaContainerScript areaContainerScript = (AreaContainerScript) areaContainer.GetComponent(typeof(AreaContainerScript));
		GetObjectScript getObjectScript = (GetObjectScript) areaContainer.GetComponent(typeof(GetObjectScript));
		TextUpdateScript textUpdateScript = (TextUpdateScript) getObjectScript.GetUIObject("lblTextOutput").GetComponent(typeof(TextUpdateScript));
		BooleansScript booleans = (BooleansScript) areaContainer.GetComponent(typeof(BooleansScript));
		GenericPhraseScript genericPhrase = (GenericPhraseScript) areaContainer.GetComponent(typeof(GenericPhraseScript));
		DefineAllAudioScript defineAudio = (DefineAllAudioScript) common_Sounds.GetComponent(typeof(DefineAllAudioScript));
		InventoryVisual inventoryVisual = (InventoryVisual) inventory.GetComponent(typeof(InventoryVisual));
		InventoryActions inventoryActions = (InventoryActions) inventory.GetComponent(typeof(InventoryActions));
		
		if (booleans.CheckStoryElements("PeriPossessed") == true || booleans.CheckStoryElements("PeriPossessionEnded") == true) {
			
			if (global.Act == "Examine") {
				textUpdateScript.ShowTextOutput("He is dead");
			}
			
			else if (global.Act == "Use") {
				textUpdateScript.ShowTextOutput("How can I use his dead body?");
			}
			
			else if (global.Act == "Take") {
				textUpdateScript.ShowTextOutput("Let's see... no, nothing");
			}
			
			else if (global.Act == "OpenClose") {
				textUpdateScript.ShowTextOutput("I don't want to desecrate his body");
			}
			
			else if (global.Act == "UseWith") {
				// Using any item on the dead captain gives the generic phrase, and GetUsedItem is
				// not called in this branch.
				genericPhrase.GenericPhrase();
			}
		} 
		
		
		else {
		
			
		
			if (global.Act == "Examine") {
				
				// The Conversations object supplies both components. DefineRayTextConversation
				// fills the conversation text before StartConversation opens areaConversationRay.
				// The "10" argument and global.RayConversation are passed on as they are.
				GameObject importantGameObjects = GameObject.Find("Conversations");
				
				ConversationRayMain rayConversationMain = (ConversationRayMain) importantGameObjects.GetComponent(typeof(ConversationRayMain));
				rayConversationMain.DefineRayTextConversation();
				
				//Activate converstation
				LoadPhraseClass loadConversation = (LoadPhraseClass) importantGameObjects.GetComponent(typeof(LoadPhraseClass));
				loadConversation.StartConversation("areaConversationRay","10",global.RayConversation);
			}
			
			else if (global.Act == "Use") {
				textUpdateScript.ShowTextOutput("I need his help to land, I must talk to him");
			}
			
			else if (global.Act == "Take") {
				textUpdateScript.ShowTextOutput("Yes, I want him to come with me, I must talk to him for that!");
			}
			
			else if (global.Act == "OpenClose") {
				textUpdateScript.ShowTextOutput("What? How?");
			}
			
			else if (global.Act == "UseWith") {
				// GetUsedItem is called, but every item gets the same reply: a text line with a
				// voiceover pointing the player to the conversation.
				inventoryActions.GetUsedItem();
				textUpdateScript.ShowTextOutput("If I want to give him something, I better tell him about it");
				defineAudio.PlayVoiceover("vcoInteract__Bridge_If_I_want_to_give_him_something_I_better_tell_him_about_it");
			}
		}
	}
}
