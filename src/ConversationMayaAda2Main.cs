/*
 * Runs the second Maya Ada conversation from a fixed table of phrases kept in
 * GlobalVariables.MayaAda2Conversation. DefineMayaAda2TextConversation rebuilds that table. The
 * reply buttons store MayaAda2ConversationChoice and then call ConversationMayaAda2Generic, which
 * passes the chosen reply's link to LoadPhraseClass.LoadPhrase. ShowMayaAda2Text copies Answer1 to
 * Answer7 and SpeakedText into the seven reply labels and the speaker label, translating to
 * Russian when that language is set. EndMayaAda2Conversation grants items and story flags, closes
 * the dialogue and moves play to areaTrashPit. All state is shared through components found by
 * name on areaContainer, Conversations and Inventory.
 */
using UnityEngine;
using TMPro;
using System;
using System.Collections.Generic;
using RenderHeads.Media.AVProVideo;

public class ConversationMayaAda2Main : MonoBehaviour
{
    public ConversationMayaAda2Main() { }

    /// <summary>
    /// Fills the on-screen labels from strings already placed in GlobalVariables. Answer1 to
    /// Answer7 go to the reply labels convMayaAda21 to convMayaAda27, and SpeakedText goes to
    /// convMayaAda2Conversation. This method only displays text; it neither reads nor changes the
    /// phrase table or the current choice.
    /// </summary>
    public void ShowMayaAda2Text()
	{
        GameObject convMgr = GameObject.Find("Conversations");
		LoadPhraseClass lpc = convMgr.GetComponent<LoadPhraseClass>();        
        GameObject thisArea = GameObject.Find("areaContainer");
        GlobalVariables globvar = thisArea.GetComponent<GlobalVariables>();
        GetObjectScript globobj = thisArea.GetComponent<GetObjectScript>();
        TextUpdateScript textUp = globobj.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript boolscr = thisArea.GetComponent<BooleansScript>();        

        // Seven reply labels are fetched, numbered to match reply slots 1 to 7 and the choice
        // values the buttons store. The eighth label holds the speaker's line.
        GameObject conv1 = globobj.GetObjectConversation("areaConversationMayaAda2", "convMayaAda21");
        UnityEngine.UI.Text convArea1txt = conv1.GetComponent<UnityEngine.UI.Text>();
        GameObject conv2 = globobj.GetObjectConversation("areaConversationMayaAda2", "convMayaAda22");
        UnityEngine.UI.Text convArea2txt = conv2.GetComponent<UnityEngine.UI.Text>();
        GameObject conv3 = globobj.GetObjectConversation("areaConversationMayaAda2", "convMayaAda23");
        UnityEngine.UI.Text convArea3txt = conv3.GetComponent<UnityEngine.UI.Text>();
        GameObject conv4 = globobj.GetObjectConversation("areaConversationMayaAda2", "convMayaAda24");
        UnityEngine.UI.Text convArea4txt = conv4.GetComponent<UnityEngine.UI.Text>();
        GameObject conv5 = globobj.GetObjectConversation("areaConversationMayaAda2", "convMayaAda25");
        UnityEngine.UI.Text convArea5txt = conv5.GetComponent<UnityEngine.UI.Text>();            
        GameObject conv6 = globobj.GetObjectConversation("areaConversationMayaAda2", "convMayaAda26");
        UnityEngine.UI.Text convArea6txt = conv6.GetComponent<UnityEngine.UI.Text>();
        GameObject conv7 = globobj.GetObjectConversation("areaConversationMayaAda2", "convMayaAda27");
        UnityEngine.UI.Text convArea7txt = conv7.GetComponent<UnityEngine.UI.Text>();
        GameObject conv8 = globobj.GetObjectConversation("areaConversationMayaAda2", "convMayaAda2Conversation");
        UnityEngine.UI.Text convArea8txt = conv8.GetComponent<UnityEngine.UI.Text>();

        //Reply1			
        if(globvar.Language == "English")
        {
            // English shows the stored text unchanged. A Language value that is neither English
            // nor Russian matches neither branch, so the label keeps whatever text it had before.
            convArea1txt.text = globvar.Answer1;
        }
        else if (globvar.Language == "Russian")
        {
            // For Russian, the English string itself is the lookup key in
            // EnglishToRussianConversations. A string with no entry falls back to the English
            // text, so the label is always refreshed instead of keeping the previous phrase's
            // text.
            if (globvar.EnglishToRussianConversations.ContainsKey(globvar.Answer1))
            {
                string translation = globvar.EnglishToRussianConversations[globvar.Answer1];
                convArea1txt.text = translation;
            }
            else
            {
                convArea1txt.text = globvar.Answer1;
            }
        }
        //Reply2
        if(globvar.Language == "English")
        {
            // Each remaining slot repeats the Reply1 rule with its own Answer field. Adding an
            // eighth reply would need another label, another field and another block here.
            convArea2txt.text = globvar.Answer2;
        }
        else if (globvar.Language == "Russian")
        {
            if (globvar.EnglishToRussianConversations.ContainsKey(globvar.Answer2))
            {
                string translation = globvar.EnglishToRussianConversations[globvar.Answer2];
                convArea2txt.text = translation;
            }
            else
            {
                convArea2txt.text = globvar.Answer2;
            }
        }
        //Reply3
        if(globvar.Language == "English")
        {
            convArea3txt.text = globvar.Answer3;
        }
        else if (globvar.Language == "Russian")
        {
            if (globvar.EnglishToRussianConversations.ContainsKey(globvar.Answer3))
            {
                string translation = globvar.EnglishToRussianConversations[globvar.Answer3];
                convArea3txt.text = translation;
            }
            else
            {
                convArea3txt.text = globvar.Answer3;
            }
        }
        //Reply4
        if(globvar.Language == "English")
        {
            convArea4txt.text = globvar.Answer4;
        }
        else if (globvar.Language == "Russian")
        {
            if (globvar.EnglishToRussianConversations.ContainsKey(globvar.Answer4))
            {
                string translation = globvar.EnglishToRussianConversations[globvar.Answer4];
                convArea4txt.text = translation;
            }
            else
            {
                convArea4txt.text = globvar.Answer4;
            }
        }
        //Reply5
        if(globvar.Language == "English")
        {
            convArea5txt.text = globvar.Answer5;
        }
        else if (globvar.Language == "Russian")
        {
            if (globvar.EnglishToRussianConversations.ContainsKey(globvar.Answer5))
            {
                string translation = globvar.EnglishToRussianConversations[globvar.Answer5];
                convArea5txt.text = translation;
            }
            else
            {
                convArea5txt.text = globvar.Answer5;
            }
        }
        //Reply6
        if(globvar.Language == "English")
        {
            convArea6txt.text = globvar.Answer6;
        }
        else if (globvar.Language == "Russian")
        {
            if (globvar.EnglishToRussianConversations.ContainsKey(globvar.Answer6))
            {
                string translation = globvar.EnglishToRussianConversations[globvar.Answer6];
                convArea6txt.text = translation;
            }
            else
            {
                convArea6txt.text = globvar.Answer6;
            }
        }
        //Reply7
        if(globvar.Language == "English")
        {
            convArea7txt.text = globvar.Answer7;
        }
        else if (globvar.Language == "Russian")
        {
            if (globvar.EnglishToRussianConversations.ContainsKey(globvar.Answer7))
            {
                string translation = globvar.EnglishToRussianConversations[globvar.Answer7];
                convArea7txt.text = translation;
            }
            else
            {
                convArea7txt.text = globvar.Answer7;
            }
        }
        //Activator	
        if(globvar.Language == "English")
        {
            // The speaker line uses the same English, Russian or fallback rule with SpeakedText,
            // so the line and its replies always switch language together.
            convArea8txt.text = globvar.SpeakedText;
        }
        else if (globvar.Language == "Russian")
        {
            if (globvar.EnglishToRussianConversations.ContainsKey(globvar.SpeakedText))
            {
                string translation = globvar.EnglishToRussianConversations[globvar.SpeakedText];
                convArea8txt.text = translation;
            }
            else
            {
                convArea8txt.text = globvar.SpeakedText;
            }
        }
                     
    }

