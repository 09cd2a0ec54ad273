/*
 * Handles hovering over and clicking the robot butler in the crew quarters. Examine starts a
 * conversation through LoadPhraseClass on the "Conversations" object, choosing the conversation
 * script and starting node from story flags, or it prints that the butler is offline. The other
 * actions give fixed spoken replies. UseWith answers each listed item with its own line and falls
 * back to GenericPhrase for any other item.
 */
using UnityEngine;


public class ObjCrewQuartersRobotButlerScript : MonoBehaviour
{

	/// <summary>
	/// Same hover pattern as the other crew-quarters objects: one label per GV.Act, with a Russian
	/// suffix shown through ShowTranslation for UseWith.
	/// </summary>
	public void OnMouseOver()
	{
		GameObject areaContainer = GameObject.Find("areaContainer");
		GlobalVariables GV = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript ACS = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript GOS = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript TUS = GOS.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript BS = areaContainer.GetComponent<BooleansScript>();

		if (GV.Act == "Examine")
		{
			TUS.ShowTextOutput("Talk to robot butler");
		}
		else if (GV.Act == "Use")
		{
			TUS.ShowTextOutput("Use the Robot Butler");
		}
		else if (GV.Act == "Take")
		{
			TUS.ShowTextOutput("Take the Robot Butler");
		}
		else if (GV.Act == "OpenClose")
		{
			TUS.ShowTextOutput("Open the Robot Butler");
		}
		else if (GV.Act == "UseWith")
		{
			if (GV.Language == "English")
			{
				TUS.ShowTextOutput(GV.ItemsUsedText + " the Robot Butler");
			}
			else if (GV.Language == "Russian")
			{
				TUS.ShowTranslation(GV.ItemsUsedText + " на Робота Швейцара");
			}	
		}
	}


