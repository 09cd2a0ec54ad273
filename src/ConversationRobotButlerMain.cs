/*
 * Runs a branching dialogue with a robot butler: one method builds the whole dialogue as a list of
 * Phrase entries, each keyed by a dotted string ID and holding up to seven replies that link to
 * another ID. The other methods show the current reply texts and spoken line in the UI (translated
 * to Russian through a lookup table), follow the player's chosen reply by passing its link to
 * LoadPhraseClass.LoadPhrase, and close the dialogue by switching to the crew quarters area. No
 * state is kept in this component. Every method finds its collaborators by scene name on each call
 * and reads or writes shared state on GlobalVariables. DefineRobotButlerTextConversation has to
 * fill RobotButlerConversation before ConversationRobotButlerGeneric can look up any link in it.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Every method begins by finding scene objects by name. "Conversations", "areaContainer" and, for
/// ending the dialogue, "Inventory" must be active in the scene when a method is called.
/// GameObject.Find returns null for a missing or inactive object, and the GetComponent call that
/// follows then throws a NullReferenceException.
/// </summary>
public class ConversationRobotButlerMain : MonoBehaviour
{
    /// <summary>
    /// Copies Answer1–Answer7 into the seven reply slots and SpeakedText into the conversation text
    /// area. The same language rule applies to each target. With "English" the string is copied
    /// unchanged. With "Russian" the English string is used as a key into
    /// EnglishToRussianConversations, and the English text is kept when the key is absent. Any
    /// other Language value matches neither branch, so every label keeps whatever it showed before.
    /// The comparisons are exact and case-sensitive, so "english" counts as another value.
    /// </summary>
    public void ShowRobotButlerText()
    {
        //Get scripts
        GameObject objConversation = GameObject.Find("Conversations");
        LoadPhraseClass loadPhraseClass = objConversation.GetComponent<LoadPhraseClass>();

        // GlobalVariables, GetObjectScript and BooleansScript all come from this one container
        // object, so they must be attached to the same GameObject for these lookups to succeed.
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globalVariablesScript = areaContainer.GetComponent<GlobalVariables>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();

        // Each slot is found by the conversation area name plus a child name. Slot N shows reply
        // N, which matches the reply index and the RobotButlerConversationChoice value that
        // ConversationRobotButlerGeneric tests.
        GameObject convRobotButler1 = getObjectScript.GetObjectConversation("areaConversationRobotButler", "convRobotButler1");
        Text textConvRobotButler1 = convRobotButler1.GetComponent<Text>();

        GameObject convRobotButler2 = getObjectScript.GetObjectConversation("areaConversationRobotButler", "convRobotButler2");
        // This is the same UnityEngine.UI.Text type as the other slots, written out with its full
        // namespace.
        Text textConvRobotButler2 = convRobotButler2.GetComponent<UnityEngine.UI.Text>();

        GameObject convRobotButler3 = getObjectScript.GetObjectConversation("areaConversationRobotButler", "convRobotButler3");
        Text textConvRobotButler3 = convRobotButler3.GetComponent<Text>();

        GameObject convRobotButler4 = getObjectScript.GetObjectConversation("areaConversationRobotButler", "convRobotButler4");
        Text textConvRobotButler4 = convRobotButler4.GetComponent<Text>();

        GameObject convRobotButler5 = getObjectScript.GetObjectConversation("areaConversationRobotButler", "convRobotButler5");
        Text textConvRobotButler5 = convRobotButler5.GetComponent<Text>();

        GameObject convRobotButler6 = getObjectScript.GetObjectConversation("areaConversationRobotButler", "convRobotButler6");
        Text textConvRobotButler6 = convRobotButler6.GetComponent<Text>();

        GameObject convRobotButler7 = getObjectScript.GetObjectConversation("areaConversationRobotButler", "convRobotButler7");
        Text textConvRobotButler7 = convRobotButler7.GetComponent<Text>();

        // This label holds the robot's own line (SpeakedText) rather than a player reply, and it
        // is written last with the same language rule.
        GameObject convRBConversationText = getObjectScript.GetObjectConversation("areaConversationRobotButler", "convRBConversationText");
        Text textRBConversationText = convRBConversationText.GetComponent<Text>();

        //Write conversation to text area based on language
        if (globalVariablesScript.Language == "English")
        {
            // English text goes straight to the label, so whatever GlobalVariables holds for
            // Answer1 is shown as is, including an empty string for an unused slot.
            textConvRobotButler1.text = globalVariablesScript.Answer1;
        }
        else if (globalVariablesScript.Language == "Russian")
        {
            //Write conversation to text area translated into Russian language
            if (globalVariablesScript.EnglishToRussianConversations.ContainsKey(globalVariablesScript.Answer1))
            {
                // The table is keyed by the full English sentence, so a match must be exact,
                // including case and surrounding spaces. For example, the reply " Let's change
                // subject" defined below, with its leading space, finds a translation only if the
                // key also starts with that space.
                string translatedText = globalVariablesScript.EnglishToRussianConversations[globalVariablesScript.Answer1];
                textConvRobotButler1.text = translatedText;
            }
            else
            {
                // When no translation exists, the English text is shown so the slot is never left
                // with stale text while the language is Russian.
                textConvRobotButler1.text = globalVariablesScript.Answer1;
            }
        }

        //Write conversation to text area based on language
        if (globalVariablesScript.Language == "English")
        {
            textConvRobotButler2.text = globalVariablesScript.Answer2;
        }
        else if (globalVariablesScript.Language == "Russian")
        {
            //Write conversation to text area translated into Russian language
            if (globalVariablesScript.EnglishToRussianConversations.ContainsKey(globalVariablesScript.Answer2))
            {
                // Slot 2 follows the same lookup-then-fallback path as slot 1, using Answer2 as
                // both the key and the fallback.
                string translatedText = globalVariablesScript.EnglishToRussianConversations[globalVariablesScript.Answer2];
                textConvRobotButler2.text = translatedText;
            }
            else
            {
                textConvRobotButler2.text = globalVariablesScript.Answer2;
            }
        }

        //Write conversation to text area based on language
        if (globalVariablesScript.Language == "English")
        {
            textConvRobotButler3.text = globalVariablesScript.Answer3;
        }
        else if (globalVariablesScript.Language == "Russian")
        {
            //Write conversation to text area translated into Russian language
            if (globalVariablesScript.EnglishToRussianConversations.ContainsKey(globalVariablesScript.Answer3))
            {
                string translatedText = globalVariablesScript.EnglishToRussianConversations[globalVariablesScript.Answer3];
                textConvRobotButler3.text = translatedText;
            }
            else
            {
                textConvRobotButler3.text = globalVariablesScript.Answer3;
            }
        }

        //Write conversation to text area based on language
        if (globalVariablesScript.Language == "English")
        {
            textConvRobotButler4.text = globalVariablesScript.Answer4;
        }
        else if (globalVariablesScript.Language == "Russian")
        {
            //Write conversation to text area translated into Russian language
            if (globalVariablesScript.EnglishToRussianConversations.ContainsKey(globalVariablesScript.Answer4))
            {
                // The indexer runs only after ContainsKey has confirmed the key, so a missing
                // translation takes the fallback branch instead of throwing.
                string translatedText = globalVariablesScript.EnglishToRussianConversations[globalVariablesScript.Answer4];
                textConvRobotButler4.text = translatedText;
            }
            else
            {
                textConvRobotButler4.text = globalVariablesScript.Answer4;
            }
        }

        //Write conversation to text area based on language
        if (globalVariablesScript.Language == "English")
        {
            textConvRobotButler5.text = globalVariablesScript.Answer5;
        }
        else if (globalVariablesScript.Language == "Russian")
        {
            //Write conversation to text area translated into Russian language
            if (globalVariablesScript.EnglishToRussianConversations.ContainsKey(globalVariablesScript.Answer5))
            {
                string translatedText = globalVariablesScript.EnglishToRussianConversations[globalVariablesScript.Answer5];
                textConvRobotButler5.text = translatedText;
            }
            else
            {
                textConvRobotButler5.text = globalVariablesScript.Answer5;
            }
        }

        //Write conversation to text area based on language
        if (globalVariablesScript.Language == "English")
        {
            textConvRobotButler6.text = globalVariablesScript.Answer6;
        }
        else if (globalVariablesScript.Language == "Russian")
        {
            //Write conversation to text area translated into Russian language
            if (globalVariablesScript.EnglishToRussianConversations.ContainsKey(globalVariablesScript.Answer6))
            {
                string translatedText = globalVariablesScript.EnglishToRussianConversations[globalVariablesScript.Answer6];
                textConvRobotButler6.text = translatedText;
            }
            else
            {
                textConvRobotButler6.text = globalVariablesScript.Answer6;
            }
        }

        //Write conversation to text area based on language
        if (globalVariablesScript.Language == "English")
        {
            textConvRobotButler7.text = globalVariablesScript.Answer7;
        }
        else if (globalVariablesScript.Language == "Russian")
        {
            //Write conversation to text area translated into Russian language
            if (globalVariablesScript.EnglishToRussianConversations.ContainsKey(globalVariablesScript.Answer7))
            {
                string translatedText = globalVariablesScript.EnglishToRussianConversations[globalVariablesScript.Answer7];
                textConvRobotButler7.text = translatedText;
            }
            else
            {
                textConvRobotButler7.text = globalVariablesScript.Answer7;
            }
        }

        //Write speaked text to converstaion text
        if (globalVariablesScript.Language == "English")
        {
            // SpeakedText is the robot's line for the current phrase, while Answer1–Answer7 are
            // the player's options. Both go through the same language switch.
            textRBConversationText.text = globalVariablesScript.SpeakedText;
        }
        else if (globalVariablesScript.Language == "Russian")
        {
            //Write conversation to text area translated into Russian language
            if (globalVariablesScript.EnglishToRussianConversations.ContainsKey(globalVariablesScript.SpeakedText))
            {
                // One table, EnglishToRussianConversations, serves both the reply options and the
                // robot's lines, so it must hold keys for both kinds of text for a Russian session
                // to be fully translated.
                string translatedText = globalVariablesScript.EnglishToRussianConversations[globalVariablesScript.SpeakedText];
                textRBConversationText.text = translatedText;
            }
            else
            {
                textRBConversationText.text = globalVariablesScript.SpeakedText;
            }
        }
    }

    /// <summary>
    /// Advances the dialogue by the reply number in RobotButlerConversationChoice. The link of the
    /// matching reply on CurrentPhrase is passed, with the dialogue list, to
    /// LoadPhraseClass.LoadPhrase. Each if compares the choice with a different constant, so at
    /// most one LoadPhrase call happens per invocation. A choice of 0 or above 7 changes nothing.
    /// </summary>
    public void ConversationRobotButlerGeneric()
    {
        //Get scripts
        GameObject objConversation = GameObject.Find("Conversations");
        LoadPhraseClass loadPhraseClass = objConversation.GetComponent<LoadPhraseClass>();

        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globalVariablesScript = areaContainer.GetComponent<GlobalVariables>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();

        GameObject convRobotButler1 = getObjectScript.GetObjectConversation("areaConversationRobotButler", "convRobotButler1");
        Text textConvRobotButler1 = convRobotButler1.GetComponent<Text>();

        GameObject convRobotButler2 = getObjectScript.GetObjectConversation("areaConversationRobotButler", "convRobotButler2");
        Text textConvRobotButler2 = convRobotButler2.GetComponent<UnityEngine.UI.Text>();

        GameObject convRobotButler3 = getObjectScript.GetObjectConversation("areaConversationRobotButler", "convRobotButler3");
        Text textConvRobotButler3 = convRobotButler3.GetComponent<Text>();

        GameObject convRobotButler4 = getObjectScript.GetObjectConversation("areaConversationRobotButler", "convRobotButler4");
        Text textConvRobotButler4 = convRobotButler4.GetComponent<Text>();

        GameObject convRobotButler5 = getObjectScript.GetObjectConversation("areaConversationRobotButler", "convRobotButler5");
        Text textConvRobotButler5 = convRobotButler5.GetComponent<Text>();

        GameObject convRobotButler6 = getObjectScript.GetObjectConversation("areaConversationRobotButler", "convRobotButler6");
        Text textConvRobotButler6 = convRobotButler6.GetComponent<Text>();

        GameObject convRobotButler7 = getObjectScript.GetObjectConversation("areaConversationRobotButler", "convRobotButler7");
        Text textConvRobotButler7 = convRobotButler7.GetComponent<Text>();

        //Show according text
        //ConvRobotButler1 selected
        string voiceLanguage = string.Empty;

        // This is the same list object that DefineRobotButlerTextConversation fills, not a copy,
        // so LoadPhrase sees the phrases as they were last built from the story flags.
        List<Phrase> CurrentActiveConversation = globalVariablesScript.RobotButlerConversation;
        // Slot 1 is followed without testing its text. Phrases "102" and "104" below have a single
        // reply with empty text, and choosing slot 1 still moves them on to "103" and "105".
        if (globalVariablesScript.RobotButlerConversationChoice == 1)
        {
            loadPhraseClass.LoadPhrase(globalVariablesScript.CurrentPhrase.Reply1.link, CurrentActiveConversation);
        }
        //ConvRobotButler2 selected
        if (globalVariablesScript.RobotButlerConversationChoice == 2 && globalVariablesScript.CurrentPhrase.Reply2.reply != string.Empty)
        {
            loadPhraseClass.LoadPhrase(globalVariablesScript.CurrentPhrase.Reply2.link, CurrentActiveConversation);
        }
        //ConvRobotButler3 selected
        if (globalVariablesScript.RobotButlerConversationChoice == 3 && globalVariablesScript.CurrentPhrase.Reply3.reply != string.Empty)
        {
            loadPhraseClass.LoadPhrase(globalVariablesScript.CurrentPhrase.Reply3.link, CurrentActiveConversation);
        }

        //ConvRobotButler4 selected
        if (globalVariablesScript.RobotButlerConversationChoice == 4 && globalVariablesScript.CurrentPhrase.Reply4.reply != string.Empty)
        {
            loadPhraseClass.LoadPhrase(globalVariablesScript.CurrentPhrase.Reply4.link, CurrentActiveConversation);
        }

        //ConvRobotButler5 selected
        if (globalVariablesScript.RobotButlerConversationChoice == 5 && globalVariablesScript.CurrentPhrase.Reply5.reply != string.Empty)
        {
            loadPhraseClass.LoadPhrase(globalVariablesScript.CurrentPhrase.Reply5.link, CurrentActiveConversation);
        }

        //ConvRobotButler6 selected
        if (globalVariablesScript.RobotButlerConversationChoice == 6 && globalVariablesScript.CurrentPhrase.Reply6.reply != string.Empty)
        {
            loadPhraseClass.LoadPhrase(globalVariablesScript.CurrentPhrase.Reply6.link, CurrentActiveConversation);
        }

        //ConvRobotButler7 selected
        if (globalVariablesScript.RobotButlerConversationChoice == 7 && globalVariablesScript.CurrentPhrase.Reply7.reply != string.Empty)
        {
            loadPhraseClass.LoadPhrase(globalVariablesScript.CurrentPhrase.Reply7.link, CurrentActiveConversation);
        }
    }

    /// <summary>
    /// Closes the butler dialogue and returns play to the crew quarters area. If a story flag shows
    /// the repair disc was handed over, it also takes the disc out of the inventory. The order of
    /// steps matters. The conversation is ended first, then the target area is found, transitioned
    /// to, activated and loaded. The inventory action state is reset only after that.
    /// </summary>
    public void EndRobotButlerConversation()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globalVariablesScript = areaContainer.GetComponent<GlobalVariables>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();

        GameObject objInventory = GameObject.Find("Inventory");
        // In Unity, new GameObject() creates an empty object in the active scene. It serves as the
        // starting value of objArea until the loop below finds the real area.
        GameObject objArea = new GameObject();
        GameObject objConversation = GameObject.Find("Conversations");
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        InventoryVisual inventoryVisual = objInventory.GetComponent<InventoryVisual>();
        InventoryActions inventoryActions = objInventory.GetComponent<InventoryActions>();
        LoadPhraseClass loadPhraseClass = objConversation.GetComponent<LoadPhraseClass>();

        // This name must exactly match the name of one of the objects in MediumAreas.
        string areaName = "areaCrewQuarters";

        loadPhraseClass.EndConversation("areaRobotButlerConversation");

        // The loop does not stop at the first match, so if two medium areas share this name the
        // last one in the list is used.
        foreach (GameObject locationArea in areaContainerScript.MediumAreas)
        {
            if (locationArea.name == areaName)
            {
                objArea = locationArea;
            }
        }
        // MediumAreas must contain an object named "areaCrewQuarters" with an
        // AreaCrewQuartersMainScript. Otherwise objArea is still the empty placeholder,
        // GetComponent returns null, and the LoadMe call below throws.
        AreaCrewQuartersMainScript areaScript = objArea.GetComponent<AreaCrewQuartersMainScript>();
        // The transition runs before the area is activated by name, and LoadMe runs last, after
        // the area is active.
        areaContainerScript.AreaTransition();
        areaContainerScript.ActivateArea(areaName);
        areaScript.LoadMe();

        // Inventory actions are reset after the area switch, whether or not a disc is taken away
        // below.
        inventoryVisual.ActionsReset();

        // The flag is removed before the item, so this block runs once per hand-over. A second
        // call finds no "GaveDiscToRobot" and leaves the inventory alone.
        if (booleansScript.CheckStoryElements("GaveDiscToRobot"))
        {
            globalVariablesScript.StoryElements.Remove("GaveDiscToRobot");
            inventoryActions.RemoveItemFromInventory("itm_repair_disc");
            // last_inventory goes down by exactly one together with the single removed item.
            globalVariablesScript.last_inventory--;
            // The refresh comes after both the removal and the decrement so the inventory display
            // shows the changed contents. Actions are then reset again against the refreshed
            // inventory.
            inventoryVisual.RefreshInventory();
            inventoryVisual.ActionsReset();
        }
    }

    /// <summary>
    /// Rebuilds the whole robot butler dialogue as a flat list of Phrase entries. Each entry has a
    /// string ID, the robot's answer text and a Reply array whose replies carry display text and
    /// the ID of the next phrase. Replies that depend on story progress are chosen from
    /// BooleansScript.CheckStoryElements at the moment this method runs. The list is a snapshot of
    /// the flags, and it has to be rebuilt for later flag changes to show up in the replies.
    /// </summary>
    public void DefineRobotButlerTextConversation()
    {
        //Get scripts
        GameObject objConversation = GameObject.Find("Conversations");
        LoadPhraseClass loadPhraseClass = objConversation.GetComponent<LoadPhraseClass>();

        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globalVariablesScript = areaContainer.GetComponent<GlobalVariables>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();

        GameObject convRobotButler1 = getObjectScript.GetObjectConversation("areaConversationRobotButler", "convRobotButler1");
        Text textConvRobotButler1 = convRobotButler1.GetComponent<Text>();

        GameObject convRobotButler2 = getObjectScript.GetObjectConversation("areaConversationRobotButler", "convRobotButler2");
        Text textConvRobotButler2 = convRobotButler2.GetComponent<UnityEngine.UI.Text>();

        GameObject convRobotButler3 = getObjectScript.GetObjectConversation("areaConversationRobotButler", "convRobotButler3");
        Text textConvRobotButler3 = convRobotButler3.GetComponent<Text>();

        GameObject convRobotButler4 = getObjectScript.GetObjectConversation("areaConversationRobotButler", "convRobotButler4");
        Text textConvRobotButler4 = convRobotButler4.GetComponent<Text>();

        GameObject convRobotButler5 = getObjectScript.GetObjectConversation("areaConversationRobotButler", "convRobotButler5");
        Text textConvRobotButler5 = convRobotButler5.GetComponent<Text>();

        GameObject convRobotButler6 = getObjectScript.GetObjectConversation("areaConversationRobotButler", "convRobotButler6");
        Text textConvRobotButler6 = convRobotButler6.GetComponent<Text>();

        GameObject convRobotButler7 = getObjectScript.GetObjectConversation("areaConversationRobotButler", "convRobotButler7");
        Text textConvRobotButler7 = convRobotButler7.GetComponent<Text>();

        // The list is cleared first so that calling this method again replaces the dialogue
        // instead of appending a second copy of every phrase.
        globalVariablesScript.RobotButlerConversation.Clear();
        int i = 0;
        // The pass counter runs from 0 to 46 inclusive, 47 passes, and each pass adds the phrase
        // or phrases written for that number. The list order therefore follows the pass number.
        // Pass 36 adds two entries and pass 40 adds none when neither decision flag is set, so the
        // list ends with 47 or 48 phrases.
        while (i <= 46)
        {
            // These locals are declared inside the loop, so every pass starts with ID "0", an
            // empty answer and all seven replies set to the empty reply. A reply set in one pass
            // cannot leak into the next phrase.
            string IkPhraseNumber = "0";
            string answer = string.Empty;
            Reply emptyReply = new Reply();
            // Any reply slot a phrase does not assign keeps emptyReply, so that slot is blank and
            // ConversationRobotButlerGeneric treats it as not selectable for choices 2–7.
            Reply reply1 = emptyReply;
            Reply reply2 = emptyReply;
            Reply reply3 = emptyReply;
            Reply reply4 = emptyReply;
            Reply reply5 = emptyReply;
            Reply reply6 = emptyReply;
            Reply reply7 = emptyReply;

            // Pass 0 builds the root phrase "0". Many replies elsewhere link back to "0" to return
            // to the main question list.
            if (i == 0)
            {
                IkPhraseNumber = "0";
                answer = "Greetings, Mistress Peri. Why are you here? You are not supposed to be outside the hibernation room";
                reply1 = new Reply("Who or what are you?", "1");
                reply2 = new Reply("What is this place?", "1.1");
                reply3 = new Reply("Are there others here?", "1.2");
                reply4 = new Reply("There is a dead woman here!", "1.3");
                // The medical bay door option appears only when the door was checked and is still
                // locked. In that case it takes slot 5 and Goodbye moves to slot 6. Otherwise
                // Goodbye sits in slot 5, so Goodbye is always the last reply.
                if (booleansScript.CheckStoryElements("CheckedMedicalBayDoor") && !booleansScript.CheckStoryElements("UnlockedMedicalBayDoor"))
                {
                    reply5 = new Reply("The door to medical bay won't open", "5.0");
                    reply6 = new Reply("Goodbye", "0.0");
                }
                else
                {
                    reply5 = new Reply("Goodbye", "0.0");
                }

                // The array has eight entries, with index 0 left as default(Reply), so reply N
                // sits at index N. This matches the 1-based slot and choice numbers used in the
                // other methods.
                globalVariablesScript.RobotButlerConversation.Add(new Phrase(IkPhraseNumber, answer, new Reply[8] { default(Reply), reply1, reply2, reply3, reply4, reply5, reply6, reply7 }));
            }

            if (i == 1)
            {
                // IDs are dotted paths. A child phrase adds ".n" to its parent's ID, so "1.1" and
                // "1.2" follow "1". Links may also jump sideways or back, as reply 1 here leads to
                // "1.1", a sibling branch of the root.
                IkPhraseNumber = "1";
                answer = "I am a Robot Butler, a mechanism with limited AI, specifically designed to provide household services to crew members during the trip. My presence will allow crew members to concentrate on more important tasks";
                reply1 = new Reply("Trip? Trip to where?", "1.1");
                reply2 = new Reply("Who is part of the crew?", "1.2");
                reply3 = new Reply("Who is this dead woman?", "1.3");
                reply4 = new Reply("Tasks? What tasks?", "1.4");
                globalVariablesScript.RobotButlerConversation.Add(new Phrase(IkPhraseNumber, answer, new Reply[8] { default(Reply), reply1, reply2, reply3, reply4, reply5, reply6, reply7 }));
            }

            if (i == 2)
            {
                IkPhraseNumber = "1.1";
                answer = "I am sorry Mistress Peri, but I only have very  limited information. For unknown reason, my creators blocked it. I only know that right now we are on the move";
                reply1 = new Reply("So we are on some kind of vessel? A submarine? A ship?", "1.1.1");
                reply2 = new Reply("Who are your creators?", "1.1.2");
                reply3 = new Reply("How long the trip should be?", "1.1.3");
                // A link of "0" leaves this branch and returns to the root phrase.
                reply4 = new Reply("I need to know more", "0");

                globalVariablesScript.RobotButlerConversation.Add(new Phrase(IkPhraseNumber, answer, new Reply[8] { default(Reply), reply1, reply2, reply3, reply4, reply5, reply6, reply7 }));
            }

            if (i == 3)
            {
                IkPhraseNumber = "1.1.1";
                answer = "No, that's a spaceship, Mistress Peri";
                // A phrase with only reply 1 set gives the player one way forward. Slots 2–7 stay
                // blank.
                reply1 = new Reply("What? A spaceship?! You can't be serious!", "1.1.1.1");

                globalVariablesScript.RobotButlerConversation.Add(new Phrase(IkPhraseNumber, answer, new Reply[8] { default(Reply), reply1, reply2, reply3, reply4, reply5, reply6, reply7 }));
            }

            if (i == 4)
            {
                IkPhraseNumber = "1.1.1.1";
                answer = "I assure you, that's truth, Mistress Peri. I don't have sense of humor module";
                reply1 = new Reply("Tell me more about the trip", "1.1");

                globalVariablesScript.RobotButlerConversation.Add(new Phrase(IkPhraseNumber, answer, new Reply[8] { default(Reply), reply1, reply2, reply3, reply4, reply5, reply6, reply7 }));
            }

            if (i == 5)
            {
                IkPhraseNumber = "1.1.2";
                answer = "They didn't tell me. They only said, that they must remain anonymous for the sake of the expedition";
                reply1 = new Reply("But what expedition?", "1.1");

                globalVariablesScript.RobotButlerConversation.Add(new Phrase(IkPhraseNumber, answer, new Reply[8] { default(Reply), reply1, reply2, reply3, reply4, reply5, reply6, reply7 }));
            }

            if (i == 6)
            {
                IkPhraseNumber = "1.1.3";
                answer = "The estimated length of the trip is 362 days. My interior clock says that 359 days already passed. The ship should be near its destination";
                reply1 = new Reply("How can I find more about this trip?", "1.1.3.1");

                globalVariablesScript.RobotButlerConversation.Add(new Phrase(IkPhraseNumber, answer, new Reply[8] { default(Reply), reply1, reply2, reply3, reply4, reply5, reply6, reply7 }));
            }

            if (i == 7)
            {
                IkPhraseNumber = "1.1.3.1";
                answer = "You should check computers with relevant data, Mistress Peri. The main terminal is supposed to be in another section of the ship, beyond the main hall. However , the door leading there will not open. Only the main AI of the ship may unlock it, and it won't do this until we reach our destination";
                reply1 = new Reply("Then how I can leave this part of the ship?", "1.1.3.1.1");
                reply2 = new Reply("Can I contact the main AI from here?", "1.1.3.1.2");
                reply3 = new Reply(" Let's change subject", "0");

                globalVariablesScript.RobotButlerConversation.Add(new Phrase(IkPhraseNumber, answer, new Reply[8] { default(Reply), reply1, reply2, reply3, reply4, reply5, reply6, reply7 }));
            }

            if (i == 8)
            {
                IkPhraseNumber = "1.1.3.1.1";
                answer = "You can't. You don't need to either. This part of the ship has access to all services you may need";
                reply1 = new Reply("Hmm?", "1.1.3.1");
                reply2 = new Reply("Something else about this trip", "1.1");
                // The "something else" option is offered only while the medical door has been
                // checked, the repair disc has not been given and the door is still locked. In any
                // other state this phrase has just two replies.
                if (booleansScript.CheckStoryElements("CheckedMedicalBayDoor") && !booleansScript.CheckStoryElements("GaveRepairDisc") && !booleansScript.CheckStoryElements("UnlockedMedicalBayDoor"))
                {
                    reply3 = new Reply("I need more information about something else", "0");
                }
                globalVariablesScript.RobotButlerConversation.Add(new Phrase(IkPhraseNumber, answer, new Reply[8] { default(Reply), reply1, reply2, reply3, reply4, reply5, reply6, reply7 }));
            }

            if (i == 9)
            {
                IkPhraseNumber = "1.1.3.1.2";
                answer = "Its possible, Mistress Peri. You can try to contact it from one of the secondary consoles. There are three in this part of the ship, one in each hibernation room and one in medical ward";
                reply1 = new Reply("Information you have is really limited", "1.1.3.1");
                reply2 = new Reply("I need more information about something else", "0");
                // Unlike the root phrase, this test looks only at CheckedMedicalBayDoor. The door
                // option linking to "5" is shown even after the door has been unlocked.
                if (booleansScript.CheckStoryElements("CheckedMedicalBayDoor"))
                {
                    reply3 = new Reply("The door to medical bay won't open", "5");
                }
                globalVariablesScript.RobotButlerConversation.Add(new Phrase(IkPhraseNumber, answer, new Reply[8] { default(Reply), reply1, reply2, reply3, reply4, reply5, reply6, reply7 }));
            }

            if (i == 10)
            {
                IkPhraseNumber = "1.2";
                // The robot's answer is the same in every story state, while the replies below
                // decide where the branch goes next.
                answer = "Except you, there are fourteen people, Mistress Peri. Eight of them are supposed to be here. However, for reasons unknown to me, only you and deceased Laura Nevernight are here";
                reply1 = new Reply("What happened to Laura Nevernight?", "1.2.1");
                reply2 = new Reply("Has anyone else passed here?", "1.2.2");
                reply3 = new Reply("Why are we here?", "1.4");
                reply4 = new Reply("Let's change topic", "0");

                globalVariablesScript.RobotButlerConversation.Add(new Phrase(IkPhraseNumber, answer, new Reply[8] { default(Reply), reply1, reply2, reply3, reply4, reply5, reply6, reply7 }));
            }

            if (i == 11)
            {
                IkPhraseNumber = "1.2.1";
                answer = "I am sorry Mistress Peri, I am not a medical droid. You'll have to take the body to the morgue in medical bay for examination";
                reply1 = new Reply("Has anyone else passed here?", "1.2.2");

                globalVariablesScript.RobotButlerConversation.Add(new Phrase(IkPhraseNumber, answer, new Reply[8] { default(Reply), reply1, reply2, reply3, reply4, reply5, reply6, reply7 }));
            }

            if (i == 12)
            {
                IkPhraseNumber = "1.2.2";
                answer = "Actually, there is a chance of it. About 36 standard hours ago, while I was in the kitchen, cleaning the dust, some footsteps sounds came from this direction. After that, the deceased Laura appeared here. I suspect that someone else was here as well, and then the unknown person left through the door to main hall";
                // This phrase opens the "1.2.2" sub-branch. Each of its children links to the
                // others, so the player can go through them in any order before leaving with a
                // reply that links to "0".
                reply1 = new Reply("Why didn't you follow this person?", "1.2.2.1");
                reply2 = new Reply("Why didn't you sound the alarm?", "1.2.2.2");
                reply3 = new Reply("How did he open the door to main hall?", "1.2.2.3");
                reply4 = new Reply("Could it be Maya Ada?", "1.2.2.4");
                reply5 = new Reply("Forget it, I have other questions", "0");

                globalVariablesScript.RobotButlerConversation.Add(new Phrase(IkPhraseNumber, answer, new Reply[8] { default(Reply), reply1, reply2, reply3, reply4, reply5, reply6, reply7 }));
            }

            if (i == 13)
            {
                IkPhraseNumber = "1.2.2.1";
                answer = "I am programmed to stay in this part of the ship";
                reply1 = new Reply("Why didn't you sound the alarm?", "1.2.2.2");
                reply2 = new Reply("How did she open the door to main hall?", "1.2.2.3");
                reply3 = new Reply("Could it be Maya Ada?", "1.2.2.4");
                // This reuses the phrase "1.1.3.1.1" from the trip branch instead of defining a
                // separate answer.
                reply4 = new Reply("Can I follow her then?", "1.1.3.1.1");
                reply5 = new Reply("Forget it, I have other questions", "0");

                globalVariablesScript.RobotButlerConversation.Add(new Phrase(IkPhraseNumber, answer, new Reply[8] { default(Reply), reply1, reply2, reply3, reply4, reply5, reply6, reply7 }));
            }

            if (i == 14)
            {
                IkPhraseNumber = "1.2.2.2";
                answer = "I have no direct connection to main console. Only crew members can initiate the alarm status";
                reply1 = new Reply("Why didn't you follow her?", "1.2.2.1");
                reply2 = new Reply("How did she open the door to main hall?", "1.2.2.3");
                reply3 = new Reply("Could it be Maya Ada?", "1.2.2.4");
                reply4 = new Reply("But can I contact it?", "1.1.3.1.2");
                reply5 = new Reply("Forget it, I have other questions", "0");

                globalVariablesScript.RobotButlerConversation.Add(new Phrase(IkPhraseNumber, answer, new Reply[8] { default(Reply), reply1, reply2, reply3, reply4, reply5, reply6, reply7 }));
            }

            if (i == 15)
            {
                IkPhraseNumber = "1.2.2.3";
                answer = "Unfortunately, my CPU is not strong enough to solve this. Try asking the main AI from one of consoles";
                reply1 = new Reply("Why didn't you sound the alarm?", "1.2.2.2");
                // The leading space belongs to the reply text and is part of the key used for the
                // Russian lookup.
                reply2 = new Reply(" Why didn't you follow her?", "1.2.2.1");
                reply3 = new Reply("So, I need to contact this AI from a console?", "1.1.3.1.2");
                reply4 = new Reply("Maybe it was Maya Ada?", "1.2.2.4");
                reply5 = new Reply("Forget it, I have other questions", "0");

                globalVariablesScript.RobotButlerConversation.Add(new Phrase(IkPhraseNumber, answer, new Reply[8] { default(Reply), reply1, reply2, reply3, reply4, reply5, reply6, reply7 }));
            }

            if (i == 16)
            {
                IkPhraseNumber = "1.2.2.4";
                answer = "Actually yes, Mistress Peri. The data I have about Maya Ada's body structure, matches the sound of footsteps I heard";
                reply1 = new Reply("Why didn't you follow her?", "1.2.2.1");
                reply2 = new Reply("Why didn't you sound the alarm?", "1.2.2.2");
                reply3 = new Reply("How did she open the door to main hall?", "1.2.2.3");
                reply4 = new Reply("Forget it, I have other questions", "0");

                globalVariablesScript.RobotButlerConversation.Add(new Phrase(IkPhraseNumber, answer, new Reply[8] { default(Reply), reply1, reply2, reply3, reply4, reply5, reply6, reply7 }));
            }

            if (i == 17)
            {
                IkPhraseNumber = "1.3";
                answer = "That's Laura Nevernight, your neighbor from hibernation room";
                reply1 = new Reply("What happened to her?", "1.2.1");
                reply2 = new Reply("All right, another question then", "0");

                globalVariablesScript.RobotButlerConversation.Add(new Phrase(IkPhraseNumber, answer, new Reply[8] { default(Reply), reply1, reply2, reply3, reply4, reply5, reply6, reply7 }));
            }

            if (i == 18)
            {
                IkPhraseNumber = "1.4";
                answer = "Every member of the crew had a task assigned to him before leaving Earth. I only know basics, try the ship's logs for more information";
                reply1 = new Reply("Where will I find those logs?", "1.1.3.1");
                reply2 = new Reply("Tell me what you know, every detail might help", "1.4.2");

                globalVariablesScript.RobotButlerConversation.Add(new Phrase(IkPhraseNumber, answer, new Reply[8] { default(Reply), reply1, reply2, reply3, reply4, reply5, reply6, reply7 }));
            }

            if (i == 19)
            {
                IkPhraseNumber = "1.4.2";
                // "1.4.2" is a selection hub. Each character's phrase offers a reply back to
                // "1.4.2" so another person can be picked.
                answer = "Whose task you want to know?";
                reply1 = new Reply("Mine", "1.4.2.1");
                reply2 = new Reply("Max Smith", "1.4.2.2");
                reply3 = new Reply("Laura Nevernight", "1.4.2.3");
                reply4 = new Reply("Maya Ada", "1.4.2.4");
                reply5 = new Reply("You", "1.4.2.5");
                reply6 = new Reply("Nevermind", "0");

                globalVariablesScript.RobotButlerConversation.Add(new Phrase(IkPhraseNumber, answer, new Reply[8] { default(Reply), reply1, reply2, reply3, reply4, reply5, reply6, reply7 }));
            }

            if (i == 20)
            {
                IkPhraseNumber = "1.4.2.1";
                answer = "You forgot your own task, Mistress Peri? How can it be? Your task is to operate the Separator";
                reply1 = new Reply("What the hell is Separator?", "1.4.2.1.1");
                reply2 = new Reply("Tell me about someone else", "1.4.2");
                reply3 = new Reply("Forget it then", "0");

                globalVariablesScript.RobotButlerConversation.Add(new Phrase(IkPhraseNumber, answer, new Reply[8] { default(Reply), reply1, reply2, reply3, reply4, reply5, reply6, reply7 }));
            }

            if (i == 21)
            {
                IkPhraseNumber = "1.4.2.1.1";
                answer = "How would I know, Mistress Peri? If you suffer from a memory loss, I highly recommend visiting Medical Bay";
                reply1 = new Reply("Tell me about someone else", "1.4.2");
                // When the door was checked, the door option is inserted at slot 2 and "Forget it
                // then" moves to slot 3. Otherwise "Forget it then" takes slot 2, so the exit
                // reply is always last.
                if (booleansScript.CheckStoryElements("CheckedMedicalBayDoor"))
                {
                    reply2 = new Reply("Door to Medical Bay won't open", "5");
                    reply3 = new Reply("Forget it then", "0");
                }
                else
                {
                    reply2 = new Reply("Forget it then", "0");
                }
                globalVariablesScript.RobotButlerConversation.Add(new Phrase(IkPhraseNumber, answer, new Reply[8] { default(Reply), reply1, reply2, reply3, reply4, reply5, reply6, reply7 }));
            }

            if (i == 22)
            {
                IkPhraseNumber = "1.4.2.2";
                answer = "Max Smith is a nurse. His task is to help patients in Medical Bay";
                reply1 = new Reply("He is dead", "1.4.2.2.1");
                reply2 = new Reply("I need to know about someone else", "1.4.2");
                reply3 = new Reply("Nevermind", "0");

                globalVariablesScript.RobotButlerConversation.Add(new Phrase(IkPhraseNumber, answer, new Reply[8] { default(Reply), reply1, reply2, reply3, reply4, reply5, reply6, reply7 }));
            }

            if (i == 23)
            {
                IkPhraseNumber = "1.4.2.2.1";
                answer = "How horrid! You should bring him to morgue in medical bay and inform the superiors";
                reply1 = new Reply("Inform superiors?", "1.1.3.1.2");
                reply2 = new Reply("First, tell me of someone else", "1.4.2");
                if (booleansScript.CheckStoryElements("CheckedMedicalBayDoor"))
                {
                    reply3 = new Reply("Door to Medical Bay won't open", "5");
                    reply4 = new Reply("I have more questions", "0");
                }
                else
                {
                    reply3 = new Reply("I have more questions", "0");
                }

                globalVariablesScript.RobotButlerConversation.Add(new Phrase(IkPhraseNumber, answer, new Reply[8] { default(Reply), reply1, reply2, reply3, reply4, reply5, reply6, reply7 }));
            }

            if (i == 24)
            {
                IkPhraseNumber = "1.4.2.3";
                answer = "Laura Nevernight was a cook. While the ship's automatics can create food, it was decided that human cook will provide better results and impact on morale. It's a pity she is dead now";
                reply1 = new Reply("Another person", "1.4.2");
                // The door option goes into slot 2 only after the door was checked. The exit reply
                // then becomes slot 3 instead of 2.
                if (booleansScript.CheckStoryElements("CheckedMedicalBayDoor"))
                {
                    reply2 = new Reply("I'd take her to morgue, but door won't open", "5");
                    reply3 = new Reply("Enough on this topic", "0");
                }
                else
                {
                    reply2 = new Reply("Enough on this topic", "0");
                }

                globalVariablesScript.RobotButlerConversation.Add(new Phrase(IkPhraseNumber, answer, new Reply[8] { default(Reply), reply1, reply2, reply3, reply4, reply5, reply6, reply7 }));
            }

            if (i == 25)
            {
                IkPhraseNumber = "1.4.2.4";
                answer = "How strange! I remember having information about her before, but now, it's deleted. Unfortunately it can't be restored";
                reply1 = new Reply("So how can I know more about her?", "1.1.3.1");
                reply2 = new Reply("Give me someone else details", "1.4.2");
                reply3 = new Reply("Too bad", "0");

                globalVariablesScript.RobotButlerConversation.Add(new Phrase(IkPhraseNumber, answer, new Reply[8] { default(Reply), reply1, reply2, reply3, reply4, reply5, reply6, reply7 }));
            }

            if (i == 26)
            {
                IkPhraseNumber = "1.4.2.5";
                answer = "What about me? I am part of ship's mechanisms, not a person. I am not even self-aware. My task is to provide household services, as I said";
                reply1 = new Reply("Let's talk of others, then", "1.4.2");
                reply2 = new Reply("Okay then", "0");

                globalVariablesScript.RobotButlerConversation.Add(new Phrase(IkPhraseNumber, answer, new Reply[8] { default(Reply), reply1, reply2, reply3, reply4, reply5, reply6, reply7 }));
            }

            if (i == 27)
            {
                // Phrases "5" and "5.0" have the same answer. "5", linked from the inner branches,
                // always continues to "5.1". "5.0", linked only from the root phrase, picks its
                // target from story flags.
                IkPhraseNumber = "5";
                answer = "No? Strange, maybe its some kind of mechanism failure?";
                reply1 = new Reply("Can you check what can be the problem?", "5.1");

                globalVariablesScript.RobotButlerConversation.Add(new Phrase(IkPhraseNumber, answer, new Reply[8] { default(Reply), reply1, reply2, reply3, reply4, reply5, reply6, reply7 }));
            }

            if (i == 28)
            {
                IkPhraseNumber = "5.0";
                answer = "No? Strange, maybe its some kind of mechanism failure?";
                // The targets are tested in order. If ShowedToButler is not set, the link goes to
                // "5.1", where the robot checks the box first. If it is set but PromisedToButler
                // is not, the link goes straight to the box explanation "5.1.1". With both flags
                // set, it goes to the reminder "5.1.1.2.1".
                if (!booleansScript.CheckStoryElements("ShowedToButler"))
                {
                    reply1 = new Reply("Can you check what can be the problem?", "5.1");
                }
                else if (!booleansScript.CheckStoryElements("PromisedToButler"))
                {
                    reply1 = new Reply("Can you check what can be the problem?", "5.1.1");
                }
                else
                {
                    reply1 = new Reply("Can you check what can be the problem?", "5.1.1.2.1");
                }

                globalVariablesScript.RobotButlerConversation.Add(new Phrase(IkPhraseNumber, answer, new Reply[8] { default(Reply), reply1, reply2, reply3, reply4, reply5, reply6, reply7 }));
            }

            if (i == 29)
            {
                IkPhraseNumber = "5.1";
                answer = "Certainly, Mistress Peri. Please wait a moment";
                reply1 = new Reply("(Wait)", "5.1.1");

                globalVariablesScript.RobotButlerConversation.Add(new Phrase(IkPhraseNumber, answer, new Reply[8] { default(Reply), reply1, reply2, reply3, reply4, reply5, reply6, reply7 }));
            }

            if (i == 30)
            {
                IkPhraseNumber = "5.1.1";
                answer = "See this electric box? It has been sabotaged. The signal from the control button won't reach the door lock. Until its repaired, the door won't open";
                reply1 = new Reply("Can you repair it?", "5.1.1.1");
                reply2 = new Reply("I'll repair them then", "5.1.1.2");
                reply3 = new Reply("Tell me something else", "0");

                globalVariablesScript.RobotButlerConversation.Add(new Phrase(IkPhraseNumber, answer, new Reply[8] { default(Reply), reply1, reply2, reply3, reply4, reply5, reply6, reply7 }));
            }

            if (i == 31)
            {
                IkPhraseNumber = "5.1.1.1";
                answer = "I have suitable tools, but missing needed programs for this. If you could provide me with relevant disc, I'll fix cables";
                reply1 = new Reply("Where can I find such a disc?", "5.1.1.1.1");
                reply2 = new Reply("I'll try fixing it myself then", "5.1.1.2");

                globalVariablesScript.RobotButlerConversation.Add(new Phrase(IkPhraseNumber, answer, new Reply[8] { default(Reply), reply1, reply2, reply3, reply4, reply5, reply6, reply7 }));
            }

            if (i == 32)
            {
                IkPhraseNumber = "5.1.1.1.1";
                answer = "I am afraid you won't find those in this part of a ship. Although.";
                reply1 = new Reply("Although?", "5.1.1.1.1.1");
                reply2 = new Reply("Can I do it myself?", "5.1.1.2");

                globalVariablesScript.RobotButlerConversation.Add(new Phrase(IkPhraseNumber, answer, new Reply[8] { default(Reply), reply1, reply2, reply3, reply4, reply5, reply6, reply7 }));
            }

            if (i == 33)
            {
                IkPhraseNumber = "5.1.1.1.1.1";
                answer = "I heard that some lunatics sometimes hide those, just for fun, in places normal people won't even think about";
                reply1 = new Reply("I'll fix them myself then", "5.1.1.2");
                // Slot 2 depends on the disc flags. With neither TookRepairDisc nor
                // GaveRepairDisc, the player can vow to search ("…1.1.2"). With the disc taken but
                // not given, the player can hand it over ("…1.1.3"). Once GaveRepairDisc is set,
                // neither branch matches and only the "fix myself" reply remains.
                if (!booleansScript.CheckStoryElements("TookRepairDisc") && !booleansScript.CheckStoryElements("GaveRepairDisc"))
                {
                    reply2 = new Reply("I'll try to find such a disc anyway", "5.1.1.1.1.1.2");
                }
                else if (booleansScript.CheckStoryElements("TookRepairDisc") && !booleansScript.CheckStoryElements("GaveRepairDisc"))
                {
                    reply2 = new Reply(" I have a disc for you", "5.1.1.1.1.1.3");
                }

                globalVariablesScript.RobotButlerConversation.Add(new Phrase(IkPhraseNumber, answer, new Reply[8] { default(Reply), reply1, reply2, reply3, reply4, reply5, reply6, reply7 }));
            }

            if (i == 34)
            {
                IkPhraseNumber = "5.1.1.1.1.1.2";
                answer = "As you wish, Mistress Peri";
                reply1 = new Reply("Another topic then", "0");

                globalVariablesScript.RobotButlerConversation.Add(new Phrase(IkPhraseNumber, answer, new Reply[8] { default(Reply), reply1, reply2, reply3, reply4, reply5, reply6, reply7 }));
            }

            if (i == 35)
            {
                IkPhraseNumber = "5.1.1.1.1.1.3";
                answer = "You are lucky indeed, Mistress Peri! Now I can fix the electronic lock";
                // This leads to "5.1.1.1.1.1.3.1", where the robot reports the door open. Links
                // "0" and "0.0" from there go back to the root or to the goodbye phrase.
                reply1 = new Reply("Please do", "5.1.1.1.1.1.3.1");

                globalVariablesScript.RobotButlerConversation.Add(new Phrase(IkPhraseNumber, answer, new Reply[8] { default(Reply), reply1, reply2, reply3, reply4, reply5, reply6, reply7 }));
            }

            if (i == 36)
            {
                IkPhraseNumber = "5.1.1.1.1.1.3.1";
                answer = " The door will now open, Mistress Peri";
                reply1 = new Reply("Thank you, but I haved more questions", "0");
                reply2 = new Reply("Thank you and goodbye", "0.0");

                globalVariablesScript.RobotButlerConversation.Add(new Phrase(IkPhraseNumber, answer, new Reply[8] { default(Reply), reply1, reply2, reply3, reply4, reply5, reply6, reply7 }));
            }

            // This block tests the same pass number as the previous one, so pass 36 adds both
            // "5.1.1.1.1.1.3.1" and "5.1.1.1.1.1.3.1v", with identical text and replies, in that
            // order.
            if (i == 36)
            {
                IkPhraseNumber = "5.1.1.1.1.1.3.1v";
                answer = " The door will now open, Mistress Peri";
                reply1 = new Reply("Thank you, but I haved more questions", "0");
                reply2 = new Reply("Thank you and goodbye", "0.0");

                globalVariablesScript.RobotButlerConversation.Add(new Phrase(IkPhraseNumber, answer, new Reply[8] { default(Reply), reply1, reply2, reply3, reply4, reply5, reply6, reply7 }));
            }

            if (i == 37)
            {
                IkPhraseNumber = "5.1.1.2";
                // The two replies split on the promise: "5.1.1.2.1" asks for the disc again, while
                // "5.1.1.2.2" mentions spare parts instead.
                answer = "No, Mistress Peri! It's very dangerous, without proper knowledge, you may get killed by electricity! Please promise that you won't attempt it!";
                reply1 = new Reply("Well, okay, I promise", "5.1.1.2.1");
                reply2 = new Reply("Sorry, but no promises", "5.1.1.2.2");

                globalVariablesScript.RobotButlerConversation.Add(new Phrase(IkPhraseNumber, answer, new Reply[8] { default(Reply), reply1, reply2, reply3, reply4, reply5, reply6, reply7 }));
            }

            if (i == 38)
            {
                IkPhraseNumber = "5.1.1.2.1";
                answer = "Please get me the programming disc! Without it you won't be able to advance. Some madmen sometimes hide those in a places normal people won't even think about";
                reply1 = new Reply("Other topics then", "0");
                reply2 = new Reply(" I am on my way then", "0.0");

                globalVariablesScript.RobotButlerConversation.Add(new Phrase(IkPhraseNumber, answer, new Reply[8] { default(Reply), reply1, reply2, reply3, reply4, reply5, reply6, reply7 }));
            }

            if (i == 39)
            {
                IkPhraseNumber = "5.1.1.2.2";
                answer = "I can't prevent you from doing this, Mistress Peri. But please, do be careful! Anyway, you'll need some spare parts to replace those broken";
                reply1 = new Reply("I will be careful. But I need to know more", "0");
                reply2 = new Reply("I will go look for those parts. Goodbye", "0.0");

                globalVariablesScript.RobotButlerConversation.Add(new Phrase(IkPhraseNumber, answer, new Reply[8] { default(Reply), reply1, reply2, reply3, reply4, reply5, reply6, reply7 }));
            }

            if (i == 40)
            {
                // Phrase "6" is added only when a butler decision flag is set. ButlerDecision2 is
                // tested first, so its spare parts wording wins when both flags are set. With
                // neither flag, this pass adds nothing and the list has no phrase "6".
                IkPhraseNumber = "6";
                if (booleansScript.CheckStoryElements("ButlerDecision2"))
                {
                    answer = "Yes, because the electric box is broken. Please find some replacement parts";
                    reply1 = new Reply("Right, but I have questions", "5.1.1.1.1.1.2");
                    reply2 = new Reply("Yes, I am on my way then", "0.0");

                    globalVariablesScript.RobotButlerConversation.Add(new Phrase(IkPhraseNumber, answer, new Reply[8] { default(Reply), reply1, reply2, reply3, reply4, reply5, reply6, reply7 }));
                }
                else if (booleansScript.CheckStoryElements("ButlerDecision1"))
                {
                    answer = "Yes, because the electric box is broken. And I need a disc with relevant programs to repair it";
                    reply1 = new Reply("Right, but I have questions", "0");
                    if (!booleansScript.CheckStoryElements("TookRepairDisc") && !booleansScript.CheckStoryElements("GaveRepairDisc"))
                    {
                        reply2 = new Reply("Yes, I am on my way then", "0.0");
                    }
                    else if (booleansScript.CheckStoryElements("TookRepairDisc") && !booleansScript.CheckStoryElements("GaveRepairDisc"))
                    {
                        reply2 = new Reply(" I have a disc for you", "5.1.1.1.1.1.3");
                    }

                    globalVariablesScript.RobotButlerConversation.Add(new Phrase(IkPhraseNumber, answer, new Reply[8] { default(Reply), reply1, reply2, reply3, reply4, reply5, reply6, reply7 }));
                }
            }

            if (i == 41)
            {
                // "0.0" is the target of every Goodbye-style reply in this dialogue. Its answer is
                // empty, so the conversation text area shows nothing for it.
                IkPhraseNumber = "0.0";
                answer = string.Empty;
                reply1 = new Reply("Right, but I have questions", "5.1.1.1.1.1.2");

                globalVariablesScript.RobotButlerConversation.Add(new Phrase(IkPhraseNumber, answer, new Reply[8] { default(Reply), reply1, reply2, reply3, reply4, reply5, reply6, reply7 }));
            }

            if (i == 42)
            {
                // No reply in this list links to "100". This later exchange about the captain
                // starts only when something loads it by ID.
                IkPhraseNumber = "100";
                answer = "Hello again, mistress Peri, how can I help you this time?";
                reply1 = new Reply("The captain is on the bridge. He is poisoned and must be carried to medical bay, fast!", "101");

                globalVariablesScript.RobotButlerConversation.Add(new Phrase(IkPhraseNumber, answer, new Reply[8] { default(Reply), reply1, reply2, reply3, reply4, reply5, reply6, reply7 }));
            }

            if (i == 43)
            {
                IkPhraseNumber = "101";
                answer = "Of course. I'll go immediately to help him!";
                reply1 = new Reply("(follow robot to the bridge)", "102");

                globalVariablesScript.RobotButlerConversation.Add(new Phrase(IkPhraseNumber, answer, new Reply[8] { default(Reply), reply1, reply2, reply3, reply4, reply5, reply6, reply7 }));
            }

            if (i == 44)
            {
                IkPhraseNumber = "102";
                answer = string.Empty;
                // The empty reply text here pairs with ConversationRobotButlerGeneric following
                // slot 1 without a text check. Choice 1 still moves from "102" to "103".
                reply1 = new Reply(string.Empty, "103");

                globalVariablesScript.RobotButlerConversation.Add(new Phrase(IkPhraseNumber, answer, new Reply[8] { default(Reply), reply1, reply2, reply3, reply4, reply5, reply6, reply7 }));
            }

            if (i == 45)
            {
                IkPhraseNumber = "103";
                answer = "Come captain, let me help you. I'll carry you to medical bay";
                reply1 = new Reply("(wait)", "104");

                globalVariablesScript.RobotButlerConversation.Add(new Phrase(IkPhraseNumber, answer, new Reply[8] { default(Reply), reply1, reply2, reply3, reply4, reply5, reply6, reply7 }));
            }

            if (i == 46)
            {
                IkPhraseNumber = "104";
                answer = string.Empty;
                // As with "102", this phrase shows no answer and a blank reply 1. Choice 1 passes
                // its link "105" to LoadPhrase.
                reply1 = new Reply(string.Empty, "105");

                globalVariablesScript.RobotButlerConversation.Add(new Phrase(IkPhraseNumber, answer, new Reply[8] { default(Reply), reply1, reply2, reply3, reply4, reply5, reply6, reply7 }));
            }

            //Counts phrases in conversation
            i = i + 1;
        }
    }
}
