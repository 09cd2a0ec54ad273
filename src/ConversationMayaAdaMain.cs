/*
 * Builds, displays, advances and ends a scripted dialogue whose shared state lives in the
 * GlobalVariables component on areaContainer. DefineMayaAdaTextConversation fills
 * MayaAdaConversation with Phrase entries, each identified by a link string and carrying up to
 * seven replies that point by link to the next phrase. ConversationMayaAdaGeneric takes the reply
 * number in MayaAdaConversationChoice, picks that reply of CurrentPhrase and hands its link,
 * together with the phrase list, to LoadPhraseClass.LoadPhrase. ShowMayaAdaText writes Answer1 to
 * Answer7 and SpeakedText into the on-screen labels, translating them to Russian through a
 * dictionary when needed. EndMayaAdaConversation removes items, closes the conversation, moves the
 * player to areaTrashPit and switches the music.
 */
using System.Collections.Generic;
using UnityEngine;

public class ConversationMayaAdaMain : MonoBehaviour {
    /// <summary>
    ///  UI
    /// </summary>
    ///
    public void ShowMayaAdaText ()
    {
        // Copies the current dialogue texts from GlobalVariables onto the screen. It only reads
        // those values and writes the text of eight labels. If Language is neither "English" nor
        // "Russian", no label is touched and each keeps its previous text.
        GameObject conversation = GameObject.Find("Conversations");
        LoadPhraseClass loadphraseclass = conversation.GetComponent<LoadPhraseClass>();

        GameObject container = GameObject.Find("areaContainer");
        GlobalVariables globalvariables = container.GetComponent<GlobalVariables>();
        GetObjectScript getobject = container.GetComponent<GetObjectScript>();
        TextUpdateScript textscript = getobject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleans = container.GetComponent<BooleansScript>();

        // Labels convMayaAda1 to convMayaAda7 show the seven selectable replies. The label
        // convMayaAdaConversation, fetched last, shows the line being spoken.
        var replyobj1 = getobject.GetObjectConversation("areaConversationMayaAda", "convMayaAda1");
        var reply1 = replyobj1.GetComponent<UnityEngine.UI.Text>();

        var replyobj2 = getobject.GetObjectConversation("areaConversationMayaAda", "convMayaAda2");
        var reply2 = replyobj2.GetComponent<UnityEngine.UI.Text>();

        var replyobj3 = getobject.GetObjectConversation("areaConversationMayaAda", "convMayaAda3");
        var reply3 = replyobj3.GetComponent<UnityEngine.UI.Text>();

        var replyobj4 = getobject.GetObjectConversation("areaConversationMayaAda", "convMayaAda4");
        var reply4 = replyobj4.GetComponent<UnityEngine.UI.Text>();

        var replyobj5 = getobject.GetObjectConversation("areaConversationMayaAda", "convMayaAda5");
        var reply5 = replyobj5.GetComponent<UnityEngine.UI.Text>();

        var replyobj6 = getobject.GetObjectConversation("areaConversationMayaAda", "convMayaAda6");
        var reply6 = replyobj6.GetComponent<UnityEngine.UI.Text>();

        var replyobj7 = getobject.GetObjectConversation("areaConversationMayaAda", "convMayaAda7");
        var reply7 = replyobj7.GetComponent<UnityEngine.UI.Text>();

        var replyobjA = getobject.GetObjectConversation("areaConversationMayaAda", "convMayaAdaConversation");
        var replyA = replyobjA.GetComponent<UnityEngine.UI.Text>();

        // The comparison is exact and case-sensitive, so a value such as "english" matches neither
        // branch and leaves reply1 unchanged.
        if (globalvariables.Language == "English")
        {
            reply1.text = globalvariables.Answer1;
        }
        else if (globalvariables.Language == "Russian")
        {
            // The ContainsKey check makes an answer with no Russian entry fall back to its English
            // wording instead of throwing KeyNotFoundException on the indexer.
            if (globalvariables.EnglishToRussianConversations.ContainsKey(globalvariables.Answer1))
            {
                string translation = globalvariables.EnglishToRussianConversations[globalvariables.Answer1];
                reply1.text = translation;
            }
            else
            {
                reply1.text = globalvariables.Answer1;
            }
        }

        // The same language-and-fallback pattern repeats for every label. A change to the
        // translation rule has to be made in all eight blocks.
        if (globalvariables.Language == "English")
        {
            reply2.text = globalvariables.Answer2;
        }
        else if (globalvariables.Language == "Russian")
        {
            if (globalvariables.EnglishToRussianConversations.ContainsKey(globalvariables.Answer2))
            {
                string translation = globalvariables.EnglishToRussianConversations[globalvariables.Answer2];
                reply2.text = translation;
            }
            else
            {
                reply2.text = globalvariables.Answer2;
            }
        }

        if (globalvariables.Language == "English")
        {
            reply3.text = globalvariables.Answer3;
        }
        else if (globalvariables.Language == "Russian")
        {
            if (globalvariables.EnglishToRussianConversations.ContainsKey(globalvariables.Answer3))
            {
                string translation = globalvariables.EnglishToRussianConversations[globalvariables.Answer3];
                reply3.text = translation;
            }
            else
            {
                reply3.text = globalvariables.Answer3;
            }
        }

        if (globalvariables.Language == "English")
        {
            reply4.text = globalvariables.Answer4;
        }
        else if (globalvariables.Language == "Russian")
        {
            if (globalvariables.EnglishToRussianConversations.ContainsKey(globalvariables.Answer4))
            {
                string translation = globalvariables.EnglishToRussianConversations[globalvariables.Answer4];
                reply4.text = translation;
            }
            else
            {
                reply4.text = globalvariables.Answer4;
            }
        }

        if (globalvariables.Language == "English")
        {
            reply5.text = globalvariables.Answer5;
        }
        else if (globalvariables.Language == "Russian")
        {
            if (globalvariables.EnglishToRussianConversations.ContainsKey(globalvariables.Answer5))
            {
                string translation = globalvariables.EnglishToRussianConversations[globalvariables.Answer5];
                reply5.text = translation;
            }
            else
            {
                reply5.text = globalvariables.Answer5;
            }
        }

        if (globalvariables.Language == "English")
        {
            reply6.text = globalvariables.Answer6;
        }
        else if (globalvariables.Language == "Russian")
        {
            if (globalvariables.EnglishToRussianConversations.ContainsKey(globalvariables.Answer6))
            {
                string translation = globalvariables.EnglishToRussianConversations[globalvariables.Answer6];
                reply6.text = translation;
            }
            else
            {
                reply6.text = globalvariables.Answer6;
            }
        }

        if (globalvariables.Language == "English")
        {
            reply7.text = globalvariables.Answer7;
        }
        else if (globalvariables.Language == "Russian")
        {
            if (globalvariables.EnglishToRussianConversations.ContainsKey(globalvariables.Answer7))
            {
                string translation = globalvariables.EnglishToRussianConversations[globalvariables.Answer7];
                reply7.text = translation;
            }
            else
            {
                reply7.text = globalvariables.Answer7;
            }
        }

        // SpeakedText, the spoken line, goes to the conversation label and follows the same
        // English, Russian or fallback rule.
        if (globalvariables.Language == "English")
        {
            replyA.text = globalvariables.SpeakedText;
        }
        else if (globalvariables.Language == "Russian")
        {
            if (globalvariables.EnglishToRussianConversations.ContainsKey(globalvariables.SpeakedText))
            {
                string translation = globalvariables.EnglishToRussianConversations[globalvariables.SpeakedText];
                replyA.text = translation;
            }
            else
            {
                replyA.text = globalvariables.SpeakedText;
            }
        }
    }

