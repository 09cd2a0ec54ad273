/*
 * Drives the walkie-talkie dialogue through the phrase list held in
 * GlobalVariables.WalkieTalkieConversation. DefineWalkieTalkieTextConversation rebuilds that list,
 * giving each phrase an id, the other speaker's line and up to seven replies that each link to
 * another phrase id. A reply button stores its number in WalkieTalkieConversationChoice and calls
 * ConversationWalkieTalkieGeneric, which passes the chosen reply's link and the phrase list to
 * LoadPhraseClass.LoadPhrase. ShowWalkieTalkieText copies SpeakedText and Answer1 to Answer7 from
 * GlobalVariables into the labels, translating them when Russian is selected.
 * EndWalkieTalkieConversation closes the conversation and switches to the area named
 * areaEastBedroom.
 */
using System;
using System.Collections.Generic; //for lists and List function
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public class ConversationWalkieTalkieMain : MonoBehaviour 
{
    /// <summary>
    /// Fills eight labels under areaConversationWalkieTalkie, which are the seven reply slots and
    /// the spoken line, and looks each one up by name on every call. Each label is set in its own
    /// block. If Language is neither English nor Russian, no block matches, and every label keeps
    /// whatever text it had before.
    /// </summary>
    public void ShowWalkieTalkieText ()
    {
        GameObject conversations = GameObject.Find ("Conversations");
        LoadPhraseClass loadPhraseClass = conversations.GetComponent<LoadPhraseClass> ();
        GameObject areaContainer = GameObject.Find ("areaContainer");
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables> ();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript> ();
        //set text

        GameObject reply1Object = getObjectScript.GetObjectConversation("areaConversationWalkieTalkie", "convWalkieTalkie1");
        Text reply1Text = reply1Object.GetComponent<Text> ();
        GameObject reply2Object = getObjectScript.GetObjectConversation("areaConversationWalkieTalkie", "convWalkieTalkie2");
        Text reply2Text = reply2Object.GetComponent<Text>();
        GameObject reply3Object = getObjectScript.GetObjectConversation("areaConversationWalkieTalkie", "convWalkieTalkie3");
        Text reply3Text = reply3Object.GetComponent<Text> ();
        GameObject reply4Object = getObjectScript.GetObjectConversation("areaConversationWalkieTalkie", "convWalkieTalkie4");
        Text reply4Text = reply4Object.GetComponent<Text>();
        GameObject reply5Object = getObjectScript.GetObjectConversation("areaConversationWalkieTalkie", "convWalkieTalkie5");
        Text reply5Text = reply5Object.GetComponent<Text> ();
        GameObject reply6Object = getObjectScript.GetObjectConversation("areaConversationWalkieTalkie", "convWalkieTalkie6");
        Text reply6Text = reply6Object.GetComponent<Text>();
        GameObject reply7Object = getObjectScript.GetObjectConversation("areaConversationWalkieTalkie", "convWalkieTalkie7");
        Text reply7Text = reply7Object.GetComponent<Text> ();
        GameObject conversationObject = getObjectScript.GetObjectConversation("areaConversationWalkieTalkie", "convWalkieTalkieConversation");
        Text conversationText = conversationObject.GetComponent<Text>();

        // Each of the eight blocks below follows the same pattern. English copies the stored
        // string unchanged, while Russian goes through the dictionary lookup with an English
        // fallback.
        if (globalVariables.Language == "English") 
        {
            reply1Text.text = globalVariables.Answer1;
        }
        else if (globalVariables.Language == "Russian") 
        {
            // The dictionary is keyed by the English text and returns the Russian one. A missing
            // key falls back to the English text, so an untranslated line still shows.
            if (globalVariables.EnglishToRussianConversations.ContainsKey (globalVariables.Answer1)) 
            {
                string globalVariablesAnswer1InRussian = globalVariables.EnglishToRussianConversations [globalVariables.Answer1];
                reply1Text.text = globalVariablesAnswer1InRussian;
            } 
            else 
            {
                reply1Text.text = globalVariables.Answer1;
            }

        }

        if (globalVariables.Language == "English") 
        {
            reply2Text.text = globalVariables.Answer2;
        }
        else if (globalVariables.Language == "Russian") 
        {
            if (globalVariables.EnglishToRussianConversations.ContainsKey (globalVariables.Answer2)) 
            {
                string globalVariablesAnswerInRussian = globalVariables.EnglishToRussianConversations [globalVariables.Answer2];
                reply2Text.text = globalVariablesAnswerInRussian;
            } 
            else 
            {
                reply2Text.text = globalVariables.Answer2;
            }

        }
        if (globalVariables.Language == "English") 
        {
            reply3Text.text = globalVariables.Answer3;
        }
        else if (globalVariables.Language == "Russian") 
        {
            if (globalVariables.EnglishToRussianConversations.ContainsKey (globalVariables.Answer3)) 
            {
                string globalVariablesAnswerInRussian = globalVariables.EnglishToRussianConversations [globalVariables.Answer3];
                reply3Text.text = globalVariablesAnswerInRussian;
            } 
            else 
            {
                reply3Text.text = globalVariables.Answer3;
            }

        }

        if (globalVariables.Language == "English") 
        {
            reply4Text.text = globalVariables.Answer4;
        }
        else if (globalVariables.Language == "Russian") 
        {
            if (globalVariables.EnglishToRussianConversations.ContainsKey (globalVariables.Answer4)) 
            {
                string globalVariablesAnswerInRussian = globalVariables.EnglishToRussianConversations [globalVariables.Answer4];
                reply4Text.text = globalVariablesAnswerInRussian;
            } 
            else 
            {
                reply4Text.text = globalVariables.Answer4;
            }

        }

        if (globalVariables.Language == "English") 
        {
            reply5Text.text = globalVariables.Answer5;
        }
        else if (globalVariables.Language == "Russian") 
        {
            if (globalVariables.EnglishToRussianConversations.ContainsKey (globalVariables.Answer5)) 
            {
                string globalVariablesAnswerInRussian = globalVariables.EnglishToRussianConversations [globalVariables.Answer5];
                reply5Text.text = globalVariablesAnswerInRussian;
            } 
            else 
            {
                reply5Text.text = globalVariables.Answer5;
            }

        }

        if (globalVariables.Language == "English") 
        {
            reply6Text.text = globalVariables.Answer6;
        }
        else if (globalVariables.Language == "Russian") 
        {
            if (globalVariables.EnglishToRussianConversations.ContainsKey (globalVariables.Answer6)) 
            {
                string globalVariablesAnswerInRussian = globalVariables.EnglishToRussianConversations [globalVariables.Answer6];
                reply6Text.text = globalVariablesAnswerInRussian;
            } 
            else 
            {
                reply6Text.text = globalVariables.Answer6;
            }

        }

        if (globalVariables.Language == "English") 
        {
            reply7Text.text = globalVariables.Answer7;
        }
        else if (globalVariables.Language == "Russian") 
        {
            if (globalVariables.EnglishToRussianConversations.ContainsKey (globalVariables.Answer7)) 
            {
                string globalVariablesAnswerInRussian = globalVariables.EnglishToRussianConversations [globalVariables.Answer7];
                reply7Text.text = globalVariablesAnswerInRussian;
            } 
            else 
            {
                reply7Text.text = globalVariables.Answer7;
            }

        }

        // The other speaker's line comes from SpeakedText rather than from an Answer field. It
        // goes into the convWalkieTalkieConversation label and uses the same translation fallback.
        if (globalVariables.Language == "English") 
        {
            conversationText.text = globalVariables.SpeakedText;
        }
        else if (globalVariables.Language == "Russian") 
        {
            if (globalVariables.EnglishToRussianConversations.ContainsKey (globalVariables.SpeakedText)) 
            {
                string globalVariablesAnswerInRussian = globalVariables.EnglishToRussianConversations [globalVariables.SpeakedText];
                conversationText.text = globalVariablesAnswerInRussian;
            } 
            else 
            {
                conversationText.text = globalVariables.SpeakedText;
            }

        }
    }

    /// <summary>
    /// Turns the stored button number into the matching reply of CurrentPhrase and passes that
    /// reply's link, together with the whole phrase list, to LoadPhrase. This method updates no
    /// label itself. For example, with choice 3, LoadPhrase receives CurrentPhrase.Reply3.link.
    /// </summary>
    public void ConversationWalkieTalkieGeneric ()
    {
        GameObject conversations = GameObject.Find ("Conversations");
        LoadPhraseClass loadPhraseClass = conversations.GetComponent<LoadPhraseClass> ();
        GameObject areaContainer = GameObject.Find ("areaContainer");
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables> ();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript> ();

        GameObject reply1Object = getObjectScript.GetObjectConversation("areaConversationWalkieTalkie", "convWalkieTalkie1");
        Text reply1Text = reply1Object.GetComponent<Text> ();
        GameObject reply2Object = getObjectScript.GetObjectConversation("areaConversationWalkieTalkie", "convWalkieTalkie2");
        Text reply2Text = reply2Object.GetComponent<Text>();
        GameObject reply3Object = getObjectScript.GetObjectConversation("areaConversationWalkieTalkie", "convWalkieTalkie3");
        Text reply3Text = reply3Object.GetComponent<Text> ();
        GameObject reply4Object = getObjectScript.GetObjectConversation("areaConversationWalkieTalkie", "convWalkieTalkie4");
        Text reply4Text = reply4Object.GetComponent<Text>();
        GameObject reply5Object = getObjectScript.GetObjectConversation("areaConversationWalkieTalkie", "convWalkieTalkie5");
        Text reply5Text = reply5Object.GetComponent<Text> ();
        GameObject reply6Object = getObjectScript.GetObjectConversation("areaConversationWalkieTalkie", "convWalkieTalkie6");
        Text reply6Text = reply6Object.GetComponent<Text>();
        GameObject reply7Object = getObjectScript.GetObjectConversation("areaConversationWalkieTalkie", "convWalkieTalkie7");
        Text reply7Text = reply7Object.GetComponent<Text> ();

        string route = String.Empty;
        // This is the same list that DefineWalkieTalkieTextConversation clears and fills, so it
        // holds phrases only after that method has run.
        List<Phrase> currentConversation = globalVariables.WalkieTalkieConversation;

        // Choice 1 is followed without checking its reply text, while choices 2 to 7 are skipped
        // when that reply's text is empty, so clicking a blank slot loads nothing. Because the
        // choice holds a single number, at most one condition can match, and a value outside 1 to
        // 7 matches none.
        if (globalVariables.WalkieTalkieConversationChoice == 1) 
        {
            loadPhraseClass.LoadPhrase (globalVariables.CurrentPhrase.Reply1.link, currentConversation);
        }

        // The test compares against String.Empty only, so a null reply text passes it and its link
        // is followed.
        if (globalVariables.WalkieTalkieConversationChoice == 2 && globalVariables.CurrentPhrase.Reply2.reply != String.Empty) 
        {
            loadPhraseClass.LoadPhrase (globalVariables.CurrentPhrase.Reply2.link, currentConversation);
        }

        if (globalVariables.WalkieTalkieConversationChoice == 3 && globalVariables.CurrentPhrase.Reply3.reply != String.Empty)
        {
            loadPhraseClass.LoadPhrase (globalVariables.CurrentPhrase.Reply3.link, currentConversation);
        }

        if (globalVariables.WalkieTalkieConversationChoice == 4 && globalVariables.CurrentPhrase.Reply4.reply != String.Empty)
        {
            loadPhraseClass.LoadPhrase (globalVariables.CurrentPhrase.Reply4.link, currentConversation);
        }

        if (globalVariables.WalkieTalkieConversationChoice == 5 && globalVariables.CurrentPhrase.Reply5.reply != String.Empty)
        {
            loadPhraseClass.LoadPhrase (globalVariables.CurrentPhrase.Reply5.link, currentConversation);
        }

        if (globalVariables.WalkieTalkieConversationChoice == 6 && globalVariables.CurrentPhrase.Reply6.reply != String.Empty)
        {
            loadPhraseClass.LoadPhrase (globalVariables.CurrentPhrase.Reply6.link, currentConversation);
        }

        if (globalVariables.WalkieTalkieConversationChoice == 7 && globalVariables.CurrentPhrase.Reply7.reply != String.Empty)
        {
            loadPhraseClass.LoadPhrase (globalVariables.CurrentPhrase.Reply7.link, currentConversation);
        }
    }

    /// <summary>
    /// Ends the walkie-talkie conversation and switches to areaEastBedroom. The steps run in this
    /// order: close the conversation, find the area by name among AreaContainerScript.MediumAreas,
    /// run the transition, activate the area, call its LoadMe, and finally reset the inventory
    /// actions.
    /// </summary>
    public void EndWalkieTalkieConversation ()
    {
        GameObject areaContainer = GameObject.Find ("areaContainer");
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables> ();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript> ();
        GameObject inventory = GameObject.Find ("Inventory");
        // new GameObject() creates an empty object in the scene that stands in until the loop
        // finds a match. If no medium area has the name nextArea, this object stays selected, and
        // since it carries no AreaEastBedroomMainScript, GetComponent below gives nothing to call
        // LoadMe on.
        GameObject mediumArea = new GameObject ();
        GameObject conversations = GameObject.Find ("Conversations");
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript> ();
        InventoryVisual inventoryVisual = inventory.GetComponent<InventoryVisual> ();
        LoadPhraseClass loadPhraseClass = conversations.GetComponent<LoadPhraseClass> ();
        // The same name is matched against MediumAreas and passed to ActivateArea, so both steps
        // refer to the area with this name.
        string nextArea = "areaEastBedroom";
            loadPhraseClass.EndConversation ("areaWalkieTalkieConversation");
            // The loop does not stop at the first match, so if several areas share the name, the
            // last one in MediumAreas is used.
            foreach (GameObject go in areaContainerScript.MediumAreas) 
            {
                if (go.name == nextArea) 
                {
                    mediumArea = go;
                }
            }
            AreaEastBedroomMainScript areaEastBedroomMain = mediumArea.GetComponent <AreaEastBedroomMainScript> ();
            areaContainerScript.AreaTransition ();
            areaContainerScript.ActivateArea (nextArea);
            areaEastBedroomMain.LoadMe();
            inventoryVisual.ActionsReset();
    }

    /// <summary>
    /// Rebuilds the phrase list with fifteen phrases, appending one per loop pass, so the list
    /// order follows i. Phrases refer to each other only through id strings, so renaming an id
    /// means updating every reply link that points to it. When these lines are shown through
    /// ShowWalkieTalkieText, the Russian lookup needs the exact English string, so editing a line
    /// also means changing its key in EnglishToRussianConversations, or the line appears
    /// untranslated.
    /// </summary>
    public void DefineWalkieTalkieTextConversation ()
    {
        GameObject conversations = GameObject.Find ("Conversations");
        LoadPhraseClass loadPhraseClass = conversations.GetComponent<LoadPhraseClass> ();
        GameObject areaContainer = GameObject.Find ("areaContainer");
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables> ();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript> ();

        GameObject reply1Object = getObjectScript.GetObjectConversation("areaConversationWalkieTalkie", "convWalkieTalkie1");
        Text reply1Text = reply1Object.GetComponent<Text> ();
        GameObject reply2Object = getObjectScript.GetObjectConversation("areaConversationWalkieTalkie", "convWalkieTalkie2");
        Text reply2Text = reply2Object.GetComponent<Text>();
        GameObject reply3Object = getObjectScript.GetObjectConversation("areaConversationWalkieTalkie", "convWalkieTalkie3");
        Text reply3Text = reply3Object.GetComponent<Text> ();
        GameObject reply4Object = getObjectScript.GetObjectConversation("areaConversationWalkieTalkie", "convWalkieTalkie4");
        Text reply4Text = reply4Object.GetComponent<Text>();
        GameObject reply5Object = getObjectScript.GetObjectConversation("areaConversationWalkieTalkie", "convWalkieTalkie5");
        Text reply5Text = reply5Object.GetComponent<Text> ();
        GameObject reply6Object = getObjectScript.GetObjectConversation("areaConversationWalkieTalkie", "convWalkieTalkie6");
        Text reply6Text = reply6Object.GetComponent<Text>();
        GameObject reply7Object = getObjectScript.GetObjectConversation("areaConversationWalkieTalkie", "convWalkieTalkie7");
        Text reply7Text = reply7Object.GetComponent<Text> ();

        // Clearing first keeps a repeated call from appending a second copy of every phrase.
        globalVariables.WalkieTalkieConversation.Clear ();

        int i = 0;

        // The bound 15 matches the branches below, which cover i from 0 to 14. A new phrase needs
        // both a new branch and a larger bound, otherwise its branch never runs.
        while (i < 15) 
        {
            string methodPhrase = "0";
            string methodSaid = String.Empty;
            // Eight slots are allocated, but only indices 1 to 7 are ever assigned, so index 0
            // stays null in every phrase.
            Reply[] methodRepliesArray = new Reply[8];
            // Slots 1 to 7 all start out pointing to this one default Reply, and each branch
            // replaces only the slots it uses, so the unused slots of a phrase share that object.
            // A fresh array and a fresh default are created on each pass, so no two phrases share
            // them.
            Reply methodReply = new Reply ();
            methodRepliesArray[1] = methodReply;
            methodRepliesArray[2] = methodReply;
            methodRepliesArray[3] = methodReply;
            methodRepliesArray[4] = methodReply;
            methodRepliesArray[5] = methodReply;
            methodRepliesArray[6] = methodReply;
            methodRepliesArray[7] = methodReply;

            // Phrase 0 opens the conversation and offers a single reply that links to phrase 1.
            if (i == 0) 
            {
                methodPhrase = "0";
                // methodPhrase is the id that replies link to, and methodSaid is the other
                // speaker's line for that phrase.
                methodSaid = "Hello? Anyone there? Anyone hearing me?";
                // Only slot 1 is replaced here, so slots 2 to 7 keep the shared default.
                methodRepliesArray [1] = new Reply ("I hear you! Who is this?", "1");

                //	create Phrase
                globalVariables.WalkieTalkieConversation.Add (new Phrase (methodPhrase, methodSaid, methodRepliesArray));
            }

            if (i == 1) 
            {
                methodPhrase = "1";
                methodSaid = "Good God, there is someone else still alive! I was afraid that Maya Ada butchered everyone else!";
                methodRepliesArray [1] = new Reply ("You are the first person I hear on this accursed place! What's the hell is going  on?!", "1.1");

                //	create Phrase
                globalVariables.WalkieTalkieConversation.Add (new Phrase (methodPhrase, methodSaid, methodRepliesArray));
            }

            // Phrase 1.1 fans out to six replies, one for each phrase from 1.1.1 to 1.1.6. These
            // ids are not tree paths: 1.1.3, for example, is also reached from 1.1.1, 1.1.2, 1.1.4
            // and 1.1.5.
            if (i == 2)
            {
                methodPhrase = "1.1";
                methodSaid = "The whole trip has gone wrong. Maya got mad and started killing people and breaking the whole 'Columbus' apart. She is after me right now! Help me, I beg you!";
                methodRepliesArray [1] = new Reply ("Who are you?", "1.1.1");
                methodRepliesArray [2] = new Reply ("Who is this Maya Ada?", "1.1.2");
                methodRepliesArray [3] = new Reply ("What is 'Columbus' exactly?", "1.1.3");
                methodRepliesArray [4] = new Reply ("My own name is Peri Res", "1.1.4");
                methodRepliesArray [5] = new Reply ("What happened to you?", "1.1.5");
                // This is the only phrase that fills slot 6, and no phrase in this conversation
                // fills slot 7, so slot 7 always keeps the default.
                methodRepliesArray [6] = new Reply ("What can I do to help you?", "1.1.6");

                //	create Phrase
                globalVariables.WalkieTalkieConversation.Add (new Phrase (methodPhrase, methodSaid, methodRepliesArray));
            }

            // Each of the side phrases 1.1.1 to 1.1.5 links to the other four and to 1.1.6, never
            // to itself. The player can therefore ask these questions in any order, and 1.1.6 is
            // the only way out of the group.
            if (i == 3) 
            {
                methodPhrase = "1.1.1";
                methodSaid = "I am Rupa Nakali, a security officer of 'Columbus'. Please, you must help me! I am sure that Maya Ada is still on my tracks!";
                methodRepliesArray [1] = new Reply ("And who is Maya Ada?", "1.1.2");
                methodRepliesArray [2] = new Reply ("Columbus? What's that?", "1.1.3");
                methodRepliesArray [3] = new Reply ("And I am Peri Res", "1.1.4");
                methodRepliesArray [4] = new Reply ("Why are you panicking?", "1.1.5");
                methodRepliesArray [5] = new Reply ("Okay, I'll help you", "1.1.6");

                //	create Phrase
                globalVariables.WalkieTalkieConversation.Add (new Phrase (methodPhrase, methodSaid, methodRepliesArray));
            }

            if (i == 4) 
            {
                methodPhrase = "1.1.2";
                methodSaid = "She was supposed to be a doctor and treat us. But instead, she is killing everyone and causing damage to the ship! I won't last long, help me!";
                methodRepliesArray [1] = new Reply ("And what is your name?", "1.1.1");
                methodRepliesArray [2] = new Reply ("A ship? What ship?", "1.1.3");
                methodRepliesArray [3] = new Reply ("Maybe she is behind my memory loss too", "1.1.4");
                methodRepliesArray [4] = new Reply ("What did she do to you?", "1.1.5");
                methodRepliesArray [5] = new Reply ("What must I do to help you?", "1.1.6");

                //	create Phrase
                globalVariables.WalkieTalkieConversation.Add (new Phrase (methodPhrase, methodSaid, methodRepliesArray));
            }

            if (i == 5) 
            {
                methodPhrase = "1.1.3";
                methodSaid = "What did Maya do to your memory? We are on a spaceship to Mars, and it's called 'Columbus'. But even if you have amnesia, there is no time to tell you all the details, you must help me!";
                methodRepliesArray [1] = new Reply ("Who am I talking to?", "1.1.1");
                methodRepliesArray [2] = new Reply ("Who is this Maya Ada?", "1.1.2");
                methodRepliesArray [3] = new Reply ("I really don't remember my past", "1.1.4");
                methodRepliesArray [4] = new Reply ("What happened to you?", "1.1.5");
                methodRepliesArray [5] = new Reply ("I'll help, just tell me how!", "1.1.6");

                //	create Phrase
                globalVariables.WalkieTalkieConversation.Add (new Phrase (methodPhrase, methodSaid, methodRepliesArray));
            }

            if (i == 6) 
            {
                methodPhrase = "1.1.4";
                methodSaid = "I don't care! Not now! Please, come and help me!";
                methodRepliesArray [1] = new Reply ("Remind me your name?", "1.1.1");
                methodRepliesArray [2] = new Reply ("Who is this Maya Ada you were talking about?", "1.1.2");
                methodRepliesArray [3] = new Reply ("What is this place?", "1.1.3");
                methodRepliesArray [4] = new Reply ("Why are you so scared?", "1.1.5");
                methodRepliesArray [5] = new Reply ("Help? Help you how?", "1.1.6");

                //	create Phrase
                globalVariables.WalkieTalkieConversation.Add (new Phrase (methodPhrase, methodSaid, methodRepliesArray));
            }

            if (i == 7) 
            {
                methodPhrase = "1.1.5";
                methodSaid = "The bitch wounded me, but I managed to run away and now hiding. I won't manage alone, please, come and help!";
                methodRepliesArray [1] = new Reply ("And what is your name?", "1.1.1");
                methodRepliesArray [2] = new Reply ("Who is 'bitch'?", "1.1.2");
                methodRepliesArray [3] = new Reply ("What is this place?", "1.1.3");
                methodRepliesArray [4] = new Reply ("For me, everything has gone wrong too", "1.1.4");
                methodRepliesArray [5] = new Reply ("Of course I'll come! Just tell me where to!", "1.1.6");

                //	create Phrase
                globalVariables.WalkieTalkieConversation.Add (new Phrase (methodPhrase, methodSaid, methodRepliesArray));
            }

            if (i == 8) 
            {
                methodPhrase = "1.1.6";
                methodSaid = "Maya Ada wounded me, but I was able to run away. I hid in the kitchen, but couldn't lock it from inside. So, I decided to hide in a trash pit below. With some luck, she won't think someone would willingly go there. The problem is, I am wounded and deadly tired. If someone doesn't come to help me, I won't last long. Please, you must help!";
                methodRepliesArray [1] = new Reply ("Of course I'll come! Just tell me where to", "1.1.6.1");
                methodRepliesArray [2] = new Reply ("How can I know, that it isn't a trap?", "1.1.6.2");

                //	create Phrase
                globalVariables.WalkieTalkieConversation.Add (new Phrase (methodPhrase, methodSaid, methodRepliesArray));
            }

            if (i == 9) 
            {
                //END
                methodPhrase = "1.1.6.1";
                methodSaid = "I told you, I am in a trash pit below kitchen! Just go to the west from crew quarters room. You will have to go through dining room, then kitchen, then find rubbish chute and descend through the waste pipe to me";
                methodRepliesArray [1] = new Reply ("Hold on, I am coming!", "0.0");
                methodRepliesArray [2] = new Reply ("I am not sure in all this...", "1.1.6.2");

                //	create Phrase
                globalVariables.WalkieTalkieConversation.Add (new Phrase (methodPhrase, methodSaid, methodRepliesArray));
            }
            
            if (i == 10) 
            {
                methodPhrase = "1.1.6.2";
                methodSaid = "What?! I am dying here, for God sake! Why do you think I am lying?";
                methodRepliesArray [1] = new Reply ("Nevermind. Hold tight, I am coming to you!", "0.0");
                methodRepliesArray [2] = new Reply ("For all I know, YOU can be this murderer behind everything", "1.1.6.2.2");

                //	create Phrase
                globalVariables.WalkieTalkieConversation.Add (new Phrase (methodPhrase, methodSaid, methodRepliesArray));
            }
                
            if (i == 11) 
            {
                methodPhrase = "1.1.6.2.2";
                methodSaid = "Have you lost your mind?! I am wounded, tired, hungry and terrified and yet you dare to accuse me? I am not the murderer, Maya is! Come and help me, I am begging you!";
                methodRepliesArray [1] = new Reply ("All right, I believe you. I am coming", "0.0");
                methodRepliesArray [2] = new Reply ("No, I don't believe you", "1.1.6.2.2.2");

                //	create Phrase
                globalVariables.WalkieTalkieConversation.Add (new Phrase (methodPhrase, methodSaid, methodRepliesArray));
            }

            if (i == 12) 
            {
                methodPhrase = "1.1.6.2.2.2";
                methodSaid = "No, please...";
                // This is the only reply in the list that links to 0.0.0, the phrase defined at i
                // == 14.
                methodRepliesArray [1] = new Reply ("(Turn walkie-talkie off)", "0.0.0");

                //	create Phrase
                globalVariables.WalkieTalkieConversation.Add (new Phrase (methodPhrase, methodSaid, methodRepliesArray));
            }

            if (i == 13) 
            {
                //GENERIC REPLY TO CONTINUE TALKING
                methodPhrase = "0.0";
                // Both generic phrases have an empty spoken line and a single reply with empty
                // text that links to 0.0. Since ConversationWalkieTalkieGeneric follows choice 1
                // without checking its text, picking reply 1 from either phrase leads back to 0.0.
                methodSaid = String.Empty;
                methodRepliesArray [1] = new Reply (String.Empty, "0.0");

                //	create Phrase
                globalVariables.WalkieTalkieConversation.Add (new Phrase (methodPhrase, methodSaid, methodRepliesArray));
            }

            if (i == 14) 
            {
                //GENERIC END CONVERSATION, TURN THE WALKIE TALKIE OFF
                methodPhrase = "0.0.0";
                methodSaid = String.Empty;
                // 0.0.0 differs from 0.0 only in its id, because its single reply also links to
                // 0.0.
                methodRepliesArray [1] = new Reply (String.Empty, "0.0");

                //	create Phrase
                globalVariables.WalkieTalkieConversation.Add (new Phrase (methodPhrase, methodSaid, methodRepliesArray));
            }

            // The increment comes after all the branches, and each branch tests a different value
            // of i, so exactly one phrase is added per pass.
            i = i + 1;
        }
    }
}
