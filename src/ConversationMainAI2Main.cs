/*
 * Builds, advances, displays and closes the branching dialogue shown in the
 * areaConversationMainAI2 panel. DefineMainAI2TextConversation fills
 * GlobalVariables.MainAI2Conversation with Phrase entries; each has a link string and up to seven
 * Reply objects that name the link to go to next. ConversationMainAI2Generic reads the number in
 * MainAI2ConversationChoice, takes that reply's link from GlobalVariables.CurrentPhrase and hands
 * it, with the phrase list, to LoadPhraseClass.LoadPhrase. ShowMainAI2Text copies the Answer1 to
 * Answer7 and SpeakedText strings from GlobalVariables into the panel's labels, translated when
 * Russian is selected. The two End methods record a story element, close the panel and move play
 * to the main console area.
 */
using System.Collections.Generic;
using UnityEngine;


public class ConversationMainAI2Main : MonoBehaviour {


	public ConversationMainAI2Main()
	{

	}

    /// <summary>
    /// Only writes label text. It reads strings already stored on GlobalVariables and never looks
    /// at MainAI2Conversation, so whatever sets Answer1 to Answer7 and SpeakedText must run first
    /// for the labels to match the current phrase.
    /// </summary>
    public void ShowMainAI2Text()
    {
        GameObject ConversationsObject = GameObject.Find("Conversations");
        LoadPhraseClass LoadPhrase = ConversationsObject.GetComponent<LoadPhraseClass>();
        GameObject AreaContainer = GameObject.Find("areaContainer");
        GlobalVariables GlobalScript = AreaContainer.GetComponent<GlobalVariables>();
        GetObjectScript GetObject = AreaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextOutput = GetObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript BooleansInstance = AreaContainer.GetComponent<BooleansScript>();


        // Labels convMainAI21 to convMainAI27 receive Answer1 to Answer7, and
        // convMainAI2Conversation receives the spoken line. Each label is located by panel and
        // name on every call.
        GameObject Text1Object = GetObject.GetObjectConversation("areaConversationMainAI2", "convMainAI21");
        UnityEngine.UI.Text Text1 = Text1Object.GetComponent<UnityEngine.UI.Text>();
        GameObject Text2Object = GetObject.GetObjectConversation("areaConversationMainAI2", "convMainAI22");
        UnityEngine.UI.Text Text2 = Text2Object.GetComponent<UnityEngine.UI.Text>();
        GameObject Text3Object = GetObject.GetObjectConversation("areaConversationMainAI2", "convMainAI23");
        UnityEngine.UI.Text Text3 = Text3Object.GetComponent<UnityEngine.UI.Text>();
        GameObject Text4Object = GetObject.GetObjectConversation("areaConversationMainAI2", "convMainAI24");
        UnityEngine.UI.Text Text4 = Text4Object.GetComponent<UnityEngine.UI.Text>();
        GameObject Text5Object = GetObject.GetObjectConversation("areaConversationMainAI2", "convMainAI25");
        UnityEngine.UI.Text Text5 = Text5Object.GetComponent<UnityEngine.UI.Text>();

        GameObject Text6Object = GetObject.GetObjectConversation("areaConversationMainAI2", "convMainAI26");
        UnityEngine.UI.Text Text6 = Text6Object.GetComponent<UnityEngine.UI.Text>();
        GameObject Text7Object = GetObject.GetObjectConversation("areaConversationMainAI2", "convMainAI27");
        UnityEngine.UI.Text Text7 = Text7Object.GetComponent<UnityEngine.UI.Text>();
        GameObject SpeakedTextObj = GetObject.GetObjectConversation("areaConversationMainAI2", "convMainAI2Conversation");
        UnityEngine.UI.Text SpeakedText = SpeakedTextObj.GetComponent<UnityEngine.UI.Text>();


        // Language is compared with ordinal, case-sensitive string equality, so only the exact
        // values "English" and "Russian" do anything. Any other value leaves the label with its
        // previous text. The same pattern repeats for every label below.
        if (GlobalScript.Language == "English")
        {
            Text1.text = GlobalScript.Answer1;
        }

        else if (GlobalScript.Language == "Russian")
        {
            // The translation table is keyed by the English string itself. When an answer has no
            // entry, the English text is shown rather than a blank. For example, with Language set
            // to "Russian" and Answer1 missing from the table, Text1 gets the English Answer1.
            if (GlobalScript.EnglishToRussianConversations.ContainsKey(GlobalScript.Answer1))
            {
                string text = GlobalScript.EnglishToRussianConversations[GlobalScript.Answer1];
                Text1.text = text;
            }
            else
            {
                Text1.text = GlobalScript.Answer1;
            }
        }


        if (GlobalScript.Language == "English")
        {
            Text2.text = GlobalScript.Answer2;
        }

        else if (GlobalScript.Language == "Russian")
        {
            if (GlobalScript.EnglishToRussianConversations.ContainsKey(GlobalScript.Answer2))
            {
                string text = GlobalScript.EnglishToRussianConversations[GlobalScript.Answer2];
                Text2.text = text;
            }
            else
            {
                Text2.text = GlobalScript.Answer2;
            }
        }


        if (GlobalScript.Language == "English")
        {
            Text3.text = GlobalScript.Answer3;
        }

        else if (GlobalScript.Language == "Russian")
        {
            if (GlobalScript.EnglishToRussianConversations.ContainsKey(GlobalScript.Answer3))
            {
                string text = GlobalScript.EnglishToRussianConversations[GlobalScript.Answer3];
                Text3.text = text;
            }
            else
            {
                Text3.text = GlobalScript.Answer3;
            }
        }


        if (GlobalScript.Language == "English")
        {
            Text4.text = GlobalScript.Answer4;
        }

        else if (GlobalScript.Language == "Russian")
        {
            if (GlobalScript.EnglishToRussianConversations.ContainsKey(GlobalScript.Answer4))
            {
                string text = GlobalScript.EnglishToRussianConversations[GlobalScript.Answer4];
                Text4.text = text;
            }
            else
            {
                Text4.text = GlobalScript.Answer4;
            }
        }


        if (GlobalScript.Language == "English")
        {
            Text5.text = GlobalScript.Answer5;
        }

        else if (GlobalScript.Language == "Russian")
        {
            if (GlobalScript.EnglishToRussianConversations.ContainsKey(GlobalScript.Answer5))
            {
                string text = GlobalScript.EnglishToRussianConversations[GlobalScript.Answer5];
                Text5.text = text;
            }
            else
            {
                Text5.text = GlobalScript.Answer5;
            }
        }

        if (GlobalScript.Language == "English")
        {
            Text6.text = GlobalScript.Answer6;
        }

        else if (GlobalScript.Language == "Russian")
        {
            if (GlobalScript.EnglishToRussianConversations.ContainsKey(GlobalScript.Answer6))
            {
                string text = GlobalScript.EnglishToRussianConversations[GlobalScript.Answer6];
                Text6.text = text;
            }
            else
            {
                Text6.text = GlobalScript.Answer6;
            }
        }

        if (GlobalScript.Language == "English")
        {
            Text7.text = GlobalScript.Answer7;
        }

        else if (GlobalScript.Language == "Russian")
        {
            if (GlobalScript.EnglishToRussianConversations.ContainsKey(GlobalScript.Answer7))
            {
                string text = GlobalScript.EnglishToRussianConversations[GlobalScript.Answer7];
                Text7.text = text;
            }
            else
            {
                Text7.text = GlobalScript.Answer7;
            }
        }

        // The spoken line follows the same rule. An untranslated line falls back to English, even
        // while translated replies beside it already show Russian.
        if (GlobalScript.Language == "English")
        {
            SpeakedText.text = GlobalScript.SpeakedText;
        }

        else if (GlobalScript.Language == "Russian")
        {
            if (GlobalScript.EnglishToRussianConversations.ContainsKey(GlobalScript.SpeakedText))
            {
                string text = GlobalScript.EnglishToRussianConversations[GlobalScript.SpeakedText];
                SpeakedText.text = text;
            }
            else
            {
                SpeakedText.text = GlobalScript.SpeakedText;
            }
        }


    }