    public void ConversationMayaAdaGeneric()
    {
        // Advances the dialogue by one step. The reply number in MayaAdaConversationChoice selects
        // a reply of CurrentPhrase, and that reply's link plus the phrase list go to
        // LoadPhraseClass.LoadPhrase. The list has to be filled by DefineMayaAdaTextConversation
        // first.
        GameObject conversation = GameObject.Find("Conversations");
        LoadPhraseClass loadphraseclass = conversation.GetComponent<LoadPhraseClass>();

        GameObject player = GameObject.Find("Inventory");
        GameObject container = GameObject.Find("areaContainer");
        GlobalVariables globalvariables = container.GetComponent<GlobalVariables>();
        GetObjectScript getobject = container.GetComponent<GetObjectScript>();
        TextUpdateScript textscript = getobject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleans = container.GetComponent<BooleansScript>();
        InventoryVisual inventoryManager = player.GetComponent<InventoryVisual>();
        InventoryActions inventoryAction = player.GetComponent<InventoryActions>();

        var replyobj1 = getobject.GetObjectConversation("areaConversationMayaAda", "convMayaAda1");
        var reply1 = replyobj1.GetComponent<UnityEngine.UI.Text>();

        var replyobj2 = getobject.GetObjectConversation("areaConversationMayaAda", "convMayaAda2");
        var reply2 = replyobj2.GetComponent<UnityEngine.UI.Text>();

        var replyobj3 = getobject.GetObjectConversation("areaConversationMayaAda", "convMayaAda3");
        var reply3 = replyobj3.GetComponent<UnityEngine.UI.Text>();

        var replyobj4 = getobject.GetObjectConversation("areaConversationMayaAda", "convMayaAda4");
        var reply4 = replyobj4.GetComponent<UnityEngine.UI.Text>();

        var replyobj5 = getobject.GetObjectConversation("areaConversationMayaAda", "convMayaAda5");
        var reply5 = replyobj5.GetComponent<UnityEngine.UI.Text>();

        var replyobj6 = getobject.GetObjectConversation("areaConversationMayaAda", "convMayaAda6");
        var reply6 = replyobj6.GetComponent<UnityEngine.UI.Text>();

        var replyobj7 = getobject.GetObjectConversation("areaConversationMayaAda", "convMayaAda7");
        var reply7 = replyobj7.GetComponent<UnityEngine.UI.Text>();

        string conversation_name = string.Empty;

        // This variable holds a reference to the list stored in GlobalVariables, so LoadPhrase
        // works on that same list.
        List<Phrase> conversationmayaada = globalvariables.MayaAdaConversation;

        // Choice 1 is followed whatever its reply text is. Choices 2 to 7 are followed only when
        // that reply's text is not string.Empty, so picking a blank slot loads nothing. For
        // example, choice 2 with Reply2.reply equal to "" skips the load. A choice outside 1 to 7
        // matches no block.
        if (globalvariables.MayaAdaConversationChoice == 1)
        {
            loadphraseclass.LoadPhrase(globalvariables.CurrentPhrase.Reply1.link, conversationmayaada);

        }

        if (globalvariables.MayaAdaConversationChoice == 2 && globalvariables.CurrentPhrase.Reply2.reply != string.Empty)
        {
            loadphraseclass.LoadPhrase(globalvariables.CurrentPhrase.Reply2.link, conversationmayaada);
        }

        if (globalvariables.MayaAdaConversationChoice == 3 && globalvariables.CurrentPhrase.Reply3.reply != string.Empty)
        {
            loadphraseclass.LoadPhrase(globalvariables.CurrentPhrase.Reply3.link, conversationmayaada);
        }

        if (globalvariables.MayaAdaConversationChoice == 4 && globalvariables.CurrentPhrase.Reply4.reply != string.Empty)
        {
            loadphraseclass.LoadPhrase(globalvariables.CurrentPhrase.Reply4.link, conversationmayaada);
        }

        if (globalvariables.MayaAdaConversationChoice == 5 && globalvariables.CurrentPhrase.Reply5.reply != string.Empty)
        {
            loadphraseclass.LoadPhrase(globalvariables.CurrentPhrase.Reply5.link, conversationmayaada);
        }

        if (globalvariables.MayaAdaConversationChoice == 6 && globalvariables.CurrentPhrase.Reply6.reply != string.Empty)
        {
            loadphraseclass.LoadPhrase(globalvariables.CurrentPhrase.Reply6.link, conversationmayaada);
        }

        if (globalvariables.MayaAdaConversationChoice == 7 && globalvariables.CurrentPhrase.Reply7.reply != string.Empty)
        {
            loadphraseclass.LoadPhrase(globalvariables.CurrentPhrase.Reply7.link, conversationmayaada);
        }
    }