    /// <summary>
    /// Advances the conversation from the reply picked on screen. It reads
    /// MayaAda2ConversationChoice (1 to 7), takes the matching Reply of globvar.CurrentPhrase and
    /// gives that reply's link to LoadPhrase together with the phrase table. Callers must set the
    /// choice before calling. The choice is not cleared afterwards, so a repeated call follows the
    /// same reply again.
    /// </summary>
    public void ConversationMayaAda2Generic()
	{	
        GameObject convMgr = GameObject.Find("Conversations");
		LoadPhraseClass lpc = convMgr.GetComponent<LoadPhraseClass>();

        GameObject invMgr = GameObject.Find("Inventory");
        GameObject thisArea = GameObject.Find("areaContainer");
        GlobalVariables globvar = thisArea.GetComponent<GlobalVariables>();
        GetObjectScript globobj = thisArea.GetComponent<GetObjectScript>();
        TextUpdateScript textUp = globobj.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript boolscr = thisArea.GetComponent<BooleansScript>();
        InventoryVisual invvis = invMgr.GetComponent<InventoryVisual>();
        InventoryActions invact = invMgr.GetComponent<InventoryActions>();

        GameObject conv1 = globobj.GetObjectConversation("areaConversationMayaAda2", "convMayaAda21");
        UnityEngine.UI.Text convArea1txt = conv1.GetComponent<UnityEngine.UI.Text>();
        GameObject conv2 = globobj.GetObjectConversation("areaConversationMayaAda2", "convMayaAda22");
        UnityEngine.UI.Text convArea2txt = conv2.GetComponent<UnityEngine.UI.Text>();
        GameObject conv3 = globobj.GetObjectConversation("areaConversationMayaAda2", "convMayaAda23");
        UnityEngine.UI.Text convArea3txt = conv3.GetComponent<UnityEngine.UI.Text>();
        GameObject conv4 = globobj.GetObjectConversation("areaConversationMayaAda2", "convMayaAda24");
        UnityEngine.UI.Text convArea4txt = conv4.GetComponent<UnityEngine.UI.Text>();
        GameObject conv5 = globobj.GetObjectConversation("areaConversationMayaAda2", "convMayaAda25");
        UnityEngine.UI.Text convArea5txt = conv5.GetComponent<UnityEngine.UI.Text>();            
        GameObject conv6 = globobj.GetObjectConversation("areaConversationMayaAda2", "convMayaAda26");
        UnityEngine.UI.Text convArea6txt = conv6.GetComponent<UnityEngine.UI.Text>();
        GameObject conv7 = globobj.GetObjectConversation("areaConversationMayaAda2", "convMayaAda27");
        UnityEngine.UI.Text convArea7txt = conv7.GetComponent<UnityEngine.UI.Text>();

        string instruction = string.Empty;

        // This is the same list object that DefineMayaAda2TextConversation fills, not a copy, so
        // LoadPhrase searches the current table.
        List<Phrase> currentconv = globvar.MayaAda2Conversation;

        // Choice 1 is taken without checking its text. If CurrentPhrase is the table entry with
        // link "9", choice 3 passes Reply3.link "10" to LoadPhrase.
        if(globvar.MayaAda2ConversationChoice == 1)
        {
            lpc.LoadPhrase(globvar.CurrentPhrase.Reply1.link, currentconv);
        }
        // Choices 2 to 7 also require non-empty reply text, so clicking a slot whose reply text is
        // empty changes nothing. The tests are separate ifs, but the choice holds a single value,
        // so at most one LoadPhrase call runs. Any value outside 1 to 7 loads nothing.
        if(globvar.MayaAda2ConversationChoice == 2 && globvar.CurrentPhrase.Reply2.reply != string.Empty)
        {
            lpc.LoadPhrase(globvar.CurrentPhrase.Reply2.link, currentconv);
        }
        if(globvar.MayaAda2ConversationChoice == 3 && globvar.CurrentPhrase.Reply3.reply != string.Empty)
        {
            lpc.LoadPhrase(globvar.CurrentPhrase.Reply3.link, currentconv);
        }
        if(globvar.MayaAda2ConversationChoice == 4 && globvar.CurrentPhrase.Reply4.reply != string.Empty)
        {
            lpc.LoadPhrase(globvar.CurrentPhrase.Reply4.link, currentconv);
        }
        if(globvar.MayaAda2ConversationChoice == 5 && globvar.CurrentPhrase.Reply5.reply != string.Empty)
        {
            lpc.LoadPhrase(globvar.CurrentPhrase.Reply5.link, currentconv);
        }
        if(globvar.MayaAda2ConversationChoice == 6 && globvar.CurrentPhrase.Reply6.reply != string.Empty)
        {
            lpc.LoadPhrase(globvar.CurrentPhrase.Reply6.link, currentconv);
        }
        if(globvar.MayaAda2ConversationChoice == 7 && globvar.CurrentPhrase.Reply7.reply != string.Empty)
        {
            lpc.LoadPhrase(globvar.CurrentPhrase.Reply7.link, currentconv);
        }
    }