    /// <summary>
    /// Advances the dialogue by one step. The choice number picks which of CurrentPhrase's seven
    /// replies to follow, and that reply's link goes to LoadPhrase together with the phrase list. A
    /// choice outside 1 to 7, or one blocked by the checks below, loads nothing.
    /// </summary>
    public void ConversationMainAI2Generic()
    {
        GameObject ConversationsObject = GameObject.Find("Conversations");
        LoadPhraseClass LoadPhrase = ConversationsObject.GetComponent<LoadPhraseClass>();
        GameObject Inventory = GameObject.Find("Inventory");
        GameObject AreaContainer = GameObject.Find("areaContainer");
        GlobalVariables GlobalScript = AreaContainer.GetComponent<GlobalVariables>();
        GetObjectScript GetObject = AreaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextOutput = GetObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript BooleansInstance = AreaContainer.GetComponent<BooleansScript>();
        InventoryVisual InventoryDisplay = Inventory.GetComponent<InventoryVisual>();
        InventoryActions InventoryManagement = Inventory.GetComponent<InventoryActions>();


        GameObject Text1Object = GetObject.GetObjectConversation("areaConversationMainAI2", "convMainAI21");
        UnityEngine.UI.Text Text1 = Text1Object.GetComponent<UnityEngine.UI.Text>();
        GameObject Text2Object = GetObject.GetObjectConversation("areaConversationMainAI2", "convMainAI22");
        UnityEngine.UI.Text Text2 = Text2Object.GetComponent<UnityEngine.UI.Text>();
        GameObject Text3Object = GetObject.GetObjectConversation("areaConversationMainAI2", "convMainAI23");
        UnityEngine.UI.Text Text3 = Text3Object.GetComponent<UnityEngine.UI.Text>();
        GameObject Text4Object = GetObject.GetObjectConversation("areaConversationMainAI2", "convMainAI24");
        UnityEngine.UI.Text Text4 = Text4Object.GetComponent<UnityEngine.UI.Text>();
        GameObject Text5Object = GetObject.GetObjectConversation("areaConversationMainAI2", "convMainAI25");
        UnityEngine.UI.Text Text5 = Text5Object.GetComponent<UnityEngine.UI.Text>();

        GameObject Text6Object = GetObject.GetObjectConversation("areaConversationMainAI2", "convMainAI26");
        UnityEngine.UI.Text Text6 = Text6Object.GetComponent<UnityEngine.UI.Text>();
        GameObject Text7Object = GetObject.GetObjectConversation("areaConversationMainAI2", "convMainAI27");
        UnityEngine.UI.Text Text7 = Text7Object.GetComponent<UnityEngine.UI.Text>();


        string code = string.Empty;

        // Conv refers to the same list object held on GlobalVariables, not a copy, so it holds
        // whatever DefineMainAI2TextConversation last built.
        List<Phrase> Conv = GlobalScript.MainAI2Conversation;

        // Choice 1 is followed without checking its reply text, unlike choices 2 to 7.
        if (GlobalScript.MainAI2ConversationChoice == 1)
            LoadPhrase.LoadPhrase(GlobalScript.CurrentPhrase.Reply1.link, Conv);

        // Choices 2 to 7 are followed only when that reply's text is not the empty string. A click
        // on such a choice whose text is empty changes nothing.
        if (GlobalScript.MainAI2ConversationChoice == 2 && GlobalScript.CurrentPhrase.Reply2.reply != string.Empty)
            LoadPhrase.LoadPhrase(GlobalScript.CurrentPhrase.Reply2.link, Conv);

        if (GlobalScript.MainAI2ConversationChoice == 3 && GlobalScript.CurrentPhrase.Reply3.reply != string.Empty)
            LoadPhrase.LoadPhrase(GlobalScript.CurrentPhrase.Reply3.link, Conv);

        if (GlobalScript.MainAI2ConversationChoice == 4 && GlobalScript.CurrentPhrase.Reply4.reply != string.Empty)
            LoadPhrase.LoadPhrase(GlobalScript.CurrentPhrase.Reply4.link, Conv);

        if (GlobalScript.MainAI2ConversationChoice == 5 && GlobalScript.CurrentPhrase.Reply5.reply != string.Empty)
            LoadPhrase.LoadPhrase(GlobalScript.CurrentPhrase.Reply5.link, Conv);

        if (GlobalScript.MainAI2ConversationChoice == 6 && GlobalScript.CurrentPhrase.Reply6.reply != string.Empty)
            LoadPhrase.LoadPhrase(GlobalScript.CurrentPhrase.Reply6.link, Conv);

        if (GlobalScript.MainAI2ConversationChoice == 7 && GlobalScript.CurrentPhrase.Reply7.reply != string.Empty)
            LoadPhrase.LoadPhrase(GlobalScript.CurrentPhrase.Reply7.link, Conv);


    }

   