    public void EndMayaAdaConversation()
    {
        // Ends the dialogue and moves the player on. It removes five items and the
        // NeoPhysicsLabUnlocked story element, closes areaConversationMayaAda, activates
        // areaTrashPit and runs its LoadMe, and then switches the music.
        GameObject conversation = GameObject.Find("Conversations");
        LoadPhraseClass loadphraseclass = conversation.GetComponent<LoadPhraseClass>();

        GameObject player = GameObject.Find("Inventory");
        GameObject container = GameObject.Find("areaContainer");
        GlobalVariables globalvariables = container.GetComponent<GlobalVariables>();
        GetObjectScript getobject = container.GetComponent<GetObjectScript>();
        TextUpdateScript textscript = getobject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleans = container.GetComponent<BooleansScript>();
        InventoryVisual inventoryManager = player.GetComponent<InventoryVisual>();
        InventoryActions inventoryAction = player.GetComponent<InventoryActions>();

        AreaContainerScript areasManagement = container.GetComponent<AreaContainerScript>();
        UnPauseRoomScript unpauseroom = container.GetComponent<UnPauseRoomScript>();
        DefineAllAudioScript allaudio = container.GetComponent<DefineAllAudioScript>();

        // last_inventory is lowered after each removal call without any check, so the five calls
        // always reduce it by 5, for example from 8 to 3.
        inventoryAction.RemoveItemFromInventory("itm_neo_physics_lab_access_card");
        globalvariables.last_inventory = globalvariables.last_inventory - 1;

        inventoryAction.RemoveItemFromInventory("itm_contained_antimatter");
        globalvariables.last_inventory = globalvariables.last_inventory - 1;

        inventoryAction.RemoveItemFromInventory("itm_harigol");
        globalvariables.last_inventory = globalvariables.last_inventory - 1;

        inventoryAction.RemoveItemFromInventory("itm_sedative");
        globalvariables.last_inventory = globalvariables.last_inventory - 1;

        inventoryAction.RemoveItemFromInventory("itm_oblivion");
        globalvariables.last_inventory = globalvariables.last_inventory - 1;

        // The inventory view and action state are refreshed here after the removals, and again
        // after the area change below.
        inventoryManager.RefreshInventory();
        inventoryManager.ActionsReset();

        globalvariables.StoryElements.Remove("NeoPhysicsLabUnlocked");

        // The conversation area is closed before the area transition begins.
        loadphraseclass.EndConversation("areaConversationMayaAda");

        // matchMe starts as a new empty GameObject. If no entry in MediumAreas is named
        // areaTrashPit, it stays empty, GetComponent returns null and trashpit.LoadMe throws.
        GameObject matchMe = new GameObject();
        // nextArea is both the area that gets activated and the name searched for in MediumAreas.
        var nextArea = "areaTrashPit";

        areasManagement.AreaTransition();
        areasManagement.ActivateArea(nextArea);

        // This is a linear search by name that never stops early, so if several areas share the
        // name, the last one wins.
        foreach (GameObject area in areasManagement.MediumAreas)
        {
            if (area.name == nextArea)
            {
                matchMe = area;
            }
        }


        AreaTrashPitMainScript trashpit = matchMe.GetComponent<AreaTrashPitMainScript>();

        // CameFrom["TrashPit"] is written before LoadMe runs, so the value is already in place
        // during that call.
        globalvariables.CameFrom["TrashPit"] = "RubbishChute";
        trashpit.LoadMe();

        inventoryManager.RefreshInventory();
        inventoryManager.ActionsReset();

        allaudio.StopAllSounds(); //stop the running sound FX and songs
        // All sounds and music are stopped before PlayMusic starts the new track.
        allaudio.StopAllMusic();
        allaudio.PlayMusic("musThemeMindControl");

    }

