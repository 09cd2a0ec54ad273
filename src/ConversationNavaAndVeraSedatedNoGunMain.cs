/*
 * Holds one branching dialogue, built as a list of Phrase objects kept in GlobalVariables.
 * DefineNavaAndVeraSedatedNoGunTextConversation rebuilds that list.
 * ConversationNavaAndVeraSedatedNoGunGeneric follows the link of the reply picked in
 * GV.NavaAndVeraSedatedNoGunConversationChoice by handing it, together with the list, to
 * LoadPhraseClass.LoadPhrase. ShowNavaAndVeraSedatedNoGunText copies GV.Answer1 to GV.Answer7 and
 * GV.SpeakedText onto the on-screen labels, translating to Russian when a translation exists.
 * EndNavaAndVeraSedatedNoGunConversation closes the conversation area and starts a video. All
 * state is shared through the GlobalVariables and BooleansScript components on areaContainer, and
 * the list must be defined before the generic step passes it on.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class ConversationNavaAndVeraSedatedNoGunMain : MonoBehaviour
{
    /// <summary>
    /// Pushes the current conversation state from GlobalVariables onto the UI: each of the seven
    /// reply labels gets the matching GV.AnswerN, and the conversation label gets GV.SpeakedText.
    /// All eight values go through the same language rule.
    /// </summary>
    public void ShowNavaAndVeraSedatedNoGunText()
    {
        GameObject ConversationsObj = GameObject.Find("Conversations");
        LoadPhraseClass convScript = ConversationsObj.GetComponent<LoadPhraseClass>();

        // Shared state sits on areaContainer and the phrase loader on Conversations; both are
        // found by name on every call, so both must be active when this runs.
        GameObject AreaContainer = GameObject.Find("areaContainer");
        GlobalVariables GV = AreaContainer.GetComponent<GlobalVariables>();
        GetObjectScript GOS = AreaContainer.GetComponent<GetObjectScript>();
        GameObject textUI = GOS.GetUIObject("lblTextOutput");
        TextUpdateScript text = textUI.GetComponent<TextUpdateScript>();
        BooleansScript BS = AreaContainer.GetComponent<BooleansScript>();

        // The seven reply labels and the conversation label are fetched through GetObjectScript by
        // area name and object name; a missing label makes the following GetComponent call throw.
        GameObject LocationsConv1UI = GOS.GetObjectConversation("areaConversationNavaAndVeraSedatedNoGun", "convNavaAndVeraSedatedNoGun1");
        Text LC1UI = LocationsConv1UI.GetComponent<Text>();

        GameObject LocationsConv2UI = GOS.GetObjectConversation("areaConversationNavaAndVeraSedatedNoGun", "convNavaAndVeraSedatedNoGun2");
        Text LC2UI = LocationsConv2UI.GetComponent<Text>();

        GameObject LocationsConv3UI = GOS.GetObjectConversation("areaConversationNavaAndVeraSedatedNoGun", "convNavaAndVeraSedatedNoGun3");
        Text LC3UI = LocationsConv3UI.GetComponent<Text>();

        GameObject LocationsConv4UI = GOS.GetObjectConversation("areaConversationNavaAndVeraSedatedNoGun", "convNavaAndVeraSedatedNoGun4");
        Text LC4UI = LocationsConv4UI.GetComponent<Text>();

        GameObject LocationsConv5UI = GOS.GetObjectConversation("areaConversationNavaAndVeraSedatedNoGun", "convNavaAndVeraSedatedNoGun5");
        Text LC5UI = LocationsConv5UI.GetComponent<Text>();

        GameObject LocationsConv6UI = GOS.GetObjectConversation("areaConversationNavaAndVeraSedatedNoGun", "convNavaAndVeraSedatedNoGun6");
        Text LC6UI = LocationsConv6UI.GetComponent<Text>();

        GameObject LocationsConv7UI = GOS.GetObjectConversation("areaConversationNavaAndVeraSedatedNoGun", "convNavaAndVeraSedatedNoGun7");
        Text LC7UI = LocationsConv7UI.GetComponent<Text>();

        GameObject conversationUI = GOS.GetObjectConversation("areaConversationNavaAndVeraSedatedNoGun", "convNavaAndVeraSedatedNoGunConversation");
        Text conv = conversationUI.GetComponent<Text>();


        // English shows the stored text as is. Russian looks the English text up in
        // GV.EnglishToRussianConversations and falls back to the English text when there is no
        // entry; for example, an Answer1 absent from the dictionary is shown untranslated. For any
        // other Language value the label keeps whatever text it already had.
        if (GV.Language == "English")
        {
            LC1UI.text = GV.Answer1;
        }
        else if (GV.Language == "Russian")
        {
            // Checking ContainsKey first keeps the indexer from being used with a key that has no
            // translation.
            if (GV.EnglishToRussianConversations.ContainsKey(GV.Answer1))
            {
                string converstaionRussian = GV.EnglishToRussianConversations[GV.Answer1];
                LC1UI.text = converstaionRussian;
            }
            else
            {
                LC1UI.text = GV.Answer1;
            }
        }
        if (GV.Language == "English")
        {
            LC2UI.text = GV.Answer2;
        }
        else if (GV.Language == "Russian")
        {
            if (GV.EnglishToRussianConversations.ContainsKey(GV.Answer2))
            {
                string converstaionRussian = GV.EnglishToRussianConversations[GV.Answer2];
                LC2UI.text = converstaionRussian;
            }
            else
            {
                LC2UI.text = GV.Answer2;
            }
        }
        if (GV.Language == "English")
        {
            LC3UI.text = GV.Answer3;
        }
        else if (GV.Language == "Russian")
        {
            if (GV.EnglishToRussianConversations.ContainsKey(GV.Answer3))
            {
                string converstaionRussian = GV.EnglishToRussianConversations[GV.Answer3];
                LC3UI.text = converstaionRussian;
            }
            else
            {
                LC3UI.text = GV.Answer3;
            }
        }

        if (GV.Language == "English")
        {
            LC4UI.text = GV.Answer4;
        }
        else if (GV.Language == "Russian")
        {
            if (GV.EnglishToRussianConversations.ContainsKey(GV.Answer4))
            {
                string converstaionRussian = GV.EnglishToRussianConversations[GV.Answer4];
                LC4UI.text = converstaionRussian;
            }
            else
            {
                LC4UI.text = GV.Answer4;
            }
        }
        if (GV.Language == "English")
        {
            LC5UI.text = GV.Answer5;
        }
        else if (GV.Language == "Russian")
        {
            if (GV.EnglishToRussianConversations.ContainsKey(GV.Answer5))
            {
                string converstaionRussian = GV.EnglishToRussianConversations[GV.Answer5];
                LC5UI.text = converstaionRussian;
            }
            else
            {
                LC5UI.text = GV.Answer5;
            }
        }

        if (GV.Language == "English")
        {
            LC6UI.text = GV.Answer6;
        }
        else if (GV.Language == "Russian")
        {
            if (GV.EnglishToRussianConversations.ContainsKey(GV.Answer6))
            {
                string converstaionRussian = GV.EnglishToRussianConversations[GV.Answer6];
                LC6UI.text = converstaionRussian;
            }
            else
            {
                LC6UI.text = GV.Answer6;
            }
        }
        if (GV.Language == "English")
        {
            LC7UI.text = GV.Answer7;
        }
        else if (GV.Language == "Russian")
        {
            if (GV.EnglishToRussianConversations.ContainsKey(GV.Answer7))
            {
                string converstaionRussian = GV.EnglishToRussianConversations[GV.Answer7];
                LC7UI.text = converstaionRussian;
            }
            else
            {
                LC7UI.text = GV.Answer7;
            }
        }

        // The spoken line follows the same rule as the replies, so a SpeakedText with no Russian
        // entry is shown in English.
        if (GV.Language == "English")
        {
            conv.text = GV.SpeakedText;
        }
        else if (GV.Language == "Russian")
        {
            if (GV.EnglishToRussianConversations.ContainsKey(GV.SpeakedText))
            {
                string converstaionRussian = GV.EnglishToRussianConversations[GV.SpeakedText];
                conv.text = converstaionRussian;
            }
            else
            {
                conv.text = GV.SpeakedText;
            }
        }
    }

    /// <summary>
    /// Advances the conversation by one step. It takes the reply number from
    /// GV.NavaAndVeraSedatedNoGunConversationChoice, reads that reply's link from GV.CurrentPhrase,
    /// and passes the link together with the phrase list to LoadPhrase. It sets no labels itself.
    /// </summary>
    public void ConversationNavaAndVeraSedatedNoGunGeneric()
    {

        GameObject ConversationsObj = GameObject.Find("Conversations");
        LoadPhraseClass convScript = ConversationsObj.GetComponent<LoadPhraseClass>();

        GameObject AreaContainer = GameObject.Find("areaContainer");
        GlobalVariables GV = AreaContainer.GetComponent<GlobalVariables>();
        GetObjectScript GOS = AreaContainer.GetComponent<GetObjectScript>();
        GameObject textUI = GOS.GetUIObject("lblTextOutput");
        TextUpdateScript text = textUI.GetComponent<TextUpdateScript>();
        BooleansScript BS = AreaContainer.GetComponent<BooleansScript>();

        GameObject LocationsConv1UI = GOS.GetObjectConversation("areaConversationNavaAndVeraSedatedNoGun", "convNavaAndVeraSedatedNoGun1");
        Text LC1UI = LocationsConv1UI.GetComponent<Text>();

        GameObject LocationsConv2UI = GOS.GetObjectConversation("areaConversationNavaAndVeraSedatedNoGun", "convNavaAndVeraSedatedNoGun2");
        Text LC2UI = LocationsConv2UI.GetComponent<Text>();

        GameObject LocationsConv3UI = GOS.GetObjectConversation("areaConversationNavaAndVeraSedatedNoGun", "convNavaAndVeraSedatedNoGun3");
        Text LC3UI = LocationsConv3UI.GetComponent<Text>();

        GameObject LocationsConv4UI = GOS.GetObjectConversation("areaConversationNavaAndVeraSedatedNoGun", "convNavaAndVeraSedatedNoGun4");
        Text LC4UI = LocationsConv4UI.GetComponent<Text>();

        GameObject LocationsConv5UI = GOS.GetObjectConversation("areaConversationNavaAndVeraSedatedNoGun", "convNavaAndVeraSedatedNoGun5");
        Text LC5UI = LocationsConv5UI.GetComponent<Text>();

        GameObject LocationsConv6UI = GOS.GetObjectConversation("areaConversationNavaAndVeraSedatedNoGun", "convNavaAndVeraSedatedNoGun6");
        Text LC6UI = LocationsConv6UI.GetComponent<Text>();

        GameObject LocationsConv7UI = GOS.GetObjectConversation("areaConversationNavaAndVeraSedatedNoGun", "convNavaAndVeraSedatedNoGun7");
        Text LC7UI = LocationsConv7UI.GetComponent<Text>();

        string Script1 = string.Empty;

        // convDef is the list filled by DefineNavaAndVeraSedatedNoGunTextConversation; if that
        // method has not run, LoadPhrase receives whatever the list holds at this moment.
        List<Phrase> convDef = GV.NavaAndVeraSedatedNoGunConversation;

        // Choice 1 loads without a check, while choices 2 to 7 also require that reply's text to
        // be non-empty, so picking a blank slot calls nothing here. For example, with the current
        // phrase id "0" and choice 4, Reply4's link "4" is passed to LoadPhrase. A choice outside
        // 1 to 7 matches none of the tests.
        if (GV.NavaAndVeraSedatedNoGunConversationChoice == 1)
        {
            convScript.LoadPhrase(GV.CurrentPhrase.Reply1.link, convDef);
        }
        if (GV.NavaAndVeraSedatedNoGunConversationChoice == 2 && GV.CurrentPhrase.Reply2.reply != string.Empty)
        {
            convScript.LoadPhrase(GV.CurrentPhrase.Reply2.link, convDef);
        }
        if (GV.NavaAndVeraSedatedNoGunConversationChoice == 3 && GV.CurrentPhrase.Reply3.reply != string.Empty)
        {
            convScript.LoadPhrase(GV.CurrentPhrase.Reply3.link, convDef);
        }
        if (GV.NavaAndVeraSedatedNoGunConversationChoice == 4 && GV.CurrentPhrase.Reply4.reply != string.Empty)
        {
            convScript.LoadPhrase(GV.CurrentPhrase.Reply4.link, convDef);
        }

        if (GV.NavaAndVeraSedatedNoGunConversationChoice == 5 && GV.CurrentPhrase.Reply5.reply != string.Empty)
        {
            convScript.LoadPhrase(GV.CurrentPhrase.Reply5.link, convDef);
        }
        if (GV.NavaAndVeraSedatedNoGunConversationChoice == 6 && GV.CurrentPhrase.Reply6.reply != string.Empty)
        {
            convScript.LoadPhrase(GV.CurrentPhrase.Reply6.link, convDef);
        }
        if (GV.NavaAndVeraSedatedNoGunConversationChoice == 7 && GV.CurrentPhrase.Reply7.reply != string.Empty)
        {
            convScript.LoadPhrase(GV.CurrentPhrase.Reply7.link, convDef);
        }

    }

    /// <summary>
    /// Ends the dialogue and hands over to a video: the conversation area is closed, the video area
    /// is opened, and the movCaptainQuartersGotFree clip is played.
    /// </summary>
    public void EndNavaAndVeraSedatedNoGunConversation()
    {
        GameObject AreaContainer = GameObject.Find("areaContainer");

        GlobalVariables GV = AreaContainer.GetComponent<GlobalVariables>();
        GetObjectScript GOS = AreaContainer.GetComponent<GetObjectScript>();
        GameObject textUI = GOS.GetUIObject("lblTextOutput");
        TextUpdateScript text = textUI.GetComponent<TextUpdateScript>();
        BooleansScript BS = AreaContainer.GetComponent<BooleansScript>();

        GameObject InvObj = GameObject.Find("Inventory");
        GameObject ItemObjGo = new GameObject();

        GameObject ConversationsObj = GameObject.Find("Conversations");

        AreaContainerScript ACS = AreaContainer.GetComponent<AreaContainerScript>();

        InventoryVisual InVis = InvObj.GetComponent<InventoryVisual>();
        InventoryActions InAct = InvObj.GetComponent<InventoryActions>();

        LoadPhraseClass convScript = ConversationsObj.GetComponent<LoadPhraseClass>();

        Debug.Log("End conversation");


        // The Conversations area is turned off before areaVideo is turned on and the clip is
        // fetched, so the dialogue UI is not shown while the video plays.
        ACS.DeactivateArea("Conversations");
        ACS.ActivateArea("areaVideo");

        // The clip's script gets started set to true before PlayVideo is asked to run it, so the
        // flag is already raised when playback begins.
        MovCaptainQuartersGotFreeScript MC = ACS.GetVideo("movCaptainQuartersGotFree").GetComponent<MovCaptainQuartersGotFreeScript>();
        MC.started = true;
        ACS.PlayVideo("movCaptainQuartersGotFree");
    }

    /// <summary>
    /// Rebuilds the phrase tree. Each phrase holds an id, the line spoken to the player and up to
    /// seven replies. Each reply holds the text the player can pick and the id of the phrase it
    /// leads to. Ids are strings such as "10.1.1", and the list order does not follow id order: the
    /// first entry added is id "11".
    /// </summary>
    public void DefineNavaAndVeraSedatedNoGunTextConversation()
    {

        GameObject ConversationsObj = GameObject.Find("Conversations");
        LoadPhraseClass convScript = ConversationsObj.GetComponent<LoadPhraseClass>();

        GameObject AreaContainer = GameObject.Find("areaContainer");
        GlobalVariables GV = AreaContainer.GetComponent<GlobalVariables>();
        GetObjectScript GOS = AreaContainer.GetComponent<GetObjectScript>();
        GameObject textUI = GOS.GetUIObject("lblTextOutput");
        TextUpdateScript text = textUI.GetComponent<TextUpdateScript>();
        BooleansScript BS = AreaContainer.GetComponent<BooleansScript>();

        GameObject LocationsConv1UI = GOS.GetObjectConversation("areaConversationNavaAndVeraSedatedNoGun", "convNavaAndVeraSedatedNoGun1");
        Text LC1UI = LocationsConv1UI.GetComponent<Text>();

        GameObject LocationsConv2UI = GOS.GetObjectConversation("areaConversationNavaAndVeraSedatedNoGun", "convNavaAndVeraSedatedNoGun2");
        Text LC2UI = LocationsConv2UI.GetComponent<Text>();

        GameObject LocationsConv3UI = GOS.GetObjectConversation("areaConversationNavaAndVeraSedatedNoGun", "convNavaAndVeraSedatedNoGun3");
        Text LC3UI = LocationsConv3UI.GetComponent<Text>();

        GameObject LocationsConv4UI = GOS.GetObjectConversation("areaConversationNavaAndVeraSedatedNoGun", "convNavaAndVeraSedatedNoGun4");
        Text LC4UI = LocationsConv4UI.GetComponent<Text>();

        GameObject LocationsConv5UI = GOS.GetObjectConversation("areaConversationNavaAndVeraSedatedNoGun", "convNavaAndVeraSedatedNoGun5");
        Text LC5UI = LocationsConv5UI.GetComponent<Text>();

        GameObject LocationsConv6UI = GOS.GetObjectConversation("areaConversationNavaAndVeraSedatedNoGun", "convNavaAndVeraSedatedNoGun6");
        Text LC6UI = LocationsConv6UI.GetComponent<Text>();

        GameObject LocationsConv7UI = GOS.GetObjectConversation("areaConversationNavaAndVeraSedatedNoGun", "convNavaAndVeraSedatedNoGun7");
        Text LC7UI = LocationsConv7UI.GetComponent<Text>();


        // Clearing first means that calling this again replaces the tree instead of appending a
        // second copy of every phrase.
        GV.NavaAndVeraSedatedNoGunConversation.Clear();

        int i = 0;

        // The loop index only selects which block runs. Indices 0 to 23 each add exactly one
        // phrase, so the list ends with 24 entries in index order.
        for (i = 0; i <= 25; i++)
        {
            string PhraseId = string.Empty;
            string textPhrase = string.Empty;
            // Eight slots are needed because the Phrase constructor reads indices 1 to 7; index 0
            // stays null and that constructor does not read it.
            Reply[] thisReply = new Reply[8];

            // One Reply instance fills every slot that a block does not overwrite, so the unused
            // reply slots of a phrase all refer to the same object.
            Reply emptyReply = new Reply();

            thisReply[1] = emptyReply;
            thisReply[2] = emptyReply;
            thisReply[3] = emptyReply;
            thisReply[4] = emptyReply;
            thisReply[5] = emptyReply;
            thisReply[6] = emptyReply;
            thisReply[7] = emptyReply;

            if (i == 0)
            {
                PhraseId = "11";
                textPhrase = "Huh? Wha…";
                // Reply takes the player's text first and the id of the target phrase second.
                thisReply[1] = new Reply("I have no choice, but to tie you up", "10");

                // Each block builds one Phrase from the id, the line and the reply array, then
                // appends it; the constructor copies slots 1 to 7 into Reply1 to Reply7.
                GV.NavaAndVeraSedatedNoGunConversation.Add(new Phrase(PhraseId, textPhrase, thisReply));
            }

            if (i == 1)
            {
                PhraseId = "10";
                textPhrase = "Damn you! You got us after all. So come one, just kill us as you killed everybody else!";
                thisReply[1] = new Reply("I told you, that's not me behind all this!", "10.1");

                GV.NavaAndVeraSedatedNoGunConversation.Add(new Phrase(PhraseId, textPhrase, thisReply));
            }

            if (i == 2)
            {
                PhraseId = "10.1";
                textPhrase = "Yeah, right! Who is the murderer then?";
                thisReply[1] = new Reply("It is Maya Ada. She is butchering everyone.", "10.1.1");

                GV.NavaAndVeraSedatedNoGunConversation.Add(new Phrase(PhraseId, textPhrase, thisReply));
            }

            if (i == 3)
            {
                PhraseId = "10.1.1";
                textPhrase = "I think you are Maya Ada.";
                thisReply[1] = new Reply("But I am not! I am doing my best to stop her!", "10.1.1.1");

                GV.NavaAndVeraSedatedNoGunConversation.Add(new Phrase(PhraseId, textPhrase, thisReply));
            }

            if (i == 4)
            {
                PhraseId = "10.1.1.1";
                textPhrase = "Whatever you say. What do you want from us then?";
                thisReply[1] = new Reply("I need your help!", "0");

                GV.NavaAndVeraSedatedNoGunConversation.Add(new Phrase(PhraseId, textPhrase, thisReply));
            }

            // Phrase "0" is the hub: its six replies branch to ids "1" through "6", and slot 7
            // keeps the shared empty reply.
            if (i == 5)
            {
                PhraseId = "0";
                textPhrase = "I guess we have no choice, but to comply. What do you want exactly?";
                thisReply[1] = new Reply("Who are you two, exactly?", "1");
                thisReply[2] = new Reply("Do you know if someone else is alive?", "2");
                thisReply[3] = new Reply("We need to work together to survive!", "3");
                thisReply[4] = new Reply("Any idea where I can get a weapon?", "4");
                thisReply[5] = new Reply("Do you have any idea where we can find Maya Ada?", "5");
                thisReply[6] = new Reply("You know, what? Just go away!", "6");

                GV.NavaAndVeraSedatedNoGunConversation.Add(new Phrase(PhraseId, textPhrase, thisReply));
            }

            // This phrase and "1.1" are the only ones here that fill all seven reply slots.
            if (i == 6)
            {
                PhraseId = "1";
                textPhrase = "I am Nava Okaihana, the one supposed to run Merger. And she is Vera, specialist of Neo-Physics.";
                thisReply[1] = new Reply("I already got access to Merger", "1.1");
                thisReply[2] = new Reply("Neo-Physics? What's that exactly?", "1.2");
                thisReply[3] = new Reply("Do you know if anyone else survived?", "2");
                thisReply[4] = new Reply("And my name is Peri Res. We should work together to survive!", "3");
                thisReply[5] = new Reply("We need something to protect ourselves", "4");
                thisReply[6] = new Reply("I wonder where Maya Ada can be hiding", "5");
                thisReply[7] = new Reply("I don't think you can harm me now. I'll let you go", "6");

                GV.NavaAndVeraSedatedNoGunConversation.Add(new Phrase(PhraseId, textPhrase, thisReply));

            }

            // Phrase "1.1" adds the branches "1.1.1" and "1.2", then points slots 3 to 7 back at
            // the hub targets "2" to "6".
            if (i == 7)
            {
                PhraseId = "1.1";
                textPhrase = "You mean you stole my access card? The more you say, the worse I think of you.";
                thisReply[1] = new Reply("But I needed it!", "1.1.1");
                thisReply[2] = new Reply("Whatever. What were you saying about Neo-Physics?", "1.2");
                thisReply[3] = new Reply("I don't care. Have you seen other survivors?", "2");
                thisReply[4] = new Reply("We still need each other, if we want to survive this", "3");
                thisReply[5] = new Reply("Too bad, Merger can't make a weapon", "4");
                thisReply[6] = new Reply("Better think worse of Maya!", "5");
                thisReply[7] = new Reply("Will you think better, if I release you?", "6");

                GV.NavaAndVeraSedatedNoGunConversation.Add(new Phrase(PhraseId, textPhrase, thisReply));

            }

            // Phrase "1.2" offers only two ways on: agreeing leads to "8", refusing leads to "7".
            if (i == 8)
            {
                PhraseId = "1.2";
                textPhrase = "Well, we can use equipment from Neo_physics to craft even more advanced things then with Merger. Want us to show you?";
                thisReply[1] = new Reply("Okay, why not", "8");
                thisReply[2] = new Reply("No, I don't trust you", "7");

                GV.NavaAndVeraSedatedNoGunConversation.Add(new Phrase(PhraseId, textPhrase, thisReply));

            }

            // Phrase "1.1.1" has five replies, all leading back to hub targets "3", "2", "4", "5"
            // and "6".
            if (i == 9)
            {
                PhraseId = "1.1.1";
                textPhrase = "And what else must happen because of your needs? Just do you worst, bitch!";
                thisReply[1] = new Reply("Calm down, I need your help and you need mine!", "3");
                thisReply[2] = new Reply("I am not going to hurt you. We better look for other survivors!", "2");
                thisReply[3] = new Reply("Don't you see I am unarmed? But I do need a weapon…", "4");
                thisReply[4] = new Reply("I am tired of saying - Maya is the one killing people, not me!", "5");
                thisReply[5] = new Reply("I will not harm you. You can leave now.", "6");

                GV.NavaAndVeraSedatedNoGunConversation.Add(new Phrase(PhraseId, textPhrase, thisReply));
            }

            // Phrase "2" leads to "2.1" or back to hub targets "3" to "6".
            if (i == 10)
            {
                PhraseId = "2";
                textPhrase = "Anyone else who survived? Yes, there are others.";
                thisReply[1] = new Reply("Really? Who?", "2.1");
                thisReply[2] = new Reply("Great! We all need to work together", "3");
                thisReply[3] = new Reply("Does anyone of those others has a gun?", "4");
                thisReply[4] = new Reply("Let's get them, and start looking for Maya", "5");
                thisReply[5] = new Reply("I think I better look for them themselves. And you can leave.", "6");

                GV.NavaAndVeraSedatedNoGunConversation.Add(new Phrase(PhraseId, textPhrase, thisReply));
            }

            // The reply is chosen while the tree is built. If BooleansScript reports the
            // AlexandraFellOut story element, the only reply links to "7"; otherwise it links to
            // "8". A story flag set after this method runs does not show until the tree is defined
            // again.
            if (i == 11)
            {
                PhraseId = "2.1";
                textPhrase = "Alexandra, the second-in-command. She is hiding is Neo-Physics lab, and only I have the access key.";
                if (BS.CheckStoryElements("AlexandraFellOut") == true)
                {

                    thisReply[1] = new Reply("Liar! Alexandra is dead!", "7");
                }
                else
                {
                    thisReply[1] = new Reply("Then let's go see her!", "8");
                }

                GV.NavaAndVeraSedatedNoGunConversation.Add(new Phrase(PhraseId, textPhrase, thisReply));



            }

            // Phrase "3" splits: "Unfortunately, not" goes to "4", and "Yes" goes to "3.1", whose
            // only reply leads to "7".
            if (i == 12)
            {
                PhraseId = "3";
                textPhrase = "Team work, huh? Do you have weapon at least?";
                thisReply[1] = new Reply("Unfortunately, not", "4");
                thisReply[2] = new Reply("Yes", "3.1");

                GV.NavaAndVeraSedatedNoGunConversation.Add(new Phrase(PhraseId, textPhrase, thisReply));



            }

            if (i == 13)
            {
                PhraseId = "3.1";
                textPhrase = "Where is it then? Show me!";
                thisReply[1] = new Reply("I… uh…", "7");


                GV.NavaAndVeraSedatedNoGunConversation.Add(new Phrase(PhraseId, textPhrase, thisReply));



            }

            if (i == 14)
            {
                PhraseId = "4";
                textPhrase = "Yes, we know where you can get a weapon. Alexandra has one. She is hiding in a Neo-Physics lab. Fortunately, I have the key.";
                // Same story-element test as phrase "2.1", choosing between the "7" and "8"
                // branches.
                if (BS.CheckStoryElements("AlexandraFellOut") == true)
                {
                    thisReply[1] = new Reply("Don't lie to me, I already found Alexandra dead!", "7");
                }
                else
                {
                    thisReply[1] = new Reply("Really? Then what are we waiting for? Let's go!", "8");
                }

                GV.NavaAndVeraSedatedNoGunConversation.Add(new Phrase(PhraseId, textPhrase, thisReply));




            }

            if (i == 15)
            {
                PhraseId = "5";
                textPhrase = "Yes, let's go look for Maya. But first, let one more person join us. Alexandra can be of help. She is hiding in Neo-Physics lab.";
                // The same test again decides between "7" and "8".
                if (BS.CheckStoryElements("AlexandraFellOut") == true)
                {
                    thisReply[1] = new Reply("She is dead and won't help us. Don't pretend you don't know this!", "7");
                }
                else
                {
                    thisReply[1] = new Reply("Then let's fetch her", "8");
                }

                GV.NavaAndVeraSedatedNoGunConversation.Add(new Phrase(PhraseId, textPhrase, thisReply));


            }

            // Both "6" and "8" can lead to "6.1", whose single reply goes to "102".
            if (i == 16)
            {
                PhraseId = "6";
                textPhrase = "What? Will you really let us both go?";
                thisReply[1] = new Reply("Yes, let me just take off those ropes…", "6.1");
                thisReply[2] = new Reply("On second thought, probably better not", "7");


                GV.NavaAndVeraSedatedNoGunConversation.Add(new Phrase(PhraseId, textPhrase, thisReply));



            }

            if (i == 17)
            {
                PhraseId = "6.1";
                textPhrase = "Now you die! Get her Vera!";
                thisReply[1] = new Reply("No!", "102");


                GV.NavaAndVeraSedatedNoGunConversation.Add(new Phrase(PhraseId, textPhrase, thisReply));



            }

            // Phrase "7" has one reply to "100", which starts the chain 100, 100.1, 101 and then
            // reaches "102".
            if (i == 18)
            {
                PhraseId = "7";
                textPhrase = "Just go to hell! We aren't saying more. Go ahead and die!";
                thisReply[1] = new Reply("(Leave)", "100");


                GV.NavaAndVeraSedatedNoGunConversation.Add(new Phrase(PhraseId, textPhrase, thisReply));



            }

            if (i == 19)
            {
                PhraseId = "8";
                textPhrase = "Just untie us, and let's go!";
                thisReply[1] = new Reply("Okay, let me remove this…", "6.1");
                thisReply[2] = new Reply("No, I won't risk this", "7");


                GV.NavaAndVeraSedatedNoGunConversation.Add(new Phrase(PhraseId, textPhrase, thisReply));



            }

            if (i == 20)
            {
                PhraseId = "100";
                textPhrase = "He-he. Ha-ha-ha!";
                thisReply[1] = new Reply("What?! Why are you laughing?", "100.1");


                GV.NavaAndVeraSedatedNoGunConversation.Add(new Phrase(PhraseId, textPhrase, thisReply));



            }

            if (i == 21)
            {
                PhraseId = "100.1";
                textPhrase = "While you were so busy talking, we both managed to untie our ropes!";
                thisReply[1] = new Reply("Wh-", "101");


                GV.NavaAndVeraSedatedNoGunConversation.Add(new Phrase(PhraseId, textPhrase, thisReply));


            }

            // Phrase "101" repeats the line of "6.1" and, like it, leads to "102".
            if (i == 22)
            {
                PhraseId = "101";
                textPhrase = "Now you die! Get her Vera!";
                thisReply[1] = new Reply("No!", "102");


                GV.NavaAndVeraSedatedNoGunConversation.Add(new Phrase(PhraseId, textPhrase, thisReply));


            }

            // Phrase "102" is the last entry added, at index 23, and its single reply links to id
            // "103".
            if (i == 23)
            {
                PhraseId = "102";
                textPhrase = "(Death - Vera and Nava kill Peri)";
                thisReply[1] = new Reply("No!", "103");


                GV.NavaAndVeraSedatedNoGunConversation.Add(new Phrase(PhraseId, textPhrase, thisReply));


            }
        }
    }
}