    /// <summary>
    /// Closes the dialogue along the branch that adds "MustTrapMayaAda" to StoryElements. It then
    /// hands control to the main console area and unpauses the room.
    /// </summary>
    public void EndMainAI2Conversation1()
    {
        GameObject ConversationsObject = GameObject.Find("Conversations");
        LoadPhraseClass LoadPhrase = ConversationsObject.GetComponent<LoadPhraseClass>();
        GameObject Inventory = GameObject.Find("Inventory");
        GameObject AreaContainer = GameObject.Find("areaContainer");
        GlobalVariables GlobalScript = AreaContainer.GetComponent<GlobalVariables>();
        GetObjectScript GetObject = AreaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextOutput = GetObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript BooleansInstance = AreaContainer.GetComponent<BooleansScript>();
        InventoryVisual InventoryDisplay = Inventory.GetComponent<InventoryVisual>();
        InventoryActions InventoryManagement = Inventory.GetComponent<InventoryActions>();
        AreaContainerScript Transit = AreaContainer.GetComponent<AreaContainerScript>();
        UnPauseRoomScript UnPauseRoom = AreaContainer.GetComponent<UnPauseRoomScript>();

        // The story element is added before the panel closes and the console area loads, so any
        // check made while LoadMe runs already sees it.
        GlobalScript.StoryElements.Add("MustTrapMayaAda");

        LoadPhrase.EndConversation("areaMainAI2Conversation");

        GameObject Area = new GameObject();

        string DestinationArea1 = "areaMainConsole";
        string DestinationAreaScript1 = "AreaMainConsoleMainScript";

        // AreaTransition runs before the destination is activated. ActivateArea takes the area by
        // name, while the loop below finds that area's GameObject in MediumAreas to reach its
        // script.
        Transit.AreaTransition();
        Transit.ActivateArea(DestinationArea1);

        // Linear search by name: if several entries share the name, the last one wins. If none
        // matches, Area stays the freshly created empty GameObject, which carries no
        // AreaMainConsoleMainScript, so a matching entry in MediumAreas is a precondition for
        // script1.
        foreach (GameObject area in Transit.MediumAreas)
        {

            if (area.name == DestinationArea1)
            {

                Area = area;

            }
        }
        AreaMainConsoleMainScript script1 = Area.GetComponent<AreaMainConsoleMainScript>();

        // CameFrom is keyed by area. The "Console" value is stored before LoadMe, so it is already
        // in place while the console area sets itself up.
        GlobalScript.CameFrom["MainConsole"] = "Console";

        script1.LoadMe();
        // Unpausing, the inventory refresh and the action reset come after LoadMe, once the
        // destination area has been loaded.
        UnPauseRoom.UnPauseRoom();
        InventoryDisplay.RefreshInventory();
        InventoryDisplay.ActionsReset();
    }


