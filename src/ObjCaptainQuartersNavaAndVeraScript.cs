/*
 * Handles the two characters in the captain's quarters, whose replies depend on story flags stored
 * as strings and tested through BooleansScript.CheckStoryElements. Either KilledVeraAndNava or
 * CaptainCabinUsedHarigol puts them in the dead state, and most branches test for it first.
 * Otherwise, Examine starts one of four conversations. The conversation is picked by which of
 * CaptainCabinUsedOblivion or CaptainCabinUsedSedative is set, and for the sedative case by
 * TookGun and GunAuthorized. Searching the dead bodies hands out two items once, guarded by the
 * SearchedVeraAndNava flag.
 */
using UnityEngine;
using UnityEngine.UI;

public class ObjCaptainQuartersNavaAndVeraScript : MonoBehaviour {

	public void OnMouseOver()
	{
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GlobalVariables globalVariablesScript = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript textUpdateObject = getObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();

		// Examine and Take change their caption for the dead state. The other Acts use a fixed
		// caption.
		if(globalVariablesScript.Act == "Examine")
		{
			if (booleansScript.CheckStoryElements ("KilledVeraAndNava") || booleansScript.CheckStoryElements ("CaptainCabinUsedHarigol")) 
			{
				textUpdateObject.ShowTextOutput ("Examine dead Vera and Nava");
			} 
			else 
			{
				textUpdateObject.ShowTextOutput ("Talk to Vera and Nava");
			}
		}
		else if(globalVariablesScript.Act == "Use")
		{
			textUpdateObject.ShowTextOutput("Use Vera and Nava");
		}
		else if(globalVariablesScript.Act == "Take")
		{
			if (booleansScript.CheckStoryElements ("KilledVeraAndNava") || booleansScript.CheckStoryElements ("CaptainCabinUsedHarigol")) 
			{
				textUpdateObject.ShowTextOutput ("Search bodies of Vera and Nava");
			} 
			else 
			{
				textUpdateObject.ShowTextOutput ("Take Vera and Nava");
			}
		}
		else if(globalVariablesScript.Act == "OpenClose")
		{
			textUpdateObject.ShowTextOutput("Open Vera and Nava");
		}
		else if(globalVariablesScript.Act == "UseWith")
		{
			// Only English and Russian produce a UseWith caption. Any other Language shows
			// nothing.
			if (globalVariablesScript.Language == "English") 
			{
				textUpdateObject.ShowTextOutput(globalVariablesScript.ItemsUsedText + " the Vera and Nava");
			} 
			else if (globalVariablesScript.Language == "Russian") 
			{
				textUpdateObject.ShowTranslation (globalVariablesScript.ItemsUsedText + " на Веру и Наву");
			}
		}
	}

