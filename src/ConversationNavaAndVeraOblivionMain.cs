/*
 * Runs one branching dialogue: it builds the dialogue's phrase table, follows the player's
 * numbered choices through it, shows the current answers in the chosen language, and applies the
 * dialogue's outcome when it ends. All state is shared through the GlobalVariables component on
 * the areaContainer object. DefineNavaAndVeraOblivionTextConversation fills
 * NavaAndVeraOblivionConversation, which ConversationNavaAndVeraOblivionGeneric later hands to
 * LoadPhraseClass.LoadPhrase, so the table must be defined before any choice is followed.
 * ShowNavaAndVeraOblivionText only reads GlobalVariables and writes labels.
 * EndNavaAndVeraOblivionConversation records story flags, grants two items and moves the player to
 * the captain's quarters.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Linq;

// Commfi2 conversation with Nava and Vera. Fainted Nava.

public class ConversationNavaAndVeraOblivionMain : MonoBehaviour
{

    /// <summary>
    /// Fills the seven answer labels and the result label from GlobalVariables.Answer1 to Answer7
    /// and SpeakedText, picking the text by GlobalVariables.Language. With "English" the stored
    /// string is shown as it is. With "Russian" it is used as a key into
    /// EnglishToRussianConversations, and the label falls back to the English string when there is
    /// no entry. With any other Language value no branch runs, and every label keeps the text it
    /// already had. It only reads GlobalVariables, so it shows whatever state is current at the
    /// moment it is called.
    /// </summary>
    public void ShowNavaAndVeraOblivionText()
    {
        // GameObject.Find searches only active objects by name and returns null when none matches.
        // So "Conversations" and "areaContainer" must be active in the scene, or the GetComponent
        // call that follows throws a NullReferenceException.
        GameObject conversationsObject = GameObject.Find("Conversations");
        LoadPhraseClass loadPhraseClass = conversationsObject.GetComponent<LoadPhraseClass>();

        //finding game objects
        GameObject areaContainer = GameObject.Find("areaContainer");
        // GlobalVariables, GetObjectScript and BooleansScript all come from the same areaContainer
        // object, which holds the conversation state every method in this class reads or writes.
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
        // Each label is found through GetObjectScript by its container name and its own child
        // name. The seven slots line up with Answer1 to Answer7 below, and the same seven lookups
        // are repeated in every method of this class.
        GameObject conv1Object = getObjectScript.GetObjectConversation("areaConversationNavaAndVeraOblivion", "convNavaAndVeraOblivion1");
        Text conv1Text = conv1Object.GetComponent<Text>();
        GameObject conv2Object = getObjectScript.GetObjectConversation("areaConversationNavaAndVeraOblivion", "convNavaAndVeraOblivion2");
        Text conv2Text = conv2Object.GetComponent<Text>();
        GameObject conv3Object = getObjectScript.GetObjectConversation("areaConversationNavaAndVeraOblivion", "convNavaAndVeraOblivion3");
        Text conv3Text = conv3Object.GetComponent<Text>();
        GameObject conv4Object = getObjectScript.GetObjectConversation("areaConversationNavaAndVeraOblivion", "convNavaAndVeraOblivion4");
        Text conv4Text = conv4Object.GetComponent<Text>();
        GameObject conv5Object = getObjectScript.GetObjectConversation("areaConversationNavaAndVeraOblivion", "convNavaAndVeraOblivion5");
        Text conv5Text = conv5Object.GetComponent<Text>();
        GameObject conv6Object = getObjectScript.GetObjectConversation("areaConversationNavaAndVeraOblivion", "convNavaAndVeraOblivion6");
        Text conv6Text = conv6Object.GetComponent<Text>();
        GameObject conv7Object = getObjectScript.GetObjectConversation("areaConversationNavaAndVeraOblivion", "convNavaAndVeraOblivion7");
        Text conv7Text = conv7Object.GetComponent<Text>();
        // The eighth Text is the result label. It shows SpeakedText rather than one of the
        // selectable answers, but it follows the same language rule.
        GameObject convResultObject = getObjectScript.GetObjectConversation("areaConversationNavaAndVeraOblivion", "convNavaAndVeraOblivionConversation");
        Text convResultText = convResultObject.GetComponent<Text>();
        
        // Text output window - writing of current text.


                            if (globalVariables.Language == "English")
                            {
                                // English needs no lookup, because the stored answers are
                                // themselves the keys of the English-to-Russian dictionary.
                                conv1Text.text = globalVariables.Answer1;
                            }
                            else if (globalVariables.Language == "Russian")
                            {
                                // ContainsKey is checked before the indexer because Dictionary
                                // throws KeyNotFoundException for a missing key. For example, with
                                // Language "Russian" and an Answer1 that has no entry, the label
                                // shows the English Answer1 instead of failing.
                                if (globalVariables.EnglishToRussianConversations.ContainsKey(globalVariables.Answer1))
                                {
                                    string translationText = globalVariables.EnglishToRussianConversations[globalVariables.Answer1];
                                    conv1Text.text = translationText;
                                }
                                else
                                {
                                    conv1Text.text = globalVariables.Answer1;
                                }
                            }
        
        
                            // The second label gets the same treatment. The eight blocks differ
                            // only in which field they read and which Text they write, so a change
                            // to the language rule must be made in all eight.
                            if (globalVariables.Language == "English")
                            {
                                conv2Text.text = globalVariables.Answer2;
                            }
                            else if (globalVariables.Language == "Russian")
                            {
                                if (globalVariables.EnglishToRussianConversations.ContainsKey(globalVariables.Answer2))
                                {
                                    string translationText = globalVariables.EnglishToRussianConversations[globalVariables.Answer2];
                                    conv2Text.text = translationText;
                                }
                                else
                                {
                                    conv2Text.text = globalVariables.Answer2;
                                }
                            }
        
        
                            // The third label is filled from Answer3 with the same English,
                            // Russian and fallback rule.
                            if (globalVariables.Language == "English")
                            {
                                conv3Text.text = globalVariables.Answer3;
                            }
                            else if (globalVariables.Language == "Russian")
                            {
                                if (globalVariables.EnglishToRussianConversations.ContainsKey(globalVariables.Answer3))
                                {
                                    string translationText = globalVariables.EnglishToRussianConversations[globalVariables.Answer3];
                                    conv3Text.text = translationText;
                                }
                                else
                                {
                                    conv3Text.text = globalVariables.Answer3;
                                }
                            }
        
        
                            // The fourth label is filled from Answer4 with the same rule.
                            if (globalVariables.Language == "English")
                            {
                                conv4Text.text = globalVariables.Answer4;
                            }
                            else if (globalVariables.Language == "Russian")
                            {
                                if (globalVariables.EnglishToRussianConversations.ContainsKey(globalVariables.Answer4))
                                {
                                    string translationText = globalVariables.EnglishToRussianConversations[globalVariables.Answer4];
                                    conv4Text.text = translationText;
                                }
                                else
                                {
                                    conv4Text.text = globalVariables.Answer4;
                                }
                            }
        
        
                            // The fifth label is filled from Answer5 with the same rule.
                            if (globalVariables.Language == "English")
                            {
                                conv5Text.text = globalVariables.Answer5;
                            }
                            else if (globalVariables.Language == "Russian")
                            {
                                if (globalVariables.EnglishToRussianConversations.ContainsKey(globalVariables.Answer5))
                                {
                                    string translationText = globalVariables.EnglishToRussianConversations[globalVariables.Answer5];
                                    conv5Text.text = translationText;
                                }
                                else
                                {
                                    conv5Text.text = globalVariables.Answer5;
                                }
                            }
        
        
                            // The sixth label is filled from Answer6 with the same rule.
                            if (globalVariables.Language == "English")
                            {
                                conv6Text.text = globalVariables.Answer6;
                            }
                            else if (globalVariables.Language == "Russian")
                            {
                                if (globalVariables.EnglishToRussianConversations.ContainsKey(globalVariables.Answer6))
                                {
                                    string translationText = globalVariables.EnglishToRussianConversations[globalVariables.Answer6];
                                    conv6Text.text = translationText;
                                }
                                else
                                {
                                    conv6Text.text = globalVariables.Answer6;
                                }
                            }
        
        
                            // The seventh label is filled from Answer7, the last of the answer
                            // slots. It matches the seventh reply slot that the phrase table
                            // provides.
                            if (globalVariables.Language == "English")
                            {
                                conv7Text.text = globalVariables.Answer7;
                            }
                            else if (globalVariables.Language == "Russian")
                            {
                                if (globalVariables.EnglishToRussianConversations.ContainsKey(globalVariables.Answer7))
                                {
                                    string translationText = globalVariables.EnglishToRussianConversations[globalVariables.Answer7];
                                    conv7Text.text = translationText;
                                }
                                else
                                {
                                    conv7Text.text = globalVariables.Answer7;
                                }
                            }
        
        
                            // The result label follows the same rule, applied to SpeakedText.
                            if (globalVariables.Language == "English")
                            {
                                convResultText.text = globalVariables.SpeakedText;
                            }
                            else if (globalVariables.Language == "Russian")
                            {
                                // In this branch SpeakedText, like each answer field above, must
                                // not be null, because Dictionary.ContainsKey throws
                                // ArgumentNullException for a null key.
                                if (globalVariables.EnglishToRussianConversations.ContainsKey(globalVariables.SpeakedText))
                                {
                                    string translationText = globalVariables.EnglishToRussianConversations[globalVariables.SpeakedText];
                                    convResultText.text = translationText;
                                }
                                else
                                {
                                    convResultText.text = globalVariables.SpeakedText;
                                }
                            }

    }
    
    /// <summary>
    /// Advances the dialogue by the player's choice. NavaAndVeraOblivionConversationChoice (1 to 7)
    /// picks which reply of GlobalVariables.CurrentPhrase to follow. LoadPhraseClass.LoadPhrase
    /// then receives that reply's link together with the phrase list built by
    /// DefineNavaAndVeraOblivionTextConversation. For choices 2 to 7, a reply whose text equals
    /// string.Empty is not followed, so picking an empty slot leaves the dialogue where it is.
    /// Choice 1 is followed without that test, and a choice outside 1 to 7 matches no branch and
    /// does nothing.
    /// </summary>
    public void ConversationNavaAndVeraOblivionGeneric()
    {
        GameObject conversationsObject = GameObject.Find("Conversations");
        LoadPhraseClass loadPhraseClass = conversationsObject.GetComponent<LoadPhraseClass>();
        GameObject inventoryObject = GameObject.Find("Inventory");
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
        InventoryVisual inventoryVisual = inventoryObject.GetComponent<InventoryVisual>();
        InventoryActions inventoryActions = inventoryObject.GetComponent<InventoryActions>();
        GameObject conv1Object = getObjectScript.GetObjectConversation("areaConversationNavaAndVeraOblivion", "convNavaAndVeraOblivion1");
        Text conv1Text = conv1Object.GetComponent<Text>();
        GameObject conv2Object = getObjectScript.GetObjectConversation("areaConversationNavaAndVeraOblivion", "convNavaAndVeraOblivion2");
        Text conv2Text = conv2Object.GetComponent<Text>();
        GameObject conv3Object = getObjectScript.GetObjectConversation("areaConversationNavaAndVeraOblivion", "convNavaAndVeraOblivion3");
        Text conv3Text = conv3Object.GetComponent<Text>();
        GameObject conv4Object = getObjectScript.GetObjectConversation("areaConversationNavaAndVeraOblivion", "convNavaAndVeraOblivion4");
        Text conv4Text = conv4Object.GetComponent<Text>();
        GameObject conv5Object = getObjectScript.GetObjectConversation("areaConversationNavaAndVeraOblivion", "convNavaAndVeraOblivion5");
        Text conv5Text = conv5Object.GetComponent<Text>();
        GameObject conv6Object = getObjectScript.GetObjectConversation("areaConversationNavaAndVeraOblivion", "convNavaAndVeraOblivion6");
        Text conv6Text = conv6Object.GetComponent<Text>();
        GameObject conv7Object = getObjectScript.GetObjectConversation("areaConversationNavaAndVeraOblivion", "convNavaAndVeraOblivion7");
        Text conv7Text = conv7Object.GetComponent<Text>();

        string currentPhrase = string.Empty;
        
        // The list is a reference to the one held in GlobalVariables, not a copy, so LoadPhrase
        // sees exactly what DefineNavaAndVeraOblivionTextConversation last stored there.
        List<Phrase> currentConversation = globalVariables.NavaAndVeraOblivionConversation;



        // Example: phrase "4" in the table below has "Yes? Like what?" linking to "4.2" as its
        // third reply. If that is what CurrentPhrase.Reply3 holds, choice 3 passes "4.2" to
        // LoadPhrase.
        if (globalVariables.NavaAndVeraOblivionConversationChoice == 1)
        {
            // Choice 1 skips the empty-text test. Every phrase defined below sets a first reply,
            // so for phrases from this table the first slot always has a link.
            loadPhraseClass.LoadPhrase(globalVariables.CurrentPhrase.Reply1.link, currentConversation);
        }

        if (globalVariables.NavaAndVeraOblivionConversationChoice == 2)
        {
            // Only a reply whose text is not string.Empty is followed. The same guard is repeated
            // unchanged for choices 3 to 7.
            if(globalVariables.CurrentPhrase.Reply2.reply != string.Empty)
            {
            loadPhraseClass.LoadPhrase(globalVariables.CurrentPhrase.Reply2.link, currentConversation);
            }
        }

        if (globalVariables.NavaAndVeraOblivionConversationChoice == 3)
        {
            if (globalVariables.CurrentPhrase.Reply3.reply != string.Empty)
            {
                loadPhraseClass.LoadPhrase(globalVariables.CurrentPhrase.Reply3.link, currentConversation);
            }
        }

        if (globalVariables.NavaAndVeraOblivionConversationChoice == 4)
        {
            if(globalVariables.CurrentPhrase.Reply4.reply != string.Empty)
            {
            loadPhraseClass.LoadPhrase(globalVariables.CurrentPhrase.Reply4.link, currentConversation);
            }
        }

        if (globalVariables.NavaAndVeraOblivionConversationChoice == 5)
        {
            if(globalVariables.CurrentPhrase.Reply5.reply != string.Empty)
            {
            loadPhraseClass.LoadPhrase(globalVariables.CurrentPhrase.Reply5.link, currentConversation);
            }
        }

        if (globalVariables.NavaAndVeraOblivionConversationChoice == 6)
        {
            if(globalVariables.CurrentPhrase.Reply6.reply != string.Empty)
            {
            loadPhraseClass.LoadPhrase(globalVariables.CurrentPhrase.Reply6.link, currentConversation);
            }
        }

        if (globalVariables.NavaAndVeraOblivionConversationChoice == 7)
        {
            if(globalVariables.CurrentPhrase.Reply7.reply != string.Empty)
            {
            loadPhraseClass.LoadPhrase(globalVariables.CurrentPhrase.Reply7.link, currentConversation);
            }
        }

    }


    /// <summary>
    /// Closes the dialogue and applies its outcome. It ends the conversation through
    /// LoadPhraseClass, records that Vera and Nava escaped, and adds the lab access card and the
    /// antimatter-container mini-disc to the inventory with matching story flags. It then switches
    /// the player to the captain's quarters and calls that area's LoadMe. Nothing here checks which
    /// path the dialogue took, so both items and all three flags are granted on every call.
    /// </summary>
    public void EndNavaAndVeraOblivionConversation()
    {
        GameObject conversationsObject = GameObject.Find("Conversations");
        LoadPhraseClass loadPhraseClass = conversationsObject.GetComponent<LoadPhraseClass>();
        // The Inventory object supplies InventoryActions, which adds the items, and
        // InventoryVisual, which redraws the inventory and resets actions.
        GameObject inventoryObject = GameObject.Find("Inventory");
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
        InventoryVisual inventoryVisual = inventoryObject.GetComponent<InventoryVisual>();
        InventoryActions inventoryActions = inventoryObject.GetComponent<InventoryActions>();
        // AreaContainerScript on areaContainer provides MediumAreas, which is searched below, and
        // the area-switching calls used at the end.
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();

        // The loop below replaces this value with the area named areaCaptainQuarters. That area's
        // AreaCaptainQuartersMainScript is then loaded, so the area must be in MediumAreas under
        // exactly that name.
        GameObject captainQuartersMainObject = new GameObject();
        string areaCaptainQuarters = "areaCaptainQuarters";

        // The conversation is ended before any story, inventory or area change is made.
        loadPhraseClass.EndConversation("areaNavaAndVeraOblivionConversation");

        // The loop does not stop at the first match, so if several areas share the name, the last
        // one in MediumAreas is used.
        foreach (GameObject area in areaContainerScript.MediumAreas)
        {
            if (area.name == areaCaptainQuarters)
            {
                captainQuartersMainObject = area;
            }
        }

        // This is the first of the three flags this method adds to StoryElements. The two item
        // flags follow the inventory refresh.
        globalVariables.StoryElements.Add("VeraAndNavaEscaped");
        // Both items are added before RefreshInventory, so one refresh shows both.
        inventoryActions.AddItemToInventory("itm_neo_physics_lab_access_card");
        inventoryActions.AddItemToInventory("itm_mini_disc_antimatter_container");
        inventoryVisual.RefreshInventory();
        // The item flags are recorded after the items are added and the inventory is redrawn.
        globalVariables.StoryElements.Add("TookNeoPhysicsLabAccessCard");
        globalVariables.StoryElements.Add("TookAntimatterContainingMinidisc");

        // ActionsReset runs here before the area switch and again after LoadMe, so the reset also
        // follows whatever LoadMe sets up.
        inventoryVisual.ActionsReset();

        // The script is taken from the area found by the loop. The switch then runs in order:
        // AreaTransition, then ActivateArea by name, then LoadMe on that script.
        AreaCaptainQuartersMainScript captainQuartersScript = captainQuartersMainObject.GetComponent<AreaCaptainQuartersMainScript>();
        areaContainerScript.AreaTransition();
        areaContainerScript.ActivateArea(areaCaptainQuarters);
        captainQuartersScript.LoadMe();

        inventoryVisual.ActionsReset();
    }


        /// <summary>
        /// Rebuilds the whole phrase table for this dialogue in
        /// GlobalVariables.NavaAndVeraOblivionConversation. A loop over indices 0 to 42 runs a
        /// chain of if blocks, and each block with a matching index adds one Phrase. Indices 35,
        /// 36, 37, 39 and 42 have no block, so 38 phrases are added, in index order. Each Phrase
        /// holds an id, the line spoken to the player and up to seven replies. Each reply pairs the
        /// player's line with the id of the phrase it leads to, and those ids, not the loop
        /// indices, are what the replies link to.
        /// </summary>
        public void DefineNavaAndVeraOblivionTextConversation()
    {

        GameObject conversationsObject = GameObject.Find("Conversations");
        LoadPhraseClass loadPhraseClass = conversationsObject.GetComponent<LoadPhraseClass>();
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
        GameObject conv1Object = getObjectScript.GetObjectConversation("areaConversationNavaAndVeraOblivion", "convNavaAndVeraOblivion1");
        Text conv1Text = conv1Object.GetComponent<Text>();
        GameObject conv2Object = getObjectScript.GetObjectConversation("areaConversationNavaAndVeraOblivion", "convNavaAndVeraOblivion2");
        Text conv2Text = conv2Object.GetComponent<Text>();
        GameObject conv3Object = getObjectScript.GetObjectConversation("areaConversationNavaAndVeraOblivion", "convNavaAndVeraOblivion3");
        Text conv3Text = conv3Object.GetComponent<Text>();
        GameObject conv4Object = getObjectScript.GetObjectConversation("areaConversationNavaAndVeraOblivion", "convNavaAndVeraOblivion4");
        Text conv4Text = conv4Object.GetComponent<Text>();
        GameObject conv5Object = getObjectScript.GetObjectConversation("areaConversationNavaAndVeraOblivion", "convNavaAndVeraOblivion5");
        Text conv5Text = conv5Object.GetComponent<Text>();
        GameObject conv6Object = getObjectScript.GetObjectConversation("areaConversationNavaAndVeraOblivion", "convNavaAndVeraOblivion6");
        Text conv6Text = conv6Object.GetComponent<Text>();
        GameObject conv7Object = getObjectScript.GetObjectConversation("areaConversationNavaAndVeraOblivion", "convNavaAndVeraOblivion7");
        Text conv7Text = conv7Object.GetComponent<Text>();



        // Without this Clear, a second call would append another 38 phrases after the first set.
        globalVariables.NavaAndVeraOblivionConversation.Clear();

        int phraseIndex = 0;

        // The bound is inclusive, so i2 runs from 0 to 42, 43 passes in all. The index only
        // selects which block runs.
        for (int i2 = 0; i2 <= 42; i2 = i2 + 1)
              {


              phraseIndex = i2;

              // ide and text are reset on each pass. These defaults never reach the list, because
              // a Phrase is added only inside a block that overwrites both.
              string ide = "0";
              string text = string.Empty;

                                  // Index 0 of the eight-slot array is never assigned and stays
                                  // null. Slots 1 to 7 match the seven choices and seven answer
                                  // labels used elsewhere in this class.
                                  Reply[] replies = new Reply[8];
                                  // A new empty Reply is made on each pass, and all unused slots
                                  // of that phrase point to this one object. Changing it through
                                  // one slot would therefore show in every empty slot of the same
                                  // phrase.
                                  Reply empty = new Reply();

                                  replies[1] = empty;
                                  replies[2] = empty;
                                  replies[3] = empty;
                                  replies[4] = empty;
                                  replies[5] = empty;
                                  replies[6] = empty;
                                  replies[7] = empty;



            // "10" opens a single-reply chain: 10 → 10.1 → 10.2 → 10.3 → 10.4 → "0". No reply in
            // the table links back to "10".
            if (phraseIndex == 0)
            {
                ide = "10";
                text = "Huh? Wha…";
                replies[1] = new Reply("You fainted. How do you feel? (That's my chance!)", "10.1");
                globalVariables.NavaAndVeraOblivionConversation.Add(new Phrase(ide, text, replies));
            }

            // "10.1" has one reply and continues the opening chain toward "0".
            if (phraseIndex == 1)
            {
                ide = "10.1";
                text = "I… I don't know? And Vera is here too? What happened?";
                replies[1] = new Reply("I just got here and found you like this", "10.2");

                globalVariables.NavaAndVeraOblivionConversation.Add(new Phrase(ide, text, replies));
            }

            if (phraseIndex == 2)
            {
                ide = "10.2";
                text = "I feel… weird. I woke and I… don't remember what happened for… at least a day or two. Who are you? Where are we?";
                replies[1] = new Reply("I am Peri. We are on a spaceship, on route to Mars.", "10.3");

                globalVariables.NavaAndVeraOblivionConversation.Add(new Phrase(ide, text, replies));
            }

            // "10.3" has one reply leading to "10.4", the last step before the question hub.
            if (phraseIndex == 3)
            {
                ide = "10.3";
                text = "Ah, yes, we are part of 'Columbus' crew. I remember seeing you earlier, but don't remember in which circumstances. What's up, Peri?";
                replies[1] = new Reply("We are all in dire peril! Maya Ada has gone mad and now murdering everyone!", "10.4");

                globalVariables.NavaAndVeraOblivionConversation.Add(new Phrase(ide, text, replies));
            }

            // "10.4" ends the opening chain. Its only reply links to "0", the question hub.
            if (phraseIndex == 4)
            {
                ide = "10.4";
                text = "What?! How horrid! We should do something then!";
                replies[1] = new Reply("Start by answering some questions", "0");
        
                globalVariables.NavaAndVeraOblivionConversation.Add(new Phrase(ide, text, replies));
            }

            // "0" is the hub. Its four replies open the topics "1", "2", "3" and "5", and topic
            // "4" is reached from inside those topics.
            if (phraseIndex == 5)
            {
                ide = "0";
                text = "I will happily answer whatever questions you have. Ask!";
                replies[1] = new Reply("Remind me who are you exactly?", "1");
                replies[2] = new Reply("Do you know if someone else is alive?", "2");
                replies[3] = new Reply("Any idea where I can get a weapon?", "3");
                replies[4] = new Reply("What we can expect Maya will do next?", "5");

                globalVariables.NavaAndVeraOblivionConversation.Add(new Phrase(ide, text, replies));
            }


            // "1" offers five replies, more than the hub. "1.1" leads into the access-card
            // exchange.
            if (phraseIndex == 6)
            {
                ide = "1";
                text = "I am Nava Okaihana, the one supposed to run Merger. And she is Vera, specialist of Neo-Physics.";
                replies[1] = new Reply("I already got access to Merger", "1.1");
                replies[2] = new Reply("Neo-Physics? What's that exactly?", "4");
                replies[3] = new Reply("Do you know if anyone else survived?", "2");
                replies[4] = new Reply("We need something to protect ourselves", "3");
                replies[5] = new Reply("I wonder where Maya Ada can be hiding", "5");

                globalVariables.NavaAndVeraOblivionConversation.Add(new Phrase(ide, text, replies));
            }

            // "1.1" and "1.1.1" only talk about keeping the card. No inventory change happens
            // during the dialogue; items are granted only in EndNavaAndVeraOblivionConversation.
            if (phraseIndex == 7)
            {
                ide = "1.1";
                text = "Huh? How come? Ah, well, I guess I lost my access card. Please, give it back!";
                replies[1] = new Reply("Sorry, but I still need it", "1.1.1");

                globalVariables.NavaAndVeraOblivionConversation.Add(new Phrase(ide, text, replies));
            }

            // "1.1.1" sends the player back out to topics "2", "4", "3" and "5".
            if (phraseIndex == 8)
            {
                ide = "1.1.1";
                text = "Really? Well, I guess I better comply in situation like this one. If you know what to do, you may keep the card.";
                replies[1] = new Reply("Thank you. I wonder if someone else survived…", "2");
                replies[2] = new Reply("You mentioned Neo-Physics…", "4");
                replies[3] = new Reply("Any ideas where I might get a weapon?", "3");
                replies[4] = new Reply("Do you know what Maya might be planning?", "5");

                globalVariables.NavaAndVeraOblivionConversation.Add(new Phrase(ide, text, replies));
            }

            if (phraseIndex == 9)
            {
                ide = "2";
                text = "How could we know? Something strange happenned, it seems that I forgot everything that happened in the last few days.";
                replies[1] = new Reply("Do you know where Captain might be hiding?", "2.1");
                replies[2] = new Reply("Do you remember anything about Neo-Physics lab?", "4");
                replies[3] = new Reply("Maybe you remember where I can get a gun?", "3");
                replies[4] = new Reply("Do you know what Maya might want to do?", "5");

                globalVariables.NavaAndVeraOblivionConversation.Add(new Phrase(ide, text, replies));
            }

            // "2.1" has one reply, so the player must go through "2.1.1" before returning to the
            // other topics.
            if (phraseIndex == 10)
            {
                ide = "2.1";
                text = "Do you think he is alive?";
                replies[1] = new Reply("Yes, I saved him from poisoning just some time ago", "2.1.1");

                globalVariables.NavaAndVeraOblivionConversation.Add(new Phrase(ide, text, replies));
            }

            if (phraseIndex == 11)
            {
                ide = "2.1.1";
                text = "Then what happened? Why you don't know where he is know?";
                replies[1] = new Reply("He vanished and Medical Bay was ransacked", "2.1.1.1");

                globalVariables.NavaAndVeraOblivionConversation.Add(new Phrase(ide, text, replies));
            }

            if (phraseIndex == 12)
            {
                ide = "2.1.1.1";
                text = "How horrid! Not only the Captain is now missing, but we are also left without medical help! But no, I don't know where he might be. If there is somewhere to hide on this ship, I am not aware of this.";
                replies[1] = new Reply("What you were saying about Neo-Physics lab?", "4");
                replies[2] = new Reply("I need a weapon for better chances!", "3");
                replies[3] = new Reply("What would you do on Maya's place?", "5");

                globalVariables.NavaAndVeraOblivionConversation.Add(new Phrase(ide, text, replies));
            }

            // "3" is the weapon topic. Its subtopics "3.1" and "3.2" both lead back to topics "2",
            // "4" and "5", and "3.1" can also reach "3.2".
            if (phraseIndex == 13)
            {
                ide = "3";
                text = "A weapon? Yeah, I guess in situation like this is better to be armed. We have guns, but we won't give them to you. In any case, they are fingerprint locked. Try the Armory on Upper Deck, maybe there is something there.";
                replies[1] = new Reply("What do you think, did someone else survived?", "2");
                replies[2] = new Reply("Can I convince you to give your guns?", "3.1");
                replies[3] = new Reply("What if I find something, but it's also fingerprint locked?", "3.2");
                replies[4] = new Reply("Can you tell me more of Neo-Physics lab?", "4");
                replies[5] = new Reply("I wonder what Maya is preparing for us…", "5");

                globalVariables.NavaAndVeraOblivionConversation.Add(new Phrase(ide, text, replies));
            }

            if (phraseIndex == 14)
            {
                ide = "3.1";
                text = "No way! We also don't want to be killed! Our weapons stay with us!";
                replies[1] = new Reply("I wonder if anyone else survived…", "2");
                replies[2] = new Reply("What if I find something, but it's also fingerprint locked?", "3.2");
                replies[3] = new Reply("Can you at least tell me about Neo-Physics?", "4");
                replies[4] = new Reply("What do you think Maya Ada will do now?", "5");
                
                globalVariables.NavaAndVeraOblivionConversation.Add(new Phrase(ide, text, replies));
            }

            // "3.2" returns to topics "2", "4" and "5" without going back through "3".
            if (phraseIndex == 15)
            {
                ide = "3.2";
                text = "Well, things like this can be overriden. Try using the Main AI Console, it might help you.";
                replies[1] = new Reply("Right. I wonder if there are other survivors", "2");
                replies[2] = new Reply("Okay. Now I had questions about Neo-Physics lab", "4");
                replies[3] = new Reply("What do you think Maya Ada will do now?", "5");

                globalVariables.NavaAndVeraOblivionConversation.Add(new Phrase(ide, text, replies));
            }

            // "4" is the widest phrase in the table, with six replies. Its sub-ids 4.1, 4.2, 4.3,
            // 4.4 and 4.5 link to one another in several directions, so this topic has loops as
            // well as exits to "2" and "5".
            if (phraseIndex == 16)
            {
                ide = "4";
                text = "Neo-Physics lab is a wondrous place. There, everyone can create truly wondrous devices, much beyond the capabilities of Merger.";
                replies[1] = new Reply("Okay. I just thought if someone else might be alive", "2");
                replies[2] = new Reply("Can I get a weapon there?", "4.1");
                replies[3] = new Reply("Yes? Like what?", "4.2");
                replies[4] = new Reply("Do you have they access keycard to it?", "4.5");
                replies[5] = new Reply("Does it require special skills?", "4.3");
                replies[6] = new Reply("Will Maya Ada want to use it?", "5");

                globalVariables.NavaAndVeraOblivionConversation.Add(new Phrase(ide, text, replies));
            }

            // "4.1" has only two replies: back to the weapon topic "3" or to "4".
            if (phraseIndex == 17)
            {
                ide = "4.1";
                text = "There aren't any stored weapons in Neo-Physics, but some can be made there, provided you have blueprints and materials. I am not sure this will be an easy way to get armed. I'd recommend looking for a gun alsewhere.";
                replies[1] = new Reply("Where can I find one then?", "3");
                replies[2] = new Reply("What you were saying about this lab?", "4");
       
                globalVariables.NavaAndVeraOblivionConversation.Add(new Phrase(ide, text, replies));
            }

            // "4.2" links to "4.1.1" through "4.1.4", not to "4.2.x" ids. The dotted numbering is
            // just naming and does not have to mirror where a phrase is reached from.
            if (phraseIndex == 18)
            {
                ide = "4.2";
                text = "Many things. For example you can make there a weapon, or a robot bodyguard, or a unique vest that can deflect any kind of damage. And other things. Why do you think, we didn't prepare any escape pods? Because with the help of Neo-Physics eqipment, everyone can create a self sustaining pod, that will fully support him or her, while returning back to Earth.";
                replies[1] = new Reply("A weapon?", "4.1.1");
                replies[2] = new Reply("Protection vest?", "4.1.2");
                replies[3] = new Reply("Self-sustaining escape pod?", "4.1.3");
                replies[4] = new Reply("Anything else?", "4.1.4");
                replies[5] = new Reply("Do you have a key?", "4.5");
                replies[6] = new Reply("Can everyone use this equipment?", "4.3");

                globalVariables.NavaAndVeraOblivionConversation.Add(new Phrase(ide, text, replies));
            }

            // "4.1.1" uses four reply slots and points to "4.4", "4.2", "4.5" and "4.3".
            if (phraseIndex == 19)
            {
                ide = "4.1.1";
                text = "Plasma weapons, yes. You will need blueprint though. And mats. But I guess mats can be found in lower decks storage.";
                replies[1] = new Reply("Do you have this blueprint?", "4.4");
                replies[2] = new Reply("What else can be made there?", "4.2");
                replies[3] = new Reply("I need a key to this lab", "4.5");
                replies[4] = new Reply("So, I can just go there and start crafting things?", "4.3");

                globalVariables.NavaAndVeraOblivionConversation.Add(new Phrase(ide, text, replies));
            }

            if (phraseIndex == 20)
            {
                ide = "4.1.2";
                text = "Alas, this one can't be made this easily. It requires very rare alloy as one of ingridients. The only way to get this alloy during transit, is to literally detach one of ship's external plates.";
                replies[1] = new Reply("But what CAN be created there?", "4.2");
                replies[2] = new Reply("Maybe I can get it somehow. I need the key to Neo-Physics lab", "4.5");
                replies[3] = new Reply("But if I do manage to get it, can I use the equipment?", "4.3");

                globalVariables.NavaAndVeraOblivionConversation.Add(new Phrase(ide, text, replies));
            }

            if (phraseIndex == 21)
            {
                ide = "4.1.3";
                text = "It's more a highly advanced spacesuit. It has a full life-support system, and also engines to move back to Earth, and also not get burned in an atmosphere.";
                replies[1] = new Reply("Oh, dear, Maya will surely try to make one!", "4.1.3.1");

                globalVariables.NavaAndVeraOblivionConversation.Add(new Phrase(ide, text, replies));
            }

            if (phraseIndex == 22)
            {
                ide = "4.1.3.1";
                text = "I think I know what Maya will try to do.";
                replies[1] = new Reply("What?", "5");

                globalVariables.NavaAndVeraOblivionConversation.Add(new Phrase(ide, text, replies));
            }

            if (phraseIndex == 23)
            {
                ide = "4.1.4";
                text = "Many other things. I don't remember them all. Maybe if you think of something specific.";
                replies[1] = new Reply("In any case, I want to check this lab myself. Where is the key?", "4.5");
                replies[2] = new Reply("So, can just anyone use this equipment?", "4.3");

                globalVariables.NavaAndVeraOblivionConversation.Add(new Phrase(ide, text, replies));
            }

            // "4.5" only promises the card. The card itself is added in
            // EndNavaAndVeraOblivionConversation.
            if (phraseIndex == 24)
            {
                ide = "4.5";
                text = "I will give you the access card, no problem. When we are done talking, take it!";
                replies[1] = new Reply("I have more questions about Neo-Physics", "4");
                replies[2] = new Reply("Okay. I just thought if someone else might be alive", "2");
                replies[3] = new Reply("Can you also give me a weapon?", "3.1");
                replies[4] = new Reply("Will Maya Ada want to use it?", "5");

                globalVariables.NavaAndVeraOblivionConversation.Add(new Phrase(ide, text, replies));
            }

            if (phraseIndex == 25)
            {
                ide = "4.5.1";
                text = "You already got the key. What else do you want?";
                replies[1] = new Reply("Tell me more of what can one craft in Neo-Physics Lab", "4.2");
                replies[2] = new Reply("Do I need to learn how to use the equipment?", "4.3");

                globalVariables.NavaAndVeraOblivionConversation.Add(new Phrase(ide, text, replies));
            }

            if (phraseIndex == 26)
            {
                ide = "4.3";
                text = "Anyone can use the lab equipment. No special skills are needed. But, I don't think anyone can really memorize crafting instructions. It's always good to have a blueprint on a mini-disc.";
                replies[1] = new Reply("Do you have any blueprints?", "4.4");
                replies[2] = new Reply("What about the access card?", "4.5");
                replies[3] = new Reply("So, what can be made there?", "4.2");

                globalVariables.NavaAndVeraOblivionConversation.Add(new Phrase(ide, text, replies));
            }

            // "4.4" leads to "4.4.1", where the mini-disc is offered.
            if (phraseIndex == 27)
            {
                ide = "4.4";
                text = "Nope. All blueprints are in the library. I never thought I'll need to carry a weapon blueprint on myself!";
                replies[1] = new Reply("But you DO have something, don't you?", "4.4.1");
                replies[2] = new Reply("And key to the lab? Do you have one?", "4.5");
                replies[3] = new Reply("If I find a blueprint, what I can create?", "4.2");

                globalVariables.NavaAndVeraOblivionConversation.Add(new Phrase(ide, text, replies));
            }

            if (phraseIndex == 28)
            {
                ide = "4.4.1";
                text = "Yes, I do have one mini-disc. I forgot to put it with the rest. It's for creating container for moving anti-matter around.";
                replies[1] = new Reply("This can be of use too. Give it to me!", "4.4.1.1");

                globalVariables.NavaAndVeraOblivionConversation.Add(new Phrase(ide, text, replies));
            }

            if (phraseIndex == 29)
            {
                ide = "4.4.1.1";
                text = "Yes, take it. Maybe you'll find a use for antimatter. Once we are done talking, I'll give it to you.";
                replies[1] = new Reply("Okay. I just thought if someone else might be alive", "2");
                replies[2] = new Reply("What about your gun?", "3.1");
                replies[3] = new Reply("I have more questions about Neo-Physics", "4");
                replies[4] = new Reply("What use I can find for antimatter?", "5");

                globalVariables.NavaAndVeraOblivionConversation.Add(new Phrase(ide, text, replies));
            }

            if (phraseIndex == 30)
            {
                ide = "4.4.1.2";
                text = "I already gave you the disc, did you forget?";
                replies[1] = new Reply("Tell me more of what can one craft in Neo-Physics Lab", "1");
                replies[2] = new Reply("Do I need to learn how to use the equipment in Neo-Physics lab?", "2");
                replies[3] = new Reply("That's all I need", "3");

                globalVariables.NavaAndVeraOblivionConversation.Add(new Phrase(ide, text, replies));
            }

            if (phraseIndex == 31)
            {
                ide = "5";
                text = "I think I know what Maya Ada might be planning. If she is killing everyone, and breaking ship apart, her final plan might be destroying the ship completely. There is a way to self-destruct 'Columbus' from the console on Upper Deck. Yes, it does require a password that only Captain and Alexandra know. But maybe Maya Ada will find a way to activate it, bypassing all protocols.";
                replies[1] = new Reply("What?! Can we prevent this?", "5.1");

                globalVariables.NavaAndVeraOblivionConversation.Add(new Phrase(ide, text, replies));
            }

            if (phraseIndex == 32)
            {
                ide = "5.1";
                text = "We MUST! I am afraid the only way is to destroy this console. However it was made were sturdy. There is even a poster in this very room, that it can only be destroyed by antimatter.";
                replies[1] = new Reply("Antimatter?! Where could I get such thing as antimatter?!", "5.1.1");

                globalVariables.NavaAndVeraOblivionConversation.Add(new Phrase(ide, text, replies));
            }

            if (phraseIndex == 33)
            {
                ide = "5.1.1";
                text = "Antimatter is stored in Neo-Physics lab. But to actually carry it, you'll need a special container. I don't think our ship have any containers in stock, but one can be crafted in Merger.";
                replies[1] = new Reply("I'll need both mini-disc and access card", "5.1.1.1");

                globalVariables.NavaAndVeraOblivionConversation.Add(new Phrase(ide, text, replies));
            }

            if (phraseIndex == 34)
            {
                ide = "5.1.1.1";
                text = "I will give you both, no problem. When we are done talking, take them!";
                replies[1] = new Reply("I am all set then!", "5.1.5");

                globalVariables.NavaAndVeraOblivionConversation.Add(new Phrase(ide, text, replies));
            }

            // Index 38 holds "5.1.5". Index 39 has no block, so the next phrase added is "6.1" at
            // index 40.
            if (phraseIndex == 38)
            {
                ide = "5.1.5";
                text = "Yeah, right. Please hurry! Get antimatter and melt this accursed self-destruct console!";
                replies[1] = new Reply("I hope we see each other again. Now, you better hide!", "6.1");

                globalVariables.NavaAndVeraOblivionConversation.Add(new Phrase(ide, text, replies));
            }

            // "6.1" has one reply leading to "1000".
            if (phraseIndex == 40)
            {
                ide = "6.1";
                text = "Goodbye, Peri!";
                replies[1] = new Reply("Goodbye, Vera and Nava!", "1000");

                globalVariables.NavaAndVeraOblivionConversation.Add(new Phrase(ide, text, replies));
            }

            // "1000" is the last phrase added. Index 42 adds nothing. Its single reply links to
            // "10001", which no phrase in this table uses as its id.
            if (phraseIndex == 41)
            {
                ide = "1000";
                text = "Goodbye, Peri!";
                replies[1] = new Reply("AAAA", "10001");

                globalVariables.NavaAndVeraOblivionConversation.Add(new Phrase(ide, text, replies));
            }
        }

    }
}