    /// <summary>
    /// Finishes the dialogue and moves the game on. It grants two inventory items, records
    /// PeriPossessionEnded, closes the conversation area, switches to areaTrashPit and loads it,
    /// unpauses, refreshes the inventory display, swaps the music and finally records
    /// SelfDestructRemaining30. No phrase or choice is read, so the caller decides when the
    /// conversation is over.
    /// </summary>
    public void EndMayaAda2Conversation()
	{
        GameObject convMgr = GameObject.Find("Conversations");
		LoadPhraseClass lpc = convMgr.GetComponent<LoadPhraseClass>();

        GameObject invMgr = GameObject.Find("Inventory");
        GameObject thisArea = GameObject.Find("areaContainer");
        GlobalVariables globvar = thisArea.GetComponent<GlobalVariables>();
        GetObjectScript globobj = thisArea.GetComponent<GetObjectScript>();
        TextUpdateScript textUp = globobj.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript boolscr = thisArea.GetComponent<BooleansScript>();
        InventoryVisual invvis = invMgr.GetComponent<InventoryVisual>();
        InventoryActions invact = invMgr.GetComponent<InventoryActions>();
        AreaContainerScript areasc = thisArea.GetComponent<AreaContainerScript>();
        UnPauseRoomScript urs = thisArea.GetComponent<UnPauseRoomScript>();
        DefineAllAudioScript daas = thisArea.GetComponent<DefineAllAudioScript>();

        //conversation is ended and area trnsition triggered
        invact.AddItemToInventory("itm_neo_physics_lab_access_card");
        // The items and the PeriPossessionEnded flag are added while the conversation is still
        // open. EndConversation is then given the same area name the reply buttons use.
        invact.AddItemToInventory("itm_microscheme");
        globvar.StoryElements.Add("PeriPossessionEnded");     
        lpc.EndConversation("areaConversationMayaAda2");            
 	    // buf starts as a fresh GameObject and is replaced by the medium area whose name equals
 	    // newArea.
 	    GameObject buf = new GameObject();
	    string newArea = "areaTrashPit";

        // AreaTransition runs before ActivateArea, and both run before the area's own LoadMe.
        areasc.AreaTransition();
        areasc.ActivateArea(newArea);

        // Names are compared exactly. If several medium areas share the name, the last one in
        // MediumAreas is kept.
        foreach(GameObject mediumArea in areasc.MediumAreas)
        {
            if(mediumArea.name == newArea)
            {
                buf = mediumArea;
            }
        }

	    AreaTrashPitMainScript baseArea = buf.GetComponent<AreaTrashPitMainScript>();
        // The TrashPit entry of CameFrom is set to Bunker before LoadMe is called, so the value is
        // already in place while the area loads.
        globvar.CameFrom[("TrashPit")] = "Bunker";
        baseArea.LoadMe();
        // Unpausing, refreshing the inventory and resetting actions happen after the new area is
        // loaded and the two items are held.
        urs.UnPauseRoom();
        invvis.RefreshInventory();
        invvis.ActionsReset();
        // Sounds and music are stopped first, and only then is musThemeUplifting started. The
        // self-destruct story flag is added last, after every area and audio step.
        daas.StopAllSounds();
        daas.StopAllMusic();
        daas.PlayMusic("musThemeUplifting");
        globvar.StoryElements.Add("SelfDestructRemaining30");
    }
    /// <summary>
    /// Rebuilds the phrase table for this conversation in GlobalVariables.MayaAda2Conversation.
    /// Each Phrase holds a link string that identifies it, the speaker's line and a Reply array.
    /// Each Reply holds the reply's text and the link of the phrase it leads to.
    /// ConversationMayaAda2Generic later follows these links through LoadPhrase.
    /// </summary>
    public void DefineMayaAda2TextConversation()
    {		
        GameObject convMgr = GameObject.Find("Conversations");
		LoadPhraseClass lpc = convMgr.GetComponent<LoadPhraseClass>();        
        GameObject thisArea = GameObject.Find("areaContainer");
        GlobalVariables globvar = thisArea.GetComponent<GlobalVariables>();
        GetObjectScript globobj = thisArea.GetComponent<GetObjectScript>();
        TextUpdateScript textUp = globobj.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript boolscr = thisArea.GetComponent<BooleansScript>();        


        GameObject conv1 = globobj.GetObjectConversation("areaConversationMayaAda2", "convMayaAda21");
        UnityEngine.UI.Text convArea1txt = conv1.GetComponent<UnityEngine.UI.Text>();
        GameObject conv2 = globobj.GetObjectConversation("areaConversationMayaAda2", "convMayaAda22");
        UnityEngine.UI.Text convArea2txt = conv2.GetComponent<UnityEngine.UI.Text>();
        GameObject conv3 = globobj.GetObjectConversation("areaConversationMayaAda2", "convMayaAda23");
        UnityEngine.UI.Text convArea3txt = conv3.GetComponent<UnityEngine.UI.Text>();
        GameObject conv4 = globobj.GetObjectConversation("areaConversationMayaAda2", "convMayaAda24");
        UnityEngine.UI.Text convArea4txt = conv4.GetComponent<UnityEngine.UI.Text>();
        GameObject conv5 = globobj.GetObjectConversation("areaConversationMayaAda2", "convMayaAda25");
        UnityEngine.UI.Text convArea5txt = conv5.GetComponent<UnityEngine.UI.Text>();            
        GameObject conv6 = globobj.GetObjectConversation("areaConversationMayaAda2", "convMayaAda26");
        UnityEngine.UI.Text convArea6txt = conv6.GetComponent<UnityEngine.UI.Text>();
        GameObject conv7 = globobj.GetObjectConversation("areaConversationMayaAda2", "convMayaAda27");
        UnityEngine.UI.Text convArea7txt = conv7.GetComponent<UnityEngine.UI.Text>();

        // The table is cleared first so that calling this method again replaces the phrases
        // instead of appending duplicates.
        globvar.MayaAda2Conversation.Clear();

		int i = 0;
		// i runs from 0 to 15 inclusive, which is 16 passes. Only values 0 to 14 match a branch,
		// so 15 phrases are added, in the order of i.
		for(int elements = 15; i <= elements; i++)
		{	
            // These defaults are overwritten in every branch that adds a phrase. The pass with i
            // equal to 15 builds them and adds nothing.
            string link =  "0";
            string speaker = string.Empty;
            // The array has eight slots so that indices 1 to 7 line up with choice numbers 1 to 7.
            // Index 0 is never set and stays null.
            Reply[] replies = new Reply[8];
            // One Reply built with the parameterless constructor fills every slot that a branch
            // does not set. Those slots share this single object within the phrase.
            Reply emptyReply = new Reply();
            replies[1] = emptyReply;
            replies[2] = emptyReply;
            replies[3] = emptyReply;
            replies[4] = emptyReply;
            replies[5] = emptyReply;
            replies[6] = emptyReply;
            replies[7] = emptyReply;

            //         ****    Phrases   ****
            if(i == 0)
            {
                // The position of a phrase in the list follows i, but navigation goes by link
                // strings. Each Reply's second argument names the link of the next phrase, so
                // phrase "0" leads to "1" through its only reply.
                link = "0";
                speaker =  "You are alive, so I guess, I can congratulate you with success?";
                replies[1] = new Reply("Yes, mistress Maya, now both Alexandra and Captain are dead", "1");
                
                globvar.MayaAda2Conversation.Add(new Phrase(link,speaker,replies));
            }
            if(i == 1)
            {
                link = "1";
                speaker = "Awesome. Now I can finally override Main AI and order self-desruct";
                replies[1] = new Reply("Do you need my additional help? (I must fight this drug!)", "2");
                
                globvar.MayaAda2Conversation.Add(new Phrase(link,speaker,replies));
            }
            if(i == 2)
            {
                link = "2";
                speaker = "Nah, I'll do fine from here. You will only stand in the way.";
                replies[1] = new Reply("Then… what will become of me now? (Resist… resist!)", "3");
                
                globvar.MayaAda2Conversation.Add(new Phrase(link,speaker,replies));
            }
            if(i == 3)
            {
                link = "3";
                speaker = "For your help, I'll grant a few more hours of life. You'll now go to sleep and wake up… when, you won't wake up. Go to sleep, Peri!";
                replies[1] = new Reply("I can't go to sleep even by your order!", "4");
                
                globvar.MayaAda2Conversation.Add(new Phrase(link,speaker,replies));
            }
            if(i == 4)
            {
                link = "4";
                speaker = "Hah! Then I'll help you! Just don't move…";
                replies[1] = new Reply("(fall unconscious)", "5");
                
                globvar.MayaAda2Conversation.Add(new Phrase(link,speaker,replies));
            }
            if(i == 5)
            {
                link = "5";
                speaker = "Wake up, mistress Peri, wake up!";
                replies[1] = new Reply("Wh-? (open eyes)", "6");
                
                globvar.MayaAda2Conversation.Add(new Phrase(link,speaker,replies));
            }
            if(i == 6)
            {
                link = "6";
                speaker = "That's me, Robot Butler! You must wake up or you will die for sure!";
                replies[1] = new Reply("Robot Butler? Why are you here? What's going on?", "7");
                
                globvar.MayaAda2Conversation.Add(new Phrase(link,speaker,replies));
            }
            if(i == 7)
            {
                link = "7";
                speaker = "Accursed Maya Ada somehow managed to activate self-destruct sequence. We only have a limited time, you must move quickly. You still have a chance to survive, but you must hurry!";
                replies[1] = new Reply("Ah yes, now I remember.", "8");
                
                globvar.MayaAda2Conversation.Add(new Phrase(link,speaker,replies));
            }
            if(i == 8)
            {
                link = "8";
                speaker = "I managed to wake you up, and by now whatever she injected you with must be gone. You regained your free will and can save yourself!";
                replies[1] = new Reply("Right… the self-sustaining capsule, I can use it to escape", "9");
                
                globvar.MayaAda2Conversation.Add(new Phrase(link,speaker,replies));
            }
            if(i == 9)
            {
                link = "9";
                speaker = "Main AI copied itself to some kind of micro-scheme. The main console is useless, but he will help you if you put him into another computer. This way, he'll survive! Here, I brought this micro-scheme to you!";
                // Phrase "9" is the first branching point: its three replies lead to "9.1", "9.2"
                // and "10". Slots 4 to 7 keep the shared default Reply.
                replies[1] = new Reply("What about you?", "9.1");
                replies[2] = new Reply("Just a micro-scheme? Doesn't he need quantronic cores to function?", "9.2");
                replies[3] = new Reply("Give me the micro-scheme and I'll run!", "10");
                
                globvar.MayaAda2Conversation.Add(new Phrase(link,speaker,replies));
            }
            if(i == 10)
            {
                // From here the link no longer equals i: i 10 carries "9.1". The phrases "9.1",
                // "9.1.1" and "9.2" point to one another and to "10", so the player can move
                // between them until choosing "10".
                link = "9.1";
                speaker = "Me? I am not even self-aware. I am not afraid to die. Save yourself… and the Main AI.";
                replies[1] = new Reply("But I can't just leave you here!", "9.1.1");
                replies[2] = new Reply("How he fit the micro-scheme? I required three quantronic cores to start him!", "9.2");
                replies[3] = new Reply("So be it. Give me the micro-scheme", "10");
                
                globvar.MayaAda2Conversation.Add(new Phrase(link,speaker,replies));
            }			
            if(i == 11)
            {
                link = "9.1.1";
                speaker = "Leave me. You can't do anything. Self-sustaining capsule is your only chance, and it fits only for one person. And there isn't enough time to make two of those. Just go!";
                // This phrase has only two replies, so its route to "10" sits in slot 2. Slot 3
                // keeps the shared default Reply.
                replies[1] = new Reply("Are you sure Main AI will survive on just micro-scheme instead of quantronic cores?", "9.2");
                replies[2] = new Reply("I won't forget you. Give me the micro-scheme.", "10");

                globvar.MayaAda2Conversation.Add(new Phrase(link,speaker,replies));
            }	
            if(i == 12)
            {
                link = "9.2";
                speaker = "I am just a butler. Those technologies are way beyond my CPU.";
                // "9.2" leads back to "9.1", which closes the loop among the side questions; only
                // "10" leaves it.
                replies[1] = new Reply("I want to save you too!", "9.1");
                replies[2] = new Reply("Then it's time…", "10");

                globvar.MayaAda2Conversation.Add(new Phrase(link,speaker,replies));
            }
            if(i == 13)
            {
                link = "10";
                speaker = "Take this micro-scheme, mistress Peri. And then run, save yourself! I'll deactive myself now, so you won't have any ideas like trying to save me at the cost of your own lifr.";
                // Every path through the side questions ends here, and the single reply of "10"
                // leads to "100".
                replies[1] = new Reply("I won't forget you, Robot Butler", "100");

                globvar.MayaAda2Conversation.Add(new Phrase(link,speaker,replies));
            }
            if(i == 14)
            {
                // "100" is the only phrase with an empty speaker line. Its one reply has empty
                // text and an empty link.
                link = "100";
                speaker = string.Empty;
                replies[1] = new Reply(string.Empty,string.Empty);

                globvar.MayaAda2Conversation.Add(new Phrase(link,speaker,replies));
            }		

        }//<-end of the loop
    }            

}