	/// <summary>
	/// This runs the chosen action on click. Each conversation branch records TalkedToVeraAndNava,
	/// and ObjCaptainQuartersOutScript requires that flag before the player may leave when Oblivion
	/// or Sedative was used.
	/// </summary>
	public void OnMouseDown()
	{
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject inventory = GameObject.Find ("Inventory");
		GameObject commonSounds = GameObject.Find ("Common_Sounds");
		GlobalVariables globalVariablesScript = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript textUpdateObject = getObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
		GenericPhraseScript genericPhraseScript = areaContainer.GetComponent<GenericPhraseScript>();
		DefineAllAudioScript defineAllAudioScript = commonSounds.GetComponent<DefineAllAudioScript>();
		InventoryVisual inventoryVisual = inventory.GetComponent<InventoryVisual>();
		InventoryActions inventoryActions = inventory.GetComponent<InventoryActions>();

		if (globalVariablesScript.Act == "Examine") 
		{
			// The dead check comes first, so a dead state overrides the Oblivion and Sedative
			// flags. If neither of those two flags nor a dead state is set, Examine does nothing
			// on click.
			if (booleansScript.CheckStoryElements ("KilledVeraAndNava") || booleansScript.CheckStoryElements ("CaptainCabinUsedHarigol")) 
			{
				textUpdateObject.ShowTextOutput ("They are dead. Alas, I had no choice");
				defineAllAudioScript.PlayVoiceover ("vco_Interact_CaptainQuarters_They_are_dead_Alas_I_had_no_choice");
			}
			else if (booleansScript.CheckStoryElements ("CaptainCabinUsedOblivion")) 
			{
				// The flag is recorded before the conversation starts.
				globalVariablesScript.StoryElements.Add ("TalkedToVeraAndNava");
				GameObject conversations = GameObject.Find ("Conversations");
				LoadPhraseClass loadPhrase = conversations.GetComponent<LoadPhraseClass> ();
				ConversationNavaAndVeraOblivionMain conversationNavaAndVeraOblivionMain = conversations.GetComponent<ConversationNavaAndVeraOblivionMain> ();

				// The conversation text is defined before StartConversation is handed the area
				// name, the id string and the conversation data from GlobalVariables.
				conversationNavaAndVeraOblivionMain.DefineNavaAndVeraOblivionTextConversation ();
				loadPhrase.StartConversation ("areaConversationNavaAndVeraOblivion", "10", globalVariablesScript.NavaAndVeraOblivionConversation);
			} 
			else if (booleansScript.CheckStoryElements ("CaptainCabinUsedSedative")) 
			{
				// The three sedative cases are checked in order: gun not taken, gun taken but not
				// authorised, then gun authorised. For example, with TookGun set and GunAuthorized
				// unset, the second conversation runs.
				if (!booleansScript.CheckStoryElements ("TookGun")) 			// пока не нашли оружие
				{
					globalVariablesScript.StoryElements.Add ("TalkedToVeraAndNava");
					GameObject conversations = GameObject.Find ("Conversations");
					LoadPhraseClass loadPhrase = conversations.GetComponent<LoadPhraseClass> ();
					ConversationNavaAndVeraSedatedNoGunMain conversationNavaAndVeraSedatedNoGunMain = conversations.GetComponent<ConversationNavaAndVeraSedatedNoGunMain> ();
					conversationNavaAndVeraSedatedNoGunMain.DefineNavaAndVeraSedatedNoGunTextConversation ();
					// All three sedative conversations pass the id "11", while the Oblivion
					// conversation passes "10". Only the area name and the conversation data
					// differ between the three.
					loadPhrase.StartConversation ("areaConversationNavaAndVeraSedatedNoGun", "11", globalVariablesScript.NavaAndVeraSedatedNoGunConversation);
				} 
				else if (!booleansScript.CheckStoryElements ("GunAuthorized")) 	// обнаружили ружье, но оно не авторизовано
				{
					globalVariablesScript.StoryElements.Add ("TalkedToVeraAndNava");
					GameObject conversations = GameObject.Find ("Conversations");
					LoadPhraseClass loadPhrase = conversations.GetComponent<LoadPhraseClass> ();
					ConversationNavaAndVeraSedatedBadGunMain conversationNavaAndVeraSedatedBadGunMain = conversations.GetComponent<ConversationNavaAndVeraSedatedBadGunMain> ();
					conversationNavaAndVeraSedatedBadGunMain.DefineNavaAndVeraSedatedBadGunTextConversation ();
					loadPhrase.StartConversation ("areaConversationNavaAndVeraSedatedBadGun", "11", globalVariablesScript.NavaAndVeraSedatedBadGunConversation);
				}
				else 															// оружие авторизовано, можно начинать стрелять
				{
					globalVariablesScript.StoryElements.Add ("TalkedToVeraAndNava");
					GameObject conversations = GameObject.Find ("Conversations");
					LoadPhraseClass loadPhrase = conversations.GetComponent<LoadPhraseClass> ();
					ConversationNavaAndVeraSedatedGoodGunMain conversationNavaAndVeraSedatedGoodGunMain = conversations.GetComponent<ConversationNavaAndVeraSedatedGoodGunMain> ();
					conversationNavaAndVeraSedatedGoodGunMain.DefineNavaAndVeraSedatedGoodGunTextConversation ();
					loadPhrase.StartConversation ("areaConversationNavaAndVeraSedatedGoodGun", "11", globalVariablesScript.NavaAndVeraSedatedGoodGunConversation);
				}
			}
		} 
		else if (globalVariablesScript.Act == "Use")
		{
			// The caption depends only on whether they are dead. Use never changes state.
			if (booleansScript.CheckStoryElements ("KilledVeraAndNava") || booleansScript.CheckStoryElements ("CaptainCabinUsedHarigol")) 
			{
				textUpdateObject.ShowTextOutput ("Use their corpses? How?");
				defineAllAudioScript.PlayVoiceover ("vco_Interact_CaptainQuarters_Use_their_corpses__How_");
			} 
			else 
			{
				textUpdateObject.ShowTextOutput ("Yes, I could use their help, I must convince them!");
				defineAllAudioScript.PlayVoiceover ("vco_Interact_CaptainQuarters_Yes_I_could_use_their_help_I_must_convince_them_");
			}
		} 
		else if (globalVariablesScript.Act == "Take")
		{
			if (booleansScript.CheckStoryElements ("KilledVeraAndNava") || booleansScript.CheckStoryElements ("CaptainCabinUsedHarigol")) 
			{
				// SearchedVeraAndNava makes the search a one-time action. A second Take on the
				// bodies only prints the "took all" line and adds nothing.
				if (!booleansScript.CheckStoryElements ("SearchedVeraAndNava")) 
				{
					textUpdateObject.ShowTextOutput ("This keycard might be useful, and this mini-disc as well");
					defineAllAudioScript.PlayVoiceover ("vco_Interact_CaptainQuarters_This_keycard_might_be_useful_and_this_mini-disc_as_well");
					// Both items are added before one refresh, and three flags are recorded
					// together: the search itself and one for each item taken.
					inventoryActions.AddItemToInventory ("itm_neo_physics_lab_access_card");
					inventoryActions.AddItemToInventory ("itm_mini_disc_antimatter_container");
					inventoryVisual.RefreshInventory ();
					globalVariablesScript.StoryElements.Add ("SearchedVeraAndNava");
					globalVariablesScript.StoryElements.Add ("TookNeoPhysicsLabAccessCard");
					globalVariablesScript.StoryElements.Add ("TookAntimatterContainingMinidisc");
					inventoryVisual.ActionsReset ();
				}
				else 
				{
					textUpdateObject.ShowTextOutput ("I took all I can from them");
					defineAllAudioScript.PlayVoiceover ("vco_Interact_CaptainQuarters_I_took_all_I_can_from_them");
				}
			} 
			else 
			{
				textUpdateObject.ShowTextOutput ("I need to convince them to come with me");
				defineAllAudioScript.PlayVoiceover ("vco_Interact_CaptainQuarters_I_need_to_convince_them_to_come_with_me");
			}
		}
		else if (globalVariablesScript.Act == "OpenClose")
		{
			// OpenClose has its own line only for the dead state. The living state uses the
			// generic phrase.
			if (booleansScript.CheckStoryElements ("KilledVeraAndNava") || booleansScript.CheckStoryElements ("CaptainCabinUsedHarigol")) 
			{
				textUpdateObject.ShowTextOutput ("No need for an autopsy, I know how they died");
				defineAllAudioScript.PlayVoiceover ("vco_Interact_CaptainQuarters_No_need_for_an_autopsy_I_know_how_they_died");
			} 
			else 
			{
				genericPhraseScript.GenericPhrase ();
			}
		}
		else if (globalVariablesScript.Act == "UseWith")
		{
			// GetUsedItem runs before Item_Used is compared, so the checks below see whatever
			// value it leaves there.
			inventoryActions.GetUsedItem ();

			if (globalVariablesScript.Item_Used == "itm_gun") 
			{
				// This test looks only at KilledVeraAndNava, unlike the dead checks above, so with
				// only CaptainCabinUsedHarigol set the gun answers come from the living branch.
				if (!booleansScript.CheckStoryElements ("KilledVeraAndNava")) 
				{
					if (!booleansScript.CheckStoryElements ("GunAuthorized")) 
					{
						textUpdateObject.ShowTextOutput ("They must not find out that I can't use my gun!");
						defineAllAudioScript.PlayVoiceover ("vco_Interact_CaptainQuarters_They_must_not_find_out_that_I_can_t_use_my_gun_");
					}
					else 
					{
						textUpdateObject.ShowTextOutput ("Shoot them? Must talk first, maybe there is another way!");
						defineAllAudioScript.PlayVoiceover ("vco_Interact_CaptainQuarters_Shoot_them__Must_talk_first_maybe_there_is_another_way_");
					}
				} 
				else 
				{
					textUpdateObject.ShowTextOutput ("They are already dead");
					defineAllAudioScript.PlayVoiceover ("vco_Interact_CaptainQuarters_They_are_already_dead");
				}
			} 
			else if (globalVariablesScript.Item_Used == "itm_harigol") 
			{
				textUpdateObject.ShowTextOutput ("No, I am standing too close, I will get poisoned too");
				defineAllAudioScript.PlayVoiceover ("vco_Interact_CaptainQuarters_No_I_am_standing_too_close_I_will_get_poisoned_too");
			}
			else if (!booleansScript.CheckStoryElements ("KilledVeraAndNava")) 
			{
				textUpdateObject.ShowTextOutput("Before giving them something, I should talk to them");
				defineAllAudioScript.PlayVoiceover ("vco_Interact_CaptainQuarters_Before_giving_them_something_I_should_talk_to_them");
			}
			else 
			{
				genericPhraseScript.GenericPhrase ();
			}
		}
	}
}