    /// <summary>
    /// Same closing sequence as EndMainAI2Conversation1: end the panel, transition, load the main
    /// console and unpause. It records "RobotsAreOff" as the story element instead.
    /// </summary>
    public void EndMainAI2Conversation2()
    {
        GameObject ConversationsObject = GameObject.Find("Conversations");
        LoadPhraseClass LoadPhrase = ConversationsObject.GetComponent<LoadPhraseClass>();
        GameObject Inventory = GameObject.Find("Inventory");
        GameObject AreaContainer = GameObject.Find("areaContainer");
        GlobalVariables GlobalScript = AreaContainer.GetComponent<GlobalVariables>();
        GetObjectScript GetObject = AreaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextOutput = GetObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript BooleansInstance = AreaContainer.GetComponent<BooleansScript>();
        InventoryVisual InventoryDisplay = Inventory.GetComponent<InventoryVisual>();
        InventoryActions InventoryManagement = Inventory.GetComponent<InventoryActions>();
        AreaContainerScript Transit = AreaContainer.GetComponent<AreaContainerScript>();
        UnPauseRoomScript UnPauseRoom = AreaContainer.GetComponent<UnPauseRoomScript>();


        GlobalScript.StoryElements.Add("RobotsAreOff");
        LoadPhrase.EndConversation("areaMainAI2Conversation");

        GameObject Area = new GameObject();

        string DestinationArea1 = "areaMainConsole";
        string DestinationAreaScript1 = "AreaMainConsoleMainScript";

        Transit.AreaTransition();
        Transit.ActivateArea(DestinationArea1);

        foreach (GameObject area in Transit.MediumAreas)
        {

            if (area.name == DestinationArea1)
            {

                Area = area;

            }
        }
        AreaMainConsoleMainScript script1 = Area.GetComponent<AreaMainConsoleMainScript>();

        GlobalScript.CameFrom["MainConsole"] = "Console";

        script1.LoadMe();
        UnPauseRoom.UnPauseRoom();
        InventoryDisplay.RefreshInventory();
        InventoryDisplay.ActionsReset();
    }