    public void DefineMayaAdaTextConversation()
    {
        // Rebuilds the whole phrase list. A loop over indices 0 to 30 adds each phrase whose block
        // matches the index. Each Phrase holds its own link id, the line Maya says, and replies in
        // slots 1 to 7 whose links name the next phrase's id.
        GameObject conversation = GameObject.Find("Conversations");
        LoadPhraseClass loadphraseclass = conversation.GetComponent<LoadPhraseClass>();

        GameObject container = GameObject.Find("areaContainer");
        GlobalVariables globalvariables = container.GetComponent<GlobalVariables>();
        GetObjectScript getobject = container.GetComponent<GetObjectScript>();
        TextUpdateScript textscript = getobject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleans = container.GetComponent<BooleansScript>();

        var replyobj1 = getobject.GetObjectConversation("areaConversationMayaAda", "convMayaAda1");
        var reply1 = replyobj1.GetComponent<UnityEngine.UI.Text>();

        var replyobj2 = getobject.GetObjectConversation("areaConversationMayaAda", "convMayaAda2");
        var reply2 = replyobj2.GetComponent<UnityEngine.UI.Text>();

        var replyobj3 = getobject.GetObjectConversation("areaConversationMayaAda", "convMayaAda3");
        var reply3 = replyobj3.GetComponent<UnityEngine.UI.Text>();

        var replyobj4 = getobject.GetObjectConversation("areaConversationMayaAda", "convMayaAda4");
        var reply4 = replyobj4.GetComponent<UnityEngine.UI.Text>();

        var replyobj5 = getobject.GetObjectConversation("areaConversationMayaAda", "convMayaAda5");
        var reply5 = replyobj5.GetComponent<UnityEngine.UI.Text>();

        var replyobj6 = getobject.GetObjectConversation("areaConversationMayaAda", "convMayaAda6");
        var reply6 = replyobj6.GetComponent<UnityEngine.UI.Text>();

        var replyobj7 = getobject.GetObjectConversation("areaConversationMayaAda", "convMayaAda7");
        var reply7 = replyobj7.GetComponent<UnityEngine.UI.Text>();

        // The list is cleared first so that calling this method again replaces the phrases instead
        // of appending duplicates.
        globalvariables.MayaAdaConversation.Clear();

        var phraseCount = 0;
        // The loop makes 31 passes. Index 18 has two blocks and index 20 has three, so those
        // passes add several phrases, while indices 25, 26 and 30 add none. The result is 31
        // phrases in source order.
        for (var j = 0; j <= 30; j++)
        {
            phraseCount = j;
            string link = "0";
            string phrase = string.Empty;
            // The array has size 8 so that reply numbers 1 to 7 index it directly; slot 0 is never
            // assigned. Slots 1 to 7 start as emptyReply until a block overrides some of them.
            Reply[] replies = new Reply[8];
            Reply emptyReply = new Reply();
            replies[1] = emptyReply;
            replies[2] = emptyReply;
            replies[3] = emptyReply;
            replies[4] = emptyReply;
            replies[5] = emptyReply;
            replies[6] = emptyReply;
            replies[7] = emptyReply;

            if (phraseCount == 0)
            {
                // The opening phrase has link "10", and its reply points to "11", the id of the
                // next entry. Links are plain strings matched as text, not numbers.
                link = "10";
                phrase = "Wakey-wakey my sweet Peri! Time to rise!";
                replies[1] = new Reply("What? Who are you?", "11");

                globalvariables.MayaAdaConversation.Add(new Phrase(link, phrase, replies));
            }

            if (phraseCount == 1)
            {
                link = "11";
                phrase = "What, don't you recognize me? I am Maya!";
                replies[1] = new Reply("Maya Ada?! The one murdering everyone? ", "12");

                globalvariables.MayaAdaConversation.Add(new Phrase(link, phrase, replies));
            }

            if (phraseCount == 2)
            {
                link = "12";
                phrase = "The one and only!";
                replies[1] = new Reply("You butcher! I will…", "14");

                globalvariables.MayaAdaConversation.Add(new Phrase(link, phrase, replies));
            }

            if (phraseCount == 3)
            {
                link = "14";
                phrase = "No, the only thing you will is listen, and then obey my orders";
                // Link "0" leads to the one-question menu, which is the phrase whose own link is
                // "0".
                replies[1] = new Reply("What? I… I can't move!", "0");

                globalvariables.MayaAdaConversation.Add(new Phrase(link, phrase, replies));
            }

            if (phraseCount == 4)
            {
                link = "0";
                phrase = "I am a doc, remember? I know what chemicals to use. I injected you with a drug that will make you obey my orders. There is no chance you break from it. But before I tell you what I need to do, I will allow you… one question.";
                // All seven replies are set here. Each of the links "1" to "7" starts a short
                // branch, and every branch rejoins at phrase "20". For example, "7" goes to "7.1",
                // then "7.2", then "20".
                replies[1] = new Reply("Why are you doing this?", "1");
                replies[2] = new Reply("Why are you wearing a mask?", "2");
                replies[3] = new Reply("Where is Captain?", "3");
                replies[4] = new Reply("May I ask two questions?", "4");
                replies[5] = new Reply("What do you need me for?", "5");
                replies[6] = new Reply("Why didn't you kill me right away?", "6");
                replies[7] = new Reply("What came first, the egg or the chicken?", "7");

                globalvariables.MayaAdaConversation.Add(new Phrase(link, phrase, replies));
            }

            if (phraseCount == 5)
            {
                link = "1";
                phrase = "You mean why I am killing everyone, and want to sabotage the ship? Ha-ha, I am not saying! All I can say, that if you once made a different choice, you would get your chance to find out the truth.";
                replies[1] = new Reply("This isn't an answer! You lied to me!", "20");

                globalvariables.MayaAdaConversation.Add(new Phrase(link, phrase, replies));
            }

            if (phraseCount == 6)
            {
                link = "2";
                phrase = "I sometimes wonder it myself: why do I care to hide my face, if you all are going to die, and will never reveal who am I to others? Well, I guess its more fun, to kill people when wearing a mask. They fear much more this way!";
                // Ids such as "2.1" mark a follow-up phrase inside a branch.
                replies[1] = new Reply("You monster! You are insane beyond any chance of redemption!", "2.1");

                globalvariables.MayaAdaConversation.Add(new Phrase(link, phrase, replies));
            }

            if (phraseCount == 7)
            {
                link = "2.1";
                phrase = "Ha-ha, if you'd only see your face now! What a sweet mix of terror and fury. But you aasked your question, and now we must proceed.";
                replies[1] = new Reply("Wait, I want to ask something else!", "20");

                globalvariables.MayaAdaConversation.Add(new Phrase(link, phrase, replies));
            }

            if (phraseCount == 8)
            {
                link = "3";
                phrase = "That's what I need to know myself. Actually, that's why I kidnapped and drugged you - to find him. I'd say this anyway, so you just wasted your question.";
                replies[1] = new Reply("You enjoy tormenting me, you psycho!", "3.1");

                globalvariables.MayaAdaConversation.Add(new Phrase(link, phrase, replies));
            }

            if (phraseCount == 9)
            {
                link = "3.1";
                phrase = "Yes, I really do!";
                replies[1] = new Reply("You are just playing with me, like cat with a mouse!", "20");

                globalvariables.MayaAdaConversation.Add(new Phrase(link, phrase, replies));
            }

            if (phraseCount == 10)
            {
                link = "4";
                phrase = "Huh? No, Peri, you may not. And you just wasted the one you were allowed!";
                replies[1] = new Reply("Please, let me ask another!", "4.1");

                globalvariables.MayaAdaConversation.Add(new Phrase(link, phrase, replies));
            }

            if (phraseCount == 11)
            {
                link = "4.1";
                phrase = "I said - ONE question. And I hate taking my promises back!";
                replies[1] = new Reply("That isn't fair!", "20");

                globalvariables.MayaAdaConversation.Add(new Phrase(link, phrase, replies));
            }

            if (phraseCount == 12)
            {
                link = "5";
                phrase = "What a silly girl you are, Peri! Didn't I say that I will tell you why I need you anyway? You spent your question in vain!";
                replies[1] = new Reply("You bitch!", "20");

                globalvariables.MayaAdaConversation.Add(new Phrase(link, phrase, replies));
            }

            if (phraseCount == 13)
            {
                link = "6";
                phrase = "Because there is something I can't do myself, and need a tool. And you are really good tool, Peri!";
                replies[1] = new Reply("A tool? I am not a tool and I won't be a tool!", "6.1");

                globalvariables.MayaAdaConversation.Add(new Phrase(link, phrase, replies));
            }

            if (phraseCount == 14)
            {
                link = "6.1";
                phrase = "I hate to disappoint you, but you will obey me. As I said, I know how to drug someone, to make obey me.";
                replies[1] = new Reply("You enjoy this, don't you?", "20");

                globalvariables.MayaAdaConversation.Add(new Phrase(link, phrase, replies));
            }

            if (phraseCount == 15)
            {
                link = "7";
                phrase = "Wha… Ha-ha-ha! You still have a mood to make fun of me? I applaud you Peri. And to answer you: we will never know the truth, but I believe that DNA came before protein, hence a creature was before it's eggs. And now, you will be silent and listen.";
                replies[1] = new Reply("You enjoy this, don't you?", "7.1");

                globalvariables.MayaAdaConversation.Add(new Phrase(link, phrase, replies));
            }

            if (phraseCount == 16)
            {
                link = "7.1";
                phrase = "Yes, I really am.";
                replies[1] = new Reply("If I get free, I'll show you the fun I have in mind!", "7.2");

                globalvariables.MayaAdaConversation.Add(new Phrase(link, phrase, replies));
            }

            if (phraseCount == 17)
            {
                link = "7.2";
                phrase = "I'd drink to this 'if'. If there was any alcohol around. But since there is none, you'll get silent and listen.";
                replies[1] = new Reply("(keep silent)", "20");

                globalvariables.MayaAdaConversation.Add(new Phrase(link, phrase, replies));
            }

            if (phraseCount == 18)
            {
                link = "20";
                phrase = "I am now setting the rules, Peri. I will do what I need to do and use your help in it. And you won't be able to disobey. You will now listen, without interruptions, and then follow my orders. ";
                replies[1] = new Reply("(nod)", "21");

                globalvariables.MayaAdaConversation.Add(new Phrase(link, phrase, replies));
            }

            // This block repeats index 18, so the same pass adds phrase "21" right after "20".
            if (phraseCount == 18)
            {
                link = "21";
                phrase = "Columbus must not reach Mars. I am sure you want to know why, but this will remain hidden from you. Not only each and every man and woman on board must die, she ship itself must be destroyed, while it's still in space, so no one ever knows what happened here.";
                replies[1] = new Reply("(sigh)", "22");

                globalvariables.MayaAdaConversation.Add(new Phrase(link, phrase, replies));
            }

            if (phraseCount == 19)
            {
                link = "22";
                phrase = "I can't imagine any weapon that can cause enough damage from inside, and my… employers can't risk shooting on it from Earth. Neither, we can allow it to land on Mars. So, our only option is to activate the built-in self-destruct system.";
                replies[1] = new Reply("(try to break free from mental control and fail)", "23");

                globalvariables.MayaAdaConversation.Add(new Phrase(link, phrase, replies));
            }

            if (phraseCount == 20)
            {
                link = "23";
                phrase = "I did try activating self-destruct, but I just can't. The console can't be activated without knowing the password. Only Captain and his second know the kill phrase, and they never wrote it down. I already killed Alexandra, but Ray is hiding somewhere. You must find him.";
                replies[1] = new Reply("(stare)", "24");

                globalvariables.MayaAdaConversation.Add(new Phrase(link, phrase, replies));
            }

            // Index 20 also matched the blocks before and after this one, so one pass adds "23",
            // "24" and "24.1".
            if (phraseCount == 20)
            {
                link = "24";
                phrase = "You want to ask something? Ah, I forbid you to talk. Okay, you can ask what you want.";
                // The three answers lead to "24.1", "24.2" and "24.3", and these lead on to "25"
                // or "26".
                replies[1] = new Reply("Do you want me to find and capture him for you?", "24.1");
                replies[2] = new Reply("Do you want me to find him and report back to you?", "24.2");
                replies[3] = new Reply("Do you want me to kill him?", "24.3");

                globalvariables.MayaAdaConversation.Add(new Phrase(link, phrase, replies));
            }

            if (phraseCount == 20)
            {
                link = "24.1";
                phrase = "Of course that's what I want! Then I'll drug him as I did with you and make him order self-destruct.";
                replies[1] = new Reply("What if I fail to capture him alive?", "25");

                globalvariables.MayaAdaConversation.Add(new Phrase(link, phrase, replies));
            }

            if (phraseCount == 21)
            {
                link = "24.2";
                phrase = "No, I am not taking the risk of capturing him myself. You must capture him.";
                replies[1] = new Reply("And if I fail?", "25");

                globalvariables.MayaAdaConversation.Add(new Phrase(link, phrase, replies));
            }

            if (phraseCount == 22)
            {
                link = "24.3";
                phrase = "No no no! I need him alive. Only he knows the password for self-destruct order.";
                replies[1] = new Reply("But there is another option… (Accursed drug!)", "26");

                globalvariables.MayaAdaConversation.Add(new Phrase(link, phrase, replies));
            }

            if (phraseCount == 23)
            {
                link = "25";
                phrase = "Failure isn't an option! You must capture him alive or die yourself while drying. I need information that only he has!";
                replies[1] = new Reply("But there is another option… (Accursed drug!)", "26");

                globalvariables.MayaAdaConversation.Add(new Phrase(link, phrase, replies));
            }

            if (phraseCount == 24)
            {
                link = "26";
                phrase = "Another what? What are you talking about?";
                replies[1] = new Reply("Once both commanding officers are dead, Main AI will grant you all priveleges", "27");

                globalvariables.MayaAdaConversation.Add(new Phrase(link, phrase, replies));
            }

            if (phraseCount == 27)
            {
                link = "27";
                // The text of phrase "27" is chosen from inventory and story state at the moment
                // the list is built, not when the phrase is shown. Holding the gun with
                // GunAuthorized, holding it without authorization, and not holding it cover every
                // case, so phrase is always set.
                if (booleans.CheckIfItemInInventory("itm_gun") && booleans.CheckStoryElements("GunAuthorized"))
                {
                    phrase = "Wow, that's just what I need! Very well, you can choose yourself, capture him or kill him if it's easier. And when you are done with it… Well, I guess you understand yourself.";
                }
                else if (booleans.CheckIfItemInInventory("itm_gun") && !booleans.CheckStoryElements("GunAuthorized"))
                {
                    phrase = "Wow, that's just what I need! Very well, you can choose yourself, capture him or kill him if it's easier. I see you have a gun, but as I understand, you can't use it. I'll hack the system to allow you use the gun. I am absolutely sure you won't be able to use it against me. And when you are done with it… Well, I guess you understand yourself.";
                }
                else if (!booleans.CheckIfItemInInventory("itm_gun"))
                {
                    phrase = "Wow, that's just what I need! Very well, you can choose yourself, capture him or kill him if it's easier. I will even give you a gun and hack the system to allow you use it. I am absolutely sure you won't be able to use it against me. And when you are done with it… Well, I guess you understand yourself.";
                }
                replies[1] = new Reply("I… will… obey… (I must break free somehow!)", "28");

                globalvariables.MayaAdaConversation.Add(new Phrase(link, phrase, replies));
            }

            if (phraseCount == 28)
            {
                link = "28";
                phrase = "Go now.";
                replies[1] = new Reply("Farewell, mistress Maya", "100");

                globalvariables.MayaAdaConversation.Add(new Phrase(link, phrase, replies));
            }

            if (phraseCount == 29)
            {
                // Link "100" closes the chain. Its phrase and its single reply are empty, and the
                // reply points back to "100".
                link = "100";
                phrase = string.Empty;
                replies[1] = new Reply(string.Empty, "100");

                globalvariables.MayaAdaConversation.Add(new Phrase(link, phrase, replies));
            }
        } //end for loop
    }



}
