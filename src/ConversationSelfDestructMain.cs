/*
 * Runs the self-destruct console dialogue. DefineSelfDestructTextConversation builds the table of
 * linked phrases in GlobalVariables.SelfDestructConversation, and ConversationSelfDestructGeneric
 * moves along that table from the player's chosen reply number. ShowSelfDestructText writes the
 * current answers and spoken line into the seven reply slots and the conversation slot,
 * translating them when the language is Russian. EndSelfDestructConversation closes the dialogue
 * area and loads the self-destruct room. The methods share state only through GlobalVariables, and
 * each call finds its collaborators by scene name. The table has to be filled before
 * ConversationSelfDestructGeneric runs, because that method hands the same list to LoadPhrase.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ConversationSelfDestructMain : MonoBehaviour
{
	
	/// <summary>
	/// Fills slots convSelfDestruct1 to 7 from Answer1 to Answer7, and convSelfDestructConversation
	/// from SpeakedText. Each slot is handled on its own with the same rule. When Language is
	/// neither "English" nor "Russian", no branch matches and every slot keeps its previous text.
	/// </summary>
	public void ShowSelfDestructText()
	{
		GameObject container = GameObject.Find("Conversations");
		LoadPhraseClass loadPhraseClass = container.GetComponent<LoadPhraseClass>();
		
		GameObject areaContainer = GameObject.Find("areaContainer");
		GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
		
		GameObject conversation1Object = getObjectScript.GetObjectConversation("areaConversationSelfDestruct", "convSelfDestruct1");
		Text conversation1Text = conversation1Object.GetComponent<Text>();

		GameObject conversation2Object = getObjectScript.GetObjectConversation("areaConversationSelfDestruct", "convSelfDestruct2");
		Text conversation2Text = conversation2Object.GetComponent<Text>();
		
		GameObject conversation3Object = getObjectScript.GetObjectConversation("areaConversationSelfDestruct", "convSelfDestruct3");
		Text conversation3Text = conversation3Object.GetComponent<Text>();
		
		GameObject conversation4Object = getObjectScript.GetObjectConversation("areaConversationSelfDestruct", "convSelfDestruct4");
		Text conversation4Text = conversation4Object.GetComponent<Text>();

		GameObject conversation5Object = getObjectScript.GetObjectConversation("areaConversationSelfDestruct", "convSelfDestruct5");
		Text conversation5Text = conversation5Object.GetComponent<Text>();
		
		GameObject conversation6Object = getObjectScript.GetObjectConversation("areaConversationSelfDestruct", "convSelfDestruct6");
		Text conversation6Text = conversation6Object.GetComponent<Text>();
		
		GameObject conversation7Object = getObjectScript.GetObjectConversation("areaConversationSelfDestruct", "convSelfDestruct7");
		Text conversation7Text = conversation7Object.GetComponent<Text>();
		
		GameObject conversationSelfDestructConversationObject = getObjectScript.GetObjectConversation("areaConversationSelfDestruct", "convSelfDestructConversation");
		Text conversationSelfDestructConversationText = conversationSelfDestructConversationObject.GetComponent<Text>();
		
		// In Russian mode the English text is the dictionary key. A missing key falls back to the
		// English text rather than throwing. For example, if Answer1 is "Yes" and "Yes" is a key,
		// the slot shows its mapped value; otherwise it shows "Yes". The comparisons are exact and
		// case-sensitive.
		if (globalVariables.Language == "English")
		{
			conversation1Text.text = globalVariables.Answer1;
		}
		else if (globalVariables.Language == "Russian")
		{
			if (globalVariables.EnglishToRussianConversations.ContainsKey(globalVariables.Answer1))
			{
				string replyPhrase = globalVariables.EnglishToRussianConversations[globalVariables.Answer1];
				
				conversation1Text.text = replyPhrase;
			}
			else
			{
				conversation1Text.text = globalVariables.Answer1;
			}
		}
		
		if (globalVariables.Language == "English")
		{
			conversation2Text.text = globalVariables.Answer2;
		}
		else if (globalVariables.Language == "Russian")
		{
			if (globalVariables.EnglishToRussianConversations.ContainsKey(globalVariables.Answer2))
			{
				string replyPhrase = globalVariables.EnglishToRussianConversations[globalVariables.Answer2];
				
				conversation2Text.text = replyPhrase;
			}
			else
			{
				conversation2Text.text = globalVariables.Answer2;
			}
		}
		
		if (globalVariables.Language == "English")
		{
			conversation3Text.text = globalVariables.Answer3;
		}
		else if (globalVariables.Language == "Russian")
		{
			if (globalVariables.EnglishToRussianConversations.ContainsKey(globalVariables.Answer3))
			{
				string replyPhrase = globalVariables.EnglishToRussianConversations[globalVariables.Answer3];
				
				conversation3Text.text = replyPhrase;
			}
			else
			{
				conversation3Text.text = globalVariables.Answer3;
			}
		}
		
		if (globalVariables.Language == "English")
		{
			conversation4Text.text = globalVariables.Answer4;
		}
		else if (globalVariables.Language == "Russian")
		{
			if (globalVariables.EnglishToRussianConversations.ContainsKey(globalVariables.Answer4))
			{
				string replyPhrase = globalVariables.EnglishToRussianConversations[globalVariables.Answer4];
				
				conversation4Text.text = replyPhrase;
			}
			else
			{
				conversation4Text.text = globalVariables.Answer4;
			}
		}
		
		if (globalVariables.Language == "English")
		{
			conversation5Text.text = globalVariables.Answer5;
		}
		else if (globalVariables.Language == "Russian")
		{
			if (globalVariables.EnglishToRussianConversations.ContainsKey(globalVariables.Answer5))
			{
				string replyPhrase = globalVariables.EnglishToRussianConversations[globalVariables.Answer5];
				
				conversation5Text.text = replyPhrase;
			}
			else
			{
				conversation5Text.text = globalVariables.Answer5;
			}
		}
		
		if (globalVariables.Language == "English")
		{
			conversation6Text.text = globalVariables.Answer6;
		}
		else if (globalVariables.Language == "Russian")
		{
			if (globalVariables.EnglishToRussianConversations.ContainsKey(globalVariables.Answer6))
			{
				string replyPhrase = globalVariables.EnglishToRussianConversations[globalVariables.Answer6];
				
				conversation6Text.text = replyPhrase;
			}
			else
			{
				conversation6Text.text = globalVariables.Answer6;
			}
		}
		
		if (globalVariables.Language == "English")
		{
			conversation7Text.text = globalVariables.Answer7;
		}                                    
		else if (globalVariables.Language == "Russian")
		{
			if (globalVariables.EnglishToRussianConversations.ContainsKey(globalVariables.Answer7))
			{
				string replyPhrase = globalVariables.EnglishToRussianConversations[globalVariables.Answer7];
				
				conversation7Text.text = replyPhrase;
			}
			else
			{
				conversation7Text.text = globalVariables.Answer7;
			}
		}
		
		// The conversation line follows the same lookup, so an English SpeakedText with no
		// dictionary entry also appears untranslated in Russian mode.
		if (globalVariables.Language == "English")
		{
			conversationSelfDestructConversationText.text = globalVariables.SpeakedText;
		}
		else if (globalVariables.Language == "Russian")
		{
			if (globalVariables.EnglishToRussianConversations.ContainsKey(globalVariables.SpeakedText))
			{
				string replyPhrase = globalVariables.EnglishToRussianConversations[globalVariables.SpeakedText];
			
				conversationSelfDestructConversationText.text = replyPhrase;
			}
			else
			{
				conversationSelfDestructConversationText.text = globalVariables.SpeakedText;
			}
		}
	}

	/// <summary>
	/// Loads the next phrase for the reply number stored in SelfDestructConversationChoice, using
	/// the link held by the matching Reply of CurrentPhrase. The seven checks are separate ifs, but
	/// a single choice value can match at most one of them. A choice outside 1 to 7 loads nothing.
	/// </summary>
	public void ConversationSelfDestructGeneric()
	{
		GameObject container = GameObject.Find("Conversations");
		LoadPhraseClass loadPhraseClass = container.GetComponent<LoadPhraseClass>();
		
		GameObject areaContainer = GameObject.Find("areaContainer");
		GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
        
        GameObject conversation1Object = getObjectScript.GetObjectConversation("areaConversationSelfDestruct", "convSelfDestruct1");
		Text conversation1Text = conversation1Object.GetComponent<Text>();

		GameObject conversation2Object = getObjectScript.GetObjectConversation("areaConversationSelfDestruct", "convSelfDestruct2");
		Text conversation2Text = conversation2Object.GetComponent<Text>();
		
		GameObject conversation3Object = getObjectScript.GetObjectConversation("areaConversationSelfDestruct", "convSelfDestruct3");
		Text conversation3Text = conversation3Object.GetComponent<Text>();
		
		GameObject conversation4Object = getObjectScript.GetObjectConversation("areaConversationSelfDestruct", "convSelfDestruct4");
		Text conversation4Text = conversation4Object.GetComponent<Text>();

		GameObject conversation5Object = getObjectScript.GetObjectConversation("areaConversationSelfDestruct", "convSelfDestruct5");
		Text conversation5Text = conversation5Object.GetComponent<Text>();
		
		GameObject conversation6Object = getObjectScript.GetObjectConversation("areaConversationSelfDestruct", "convSelfDestruct6");
		Text conversation6Text = conversation6Object.GetComponent<Text>();
		
		GameObject conversation7Object = getObjectScript.GetObjectConversation("areaConversationSelfDestruct", "convSelfDestruct7");
		Text conversation7Text = conversation7Object.GetComponent<Text>();
		
		string phrase = string.Empty;

		// List<Phrase> is a reference type, so this local and
		// GlobalVariables.SelfDestructConversation are the same list that
		// DefineSelfDestructTextConversation filled.
		List<Phrase> conversationSelfDestruct = globalVariables.SelfDestructConversation;
		
		// Choice 1 is followed without checking whether its reply text is empty. Every phrase in
		// the table gives its first reply a real link.
		if (globalVariables.SelfDestructConversationChoice == 1)
		{
			loadPhraseClass.LoadPhrase(globalVariables.CurrentPhrase.Reply1.link, conversationSelfDestruct);
		}

		// Choices 2 to 7 are followed only when that reply's text is not string.Empty. For
		// example, with choice 5 and a current Reply5 of ("E-X-P-L-O-D-E-S-E-S-A-M-E", "3.5"), the
		// phrase with link "3.5" is loaded, while choice 5 on a Yes/No phrase loads nothing if
		// that slot's text is empty.
		if (globalVariables.SelfDestructConversationChoice == 2 && globalVariables.CurrentPhrase.Reply2.reply != string.Empty)
		{
			loadPhraseClass.LoadPhrase(globalVariables.CurrentPhrase.Reply2.link, conversationSelfDestruct);
		}

		if (globalVariables.SelfDestructConversationChoice == 3 && globalVariables.CurrentPhrase.Reply3.reply != string.Empty)
		{
			loadPhraseClass.LoadPhrase(globalVariables.CurrentPhrase.Reply3.link, conversationSelfDestruct);
		}

		if (globalVariables.SelfDestructConversationChoice == 4 && globalVariables.CurrentPhrase.Reply4.reply != string.Empty)
		{
			loadPhraseClass.LoadPhrase(globalVariables.CurrentPhrase.Reply4.link, conversationSelfDestruct);
		}

		if (globalVariables.SelfDestructConversationChoice == 5 && globalVariables.CurrentPhrase.Reply5.reply != string.Empty)
		{
			loadPhraseClass.LoadPhrase(globalVariables.CurrentPhrase.Reply5.link, conversationSelfDestruct);
		}

		if (globalVariables.SelfDestructConversationChoice == 6 && globalVariables.CurrentPhrase.Reply6.reply != string.Empty)
		{
			loadPhraseClass.LoadPhrase(globalVariables.CurrentPhrase.Reply6.link, conversationSelfDestruct);
		}

		if (globalVariables.SelfDestructConversationChoice == 7 && globalVariables.CurrentPhrase.Reply7.reply != string.Empty)
		{
			loadPhraseClass.LoadPhrase(globalVariables.CurrentPhrase.Reply7.link, conversationSelfDestruct);
		}
	}
	
	/// <summary>
	/// Closes the self-destruct dialogue and moves the player into the self-destruct room. It first
	/// ends the conversation area, then runs the area transition, activates the room by name, calls
	/// the room script's LoadMe, and finally resets the inventory actions.
	/// </summary>
	public void EndSelfDestructConversation()
	{
		GameObject areaContainer = GameObject.Find("areaContainer");
		GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();

		GameObject inventory = GameObject.Find("Inventory");
		// Holds the matched medium area; the loop below replaces it when an area named
		// areaSelfDestructRoom is found.
		GameObject areaSelfDestructRoomMedium = new GameObject();
		
		GameObject container = GameObject.Find("Conversations");
		AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
		InventoryVisual inventoryVisual = inventory.GetComponent<InventoryVisual>();
	    LoadPhraseClass loadPhraseClass = container.GetComponent<LoadPhraseClass>();

		string areaSelfDestructRoam = "areaSelfDestructRoom";
	
		loadPhraseClass.EndConversation("areaConversationSelfDestruct");

		// The loop does not stop at the first match, so if several medium areas share the name,
		// the last one in MediumAreas is used.
		foreach (GameObject areaMedium in areaContainerScript.MediumAreas)
		{
			if (areaMedium.name == areaSelfDestructRoam)
				areaSelfDestructRoomMedium = areaMedium;
		}

		// The room script is taken from the matched area before AreaTransition and ActivateArea
		// run. LoadMe is called only after activation.
		AreaSelfDestructRoomMainScript areaSelfDestructRoomMain = areaSelfDestructRoomMedium.GetComponent<AreaSelfDestructRoomMainScript>();
		areaContainerScript.AreaTransition();
		areaContainerScript.ActivateArea(areaSelfDestructRoam);
		areaSelfDestructRoomMain.LoadMe();

		inventoryVisual.ActionsReset();
	}
	
	/// <summary>
	/// Rebuilds the whole dialogue table in GlobalVariables.SelfDestructConversation. Each entry is
	/// a Phrase with its own link, its text, and a reply array whose entries point to other links.
	/// This builds the graph that ConversationSelfDestructGeneric walks. Russian display depends on
	/// the exact English strings, so any text edited here only stays translated if
	/// EnglishToRussianConversations has a matching key.
	/// </summary>
	public void DefineSelfDestructTextConversation()
    {
        GameObject container = GameObject.Find("Conversations");
		LoadPhraseClass loadPhraseClass = container.GetComponent<LoadPhraseClass>();
		
		GameObject areaContainer = GameObject.Find("areaContainer");
		GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
        
        GameObject conversation1Object = getObjectScript.GetObjectConversation("areaConversationSelfDestruct", "convSelfDestruct1");
		Text conversation1Text = conversation1Object.GetComponent<Text>();
        
        GameObject conversation2Object = getObjectScript.GetObjectConversation("areaConversationSelfDestruct", "convSelfDestruct2");
		Text conversation2Text = conversation2Object.GetComponent<Text>();
		
		GameObject conversation3Object = getObjectScript.GetObjectConversation("areaConversationSelfDestruct", "convSelfDestruct3");
		Text conversation3Text = conversation3Object.GetComponent<Text>();
		
		GameObject conversation4Object = getObjectScript.GetObjectConversation("areaConversationSelfDestruct", "convSelfDestruct4");
		Text conversation4Text = conversation4Object.GetComponent<Text>();
		
		GameObject conversation5Object = getObjectScript.GetObjectConversation("areaConversationSelfDestruct", "convSelfDestruct5");
		Text conversation5Text = conversation5Object.GetComponent<Text>();
		
		GameObject conversation6Object = getObjectScript.GetObjectConversation("areaConversationSelfDestruct", "convSelfDestruct6");
		Text conversation6Text = conversation6Object.GetComponent<Text>();
		
		GameObject conversation7Object = getObjectScript.GetObjectConversation("areaConversationSelfDestruct", "convSelfDestruct7");
		Text conversation7Text = conversation7Object.GetComponent<Text>();

		// Clearing first lets repeated calls rebuild the table instead of adding a second copy of
		// every phrase.
		globalVariables.SelfDestructConversation.Clear();

		int conversationStep = 0;

		// Runs i from 0 to 14 inclusive, which is 15 passes. Steps 0 to 13 each add one phrase and
		// step 14 matches no branch, so the table ends with 14 entries. Their order is "0", "1",
		// "2", "3", "3.1" to "3.5", "3.5.1", "3.6", "10", "20", "100".
		for (int i = 0; i <= 14; i++)
		{
			conversationStep = i;
			
			string link = "0";
			string phrase = string.Empty;
			// Slots 1 to 7 start as one shared parameterless Reply, and each branch overwrites the
			// slots it uses. Slot 0 is never assigned and stays null.
			Reply[] reply = new Reply[8];
			Reply emptyReply = new Reply();
			reply[1] = emptyReply;
			reply[2] = emptyReply;
			reply[3] = emptyReply;
			reply[4] = emptyReply;
			reply[5] = emptyReply;
			reply[6] = emptyReply;
			reply[7] = emptyReply;
			
			if (conversationStep == 0)
			{
				// In the opening chain "0" leads to "1" and then to "2" on "Yes". Each "No" jumps
				// to "10", and "Yes" at "2" reaches the password prompt "3".
				link = "0";
				phrase = "Self-Destruct console online. Do you want to activate self-destruct sequence now?";
				reply[1] = new Reply("Yes", "1");
				reply[2] = new Reply("No", "10");
				
				globalVariables.SelfDestructConversation.Add(new Phrase(link, phrase, reply));
			}

			if (conversationStep == 1)
			{
				link = "1";
				phrase = "Once initiated, self-destruct sequence can't be aborted. Are you sure you want to proceed?";
				reply[1] = new Reply("Yes", "2");
				reply[2] = new Reply("No", "10");
				
				globalVariables.SelfDestructConversation.Add(new Phrase(link, phrase, reply));
			}

						if (conversationStep == 2)
			{
				link = "2";
				phrase = "The space ship 'Columbus' will be explode. The self-destruction is permanent and irreversible. Please confirm you accept to those terms.";
				reply[1] = new Reply("Yes", "3");
				reply[2] = new Reply("No", "10");
				
				globalVariables.SelfDestructConversation.Add(new Phrase(link, phrase, reply));
			}

			// The password prompt is the only phrase that fills all seven slots. Replies 1 to 6 go
			// to results "3.1" to "3.6", and reply 7 goes to "10".
			if (conversationStep == 3)
			{
				link = "3";
				phrase = "Password required to continue.";
				reply[1] = new Reply("P-A-S-S-W-O-R-D", "3.1");
				reply[2] = new Reply("Q-W-E-R-T-Y", "3.2");
				reply[3] = new Reply("1-2-3-4", "3.3");
				reply[4] = new Reply("N-E-W-H-O-M-E-L-A-N-D", "3.4");
				reply[5] = new Reply("E-X-P-L-O-D-E-S-E-S-A-M-E", "3.5");
				reply[6] = new Reply("Initiate self-destruct. Code 0-0-1!", "3.6");
				reply[7] = new Reply("Forget it", "10");
				
				globalVariables.SelfDestructConversation.Add(new Phrase(link, phrase, reply));
			}

			// Each wrong-password result offers "Yes" back to prompt "3" and "No" to "10".
			if (conversationStep == 4)
			{
				link = "3.1";
				phrase = "Password 'P-A-S-S-W-O-R-D' rejected. Why would someone use such an easy guessable password for self-destruct console? Would you like to try again?";
				reply[1] = new Reply("Yes", "3");
				reply[2] = new Reply("No", "10");
				
				globalVariables.SelfDestructConversation.Add(new Phrase(link, phrase, reply));
			}

						if (conversationStep == 5)
			{
				link = "3.2";
				phrase = "Password is incorrect. The person who programmed this console had a quite better imagination and weren't using such easy passwords. Would you like to try again?";
				reply[1] = new Reply("Yes", "3");
				reply[2] = new Reply("No", "10");
				
				globalVariables.SelfDestructConversation.Add(new Phrase(link, phrase, reply));
			}

						if (conversationStep == 6)
			{
				link = "3.3";
				phrase = "What? Impossible! How could you guess Ray Penvanna's PIN code? But in any case, that's not the correct password. Would you like to try again?";
				reply[1] = new Reply("Yes", "3");
				reply[2] = new Reply("No", "10");
				
				globalVariables.SelfDestructConversation.Add(new Phrase(link, phrase, reply));
			}

						if (conversationStep == 7)
			{
				link = "3.4";
				phrase = "New Homeland' is one of corporation that organized this trip, that is true. However their name isn't password for starting self-destruct. Would you like to try again?";
				reply[1] = new Reply("Yes", "3");
				reply[2] = new Reply("No", "10");
				
				globalVariables.SelfDestructConversation.Add(new Phrase(link, phrase, reply));
			}

						// "3.5" has only slot 1, whose "Wh-" reply leads to "3.5.1". That phrase
						// then offers the same retry-or-abort pair as the other results.
						if (conversationStep == 8)
			{
				link = "3.5";
				phrase = "Password accepted. 'Columbus' reactor will explode in three seconds... Two seconds… One second…";
				reply[1] = new Reply("Wh-", "3.5.1");
				
				globalVariables.SelfDestructConversation.Add(new Phrase(link, phrase, reply));
			}

						if (conversationStep == 9)
			{
				link = "3.5.1";
				phrase = "Ha-ha-ha, if only you could see your own face! I am just messing with you. The password is incorrect. Would you like to try again?";
				reply[1] = new Reply("Yes", "3");
				reply[2] = new Reply("No", "10");
				
				globalVariables.SelfDestructConversation.Add(new Phrase(link, phrase, reply));
			}

						if (conversationStep == 10)
			{
				link = "3.6";
				phrase = "What?! No! No-o-o! Ha-ha, just kidding. This isn't the right password, but I congratulate you with finding an easter egg from such an old source. Would you like to try again?";
				reply[1] = new Reply("Yes", "3");
				reply[2] = new Reply("No", "10");
				
				globalVariables.SelfDestructConversation.Add(new Phrase(link, phrase, reply));
			}

						// Link "10" is the shared target of every "No" and "Forget it" reply. Its
						// only reply, "(Leave)", goes to "100".
						if (conversationStep == 11)
			{
				link = "10";
				phrase = "Self-destruct aborted by user";
				reply[1] = new Reply("(Leave)", "100");
				
				globalVariables.SelfDestructConversation.Add(new Phrase(link, phrase, reply));
			}

			// Link "20" follows the same single "(Leave)" to "100" pattern as "10".
			if (conversationStep == 12)
			{
				link = "20";
				phrase = "Self-destruct sequence initiated and can't be aborted. If you are unwilling to die, you should evacuate 'Columbus' immediately.";
				reply[1] = new Reply("(Leave)", "100");
				
				globalVariables.SelfDestructConversation.Add(new Phrase(link, phrase, reply));
			}

			// Link "100" is the target of each "(Leave)" reply. Its phrase and its only reply text
			// are empty, and that reply links back to "100".
			if (conversationStep == 13)
			{
				link = "100";
				phrase = string.Empty;
				reply[1] = new Reply(string.Empty, "100");
				
				globalVariables.SelfDestructConversation.Add(new Phrase(link, phrase, reply));
			}
		}
    }
}