	public void OnMouseDown()
	{
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject Inventory = GameObject.Find("Inventory");
		GameObject Sounds = GameObject.Find("Common_Sounds");
		GlobalVariables GV = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript ACS = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript GOS = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript TUS = GOS.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript BS = areaContainer.GetComponent<BooleansScript>();
		GenericPhraseScript GPS = areaContainer.GetComponent<GenericPhraseScript>();
		DefineAllAudioScript DAAS = Sounds.GetComponent<DefineAllAudioScript>();
		InventoryVisual IVS = Inventory.GetComponent<InventoryVisual>();
		InventoryActions IA = Inventory.GetComponent<InventoryActions>();
		// The conversation components sit on a separate "Conversations" object, which is found by
		// name on every click.
		GameObject Conversations = GameObject.Find("Conversations");
		LoadPhraseClass LPC = Conversations.GetComponent<LoadPhraseClass>();

		// Examine plays no voiceover and resets no actions; the conversation or the printed line
		// is the whole response.
		if (GV.Act == "Examine")
		{
			if (BS.CheckStoryElements("PeriPossessed") == true && BS.CheckStoryElements("PeriPossessionEnded") == false)
			{
				if (BS.CheckStoryElements("KnowsAboutBunker") == false)
				{
					// The conversation text is defined again on every Examine, just before
					// StartConversation is handed GV.RobotButler2Conversation.
					ConversationRobotButler2Main CR2 = Conversations.GetComponent<ConversationRobotButler2Main>();
					CR2.DefineRobotButler2TextConversation();
					LPC.StartConversation("areaConversationRobotButler2", "0", GV.RobotButler2Conversation);
				}
				else
				{
					ConversationRobotButler2Main CR2 = Conversations.GetComponent<ConversationRobotButler2Main>();
					CR2.DefineRobotButler2TextConversation();
					// Same conversation, but it starts from node "11" instead of "0" once
					// KnowsAboutBunker is recorded.
					LPC.StartConversation("areaConversationRobotButler2", "11", GV.RobotButler2Conversation);	
				}
			}

			else if (BS.CheckStoryElements("PeriPossessionEnded") == true)
			{
				TUS.ShowTextOutput("He is offline. And I must save myself!");
			}

			else if (BS.CheckStoryElements("RobotsAreOff") == true)
			{
				TUS.ShowTextOutput("He is offline. And so are all other AIs");
			}

			else
			{
				// Default case when none of the flags above applies: the first butler
				// conversation, starting from node "0".
				ConversationRobotButlerMain CRB = Conversations.GetComponent<ConversationRobotButlerMain>();
				CRB.DefineRobotButlerTextConversation();
				LPC.StartConversation("areaConversationRobotButler", "0", GV.RobotButlerConversation);
			}
			
		}
		else if (GV.Act == "Use")
		{
			TUS.ShowTextOutput("I should talk to him");
			DAAS.PlayVoiceover("vcoInteract__Crew Quarters_I should talk to him");
		}
		else if (GV.Act == "Take")
		{
			TUS.ShowTextOutput("He can walk himself");
			DAAS.PlayVoiceover("vcoInteract__Crew Quarters_He can walk himself");
		}
		else if (GV.Act == "OpenClose")
		{
			TUS.ShowTextOutput("I don't want to check what's inside of him");
			DAAS.PlayVoiceover("vcoInteract__Crew Quarters_I dont want to check whats inside of him");
		}
		else if (GV.Act == "UseWith")
		{
			// GetUsedItem runs before GV.Item_Used is compared.
			IA.GetUsedItem();
		
			if (GV.Item_Used == "itm_towel")
			{
				TUS.ShowTextOutput("There is no dust on him");
				DAAS.PlayVoiceover("vcoInteract__Crew Quarters_there is no dust on him");
			}
			else if (GV.Item_Used == "itm_wet_towel")
			{
				TUS.ShowTextOutput("He is already clean");
				DAAS.PlayVoiceover("vcoInteract__Crew Quarters_He is already clean");
			}
			else if (GV.Item_Used == "itm_soap")
			{
				TUS.ShowTextOutput("If I want to clean him, I better use machine oil instead");
				DAAS.PlayVoiceover("vcoInteract__Crew Quarters_If i want to clean him i better use machine oil instead");
			}
			else if (GV.Item_Used == "itm_glass")
			{
				TUS.ShowTextOutput("I don't want to scratch him");
				DAAS.PlayVoiceover("vcoInteract__Crew Quarters_i dont want to scratch him");
			}
			else if (GV.Item_Used == "itm_book_edda")
			{
				TUS.ShowTextOutput("I am not in a mood for reading aloud");
				DAAS.PlayVoiceover("vcoInteract__Crew Quarters_Im not in the mood for reading allowed");
			}
			else if (GV.Item_Used == "itm_book_odyssey")
			{
				TUS.ShowTextOutput("I am not in a mood for reading aloud");
				DAAS.PlayVoiceover("vcoInteract__Crew Quarters_Im not in the mood for reading allowed");
			}
			else if (GV.Item_Used == "itm_crowbar")
			{
				TUS.ShowTextOutput("Break the only one who can help me? Of course not");
				DAAS.PlayVoiceover("vcoInteract__Crew Quarters_break the only one who can help me of course not");
			}
			else if (GV.Item_Used == "itm_book_electronics")
			{
				TUS.ShowTextOutput("He gets new information in different way");
				DAAS.PlayVoiceover("vcoInteract__Crew Quarters_he gets new information in different way");
			}
			else if (GV.Item_Used == "itm_repair_disc")
			{
				TUS.ShowTextOutput("Good idea, but let's do it through talking");
				DAAS.PlayVoiceover("vcoInteract__Crew Quarters_good idea but lets do it through talking");
			}
			else if (GV.Item_Used == "itm_parts")
			{
				TUS.ShowTextOutput("I need to give those through talking");
				DAAS.PlayVoiceover("vcoInteract__Crew Quarters_i need to give those through talking");
			}
			else if (GV.Item_Used == "itm_toolbox")
			{
				TUS.ShowTextOutput("He can do without them");
				DAAS.PlayVoiceover("vcoInteract__Crew Quarters_he can do it without them");
			}
			else if (GV.Item_Used == "itm_gloves")
			{
				TUS.ShowTextOutput("He already has isolation");
				DAAS.PlayVoiceover("vcoInteract__Crew Quarters_he already has isolation");
			}
			else if (GV.Item_Used == "itm_sandwich")
			{
				TUS.ShowTextOutput("This guy feeds with electricity");
				DAAS.PlayVoiceover("vcoInteract__Crew Quarters_this guy feeds with electricty");
			}
			else
			{
				// Any item not matched above falls back to the shared generic phrase.
				GPS.GenericPhrase();
			}
		}
	}
}
