/*
 * Handles the engineering-bay robot, which is named as a person in the dark and as a robot in the
 * light. Hover and click both judge lighting from no light source and the reactor not fixed, then
 * branch on areaGlobal.Act. In the light, Use sets the WarehouseFromRobot story flag and starts
 * the warehouse conversation. Lit UseWith answers per item id and falls back to the generic
 * phrase. Every other combination only shows text, sometimes with a voiceover.
 */
using UnityEngine;
using UnityEngine.Events;

public class ObjEngineeringBayRobotScript : MonoBehaviour
{
	void OnMouseOver()
	{
		GameObject areaContainer = GameObject.Find("areaContainer");
		GlobalVariables areaGlobal = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
		
		// Lighting here is no light source and ReactorFixed unset; the flashlight item is not part
		// of the test.
		if (!booleansScript.HaveLightSource() && !booleansScript.CheckStoryElements("ReactorFixed"))
		{
			if (areaGlobal.Act == "Examine")
			{
				textUpdateScript.ShowTextOutput("Examine the person");
			}
		
			else if (areaGlobal.Act == "Use")
			{
				textUpdateScript.ShowTextOutput("Use the person");
			}
		
			else if (areaGlobal.Act == "Take")
			{
				textUpdateScript.ShowTextOutput("Take the person");
			}
		
			else if (areaGlobal.Act == "OpenClose")
			{
				textUpdateScript.ShowTextOutput("Open the person");
			}
		
			else if (areaGlobal.Act == "UseWith")
			{
				// UseWith builds on ItemsUsedText with a per-language ending; other Language
				// values show nothing.
				if (areaGlobal.Language == "English")
				{
					textUpdateScript.ShowTextOutput(areaGlobal.ItemsUsedText + " the person");
				}
				else if (areaGlobal.Language == "Russian")
				{
					textUpdateScript.ShowTranslation(areaGlobal.ItemsUsedText + " на человека");
				}
			}
		}
		else
		{
			if (areaGlobal.Act == "Examine")
			{
				textUpdateScript.ShowTextOutput("Examine the robot");
			}
		
			else if (areaGlobal.Act == "Use")
			{
				textUpdateScript.ShowTextOutput("Use the robot");
			}
		
			else if (areaGlobal.Act == "Take")
			{
				textUpdateScript.ShowTextOutput("Take the robot");
			}
		
			else if (areaGlobal.Act == "OpenClose")
			{
				textUpdateScript.ShowTextOutput("Open the robot");
			}
		
			else if (areaGlobal.Act == "UseWith")
			{
				// Same pattern as the dark branch, with "robot" in place of "person".
				if (areaGlobal.Language == "English")
				{
					textUpdateScript.ShowTextOutput(areaGlobal.ItemsUsedText + " the robot");
				}
				else if (areaGlobal.Language == "Russian")
				{
					textUpdateScript.ShowTranslation(areaGlobal.ItemsUsedText + " на робота");
				}
			}
		}
	}
	