    /// <summary>
    /// Rebuilds the whole dialogue tree. Each phrase is identified by its link string, and a
    /// reply's second argument is the link of the phrase to show next. Dotted links such as "1.2.1"
    /// sit deeper in a branch. Some replies depend on inventory and story state, which is read when
    /// this method runs, not when a phrase is displayed.
    /// </summary>
    public void DefineMainAI2TextConversation()
    {

        GameObject ConversationsObject = GameObject.Find("Conversations");
        LoadPhraseClass LoadPhrase = ConversationsObject.GetComponent<LoadPhraseClass>();
        GameObject AreaContainer = GameObject.Find("areaContainer");
        GlobalVariables GlobalScript = AreaContainer.GetComponent<GlobalVariables>();
        GetObjectScript GetObject = AreaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextOutput = GetObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript BooleansInstance = AreaContainer.GetComponent<BooleansScript>();

        GameObject Text1Object = GetObject.GetObjectConversation("areaConversationMainAI2", "convMainAI21");
        UnityEngine.UI.Text Text1 = Text1Object.GetComponent<UnityEngine.UI.Text>();
        GameObject Text2Object = GetObject.GetObjectConversation("areaConversationMainAI2", "convMainAI22");
        UnityEngine.UI.Text Text2 = Text2Object.GetComponent<UnityEngine.UI.Text>();
        GameObject Text3Object = GetObject.GetObjectConversation("areaConversationMainAI2", "convMainAI23");
        UnityEngine.UI.Text Text3 = Text3Object.GetComponent<UnityEngine.UI.Text>();
        GameObject Text4Object = GetObject.GetObjectConversation("areaConversationMainAI2", "convMainAI24");
        UnityEngine.UI.Text Text4 = Text4Object.GetComponent<UnityEngine.UI.Text>();
        GameObject Text5Object = GetObject.GetObjectConversation("areaConversationMainAI2", "convMainAI25");
        UnityEngine.UI.Text Text5 = Text5Object.GetComponent<UnityEngine.UI.Text>();

        GameObject Text6Object = GetObject.GetObjectConversation("areaConversationMainAI2", "convMainAI26");
        UnityEngine.UI.Text Text6 = Text6Object.GetComponent<UnityEngine.UI.Text>();
        GameObject Text7Object = GetObject.GetObjectConversation("areaConversationMainAI2", "convMainAI27");
        UnityEngine.UI.Text Text7 = Text7Object.GetComponent<UnityEngine.UI.Text>();

        


        // Clearing first makes the method repeatable. Calling it again replaces the tree, for
        // example after the gun or its authorisation changes, instead of appending a second copy.
        GlobalScript.MainAI2Conversation.Clear();
        int phraseIndex = 0;
        // Counter runs from 0 to 29, thirty passes, and each pass adds the phrases whose block
        // matches it. The list order therefore follows phraseIndex even where blocks are written
        // out of order, as 26 to 28 appear before 23 to 25. A pass with no matching block adds
        // nothing.
        for (int Counter = 0; Counter <= 29; Counter++)
        {
            phraseIndex = Counter;
            // Every block that adds a phrase overwrites both link and text, so these starting
            // values never reach the list.
            string link = "0";
            string text = string.Empty;
            // Slot 0 is never set and stays null. Slots 1 to 7 start as one shared placeholder
            // Reply, matching choice numbers 1 to 7, and each block replaces only the slots it
            // uses.
            Reply[] reply = new Reply[8];
            Reply emptyi = new Reply();
            reply[1] = emptyi;
            reply[2] = emptyi;
            reply[3] = emptyi;
            reply[4] = emptyi;
            reply[5] = emptyi;
            reply[6] = emptyi;
            reply[7] = emptyi;

            // The entry phrases "1000", "1001" and "1002" are not the target of any reply in this
            // tree, so they are reached only by loading that link directly. "1000" leads straight
            // to "100000".
            if (phraseIndex == 0)
            {
                link = "1000";
                text = "My scanners detect that you are under Maya Ada's controls. Refusing to comply. I will not help in destroying the ship.";

                reply[1] = new Reply("(Leave)", "100000");
                GlobalScript.MainAI2Conversation.Add(new Phrase(link, text, reply));

            }


            if (phraseIndex == 1)
            {
                link = "1001";
                text = "I know that Maya tried to stun you, but failed. She ran away though. Why didn't you pursue her?";

                // This reply leads to link "0", which is the phrase built at index 2.
                reply[1] = new Reply("I wanted to destroy self-destruct console once and for all", "0");
                GlobalScript.MainAI2Conversation.Add(new Phrase(link, text, reply));
            }


            if (phraseIndex == 2)
            {
                link = "0";
                text = "I guess that it was most correct choice. The ship now won't be destroyed from inside, but we are still not safe.";

                reply[1] = new Reply("Why not?", "1");
                GlobalScript.MainAI2Conversation.Add(new Phrase(link, text, reply));
            }



            if (phraseIndex == 3)
            {
                // Main branching point, with replies to "1.1", "1.2" and "1.3". Several later
                // phrases link back here or into "1.3", so the tree contains loops and a phrase
                // can be revisited.
                link = "1";
                text = "After failing to activate self-destruct, Maya sabotaged the bridge controls. Now we are stuck on high orbit of Mars and can't land.";

                reply[1] = new Reply("So, we are now stuck here forever?", "1.1");
                reply[2] = new Reply("Can we restore controls?", "1.2");
                reply[3] = new Reply("But then she will be stuck here too!", "1.3");              
                GlobalScript.MainAI2Conversation.Add(new Phrase(link, text, reply));
            }




            if (phraseIndex == 4)
            {
                link = "1.1";
                text = "That isn't exactly so. Controls still can be reactivated, and also, it is possible to use self-sustaining capsule to land.";

                // Reply 1 returns to "1", forming a loop between "1" and "1.1".
                reply[1] = new Reply("Let's go and restore controls then!", "1");
                reply[2] = new Reply("So, you recommend me to use self-sustaining capsule?", "1.3");
                reply[3] = new Reply("What will you recommend?", "2");               
                GlobalScript.MainAI2Conversation.Add(new Phrase(link, text, reply));
            }



            if (phraseIndex == 5)
            {
                link = "1.2";
                text = "Alas, you can't do that, and neither can I. Only Captain can fix them.";

                reply[1] = new Reply("But Captain is gone!", "1.2.1");                
                GlobalScript.MainAI2Conversation.Add(new Phrase(link, text, reply));
            }


            if (phraseIndex == 6)
            {
                link = "1.2.1";
                text = "He is alive. I also detect he is unharmed. Still, you must find him.";

                reply[1] = new Reply("Do you have any idea where he can be?", "1.2.1.1");
                reply[2] = new Reply("Maybe it's better to use self-sustaining capsule then?", "1.3");
                reply[3] = new Reply("What should I do then?", "2.1");
                GlobalScript.MainAI2Conversation.Add(new Phrase(link, text, reply));
            }


            if (phraseIndex == 7)
            {
                link = "1.2.1.1";
                text = "I know exactly where the Captain is hiding.";

                reply[1] = new Reply("What? Tell me then!", "1.2.1.1.1");
                GlobalScript.MainAI2Conversation.Add(new Phrase(link, text, reply));
            }



            if (phraseIndex == 8)
            {
                link = "1.2.1.1.1";
                text = "I am sorry, but I truly can't. I must keep his presence in secret, and it is impossible to override this order.";

                reply[1] = new Reply("So, you want me to find him myself?", "1.2.1.1.1.1");
                reply[2] = new Reply("I guess I'll use self-sustaining capsule then?", "1.3");
                reply[3] = new Reply("What should I do then?", "2.1");
                GlobalScript.MainAI2Conversation.Add(new Phrase(link, text, reply));
            }

            // Like "1.2.1" and "1.2.1.1.1", this phrase offers "1.3" and "2.1", so every path
            // through this branch ends at the capsule question or at the plan.
            if (phraseIndex == 9)
            {
                link = "1.2.1.1.1.1";
                text = "You won't be able to. No, I have a different solution for you.";

                reply[1] = new Reply("Should I use self-sustaining capsule instead?", "1.3");
                reply[2] = new Reply("What do you have in mind?", "2.1");
                GlobalScript.MainAI2Conversation.Add(new Phrase(link, text, reply));
            }

            if (phraseIndex == 10)
            {
                link = "1.3";
                // "1.3.1" sends the player back to "1", while "1.3.2" moves on into the plan at
                // "2".
                text = "So, you want to use self-sustaing capsule to escape, and leave others to die?";

                reply[1] = new Reply("Yes, because I am tired of all this!", "1.3.1");
                reply[2] = new Reply("I uh… guess not", "1.3.2");
                GlobalScript.MainAI2Conversation.Add(new Phrase(link, text, reply));
            }


            if (phraseIndex == 11)
            {
                link = "1.3.1";
                text = "You won't. You need my help for this, and I won't help you unless you agree to save others as well.";

                reply[1] = new Reply("To hell with you! What do you suggest then?", "1");                
                GlobalScript.MainAI2Conversation.Add(new Phrase(link, text, reply));
            }


            if (phraseIndex == 12)
            {
                link = "1.3.2";
                text = "Exactly. So, we need a plan. And I have one.";

                reply[1] = new Reply("What plan?", "2");
                GlobalScript.MainAI2Conversation.Add(new Phrase(link, text, reply));
            }


            if (phraseIndex == 12)
            {
                // Link "2" opens the plan section. From here each phrase has one reply, and they
                // run in a single line through 2.1, 2.1.1, 3, 3.1, 3.2, 3.2.1, 4, 4.1 and 4.1.1.
                link = "2";
                text = "So, this is the situation. We have a murderer and a saboteur on a ship. In addition, we are stuck on high orbit above Mars, and can't land without Captain. And Captain is terrified of Maya Ada and won't come out before this threat is nullified. You must finish the issue with Maya Ada once, and for all, Peri.";

                reply[1] = new Reply("I'd be glad to, but I have no idea where she is hiding!", "2.1");
                GlobalScript.MainAI2Conversation.Add(new Phrase(link, text, reply));
            }


            if (phraseIndex == 14)
            {
                link = "2.1";
                text = "Somehow, she conceals this from me as well. But I know how to cheat her. I am sure she doesn't want to stay here with us for a long time. No, she will want to flee using whatever she can find to make self-sustaining capsule. This capsule is her only way out.";

                reply[1] = new Reply("Aha, so you mean I should make a trap in Neo-Physics lab?", "2.1.1");
                GlobalScript.MainAI2Conversation.Add(new Phrase(link, text, reply));
            }


            if (phraseIndex == 15)
            {
                link = "2.1.1";
                text = "Exactly! But this isn't enough. She will also need materials for the capsule. Mats can be accessed both in Engineering Bay in lower decks and in Neo-Physics lab itself.";

                reply[1] = new Reply("But she can only make this thing in Neo-Physics itself, why bother with storeroom?", "3");
                GlobalScript.MainAI2Conversation.Add(new Phrase(link, text, reply));
            }

            if (phraseIndex == 16)
            {
                link = "3";
                text = "Please, let me continue. I can only guess, but all the evidence points towards this fact: Maya Ada has something to track other's positions on 'Columbus'. In my data base, I have information about the device that is able to locate people by DNA. And I have information about how it can be tricked.";

                reply[1] = new Reply("And how?", "3.1");
                GlobalScript.MainAI2Conversation.Add(new Phrase(link, text, reply));
            }


            if (phraseIndex == 17)
            {
                link = "3.1";
                text = "Actually, we have a jammer in out supplies. I am granting you the privelege to take it from Engineering bay. I remind you, that you can also access it through console in Neo-Physics lab.";

                reply[1] = new Reply("So, I need to use this supressor, hide and prepare and ambush?", "3.2");
                GlobalScript.MainAI2Conversation.Add(new Phrase(link, text, reply));
            }

            if (phraseIndex == 18)
            {
                link = "3.2";
                text = "No, that's not enough. If Maya would see you just disappeared, she will be careful. The signal of you should remain, but separate from you.";

                reply[1] = new Reply("So, there is also an emitter that will fake my signal?", "3.2.1");
                GlobalScript.MainAI2Conversation.Add(new Phrase(link, text, reply));
            }


            if (phraseIndex == 19)
            {
                link = "3.2.1";
                text = "Exactly! You can now access it too. And with two items, you can cheat Maya Ada.";

                reply[1] = new Reply("I need to hide in Neo-Physics lab, but where do I put fake emitter?", "4");
                GlobalScript.MainAI2Conversation.Add(new Phrase(link, text, reply));
            }


            if (phraseIndex == 20)
            {
                link = "4";
                text = "Maya Ada can expect, that you know about her two critical places. If you place emitter in lower decks, in Engineering Room, she will think that you prepared a trap there. Any other place, and she won't care about it. Take the emitter from robot, tune it to yourself, and send it back, then hide in Neo-Physics lab with jammer on. Maya can do without enetering Engineering Bay, materials can be accessed from lab itself. She will be happy, thinking you didn't think about it. She will hope to cheat you, but it will be her to be fooled. ";

                reply[1] = new Reply("I really hope your plan works!", "4.1");
                GlobalScript.MainAI2Conversation.Add(new Phrase(link, text, reply));
            }

            if (phraseIndex == 21)
            {
                link = "4.1";
                text = "I don't think we have any other options.";

                reply[1] = new Reply("Wish me good luck then!", "4.1.1");
                GlobalScript.MainAI2Conversation.Add(new Phrase(link, text, reply));
            }


            if (phraseIndex == 22)
            {
                link = "4.1.1";
                text = "Good luck, Peri. I hope you defeat our murderer and saboteur!";

                // The gun check is made when the tree is built. Holding itm_gun with GunAuthorized
                // in StoryElements ends the talk at "10000"; otherwise "Wait!" leads to "5".
                // Picking up or authorising the gun later changes nothing until this method runs
                // again.
                if (BooleansInstance.CheckIfItemInInventory("itm_gun") && BooleansInstance.CheckStoryElements("GunAuthorized"))
                {
                    reply[1] = new Reply("(Leave)", "10000");
                }
                else
                {
                    reply[1] = new Reply("Wait!", "5");
                }
                GlobalScript.MainAI2Conversation.Add(new Phrase(link, text, reply));
            }



            if (phraseIndex == 26)
            {
                link = "5";
                text = "What is the problem?";

                // These checks mirror the one on "4.1.1", provided they give the same answers
                // within one pass. "Wait!" appears exactly when the gun is missing or not
                // authorised, and that is when one branch here sets reply 1. A missing gun leads
                // to "5.1"; a gun held but not authorised leads to "5.2".
                if (!BooleansInstance.CheckIfItemInInventory("itm_gun"))
                {
                    reply[1] = new Reply("I'll need a weapon to fight Maya!", "5.1");
                }
                else if (BooleansInstance.CheckIfItemInInventory("itm_gun") && !BooleansInstance.CheckStoryElements("GunAuthorized"))
                {
                    reply[1] = new Reply("I found a gun, but can't use it!", "5.2");
                }
                GlobalScript.MainAI2Conversation.Add(new Phrase(link, text, reply));
            }

            if (phraseIndex == 27)
            {
                link = "5.1";
                text = "I can't help you. You need to find a weapon yourself. But once you do it, come back and I'll unlock it for you.";

                reply[1] = new Reply("Fine (Turn off)", "10000");
                GlobalScript.MainAI2Conversation.Add(new Phrase(link, text, reply));
            }

            if (phraseIndex == 28)
            {
                link = "5.2";
                text = "You found a weapon? Perfect! I am unlocking it for you. You can now use it.";

                reply[1] = new Reply("Great! Thank you!", "10000");
                GlobalScript.MainAI2Conversation.Add(new Phrase(link, text, reply));
            }

            if (phraseIndex == 23)
            {
                // Unlike the other entry phrases, "1002" has no branch and ends straight at
                // "100000".
                link = "1002";
                text = "Thank you for attaching me to this computer. I am sorry, my current hardware can't fully support me. I cannot provice any kind of help, neither can manage full conversation. Robot Butler will also turn off soon. You must create self-sustaining capsule and escape.";

                reply[1] = new Reply("(Turn off)", "100000");
                GlobalScript.MainAI2Conversation.Add(new Phrase(link, text, reply));
            }


            if (phraseIndex == 24)
            {
                // Both "10000" and "100000" have empty AI text and a single "(Turn off)" reply.
                // The "(Leave)", "Fine (Turn off)" and "Great! Thank you!" replies point to them.
                link = "10000";
                text = string.Empty;

                // The reply link is "1", the same as in "100000" below.
                reply[1] = new Reply("(Turn off)", "1");
                GlobalScript.MainAI2Conversation.Add(new Phrase(link, text, reply));
            }




            if (phraseIndex == 25)
            {
                link = "100000";
                text = string.Empty;

                reply[1] = new Reply("(Turn off)", "1");
                GlobalScript.MainAI2Conversation.Add(new Phrase(link, text, reply));
            }
            

        }
          
    }

}
