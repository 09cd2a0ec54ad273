/*
 * Runs one branching dialogue. A define method fills GlobalVariables' phrase list with dot-path
 * ids, spoken lines and up to seven reply links. A generic method turns the player's numbered
 * choice into the next phrase, granting two inventory items once each behind StoryElements
 * entries. A show method copies the seven answer strings and the spoken line into UI Text
 * components, translated to Russian where a dictionary entry exists, and two end methods record an
 * outcome element and move play to the captain's quarters area. Nothing is cached between calls,
 * and the define method has to run before the generic one, because every LoadPhrase call there is
 * handed the list it builds.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Declares no fields; all dialogue state lives on the GlobalVariables component found through
/// "areaContainer", which every method looks up again on each call.
/// </summary>
public class ConversationNavaAndVeraSedatedGoodGunMain : MonoBehaviour
{
    /// <summary>
    /// Writes gv.Answer1 to gv.Answer7 into option slots 1 to 7 and gv.SpeakedText into the
    /// spoken-line slot, with one language check per slot. With Language "English" the string is
    /// shown as it is. With "Russian" the string is used as a key into
    /// EnglishToRussianConversations and the mapped value is shown, or the English string if no key
    /// matches. With any other value the slot keeps whatever text it had. Example: Language
    /// "Russian" and Answer3 "Yes? Like what?" with no entry leave slot 3 showing "Yes? Like
    /// what?".
    /// </summary>
    public void ShowNavaAndVeraSedatedGoodGunText()
    {
        // GameObject.Find returns null when no active object has the given name, so an object
        // named "Conversations" must be active in the scene or the chained GetComponent call
        // throws.
        GameObject conv = GameObject.Find("Conversations"); LoadPhraseClass lpc = conv.GetComponent<LoadPhraseClass>();
        // "areaContainer" must carry GlobalVariables, GetObjectScript and BooleansScript, and
        // GetUIObject must return an object for "lblTextOutput" before GetComponent is called on
        // it.
        GameObject areaContainer = GameObject.Find("areaContainer"); GlobalVariables gv = areaContainer.GetComponent<GlobalVariables>(); GetObjectScript gos = areaContainer.GetComponent<GetObjectScript>(); TextUpdateScript tus = gos.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>(); BooleansScript bs = areaContainer.GetComponent<BooleansScript>();
        // Each slot is fetched by area name plus child name through GetObjectConversation; slot n
        // receives Answer n below, so children 1 to 7 line up with Answer1 to Answer7.
        GameObject Text1 = gos.GetObjectConversation("areaConversationNavaAndVeraSedatedGoodGun", "convNavaAndVeraSedatedGoodGun1");Text text1 = Text1.GetComponent<Text>();
        GameObject Text2 = gos.GetObjectConversation("areaConversationNavaAndVeraSedatedGoodGun", "convNavaAndVeraSedatedGoodGun2");Text text2 = Text2.GetComponent<Text>();
        GameObject Text3 = gos.GetObjectConversation("areaConversationNavaAndVeraSedatedGoodGun", "convNavaAndVeraSedatedGoodGun3");Text text3 = Text3.GetComponent<Text>();
        GameObject Text4 = gos.GetObjectConversation("areaConversationNavaAndVeraSedatedGoodGun", "convNavaAndVeraSedatedGoodGun4");Text text4 = Text4.GetComponent<Text>();
        GameObject Text5 = gos.GetObjectConversation("areaConversationNavaAndVeraSedatedGoodGun", "convNavaAndVeraSedatedGoodGun5");Text text5 = Text5.GetComponent<Text>();
        GameObject Text6 = gos.GetObjectConversation("areaConversationNavaAndVeraSedatedGoodGun", "convNavaAndVeraSedatedGoodGun6");Text text6 = Text6.GetComponent<Text>();
        GameObject Text7 = gos.GetObjectConversation("areaConversationNavaAndVeraSedatedGoodGun", "convNavaAndVeraSedatedGoodGun7");Text text7 = Text7.GetComponent<Text>();
        // The eighth child holds the other side's line rather than an option, and it is the only
        // slot filled from SpeakedText.
        GameObject Text8 = gos.GetObjectConversation("areaConversationNavaAndVeraSedatedGoodGun", "convNavaAndVeraSedatedGoodGunConversation");Text textSpeaked = Text8.GetComponent<Text>();

        // The comparison is exact and case-sensitive, so values such as "english" or "RU" match
        // neither branch and leave the slot untouched.
        if (gv.Language=="English")
        {
            text1.text = gv.Answer1;
        }
        else if(gv.Language=="Russian")
        {
            // Checking for the key first keeps the indexer from being asked for an English line
            // that has no translation; such lines are shown untranslated.
            if (gv.EnglishToRussianConversations.ContainsKey(gv.Answer1))
            {
                string russianText = gv.EnglishToRussianConversations[gv.Answer1];
                text1.text = russianText;
            }
            else
            {
                text1.text = gv.Answer1;
            }
        }

        // Slots 2 to 7 repeat the same three-way rule with their own Answer field, so a change to
        // the translation rule has to be made in all eight blocks.
        if (gv.Language == "English")
        {
            text2.text = gv.Answer2;
        }
        else if (gv.Language == "Russian")
        {
            if (gv.EnglishToRussianConversations.ContainsKey(gv.Answer2))
            {
                string russianText = gv.EnglishToRussianConversations[gv.Answer2];
                text2.text = russianText;
            }
            else
            {
                text2.text = gv.Answer2;
            }
        }

        if (gv.Language == "English")
        {
            text3.text = gv.Answer3;
        }
        else if (gv.Language == "Russian")
        {
            if (gv.EnglishToRussianConversations.ContainsKey(gv.Answer3))
            {
                string russianText = gv.EnglishToRussianConversations[gv.Answer3];
                text3.text = russianText;
            }
            else
            {
                text3.text = gv.Answer3;
            }
        }

        if (gv.Language == "English")
        {
            text4.text = gv.Answer4;
        }
        else if (gv.Language == "Russian")
        {
            if (gv.EnglishToRussianConversations.ContainsKey(gv.Answer4))
            {
                string russianText = gv.EnglishToRussianConversations[gv.Answer4];
                text4.text = russianText;
            }
            else
            {
                text4.text = gv.Answer4;
            }
        }

        if (gv.Language == "English")
        {
            text5.text = gv.Answer5;
        }
        else if (gv.Language == "Russian")
        {
            if (gv.EnglishToRussianConversations.ContainsKey(gv.Answer5))
            {
                string russianText = gv.EnglishToRussianConversations[gv.Answer5];
                text5.text = russianText;
            }
            else
            {
                text5.text = gv.Answer5;
            }
        }

        if (gv.Language == "English")
        {
            text6.text = gv.Answer6;
        }
        else if (gv.Language == "Russian")
        {
            if (gv.EnglishToRussianConversations.ContainsKey(gv.Answer6))
            {
                string russianText = gv.EnglishToRussianConversations[gv.Answer6];
                text6.text = russianText;
            }
            else
            {
                text6.text = gv.Answer6;
            }
        }

        if (gv.Language == "English")
        {
            text7.text = gv.Answer7;
        }
        else if (gv.Language == "Russian")
        {
            if (gv.EnglishToRussianConversations.ContainsKey(gv.Answer7))
            {
                string russianText = gv.EnglishToRussianConversations[gv.Answer7];
                text7.text = russianText;
            }
            else
            {
                text7.text = gv.Answer7;
            }
        }
        // The spoken line goes through the same lookup, so its Russian version must be stored
        // under its exact English text, including punctuation such as the ellipsis character.
        if (gv.Language == "English")
        {
            textSpeaked.text = gv.SpeakedText;
        }
        else if (gv.Language == "Russian")
        {
            if (gv.EnglishToRussianConversations.ContainsKey(gv.SpeakedText))
            {
                string russianText = gv.EnglishToRussianConversations[gv.SpeakedText];
                textSpeaked.text = russianText;
            }
            else
            {
                textSpeaked.text = gv.SpeakedText;
            }
        }
    
    }

    /// <summary>
    /// Advances the dialogue from gv.CurrentPhrase using
    /// gv.NavaAndVeraSedatedGoodGunConversationChoice, a reply number from 1 to 7. Three branches
    /// intercept particular phrase-and-choice pairs to hand over items with StoryElements entries.
    /// Any other pair loads the link of the chosen reply. The branches are tested in order, so a
    /// pair caught by an earlier branch never reaches a later one.
    /// </summary>
    public void ConversationNavaAndVeraSedatedGoodGunGeneric()
    {
        GameObject conv = GameObject.Find("Conversations"); LoadPhraseClass lpc = conv.GetComponent<LoadPhraseClass>();
        // The Inventory object supplies InventoryActions, which adds items by id, and
        // InventoryVisual, whose RefreshInventory and ActionsReset are called around each grant.
        GameObject inv = GameObject.Find("Inventory");
        GameObject areaContainer = GameObject.Find("areaContainer"); GlobalVariables gv = areaContainer.GetComponent<GlobalVariables>(); GetObjectScript gos = areaContainer.GetComponent<GetObjectScript>(); TextUpdateScript tus = gos.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>(); BooleansScript bs = areaContainer.GetComponent<BooleansScript>();
        InventoryVisual iv = inv.GetComponent<InventoryVisual>(); InventoryActions iscr = inv.GetComponent<InventoryActions>();
        GameObject Text1 = gos.GetObjectConversation("areaConversationNavaAndVeraSedatedGoodGun", "convNavaAndVeraSedatedGoodGun1"); Text text1 = Text1.GetComponent<Text>();
        GameObject Text2 = gos.GetObjectConversation("areaConversationNavaAndVeraSedatedGoodGun", "convNavaAndVeraSedatedGoodGun2"); Text text2 = Text2.GetComponent<Text>();
        GameObject Text3 = gos.GetObjectConversation("areaConversationNavaAndVeraSedatedGoodGun", "convNavaAndVeraSedatedGoodGun3"); Text text3 = Text3.GetComponent<Text>();
        GameObject Text4 = gos.GetObjectConversation("areaConversationNavaAndVeraSedatedGoodGun", "convNavaAndVeraSedatedGoodGun4"); Text text4 = Text4.GetComponent<Text>();
        GameObject Text5 = gos.GetObjectConversation("areaConversationNavaAndVeraSedatedGoodGun", "convNavaAndVeraSedatedGoodGun5"); Text text5 = Text5.GetComponent<Text>();
        GameObject Text6 = gos.GetObjectConversation("areaConversationNavaAndVeraSedatedGoodGun", "convNavaAndVeraSedatedGoodGun6"); Text text6 = Text6.GetComponent<Text>();
        GameObject Text7 = gos.GetObjectConversation("areaConversationNavaAndVeraSedatedGoodGun", "convNavaAndVeraSedatedGoodGun7"); Text text7 = Text7.GetComponent<Text>();

        string text10value = string.Empty;
        // This is the list filled by the define method; every LoadPhrase call below receives it
        // along with the target phrase id.
        List<Phrase> list = gv.NavaAndVeraSedatedGoodGunConversation;

        #region Yes I know, it is cumbersome
        // && binds tighter than ||, so each line is one phrase-and-choice pair. Every pair listed
        // is a reply whose link in the define method is "4.2", so each route to the keycard phrase
        // passes through here. For example, phrase "4" with choice 3 is the reply asking for the
        // keycard.
        if (gv.CurrentPhrase.id == "4" && gv.NavaAndVeraSedatedGoodGunConversationChoice == 3 ||
            gv.CurrentPhrase.id == "4.1" && gv.NavaAndVeraSedatedGoodGunConversationChoice == 5 ||
            gv.CurrentPhrase.id == "4.1.1" && gv.NavaAndVeraSedatedGoodGunConversationChoice == 3 ||
            gv.CurrentPhrase.id == "4.1.2" && gv.NavaAndVeraSedatedGoodGunConversationChoice == 2 ||
            gv.CurrentPhrase.id == "4.1.3.1" && gv.NavaAndVeraSedatedGoodGunConversationChoice == 1 ||
            gv.CurrentPhrase.id == "4.1.4" && gv.NavaAndVeraSedatedGoodGunConversationChoice == 1 ||
            gv.CurrentPhrase.id == "4.3" && gv.NavaAndVeraSedatedGoodGunConversationChoice == 2 ||
            gv.CurrentPhrase.id == "4.4" && gv.NavaAndVeraSedatedGoodGunConversationChoice == 2)
        {
            // On the first pass the keycard phrase "4.2" is loaded and both the
            // TookNeoPhysicsLabAccessCard element and the card item are added. When the check
            // reports the element as already present, "4.2.1" is loaded instead, so repeated
            // requests do not add a second card.
            if (bs.CheckStoryElements("TookNeoPhysicsLabAccessCard")==false)
            {
                // The card is handed over on entry to "4.2", not when its reply leading to "4.2.2"
                // is picked; that later step goes through the plain link path with no grant.
                lpc.LoadPhrase("4.2", list);
                gv.StoryElements.Add("TookNeoPhysicsLabAccessCard");
                iscr.AddItemToInventory("itm_neo_physics_lab_access_card");
                iv.RefreshInventory();
            }
            else
            {
                lpc.LoadPhrase("4.2.1", list);
            }
        }
        else if (gv.CurrentPhrase.id == "4.3" && gv.NavaAndVeraSedatedGoodGunConversationChoice == 1 ||
                 gv.CurrentPhrase.id == "4.4" && gv.NavaAndVeraSedatedGoodGunConversationChoice == 1)
        {
            if (bs.CheckStoryElements("TookAntimatterContainingMinidisc") == false)
            {
                lpc.LoadPhrase("4.4.1", list);
                gv.StoryElements.Add("TookAntimatterContainingMinidisc");
                iscr.AddItemToInventory("itm_mini_disc_antimatter_container");
                iv.RefreshInventory();
            }
            else
            {
                lpc.LoadPhrase("4.4.1.2", list);
            }
        }
        else if (gv.CurrentPhrase.id == "100" && gv.NavaAndVeraSedatedGoodGunConversationChoice == 1)
        {
            // With both elements already recorded, the plain farewell "101" is loaded and nothing
            // is granted.
            if (bs.CheckStoryElements("TookNeoPhysicsLabAccessCard") == true && bs.CheckStoryElements("TookAntimatterContainingMinidisc") == true)
            {
                lpc.LoadPhrase("101", list);
            }
            else
            {
                // Otherwise each missing item is added with its element, covering the three
                // remaining combinations. Example: with the card taken but not the disc, only the
                // disc and TookAntimatterContainingMinidisc are added.
                if (bs.CheckStoryElements("TookNeoPhysicsLabAccessCard") == false && bs.CheckStoryElements("TookAntimatterContainingMinidisc") == false)
                {
                    iscr.AddItemToInventory("itm_neo_physics_lab_access_card");
                    iscr.AddItemToInventory("itm_mini_disc_antimatter_container");
                    iv.RefreshInventory();
                    gv.StoryElements.Add("TookNeoPhysicsLabAccessCard");
                    gv.StoryElements.Add("TookAntimatterContainingMinidisc");
                    // ActionsReset runs only in these three grant branches; the "101" path above
                    // does not call it.
                    iv.ActionsReset();
                }
                else if (bs.CheckStoryElements("TookNeoPhysicsLabAccessCard") == true && bs.CheckStoryElements("TookAntimatterContainingMinidisc") == false)
                {
                    // Only the disc is added here because the card element is already present. The
                    // steps follow the same order as the both-missing case: add, refresh, record,
                    // reset.
                    iscr.AddItemToInventory("itm_mini_disc_antimatter_container");
                    iv.RefreshInventory();
                    gv.StoryElements.Add("TookAntimatterContainingMinidisc");
                    iv.ActionsReset();
                }
                else if (bs.CheckStoryElements("TookNeoPhysicsLabAccessCard") == false && bs.CheckStoryElements("TookAntimatterContainingMinidisc") == true)
                {
                    iscr.AddItemToInventory("itm_neo_physics_lab_access_card");
                    iv.RefreshInventory();
                    gv.StoryElements.Add("TookNeoPhysicsLabAccessCard");
                    iv.ActionsReset();
                }
                // This load follows whichever grant ran, so "101.1", whose line speaks of two
                // items, is shown even when only one item was missing.
                lpc.LoadPhrase("101.1", list);
            }
        }
        else
        {
            // This is the plain path, where choice n loads the link of Reply n. Choice 1 is
            // followed without a text check, which relies on every phrase defining its first
            // reply; each branch of the define method sets replies[1].
            if (gv.NavaAndVeraSedatedGoodGunConversationChoice == 1)
            {
                lpc.LoadPhrase(gv.CurrentPhrase.Reply1.link, list);
            }
            // Choices 2 to 7 need a non-empty reply text, so an unused slot, which holds the
            // shared default Reply from the define method, loads nothing when that default's text
            // is empty. A choice of 0 or above 7 matches no test, and no phrase is loaded.
            if (gv.NavaAndVeraSedatedGoodGunConversationChoice == 2 && gv.CurrentPhrase.Reply2.reply != string.Empty)
            {
                lpc.LoadPhrase(gv.CurrentPhrase.Reply2.link, list);
            }
            if (gv.NavaAndVeraSedatedGoodGunConversationChoice == 3 && gv.CurrentPhrase.Reply3.reply != string.Empty)
            {
                lpc.LoadPhrase(gv.CurrentPhrase.Reply3.link, list);
            }
            if (gv.NavaAndVeraSedatedGoodGunConversationChoice == 4 && gv.CurrentPhrase.Reply4.reply != string.Empty)
            {
                lpc.LoadPhrase(gv.CurrentPhrase.Reply4.link, list);
            }
            if (gv.NavaAndVeraSedatedGoodGunConversationChoice == 5 && gv.CurrentPhrase.Reply5.reply != string.Empty)
            {
                lpc.LoadPhrase(gv.CurrentPhrase.Reply5.link, list);
            }
            if (gv.NavaAndVeraSedatedGoodGunConversationChoice == 6 && gv.CurrentPhrase.Reply6.reply != string.Empty)
            {
                lpc.LoadPhrase(gv.CurrentPhrase.Reply6.link, list);
            }
            if (gv.NavaAndVeraSedatedGoodGunConversationChoice == 7 && gv.CurrentPhrase.Reply7.reply != string.Empty)
            {
                lpc.LoadPhrase(gv.CurrentPhrase.Reply7.link, list);
            }
        }
        #endregion
    }

    

    /// <summary>
    /// Ends the dialogue with the captives released. It records "VeraAndNavaEscaped" in
    /// StoryElements and closes the conversation area through EndConversation. It then finds the
    /// object named "areaCaptainQuarters" among acs.MediumAreas and switches play to it. Only the
    /// recorded element differs from the kill ending below.
    /// </summary>
    public void EndNavaAndVeraSedatedGoodGunConversationRelease()
    {
        GameObject areaContainer = GameObject.Find("areaContainer"); GlobalVariables gv = areaContainer.GetComponent<GlobalVariables>(); GetObjectScript gos = areaContainer.GetComponent<GetObjectScript>(); TextUpdateScript tus = gos.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>(); BooleansScript bs = areaContainer.GetComponent<BooleansScript>();
        GameObject inv = GameObject.Find("Inventory");
        // new GameObject() adds an empty object to the active scene. It remains the target only if
        // no medium area is named goTo, and in that case GetComponent below returns null and the
        // LoadMe call throws.
        GameObject mediumMapObject = new GameObject();
        GameObject conv = GameObject.Find("Conversations"); AreaContainerScript acs = areaContainer.GetComponent<AreaContainerScript>();
        InventoryVisual iv = inv.GetComponent<InventoryVisual>(); InventoryActions iscr = inv.GetComponent<InventoryActions>(); LoadPhraseClass lpc = conv.GetComponent<LoadPhraseClass>();

        // The element is added before any lookup, so it is already recorded when the area switch
        // runs.
        gv.StoryElements.Add("VeraAndNavaEscaped");
        string goTo = "areaCaptainQuarters";
        lpc.EndConversation("areaNavaAndVeraSedatedGoodGunConversation");
        // The loop does not stop at a match, so if several areas share the name, the last one
        // wins.
        foreach (GameObject o in acs.MediumAreas)
        {
            if (o.name == goTo)
            {
                mediumMapObject = o;
            }
        }
        AreaCaptainQuartersMainScript cpcmain = mediumMapObject.GetComponent<AreaCaptainQuartersMainScript>();
        // AreaTransition runs before ActivateArea, and the quarters script's LoadMe runs after the
        // area is activated; ActionsReset comes last.
        acs.AreaTransition(); acs.ActivateArea(goTo); cpcmain.LoadMe();
        iv.ActionsReset();
    }

    /// <summary>
    /// Same steps as the release ending, but the recorded element is "KilledVeraAndNava"; both
    /// endings go to "areaCaptainQuarters".
    /// </summary>
    public void EndNavaAndVeraSedatedGoodGunConversationKill()
    {
        GameObject areaContainer = GameObject.Find("areaContainer"); GlobalVariables gv = areaContainer.GetComponent<GlobalVariables>(); GetObjectScript gos = areaContainer.GetComponent<GetObjectScript>(); TextUpdateScript tus = gos.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>(); BooleansScript bs = areaContainer.GetComponent<BooleansScript>();
        GameObject inv = GameObject.Find("Inventory");
        GameObject mediumMapObject = new GameObject();
        GameObject conv = GameObject.Find("Conversations"); AreaContainerScript acs=areaContainer.GetComponent<AreaContainerScript>();
        InventoryVisual iv = inv.GetComponent<InventoryVisual>(); InventoryActions iscr = inv.GetComponent<InventoryActions>(); LoadPhraseClass lpc = conv.GetComponent<LoadPhraseClass>();

        gv.StoryElements.Add("KilledVeraAndNava");
        string goTo = "areaCaptainQuarters";
        lpc.EndConversation("areaNavaAndVeraSedatedGoodGunConversation");
        foreach(GameObject o in acs.MediumAreas)
        {
            if (o.name == goTo)
            {
                mediumMapObject = o;
            }
        }
        AreaCaptainQuartersMainScript cpcmain = mediumMapObject.GetComponent<AreaCaptainQuartersMainScript>();
        acs.AreaTransition(); acs.ActivateArea(goTo); cpcmain.LoadMe();
        iv.ActionsReset();
    }

    /// <summary>
    /// Rebuilds the phrase list from scratch: Clear empties it, then each pass of the loop runs the
    /// if blocks matching the pass index and adds one Phrase per match. Each Phrase gets an id, its
    /// spoken line and an eight-slot Reply array where slot 0 stays null. Ids are dot paths that
    /// reply links point to: "0" is the hub, "100" the decision point, and "1000" and "10000" the
    /// empty closing phrases after letting go or shooting.
    /// </summary>
    public void DefineNavaAndVeraSedatedGoodGunTextConversation()
    {
        GameObject conv = GameObject.Find("Conversations"); LoadPhraseClass lpc = conv.GetComponent<LoadPhraseClass>();
        GameObject areaContainer = GameObject.Find("areaContainer"); GlobalVariables gv = areaContainer.GetComponent<GlobalVariables>(); GetObjectScript gos = areaContainer.GetComponent<GetObjectScript>(); TextUpdateScript tus = gos.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>(); BooleansScript bs = areaContainer.GetComponent<BooleansScript>();
        GameObject Text1 = gos.GetObjectConversation("areaConversationNavaAndVeraSedatedGoodGun", "convNavaAndVeraSedatedGoodGun1"); Text text1 = Text1.GetComponent<Text>();
        GameObject Text2 = gos.GetObjectConversation("areaConversationNavaAndVeraSedatedGoodGun", "convNavaAndVeraSedatedGoodGun2"); Text text2 = Text2.GetComponent<Text>();
        GameObject Text3 = gos.GetObjectConversation("areaConversationNavaAndVeraSedatedGoodGun", "convNavaAndVeraSedatedGoodGun3"); Text text3 = Text3.GetComponent<Text>();
        GameObject Text4 = gos.GetObjectConversation("areaConversationNavaAndVeraSedatedGoodGun", "convNavaAndVeraSedatedGoodGun4"); Text text4 = Text4.GetComponent<Text>();
        GameObject Text5 = gos.GetObjectConversation("areaConversationNavaAndVeraSedatedGoodGun", "convNavaAndVeraSedatedGoodGun5"); Text text5 = Text5.GetComponent<Text>();
        GameObject Text6 = gos.GetObjectConversation("areaConversationNavaAndVeraSedatedGoodGun", "convNavaAndVeraSedatedGoodGun6"); Text text6 = Text6.GetComponent<Text>();
        GameObject Text7 = gos.GetObjectConversation("areaConversationNavaAndVeraSedatedGoodGun", "convNavaAndVeraSedatedGoodGun7"); Text text7 = Text7.GetComponent<Text>();

        gv.NavaAndVeraSedatedGoodGunConversation.Clear();
        // i runs from 0 to 36 inclusive, 37 passes. Passes 0 to 35 each add a phrase, pass 33 adds
        // two and pass 36 matches no block, so the list ends with 37 phrases.
        for (int i = 0; i <= 36; i++)
        {
            int index = i;

            // replies[1] to replies[7] all start as the same reply1 object, and a branch replaces
            // only the slots it uses. A new array and default are made on each pass, so separate
            // phrases never share them.
            string phraseId = "0"; string phrase = string.Empty; Reply reply1 = new Reply(); Reply[] replies = new Reply[8]; replies[1] = reply1; replies[2] = reply1; replies[3] = reply1; replies[4] = reply1; replies[5] = reply1; replies[6] = reply1; replies[7] = reply1;

            #region Defining of phrases
            // List order follows the pass index, not the id. "11" comes first, and the chain "11",
            // "10", "10.1" up to "10.1.1.1.1.1.1" leads through single replies to the hub "0".
            if (index == 0)
            {
                phraseId = "11"; phrase = "Huh? Wha…"; replies[1] = new Reply("I have no choice, but to tie you up", "10");
                gv.NavaAndVeraSedatedGoodGunConversation.Add(new Phrase(phraseId, phrase, replies));
            }
            if (index == 1)
            {
                phraseId = "10"; phrase = "Damn you! You got us after all. So come one, just kill us as you killed everybody else!"; replies[1] = new Reply("I told you, that's not me behind all this!", "10.1");
                gv.NavaAndVeraSedatedGoodGunConversation.Add(new Phrase(phraseId, phrase, replies));
            }
            if (index == 2)
            {
                phraseId = "10.1"; phrase = "Yeah, right! Who is the murderer then?"; replies[1] = new Reply("It is Maya Ada. She is butchering everyone.", "10.1.1");
                gv.NavaAndVeraSedatedGoodGunConversation.Add(new Phrase(phraseId, phrase, replies));
            }
            if (index == 3)
            {
                phraseId = "10.1.1"; phrase = "I think you are Maya Ada."; replies[1] = new Reply("But I am not! I am doing my best to stop her!", "10.1.1.1");
                gv.NavaAndVeraSedatedGoodGunConversation.Add(new Phrase(phraseId, phrase, replies));
            }
            if (index == 4)
            {
                phraseId = "10.1.1.1"; phrase = "Go to hell! We don't trust you!"; replies[1] = new Reply("I have this gun and it is armed, so you better comply!", "10.1.1.1.1");
                gv.NavaAndVeraSedatedGoodGunConversation.Add(new Phrase(phraseId, phrase, replies));
            }
            if (index == 5)
            {
                phraseId = "10.1.1.1.1"; phrase = "So you killed Alexandra too! You monster! But it won't help you, I know that this gun is fingerprint locked!"; replies[1] = new Reply("Would you put your life on that?", "10.1.1.1.1.1");
                gv.NavaAndVeraSedatedGoodGunConversation.Add(new Phrase(phraseId, phrase, replies));
            }
            if (index == 6)
            {
                phraseId = "10.1.1.1.1.1"; phrase = "Come on, shoot at the air then!"; replies[1] = new Reply("(Shoot)", "10.1.1.1.1.1.1");
                gv.NavaAndVeraSedatedGoodGunConversation.Add(new Phrase(phraseId, phrase, replies));
            }
            if (index == 7)
            {
                phraseId = "10.1.1.1.1.1.1"; phrase = "Gah! How did you do it?!"; replies[1] = new Reply("Will you now talk?!", "0");
                gv.NavaAndVeraSedatedGoodGunConversation.Add(new Phrase(phraseId, phrase, replies));
            }
            // The hub offers five replies; the fifth links to "100", whose first reply is
            // redirected by the special branch of the generic method.
            if (index == 8)
            {
                phraseId = "0"; phrase = "I guess we have no choice, but to comply. What do you want exactly?";
                replies[1] = new Reply("Who are you two, exactly?", "1");
                replies[2] = new Reply("Do you know if someone else is alive?", "2");
                replies[3] = new Reply("We need to work together to survive!", "3");
                replies[4] = new Reply("Where is Maya Ada? Its her who murders everyone", "5");
                replies[5] = new Reply("I'll look around the room, and get back to you", "100");
                gv.NavaAndVeraSedatedGoodGunConversation.Add(new Phrase(phraseId, phrase, replies));
            }
            if (index == 9)
            {
                phraseId = "1"; phrase = "I am Nava Okaihana, the one supposed to run Merger. And she is Vera, specialist of Neo-Physics.";
                replies[1] = new Reply("I already got access to Merger", "1.1");
                replies[2] = new Reply("Do you know if anyone else survived?", "2");
                replies[3] = new Reply("And my name is Peri Res. We should work together to survive!", "3");
                replies[4] = new Reply("What is in Neo-Physics lab?", "4");
                replies[5] = new Reply("I wonder where Maya Ada can be hiding? She is the murderer!", "5");
                replies[6] = new Reply("I'll check something and get back to you", "100");
                gv.NavaAndVeraSedatedGoodGunConversation.Add(new Phrase(phraseId, phrase, replies));
            }
            if (index == 10)
            {
                phraseId = "1.1"; phrase = "You mean you stole my access card? The more you say, the worse I think of you.";
                replies[1] = new Reply("But I needed it!", "1.1.1");
                replies[2] = new Reply("I don't care. Have you seen other survivors?", "2");
                replies[3] = new Reply("We still need each other, if we want to survive this", "3");
                replies[4] = new Reply("I didn't manage to unlock Neo-Physics though", "4");
                replies[5] = new Reply("Better think worse of Maya!", "5");
                replies[6] = new Reply("I am tired of this, I'll just leave you here", "100");
                gv.NavaAndVeraSedatedGoodGunConversation.Add(new Phrase(phraseId, phrase, replies));
            }
            if (index == 11)
            {
                phraseId = "1.1.1"; phrase = "And what else must happen because of your needs? Just do you worst, bitch!";
                replies[1] = new Reply("Calm down, I need your help and you need mine!", "3");
                replies[2] = new Reply("I am not going to hurt you. We better look for other survivors!", "2");
                replies[3] = new Reply("Can you get me to Neo-Physics lab?", "4");
                replies[4] = new Reply("I am tired of saying - Maya is the one killing people, not me!", "5");
                replies[5] = new Reply("I'll give you some time to calm down, and check the room for now", "100");
                gv.NavaAndVeraSedatedGoodGunConversation.Add(new Phrase(phraseId, phrase, replies));
            }
            if (index == 12)
            {
                phraseId = "2"; phrase = "I don't think anybody else made it. Well, maybe the Captain.";
                replies[1] = new Reply("But where he is then?", "2.1");
                replies[2] = new Reply("I guess it means we are on our own", "3");
                replies[3] = new Reply("How this Neo-Physics can be used?", "4");
                replies[4] = new Reply("Maya got them all…", "5");
                replies[5] = new Reply("We are in his room. Maybe I can find something that can help us", "100");
                gv.NavaAndVeraSedatedGoodGunConversation.Add(new Phrase(phraseId, phrase, replies));
            }
            if (index == 13)
            {
                phraseId = "2.1"; phrase = "If I only knew… but I'd not say anyway!";
                replies[1] = new Reply("We need to work together!", "3");
                replies[2] = new Reply("Can this Neo-Physics lab be of any help?", "4");
                replies[3] = new Reply("So, you prefer to be killed by Maya?", "5");
                replies[4] = new Reply("Bastard. Let me search this room, and then I'll ask more", "100");
                gv.NavaAndVeraSedatedGoodGunConversation.Add(new Phrase(phraseId, phrase, replies));
            }
            if (index == 14)
            {
                phraseId = "3"; phrase = "You are on your own. We don't intend to help. You can kill us, but we won't be digging our own graves.";
                replies[1] = new Reply("Tell me more about Neo-Physics lab", "4");
                replies[2] = new Reply("You should fear Maya, not me!", "5");
                replies[3] = new Reply("Then I'll try to look around for something that can help…", "100");
                gv.NavaAndVeraSedatedGoodGunConversation.Add(new Phrase(phraseId, phrase, replies));
            }
            // Reply 3 here and reply 5 of "4.1" link to "4.2", which the generic method intercepts
            // to grant the keycard.
            if (index == 15)
            {
                phraseId = "4"; phrase = "Neo-Physics lab is a wondrous place. There, everyone can create truly wondrous devices, much beyond the capabilities of Merger.";
                replies[1] = new Reply("Yes? Like what?", "4.1");
                replies[2] = new Reply("Can it help us against Maya?", "5");
                replies[3] = new Reply("Do you have they access keycard to it?", "4.2");
                replies[4] = new Reply("I will look around and get back to you", "100");
                replies[5] = new Reply("Does it require special skills?", "4.3");
                gv.NavaAndVeraSedatedGoodGunConversation.Add(new Phrase(phraseId, phrase, replies));
            }
            if (index == 16)
            {
                phraseId = "4.1"; phrase = "Many things. For example you can make there a weapon, or a robot bodyguard, or a unique vest that can deflect any kind of damage. And other things. Why do you think, we didn't prepare any escape pods? Because with the help of Neo-Physics eqipment, everyone can create a self sustaining pod, that will fully support him or her, while returning back to Earth.";
                replies[1] = new Reply("A weapon?", "4.1.1");
                replies[2] = new Reply("Protection vest?", "4.1.2");
                replies[3] = new Reply("Self-sustaining escape pod?", "4.1.3");
                replies[4] = new Reply("Anything else?", "4.1.4");
                replies[5] = new Reply("Do you have a key?", "4.2");
                replies[6] = new Reply("Can everyone use this equipment?", "4.3");
                gv.NavaAndVeraSedatedGoodGunConversation.Add(new Phrase(phraseId, phrase, replies));
            }
            if (index == 17)
            {
                phraseId = "4.1.1"; phrase = "Plasma weapons, yes. You will need blueprint though. And mats. But I guess mats can be found in lower decks storage.";
                replies[1] = new Reply("Do you have this blueprint?", "4.4");
                replies[2] = new Reply("What else can be made there?", "4.1");
                replies[3] = new Reply("I need a key to this lab", "4.2");
                replies[4] = new Reply("So, I can just go there and start crafting things?", "4.3");
                gv.NavaAndVeraSedatedGoodGunConversation.Add(new Phrase(phraseId, phrase, replies));
            }
            if (index == 18)
            {
                phraseId = "4.1.2"; phrase = "Alas, this one can't be made this easily. It requires very rare alloy as one of ingridients. The only way to get this alloy during transit, is to literally detach one of ship's external plates.";
                replies[1] = new Reply("But what CAN be created there?", "4.1");
                replies[2] = new Reply("Maybe I can get it somehow. I need the key to Neo-Physics lab", "4.2");
                replies[3] = new Reply("But if I do manage to get it, can I use the equipment?", "4.3");
                gv.NavaAndVeraSedatedGoodGunConversation.Add(new Phrase(phraseId, phrase, replies));
            }
            if (index == 19)
            {
                phraseId = "4.1.3"; phrase = "It's more a highly advanced spacesuit. It has a full life-support system, and also engines to move back to Earth, and also not get burned in an atmosphere.";
                replies[1] = new Reply("Oh, dear, Maya will surely try to make one!", "4.1.3.1");
                gv.NavaAndVeraSedatedGoodGunConversation.Add(new Phrase(phraseId, phrase, replies));
            }
            if (index == 20)
            {
                phraseId = "4.1.3.1"; phrase = "Quite possible. Or maybe you are her.";
                replies[1] = new Reply("I need to get there fast! I need the key!", "4.2");
                replies[2] = new Reply("Can anyone create so complex thing just like that?!", "4.3");
                gv.NavaAndVeraSedatedGoodGunConversation.Add(new Phrase(phraseId, phrase, replies));
            }
            if (index == 21)
            {
                phraseId = "4.1.4"; phrase = "Many other things. I don't remember them all. Maybe if you think of something specific.";
                replies[1] = new Reply("In any case, I want to check this lab myself. Where is the key?", "4.2");
                replies[2] = new Reply("So, can just anyone use this equipment?", "4.3");
                gv.NavaAndVeraSedatedGoodGunConversation.Add(new Phrase(phraseId, phrase, replies));
            }
            // "4.2" is only entered through the first special branch, which has already added the
            // card by the time this line is shown.
            if (index == 22)
            {
                phraseId = "4.2"; phrase = "Yes I have they key. I guess I have no choice, but to give it to you. It's in my pocket, untie me and I'll give you the card.";
                replies[1] = new Reply("No, I'll take it myself (Search for key)", "4.2.2");
                gv.NavaAndVeraSedatedGoodGunConversation.Add(new Phrase(phraseId, phrase, replies));
            }
            // "4.2.1" is also what the first special branch loads on any later request for the
            // key.
            if (index == 23)
            {
                phraseId = "4.2.1"; phrase = "You already got the key. What else do you want?";
                replies[1] = new Reply("Tell me more of what can one craft in Neo-Physics Lab", "4.1");
                replies[2] = new Reply("Do I need to learn how to use the equipment?", "4.3");
                replies[3] = new Reply("That's all I need", "100");
                gv.NavaAndVeraSedatedGoodGunConversation.Add(new Phrase(phraseId, phrase, replies));
            }
            // Pass 31 adds "4.2.2" after pass 30 has added "102", so a phrase's position in the
            // list does not follow its id.
            if (index == 31)
            {
                phraseId = "4.2.2"; phrase = "Yeah, that's the keycard. Choke on it!"; replies[1] = new Reply("Okay, now...", "4.2.1");
                gv.NavaAndVeraSedatedGoodGunConversation.Add(new Phrase(phraseId, phrase, replies));
            }
            if (index == 24)
            {
                phraseId = "4.3";
                phrase = "Anyone can use the lab equipment. No special skills are needed. But, I don't think anyone can really memorize crafting instructions. It's always good to have a blueprint on a mini-disc.";
                replies[1] = new Reply("Do you have any blueprints?", "4.4.1");
                replies[2] = new Reply("What about the access card?", "4.2");
                replies[3] = new Reply("So, what can be made there?", "4.1");
                replies[4] = new Reply("Interesting… let me look around, I can ask more later", "100");
                gv.NavaAndVeraSedatedGoodGunConversation.Add(new Phrase(phraseId, phrase, replies));
            }
            if (index == 25)
            {
                phraseId = "4.4"; phrase = "Nope. All blueprints are in the library. I never thought I'll need to carry a weapon blueprint on myself!";
                replies[1] = new Reply("But you DO have something, don't you?", "4.4.1");
                replies[2] = new Reply("And key to the lab? Do you have one?", "4.2");
                replies[3] = new Reply("If I find a blueprint, what I can create?", "4.1");
                replies[4] = new Reply("I guess I need to go there then", "100");
                gv.NavaAndVeraSedatedGoodGunConversation.Add(new Phrase(phraseId, phrase, replies));
            }
            // "4.4.1" is entered only through the second special branch, which adds the disc
            // before the line is shown.
            if (index == 26)
            {
                phraseId = "4.4.1"; phrase = "Yes, I do have one mini-disc. I forgot to put it with the rest. It's for creating container for moving anti-matter around.";
                replies[1] = new Reply("This can be of use too. Give it to me!", "4.4.1.1");
                gv.NavaAndVeraSedatedGoodGunConversation.Add(new Phrase(phraseId, phrase, replies));
            }
            if (index == 32)
            {
                phraseId = "4.4.1.1"; phrase = "May it get stuck in your throat! Come on, take it!";
                replies[1] = new Reply("Aha, here it is...", "4.4.1.2");
                gv.NavaAndVeraSedatedGoodGunConversation.Add(new Phrase(phraseId, phrase, replies));
            }
            if (index == 33)
            {
                phraseId = "4.4.1.2"; phrase = "You have it already! Having memory problems, murderer?";
                replies[1] = new Reply("Tell me more!", "0");
                gv.NavaAndVeraSedatedGoodGunConversation.Add(new Phrase(phraseId, phrase, replies));
            }
            if (index == 27)
            {
                phraseId = "5"; phrase = "I don't belive you. You are the one murdering everyone!";
                replies[1] = new Reply("Whatever. I have more questions", "0");
                replies[2] = new Reply("I am tired of this. I'll let you calm down a little", "100");
                gv.NavaAndVeraSedatedGoodGunConversation.Add(new Phrase(phraseId, phrase, replies));
            }
            // The generic method replaces reply 1's link: it loads "101" or "101.1" depending on
            // the two elements. Reply 2's link "102" is followed as written.
            if (index == 28)
            {
                phraseId = "100"; phrase = "Just go to hell! We aren't saying more. Go ahead and die!";
                replies[1] = new Reply("I am not murderer, so you can go", "101");
                replies[2] = new Reply("I can't risk letting you live", "102");
                gv.NavaAndVeraSedatedGoodGunConversation.Add(new Phrase(phraseId, phrase, replies));
            }
            if (index == 29)
            {
                phraseId = "101"; phrase = "Thanks... I guess...";
                replies[1] = new Reply("Show more trust next time... (See them leave)", "1000");
                gv.NavaAndVeraSedatedGoodGunConversation.Add(new Phrase(phraseId, phrase, replies));
            }
            // "101.1" is loaded only by that branch when at least one item was missing, and it
            // shares the closing link "1000" with "101".
            if (index == 34)
            {
                phraseId = "101.1"; phrase = "Thanks... I guess... And take those two items. You'll need them.";
                replies[1] = new Reply("Thanks! And show more trust next time... (See them leave)", "1000");
                gv.NavaAndVeraSedatedGoodGunConversation.Add(new Phrase(phraseId, phrase, replies));
            }
            // "102" is reached from reply 2 of "100" through the plain link path and leads on to
            // "10000".
            if (index == 30)
            {
                phraseId = "102"; phrase = "(Peri shoots Nava and Vera)";
                replies[1] = new Reply("See you in hell...", "10000");
                gv.NavaAndVeraSedatedGoodGunConversation.Add(new Phrase(phraseId, phrase, replies));
            }
            if (index == 33)
            {
                // The closing phrases have empty text and a single reply linking to "1000".
                phraseId = "1000"; phrase = string.Empty;
                replies[1] = new Reply(string.Empty, "1000");
                gv.NavaAndVeraSedatedGoodGunConversation.Add(new Phrase(phraseId, phrase, replies));
            }
            // Pass 35 is the last to add a phrase; pass 36 adds none.
            if (index == 35)
            {
                phraseId = "10000"; phrase = string.Empty;
                replies[1] = new Reply(string.Empty, "1000");
                gv.NavaAndVeraSedatedGoodGunConversation.Add(new Phrase(phraseId, phrase, replies));
            }
            #endregion
        }
    }
}