	void OnMouseDown()
	{
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject inventory = GameObject.Find("Inventory");
		GameObject commonSounds = GameObject.Find("Common_Sounds");
		GlobalVariables areaGlobal = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
		GenericPhraseScript genericPhraseScript = areaContainer.GetComponent<GenericPhraseScript>();
		DefineAllAudioScript defineAllAudioScript = commonSounds.GetComponent<DefineAllAudioScript>();
		InventoryActions inventoryActions = inventory.GetComponent<InventoryActions>();
		InventoryVisual inventoryVisual = inventory.GetComponent<InventoryVisual>();
		CheckGymAchievementsScript checkGymAchievementsScript = areaContainer.GetComponent<CheckGymAchievementsScript>();
		
		// Same lighting test as the hover, so the click reply always matches the noun shown while
		// hovering.
		if (!booleansScript.HaveLightSource() && !booleansScript.CheckStoryElements("ReactorFixed"))
		{
			if (areaGlobal.Act == "Examine")
			{
				textUpdateScript.ShowTextOutput("Who... who are you?!");
				defineAllAudioScript.PlayVoiceover("vcoInteract__EngineeringBay_Who_who_are_you");
			}
		
			else if (areaGlobal.Act == "Use")
			{
				textUpdateScript.ShowTextOutput("I say... no");
			}
		
			else if (areaGlobal.Act == "Take")
			{
				textUpdateScript.ShowTextOutput("Of course not!");
			}
		
			else if (areaGlobal.Act == "OpenClose")
			{
				textUpdateScript.ShowTextOutput("What? No!");
			}

			else if (areaGlobal.Act == "UseWith")
			{
				// The chosen item is read but ignored, so in the dark every item gets the same
				// refusal.
				inventoryActions.GetUsedItem();
				textUpdateScript.ShowTextOutput("Better not - I can barely see him");
				defineAllAudioScript.PlayVoiceover("vcoInteract__EngineeringBay_Better_not_I_can_barely_see_him");
			}
		}
		else
		{
			if (areaGlobal.Act == "Examine")
			{
				textUpdateScript.ShowTextOutput("It's some kind of robot");
				defineAllAudioScript.PlayVoiceover("vcoInteract__EngineeringBay_Its_some_kind_of_robot");
			}
		
			else if (areaGlobal.Act == "Use")
			{
				// The flag is added before the conversation starts, so it is already set while the
				// conversation runs.
				areaGlobal.StoryElements.Add("WarehouseFromRobot");
				
				// The conversation components are looked up on the Conversations object at click
				// time. DefineWarehouseTextConversation runs before StartConversation gets
				// areaGlobal.WarehouseConversation at node "0".
				GameObject conversations = GameObject.Find("Conversations");
				LoadPhraseClass loadPhraseClass = conversations.GetComponent<LoadPhraseClass>();
				ConversationWarehouseMain conversationWarehouseMainScript = conversations.GetComponent<ConversationWarehouseMain>();
				conversationWarehouseMainScript.DefineWarehouseTextConversation();
				loadPhraseClass.StartConversation("areaConversationWarehouse", "0", areaGlobal.WarehouseConversation);
			}
		
			else if (areaGlobal.Act == "Take")
			{
				textUpdateScript.ShowTextOutput("Like how?");
			}
		
			else if (areaGlobal.Act == "OpenClose")
			{
				textUpdateScript.ShowTextOutput("Huh?");
			}

			else if (areaGlobal.Act == "UseWith")
			{
				// GetUsedItem runs before Item_Used is compared below.
				inventoryActions.GetUsedItem();
				// Each known item id gets its own line, and crowbar and acid share the same reply
				// and voiceover.
				if (areaGlobal.Item_Used == "itm_crowbar")
				{
					textUpdateScript.ShowTextOutput("No way! Without him I'll never find anything in this mess!");
					defineAllAudioScript.PlayVoiceover("vcoInteract__EngineeringBay_No_way_Without_him_Ill_never_find_anything_in_this_mess");
				}
				else if (areaGlobal.Item_Used == "itm_book_electronics")
				{
					textUpdateScript.ShowTextOutput("I don't need it here");
					defineAllAudioScript.PlayVoiceover("vcoInteract__EngineeringBay_I_dont_need_it_here");
				}
				else if (areaGlobal.Item_Used == "itm_toolbox")
				{
					textUpdateScript.ShowTextOutput("Robot is working fine");
					defineAllAudioScript.PlayVoiceover("vcoInteract__EngineeringBay_Robot_is_working_fine");
				}
				else if (areaGlobal.Item_Used == "itm_emergency_lamp")
				{
					textUpdateScript.ShowTextOutput("I can already see him");
					defineAllAudioScript.PlayVoiceover("vcoInteract__EngineeringBay_I_can_already_see_him");
				}
				else if (areaGlobal.Item_Used == "itm_damaged_fuel")
				{
					textUpdateScript.ShowTextOutput("No chance he'll accept it to warehouse");
					defineAllAudioScript.PlayVoiceover("vcoInteract__EngineeringBay_No_chance_hell_accept_it_to_warehouse");
				}
				else if (areaGlobal.Item_Used == "itm_intact_fuel")
				{
					textUpdateScript.ShowTextOutput("I better leave it with me");
					defineAllAudioScript.PlayVoiceover("vcoInteract__EngineeringBay_I_better_leave_it_with_me");
				}
				else if (areaGlobal.Item_Used == "itm_lance")
				{
					textUpdateScript.ShowTextOutput("Robot is not broken");
					defineAllAudioScript.PlayVoiceover("vcoInteract__EngineeringBay_Robot_is_not_broken");
				}
				else if (areaGlobal.Item_Used == "itm_acid")
				{
					textUpdateScript.ShowTextOutput("No way! Without him I'll never find anything in this mess!");
					defineAllAudioScript.PlayVoiceover("vcoInteract__EngineeringBay_No_way_Without_him_Ill_never_find_anything_in_this_mess");
				}
				else if (areaGlobal.Item_Used == "itm_glue")
				{
					textUpdateScript.ShowTextOutput("Why would I need sticky robot?");
					defineAllAudioScript.PlayVoiceover("vcoInteract__EngineeringBay_Why_would_I_need_sticky_robot");
				}
				else
				{
					// Any other item id falls to the shared generic phrase.
					genericPhraseScript.GenericPhrase();
				}
			}
		}
	}
}
