/*
 * Drives the captain conversation: it builds the phrase tree, shows the current line and replies
 * in the chosen language, follows the reply the player clicked, and plays one of two ending
 * videos. DefineCaptainTextConversation fills GlobalVariables.CaptainConversation with numbered
 * phrases whose replies name other phrase numbers. ConversationCaptainGeneric reads
 * CaptainConversationChoice, which the reply button scripts set before calling it. It passes the
 * chosen reply's link and that list to LoadPhraseClass.LoadPhrase. ShowCaptainText copies Answer1
 * to Answer7 and SpeakedText from GlobalVariables into the labels. Every method finds its helpers
 * by scene object name on each call.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ConversationCaptainMain : MonoBehaviour {
    /// <summary>
    /// Writes the seven stored replies and the spoken line into eight labels, using one rule per
    /// label. English shows the stored text as is. Russian uses the stored text as a key into
    /// EnglishToRussianConversations and falls back to the English text when there is no entry. Any
    /// other Language value leaves the label's earlier text in place.
    /// </summary>
    public void ShowCaptainText() {
        GameObject conv = GameObject.Find("Conversations");
        LoadPhraseClass loadPhrase = conv.GetComponent<LoadPhraseClass>();

        GameObject area = GameObject.Find("areaContainer");
        GlobalVariables gv = area.GetComponent<GlobalVariables>();
        GetObjectScript getObj = area.GetComponent<GetObjectScript>();
        TextUpdateScript updTxt = getObj.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript bs = area.GetComponent<BooleansScript>();

        // All eight labels are looked up by name within areaConversationCaptain through
        // GetObjectScript, in slot order from reply 1 to reply 7, then the spoken-text label.
        GameObject obj0 = getObj.GetObjectConversation("areaConversationCaptain", "convCaptain1");
        Text lblCaptainReply1 = obj0.GetComponent<Text>();
        GameObject obj1 = getObj.GetObjectConversation("areaConversationCaptain", "convCaptain2");
        Text lblCaptainReply2 = obj1.GetComponent<Text>();
        GameObject obj2 = getObj.GetObjectConversation("areaConversationCaptain", "convCaptain3");
        Text lblCaptainReply3 = obj2.GetComponent<Text>();
        GameObject obj3 = getObj.GetObjectConversation("areaConversationCaptain", "convCaptain4");
        Text lblCaptainReply4 = obj3.GetComponent<Text>();
        GameObject obj4 = getObj.GetObjectConversation("areaConversationCaptain", "convCaptain5");
        Text lblCaptainReply5 = obj4.GetComponent<Text>();
        GameObject obj5 = getObj.GetObjectConversation("areaConversationCaptain", "convCaptain6");
        Text lblCaptainReply6 = obj5.GetComponent<Text>();
        GameObject obj6 = getObj.GetObjectConversation("areaConversationCaptain", "convCaptain7");
        Text lblCaptainReply7 = obj6.GetComponent<Text>();
        GameObject obj7 = getObj.GetObjectConversation("areaConversationCaptain", "convCaptainConversation");
        Text lblCaptainConversationText = obj7.GetComponent<Text>();

        // Worked case: with Language "Russian" and Answer1 "Yes?", the label shows the dictionary
        // value for "Yes?" if that key exists, otherwise "Yes?" itself. The ContainsKey check is
        // what lets untranslated strings still appear, in English.
        if (gv.Language == "English") { lblCaptainReply1.text = gv.Answer1; }
        else if (gv.Language == "Russian") {
            if (gv.EnglishToRussianConversations.ContainsKey(gv.Answer1)) {
                string Russian = gv.EnglishToRussianConversations[gv.Answer1];
                lblCaptainReply1.text = Russian;
            }
            else { lblCaptainReply1.text = gv.Answer1; }
        }

        if (gv.Language == "English") { lblCaptainReply2.text = gv.Answer2; }
        else if (gv.Language == "Russian") {
            if (gv.EnglishToRussianConversations.ContainsKey(gv.Answer2)) {
                string Russian = gv.EnglishToRussianConversations[gv.Answer2];
                lblCaptainReply2.text = Russian;
            }
            else { lblCaptainReply2.text = gv.Answer2; }
        }

        if (gv.Language == "English") { lblCaptainReply3.text = gv.Answer3; }
        else if (gv.Language == "Russian") {
            if (gv.EnglishToRussianConversations.ContainsKey(gv.Answer3)) {
                string Russian = gv.EnglishToRussianConversations[gv.Answer3];
                lblCaptainReply3.text = Russian;
            }
            else { lblCaptainReply3.text = gv.Answer3; }
        }

        if (gv.Language == "English") { lblCaptainReply4.text = gv.Answer4; }
        else if (gv.Language == "Russian") {
            if (gv.EnglishToRussianConversations.ContainsKey(gv.Answer4)) {
                string Russian = gv.EnglishToRussianConversations[gv.Answer4];
                lblCaptainReply4.text = Russian;
            }
            else { lblCaptainReply4.text = gv.Answer4; }
        }

        if (gv.Language == "English") { lblCaptainReply5.text = gv.Answer5; }
        else if (gv.Language == "Russian") {
            if (gv.EnglishToRussianConversations.ContainsKey(gv.Answer5)) {
                string Russian = gv.EnglishToRussianConversations[gv.Answer5];
                lblCaptainReply5.text = Russian;
            }
            else { lblCaptainReply5.text = gv.Answer5; }
        }

        if (gv.Language == "English") { lblCaptainReply6.text = gv.Answer6; }
        else if (gv.Language == "Russian") {
            if (gv.EnglishToRussianConversations.ContainsKey(gv.Answer6)) {
                string Russian = gv.EnglishToRussianConversations[gv.Answer6];
                lblCaptainReply6.text = Russian;
            }
            else { lblCaptainReply6.text = gv.Answer6; }
        }

        if (gv.Language == "English") { lblCaptainReply7.text = gv.Answer7; }
        else if (gv.Language == "Russian") {
            if (gv.EnglishToRussianConversations.ContainsKey(gv.Answer7)) {
                string Russian = gv.EnglishToRussianConversations[gv.Answer7];
                lblCaptainReply7.text = Russian;
            }
            else { lblCaptainReply7.text = gv.Answer7; }
        }

        // The spoken line follows the same lookup, so a phrase text with no translation entry
        // still appears in English.
        if (gv.Language == "English") { lblCaptainConversationText.text = gv.SpeakedText; }
        else if (gv.Language == "Russian") {
            if (gv.EnglishToRussianConversations.ContainsKey(gv.SpeakedText)) {
                string Russian = gv.EnglishToRussianConversations[gv.SpeakedText];
                lblCaptainConversationText.text = Russian;
            }
            else { lblCaptainConversationText.text = gv.SpeakedText; }
        }

    }

    /// <summary>
    /// Follows the reply the player clicked. CaptainConversationChoice should already hold a value
    /// from 1 to 7. The matching reply's link and the CaptainConversation list are passed to
    /// LoadPhrase. A choice outside 1 to 7 matches no branch and loads nothing. The branches are
    /// separate ifs, but only one can match because the choice holds a single value.
    /// </summary>
    public void ConversationCaptainGeneric() {
        GameObject conv = GameObject.Find("Conversations");
        LoadPhraseClass loadPhrase = conv.GetComponent<LoadPhraseClass>();

        GameObject inv = GameObject.Find("Inventory");

        GameObject area = GameObject.Find("areaContainer");
        GlobalVariables gv = area.GetComponent<GlobalVariables>();
        GetObjectScript getObj = area.GetComponent<GetObjectScript>();
        TextUpdateScript updTxt = getObj.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript bs = area.GetComponent<BooleansScript>();

        InventoryVisual invVis = inv.GetComponent<InventoryVisual>();
        InventoryActions invAct = inv.GetComponent<InventoryActions>();

        GameObject obj0 = getObj.GetObjectConversation("areaConversationCaptain", "convCaptain1");
        Text lblCaptainReply1 = obj0.GetComponent<Text>();
        GameObject obj1 = getObj.GetObjectConversation("areaConversationCaptain", "convCaptain2");
        Text lblCaptainReply2 = obj1.GetComponent<Text>();
        GameObject obj2 = getObj.GetObjectConversation("areaConversationCaptain", "convCaptain3");
        Text lblCaptainReply3 = obj2.GetComponent<Text>();
        GameObject obj3 = getObj.GetObjectConversation("areaConversationCaptain", "convCaptain4");
        Text lblCaptainReply4 = obj3.GetComponent<Text>();
        GameObject obj4 = getObj.GetObjectConversation("areaConversationCaptain", "convCaptain5");
        Text lblCaptainReply5 = obj4.GetComponent<Text>();
        GameObject obj5 = getObj.GetObjectConversation("areaConversationCaptain", "convCaptain6");
        Text lblCaptainReply6 = obj5.GetComponent<Text>();
        GameObject obj6 = getObj.GetObjectConversation("areaConversationCaptain", "convCaptain7");
        Text lblCaptainReply7 = obj6.GetComponent<Text>();
        string storyInfo = string.Empty;

        // curConv refers to the same list object as gv.CaptainConversation, not a copy, so
        // LoadPhrase sees the tree built by DefineCaptainTextConversation.
        List<Phrase> curConv = gv.CaptainConversation;

        // Choice 1 is followed without checking its reply text, unlike choices 2 to 7.
        if (gv.CaptainConversationChoice == 1) {
            loadPhrase.LoadPhrase(gv.CurrentPhrase.Reply1.link, curConv);
        }
        // For choices 2 to 7 the link is followed only when that reply's text is not empty, so
        // clicking a slot without text does not move the conversation.
        if (gv.CaptainConversationChoice == 2 && gv.CurrentPhrase.Reply2.reply != string.Empty) {
            loadPhrase.LoadPhrase(gv.CurrentPhrase.Reply2.link, curConv);
        }
        if (gv.CaptainConversationChoice == 3 && gv.CurrentPhrase.Reply3.reply != string.Empty) {
            loadPhrase.LoadPhrase(gv.CurrentPhrase.Reply3.link, curConv);
        }
        if (gv.CaptainConversationChoice == 4 && gv.CurrentPhrase.Reply4.reply != string.Empty) {
            loadPhrase.LoadPhrase(gv.CurrentPhrase.Reply4.link, curConv);
        }
        if (gv.CaptainConversationChoice == 5 && gv.CurrentPhrase.Reply5.reply != string.Empty) {
            loadPhrase.LoadPhrase(gv.CurrentPhrase.Reply5.link, curConv);
        }
        if (gv.CaptainConversationChoice == 6 && gv.CurrentPhrase.Reply6.reply != string.Empty) {
            loadPhrase.LoadPhrase(gv.CurrentPhrase.Reply6.link, curConv);
        }
        if (gv.CaptainConversationChoice == 7 && gv.CurrentPhrase.Reply7.reply != string.Empty) {
            loadPhrase.LoadPhrase(gv.CurrentPhrase.Reply7.link, curConv);
        }
    }

    /// <summary>
    /// Robot ending: ends the conversation and records CaptainRescued. It then hides the captain on
    /// the bridge, swaps the main area for the video area and starts the video of the robot
    /// carrying the captain.
    /// </summary>
    public void EndCaptainConversationRobot() {
        GameObject area = GameObject.Find("areaContainer");
        GameObject cs = GameObject.Find("Common_Sounds");
        GlobalVariables gv = area.GetComponent<GlobalVariables>();
        AreaContainerScript areaContScript = area.GetComponent<AreaContainerScript>();
        GetObjectScript getObj = area.GetComponent<GetObjectScript>();

        GameObject conv = GameObject.Find("Conversations");
        LoadPhraseClass loadPhrase = conv.GetComponent<LoadPhraseClass>();
        loadPhrase.EndConversation("areaCaptainConversation");

        // Both end methods add CaptainRescued, so this flag alone does not tell which ending was
        // taken.
        gv.StoryElements.Add("CaptainRescued");

        // Both bridge objects for the captain are switched off, so he no longer appears in
        // areaBridge.
        getObj.GetObjectRoom("areaBridge", "imgBridgeCaptain").SetActive(false);
        getObj.GetObjectRoom("areaBridge", "objBridgeCaptain").SetActive(false);

        loadPhrase.EndConversation("areaCaptainConversation");

        // The main area is deactivated before the video area is activated. The video component's
        // started flag is then set before PlayVideo is called by the same name.
        areaContScript.DeactivateArea("areaMain");
        areaContScript.ActivateArea("areaVideo");

        MovRobotCarriesCaptainScript video = areaContScript.GetVideo("movRobotCarriesCaptain").GetComponent<MovRobotCarriesCaptainScript>();
        video.started = true;
        areaContScript.PlayVideo("movRobotCarriesCaptain");
    }

    /// <summary>
    /// Antidote ending: uses up the antidote, then repeats the robot ending's steps with a
    /// different video. The inventory counter last_inventory is decremented here by hand alongside
    /// RemoveItemFromInventory. RefreshInventory runs only after both have happened.
    /// </summary>
    public void EndCaptainConversationAntidote() {
        GameObject conv = GameObject.Find("Conversations");
        LoadPhraseClass loadPhrase = conv.GetComponent<LoadPhraseClass>();
        GameObject inv = GameObject.Find("Inventory");
        GameObject area = GameObject.Find("areaContainer");
        GlobalVariables gv = area.GetComponent<GlobalVariables>();
        GetObjectScript getObj = area.GetComponent<GetObjectScript>();
        TextUpdateScript updTxt = getObj.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript bs = area.GetComponent<BooleansScript>();

        InventoryVisual invVis = inv.GetComponent<InventoryVisual>();
        InventoryActions invAct = inv.GetComponent<InventoryActions>();
        AreaContainerScript areaContScript = area.GetComponent<AreaContainerScript>();

        // The tree offers the antidote reply only when itm_antidote was held when
        // DefineCaptainTextConversation last ran, so this path is reached through a phrase built
        // with the item present.
        invAct.RemoveItemFromInventory("itm_antidote");
        gv.last_inventory--;
        invVis.RefreshInventory();

        loadPhrase.EndConversation("areaCaptainConversation");

        gv.StoryElements.Add("CaptainRescued");

        getObj.GetObjectRoom("areaBridge", "imgBridgeCaptain").SetActive(false);
        getObj.GetObjectRoom("areaBridge", "objBridgeCaptain").SetActive(false);

        areaContScript.DeactivateArea("areaMain");
        areaContScript.ActivateArea("areaVideo");

        // Mirrors the robot ending: mark the video component as started, then play it by name.
        MovCaptainTakesAntidoteScript video = areaContScript.GetVideo("movCaptainTakesAntidote").GetComponent<MovCaptainTakesAntidoteScript>();
        video.started = true;
        areaContScript.PlayVideo("movCaptainTakesAntidote");
    }

    /// <summary>
    /// Rebuilds the captain's phrase tree in GlobalVariables.CaptainConversation. Each phrase has a
    /// Number id, the captain's line and up to seven replies, and each reply gives its text and the
    /// Number of the phrase it leads to. Story flags and the inventory are read during the build.
    /// The tree therefore shows the game state at the moment this runs, and a rebuild is needed to
    /// pick up later changes.
    /// </summary>
    public void DefineCaptainTextConversation() {
        GameObject conv = GameObject.Find("Conversations");
        LoadPhraseClass loadPhrase = conv.GetComponent<LoadPhraseClass>();
        GameObject area = GameObject.Find("areaContainer");
        GlobalVariables gv = area.GetComponent<GlobalVariables>();
        GetObjectScript getObj = area.GetComponent<GetObjectScript>();
        TextUpdateScript updTxt = getObj.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript bs = area.GetComponent<BooleansScript>();

        GameObject obj0 = getObj.GetObjectConversation("areaConversationCaptain", "convCaptain1");
        Text lblCaptainReply1 = obj0.GetComponent<Text>();
        GameObject obj1 = getObj.GetObjectConversation("areaConversationCaptain", "convCaptain2");
        Text lblCaptainReply2 = obj1.GetComponent<Text>();
        GameObject obj2 = getObj.GetObjectConversation("areaConversationCaptain", "convCaptain3");
        Text lblCaptainReply3 = obj2.GetComponent<Text>();
        GameObject obj3 = getObj.GetObjectConversation("areaConversationCaptain", "convCaptain4");
        Text lblCaptainReply4 = obj3.GetComponent<Text>();
        GameObject obj4 = getObj.GetObjectConversation("areaConversationCaptain", "convCaptain5");
        Text lblCaptainReply5 = obj4.GetComponent<Text>();
        GameObject obj5 = getObj.GetObjectConversation("areaConversationCaptain", "convCaptain6");
        Text lblCaptainReply6 = obj5.GetComponent<Text>();
        GameObject obj6 = getObj.GetObjectConversation("areaConversationCaptain", "convCaptain7");
        Text lblCaptainReply7 = obj6.GetComponent<Text>();

        // Clearing first stops a rebuild from appending a second full set of phrases with
        // duplicate Number ids.
        gv.CaptainConversation.Clear();

        // Each index from 0 to 26 matches exactly one if block below, and each block adds exactly
        // one phrase, so the list holds 27 phrases in this order. A new node needs a higher bound
        // and a matching block.
        for (int i = 0; i <= 26; i++) {
            string Number = "0";
            string Text = string.Empty;
            // Slot 0 is never assigned and stays null, since replies use slots 1 to 7. Slots a
            // phrase does not fill all point to one default Reply, xReply. That object is created
            // anew for each phrase, so no Reply object is shared between phrases.
            Reply[] Reply = new Reply[8];
            Reply xReply = new Reply();
            Reply[1] = xReply;
            Reply[2] = xReply;
            Reply[3] = xReply;
            Reply[4] = xReply;
            Reply[5] = xReply;
            Reply[6] = xReply;
            Reply[7] = xReply;

            // Phrases 0, 1 and 1.1 each have a single reply, forming a straight line that leads to
            // the first branch at 1.1.1.
            if (i == 0) {
                Number = "0";
                Text = "Who is here? I can't see...";
                Reply[1] = new Reply("Good God, you are alive!", "1"); gv.CaptainConversation.Add(new Phrase(Number, Text, Reply));
            }
            if (i == 1) {
                Number = "1";
                Text = "For now, yes. But who is here?";
                Reply[1] = new Reply("That's me, Peri Res! What happened?", "1.1"); gv.CaptainConversation.Add(new Phrase(Number, Text, Reply));
            }
            if (i == 2) {
                Number = "1.1";
                Text = "I think I am poisoned";
                Reply[1] = new Reply("I don't understand, what happened?", "1.1.1"); gv.CaptainConversation.Add(new Phrase(Number, Text, Reply));
            }
            // 1.1.1 is the first branch point, with replies leading to the question hub 2, to
            // phrase 3 and to the rescue hub 4.
            if (i == 3) {
                Number = "1.1.1";
                Text = "I was doing some checks with bridge consoles, then heard the sound of door opening. I was sure that it was Alexandra, since others were supposed to be in hibernation. Then the door closed, but no one spoke, neither I heard footsteps. I turned to see who was it, but saw no one. I thought it was some kind of bug in the door controls, so continued my work. Then, suddenly, I felt very sick and started suffocating. I understood that I was poisoned, and tried to get to the door, but just couldn't. I don't know how long passed since then. It's strange I am still alive!";
                Reply[1] = new Reply("Can you answer some questions?", "2");
                Reply[2] = new Reply("That's Maya Ada. She is killing everyone and sabotaging ship", "3");
                Reply[3] = new Reply("Don't worry, I'll save you!", "4");
                gv.CaptainConversation.Add(new Phrase(Number, Text, Reply));
            }
            // Phrase 2 is a hub of five questions, 2.1 to 2.5. Each answer except 2.2 links
            // straight back to 2 along with links to 3 and 4. Phrase 2.2 returns to the hub
            // through 2.2.1. So questions can be asked in any order and repeated.
            if (i == 4) {
                Number = "2";
                Text = "While I am holding up...";
                Reply[1] = new Reply("How did you survive the poison?", "2.1");
                Reply[2] = new Reply("Are you saying that I am poisoned too?!", "2.2");
                Reply[3] = new Reply("Do you have something that can help me in my situation?", "2.3");
                Reply[4] = new Reply("How long ago you heard door opening?", "2.4");
                Reply[5] = new Reply("Our situation is terrible, we must do something", "2.5");
                gv.CaptainConversation.Add(new Phrase(Number, Text, Reply));
            }
            if (i == 5) {
                Number = "2.1";
                Text = "I have some implants in my liver and lungs. I think they cleared part of the poison, but not enough. Soon their system will fail, and that'll be the end. If I wouldn't have those, I'd be dead in minutes!";
                Reply[1] = new Reply("Another question...", "2");
                Reply[2] = new Reply("So many already died. Maya Ada is on killing spree!", "3");
                Reply[3] = new Reply("You won't die, I'll save you!", "4"); gv.CaptainConversation.Add(new Phrase(Number, Text, Reply));
            }
            if (i == 6) {
                Number = "2.2";
                Text = "I think so";
                Reply[1] = new Reply("Oh dear, what can I do?", "2.2.1");
                Reply[2] = new Reply("Curses on Maya, she is killing everyone!", "3");
                Reply[3] = new Reply("Then let's go quickly to medical bay!", "4"); gv.CaptainConversation.Add(new Phrase(Number, Text, Reply));
            }
            if (i == 7) {
                Number = "2.2.1";
                Text = "I hope you can get to Medical Bay fast enough";
                Reply[1] = new Reply("Can I ask something else?", "2");
                Reply[2] = new Reply("I won't let Maya Ada kill us like the other", "3");
                Reply[3] = new Reply("We both will go there", "4"); gv.CaptainConversation.Add(new Phrase(Number, Text, Reply));
            }
            if (i == 8) {
                Number = "2.3";
                Text = "I think so... But first help me";
                Reply[1] = new Reply("First tell me something...", "2");
                Reply[2] = new Reply("I'll help you, Maya won't get us like the others!", "3");
                Reply[3] = new Reply("Of course! Let's go to medical bay", "4"); gv.CaptainConversation.Add(new Phrase(Number, Text, Reply));
            }
            if (i == 9) {
                Number = "2.4";
                Text = "I think about two hours ago. Then, about half an hour later I felt bad and collapsed on the floor, unable to Move";
                Reply[1] = new Reply("Can I ask more?", "2");
                Reply[2] = new Reply("I am sure it was Maya Ada. She has gone mad and killing people", "3");
                Reply[3] = new Reply("I won't leave you here, I'll help you!", "4"); gv.CaptainConversation.Add(new Phrase(Number, Text, Reply));
            }
            if (i == 10) {
                Number = "2.5";
                Text = "Even if I survive, I won't be in condition to do anything. If you must discuss what's going on, try to talk about it with the main console AI. It's intelligence is high enough to have a good deduction";
                Reply[1] = new Reply("Can you answer at least a few questions?", "2");
                Reply[2] = new Reply("It's all Maya doings! She killed others too!", "3");
                Reply[3] = new Reply("You will live. Let's go to Medical Bay", "4"); gv.CaptainConversation.Add(new Phrase(Number, Text, Reply));
            }
            // Phrase 3 has one reply into 3.1, whose single reply depends on story flags.
            if (i == 11) {
                Number = "3";
                Text = "What are you saying? Maya Ada is killing people?";
                Reply[1] = new Reply("Yes! I already found a few dead people, and had to bypass all the traps she prepared for me!", "3.1");
                gv.CaptainConversation.Add(new Phrase(Number, Text, Reply));
            }
            if (i == 12) {
                Number = "3.1";
                Text = "Who is dead exactly?";
                // The branches run from most to fewest flags, and the first whose flags are all
                // set wins. Example: take the flags in the order of the first condition, with the
                // first three set and the fourth not. The first two branches then fail and the
                // third gives the three-name reply. If the first two flags are not both set, no
                // branch matches and slot 1 keeps the default Reply.
                if (bs.CheckStoryElements("DeadMaxSmithFound") && bs.CheckStoryElements("DeadLauraNevernightFound")
                     && bs.CheckStoryElements("DeadMastNakaliFound") && bs.CheckStoryElements("DeadRupaNakaliFound")) {
                    Reply[1] = new Reply("I found Max, Laura, Rupa and Mast", "3.1.1"); }
                else if (bs.CheckStoryElements("DeadMaxSmithFound") && bs.CheckStoryElements("DeadLauraNevernightFound")
                     && bs.CheckStoryElements("DeadRupaNakaliFound")) {
                    Reply[1] = new Reply("I found Max, Laura and Rupa", "3.1.1"); }
                else if (bs.CheckStoryElements("DeadMaxSmithFound") && bs.CheckStoryElements("DeadLauraNevernightFound")
                     && bs.CheckStoryElements("DeadMastNakaliFound")) {
                    Reply[1] = new Reply("I found Max, Laura and Mast", "3.1.1"); }
                else if (bs.CheckStoryElements("DeadMaxSmithFound") && bs.CheckStoryElements("DeadLauraNevernightFound")) {
                    Reply[1] = new Reply("I found Max and Laura", "3.1.1");
                }
                gv.CaptainConversation.Add(new Phrase(Number, Text, Reply));
            }
                // 3.1.1 returns either to the question hub 2 or on to the rescue hub 4.
                if (i == 13) {
                Number = "3.1.1";
                Text = "God help us all! I hope that at least Alexandra lives. She can command if something happens with me. Help me, then go find her!";
                Reply[1] = new Reply("Can I ask something first?", "2");
                Reply[2] = new Reply("Sure. Come, I'll help you get to medical bay", "4"); gv.CaptainConversation.Add(new Phrase(Number, Text, Reply));
            }
            // Many phrases link to 4, so this is where the way of getting the captain out is
            // chosen.
            if (i == 14) {
                Number = "4";
                Text = "God help us all! I hope that at least Alexandra lives. She can command if something happens with me. Help me, then go find her!";
                // The inventory is read when the tree is built, so the antidote option only appears
                // if itm_antidote is held when this method runs. Without it, the carry and robot
                // replies move up to slots 1 and 2.
                if (bs.CheckIfItemInInventory("itm_antidote")) {
                    Reply[1] = new Reply("I have an antidote for you. It will help you enough to get there!", "4.1");
                    Reply[2] = new Reply("I'll carry you to medical bay", "4.2");
                    Reply[3] = new Reply("Our Robot Butler can carry you", "4.3");
                    gv.CaptainConversation.Add(new Phrase(Number, Text, Reply));
                }
                else {
                    Reply[1] = new Reply("I'll carry you to medical bay", "4.2");
                    Reply[2] = new Reply("Our Robot Butler can carry you", "4.3");
                    gv.CaptainConversation.Add(new Phrase(Number, Text, Reply));
                }
            }
            // 4.1 lets the player confirm handing over the antidote, which leads to 4.1.1, or back
            // out to 4.1.2.
            if (i == 15) {
                Number = "4.1";
                Text = "You will give it to me? How about you?";
                Reply[1] = new Reply("Take it, you need it more than I do!", "4.1.1");
                Reply[2] = new Reply("Didn't think of it...", "4.1.2"); gv.CaptainConversation.Add(new Phrase(Number, Text, Reply));
            }
            // 4.1.1 ends the antidote path at 0.0.0, while the robot path ends at 0.0, so the two
            // outcomes reach different terminal ids.
            if (i == 16) {
                Number = "4.1.1";
                Text = "Thank you! Now I can manage getting to medical bay. See you there!";
                Reply[1] = new Reply("Yes, see you there!", "0.0.0"); gv.CaptainConversation.Add(new Phrase(Number, Text, Reply));
            }
            // 4.1.2 offers only the carry and robot options, without checking the inventory.
            if (i == 17) {
                Number = "4.1.2";
                Text = "There must be another solution!";
                Reply[1] = new Reply("I can carry you!", "4.2");
                Reply[2] = new Reply("Robot Butler can help!", "4.3"); gv.CaptainConversation.Add(new Phrase(Number, Text, Reply));
            }
            if (i == 18) {
                Number = "4.2";
                Text = "Not a chance. You are just a frail girl, how do you plan to carry me?";
                // 4.2 repeats phrase 4's inventory rule. The antidote reply fills slot 1 only if
                // itm_antidote is held at build time. Otherwise the robot reply moves up to slot 1
                // and 4.2 offers no way back to the antidote.
                if (bs.CheckIfItemInInventory("itm_antidote")) {
                    Reply[1] = new Reply("Take this antidote, it will help you", "4.1");
                    Reply[2] = new Reply("Then I'll call Robot Butler", "4.3"); gv.CaptainConversation.Add(new Phrase(Number, Text, Reply));
                }
                else {
                    Reply[1] = new Reply("Then I'll call Robot Butler", "4.3"); gv.CaptainConversation.Add(new Phrase(Number, Text, Reply));
                }
            }
            if (i == 19) {
                Number = "4.3";
                Text = "Hey, that sounds like a plan! Call him here!";
                Reply[1] = new Reply("Hold on... (Come call Robot Butler)", "5"); gv.CaptainConversation.Add(new Phrase(Number, Text, Reply));
            }
            if (i == 20) {
                Number = "5";
                Text = "Hello again, mistress Peri, how can I help you this time?";
                Reply[1] = new Reply("The captain is on the bridge. He is poisoned and must be carried to medical bay, fast!", "5.1"); gv.CaptainConversation.Add(new Phrase(Number, Text, Reply));
            }
            if (i == 21) {
                Number = "5.1";
                Text = "Of course. I'll go immediately to help him!";
                Reply[1] = new Reply("(follow robot to the bridge)", "5.1.1"); gv.CaptainConversation.Add(new Phrase(Number, Text, Reply));
            }
            if (i == 22) {
                Number = "5.1.1";
                Text = "Come captain, let me help you. I'll carry you to medical bay";
                Reply[1] = new Reply("(wait)", "5.1.1.1"); gv.CaptainConversation.Add(new Phrase(Number, Text, Reply));
            }
            if (i == 23) {
                Number = "5.1.1.1";
                Text = "Robot, wait! Peri, I must tell you something first";
                Reply[1] = new Reply("Yes?", "5.1.1.1.1"); gv.CaptainConversation.Add(new Phrase(Number, Text, Reply));
            }
            if (i == 24) {
                Number = "5.1.1.1.1";
                Text = "Something bad is going on. The crew should be armed. All weapons are locked in the armory, on upper deck. The password for armory safe is 'CARNIVOROUSNESS'.  You better write it down, you'll forget";
                Reply[1] = new Reply("Thank you! See you in medical bay!", "0.0"); gv.CaptainConversation.Add(new Phrase(Number, Text, Reply));
            }
            // 0.0 and 0.0.0 are terminal phrases with empty text. 0.0 links back to itself and
            // 0.0.0 links to 0.0, so following either one's reply stays within these two.
            if (i == 25) {
                Number = "0.0";
                Text = string.Empty;
                Reply[1] = new Reply(string.Empty, "0.0"); gv.CaptainConversation.Add(new Phrase(Number, Text, Reply));
            }
            // 0.0.0 is reached only from 4.1.1's reply, and its single reply leads on to 0.0.
            if (i == 26) {
                Number = "0.0.0";
                Text = string.Empty;
                Reply[1] = new Reply(string.Empty, "0.0"); gv.CaptainConversation.Add(new Phrase(Number, Text, Reply));
            }

        }
    }
}
