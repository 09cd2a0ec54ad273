/*
 * Runs the dialogue with Ray. DefineRayTextConversation rebuilds GlobalVariables.RayConversation
 * as phrases linked by id strings. ShowRayText copies the current answers and spoken line into the
 * labels under areaConversationRay. ConversationRayGeneric passes the link of the reply whose
 * number the BtnRayReply scripts stored in RayConversationChoice to LoadPhraseClass.LoadPhrase.
 * The three EndRayConversation methods close the dialogue and move to areaBunker, changing
 * different items and story flags. All state is reached through components found by name on the
 * areaContainer, Conversations and Inventory objects each time a method runs.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System.Linq;
public class ConversationRayMain : MonoBehaviour
{

    /// <summary>
    /// Fills the seven reply labels from GlobalVariables.Answer1 to Answer7 and the
    /// convRayConversation label from SpeakedText. When Language is "English", the text is used as
    /// it is. When Language is "Russian", the English text is the key into
    /// EnglishToRussianConversations, and the English text is kept when no entry exists. For any
    /// other Language value, the labels keep whatever they showed before.
    /// </summary>
    public void ShowRayText()
    {
        var goConversations = GameObject.Find("Conversations");
        var scriptLoadPhrase = goConversations.GetComponent<LoadPhraseClass>();
        var goContainer = GameObject.Find("areaContainer");
        var globalVars = goContainer.GetComponent<GlobalVariables>();
        var getObjectScript = goContainer.GetComponent<GetObjectScript>();
        var scriptText = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        var booleans = goContainer.GetComponent<BooleansScript>();

        // Every label is looked up afresh on each call. convRay1 to convRay7 line up with the
        // reply numbers 1 to 7 that the BtnRayReplyN scripts store.
        var reply1 = getObjectScript.GetObjectConversation("areaConversationRay", "convRay1");
        var reply1Text = reply1.GetComponent<Text>();
        var reply2 = getObjectScript.GetObjectConversation("areaConversationRay", "convRay2");
        var reply2Text = reply2.GetComponent<Text>();
        var reply3 = getObjectScript.GetObjectConversation("areaConversationRay", "convRay3");
        var reply3Text = reply3.GetComponent<Text>();
        var reply4 = getObjectScript.GetObjectConversation("areaConversationRay", "convRay4");
        var reply4Text = reply4.GetComponent<Text>();
        var reply5 = getObjectScript.GetObjectConversation("areaConversationRay", "convRay5");
        var reply5Text = reply5.GetComponent<Text>();
        var reply6 = getObjectScript.GetObjectConversation("areaConversationRay", "convRay6");
        var reply6Text = reply6.GetComponent<Text>();
        var reply7 = getObjectScript.GetObjectConversation("areaConversationRay", "convRay7");
        var reply7Text = reply7.GetComponent<Text>();
        // The eighth label is not a reply; it shows the line being spoken (SpeakedText),
        // translated by the same rule as the answers.
        var reply8 = getObjectScript.GetObjectConversation("areaConversationRay", "convRayConversation");
        var reply8Text = reply8.GetComponent<Text>();

        //основной блок
        if (globalVars.Language == "English")
        {
            reply1Text.text = globalVars.Answer1;
        }
        else if (globalVars.Language == "Russian")
        {
            // Example: if Answer1 is "How are you now?" and the dictionary has that key, the
            // Russian value is shown. Without the key, the label shows "How are you now?"
            // unchanged, so a missing translation falls back to English.
            if (globalVars.EnglishToRussianConversations.ContainsKey(globalVars.Answer1))
            {
                var russianText = globalVars.EnglishToRussianConversations[globalVars.Answer1];
                reply1Text.text = russianText;
            }
            else
            {
                reply1Text.text = globalVars.Answer1;
            }
        }
        if (globalVars.Language == "English")
        {
            reply2Text.text = globalVars.Answer2;
        }
        else if (globalVars.Language == "Russian")
        {
            if (globalVars.EnglishToRussianConversations.ContainsKey(globalVars.Answer2))
            {
                var russianText = globalVars.EnglishToRussianConversations[globalVars.Answer2];
                reply2Text.text = russianText;
            }
            else
            {
                reply2Text.text = globalVars.Answer2;
            }
        }
        if (globalVars.Language == "English")
        {
            reply3Text.text = globalVars.Answer3;
        }
        else if (globalVars.Language == "Russian")
        {
            if (globalVars.EnglishToRussianConversations.ContainsKey(globalVars.Answer3))
            {
                var russianText = globalVars.EnglishToRussianConversations[globalVars.Answer3];
                reply3Text.text = russianText;
            }
            else
            {
                reply3Text.text = globalVars.Answer3;
            }
        }
        if (globalVars.Language == "English")
        {
            reply4Text.text = globalVars.Answer4;
        }
        else if (globalVars.Language == "Russian")
        {
            if (globalVars.EnglishToRussianConversations.ContainsKey(globalVars.Answer4))
            {
                var russianText = globalVars.EnglishToRussianConversations[globalVars.Answer4];
                reply4Text.text = russianText;
            }
            else
            {
                reply4Text.text = globalVars.Answer4;
            }
        }
        if (globalVars.Language == "English")
        {
            reply5Text.text = globalVars.Answer5;
        }
        else if (globalVars.Language == "Russian")
        {
            if (globalVars.EnglishToRussianConversations.ContainsKey(globalVars.Answer5))
            {
                var russianText = globalVars.EnglishToRussianConversations[globalVars.Answer5];
                reply5Text.text = russianText;
            }
            else
            {
                reply5Text.text = globalVars.Answer5;
            }
        }
        if (globalVars.Language == "English")
        {
            reply6Text.text = globalVars.Answer6;
        }
        else if (globalVars.Language == "Russian")
        {
            if (globalVars.EnglishToRussianConversations.ContainsKey(globalVars.Answer6))
            {
                var russianText = globalVars.EnglishToRussianConversations[globalVars.Answer6];
                reply6Text.text = russianText;
            }
            else
            {
                reply6Text.text = globalVars.Answer6;
            }
        }
        if (globalVars.Language == "English")
        {
            reply7Text.text = globalVars.Answer7;
        }
        else if (globalVars.Language == "Russian")
        {
            if (globalVars.EnglishToRussianConversations.ContainsKey(globalVars.Answer7))
            {
                var russianText = globalVars.EnglishToRussianConversations[globalVars.Answer7];
                reply7Text.text = russianText;
            }
            else
            {
                reply7Text.text = globalVars.Answer7;
            }
        }
        if (globalVars.Language == "English")
        {
            reply8Text.text = globalVars.SpeakedText;
        }
        else if (globalVars.Language == "Russian")
        {
            if (globalVars.EnglishToRussianConversations.ContainsKey(globalVars.SpeakedText))
            {
                var russianText = globalVars.EnglishToRussianConversations[globalVars.SpeakedText];
                reply8Text.text = russianText;
            }
            else
            {
                reply8Text.text = globalVars.SpeakedText;
            }
        }
    }

    /// <summary>
    /// Follows the reply the player clicked. RayConversationChoice picks CurrentPhrase.ReplyN, and
    /// its link goes with RayConversation to LoadPhrase. Choices 2 to 7 are followed only when that
    /// reply's text is non-empty, so a slot left at the default Reply is inert; choice 1 is
    /// followed without that check. A value outside 1 to 7 matches no branch, and nothing loads.
    /// </summary>
    public void ConversationRayGeneric()
    {
        var goConversations = GameObject.Find("Conversations");
        var scriptLoadPhrase = goConversations.GetComponent<LoadPhraseClass>();
        var goContainer = GameObject.Find("areaContainer");
        var globalVars = goContainer.GetComponent<GlobalVariables>();
        var getObjectScript = goContainer.GetComponent<GetObjectScript>();
        var scriptText = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        var booleans = goContainer.GetComponent<BooleansScript>();

        var reply1 = getObjectScript.GetObjectConversation("areaConversationRay", "convRay1");
        var reply1Text = reply1.GetComponent<Text>();
        var reply2 = getObjectScript.GetObjectConversation("areaConversationRay", "convRay2");
        var reply2Text = reply2.GetComponent<Text>();
        var reply3 = getObjectScript.GetObjectConversation("areaConversationRay", "convRay3");
        var reply3Text = reply3.GetComponent<Text>();
        var reply4 = getObjectScript.GetObjectConversation("areaConversationRay", "convRay4");
        var reply4Text = reply4.GetComponent<Text>();
        var reply5 = getObjectScript.GetObjectConversation("areaConversationRay", "convRay5");
        var reply5Text = reply5.GetComponent<Text>();
        var reply6 = getObjectScript.GetObjectConversation("areaConversationRay", "convRay6");
        var reply6Text = reply6.GetComponent<Text>();
        var reply7 = getObjectScript.GetObjectConversation("areaConversationRay", "convRay7");
        var reply7Text = reply7.GetComponent<Text>();

        string linkToGo = string.Empty;
        // This is the list DefineRayTextConversation fills. LoadPhrase receives it so the link can
        // be resolved against those phrases.
        List<Phrase> conversation = globalVars.RayConversation;

        if (globalVars.RayConversationChoice == 1)
        {
            scriptLoadPhrase.LoadPhrase(globalVars.CurrentPhrase.Reply1.link, conversation);
        }
        // Example: with RayConversationChoice 2 and CurrentPhrase.Reply2.reply equal to
        // string.Empty, this test fails and nothing loads. With 2 and a non-empty reply,
        // Reply2.link is loaded. The tests are separate ifs, but only one can match a single
        // choice value.
        if (globalVars.RayConversationChoice == 2 && globalVars.CurrentPhrase.Reply2.reply != string.Empty)
        {
            scriptLoadPhrase.LoadPhrase(globalVars.CurrentPhrase.Reply2.link, conversation);
        }
        if (globalVars.RayConversationChoice == 3 && globalVars.CurrentPhrase.Reply3.reply != string.Empty)
        {
            scriptLoadPhrase.LoadPhrase(globalVars.CurrentPhrase.Reply3.link, conversation);
        }
        if (globalVars.RayConversationChoice == 4 && globalVars.CurrentPhrase.Reply4.reply != string.Empty)
        {
            scriptLoadPhrase.LoadPhrase(globalVars.CurrentPhrase.Reply4.link, conversation);
        }
        if (globalVars.RayConversationChoice == 5 && globalVars.CurrentPhrase.Reply5.reply != string.Empty)
        {
            scriptLoadPhrase.LoadPhrase(globalVars.CurrentPhrase.Reply5.link, conversation);
        }
        if (globalVars.RayConversationChoice == 6 && globalVars.CurrentPhrase.Reply6.reply != string.Empty)
        {
            scriptLoadPhrase.LoadPhrase(globalVars.CurrentPhrase.Reply6.link, conversation);
        }
        if (globalVars.RayConversationChoice == 7 && globalVars.CurrentPhrase.Reply7.reply != string.Empty)
        {
            scriptLoadPhrase.LoadPhrase(globalVars.CurrentPhrase.Reply7.link, conversation);
        }
    }

    /// <summary>
    /// Ends the Ray dialogue on the poisoned-cure outcome. It closes the conversation, switches to
    /// areaBunker, consumes itm_cure_bad, adds the PoisonedRay story element and loads the bunker.
    /// The area is activated before its script is fetched. StoryElements and CameFrom are written
    /// before LoadMe, so both are already set when the bunker loads.
    /// </summary>
    public void EndRayConversationDeath()
    {
        var goContainer = GameObject.Find("areaContainer");
        var globalVars = goContainer.GetComponent<GlobalVariables>();
        var getObjectScript = goContainer.GetComponent<GetObjectScript>();
        var scriptText = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        var booleans = goContainer.GetComponent<BooleansScript>();
        var goInventory = GameObject.Find("Inventory");
        // goArea starts as a new empty GameObject so it is never null. The loop below replaces it
        // with the areaBunker object. If MediumAreas holds no object of that name, GetComponent
        // finds no AreaBunkerMainScript, so areaBunker must be in MediumAreas for LoadMe to run.
        var goArea = new GameObject();
        var goConversations = GameObject.Find("Conversations");
        var scriptInventory = goInventory.GetComponent<InventoryActions>();
        var scriptInventoryVisual = goInventory.GetComponent<InventoryVisual>();
        var scriptContainer = goContainer.GetComponent<AreaContainerScript>();
        var scriptLoadPhrase = goConversations.GetComponent<LoadPhraseClass>();
        var scriptPauseRoom = goContainer.GetComponent<UnPauseRoomScript>();

        // The conversation is closed first, so the transition and activation that follow run with
        // the dialogue already ended.
        scriptLoadPhrase.EndConversation("areaRayConversation");

        string areaToGo = "areaBunker";
        scriptContainer.AreaTransition();
        // ActivateArea receives the same name string that the search below compares against, so
        // the two have to change together.
        scriptContainer.ActivateArea(areaToGo);

        // This is a linear search by name with no break, so if names repeat, the last match is the
        // one used.
        foreach (var obj in scriptContainer.MediumAreas)
        {
            if (obj.name == areaToGo)
            {
                goArea = obj;
            }
        }

        // The removal is paired with one decrement of last_inventory; keep the pair together if
        // the items consumed here change.
        scriptInventory.RemoveItemFromInventory("itm_cure_bad");
        globalVars.last_inventory--;

        scriptInventoryVisual.RefreshInventory();

        var scriptAreaBunkerMain = goArea.GetComponent<AreaBunkerMainScript>();

        globalVars.StoryElements.Add("PoisonedRay");
        // The Bunker entry is pointed at TrashPit before LoadMe runs.
        globalVars.CameFrom["Bunker"] = "TrashPit";

        scriptAreaBunkerMain.LoadMe();

        // Unpausing and the final refresh come after LoadMe, so the room resumes with the bunker
        // already loaded. RefreshInventory runs here a second time, after the one that followed
        // the item removal.
        scriptPauseRoom.UnPauseRoom();
        scriptInventoryVisual.RefreshInventory();
        scriptInventoryVisual.ActionsReset();
    }

    /// <summary>
    /// Takes the same route to the bunker as the poisoned ending, but does not touch the inventory,
    /// last_inventory or StoryElements. Only CameFrom changes before LoadMe.
    /// </summary>
    public void EndRayConversationBad()
    {
        var goContainer = GameObject.Find("areaContainer");
        var globalVars = goContainer.GetComponent<GlobalVariables>();
        var getObjectScript = goContainer.GetComponent<GetObjectScript>();
        var scriptText = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        var booleans = goContainer.GetComponent<BooleansScript>();
        var goInventory = GameObject.Find("Inventory");
        var goArea = new GameObject();
        var goConversations = GameObject.Find("Conversations");
        var scriptContainer = goContainer.GetComponent<AreaContainerScript>();
        var scriptInventoryVisual = goInventory.GetComponent<InventoryVisual>();
        var scriptLoadPhrase = goConversations.GetComponent<LoadPhraseClass>();
        var scriptPauseRoom = goContainer.GetComponent<UnPauseRoomScript>();

        scriptLoadPhrase.EndConversation("areaRayConversation");

        string areaToGo = "areaBunker";
        scriptContainer.AreaTransition();
        scriptContainer.ActivateArea(areaToGo);

        foreach (var obj in scriptContainer.MediumAreas)
        {
            if (obj.name == areaToGo)
            {
                goArea = obj;
            }
        }

        var scriptAreaBunkerMain = goArea.GetComponent<AreaBunkerMainScript>();

        globalVars.CameFrom["Bunker"] = "TrashPit";

        scriptAreaBunkerMain.LoadMe();

        scriptPauseRoom.UnPauseRoom();
        scriptInventoryVisual.RefreshInventory();
        scriptInventoryVisual.ActionsReset();
    }

    /// <summary>
    /// The success ending consumes itm_cure, adds MustLocateVeles, loads the bunker and, once the
    /// room is unpaused, gives the player itm_ray. RefreshInventory therefore runs three times:
    /// after the cure is removed, after unpausing, and after the new item is added.
    /// </summary>
    public void EndRayConversationGood()
    {
        var goContainer = GameObject.Find("areaContainer");
        var globalVars = goContainer.GetComponent<GlobalVariables>();
        var getObjectScript = goContainer.GetComponent<GetObjectScript>();
        var scriptText = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        var booleans = goContainer.GetComponent<BooleansScript>();
        var goInventory = GameObject.Find("Inventory");
        var goArea = new GameObject();
        var goConversations = GameObject.Find("Conversations");
        var scriptContainer = goContainer.GetComponent<AreaContainerScript>();
        var scriptInventoryVisual = goInventory.GetComponent<InventoryVisual>();
        var scriptLoadPhrase = goConversations.GetComponent<LoadPhraseClass>();
        var scriptPauseRoom = goContainer.GetComponent<UnPauseRoomScript>();
        var scriptInventoryActions = goInventory.GetComponent<InventoryActions>();

        scriptLoadPhrase.EndConversation("areaRayConversation");

        string areaToGo = "areaBunker";
        scriptContainer.AreaTransition();
        scriptContainer.ActivateArea(areaToGo);

        foreach (var obj in scriptContainer.MediumAreas)
        {
            if (obj.name == areaToGo)
            {
                goArea = obj;
            }
        }

        // One itm_cure is removed and last_inventory drops by one, matching the decrement in the
        // poisoned ending.
        scriptInventoryActions.RemoveItemFromInventory("itm_cure");
        globalVars.last_inventory--;

        scriptInventoryVisual.RefreshInventory();

        var scriptAreaBunkerMain = goArea.GetComponent<AreaBunkerMainScript>();

        globalVars.StoryElements.Add("MustLocateVeles");
        globalVars.CameFrom["Bunker"] = "TrashPit";

        scriptAreaBunkerMain.LoadMe();

        scriptPauseRoom.UnPauseRoom();
        scriptInventoryVisual.RefreshInventory();
        scriptInventoryVisual.ActionsReset();

        // itm_ray is added after UnPauseRoom, so the last RefreshInventory and ActionsReset pair
        // is what shows it.
        scriptInventoryActions.AddItemToInventory("itm_ray"); 
        scriptInventoryVisual.RefreshInventory();
        scriptInventoryVisual.ActionsReset();
    }

    /// <summary>
    /// Rebuilds RayConversation from scratch as Phrase records. Each record holds its own link id,
    /// Ray's line and reply slots whose links name the next phrase. i runs from 0 to 12, and each
    /// value adds the phrase written for it; i == 3 is matched by two blocks, so 14 phrases are
    /// added in all. The opening replies depend on the inventory when this runs, so phrases built
    /// earlier do not reflect later changes to the cure items.
    /// </summary>
    public void DefineRayTextConversation()
    {
        var goConversations = GameObject.Find("Conversations");
        var scriptLoadPhrase = goConversations.GetComponent<LoadPhraseClass>();
        var goContainer = GameObject.Find("areaContainer");
        var globalVars = goContainer.GetComponent<GlobalVariables>();
        var getObjectScript = goContainer.GetComponent<GetObjectScript>();
        var scriptText = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        var booleans = goContainer.GetComponent<BooleansScript>();

        var reply1 = getObjectScript.GetObjectConversation("areaConversationRay", "convRay1");
        var reply1Text = reply1.GetComponent<Text>();
        var reply2 = getObjectScript.GetObjectConversation("areaConversationRay", "convRay2");
        var reply2Text = reply2.GetComponent<Text>();
        var reply3 = getObjectScript.GetObjectConversation("areaConversationRay", "convRay3");
        var reply3Text = reply3.GetComponent<Text>();
        var reply4 = getObjectScript.GetObjectConversation("areaConversationRay", "convRay4");
        var reply4Text = reply4.GetComponent<Text>();
        var reply5 = getObjectScript.GetObjectConversation("areaConversationRay", "convRay5");
        var reply5Text = reply5.GetComponent<Text>();
        var reply6 = getObjectScript.GetObjectConversation("areaConversationRay", "convRay6");
        var reply6Text = reply6.GetComponent<Text>();
        var reply7 = getObjectScript.GetObjectConversation("areaConversationRay", "convRay7");
        var reply7Text = reply7.GetComponent<Text>();

        // Clearing first makes repeated calls replace the list rather than append a second copy of
        // every link.
        globalVars.RayConversation.Clear();
        int i = 0;

        for (i = 0; i <= 12; i++)
        {
            var link = "0";
            var text = string.Empty;
            // Index 0 is never set here; slots 1 to 7 hold the replies.
            var reply1_7 = new Reply[8];
            // Every slot not set below refers to this one default Reply, which has empty text and
            // link "0". The empty text is what makes ConversationRayGeneric ignore choices 2 to 7
            // on such a slot.
            var defReply = new Reply();

            reply1_7[1] = defReply;
            reply1_7[2] = defReply;
            reply1_7[3] = defReply;
            reply1_7[4] = defReply;
            reply1_7[5] = defReply;
            reply1_7[6] = defReply;
            reply1_7[7] = defReply;

            // This block builds the opening phrase "10". itm_cure is tested before itm_cure_bad,
            // so a player holding both gets the injection reply leading to "12" rather than "13".
            // With neither item, the second reply leads to "1000".
            if (i == 0)
            {
                link = "10";
                text = "No! Don't kill me! I beg you, let me live!";

                if (booleans.CheckIfItemInInventory("itm_cure"))
                {
                    reply1_7[1] = new Reply("Calm down, I won't hurt you!", "11");
                    reply1_7[2] = new Reply("Here, this injection will help you", "12");
                }
                else if (booleans.CheckIfItemInInventory("itm_cure_bad"))
                {
                    reply1_7[1] = new Reply("Calm down, I won't hurt you!", "11");
                    reply1_7[2] = new Reply("Here, this injection will help you", "13");
                }
                else
                {
                    reply1_7[1] = new Reply("Calm down, I won't hurt you!", "11");
                    reply1_7[2] = new Reply("I guess I can't do anything now", "1000");
                }
                
                globalVars.RayConversation.Add(new Phrase(link, text, reply1_7));
            }
            // Phrase "11" offers the injection reply as its only choice and uses the same
            // inventory order as "10".
            if (i == 1)
            {
                link = "11";
                text = "Get away from me! Don't touch me! Somebody help me!";

                if (booleans.CheckIfItemInInventory("itm_cure"))
                {
                    reply1_7[1] = new Reply("Here, this injection will help you", "12");
                }
                else if (booleans.CheckIfItemInInventory("itm_cure_bad"))
                {
                    reply1_7[1] = new Reply("Here, this injection will help you", "13");
                }
                else
                {
                    reply1_7[1] = new Reply("I guess I can't do anything now", "1000");
                }

                globalVars.RayConversation.Add(new Phrase(link, text, reply1_7));
            }
            // From "12" the chain runs one reply at a time: 12, then 0, 1, 2, 3, 4, 5, 6 and
            // finally 100.
            if (i == 2)
            {
                link = "12";
                text = "Gah! This… hurts? Wait… what just happened?";
                reply1_7[1] = new Reply("How are you now?", "0");
                globalVars.RayConversation.Add(new Phrase(link, text, reply1_7));
            }
            // Both this block and the next match i == 3, so this pass adds two phrases, with links
            // "0" and "1".
            if (i == 3)
            {
                link = "0";
                text = "What? Peri? How did you het here? What's going on?";
                reply1_7[1] = new Reply("You were in a shock. I injected you with a fast working cure", "1");
                globalVars.RayConversation.Add(new Phrase(link, text, reply1_7));
            }
            if (i == 3)
            {
                link = "1";
                text = "Huh? Well, I guess there was no choice. I only remember Maya Ada was killing everyone on a ship, she tried to attack me as well. So, I hid here. What happened? Is Maya still on the louse?";
                reply1_7[1] = new Reply("No. I dealt with her", "2");
                globalVars.RayConversation.Add(new Phrase(link, text, reply1_7));
            }
            if (i == 4)
            {
                link = "2";
                text = "Dealt? What do you mean? Did you… kill her? Not that I am saying that was wrong in our situation.";
                reply1_7[1] = new Reply("There is so much to tell you…", "3");
                globalVars.RayConversation.Add(new Phrase(link, text, reply1_7));
            }
            if (i == 5)
            {
                link = "3";
                text = "Then I guess, you should start from the beginning.";
                reply1_7[1] = new Reply("(Tell everything you found out about 'Reality Incognita')", "4");
                globalVars.RayConversation.Add(new Phrase(link, text, reply1_7));
            }
            if (i == 6)
            {
                link = "4";
                text = "God be with us! We are just participants of an inhumane reality show! Everything is fabricated in advance, but the dangers are real. What did any of us do to end up here? Nevermind, I know we were chosen randomly. But what can we do now?";
                reply1_7[1] = new Reply("Main AI said you do possess knowledge of how to land", "5");
                globalVars.RayConversation.Add(new Phrase(link, text, reply1_7));
            }
            if (i == 7)
            {
                link = "5";
                text = "Hm… I think I do remember something. I wonder how it's possible, I've never been an astronaut.";
                reply1_7[1] = new Reply("Maybe they planted this knowledge in you, somehow", "6");
                globalVars.RayConversation.Add(new Phrase(link, text, reply1_7));
            }
            if (i == 8)
            {
                link = "6";
                text = "I guess that's the only possible explanation. Well, I do know how to land, and it isn't important from where I know this. I think I can land the ship. I think it's best if we find 'Veles' HQ location and land right there.  Let's pay those sharks a visit. They have quite a lot to pay for!";
                reply1_7[1] = new Reply("Right! Let's go to the library, then the bridge!", "100");
                globalVars.RayConversation.Add(new Phrase(link, text, reply1_7));
            }
            // Phrases "100", "1000" and "1001" have empty text and one reply whose text and link
            // are empty, so no link leads on from them. They are the phrases reached at the end of
            // the cured, no-cure and bad-cure branches.
            if (i == 9)
            {
                link = "100";
                text = string.Empty;
                reply1_7[1] = new Reply(string.Empty, string.Empty);

                globalVars.RayConversation.Add(new Phrase(link, text, reply1_7));
            }
            if (i == 10)
            {
                link = "1000";
                text = string.Empty;
                reply1_7[1] = new Reply(string.Empty, string.Empty);

                globalVars.RayConversation.Add(new Phrase(link, text, reply1_7));
            }
            if (i == 11)
            {
                link = "1001";
                text = string.Empty;
                reply1_7[1] = new Reply(string.Empty, string.Empty);

                globalVars.RayConversation.Add(new Phrase(link, text, reply1_7));
            }
            // Phrase "13" is reached only through the injection reply offered when itm_cure_bad is
            // held without itm_cure. Its single reply leads to "1001".
            if (i == 12)
            {
                link = "13";
                text = "What... I... Can't breath!";
                reply1_7[1] = new Reply("No!", "1001");
                
                globalVars.RayConversation.Add(new Phrase(link, text, reply1_7));
            }

        }
    }
}
/// <summary>
/// One selectable answer. reply is the visible text that ConversationRayGeneric checks for
/// emptiness, and link is the id of the phrase it leads to. The parameterless constructor gives the
/// default used for unused slots. Its link "0" is also the id of a real phrase, so only the empty
/// text keeps such a slot from being followed for choices 2 to 7.
/// </summary>
public class Reply
{
    public string reply;
    public string link;
    public Reply()
    {
        reply = string.Empty;
        link = "0";
    }
    public Reply(string reply, string link)
    {
        this.reply = reply;
        this.link = link;
    }
}
