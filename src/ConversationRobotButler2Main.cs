/*
 * Runs the second dialogue with the robot butler. DefineRobotButler2TextConversation fills
 * GlobalVariables.RobotButler2Conversation with phrases; each phrase has an ID, the butler's line
 * and up to seven replies whose links name other phrase IDs. ConversationRobotButler2Generic reads
 * the reply number stored in GlobalVariables and passes the matching link of CurrentPhrase,
 * together with that list, to LoadPhraseClass.LoadPhrase. ShowRobotButler2Text copies Answer1 to
 * Answer7 and SpeakedText from GlobalVariables into the on-screen labels, using a Russian
 * translation where one exists. EndRobotButler2Conversation closes the dialogue and activates the
 * crew quarters area.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class ConversationRobotButler2Main : MonoBehaviour
{
    //******************* ShowRobotButler2Text **********************
    public void ShowRobotButler2Text()
    {
        // get necessary variables and classes
        var objectConvLocal = GameObject.Find("Conversations");
        // ShowRobotButler2Text finds Conversations and areaContainer by name on every call, so
        // both must be active in the scene under exactly these names.
        var loadPhraseClassLocal = objectConvLocal.GetComponent<LoadPhraseClass>();
        var containerLocal = GameObject.Find("areaContainer");
        var globalClassLocal = containerLocal.GetComponent<GlobalVariables>();
        var objectClassLocal = containerLocal.GetComponent<GetObjectScript> ();
        var textClassLocal = objectClassLocal.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
        var boleanClassLocal = containerLocal.GetComponent<BooleansScript>();

        // get link to replies
        var r1 = objectClassLocal.GetObjectConversation ("areaConversationRobotButler2", "convRobotButler21");
        // All eight labels sit under areaConversationRobotButler2. Each reply label's name ends in
        // its number, so convRobotButler21 is reply 1 and convRobotButler27 is reply 7.
        var r1text = r1.GetComponent<Text>();   
        var r2 = objectClassLocal.GetObjectConversation ("areaConversationRobotButler2", "convRobotButler22");
        var r2text = r2.GetComponent<Text>();
        var r3 = objectClassLocal.GetObjectConversation ("areaConversationRobotButler2", "convRobotButler23");
        var r3text = r3.GetComponent<Text>();
        var r4 = objectClassLocal.GetObjectConversation ("areaConversationRobotButler2", "convRobotButler24");
        var r4text = r4.GetComponent<Text>();
        var r5 = objectClassLocal.GetObjectConversation ("areaConversationRobotButler2", "convRobotButler25");
        var r5text = r5.GetComponent<Text>();
        var r6 = objectClassLocal.GetObjectConversation ("areaConversationRobotButler2", "convRobotButler26");
        var r6text = r6.GetComponent<Text>();
        var r7 = objectClassLocal.GetObjectConversation ("areaConversationRobotButler2", "convRobotButler27");
        var r7text = r7.GetComponent<Text>();

		//TEXT for Speaked Text
		var speakedText = objectClassLocal.GetObjectConversation ("areaConversationRobotButler2", "convRB2ConversationText");
		var speakedTexttext = speakedText.GetComponent<Text>();

        // set texts of replies        
		if (globalClassLocal.Language == "English") {
			r1text.text = globalClassLocal.Answer1;
		}
		else if (globalClassLocal.Language == "Russian") 
		{
			if (globalClassLocal.EnglishToRussianConversations.ContainsKey(globalClassLocal.Answer1)) {
				string stext = globalClassLocal.EnglishToRussianConversations [globalClassLocal.Answer1];
				r1text.text = stext;
			} else {
				r1text.text = globalClassLocal.Answer1;
			}
		}
		// Reply 2 follows the same English / Russian / fallback pattern as reply 1. The same holds
		// for replies 3 to 7 below.
		if (globalClassLocal.Language == "English") {
			r2text.text = globalClassLocal.Answer2;
		}
		else if (globalClassLocal.Language == "Russian") 
		{
			if (globalClassLocal.EnglishToRussianConversations.ContainsKey(globalClassLocal.Answer2)) {
				string stext = globalClassLocal.EnglishToRussianConversations [globalClassLocal.Answer2];
				r2text.text = stext;
			} else {
				r2text.text = globalClassLocal.Answer2;
	       }
		}
		if (globalClassLocal.Language == "English") {
			r3text.text = globalClassLocal.Answer3;
		}
		else if (globalClassLocal.Language == "Russian") 
		{
			if (globalClassLocal.EnglishToRussianConversations.ContainsKey(globalClassLocal.Answer3)) {
				string stext = globalClassLocal.EnglishToRussianConversations [globalClassLocal.Answer3];
				r3text.text = stext;
			} else {
				r3text.text = globalClassLocal.Answer3;
	        }
		}

        if (globalClassLocal.Language == "English") {
            r4text.text = globalClassLocal.Answer4;
        }
        else if (globalClassLocal.Language == "Russian") 
        {
            if (globalClassLocal.EnglishToRussianConversations.ContainsKey(globalClassLocal.Answer4)) {
                string stext = globalClassLocal.EnglishToRussianConversations [globalClassLocal.Answer4];
                r4text.text = stext;
            } else {
                r4text.text = globalClassLocal.Answer4;
	       }
        }
        if (globalClassLocal.Language == "English") {
            r5text.text = globalClassLocal.Answer5;
        }
        else if (globalClassLocal.Language == "Russian") 
        {
            if (globalClassLocal.EnglishToRussianConversations.ContainsKey(globalClassLocal.Answer5)) {
                string stext = globalClassLocal.EnglishToRussianConversations [globalClassLocal.Answer5];
                r5text.text = stext;
            } else {
                r5text.text = globalClassLocal.Answer5;
	        }
        }
        if (globalClassLocal.Language == "English") {
            r6text.text = globalClassLocal.Answer6;
        }
        else if (globalClassLocal.Language == "Russian") 
        {
            if (globalClassLocal.EnglishToRussianConversations.ContainsKey(globalClassLocal.Answer6)) {
                string stext = globalClassLocal.EnglishToRussianConversations [globalClassLocal.Answer6];
                r6text.text = stext;
            } else {
                r6text.text = globalClassLocal.Answer6;
	        }
        }
        if (globalClassLocal.Language == "English") {
            r7text.text = globalClassLocal.Answer7;
        }
        else if (globalClassLocal.Language == "Russian") 
        {
            if (globalClassLocal.EnglishToRussianConversations.ContainsKey(globalClassLocal.Answer7)) {
                string stext = globalClassLocal.EnglishToRussianConversations [globalClassLocal.Answer7];
                r7text.text = stext;
            } else {
                r7text.text = globalClassLocal.Answer7;
            }
        }

		//text for Speaked Text
		if(globalClassLocal.Language=="English"){
			speakedTexttext.text = globalClassLocal.SpeakedText;
		}
		else if (globalClassLocal.Language == "Russian") 
		{
			if (globalClassLocal.EnglishToRussianConversations.ContainsKey(globalClassLocal.SpeakedText)) {
				string stext = globalClassLocal.EnglishToRussianConversations [globalClassLocal.SpeakedText];
				speakedTexttext.text = stext;
			} else {
				speakedTexttext.text = globalClassLocal.SpeakedText;
			}
		}

    }
    //******************* ConversationRobotButler2Generic **********************
    public void ConversationRobotButler2Generic()
    {
        // get necessary variables and classes
        var objectConvLocal = GameObject.Find("Conversations");
        // ConversationRobotButler2Generic turns the stored reply number into a call to LoadPhrase,
        // using the matching reply link of the current phrase.
        var loadPhraseClassLocal = objectConvLocal.GetComponent<LoadPhraseClass>();
        var localInventory = GameObject.Find("Inventory");
        var containerLocal = GameObject.Find("areaContainer");
        var globalClassLocal = containerLocal.GetComponent<GlobalVariables>();
        var objectClassLocal = containerLocal.GetComponent<GetObjectScript> ();
        var textClassLocal = objectClassLocal.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
        var boleanClassLocal = containerLocal.GetComponent<BooleansScript>();
        var inventoryVisualLocal = localInventory.GetComponent<InventoryVisual>();
        var inventoryActionsLocal = localInventory.GetComponent<InventoryActions>();

        // get link to replies
        var r1 = objectClassLocal.GetObjectConversation ("areaConversationRobotButler2", "convRobotButler21");
        var r1text = r1.GetComponent<Text>();   
        var r2 = objectClassLocal.GetObjectConversation ("areaConversationRobotButler2", "convRobotButler22");
        var r2text = r2.GetComponent<Text>();
        var r3 = objectClassLocal.GetObjectConversation ("areaConversationRobotButler2", "convRobotButler23");
        var r3text = r3.GetComponent<Text>();
        var r4 = objectClassLocal.GetObjectConversation ("areaConversationRobotButler2", "convRobotButler24");
        var r4text = r4.GetComponent<Text>();
        var r5 = objectClassLocal.GetObjectConversation ("areaConversationRobotButler2", "convRobotButler25");
        var r5text = r5.GetComponent<Text>();
        var r6 = objectClassLocal.GetObjectConversation ("areaConversationRobotButler2", "convRobotButler26");
        var r6text = r6.GetComponent<Text>();
        var r7 = objectClassLocal.GetObjectConversation ("areaConversationRobotButler2", "convRobotButler27");
        var r7text = r7.GetComponent<Text>();

        string storyboardPhrase = string.Empty;

        // This is the list that DefineRobotButler2TextConversation fills. That method must already
        // have run for any link passed below to name a phrase in it.
        List<Phrase> RobotButler2Conversation = globalClassLocal.RobotButler2Conversation;

        // The choices are independent ifs, but the choice is a single number, so at most one can
        // match, and a value outside 1 to 7 loads nothing. Choice 1 is followed without checking
        // its reply text. Choices 2 to 7 are followed only when that reply's text is not the empty
        // string. For example, choice 3 passes CurrentPhrase.Reply3.link only if Reply3.reply is
        // non-empty.
        if(globalClassLocal.RobotButler2ConversationChoice == 1)
        {
            loadPhraseClassLocal.LoadPhrase(globalClassLocal.CurrentPhrase.Reply1.link, RobotButler2Conversation);
        }
        if(globalClassLocal.RobotButler2ConversationChoice == 2 && globalClassLocal.CurrentPhrase.Reply2.reply!= string.Empty)
        {
            loadPhraseClassLocal.LoadPhrase(globalClassLocal.CurrentPhrase.Reply2.link, RobotButler2Conversation);
       }
        if(globalClassLocal.RobotButler2ConversationChoice == 3 && globalClassLocal.CurrentPhrase.Reply3.reply!= string.Empty)
        {
            loadPhraseClassLocal.LoadPhrase(globalClassLocal.CurrentPhrase.Reply3.link, RobotButler2Conversation);
        }

        if(globalClassLocal.RobotButler2ConversationChoice == 4 && globalClassLocal.CurrentPhrase.Reply4.reply!= string.Empty)
        {
            loadPhraseClassLocal.LoadPhrase(globalClassLocal.CurrentPhrase.Reply4.link, RobotButler2Conversation);
        }
        if(globalClassLocal.RobotButler2ConversationChoice == 5 && globalClassLocal.CurrentPhrase.Reply5.reply!= string.Empty)
        {
            loadPhraseClassLocal.LoadPhrase(globalClassLocal.CurrentPhrase.Reply5.link, RobotButler2Conversation);
        }
        if(globalClassLocal.RobotButler2ConversationChoice == 6 && globalClassLocal.CurrentPhrase.Reply6.reply!= string.Empty)
        {
            loadPhraseClassLocal.LoadPhrase(globalClassLocal.CurrentPhrase.Reply6.link, RobotButler2Conversation);
        }
        if(globalClassLocal.RobotButler2ConversationChoice == 7 && globalClassLocal.CurrentPhrase.Reply7.reply!= string.Empty)
        {
            loadPhraseClassLocal.LoadPhrase(globalClassLocal.CurrentPhrase.Reply7.link, RobotButler2Conversation);
        }
    }

    /// <summary>
    /// Closes the butler dialogue and moves into the crew quarters. It ends the conversation area,
    /// finds the area named areaCrewQuarters among MediumAreas, runs AreaTransition, activates that
    /// area by name, calls LoadMe on its AreaCrewQuartersMainScript, and finally resets the
    /// inventory actions.
    /// </summary>
    public void EndRobotButler2Conversation()
    {
        var objectConvLocal = GameObject.Find("Conversations");
        var loadPhraseClassLocal = objectConvLocal.GetComponent<LoadPhraseClass>();
        var localInventory = GameObject.Find("Inventory");
        var containerLocal = GameObject.Find("areaContainer");
        var globalClassLocal = containerLocal.GetComponent<GlobalVariables>();
        var objectClassLocal = containerLocal.GetComponent<GetObjectScript>();
        var textClassLocal = objectClassLocal.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
        var boleanClassLocal = containerLocal.GetComponent<BooleansScript>();
        var inventoryVisualLocal = localInventory.GetComponent<InventoryVisual>();
        var inventoryActionsLocal = localInventory.GetComponent<InventoryActions>();
        var areaContainerScript = containerLocal.GetComponent<AreaContainerScript>();

        // This is the value crewQuarters keeps if the search finds nothing. That new object
        // carries no AreaCrewQuartersMainScript.
        GameObject crewQuarters = new GameObject();
        var areaToEnter = "areaCrewQuarters";
        loadPhraseClassLocal.EndConversation("areaRobotButlerConversation");

        // The loop has no break, so every area is checked. If two areas share the name, the last
        // one in MediumAreas wins.
        foreach (var area in areaContainerScript.MediumAreas)
        {
            if (area.name == areaToEnter)
                crewQuarters = area;
        }

        var crewQuartersScript = crewQuarters.GetComponent<AreaCrewQuartersMainScript>();

        // The area is located before the transition starts. ActivateArea receives the name, while
        // LoadMe goes to the script on the found object, so both refer to areaCrewQuarters only as
        // long as the search matched.
        areaContainerScript.AreaTransition();
        areaContainerScript.ActivateArea (areaToEnter);
        crewQuartersScript.LoadMe ();

        // The inventory action state is reset only after the new area has loaded.
        inventoryVisualLocal.ActionsReset();
    }

    /// <summary>
    /// Rebuilds the butler's dialogue tree as a flat list of phrases. Replies refer to other
    /// phrases by ID string, not by list position. For example, phrase "7" offers replies linking
    /// to "7.1", "7.2", "7.3" and "8", and "8" and "11" both link to "100".
    /// </summary>
    public void DefineRobotButler2TextConversation()
    {
        // get all necessary variables and classes
		var objectConvLocal = GameObject.Find("Conversations");
		var loadPhraseClassLocal = objectConvLocal.GetComponent<LoadPhraseClass>();
        var containerLocal = GameObject.Find("areaContainer");
        var globalClassLocal = containerLocal.GetComponent<GlobalVariables>();
        var objectClassLocal = containerLocal.GetComponent<GetObjectScript> ();
        var textClassLocal = objectClassLocal.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
        var boleanClassLocal = containerLocal.GetComponent<BooleansScript>();

        // get link to replies
        var r1 = objectClassLocal.GetObjectConversation ("areaConversationRobotButler2", "convRobotButler21");
        var r1text = r1.GetComponent<Text>();   
        var r2 = objectClassLocal.GetObjectConversation ("areaConversationRobotButler2", "convRobotButler22");
        var r2text = r2.GetComponent<Text>();
        var r3 = objectClassLocal.GetObjectConversation ("areaConversationRobotButler2", "convRobotButler23");
        var r3text = r3.GetComponent<Text>();
        var r4 = objectClassLocal.GetObjectConversation ("areaConversationRobotButler2", "convRobotButler24");
        var r4text = r4.GetComponent<Text>();
        var r5 = objectClassLocal.GetObjectConversation ("areaConversationRobotButler2", "convRobotButler25");
        var r5text = r5.GetComponent<Text>();
        var r6 = objectClassLocal.GetObjectConversation ("areaConversationRobotButler2", "convRobotButler26");
        var r6text = r6.GetComponent<Text>();
        var r7 = objectClassLocal.GetObjectConversation ("areaConversationRobotButler2", "convRobotButler27");
        var r7text = r7.GetComponent<Text>();

        // Clearing first means a second call rebuilds the list instead of appending a duplicate
        // copy of every phrase.
        globalClassLocal.RobotButler2Conversation.Clear();

        // define variables, local for the conversation
        int i = 0;

        // Runs 13 passes, for i from 0 to 12. Pass 12 matches no block and adds nothing. Passes 2
        // and 5 each match two blocks and add two phrases, so 14 phrases are added in all: "0"
        // through "8", "7.1" to "7.3", "11" and "100".
        for(i = 0; i <= 12; i++)
        {
            string phraseID = "0";
            string storyboardPhrase = string.Empty;
            // A fresh array is made on each pass. Slot 0 is never assigned and stays null. Slots 1
            // to 7 start out pointing at one shared default Reply, and each block overwrites only
            // the slots it uses.
            Reply[] phraseReplies = new Reply[8];
            var reply0 = new Reply();
            phraseReplies[1] = reply0;
            phraseReplies[2] = reply0;
            phraseReplies[3] = reply0;
            phraseReplies[4] = reply0;
            phraseReplies[5] = reply0;
            phraseReplies[6] = reply0;
            phraseReplies[7] = reply0;

            // Phrase "0" is the opening greeting. Its single reply leads to "1", and the phrases
            // then chain one by one up to "7".
            if(i ==0 )
            {
                phraseID = "0";
                storyboardPhrase = "Greeting, mistress Peri. Do you need something from me?";
                phraseReplies[1] = new Reply("Yes, I need to find the Captain","1"); 
                globalClassLocal.RobotButler2Conversation.Add(new Phrase(phraseID, storyboardPhrase,	phraseReplies)); 
            }
            if(i ==1)
            {
                phraseID = "1";
                storyboardPhrase = "Find him? Why it's so important to you?";
                phraseReplies[1] = new Reply("I need his help with something","2"); 

                globalClassLocal.RobotButler2Conversation.Add(new Phrase(phraseID, storyboardPhrase, phraseReplies));  
            }

            if(i ==2)
            {
                phraseID = "2";
                storyboardPhrase = "In this case, maybe it's better to ask Main AI for help?";
                phraseReplies[1] = new Reply("Main AI refuses to help me!","3"); 
                globalClassLocal.RobotButler2Conversation.Add(new Phrase(phraseID, storyboardPhrase, phraseReplies)); 
            }

            // This second block for i == 2 adds phrase "3" in the same pass as phrase "2", right
            // after it.
            if(i ==2)
            {
                phraseID = "3";
                storyboardPhrase = "Ah, I should have guesses! Maya Ada has dominated your mind somehow. In this case, I also reject to help you.";
                phraseReplies[1] = new Reply("You will help me, otherwise I'll break you to screws!","4"); 
                globalClassLocal.RobotButler2Conversation.Add(new Phrase(phraseID, storyboardPhrase, phraseReplies));
            }

            // From here on, the phrase ID is one higher than i ("4" for i == 3, and so on) because
            // of the extra phrase added in pass 2.
            if(i ==3)
            {
                phraseID = "4";
                storyboardPhrase = "I am not self-aware, mistress Peri. I am not afraid of death.";
                phraseReplies[1] = new Reply("Are you sure of that? Should I really start breaking you apart?","5"); 
                globalClassLocal.RobotButler2Conversation.Add(new Phrase(phraseID, storyboardPhrase, phraseReplies));
            }

            if(i ==4)
            {
                phraseID = "5";
                storyboardPhrase = "Ahem… no, please don't. My scripts state that I should be afraid of being disassembled.";
                phraseReplies[1] = new Reply("Start talking, then!","6"); 
                globalClassLocal.RobotButler2Conversation.Add(new Phrase(phraseID, storyboardPhrase, phraseReplies));
            }

            if(i ==5)
            {
                phraseID = "6";
                storyboardPhrase = "My programming won't allow me to say anything directly. Even under threat of death, I can't reveal everything. But I think I can give you a hint.";
                phraseReplies[1] = new Reply("I am listening!","7"); 
                globalClassLocal.RobotButler2Conversation.Add(new Phrase(phraseID, storyboardPhrase, phraseReplies));
            }

            // Pass 5 likewise adds phrase "7" straight after phrase "6".
            if(i ==5)
            {
                // Phrase "7" is the hub of the tree. Its three questions branch to "7.1", "7.2"
                // and "7.3", and its fourth reply goes to "8".
                phraseID = "7";
                storyboardPhrase = "You might think that you explored everything on Columbus, but there is one room, which is hidden from plain sight. It doesn't appear on ship floor plan, and the door to this room is designed to be non-detectable on it's background. You must find means to detect this room, then find a way to open it.";
                phraseReplies[1] = new Reply("How can I find it?","7.1"); 
                phraseReplies[2] = new Reply("Where this room can be?","7.2"); 
                phraseReplies[3] = new Reply("How it can be unlocked?","7.3"); 
                phraseReplies[4] = new Reply("Good, I am off to find this hidden room","8"); 
                globalClassLocal.RobotButler2Conversation.Add(new Phrase(phraseID, storyboardPhrase, phraseReplies));
            }

            // Phrases "7.1", "7.2" and "7.3" each link to the other two and to "8", so any order
            // of questions can be asked before leaving.
            if(i ==6)
            {
                phraseID = "7.1";
                storyboardPhrase = "If I were in your place, I'd try to listen through some walls, maybe there is someone on another side!";
                phraseReplies[1] = new Reply("Where this room can be?","7.2"); 
                phraseReplies[2] = new Reply("How it can be unlocked?","7.3"); 
                phraseReplies[3] = new Reply("Good, I am off to find this hidden room","8"); 
                globalClassLocal.RobotButler2Conversation.Add(new Phrase(phraseID, storyboardPhrase, phraseReplies));
            }
            if(i ==7)
            {
                phraseID = "7.2";
                storyboardPhrase = "Maybe you'll decide to kill me, but I can't reveal this information. Have a look on a ship floor plan. The ship has three decks, but one of them is too large, and can't have any hidden places. Two others though, might be hiding something.";
                phraseReplies[1] = new Reply("How can I find it?","7.1"); 
                phraseReplies[2] = new Reply("How it can be unlocked?","7.3"); 
                phraseReplies[3] = new Reply("Good, I am off to find this hidden room","8"); 
                globalClassLocal.RobotButler2Conversation.Add(new Phrase(phraseID, storyboardPhrase, phraseReplies));
            }
            if(i ==8)
            {
                phraseID = "7.3";
                storyboardPhrase = "I remember that Captain was using some kind of remote control to unlock this hidden door. Alas, I have no data about it. Maybe there is some information in the Library?";
                phraseReplies[1] = new Reply("How can I find it?","7.1"); 
                phraseReplies[2] = new Reply("Where this room can be?","7.2"); 
                phraseReplies[3] = new Reply("Good, I am off to find this hidden room","8"); 
                globalClassLocal.RobotButler2Conversation.Add(new Phrase(phraseID, storyboardPhrase, phraseReplies));
            }

            // Phrase "11" is a second greeting. Its replies either jump back to the hint in "7" or
            // go straight to "100", skipping "8".
            if(i ==9)
            {
                phraseID = "11";
                storyboardPhrase = "Greeting, mistress Peri. Do you need something from me?";
                phraseReplies[1] = new Reply("Can you repeat what you said about hidden room?","7"); 
                phraseReplies[2] = new Reply("Nevermind, I must go!","100"); 
                globalClassLocal.RobotButler2Conversation.Add(new Phrase(phraseID, storyboardPhrase, phraseReplies));
            }

            // Phrase "8" is added after "11" (pass 10 follows pass 9), so the list order does not
            // follow the ID order.
            if(i ==10)
            {
                phraseID = "8";
                storyboardPhrase = "I wish you failure, mistress Peri!";
                phraseReplies[1] = new Reply("To hell with you! (Leave)","100"); 
                globalClassLocal.RobotButler2Conversation.Add(new Phrase(phraseID, storyboardPhrase, phraseReplies));
            }
 
            // Phrase "100" is the target of the leave replies in "8" and "11". It has an empty
            // line and one reply whose text and link are both empty.
            if(i ==11)
            {
                phraseID = "100";
                storyboardPhrase = string.Empty;
                phraseReplies[1] = new Reply(string.Empty,string.Empty); 
                globalClassLocal.RobotButler2Conversation.Add(new Phrase(phraseID, storyboardPhrase, phraseReplies));
            }

        }
    }
}
