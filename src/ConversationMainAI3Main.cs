/*
 * Runs one branching dialogue on Unity UI. DefineMainAI3TextConversation fills
 * gv.MainAI3Conversation with Phrase objects. Each holds a code string, the AI's line and up to
 * seven Reply options, and each option's link names another phrase's code.
 * ConversationMainAI3Generic passes the link of option number gv.MainAI3ConversationChoice, with
 * that list, to LoadPhraseClass.LoadPhrase. ShowMainAI3Text copies gv.Answer1–Answer7 and
 * gv.SpeakedText into the panel's Text fields, translating to Russian where the dictionary has the
 * string. EndMainAI3Conversation records story flags and hands play to the main console area. The
 * class keeps no fields; shared state lives on scene components, chiefly GlobalVariables.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Nothing carries over between calls. Every public method looks up GlobalVariables and the other
/// scene components again and works on their current state. Because the class is a MonoBehaviour,
/// it has to sit on a GameObject before other scripts or UI events can call these methods.
/// </summary>
public class ConversationMainAI3Main : MonoBehaviour
{
    /// <summary>
    /// Refreshes the eight text fields of the areaConversationMainAI3 panel: seven answer labels
    /// and the line being spoken. It only copies text that something else has already stored in
    /// gv.Answer1–Answer7 and gv.SpeakedText, so it must run after those are updated for the
    /// current phrase; run earlier, it shows the previous phrase. Every field follows the same
    /// rule. In English the stored string is shown as it is. In Russian it is swapped for its
    /// dictionary entry when the whole string is a key, and otherwise the English is kept. For any
    /// other Language value the field is left untouched.
    /// </summary>
    public void ShowMainAI3Text()
    {
        // GameObject.Find only returns active objects, so Conversations and areaContainer must be
        // active when this runs. If either lookup returns null, the GetComponent call on it throws
        // a NullReferenceException before any text is written.
        GameObject myConversations = GameObject.Find("Conversations");
        LoadPhraseClass lpc = myConversations.GetComponent<LoadPhraseClass>();

        // areaContainer carries GlobalVariables, GetObjectScript and BooleansScript. Every other
        // lookup in this method goes through its GetObjectScript.
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables gv = areaContainer.GetComponent<GlobalVariables>();
        GetObjectScript gos = areaContainer.GetComponent<GetObjectScript>();
        // The output label is resolved through GetObjectScript. If GetUIObject returns no object,
        // the chained GetComponent throws here and none of the eight fields is filled.
        TextUpdateScript tus = gos.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript bs = areaContainer.GetComponent<BooleansScript>();

        // Fields are found by area name plus child name. The digit after convMainAI3 is the option
        // number: convMainAI31 receives gv.Answer1, and so on up to convMainAI37 and gv.Answer7.
        // The same numbers 1–7 are the ones ConversationMainAI3Generic compares against
        // gv.MainAI3ConversationChoice.
        GameObject answer1Input = gos.GetObjectConversation("areaConversationMainAI3", "convMainAI31");
        // Each Text is fetched with no null check. A named child without a UnityEngine.UI.Text
        // component makes the later .text assignment fail for that slot and stops the method
        // there.
        UnityEngine.UI.Text a1Text = answer1Input.GetComponent<UnityEngine.UI.Text>();

        GameObject answer2Input = gos.GetObjectConversation("areaConversationMainAI3", "convMainAI32");
        UnityEngine.UI.Text a2Text = answer2Input.GetComponent<UnityEngine.UI.Text>();

        GameObject answer3Input = gos.GetObjectConversation("areaConversationMainAI3", "convMainAI33");
        UnityEngine.UI.Text a3Text = answer3Input.GetComponent<UnityEngine.UI.Text>();

        GameObject answer4Input = gos.GetObjectConversation("areaConversationMainAI3", "convMainAI34");
        UnityEngine.UI.Text a4Text = answer4Input.GetComponent<UnityEngine.UI.Text>();

        GameObject answer5Input = gos.GetObjectConversation("areaConversationMainAI3", "convMainAI35");
        UnityEngine.UI.Text a5Text = answer5Input.GetComponent<UnityEngine.UI.Text>();

        GameObject answer6Input = gos.GetObjectConversation("areaConversationMainAI3", "convMainAI36");
        UnityEngine.UI.Text a6Text = answer6Input.GetComponent<UnityEngine.UI.Text>();

        GameObject answer7Input = gos.GetObjectConversation("areaConversationMainAI3", "convMainAI37");
        UnityEngine.UI.Text a7Text = answer7Input.GetComponent<UnityEngine.UI.Text>();

        // The eighth field, convMainAI3Conversation, shows gv.SpeakedText, which is the AI's
        // current line rather than a player option.
        GameObject voiceReply = gos.GetObjectConversation("areaConversationMainAI3", "convMainAI3Conversation");
        UnityEngine.UI.Text reText = voiceReply.GetComponent<UnityEngine.UI.Text>();

        // String == in C# is ordinal and case-sensitive. A Language of "english" or "English "
        // matches neither branch, and a1Text then keeps whatever it showed before this call.
        if (gv.Language == "English")
        { a1Text.text = gv.Answer1; }
        else if (gv.Language == "Russian")
        {
            // The lookup key is the full English option text. Example: with gv.Answer1 =
            // "Library", Russian mode shows the mapped value if "Library" is a key. A key that
            // differs by a space, a letter case or punctuation misses, and the English text is
            // shown instead.
            if (gv.EnglishToRussianConversations.ContainsKey(gv.Answer1))
            {
                // The ContainsKey guard comes first so the indexer is only read with a key the
                // dictionary holds. Untranslated text therefore falls back to English instead of
                // raising an error.
                string myText = gv.EnglishToRussianConversations[gv.Answer1];
                a1Text.text = myText;
            }
            else
            { a1Text.text = gv.Answer1; }
        }
        // The second slot uses the same rule. The eight blocks are independent: a missing
        // translation for one option does not affect the others, and each field is decided on its
        // own.
        if (gv.Language == "English")
        { a2Text.text = gv.Answer2; }
        else if (gv.Language == "Russian")
        {
            if (gv.EnglishToRussianConversations.ContainsKey(gv.Answer2))
            {
                string myText = gv.EnglishToRussianConversations[gv.Answer2];
                a2Text.text = myText;
            }
            else
            { a2Text.text = gv.Answer2; }
        }
        // The third option follows the identical pattern. The order of the blocks does not matter,
        // since none of them reads a field another one writes.
        if (gv.Language == "English")
        { a3Text.text = gv.Answer3; }
        else if (gv.Language == "Russian")
        {
            if (gv.EnglishToRussianConversations.ContainsKey(gv.Answer3))
            {
                string myText = gv.EnglishToRussianConversations[gv.Answer3];
                a3Text.text = myText;
            }
            else
            { a3Text.text = gv.Answer3; }
        }

        // Whatever gv.Answer4 holds is copied unchanged, including an empty string, which leaves
        // the label blank. Many phrases built below fill fewer than seven slots, so a label past
        // the last used slot shows only what gv holds for it.
        if (gv.Language == "English")
        { a4Text.text = gv.Answer4; }
        else if (gv.Language == "Russian")
        {
            if (gv.EnglishToRussianConversations.ContainsKey(gv.Answer4))
            {
                string myText = gv.EnglishToRussianConversations[gv.Answer4];
                a4Text.text = myText;
            }
            else
            { a4Text.text = gv.Answer4; }
        }

        // The fifth option uses the same fallback. Text with no translation is never blanked; it
        // is only shown in English.
        if (gv.Language == "English")
        { a5Text.text = gv.Answer5; }
        else if (gv.Language == "Russian")
        {
            if (gv.EnglishToRussianConversations.ContainsKey(gv.Answer5))
            {
                string myText = gv.EnglishToRussianConversations[gv.Answer5];
                a5Text.text = myText;
            }
            else
            { a5Text.text = gv.Answer5; }
        }

        // Assigning UI Text.text is enough for the label to redraw. No further refresh call is
        // needed after these assignments.
        if (gv.Language == "English")
        { a6Text.text = gv.Answer6; }
        else if (gv.Language == "Russian")
        {
            if (gv.EnglishToRussianConversations.ContainsKey(gv.Answer6))
            {
                string myText = gv.EnglishToRussianConversations[gv.Answer6];
                a6Text.text = myText;
            }
            else
            { a6Text.text = gv.Answer6; }
        }

        // Slot 7 is where several menus below put their "(more)" page link, for example 5.2.6 and
        // 5.2.6.7. In Russian mode that label is translated only if "(more)" itself is a
        // dictionary key.
        if (gv.Language == "English")
        { a7Text.text = gv.Answer7; }
        else if (gv.Language == "Russian")
        {
            if (gv.EnglishToRussianConversations.ContainsKey(gv.Answer7))
            {
                string myText = gv.EnglishToRussianConversations[gv.Answer7];
                a7Text.text = myText;
            }
            else
            { a7Text.text = gv.Answer7; }
        }

        // The spoken line follows the same rule. Because the dictionary is keyed on complete
        // strings, each long AI paragraph below needs its own entry matching it character for
        // character, or it stays in English.
        if (gv.Language == "English")
        { reText.text = gv.SpeakedText; }
        else if (gv.Language == "Russian")
        {
            if (gv.EnglishToRussianConversations.ContainsKey(gv.SpeakedText))
            {
                string myText = gv.EnglishToRussianConversations[gv.SpeakedText];
                reText.text = myText;
            }
            else
            { reText.text = gv.SpeakedText; }
        }
    }

    /// <summary>
    /// Advances the dialogue by one step from the option number stored in
    /// gv.MainAI3ConversationChoice. It reads the links of gv.CurrentPhrase and passes the chosen
    /// link, with gv.MainAI3Conversation, to LoadPhraseClass.LoadPhrase, which performs the move.
    /// The seven checks compare the choice against distinct values, so at most one LoadPhrase call
    /// happens, and a choice outside 1–7 makes none. gv.CurrentPhrase must already be set, and the
    /// list filled by DefineMainAI3TextConversation, before this runs.
    /// </summary>
    public void ConversationMainAI3Generic()
    {
        // Conversations holds the LoadPhraseClass component that performs the jump.
        // GameObject.Find needs it to be active.
        GameObject myConversations = GameObject.Find("Conversations");
        LoadPhraseClass lpc = myConversations.GetComponent<LoadPhraseClass>();
        // The Inventory object must exist and be active. The GetComponent calls on it run before
        // any choice is handled, so a missing Inventory stops the method before any option is
        // followed.
        GameObject myInventory = GameObject.Find("Inventory");
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables gv = areaContainer.GetComponent<GlobalVariables>();
        GetObjectScript gos = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript tus = gos.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript bs = areaContainer.GetComponent<BooleansScript>();
        InventoryVisual invVis = myInventory.GetComponent<InventoryVisual>();
        InventoryActions invAct = myInventory.GetComponent<InventoryActions>();

        // The seven answer fields are resolved before the choice is read. A missing field throws
        // here, and no option is followed.
        GameObject answer1Input = gos.GetObjectConversation("areaConversationMainAI3", "convMainAI31");
        UnityEngine.UI.Text a1Text = answer1Input.GetComponent<UnityEngine.UI.Text>();

        GameObject answer2Input = gos.GetObjectConversation("areaConversationMainAI3", "convMainAI32");
        UnityEngine.UI.Text a2Text = answer2Input.GetComponent<UnityEngine.UI.Text>();

        GameObject answer3Input = gos.GetObjectConversation("areaConversationMainAI3", "convMainAI33");
        UnityEngine.UI.Text a3Text = answer3Input.GetComponent<UnityEngine.UI.Text>();

        GameObject answer4Input = gos.GetObjectConversation("areaConversationMainAI3", "convMainAI34");
        UnityEngine.UI.Text a4Text = answer4Input.GetComponent<UnityEngine.UI.Text>();

        GameObject answer5Input = gos.GetObjectConversation("areaConversationMainAI3", "convMainAI35");
        UnityEngine.UI.Text a5Text = answer5Input.GetComponent<UnityEngine.UI.Text>();

        GameObject answer6Input = gos.GetObjectConversation("areaConversationMainAI3", "convMainAI36");
        UnityEngine.UI.Text a6Text = answer6Input.GetComponent<UnityEngine.UI.Text>();

        GameObject answer7Input = gos.GetObjectConversation("areaConversationMainAI3", "convMainAI37");
        UnityEngine.UI.Text a7Text = answer7Input.GetComponent<UnityEngine.UI.Text>();

        string answerD = string.Empty;
        // currConv refers to the same list object gv holds, not a copy. LoadPhrase is therefore
        // given exactly the phrases DefineMainAI3TextConversation added.
        List<Phrase> currConv = gv.MainAI3Conversation;

        // Option 1 is followed without looking at its text. Every phrase block in
        // DefineMainAI3TextConversation assigns linksList[1], so slot 1 is the one option each
        // phrase sets explicitly. Example: on 14.1, whose single option links to 14.2, choice 1
        // passes "14.2" to LoadPhrase.
        if (gv.MainAI3ConversationChoice == 1)
        {
            lpc.LoadPhrase(gv.CurrentPhrase.Reply1.link, currConv);
        }
        // Slots 2–7 are followed only when their reply text is not string.Empty. A choice whose
        // slot fails this check makes no LoadPhrase call, so this method leaves the dialogue where
        // it was.
        if (gv.MainAI3ConversationChoice == 2 && gv.CurrentPhrase.Reply2.reply != string.Empty)
        {
            lpc.LoadPhrase(gv.CurrentPhrase.Reply2.link, currConv); ;
        }
        // Example: on code 0, choice 3 passes link "3", and on 5.2 it passes "5.2.3". The link
        // string is handed over as stored, with no parsing.
        if (gv.MainAI3ConversationChoice == 3 && gv.CurrentPhrase.Reply3.reply != string.Empty)
        {
            lpc.LoadPhrase(gv.CurrentPhrase.Reply3.link, currConv); ;
        }
        if (gv.MainAI3ConversationChoice == 4 && gv.CurrentPhrase.Reply4.reply != string.Empty)
        {
            lpc.LoadPhrase(gv.CurrentPhrase.Reply4.link, currConv); ;
        }
        // Example: on 5.2, choice 5 passes "5.2.5"; on 0 it passes "5".
        if (gv.MainAI3ConversationChoice == 5 && gv.CurrentPhrase.Reply5.reply != string.Empty)
        {
            lpc.LoadPhrase(gv.CurrentPhrase.Reply5.link, currConv);
        }
        // Example: on 7, choice 6 passes "13", the confirmation phrase that leads into the closing
        // chain.
        if (gv.MainAI3ConversationChoice == 6 && gv.CurrentPhrase.Reply6.reply != string.Empty)
        {
            lpc.LoadPhrase(gv.CurrentPhrase.Reply6.link, currConv);
        }
        if (gv.MainAI3ConversationChoice == 7 && gv.CurrentPhrase.Reply7.reply != string.Empty)
        {
            lpc.LoadPhrase(gv.CurrentPhrase.Reply7.link, currConv);
        }
    }

    /// <summary>
    /// Finishes the dialogue and returns play to the main console area in a fixed sequence. First
    /// the four story flags are added. Then EndConversation closes this dialogue, AreaTransition
    /// and ActivateArea switch areas, the matching medium area is searched for its
    /// AreaMainConsoleMainScript, CameFrom is set, LoadMe runs, and only then is the room unpaused.
    /// </summary>
    public void EndMainAI3Conversation()
    {
        // Every collaborator is found again here, the same way as in the other methods.
        // Conversations, Inventory and areaContainer all have to be active for GameObject.Find to
        // return them.
        GameObject myConversations = GameObject.Find("Conversations");
        LoadPhraseClass lpc = myConversations.GetComponent<LoadPhraseClass>();
        GameObject myInventory = GameObject.Find("Inventory");

        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables gv = areaContainer.GetComponent<GlobalVariables>();
        GetObjectScript gos = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript tus = gos.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript bs = areaContainer.GetComponent<BooleansScript>();
        InventoryVisual invVis = myInventory.GetComponent<InventoryVisual>();
        InventoryActions invAct = myInventory.GetComponent<InventoryActions>();
        // AreaContainerScript supplies the area switch and the MediumAreas list searched below.
        // UnPauseRoomScript is used only as the very last step.
        AreaContainerScript acs = areaContainer.GetComponent<AreaContainerScript>();
        UnPauseRoomScript upr = areaContainer.GetComponent<UnPauseRoomScript>();

        // These four strings are added each time this method runs. Whether a second run stores
        // them twice depends on the collection type behind StoryElements.
        gv.StoryElements.Add("RobotsAreOff");
        gv.StoryElements.Add("MustCureRay");
        gv.StoryElements.Add("BunkerUnlockedByAI");
        gv.StoryElements.Add("FoundBunker");

        // EndConversation receives "areaMainAI3Conversation", which is a different string from the
        // "areaConversationMainAI3" used for the field lookups in the other methods.
        lpc.EndConversation("areaMainAI3Conversation");
        // areaMain starts as a new, empty scene object. It is replaced only if the search below
        // finds a medium area named areaMainConsole.
        GameObject areaMain = new GameObject();
        string areaRet1 = "areaMainConsole";
        string scriptRet1 = "AreaMainConsoleMainScript";

        // AreaTransition runs before ActivateArea, and both run before the search. The target area
        // is therefore activated before its script is loaded.
        acs.AreaTransition();
        acs.ActivateArea(areaRet1);

        // The loop has no break. If several medium areas share the name, the last matching one in
        // MediumAreas is kept.
        foreach (GameObject mediumArea in acs.MediumAreas)
        {
            if (mediumArea.name == areaRet1)
            {
                areaMain = mediumArea;
            }
        }

        // If nothing matched, areaMain is still the empty placeholder and carries no
        // AreaMainConsoleMainScript. GetComponent then finds no script for LoadMe to run on.
        AreaMainConsoleMainScript amcms = areaMain.GetComponent<AreaMainConsoleMainScript>();
        // CameFrom is written before LoadMe, so anything LoadMe reads from
        // gv.CameFrom["MainConsole"] already sees "Console".
        gv.CameFrom["MainConsole"] = "Console";

        amcms.LoadMe();
        // UnPauseRoom comes last, so the room resumes only after the console area has been
        // activated and loaded.
        upr.UnPauseRoom();
    }

    /// <summary>
    /// Rebuilds gv.MainAI3Conversation from scratch. The list is cleared, then a loop over step
    /// numbers 0 to 173 adds one Phrase for each matching if-block. A Phrase pairs a code string
    /// with the AI's line and up to seven player options. Each option's link is the code of the
    /// phrase it leads to, which is how the graph is wired; step numbers only fix the insertion
    /// order. Inventory and story state are read during the build, so the options of code 1000
    /// reflect the player's state when this runs, not when the phrase is shown.
    /// </summary>
    public void DefineMainAI3TextConversation()
    {
        // LoadPhraseClass is looked up but the build itself only writes to gv.MainAI3Conversation.
        // The Conversations object still has to be active, or this line throws first.
        GameObject myConversations = GameObject.Find("Conversations");
        LoadPhraseClass lpc = myConversations.GetComponent<LoadPhraseClass>();

        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables gv = areaContainer.GetComponent<GlobalVariables>();
        GetObjectScript gos = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript tus = gos.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        // BooleansScript answers the inventory check and the story-flag check that decide slot 2
        // of code 1000.
        BooleansScript bs = areaContainer.GetComponent<BooleansScript>();

        // The seven answer fields are resolved before the list is cleared. A missing field throws
        // here and leaves the previous phrase list intact rather than half-built.
        GameObject answer1Input = gos.GetObjectConversation("areaConversationMainAI3", "convMainAI31");
        UnityEngine.UI.Text a1Text = answer1Input.GetComponent<UnityEngine.UI.Text>();

        GameObject answer2Input = gos.GetObjectConversation("areaConversationMainAI3", "convMainAI32");
        UnityEngine.UI.Text a2Text = answer2Input.GetComponent<UnityEngine.UI.Text>();

        GameObject answer3Input = gos.GetObjectConversation("areaConversationMainAI3", "convMainAI33");
        UnityEngine.UI.Text a3Text = answer3Input.GetComponent<UnityEngine.UI.Text>();

        GameObject answer4Input = gos.GetObjectConversation("areaConversationMainAI3", "convMainAI34");
        UnityEngine.UI.Text a4Text = answer4Input.GetComponent<UnityEngine.UI.Text>();

        GameObject answer5Input = gos.GetObjectConversation("areaConversationMainAI3", "convMainAI35");
        UnityEngine.UI.Text a5Text = answer5Input.GetComponent<UnityEngine.UI.Text>();

        GameObject answer6Input = gos.GetObjectConversation("areaConversationMainAI3", "convMainAI36");
        UnityEngine.UI.Text a6Text = answer6Input.GetComponent<UnityEngine.UI.Text>();

        GameObject answer7Input = gos.GetObjectConversation("areaConversationMainAI3", "convMainAI37");
        UnityEngine.UI.Text a7Text = answer7Input.GetComponent<UnityEngine.UI.Text>();

        // Clearing first means repeated calls replace the phrases instead of adding a second copy
        // of every code.
        gv.MainAI3Conversation.Clear();

        // currStep mirrors the loop counter. Every block below tests currStep, not steps.
        int currStep = 0;

        // The bound is inclusive, so the loop runs 174 times, 0 through 173. Step 173 matches no
        // block and adds nothing. Every pass tests every block, because the ifs are not chained
        // with else.
        for (int steps = 0; steps <= 173; steps++)
        {
            currStep = steps;
            // stepCode and myReply are reset on every pass. Only a matching block overwrites them
            // before adding its Phrase.
            string stepCode = "0";
            string myReply = string.Empty;
            // A fresh array is made on each pass, so phrases from different steps never share an
            // option array. Index 0 is never assigned and stays null; indices 1–7 are the option
            // slots, matching the Reply1–Reply7 options read by ConversationMainAI3Generic.
            Reply myLink = new Reply(); Reply[] linksList = new Reply[8];
            // All seven slots start as the same default Reply instance, myLink. A block replaces
            // only the slots it uses, and the rest keep that shared default.
            linksList[1] = myLink; linksList[2] = myLink; linksList[3] = myLink; linksList[4] = myLink;
            linksList[5] = myLink; linksList[6] = myLink; linksList[7] = myLink;

            // Step 0 builds code 1000. Slot 1 is fixed, and slot 2 is chosen from the player's
            // state at build time. It is the only phrase here whose options depend on game state.
            if (currStep == 0)
            {
                stepCode = "1000";
                myReply = "Have you defeated Maya Ada? There is little else to say or do if you didn't.";
                // Slot 1 leads to 10000, a phrase with empty text whose only link is 1000000.
                linksList[1] = new Reply("No, not yet (Leave)", "10000");
                // There are three cases for slot 2. With no gun in inventory, it links to 1000.1.
                // With the gun held but no GunAuthorized flag, it links to 1000.2. With the gun
                // held and authorized, slot 2 keeps the shared default Reply. Example: a player
                // who picked up itm_gun but lacks GunAuthorized gets the 1000.2 option.
                if (!bs.CheckIfItemInInventory("itm_gun"))
                {
                    linksList[2] = new Reply("I'll need a weapon to fight Maya!", "1000.1");
                }
                else if (bs.CheckIfItemInInventory("itm_gun") && !bs.CheckStoryElements("GunAuthorized"))
                {
                    linksList[2] = new Reply("I found a gun, but can't use it!", "1000.2");
                }
                // The phrase is added whichever case applied, so code 1000 is in the list after
                // every build.
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Step 171 comes after step 0 in the source but is added near the end of the list,
            // since the loop order follows step numbers. Code 1000.1 is the target of the no-gun
            // option of 1000 and leaves through 10000.
            if (currStep == 171)
            {
                stepCode = "1000.1";
                myReply = "I can't help you. You need to find a weapon yourself. But once you do it, come back and I'll unlock it for you.";
                linksList[1] = new Reply("Fine (Leave)", "10000");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 1000.2 answers the gun-held option of 1000 and links back to 1000. The options
            // of 1000 were computed once for this build, so returning there shows the same slot 2
            // until the list is rebuilt.
            if (currStep == 172)
            {
                stepCode = "1000.2";
                myReply = "You found a weapon? Perfect! I am unlocking it for you. You can now use it.";
                linksList[1] = new Reply("Great! Thank you!", "1000");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }

            // Code 100 starts a chain of single-option phrases, 100 → 101 → 102 → 103 → 104 → 0.
            // On each of them slot 1 is the only choice ConversationMainAI3Generic can follow.
            if (currStep == 1)
            {
                stepCode = "100";
                myReply = "Have you defeated Maya Ada? There is little else to say or do if you didn't.";
                linksList[1] = new Reply("Enough! You will now tell me everything!", "101");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 101 has one option, leading to 102. Its slots 2–7 keep the shared default.
            if (currStep == 2)
            {
                stepCode = "101";
                myReply = "What? I only asked if you defeated Maya Ada.";
                linksList[1] = new Reply("I read about Reality Incognita. I know I am part of reality show.", "102");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 102 continues the chain to 103. Each link string is exactly the next phrase's
            // code, so renaming a code means changing every link that names it.
            if (currStep == 3)
            {
                stepCode = "102";
                myReply = "You… you managed to find out the truth? How?!";
                linksList[1] = new Reply("Maya was an android. Her body had a mark Reality Incognita.", "103");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 103 links to 104 through its only slot.
            if (currStep == 4)
            {
                stepCode = "103";
                myReply = "And you recognized the name? But your memory was supposed to be fully wiped before the beginning of the show!";
                linksList[1] = new Reply("I read about 'Reality Incognita' in the library.", "104");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 104 ends the chain by linking to 0, the first page of the main question menu.
            if (currStep == 5)
            {
                stepCode = "104";
                myReply = "It means that you found the truth on your own! So, you aren't just a survivor, but a true winner - the first from the beginning of the show! For this a great prize awaits you back on Earth. Provided you can get there of course. You are still stuck on high orbit.";
                linksList[1] = new Reply("I had enough of this. I demand answers!", "0");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 0 is page one of the main menu and the most frequent link target: many topics
            // below offer a way back here. Its slot 7 goes to 7, the second page. 0 and 7 point at
            // each other, which gives the menu fourteen slots across two pages.
            if (currStep == 6)
            {
                stepCode = "0";
                myReply = "You now know the truth and I am authorized to answer your questions. Ask what you want.";
                linksList[1] = new Reply("Where are we really?", "1");
                linksList[2] = new Reply("Did 'Veles' corporation organized all this?", "2");
                linksList[3] = new Reply("Who among the people I met are androids?", "3");
                linksList[4] = new Reply("Why I was chosen for this cruel show?", "4");
                linksList[5] = new Reply("Were all dangers real?", "5");
                linksList[6] = new Reply("What I should do now?", "13");
                // The "(More questions)" option is the page link to code 7. It works because 7's
                // slot 7 links back to "0".
                linksList[7] = new Reply("(More questions)", "7");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 7 repeats the spoken line of code 0 with a second set of options. Slot 1 jumps
            // straight to 5.2.5.1.1, deep in the console topic, and slot 7 returns to 0.
            if (currStep == 7)
            {
                stepCode = "7";
                myReply = "You now know the truth and I am authorized to answer your questions. Ask what you want.";
                linksList[1] = new Reply("Who are you really?", "5.2.5.1.1");
                linksList[2] = new Reply("Is there any true information about what I found?", "9");
                linksList[3] = new Reply("Was eqipment I found real?", "10");
                linksList[4] = new Reply("Can I escape, or the show is supposed to leave me no chance of survival?", "11");
                linksList[5] = new Reply("Who am I really?", "12");
                linksList[6] = new Reply("How should I land the ship?", "13");
                linksList[7] = new Reply("(More questions)", "0");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 1 is reached from slot 1 of code 0. Its slot 2 leads to code 6, which is built
            // at step 132, and slot 5 leads to 10.
            if (currStep == 8)
            {
                stepCode = "1";
                myReply = "This information is real, we are aboard the spaceship. 'Veles' always arranges real life conditions for their show. Yes, it's costy, but it more then repays. The audience loves this show, and ready to pay for watching participants die in some cruel way. Though, we never left the Earth orbit. We were orbiting around Earth since the beginning of the show. But yes, we are in space.";
                linksList[1] = new Reply("Bastards! I'll have my revenge on 'Veles'!", "1.1");
                linksList[2] = new Reply("So, if I wouldn't tie myself with chain in Jettison Room, I'd really be dead?", "6");
                linksList[3] = new Reply("Is there any chance to survive?", "11");
                linksList[4] = new Reply("Are there any other real people here?", "3");
                linksList[5] = new Reply("And the equipment I found or made?", "10");
                linksList[6] = new Reply("Can I control the ship and land it?", "13");
                linksList[7] = new Reply("I have more questions", "0");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            if (currStep == 9)
            {
                stepCode = "1.1";
                myReply = "I guess you'll want to sue 'Veles' once you are out of harm's way. Maybe you will really win the case. But, since you found information about being a part of 'Reality Incognita' by yourself, 'Veles' is officially obliged to grant you a large financial prize. In any case, I can't interrupt this case, neither on your side, nor on side of 'Veles'.";
                linksList[1] = new Reply("Can you tell me more about Veles?", "2.1");
                linksList[2] = new Reply("Why did they pick me, of all people?", "4");
                linksList[3] = new Reply("Are others I met were Veles employees? Or they were kidnapped too?", "3");
                linksList[4] = new Reply("Could I really die here?", "5");
                linksList[5] = new Reply("What must I do to land?", "13");
                linksList[6] = new Reply("I have more questions", "0");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 2 is reached from slot 2 of 0, from 6 and from 5.2.5.1.1. Here slot 7, not slot
            // 6, carries the link to 13, and slot 5 skips ahead to 2.2.2.1.
            if (currStep == 10)
            {
                stepCode = "2";
                myReply = "Everything here was organized by 'Veles'. All the equipment that needed repair, all doors that were locked, all this was was created this way. 'Veles' also organized your kidnapping, drugging you to remove memory, and creating a new identity for you. Of course they used other organizations for work, but they are the mastermind behind it.";
                linksList[1] = new Reply("I need to know more about them", "2.1");
                linksList[2] = new Reply("Who else participated?", "2.2");
                linksList[3] = new Reply("Are others I met were 'Veles' employees?", "3");
                linksList[4] = new Reply("What is my real identity?", "12");
                linksList[5] = new Reply("And you? Are you a part of 'Veles'?", "2.2.2.1");
                linksList[6] = new Reply("I have more questions", "0");
                linksList[7] = new Reply("Enough. Tell me how to land!", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            if (currStep == 11)
            {
                stepCode = "2.1";
                myReply = "What is else to say about 'Veles'? The article from the library covers them, and this information is real. 'Veles' mostly deals with TV shows, including many reality shows, with Reality Incoginta being the most popular. It's headquarters are located on Russian territory, but their board of directors has people from many other countries as well. Also, as you already guessed, they have a few teams who specialize in abducting people for their shows, medics to put victims in the correct state, and a large number of skilled lawyers.";
                linksList[1] = new Reply("Once I am out of here, they will pay dearly!", "1.1");
                linksList[2] = new Reply("Are there any their employees on board?", "3");
                linksList[3] = new Reply("Who am I really?", "12");
                linksList[4] = new Reply("Did they leave me a chance to survive this?", "11");
                linksList[5] = new Reply("So, they created real deadly traps for me?", "5");
                linksList[6] = new Reply("I have more questions", "0");
                linksList[7] = new Reply("Tell me how to reach them!", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            if (currStep == 12)
            {
                stepCode = "2.2";
                myReply = "Veles' is the one controlling the show. But they did use the help of 'Dragon', 'Archimedes' and 'Minos'. I guess you already heard that from Rupa. She was programmed to give you the basics.";
                linksList[1] = new Reply("Do other organizations she mentioned even exist?", "2.2.1");
                linksList[2] = new Reply("So, those three also knew about the cruelty of 'Veles' show?", "2.2.2");
                linksList[3] = new Reply("And this quartet of maniacs prepared this inhumane scenario in advance?", "5");
                linksList[4] = new Reply("I will see to them paying for this!", "1.1");
                linksList[5] = new Reply("Does 'Veles' have anyone here, on 'Columbus'?", "3");
                linksList[6] = new Reply("I have more questions", "0");
                linksList[7] = new Reply("Whatever. I just want home!", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 2.2.1 is reached from 2.2 and 5.2.5.1.1. Its slot 1 crosses over to 10, the
            // equipment-or-items switch.
            if (currStep == 13)
            {
                stepCode = "2.2.1";
                myReply = "Yes. All organizations you heard or read about really exist, and really provided support for organization of this show. Equipment on the other hand is a different case.";
                linksList[1] = new Reply("What about equipment?", "10");
                linksList[2] = new Reply("Who specifically is behind my abduction?", "2.2.1.1");
                linksList[3] = new Reply("Did they knew why 'Veles' needs their help?", "2.2.2");
                linksList[4] = new Reply("Is there anyone except me here?", "3");
                linksList[5] = new Reply("Were all traps I encountered really supposed to kill me?", "5");
                linksList[6] = new Reply("I have more questions", "0");
                linksList[7] = new Reply("Enough. Tell me how to get back on Earth!", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            if (currStep == 14)
            {
                stepCode = "2.2.1.1";
                myReply = "Not any secondary organizations. Each abduction team is made only from 'Veles' direct employees. I can't tell you who specifically kidnapped you. Their names are never registered anywhere, that's done exactly to protect those teams members from potential vengeance. Their tasks are also never designated as 'abductors'. There is no way to track who specifically was that. Maybe if you reach the board of directors of 'Veles' they will agree to tell you, but I can't. I simply don't have this information.";
                linksList[1] = new Reply("Then I will make sure to get to them. And you will help me!", "13");
                linksList[2] = new Reply("I need to know more about 'Veles'", "2.1");
                linksList[3] = new Reply("Did they kidnap anyone else for this show?", "3.1");
                linksList[4] = new Reply("Does someone knows about those shows?", "2.2.2");
                linksList[5] = new Reply("I have more questions", "0");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            if (currStep == 15)
            {
                stepCode = "2.2.2";
                myReply = "I am afraid that literally everyone on Earth knows about Reality Incognita show, and those involved in it, or those who provide equipment for it, they perfectly know how it will be used. And saying they don't care would be a lie. The do know about the cruelty of 'Veles' shows, and more than that, everyone fully approves it. Well, maybe except those who are forced to participate, or their families. You can hardly imagine how huge the sums they earn! And the audience always loved bloody shows. If you want to gather sympatizers against 'Veles', I am afraid you won't find many.";
                linksList[1] = new Reply("This is just inhumane!", "2.2.2.1");
                linksList[2] = new Reply("Why they chose me of all people?", "4");
                linksList[3] = new Reply("Are there other victims?", "3.1");
                linksList[4] = new Reply("I will have my vengeance once I am on Earth, and you will help me to get there", "13");
                linksList[5] = new Reply("I have more questions", "0");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            if (currStep == 16)
            {
                stepCode = "2.2.2.1";
                myReply = "With this, I agree. I really am an artifical intelligence, and I really have a lot of information about people. And though I don't have emotions, I do realize that all your history should suppose to terrify any thinking entity.";
                linksList[1] = new Reply("Will you help me then?", "2.2.2.1.1");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 2.2.2.1.1 is the one place in the 2.x subtree that links to 14, the entry of
            // the 14.x chain.
            if (currStep == 17)
            {
                stepCode = "2.2.2.1.1";
                myReply = "I am ready to provide any kind of help.";
                linksList[1] = new Reply("I mean, will you help me to fix all the evil they have done?", "14");
                linksList[2] = new Reply("I want to sue 'Veles'. Will you support my case?", "1.1");
                linksList[3] = new Reply("Are there other victims on 'Columbus'?", "3.1");
                linksList[4] = new Reply("Help me to go back to Earth!", "13");
                linksList[5] = new Reply("I have more questions", "0");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 3 uses four slots. Slot 1 leaves the 3.x subtree for the console branch at
            // 5.2.1.2.
            if (currStep == 18)
            {
                stepCode = "3";
                myReply = "There are no other living representatives of 'Veles' here. Only robots, androids and me as AI Console. However, there is one more living participant.";
                linksList[1] = new Reply("I saw other AI computers, not only you", "5.2.1.2");
                linksList[2] = new Reply("Are there any other androids that wish me harm?", "3.2");
                linksList[3] = new Reply("Another living participant? Who?!", "3.1");
                linksList[4] = new Reply("I have more questions", "0");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            if (currStep == 19)
            {
                stepCode = "3.1";
                myReply = "The person you know as Captain, or Ray Penvanna is really hiding in a secret room. Just as you, he didn't know that he is a part of the show. But, his role is to be the Captain of 'Columbus'. So, from the beginning he had access to more places then you. So, he had even more chances than you. But he is a bad player. After you saved him, he hid in the secret room and was sitting there ever since.";
                linksList[1] = new Reply("I will save him. Where is this secret room?", "3.1.1");
                linksList[2] = new Reply("Who destroyed Medical Bay?", "5.2.3.1.7");
                linksList[3] = new Reply("I don't care. I will save myself!", "13");
                linksList[4] = new Reply("I have more questions", "0");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 3.1.1 has two options: straight to 13, or back to 0.
            if (currStep == 20)
            {
                stepCode = "3.1.1";
                myReply = "It can be accessed from trash pit. Once we finish talking, I will make the hidden door open.";
                linksList[1] = new Reply("Then I am going now!", "13");
                linksList[2] = new Reply("I want to hear more first", "0");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 3.2 is reached from slot 2 of code 3. It fills five slots, and its slot 1 goes
            // to the trap menu 5.1.
            if (currStep == 21)
            {
                stepCode = "3.2";
                myReply = "No. Only Maya Ada was programmed for this. Now you destroyed her, you are safe. Same applies to other traps that failed to kill you.";
                linksList[1] = new Reply("Other traps?!", "5.1");
                linksList[2] = new Reply("What was behind all the sabotage?", "5");
                linksList[3] = new Reply("You were saying about another victim", "3.1");
                linksList[4] = new Reply("I have more questions", "0");
                linksList[5] = new Reply("Nice to feel safe, but I still have to get back to Earth", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 4 is reached from 0, 1.1 and 2.2.2. All seven slots are used.
            if (currStep == 22)
            {
                stepCode = "4";
                myReply = "There is no particular reason. The subjects of 'Reality Incognita' are never chosen for their skills or biography. 'Veles' only picks victims randomly.";
                linksList[1] = new Reply("I'll make them pay!", "1.1");
                linksList[2] = new Reply("And people tolerate that?", "2.2.2");
                linksList[3] = new Reply("Am I the only subject?", "3.1");
                linksList[4] = new Reply("Are there any their employees on board?", "3");
                linksList[5] = new Reply("Do you know my past?", "12");
                linksList[6] = new Reply("I won't be their victim. Help me get back to Earth", "13");
                linksList[7] = new Reply("I have more questions", "0");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 5 fills all seven slots, with slot 7 returning to 0. It is reached from 0, 1.1,
            // 2.1, 2.2, 3.2, 5.1, 5.1.1 and 5.2.3, among others.
            if (currStep == 23)
            {
                stepCode = "5";
                myReply = "Yes, everything was prepared in advance. 'Veles' employees designed the ship to have traps for you. Maya Ada wasn't the only threat. They made many other things as well. The lower decks was a truly masterpiece of death trap. The reactor, the jettison room, the very idea of trapping you there. Or the Bridge - you did guess that you need to keep antidote to yourself, since Captain has lung implants. And yes, 'Veles' really installed them for him, that's to make the show more interesting. You did find and evaded all traps, and I congratulate you with this. Some traps you evaded without even finding them. Yes, you truly deserve the prize, Peri.";
                linksList[1] = new Reply("Can you tell me more about traps I evaded?", "5.1");
                linksList[2] = new Reply("This is unimaginable cruelty!", "2.2.2.1");
                linksList[3] = new Reply("I will make sure they are punished!", "1.1");
                linksList[4] = new Reply("Is Captain alive?", "3.1");
                linksList[5] = new Reply("Except traps, there were other weird things", "5.2");
                linksList[6] = new Reply("I won't be their victim. Help me get back to Earth", "13");
                linksList[7] = new Reply("I have more questions", "0");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 5.1 is a per-deck trap menu: slots 1–3 go to 5.1.1, 5.1.2 and 5.1.3. Slot 4
            // goes back to 5.
            if (currStep == 24)
            {
                stepCode = "5.1";
                myReply = "There were many of them. Do you have something specific in mind?";
                linksList[1] = new Reply("Traps on Lower Deck", "5.1.1");
                linksList[2] = new Reply("Traps on Main Deck", "5.1.2");
                linksList[3] = new Reply("Traps on Upper Deck", "5.1.3");
                linksList[4] = new Reply("Maybe I missed something?", "5");
                linksList[5] = new Reply("Not about traps, but something strange", "5.2");
                linksList[6] = new Reply("No, but let's talk about something else", "0");
                linksList[7] = new Reply("I better ask the 'Veles' board. Help me get out of here!", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 5.1.1 lists three lower-deck traps in slots 1–3. Slots 4–7 go to 5, 5.1, 5.2
            // and 0, so there is no direct link to 13 from here.
            if (currStep == 25)
            {
                stepCode = "5.1.1";
                myReply = "Yes, Lower Deck had the most deadly traps. The reactor, the jettison room, the very idea of being trapped with no one to save you. Do you have a specific question?";
                linksList[1] = new Reply("The radiation", "5.1.1.1");
                linksList[2] = new Reply("The jettison room", "5.1.1.2");
                linksList[3] = new Reply("Being trapped without power", "5.1.1.3");
                linksList[4] = new Reply("Maybe I missed something?", "5");
                linksList[5] = new Reply("Something else about traps", "5.1");
                linksList[6] = new Reply("About all this weirdness going on", "5.2");
                linksList[7] = new Reply("No, but let's talk about something else", "0");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            if (currStep == 26)
            {
                stepCode = "5.1.1.1";
                myReply = "Ah, yes, a truly masterpiece. They planted a small, but powerful bomb on reactor pod, and this bomb exploded the moment you stepped on the floor of Lower Deck. The power shortage was real, and so was the break of fuel pod. Of course you were expected to try and get new one, but the broken one could kill you in so many different ways! It would melt you if you held it unprotected, or poison you if you carry it for the long time, even with the suit. Finally, you had to find a way to dispose of it somehow. One of options was to use acid - but again, if you were unprotected, the fumes would suffocate you. And dispossing of it by jettisoning was another death trap room.";
                linksList[1] = new Reply("How can you approve of this? This is just atrocious!", "2.2.2.1");
                linksList[2] = new Reply("What was prepared for me in Jettison Room?", "5.1.1.2");
                linksList[3] = new Reply("Veles' must pay for this!", "1.1");
                linksList[4] = new Reply("And other traps?", "5.1");
                linksList[5] = new Reply("Except traps, there were other weird things", "5.2");
                linksList[6] = new Reply("Something else", "0");
                linksList[7] = new Reply("Enough! Tell me how to leave 'Columbus'!", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            if (currStep == 27)
            {
                stepCode = "5.1.1.2";
                myReply = "Let's start with the question - why do we even need a separate room for jettisoning? If we really must to dispose of something, why we can't just use airlock? They played a few tricks with your mind, to make you completely ignore the idea of using the Airlock. And so, they made another death room for you. The hatch really opens to space, and to survive, you needed to have a spacesuit on, and also something to hold you. But even then, you had to restore power first, and for this, you had to deal with the reactor. If you wonder why the protection glass berrier was broken, well I think you guessed by now, that it was originally built this way from the start, just like all other traps and tricks.";
                linksList[1] = new Reply("Veles' are true monsters!", "2.2.2.1");
                linksList[2] = new Reply("So, the Reactor Room was also supposed to kill me?", "5.1.1.1");
                linksList[3] = new Reply("I will see to 'Veles' paying for this!", "1.1");
                linksList[4] = new Reply("And traps from other areas?", "5.1");
                linksList[5] = new Reply("I saw weird things that aren't traps", "5.2");
                linksList[6] = new Reply("Let's go back to other questions", "0");
                linksList[7] = new Reply("I am tired and want to leave. Will you help me?", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            if (currStep == 28)
            {
                stepCode = "5.1.1.3";
                myReply = "The power shortage was prepared in advance. You managed to repaired the reactor, and hence survived. If you'd fail, no one would come to your rescue, and you'd stay there until dying from starvation and thirst. Well, maybe the Captain would find you, but I'd say he is a bad player!";
                linksList[1] = new Reply("How can one be so cruel, to make games like this?", "2.2.2.1");
                linksList[2] = new Reply("Captain? Were is he now?", "3.1");
                linksList[3] = new Reply("Once I'm out, 'Veles' will become game subjects!", "1.1");
                linksList[4] = new Reply("Tell me about traps elsewhere", "5.1");
                linksList[5] = new Reply("Except traps, I saw things that are safe, but strange", "5.2");
                linksList[6] = new Reply("I got a question on another topic", "0");
                linksList[7] = new Reply("That's enough. Will you help me to land?", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 5.1.2 lists three main-deck items in slots 1–3 and fills all seven slots.
            if (currStep == 29)
            {
                stepCode = "5.1.2";
                myReply = "Yes, Main Deck also had its own pick of traps. Like the capsule emitting poison on the Bridge, or when vera imprisoned you. Do you need any specifics?";
                linksList[1] = new Reply("Poisonous gas on the Bridge", "5.1.2.1");
                linksList[2] = new Reply("The prison", "5.1.2.2");
                linksList[3] = new Reply("Maya Ada?", "5.1.2.3");
                linksList[4] = new Reply("It had more puzzles, then traps", "5.2");
                linksList[5] = new Reply("Actually, other areas had more traps", "5.1");
                linksList[6] = new Reply("Actually, I better ask about something else", "0");
                linksList[7] = new Reply("I had enough. Will you help me to end this cruel game?", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            if (currStep == 30)
            {
                stepCode = "5.1.2.1";
                myReply = "I personally find this trap as not skilled enough. You could get a warning about the poisonous gas in advance, and there was no trouble getting antidote. Though you could feel an altruist, and give antidote to Captain, you did realize that his lung impants will protect him, and that you need antidote more.";
                linksList[1] = new Reply("How can you speak so calm about this?!", "2.2.2.1");
                linksList[2] = new Reply("About the Captain - do you know where to find him?", "3.1");
                linksList[3] = new Reply("I want to ask more not about traps, but about all this weirdness", "5.2");
                linksList[4] = new Reply("And other traps?", "5.1");
                linksList[5] = new Reply("Another topic", "0");
                linksList[6] = new Reply("Can I return to the Bridge now and set course to Earth?", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            if (currStep == 31)
            {
                stepCode = "5.1.2.2";
                myReply = "Well, the imprisonment wasn't really supposed to kill you, just to entertain the audience. They even left all your stuff just outside of cells area. I guess everyone wanted to see how you get out of this mess. And you showed quite the skill. I guess audience loved it, but you can check this with 'Veles' board of directors once you are back.";
                linksList[1] = new Reply("If they only knew the truth…", "2.2.2");
                linksList[2] = new Reply("Board of directors? I'll make sure they all pay as due!", "1.1");
                linksList[3] = new Reply("There were other irrational things I saw", "5.2");
                linksList[4] = new Reply("Tell me about traps in other areas", "5.1");
                linksList[5] = new Reply("I have more questions", "0");
                linksList[6] = new Reply("Yes, I am going back, and you must help me!", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            if (currStep == 32)
            {
                stepCode = "5.1.2.3";
                myReply = "You call Maya Ada a trap? Well, she isn't technically a trap, but since you asked, I am going to answer you. Maya Ada was a highly intelligent construct. But, unlike all other androids you met, she was made to think that she is a human, and a mad human. She was thinking that she is a saboteur sent by some powerful organization to sabotage trip. She had to kill all other crew members, and set the ship to self-destruct. However, her program also allowed her to use others help if neccessary. Remember, she didn't have access to data about Captain's whereabouts. She wanted to capture you and force you obey her. Fortunately for yourself, you made an armor that deflected her stunner.";
                linksList[1] = new Reply("Why she was added to the show at all?", "5.1.2.2.1");
                linksList[2] = new Reply("Did she really kill everybody else?", "5.2.1");
                linksList[3] = new Reply("Couldn't she get information about Captain from you?", "5.1.2.2.2");
                linksList[4] = new Reply("Was all the sabotage really her doing?", "5.2.1.1.1");
                linksList[5] = new Reply("Let's talk again about traps", "5.1");
                linksList[6] = new Reply("There is more I need to know", "0");
                linksList[7] = new Reply("It will be even more fortune if I get back to Earth", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            if (currStep == 33)
            {
                stepCode = "5.1.2.2.1";
                myReply = "Well, to make it more interesting, of course! Two humans, that will do their best to survive, but also to help and protect the others. But this isn't good enough. A maniac on the killing spree would make 'Reality Incognita' much more spicy! She was programmed to think that she is real saboteur.";
                linksList[1] = new Reply("Spicy?! The one who invented this show must be a maniac!", "2.2.2.1");
                linksList[2] = new Reply("Did she really kill everybody else?", "5.2.1");
                linksList[3] = new Reply("Except her, there were other things that could kill me", "5.1");
                linksList[4] = new Reply("Let's go to other topics", "0");
                linksList[5] = new Reply("Now she is out of the way, and I want home", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 5.1.2.2.2 is reached from slot 3 of 5.1.2.3. It fills six slots.
            if (currStep == 34)
            {
                stepCode = "5.1.2.2.2";
                myReply = "No, this was part of her program. She could only hunt, track, break and kill. She doesn't have any modules allowing to interact with me.";
                linksList[1] = new Reply("Why she was added to the show at all?", "5.1.2.2.1");
                linksList[2] = new Reply("Hunt, track and kill? Did all those people really die?", "5.2.1");
                linksList[3] = new Reply("Did she really sabotage the ship?", "5.2.1.1.1");
                linksList[4] = new Reply("There were other dangers too", "5.1");
                linksList[5] = new Reply("Enough about this", "0");
                linksList[6] = new Reply("But I can. And I demand you help me to land!", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            if (currStep == 35)
            {
                stepCode = "5.1.3";
                myReply = "Traps on Upper Deck? There weren't any traps there. Ah, you must mean Vera and Nava waiting in ambush? Well, since you encountered them before, learnt of Vera's paranoia, and could always see them using the cameras, this so called trap could be dangerous to someone either very brave, or completely silly. Fortunately, you didn't rush in like a bull, but thought in advance. No, this trap is one of worsely designed!";
                linksList[1] = new Reply("Were Vera and Nava androids?", "5.2.1.1.5");
                linksList[2] = new Reply("But still I could die there! It's unfair and cruel!", "2.2.2.1");
                linksList[3] = new Reply("That what were the real traps?", "5.1");
                linksList[4] = new Reply("Back to the start", "0");
                linksList[5] = new Reply("I will show bastard from 'Veles' what is a bad design!", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 5.2 is the hub of the "other strange things" topic. Its six sub-branches take
            // slots 1–6, and slot 7 goes to 13, so it has no direct link back to 0.
            if (currStep == 36)
            {
                stepCode = "5.2";
                myReply = "Except the traps, 'Veles' also crafted many puzzles to dealy you, or even just to confuse you. There is much to tell about it, so you need to be more specific. What do you want to hear about?";
                linksList[1] = new Reply("Tell me more about the crew", "5.2.1");
                linksList[2] = new Reply("I have questions about the Columbus equipment", "5.2.2");
                linksList[3] = new Reply("Tell me about a specific place", "5.2.3");
                linksList[4] = new Reply("I got a question about locked doors on my way", "5.2.4");
                linksList[5] = new Reply("I need to know more about consoles and robots", "5.2.5");
                linksList[6] = new Reply("I want to ask about something I picked on the way", "5.2.6");
                linksList[7] = new Reply("All I want to know is how to get back to Earth", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            if (currStep == 37)
            {
                stepCode = "5.2.1";
                myReply = "The crew? What can I say, only you and the one you call Captain are real people. Everybody else are androids, each following a specific program, suited for his or her rule.";
                linksList[1] = new Reply("What was the program of…", "5.2.1.1");
                linksList[2] = new Reply("Are they self-aware?", "5.2.1.2");
                linksList[3] = new Reply("I was completely sure they are humans!", "5.2.1.3");
                linksList[4] = new Reply("And my cat?", "5.2.1.4");
                linksList[5] = new Reply("There were other puzzling things…", "5.2");
                linksList[6] = new Reply("Other topics…", "0");
                linksList[7] = new Reply("Can you help me to finally end this?", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            if (currStep == 38)
            {
                stepCode = "5.2.1.1";
                myReply = "Who?";
                linksList[1] = new Reply("Maya Ada", "5.2.1.1.1");
                linksList[2] = new Reply("Laura Nevernight", "5.2.1.1.2");
                linksList[3] = new Reply("Max Smith", "5.2.1.1.3");
                linksList[4] = new Reply("Rupa Nakali", "5.2.1.1.4");
                linksList[5] = new Reply("Mast Nakali", "5.2.1.1.3");
                linksList[6] = new Reply("(more)", "5.2.1.1.6");
                linksList[7] = new Reply("Something else", "0");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            if (currStep == 39)
            {
                stepCode = "5.2.1.1.1";
                myReply = "Maya Ada was an android with most advanced programming, and neural nets of great quality. She was programmed to think that she is a real human, a mad one, but still real. Her mission was to scare you as long as possible, then to kill you. She also had to kill the Captain. The sabotage wasn't really her doing, it was all prepared in advance. At one point, Maya got a new mission, to destroy the ship. 'Veles' organizers decided that it will make the show even more interesting.";
                linksList[1] = new Reply("Accursed 'Veles'…", "1.1");
                linksList[2] = new Reply("Is Captain alive? Where is he now?", "3.1");
                linksList[3] = new Reply("Tell me of someone else", "5.2.1.1");
                linksList[4] = new Reply("There were more confusing things", "5.2");
                linksList[5] = new Reply("Another question…", "0");
                linksList[6] = new Reply("I will make show even more interesting when I grab 'Veles' by throat", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            if (currStep == 40)
            {
                stepCode = "5.2.1.1.2";
                myReply = "She also was an android, specifically made to look human. But she never was even turned on. She was 'dead' from the beginning, and used only to confuse and scare you.";
                linksList[1] = new Reply("Scaring people to death is so funny…", "2.2.2.1");
                linksList[2] = new Reply("I was sure he is a human!", "5.2.1.3");
                linksList[3] = new Reply("Tell me of someone else", "5.2.1.1");
                linksList[4] = new Reply("What else was supposed to confuse and scare me?", "5.2");
                linksList[5] = new Reply("Another question…", "0");
                linksList[6] = new Reply("I will confuse and scare 'Veles' board once I am back!", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 5.2.1.1.3 has the same six options as 5.2.1.1.2 and is the target of two slots
            // on page one.
            if (currStep == 41)
            {
                stepCode = "5.2.1.1.3";
                myReply = "He also was an android, specifically made to look human. But he never was even turned on. He was 'dead' from the beginning, and used only to confuse and scare you.";
                linksList[1] = new Reply("Scaring people to death is so funny…", "2.2.2.1");
                linksList[2] = new Reply("I was sure he is a human!", "5.2.1.3");
                linksList[3] = new Reply("Tell me of someone else", "5.2.1.1");
                linksList[4] = new Reply("What else was supposed to confuse and scare me?", "5.2");
                linksList[5] = new Reply("Another question…", "0");
                linksList[6] = new Reply("I will confuse and scare 'Veles' board once I am back!", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 5.2.1.1.4 is reached from the list and from 5.2.3.1.8. It fills five slots.
            if (currStep == 42)
            {
                stepCode = "5.2.1.1.4";
                myReply = "Ah, Rupa. Her purpose was to show the audience your humanity, or the lack of it. She was activated in the kitchen and ordered to contact you, as soon as you take the walkie-talkie. Then she had to convince you to help her, that was another test to your mecrifulness. And the kitchen also had a few tests. Did the cat scare you at first? I bet he did. Anyway, Rupa wasn't even self aware. After you found the food for her, she got a signal from the pantry, and hid in a secret room, which was empty then. Once you were far enough, she quickly moved to Lower Deck, placed the capsule with traces of poison and deactivated.";
                linksList[1] = new Reply("I could swear she is real human!", "5.2.1.3");
                linksList[2] = new Reply("Tell me of someone else", "5.2.1.1");
                linksList[3] = new Reply("And all this just to puzzle me even more", "5.2");
                linksList[4] = new Reply("Another question…", "0");
                linksList[5] = new Reply("Veles' should expect their own 'deactivation'!", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            if (currStep == 43)
            {
                stepCode = "5.2.1.1.5";
                myReply = "Vera and Nava were androids just as everybody else. Their mission was to play paranoia. Also, they had to put you into prison cell, so the audience get more fun. But I don't think anyone really expected that you stay there for long. Vera even left all your items just outside of cell area. After you escaped, their mission was to continue playing paranoia, to even higher degree. It was a test of smartness - if you'd walk to their trap unprepared. ";
                linksList[1] = new Reply("How one can be so cruel, to do that for amusement?!", "2.2.2.1");
                linksList[2] = new Reply("If people only knew how horrid to participate in this show!", "2.2.2");
                linksList[3] = new Reply("I never thought androids can be that good…", "5.2.1.3");
                linksList[4] = new Reply("Tell me of someone else", "5.2.1.1");
                linksList[5] = new Reply("And there were even more puzzling things", "5.2");
                linksList[6] = new Reply("Another question…", "0");
                linksList[7] = new Reply("I will be prepared when I meet the 'Veles' board", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            if (currStep == 44)
            {
                stepCode = "5.2.1.1.6";
                myReply = "Who?";
                linksList[1] = new Reply("Nava Okaihana", "5.2.1.1.5");
                linksList[2] = new Reply("Vera Atid", "5.2.1.1.5");
                linksList[3] = new Reply("Ray Penvanna", "5.2.1.1.7");
                linksList[4] = new Reply("Alexandra Dubrov", "5.2.1.1.2");
                linksList[5] = new Reply("Peri Res", "5.2.1.1.8");
                linksList[6] = new Reply("(more)", "5.2.1.1");
                linksList[7] = new Reply("Something else", "0");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 5.2.1.1.7 is reached from slot 3 of page two. Slot 1 leads into the short
            // sub-chain 5.2.1.1.7.1 → .7.2 → .7.3.
            if (currStep == 45)
            {
                stepCode = "5.2.1.1.7";
                myReply = "Ray Penvanna is a living person, kidnapped just as you. He was held in the bridge asleep, while you were exploring other parts of the ship. But, though he was alive, he still was brainwashed to set him a new identity and to make him think that he was awake for the long time, and now simply controlling the ship. It wasn't Maya Ada that threw poison capsule in, it was Robot Butler.";
                linksList[1] = new Reply("Robot Butler? Is he a part of it too?!", "5.2.1.1.7.1");
                linksList[2] = new Reply("Where is Ray now?", "3.1");
                linksList[3] = new Reply("Who abducted us?", "2.2.1.1");
                linksList[4] = new Reply("Tell me of someone else", "5.2.1.1");
                linksList[5] = new Reply("This wasn't the only trick played on me, was it?", "5.2");
                linksList[6] = new Reply("Another question…", "0");
                linksList[7] = new Reply("I am tired and want home. Will you aid me?", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 5.2.1.1.7.1 is also reached from 5.2.1.2.2 and 9.2.5. All seven slots are used.
            if (currStep == 46)
            {
                stepCode = "5.2.1.1.7.1";
                myReply = "Yes. His standard program is just to talk to the participants, to confuse them even more. But he did ambush the Captain, and was allowed to help you in openning the Medical Bay door. It wasn't because of mercy, of course, since you were still under influence of sedatives by then, you could miss the broken fuse, and the show could get stuck and audience bored.";
                linksList[1] = new Reply("If people only knew how I suffered for their fun!", "2.2.2");
                linksList[2] = new Reply("What will happen to robot now?", "5.2.1.1.7.2");
                linksList[3] = new Reply("What happened to Captain?", "3.1");
                linksList[4] = new Reply("What else did they do to cheer up the audience?", "5.2");
                linksList[5] = new Reply("Tell me of someone else", "5.2.1.1");
                linksList[6] = new Reply("Another question…", "0");
                linksList[7] = new Reply("Help me to get back to Earth and audience will see something truly amusing!", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 5.2.1.1.7.2 fills four slots. Slot 1 continues to 5.2.1.1.7.3, and slot 3 goes
            // to 13.
            if (currStep == 47)
            {
                stepCode = "5.2.1.1.7.2";
                myReply = "This show will soon end, one way or another. So, I will turn off all consoles, robots and androids as soon as we finish talking.";
                linksList[1] = new Reply("One way or another?!", "5.2.1.1.7.3");
                linksList[2] = new Reply("Tell me of someone else", "5.2.1.1");
                linksList[3] = new Reply("What will happen once we are done talking?", "13");
                linksList[4] = new Reply("I still have questions", "0");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            if (currStep == 48)
            {
                stepCode = "5.2.1.1.7.3";
                myReply = "Your survival is still not guaranteed. All traps and Maya Ada are now off, but you still can die by accident or if you quarrel with Captain.";
                linksList[1] = new Reply("Where is Captain anyway?", "3.1");
                linksList[2] = new Reply("Tell me of someone else", "5.2.1.1");
                linksList[3] = new Reply("Tell me something on different topic", "0");
                linksList[4] = new Reply("What must I do to survive and reach the planet?", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 5.2.1.1.8 is reached from slot 5 of page two and from slot 4 of 5.2.1.3. It
            // fills six slots.
            if (currStep == 49)
            {
                stepCode = "5.2.1.1.8";
                myReply = "You? Why are you asking about yourself? You are a real human, why, are you not sure in this? You were kidnapped, your memory was erased and now you are a part of the 'Reality Incognita' show.";
                linksList[1] = new Reply("I mean, do you know my real identity?", "12");
                linksList[2] = new Reply("Who kidnapped me?", "2.2.1.1");
                linksList[3] = new Reply("Are authorities aware of people being abducted for the show?", "2.2.2");
                linksList[4] = new Reply("Tell me of someone else", "5.2.1.1");
                linksList[5] = new Reply("I better ask something else", "0");
                linksList[6] = new Reply("Will you help me to return and have my vengeance?", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            if (currStep == 50)
            {
                stepCode = "5.2.1.2";
                myReply = "Only me is self-aware. All other robots and androids just follow pre-set algorithms. Some of them have rather broad algorithms, but they still aren't even close to being self-aware. Only myself reach this level!";
                linksList[1] = new Reply("What about other consoles on the ship?", "5.2.1.2.1");
                linksList[2] = new Reply("And Robot Butler? What about him?", "5.2.1.2.2");
                linksList[3] = new Reply("I could swear all androids are real humans!", "5.2.1.3");
                linksList[4] = new Reply("And my cat?", "5.2.1.4");
                linksList[5] = new Reply("Except people, there were other weird things I saw", "5.2");
                linksList[6] = new Reply("I want to ask on a different topic", "0");
                linksList[7] = new Reply("Enough. Tell me how I can leave this ship!", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            if (currStep == 51)
            {
                stepCode = "5.2.1.2.1";
                myReply = "Other consoles? You mean like those in Hibernation Rooms, or Medical Bay? They are both are part of myself. They use the same database, and all share one and same conscience. As for consoles on the Bridge, or Jettison Room, or library, they are just simple computers and have no intelligence at all.";
                linksList[1] = new Reply("Then how consoles of Hibernation and Medical Bay worked without having Quantronic Cores?", "5.2.1.2.1.1");
                linksList[2] = new Reply("So, I could talk to you from other computers?", "5.2.1.2.1.2");
                linksList[3] = new Reply("Is Robot Butler self-aware?", "5.2.1.2.2");
                linksList[4] = new Reply("Is Achilles, my cat, self-aware?", "5.2.1.4");
                linksList[5] = new Reply("There were other things that seemed out of place", "5.2");
                linksList[6] = new Reply("Back to other questions", "0");
                linksList[7] = new Reply("Whatever. I must leave this place and need your help", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 5.2.1.2.1.1 is reached from its parent, from its sibling 5.2.1.2.1.2 and from
            // 5.2.3.3.2.1.
            if (currStep == 52)
            {
                stepCode = "5.2.1.2.1.1";
                myReply = "While I do need Quantronic Cores to operate, don't forget that two of them were intact from the start. This was enough to operate consoles from Hibernation and Medical Bay. But this main console was really offline, and I really couldn't provide all the help for you, without you first activating it. That's how my network was originally designed for making the show more interesting.";
                linksList[1] = new Reply("But I still could connect to you from any computer, couldn't I?", "5.2.1.2.1.2");
                linksList[2] = new Reply("For me it was a torment, not a show!", "2.2.2.1");
                linksList[3] = new Reply("Is Robot Butler connected to you too?", "5.2.1.2.2");
                linksList[4] = new Reply("Is my cat real or also a robot?", "5.2.1.4");
                linksList[5] = new Reply("That's not the most strange thing I encountered", "5.2");
                linksList[6] = new Reply("Let's talk about something else", "0");
                linksList[7] = new Reply("Leaving this place is the most interesting. Can you help me?", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 5.2.1.2.1.2 and 5.2.1.2.1.1 link to each other in slot 1. All seven slots are
            // used.
            if (currStep == 53)
            {
                stepCode = "5.2.1.2.1.2";
                myReply = "No, this was impossible for you. While all my consoles are indeed connected, there are algorithms installed that cause each console to behave as they are separate entities. None of the crew members could override those algorithms. I am only revealing it now, becuase you understood that you are part of the show. I can only say I am sorry for you, I can only imagine, I mean I could imagine if I had imagination, how cruel it all sounds.";
                linksList[1] = new Reply("How did other consoles worked without Quantronic Cores?", "5.2.1.2.1.1");
                linksList[2] = new Reply("It was cruel indeed. If only someone knew about all this!", "2.2.2");
                linksList[3] = new Reply("What about Robot Butler?", "5.2.1.2.2");
                linksList[4] = new Reply("I guess the cat from pantry is also artificial?", "5.2.1.4");
                linksList[5] = new Reply("There were other things I couldn't understand…", "5.2");
                linksList[6] = new Reply("Let's go back to the beginning", "0");
                linksList[7] = new Reply("Can you help me escape this cruelty once and for all?", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            if (currStep == 54)
            {
                stepCode = "5.2.1.2.2";
                myReply = "Robot Butler is a separate entity, and also a very advanced one. Unlike me, he doesn't control the whole ship, but he still has one Quantronic Core inside, and his intelligence is extremely high. Much higher then of androids, I must admit! But still below the level of self awareness.";
                linksList[1] = new Reply("Did he also participate in the show?", "5.2.1.1.7.1");
                linksList[2] = new Reply("And other crew members?", "5.2.1");
                linksList[3] = new Reply("Is my cat, Achilles also a robot?", "5.2.1.4");
                linksList[4] = new Reply("I am self-aware, but not smart enough to understand all this", "5.2");
                linksList[5] = new Reply("I have more to ask", "0");
                linksList[6] = new Reply("And you advanced enough to help me get back to Earth?", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            if (currStep == 55)
            {
                stepCode = "5.2.1.3";
                myReply = "Of course you did! The 'Reality Incognita' designers know their work. All androids were designed in a truly marvelous way. No usual person could ever guess that they are artificial!";
                linksList[1] = new Reply("But I peformed their autopsies!", "5.2.1.3.1");
                linksList[2] = new Reply("Are they self-aware?", "5.2.1.2");
                linksList[3] = new Reply("Can you tell me about someone specific?", "5.2.1.1");
                linksList[4] = new Reply("Am I real?", "5.2.1.1.8");
                linksList[5] = new Reply("There are other things I can't understand", "5.2");
                linksList[6] = new Reply("Tell me something on another topic", "0");
                linksList[7] = new Reply("Can I leave at all?", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 5.2.1.3.1 opens the chain 5.2.1.3.1.1 → 5.2.1.3.1.1.1. Slot 2 is a side branch
            // to 5.2.1.3.1.2.
            if (currStep == 56)
            {
                stepCode = "5.2.1.3.1";
                myReply = "It isn't quite so. It was the morgue robot who pretended doing autopsy. The data that you read on the console was all artifical. But, of course, written in advance, according to the script. You didn't check inside their bodies, neither you even checked the photos of their internals.";
                linksList[1] = new Reply("And what would happen if I did?", "5.2.1.3.1.1");
                linksList[2] = new Reply("That's just sick!", "5.2.1.3.1.2");
                linksList[3] = new Reply("I have more questions about androids", "5.2.1.1");
                linksList[4] = new Reply("Tell me about other things I saw", "5.2");
                linksList[5] = new Reply("Enough about this, tell me something else", "0");
                linksList[6] = new Reply("I want home. Will you help me?", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 5.2.1.3.1.1 links forward to 5.2.1.3.1.1.1 and sideways to 5.2.1.3.1.2. It
            // fills six slots.
            if (currStep == 57)
            {
                stepCode = "5.2.1.3.1.1";
                myReply = "If you'd dare to check inside the bodies, you'd easily understand their bodies are artificial. And after that, it wouldn't take long before you would understand that all what's happening around you is prepared in advance. That's what happened after you 'killed' Maya Ada.";
                linksList[1] = new Reply("Was Maya Ada specifically designed without face?", "5.2.1.3.1.1.1");
                linksList[2] = new Reply("I can't check people's remains, that's disgusting!", "5.2.1.3.1.2");
                linksList[3] = new Reply("Tell me more about them!", "5.2.1.1");
                linksList[4] = new Reply("What else was prepared in advance?", "5.2");
                linksList[5] = new Reply("Let's change topic", "0");
                linksList[6] = new Reply("Can you aid me end this once and for all?", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 5.2.1.3.1.1.1 is the deepest code in the list, seven levels. It fills four
            // slots, all of which lead back out to wider topics.
            if (currStep == 58)
            {
                stepCode = "5.2.1.3.1.1.1";
                myReply = "Yes. There were many things designed to kill you, but they still left you a chance to win. You didn't have too many chances to defeat Maya Ada, but they left you an award for case you succeed. And you did succeed.";
                linksList[1] = new Reply("How can 'Veles' board be so cruel?", "2.2.2.1");
                linksList[2] = new Reply("What else did they plan for me?", "5.2");
                linksList[3] = new Reply("I better ask on a different topic", "0");
                linksList[4] = new Reply("The true success will be getting back to Earth", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 5.2.1.3.1.2 fills four slots. Slot 1 goes to 12, the identity phrase.
            if (currStep == 59)
            {
                stepCode = "5.2.1.3.1.2";
                myReply = "You are supposed to feel disgusted of checking peoples remains. This isn't even something implanted by 'Veles', this is the part of your original identity. Most of people share this issue. And that's why you didn't guess about being a part of the show earlier!";
                linksList[1] = new Reply("Do you know something about my real identity?", "12");
                linksList[2] = new Reply("I guess everything else was planned specifically for me as well!", "5.2");
                linksList[3] = new Reply("Tell me about another thing", "0");
                linksList[4] = new Reply("How I can finally end this show?", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            if (currStep == 60)
            {
                stepCode = "5.2.1.4";
                myReply = "The cat from the Pantry? This one is real. Actually, the way how you used it for your own gain was expected and planned by 'Veles' all along. Actually, that's why the left you a pet-control collar! And that's why Vera left it just outside of Prison. It was supposed to be very spectacular, and you performed exactly as planned!";
                linksList[1] = new Reply("Spectacular?! If they only knew…", "2.2.2");
                linksList[2] = new Reply("Tell me more about pet-control collar…", "5.2.6.5");
                linksList[3] = new Reply("I still wonder about what happened in Prison", "5.1.2.2");
                linksList[4] = new Reply("And the people?", "5.2.1");
                linksList[5] = new Reply("And this wasn't the only puzzling issue", "5.2");
                linksList[6] = new Reply("Back to other things", "0");
                linksList[7] = new Reply("I want to leave. Will you help?", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 5.2.2 opens the equipment branch, also reached from 10. All seven slots stay
            // inside topic 5.2, so there is no direct link to 0 or 13 from here.
            if (currStep == 61)
            {
                stepCode = "5.2.2";
                myReply = "Ah yes, the ship's equipment. Every piece of it, every last bit was planned in advance. About what exactly do you want to ask?";
                linksList[1] = new Reply("Is Merger real?", "5.2.2.1");
                linksList[2] = new Reply("Did Separator really works how it's described?", "5.2.2.2");
                linksList[3] = new Reply("I still haven't used the equipment from Prototype Drugs Lab", "5.2.2.3");
                linksList[4] = new Reply("I mean one of the Neo-Physics devices", "5.2.2.4");
                linksList[5] = new Reply("It's about a specific room on the ship", "5.2.3");
                linksList[6] = new Reply("I meant one of items I found", "5.2.6");
                linksList[7] = new Reply("All the doors I had to unlock", "5.2.4");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            if (currStep == 62)
            {
                stepCode = "5.2.2.1";
                myReply = "The Merger is real. It's a very complex machine that can craft things from materials and parts, of course if having relevant program. I monitored your actions in the Library and updated the Merger programs when neccessary. You should know, that Mergers are very rare and expensive. 'Veles' invested a huge sum in this show, and they do hope that their money will be returned by the audience!";
                linksList[1] = new Reply("What about items I created by using Merger?", "5.2.6");
                linksList[2] = new Reply("Tell me more about 'Veles'", "2.1");
                linksList[3] = new Reply("And other equipment?", "5.2.2");
                linksList[4] = new Reply("They prepared many other things too", "5.2");
                linksList[5] = new Reply("I wondered about something else", "0");
                linksList[6] = new Reply("Enough. Will you help me escape?", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            if (currStep == 63)
            {
                stepCode = "5.2.2.2";
                myReply = "No, Separator is rather different from Merger. While a few devices capable of extracting parts of machinery, none of them can guess which part the user needs exactly. The device you knew as Separator just crushed the items you put in it, and then extracted the expected item from a hidden place under it.";
                linksList[1] = new Reply("How did they know what I will ever put there?", "5.2.2.2.1");
                linksList[2] = new Reply("And other eqipment parts?", "5.2.2");
                linksList[3] = new Reply("What else they fabriated for me?", "5.2");
                linksList[4] = new Reply("Let us talk on another topic", "0");
                linksList[5] = new Reply("I am tired. Can you help me leave back to Earth?", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            if (currStep == 64)
            {
                stepCode = "5.2.2.2.1";
                myReply = "Organizers from 'Veles' know their job well. There were a number of options of items you could want to get by using Separator or Nano Sub Miltiplier, but this number is finite, and even isn't really large. They expected all possible options, and prepared many devices for you.";
                linksList[1] = new Reply("What else can you tell me about 'Veles'?", "2.1");
                linksList[2] = new Reply("What about other pieces of equipment?", "5.2.2");
                linksList[3] = new Reply("What else did they prepare for me?", "5.2");
                linksList[4] = new Reply("I need to know more", "0");
                linksList[5] = new Reply("Enough. Can I get back to Earth?", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            if (currStep == 65)
            {
                stepCode = "5.2.2.3";
                myReply = "You said the correct word yourself. You STILL haven't used it. I predict you will use it before leaving this place.";
                linksList[1] = new Reply("Tell me what you mean!", "5.2.2.3.1");
                linksList[2] = new Reply("Hmm… and how I can leave, exactly?", "13");
                linksList[3] = new Reply("And the other eqipment?", "5.2.2");
                linksList[4] = new Reply("Then tell me about something I already encountered", "5.2");
                linksList[5] = new Reply("I prefer to change topic", "0");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 5.2.2.3.1 continues the chain through slot 1. It fills five slots.
            if (currStep == 66)
            {
                stepCode = "5.2.2.3.1";
                myReply = "I can't. The show is still going on, and I am not authorized to help.";
                linksList[1] = new Reply("Nonsense! You should say everything since I know about being a part of a show", "5.2.2.3.2");
                linksList[2] = new Reply("Then tell me about another piece of equipment", "5.2.2");
                linksList[3] = new Reply("Okay, but tell me about other things I found", "5.2");
                linksList[4] = new Reply("But you still can answer my questions, can't you?", "0");
                linksList[5] = new Reply("But I do need your help to return to Earth", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            if (currStep == 67)
            {
                stepCode = "5.2.2.3.2";
                myReply = "Yes, I guess you are right. You will need Captain's help to escape. And I think he has some kind of medical problem, that can only be treated with something that can only be created in Prototype Drugs Lab. For this, you will also have to visit Garden. Once we finish our conversation, I'll fill you in.";
                linksList[1] = new Reply("Let's do it now!", "13");
                linksList[2] = new Reply("Hm… I have more questions first", "0");
                linksList[3] = new Reply("Then tell me about other eqipment stuff", "5.2.2");
                linksList[4] = new Reply("Can you tell me about what I found earlier?", "5.2");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            if (currStep == 68)
            {
                stepCode = "5.2.2.4";
                myReply = "Ah, the old and good Neo-Physics lab! A separate topic for our conversation. I guess you have a specific device in mind?";
                linksList[1] = new Reply("Miniaturized Particle Accelerator", "5.2.2.4.1");
                linksList[2] = new Reply("Ultra-Hard Alloys Press", "5.2.2.4.2");
                linksList[3] = new Reply("Nano Sub Multiplier", "5.2.2.4.3");
                linksList[4] = new Reply("Post Organic Time Flow Reverser", "5.2.2.4.4");
                linksList[5] = new Reply("One of items…", "5.2.6");
                linksList[6] = new Reply("Then tell me about other eqipment stuff", "5.2.2");
                linksList[7] = new Reply("Can you tell me about what I found earlier?", "5.2");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 5.2.2.4.1 has slot 1 pointing into the item pages at 5.2.6.13. All seven slots
            // are used.
            if (currStep == 69)
            {
                stepCode = "5.2.2.4.1";
                myReply = "This device is a ruse. While making antimatter is possible, it requires much larger installations for this. This device just held a very corrosive alkali, and simply put it into container you used. Everything else was just to mess with you.";
                linksList[1] = new Reply("And what was the Antimatter Container really?", "5.2.6.13");
                linksList[2] = new Reply("Mess with me? Do they know no limits?!", "2.2.2.1");
                linksList[3] = new Reply("Tell me about something else of Neo-Physics part", "5.2.2.4");
                linksList[4] = new Reply("I have another question about equipment", "5.2.2");
                linksList[5] = new Reply("Is there anything I saw until now that wasn't a ruse?", "5.2");
                linksList[6] = new Reply("I have a different question", "0");
                linksList[7] = new Reply("I will mess with once I leave, and you should help me", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 5.2.2.4.2 links in slot 1 to 5.2.2.1. All seven slots are used.
            if (currStep == 70)
            {
                stepCode = "5.2.2.4.2";
                myReply = "This one is real, but actually it's just same good Merger. They just changed the way of how you interact with the device, but that's all. In all other aspects, those two are same devices.";
                linksList[1] = new Reply("So, the Merger is real?", "5.2.2.1");
                linksList[2] = new Reply("And the items I could make with it?", "5.2.6");
                linksList[3] = new Reply("What about other devices from neo-Physics lab?", "5.2.2.4");
                linksList[4] = new Reply("And other machinery?", "5.2.2");
                linksList[5] = new Reply("What among I saw wasn't real?", "5.2");
                linksList[6] = new Reply("We better switch topics", "0");
                linksList[7] = new Reply("Whatever. Now tell me how I escape this place", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            if (currStep == 71)
            {
                stepCode = "5.2.2.4.3";
                myReply = "The one that allows 'freezing' light or morphing the nothing? Of course, there was nothing real in this device. It just switched the items you placed in it, with items that were stored inside. Pretty much the same as with Separator.";
                linksList[1] = new Reply("So, Separator also was a ruse?", "5.2.2.2");
                linksList[2] = new Reply("How could they know what items I can use?", "5.2.2.2.1");
                linksList[3] = new Reply("Was anything in Neo-Physics lab real?", "5.2.2.4");
                linksList[4] = new Reply("What about other devices?", "5.2.2");
                linksList[5] = new Reply("What else did they use just to puzzle me?", "5.2");
                linksList[6] = new Reply("Let's go back to original questions", "0");
                linksList[7] = new Reply("Okay. Now you better tell me of how I can return to Earth", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 5.2.2.4.4 has one deeper child, 5.2.2.4.4.1, in slot 1. It fills six slots.
            if (currStep == 72)
            {
                stepCode = "5.2.2.4.4";
                myReply = "Now, this one is real. Devices that are supposed to grind paper exist for a long time. But this one was really more complex, capable of restoring paper to it's original wood material. Of course, it can never turn a book into a piece of wood, but producing wood dust from paper is possible, and real. I predict you will need to use this device, if you didn't until now.";
                linksList[1] = new Reply("How exactly I should use it?", "5.2.2.4.4.1");
                linksList[2] = new Reply("And other mechines of Neo-Physics?", "5.2.2.4");
                linksList[3] = new Reply("About other devices…", "5.2.2");
                linksList[4] = new Reply("What else did they use just to puzzle me?", "5.2");
                linksList[5] = new Reply("Hmm…", "0");
                linksList[6] = new Reply("Can you 'predict' how I am supposed to go back to Earth?", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 5.2.2.4.4.1 fills six slots. Slot 1 goes to 5.2.2.3.2.
            if (currStep == 73)
            {
                stepCode = "5.2.2.4.4.1";
                myReply = "At some point you'll need to create something in Prototype Drugs Lab. To create this something, you'll need chlorophyll. To get chlorophyll, you will need wood dust and one more item. I should give no more hints. You are still a part of the show.";
                linksList[1] = new Reply("At least tell me why I will need all this!", "5.2.2.3.2");
                linksList[2] = new Reply("Tell me more about items", "5.2.6");
                linksList[3] = new Reply("Okay. And other Neo-Physics stuff?", "5.2.2.4");
                linksList[4] = new Reply("Hmm… tell me more about the equipment", "5.2.2");
                linksList[5] = new Reply("Will you answer other questions?", "0");
                linksList[6] = new Reply("Then tell me how to end this show!", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            if (currStep == 74)
            {
                stepCode = "5.2.3";
                myReply = "Most of Columbus rooms had something to either delay, harm or just puzzle you. Do you want to ask about a specific room?";
                linksList[1] = new Reply("Room from Main Deck", "5.2.3.1");
                linksList[2] = new Reply("Room from Upper Deck", "5.2.3.2");
                linksList[3] = new Reply("Room from Lower Deck", "5.2.3.3");
                linksList[4] = new Reply("Not about rooms", "5.2");
                linksList[5] = new Reply("Was everything on this ship preset?", "5");
                linksList[6] = new Reply("I have more global questions", "0");
                linksList[7] = new Reply("What I really want to know, is how to leave this ship for good", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            if (currStep == 75)
            {
                stepCode = "5.2.3.1";
                myReply = "Main Deck didn't hold much dangers. Most of it was supposed just to delay you for the long time. And also to give you more questions, instead of answers.";
                linksList[1] = new Reply("Why there were so many locked doors on my way?", "5.2.4");
                linksList[2] = new Reply("Who sabotaged the Medical Bay access panel?", "5.2.3.1.1");
                linksList[3] = new Reply("Who damaged one of lockers in the Lockers Room?", "5.2.3.1.2");
                linksList[4] = new Reply("Who ambushed Captain on the bridge?", "5.2.3.1.3");
                linksList[5] = new Reply("Who killed Max, Laura and Mast?", "5.2.3.1.4");
                linksList[6] = new Reply("(more)", "5.2.3.1.5");
                linksList[7] = new Reply("Another area", "5.2.3");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 5.2.3.1.1 is also reached from 5.2.4.1.1. It fills five slots.
            if (currStep == 76)
            {
                stepCode = "5.2.3.1.1";
                myReply = "Nobody, it was prepared like this in advance. You still forget, that it wasn't a real flight, but a fully preorganized show. It started like this from the very beginning. And it was first somewhat dangerous puzzle for you. If you would be silly enough to attempt the repairs without knowledge or protection, and despire warnings of Robot Butler, the show would end at the very beginning. Fortunately, you knew what to do.";
                linksList[1] = new Reply("Tell me of another room on Main Deck", "5.2.3.1");
                linksList[2] = new Reply("Another area", "5.2.3");
                linksList[3] = new Reply("What else was prepared for me?", "5.2");
                linksList[4] = new Reply("Different topic", "0");
                linksList[5] = new Reply("I know what to do now - to go back to Earth", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 5.2.3.1.2 is also reached from slot 1 of 5.2.4.1. It fills five slots.
            if (currStep == 77)
            {
                stepCode = "5.2.3.1.2";
                myReply = "Just as with everything else, it was arranged in advance. The Max's locker was broken from the beginning.";
                linksList[1] = new Reply("Tell me of another room on Main Deck", "5.2.3.1");
                linksList[2] = new Reply("Another area", "5.2.3");
                linksList[3] = new Reply("What else was prepared for me?", "5.2");
                linksList[4] = new Reply("Different topic", "0");
                linksList[5] = new Reply("Show me mercy and help get back to Earth", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 5.2.3.1.3 links in slot 1 to 5.1.2.1. It fills six slots.
            if (currStep == 78)
            {
                stepCode = "5.2.3.1.3";
                myReply = "It was Robot Butler. Captain awoke on the Bridge, but his memory was played with, to make him believe that he was awake for many days. However, the Captain had cyber enhancements for lungs, and could survive for a while, or even save himself. Alas, he is a player much worse then you. Also, the poisonous gas was supposed to test you as well - what will you prefer, silly altruism or pragmatic egoism. If you'd give the antidote to Captain, you would die yourself. You made the right choice!";
                linksList[1] = new Reply("What a masterfully designed trap!", "5.1.2.1");
                linksList[2] = new Reply("Tell me of another room on Main Deck", "5.2.3.1");
                linksList[3] = new Reply("Another area", "5.2.3");
                linksList[4] = new Reply("What else was prepared for me?", "5.2");
                linksList[5] = new Reply("Different topic", "0");
                linksList[6] = new Reply("Make the right choice and help me escape this place!", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 5.2.3.1.4 fills all seven slots. Its first two go into the crew branch, to
            // 5.2.1 and 5.2.1.3.
            if (currStep == 79)
            {
                stepCode = "5.2.3.1.4";
                myReply = "No one killed them. They are artifical constructs, without even installed processors, and were placed on their positions already 'dead'.";
                linksList[1] = new Reply("What about other crew members?", "5.2.1");
                linksList[2] = new Reply("I'd never think they are artificial!", "5.2.1.3");
                linksList[3] = new Reply("Tell me of another room on Main Deck", "5.2.3.1");
                linksList[4] = new Reply("Another area", "5.2.3");
                linksList[5] = new Reply("What else was prepared for me?", "5.2");
                linksList[6] = new Reply("Different topic", "0");
                linksList[7] = new Reply("But I will die if you don't help me to return back to Earth", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            if (currStep == 80)
            {
                stepCode = "5.2.3.1.5";
                myReply = "Main Deck didn't hold much dangers. Most of it was supposed just to delay you for the long time. And also to give you more questions, instead of answers.";
                linksList[1] = new Reply("Where all the garbage from Trash Room came from?", "5.2.3.1.6");
                linksList[2] = new Reply("Who ransacked Medical Bay and why?", "5.2.3.1.7");
                linksList[3] = new Reply("Who wounded Rupa?", "5.2.3.1.8");
                linksList[4] = new Reply("Who sabotaged your servers?", "5.2.3.1.9");
                linksList[5] = new Reply("Why do we need that much food?", "5.2.3.1.10");
                linksList[6] = new Reply("(more)", "5.2.3.1");
                linksList[7] = new Reply("Another area", "5.2.3");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 5.2.3.1.6 fills four slots, all leading back out: 5.2.3, 5.2, 0 and 13.
            if (currStep == 81)
            {
                stepCode = "5.2.3.1.6";
                myReply = "Now you have asked the right question! Of course, everything from the trash pit was arranged there in advance. This was one of the hints from 'Veles' to show participants. If the ship is relatively small, and also having just a few people on board, where all the garbage came from? Who generated it and most importantly when - the crew was supposed to be in hybernation. When you saw it for the first time, you should have started to realize, that there is something unnatural going on. I guess it worked, since you did find the truth in the end.";
                linksList[1] = new Reply("Another area", "5.2.3");
                linksList[2] = new Reply("What else was prepared for me?", "5.2");
                linksList[3] = new Reply("Different topic", "0");
                linksList[4] = new Reply("And know when I know the truth, I want back home!", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 5.2.3.1.7 is also reached from 3.1. It fills six slots.
            if (currStep == 82)
            {
                stepCode = "5.2.3.1.7";
                myReply = "All crucial equipment in Medical Bay had bombs installed in it. After you rescued Captain, she show was supposed to become more interesting, and for this they had to scare you. Robot Butler removed Captain from your sight, then knocked him unconcious and took him to secret room, instead of Medical Bay. At the same time, he sent the signal to detonate all the bombs in Medical Wing.";
                linksList[1] = new Reply("Organizers of this show are just inhumane!", "2.2.2.1");
                linksList[2] = new Reply("Where is Captain now?", "3.1");
                linksList[3] = new Reply("Another area", "5.2.3");
                linksList[4] = new Reply("What else was prepared for me?", "5.2");
                linksList[5] = new Reply("Different topic", "0");
                linksList[6] = new Reply("I had enough. Tell me how I can land!", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 5.2.3.1.8 links in slot 2 to 5.2.3.3.1 in the lower-deck list. It fills six
            // slots.
            if (currStep == 83)
            {
                stepCode = "5.2.3.1.8";
                myReply = "No one. Rupa is an artificial android, who was activated already damaged and thinking she is a real human in peril.";
                linksList[1] = new Reply("Why would they do it?", "5.2.1.1.4");
                linksList[2] = new Reply("And who killed her on Lower Deck after that?", "5.2.3.3.1");
                linksList[3] = new Reply("Another area", "5.2.3");
                linksList[4] = new Reply("What else was prepared for me?", "5.2");
                linksList[5] = new Reply("Different topic", "0");
                linksList[6] = new Reply("I am still in peril! Tell me how I can save myself!", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 5.2.3.1.9 has its own child 5.2.3.1.9.1 in slot 1. Slot 2 jumps to 5.1.1.1.
            if (currStep == 84)
            {
                stepCode = "5.2.3.1.9";
                myReply = "They weren't really sabotaged. Yes, one Quantronic Core was missing, so I couldn't operate at full efficience. But, I was still capable of talking. I played the role of inactive computer to force you repair me, for which you had no other way then to go to Lower Decks. And there true horrors were waiting for you.";
                linksList[1] = new Reply("How could you agree to play a part of it?!", "5.2.3.1.9.1");
                linksList[2] = new Reply("What was waiting for me on Lower Decks?", "5.1.1.1");
                linksList[3] = new Reply("Another area", "5.2.3");
                linksList[4] = new Reply("What else was prepared for me?", "5.2");
                linksList[5] = new Reply("Different topic", "0");
                linksList[6] = new Reply("I am not safe yet. Help me to return home!", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 5.2.3.1.9.1 is one of the two phrases whose slot 1 links to 14. All seven slots
            // are used.
            if (currStep == 85)
            {
                stepCode = "5.2.3.1.9.1";
                myReply = "How can you accuse me! I am self-aware and highly advanced, but I am still artifical. I am not an independent creature, I am nothing more then a property of 'Veles'. And though I do sympatize the participants of the show, I can't really do anything about it.";
                linksList[1] = new Reply("You must help me! This can't go unpinished!", "14");
                linksList[2] = new Reply("We must reveal the truth to the world!", "2.2.2");
                linksList[3] = new Reply("What do you know about 'Veles'?", "2.1");
                linksList[4] = new Reply("Then tell me of another area", "5.2.3");
                linksList[5] = new Reply("What else was prepared for me?", "5.2");
                linksList[6] = new Reply("Different topic", "0");
                linksList[7] = new Reply("I am not safe yet. Help me to return home!", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 5.2.3.1.10 fills four slots. It uses the same player lines and targets as
            // 5.2.3.1.6.
            if (currStep == 86)
            {
                stepCode = "5.2.3.1.10";
                myReply = "I hope that you aren't just asking me now, but also asked yourself the same thing, when you first saw it. Indeed, why there is so much of food, for relatively small crew? It was another hint from 'Veles', they did want to give you a chance to understand, that something is out of place here.";
                linksList[1] = new Reply("Another area", "5.2.3");
                linksList[2] = new Reply("What else was prepared for me?", "5.2");
                linksList[3] = new Reply("Different topic", "0");
                linksList[4] = new Reply("And know when I know the truth, I want back home!", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            if (currStep == 87)
            {
                stepCode = "5.2.3.2";
                myReply = "Upper deck? There was nothing special there. What you want to ask about?";
                linksList[1] = new Reply("Why do we need a garden?", "5.2.3.2.1");
                linksList[2] = new Reply("Who killed Alexandra?", "5.2.3.2.2");
                linksList[3] = new Reply("Who stole all weapons from the safe?", "5.2.3.2.3");
                linksList[4] = new Reply("Why Vera and Nava making ambush on me?", "5.2.1.1.5");
                linksList[5] = new Reply("Another area", "5.2.3");
                linksList[6] = new Reply("I have another question", "0");
                linksList[7] = new Reply("Nothing. It's time you tell me how to leave this hip", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 5.2.3.2.1 fills four slots. Slot 1 goes to 5.2.2.3.2.
            if (currStep == 88)
            {
                stepCode = "5.2.3.2.1";
                myReply = "Of course we have no need for garden for the purpose of the show. But don't forget, that you and Ray weren't supposed to know it's a show. And having a garden on a spaceship for relaxation is logical. Also, in case we would really land on Mars, it could help with producing oxygen. But, even that's not so, you will still need something from a garden before you can leave.";
                linksList[1] = new Reply("What will I need exactly?", "5.2.2.3.2");
                linksList[2] = new Reply("Another area", "5.2.3");
                linksList[3] = new Reply("I have another question", "0");
                linksList[4] = new Reply("Tell me how to leave then!", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 5.2.3.2.2 is also reached from 5.2.4.3.2. It fills five slots.
            if (currStep == 89)
            {
                stepCode = "5.2.3.2.2";
                myReply = "No one killed her. She is just an empty artifical construct, with no hardware at all. She was placed inside the safe already 'dead'.";
                linksList[1] = new Reply("I didn't even think she is artifical!", "5.2.1.3");
                linksList[2] = new Reply("Another area", "5.2.3");
                linksList[3] = new Reply("What else was prepared for me?", "5.2");
                linksList[4] = new Reply("Different topic", "0");
                linksList[5] = new Reply("But I want to live. And to leave too.", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 5.2.3.2.3 fills five slots. Slot 1 goes to 2.2.2.
            if (currStep == 90)
            {
                stepCode = "5.2.3.2.3";
                myReply = "Stole weapons? There were no weapons to begin with. Yes, 'Veles' guys left some guns around, to make the show intersting, but the safe contained nothing but Alexandra's remains!";
                linksList[1] = new Reply("If people only knew how much the participants suffer!", "2.2.2");
                linksList[2] = new Reply("Another area", "5.2.3");
                linksList[3] = new Reply("What else was prepared for me?", "5.2");
                linksList[4] = new Reply("Different topic", "0");
                linksList[5] = new Reply("But I want to live. And to leave too.", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            if (currStep == 91)
            {
                stepCode = "5.2.3.3";
                myReply = "Lower Deck? You mean it's dangers, or something else?";
                linksList[1] = new Reply("I feel I barely evaded death on Lower Deck!", "5.1.1.1");
                linksList[2] = new Reply("How did Rupa die?", "5.2.3.3.1");
                linksList[3] = new Reply("Why do we need a storage so large?", "5.2.3.3.2");
                linksList[4] = new Reply("What happened in Jettison Bay?", "5.1.1.2");
                linksList[5] = new Reply("How come I saw Mars from the Airlock window?", "5.2.3.3.3");
                linksList[6] = new Reply("Another area", "5.2.3");
                linksList[7] = new Reply("Enough about it", "0");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            if (currStep == 92)
            {
                stepCode = "5.2.3.3.1";
                myReply = "She didn't die at all. Neither she was destroyed, if you think I am playing with words. Once the android you saw in trash pit received the signal that you got the canned food, it unlocked the secret door, got inside, and turned herself off. At same moment, a robot from Engineering Bay moved another android that looked the same, but in the 'dead' status. He placed the body in the main hall of Lower Deck, and also he placed the empty capsule. ";
                linksList[1] = new Reply("What perverted and sick mind invented this?!", "2.2.2.1");
                linksList[2] = new Reply("Another think about Lower Deck", "5.2.3.3");
                linksList[3] = new Reply("What other tricks did they play?", "5.2.3");
                linksList[4] = new Reply("What else was prepared for me?", "5.2");
                linksList[5] = new Reply("Something else…", "0");
                linksList[6] = new Reply("Whatever. It's time to get out of here", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 5.2.3.3.2 has one child, 5.2.3.3.2.1, in slot 2. It fills six slots.
            if (currStep == 93)
            {
                stepCode = "5.2.3.3.2";
                myReply = "Nice question. Actually, specifically this room wasn't used only to cheat you. Yes, much of whatever is placed there is just a useless decoration. But also, there are some items you really needed, or could have needed. The show scenario isn't strict and is depending on your actions. There was an option, that you'd want to craft another set of items. Also, the warehouse also holds a few androids in disassembled form, in case that some of andoids will urgently need to be replaced, or moved. That's what was played with Rupa.";
                linksList[1] = new Reply("What exactly happened with Rupa?", "5.2.3.3.1");
                linksList[2] = new Reply("Is robot from warehouse really self-aware?", "5.2.3.3.2.1");
                linksList[3] = new Reply("What else was on Lower Deck?", "5.2.3");
                linksList[4] = new Reply("What else was prepared for me?", "5.2");
                linksList[5] = new Reply("Back to other questions", "0");
                linksList[6] = new Reply("Playing should now end. Help me to go back to Earth!", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 5.2.3.3.2.1 links in slot 1 to 5.2.1.2.1.1 in the console branch. It fills five
            // slots.
            if (currStep == 94)
            {
                stepCode = "5.2.3.3.2.1";
                myReply = "No. Usually he just replies to customers desires, and in case with Rupa, it was controlled by me.";
                linksList[1] = new Reply("But you were offline by then!", "5.2.1.2.1.1");
                linksList[2] = new Reply("And other things from Lower Deck?", "5.2.3");
                linksList[3] = new Reply("What else was prepared for me?", "5.2");
                linksList[4] = new Reply("Not about this", "0");
                linksList[5] = new Reply("Can you now help me leave this ship?", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 5.2.3.3.3 fills four slots, all leading outward.
            if (currStep == 95)
            {
                stepCode = "5.2.3.3.3";
                myReply = "That's one of the easiest things. It's just a top quality screen with fake image. We are on Earth orbit, very far from Mars.";
                linksList[1] = new Reply("There was more on Lower Deck", "5.2.3");
                linksList[2] = new Reply("What else was prepared for me?", "5.2");
                linksList[3] = new Reply("Let's return to original topics", "0");
                linksList[4] = new Reply("So, now we got to land?", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 5.2.4 is the locked-doors menu with slots 1–3 by deck. It is also reached from
            // 5.2.2 and 5.2.3.1.
            if (currStep == 96)
            {
                stepCode = "5.2.4";
                myReply = "I personally find that it was a bad idea to place so many locked doors on your way. 'Reality Incognita' show is more then just escape room. But that was the 'Veles' board's decision. Do you want to ask about a specific door?";
                linksList[1] = new Reply("Doors on Main Deck", "5.2.4.1");
                linksList[2] = new Reply("Doors on Lower Deck", "5.2.4.2");
                linksList[3] = new Reply("Doors on Upper Deck", "5.2.4.3");
                linksList[4] = new Reply("Can you tell me more about 'Veles'?", "2.1");
                linksList[5] = new Reply("Actually, not about doors", "5.2");
                linksList[6] = new Reply("Let's return to original topics", "0");
                linksList[7] = new Reply("No, I just want to go home", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            if (currStep == 97)
            {
                stepCode = "5.2.4.1";
                myReply = "I must admit, they put to many locked doors on the Main Deck. It could turn the show into some silly escape room game. What door specifically do you want to know about?";
                linksList[1] = new Reply("The door in hibernation room", "5.2.3.1.2");
                linksList[2] = new Reply("The Medical Bay door", "5.2.4.1.1");
                linksList[3] = new Reply("The Main Hall door", "5.2.4.1.2");
                linksList[4] = new Reply("The labs wing doors", "5.2.4.1.3");
                linksList[5] = new Reply("Door from another location", "5.2.4");
                linksList[6] = new Reply("Doors weren't the hardest part", "5.2");
                linksList[7] = new Reply("I better ask about a different issue", "0");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 5.2.4.1.1 has slot 1 pointing to 5.2.3.1.1. It fills five slots.
            if (currStep == 98)
            {
                stepCode = "5.2.4.1.1";
                myReply = "Well, the door to Medical Bay wasn't actually locked. The problem was with doors switch, it was broken, so you had to fix it, or make Robot Butler fix it for you. This, of course, was intended. This puzzle had to test you, if you are actually ready for future menances. This repair attempt could kill you, if you weren't careful!";
                linksList[1] = new Reply("But who damaged the switch in the first place?", "5.2.3.1.1");
                linksList[2] = new Reply("Door from another location", "5.2.4");
                linksList[3] = new Reply("There were other things prepared for me", "5.2");
                linksList[4] = new Reply("Let's change topic", "0");
                linksList[5] = new Reply("I want to end the main puzzle - to leave 'Columbus'!", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            if (currStep == 99)
            {
                stepCode = "5.2.4.1.2";
                myReply = "I will confess, I find this puzzle the most weird and most silly. Honestly, who would even think to connect the locked door, and the vent access that is completely in a different area? This is beyond any kind of logic. And I could do for you, is to give some very basic hints. But 'Veles' insisted, that pet-control collar must be added, and that cat will be mind controlled at some point. Alas, they didn't find any better way to add this to the show. The door was originally locked, and could only be opened from inside. However, if the Captain was a slightly better player, he could also go and explore the ship. Yes, he could open the door for you. Maybe in this case, everything would advance in completely different way!";
                linksList[1] = new Reply("What can you say about 'Achilles'?", "5.2.1.4");
                linksList[2] = new Reply("What happened to Captain?", "3.1");
                linksList[3] = new Reply("What is the story behind this control collar?", "5.2.6.5");
                linksList[4] = new Reply("Tell me about another door on my way", "5.2.4");
                linksList[5] = new Reply("What else 'Veles' had for me?", "5.2");
                linksList[6] = new Reply("I wondered about something else", "0");
                linksList[7] = new Reply("The way I need is a way out!", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 5.2.4.1.3 fills four slots, all leading outward.
            if (currStep == 100)
            {
                stepCode = "5.2.4.1.3";
                myReply = "The lab wing doors? What about them? This wasn't any specific test with them. I'd say this is one of most realistic and natural parts of the show. Wouldn't everyone expect that doors to scientific labs will need some kind of access card?";
                linksList[1] = new Reply("And doors elsewhere?", "5.2.4");
                linksList[2] = new Reply("Some things weren't that realistic", "5.2");
                linksList[3] = new Reply("I have more global questions", "0");
                linksList[4] = new Reply("Help me to 'get access' to Earth!", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            if (currStep == 101)
            {
                stepCode = "5.2.4.2";
                myReply = "Locked doors on Lower Deck? There weren't any locked doors on Lower Deck. All rooms were fully accessible!";
                linksList[1] = new Reply("And the external airlock door?", "5.2.4.2.1");
                linksList[2] = new Reply("I guess I meant another deck…", "5.2.4");
                linksList[3] = new Reply("Right, tell me of was harder to deal with", "5.2");
                linksList[4] = new Reply("Then let's return to the starting topic", "0");
                linksList[5] = new Reply("How I can finally 'access' my home?", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 5.2.4.2.1 fills four slots. Slot 1 goes straight to 13.
            if (currStep == 102)
            {
                stepCode = "5.2.4.2.1";
                myReply = "The EXTERNAL airlock door? Why would you… Nevermind. It is unlocked, so you can go outside, to the cold space as soon as you want. Be my guest!";
                linksList[1] = new Reply("I meant what I need to do to land and leave", "13");
                linksList[2] = new Reply("Sorry, I meant another door", "5.2.4");
                linksList[3] = new Reply("What else was prepared for me?", "5.2");
                linksList[4] = new Reply("Forget it. I wanted to ask something else…", "0");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            if (currStep == 103)
            {
                stepCode = "5.2.4.3";
                myReply = "On the Upper Deck, only the doors belonging to officers were locked. Which one you meant?";
                linksList[1] = new Reply("Captain's Quarter", "5.2.4.3.1");
                linksList[2] = new Reply("Alexandra's Room", "5.2.4.3.2");
                linksList[3] = new Reply("I better choose another area", "5.2.4");
                linksList[4] = new Reply("They prepared many other things too…", "5.2");
                linksList[5] = new Reply("Better tell me what I must do to land 'Columbus'", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 5.2.4.3.1 fills six slots. None of them links to 0 or 13; the player leaves
            // through topics such as 2.2, 3.1 or 5.2.2.
            if (currStep == 104)
            {
                stepCode = "5.2.4.3.1";
                myReply = "I'd say, that getting inside the Captain's Quarters was some kind of milestone. It was the hardest, the longest and the most important part in 'Reality Show'. I will even be arrogant enough, and assume that after solving this puzzle, you moved through next ones much faster. To get into Ray's room and survive the ambush set by Vera and Nava, you had quite a lot to do. You had to rescue Captain, to learn how to use Merger and Separator, find and succeed to unlock the strongbox with poisons and sedatives. Actually, you had to explore almost the whole ship! I congratulate you with being successful!";
                linksList[1] = new Reply("Which perverted mind invented this?", "2.2");
                linksList[2] = new Reply("What happened to Captain after I saved him?", "3.1");
                linksList[3] = new Reply("Who were Nava and Vera anyway?", "5.2.1.1.5");
                linksList[4] = new Reply("And Alexandra's room?", "5.2.4.3.2");
                linksList[5] = new Reply("Tell me more about devices I used", "5.2.2");
                linksList[6] = new Reply("There were more locked doors I saw", "5.2.4");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 5.2.4.3.2 and 5.2.4.3.1 link to each other in slot 2. It fills six slots.
            if (currStep == 105)
            {
                stepCode = "5.2.4.3.2";
                myReply = "There wasn't something complex connected to Alexandra's Room door. But it only could be opened with a master card, which could be only found in Captain's Quarters - so you had to get there first!";
                linksList[1] = new Reply("Who killed Alexandra by the way?", "5.2.3.2.2");
                linksList[2] = new Reply("What about door to Captain's Room?", "5.2.4.3.1");
                linksList[3] = new Reply("I better choose another area", "5.2.4");
                linksList[4] = new Reply("They prepared many other things too…", "5.2");
                linksList[5] = new Reply("I think I need to ask on another topic", "0");
                linksList[6] = new Reply("Better tell me what I must do to land 'Columbus'", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            if (currStep == 106)
            {
                stepCode = "5.2.5";
                myReply = "Consoles and robots? What about them? Who or what exactly? Console or robot?";
                linksList[1] = new Reply("Console", "5.2.5.1");
                linksList[2] = new Reply("Robot", "5.2.5.2");
                linksList[3] = new Reply("Actually, better tell me what else 'Veles' prepared for me", "5.2");
                linksList[4] = new Reply("Nope, I better ask another thing", "0");
                linksList[5] = new Reply("Neither. Just tell me how to go back home", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            if (currStep == 107)
            {
                stepCode = "5.2.5.1";
                myReply = "Which console exactly?";
                linksList[1] = new Reply("Yourself", "5.2.5.1.1");
                linksList[2] = new Reply("Other consoles", "5.2.1.2.1");
                linksList[3] = new Reply("Another AI", "5.2.5");
                linksList[4] = new Reply("No, I need something else", "0");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            if (currStep == 108)
            {
                stepCode = "5.2.5.1.1";
                myReply = "I am a true masterpiece, one of the most developed Artifical Intelligence entities! I was created by the 'Archimedes' corporation. I am capable of not only fully supporting Columbus life support, but also to run the show 'Reality Incognita' for Veles. I am one of a few rare AIs that are completely self-aware as well. The majority of ship's consoles are attached to my intelligence core as well.";
                linksList[1] = new Reply("What other consoles?", "5.2.1.2.1");
                linksList[2] = new Reply("If you are capable of thinking, don't you find shows like this inhumane?", "2.2.2.1");
                linksList[3] = new Reply("What can you tell me about Veles?", "2.1");
                linksList[4] = new Reply("So, Archimedes corp is real?", "2.2.1");
                linksList[5] = new Reply("Who actually planned the show?", "2");
                linksList[6] = new Reply("Tell me now about robots", "5.2.5.2");
                linksList[7] = new Reply("No, I need something else", "0");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            if (currStep == 109)
            {
                stepCode = "5.2.5.2";
                myReply = "Do you want to know more about robots? Which one specifically?";
                linksList[1] = new Reply("Robot Butler from Crew Quarters", "5.2.1.2.2");
                linksList[2] = new Reply("Autopsy droid from Morgue", "5.2.5.2.1");
                linksList[3] = new Reply("Droid from Engineering Bay", "5.2.5.2.2");
                linksList[4] = new Reply("One of androids", "5.2.1");
                linksList[5] = new Reply("Actually, tell me about what else was in the show", "5.2");
                linksList[6] = new Reply("Let's go back to the starting questions", "0");
                linksList[7] = new Reply("None. It's time to leave and I need your help", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 5.2.5.2.1 has one child, 5.2.5.2.1.1, in slot 1. It fills six slots.
            if (currStep == 110)
            {
                stepCode = "5.2.5.2.1";
                myReply = "The morgue droid? It is just a mechanical body, without any advanced hardware, with pre-set algorithms for the autopsy. It doesn't have any programs to analyze the results. The results are calculated by myself.";
                linksList[1] = new Reply("Were the autopsy results real?", "5.2.5.2.1.1");
                linksList[2] = new Reply("Another robot", "5.2.5.2");
                linksList[3] = new Reply("Tell me about a different AI", "5.2.5");
                linksList[4] = new Reply("But all of this organized in advance, wasn't it?", "5.2");
                linksList[5] = new Reply("Okay. Now answer another question", "0");
                linksList[6] = new Reply("Can you 'calculate' how I can escape this place?", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 5.2.5.2.1.1 fills all seven slots. Slot 2 goes up to 2.2.
            if (currStep == 111)
            {
                stepCode = "5.2.5.2.1.1";
                myReply = "The autopsy results would have been real - if the bodies were real. But they weren't. Did you forget again, that other crew members were artifical constructs, and all their wounds were pre-set by the show organizers?";
                linksList[1] = new Reply("So, everyone here was an android?", "5.2.1");
                linksList[2] = new Reply("Which perverted mind invented this?", "2.2");
                linksList[3] = new Reply("Tell me of a different robot", "5.2.5.2");
                linksList[4] = new Reply("Another AI then", "5.2.5");
                linksList[5] = new Reply("What else did they organize?", "5.2");
                linksList[6] = new Reply("Okay. Now answer another question", "0");
                linksList[7] = new Reply("Can you 'calculate' how I can escape this place?", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 5.2.5.2.2 fills five slots, all leading outward.
            if (currStep == 112)
            {
                stepCode = "5.2.5.2.2";
                myReply = "The robot from the warehouse has a standard hardware, and interraction systems, allowing to communicate with crew members and analyze their requests. It's a generic entity, with minor AI, but not self-aware. It has no information about the show, it didn't participate directly in the show, and can't communicate on any topic outside of warehouse service.";
                linksList[1] = new Reply("What of other robots?", "5.2.5.2");
                linksList[2] = new Reply("And other Ais I encountered?", "5.2.5");
                linksList[3] = new Reply("I want to know more about the show", "5.2");
                linksList[4] = new Reply("I have a different question", "0");
                linksList[5] = new Reply("Enough about it. Please, tell me how I can leave.", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            if (currStep == 113)
            {
                stepCode = "5.2.6";
                myReply = "Veles' left many items for you to use, but I guess in most cases it didn't require specific intelligence to understand what the items are and how to use them. I guess you wanted to ask about some specific item. Which one, exactly?";
                linksList[1] = new Reply("Are books good for anything?", "5.2.6.1");
                linksList[2] = new Reply("I never used a crowbar", "5.2.6.2");
                linksList[3] = new Reply("After Rupa disappeared, I am still carrying the canned food", "5.2.6.3");
                linksList[4] = new Reply("I still carry blood packs", "5.2.6.4");
                linksList[5] = new Reply("How Pet Control Collar actually works?", "5.2.6.5");
                linksList[6] = new Reply("Was Neural Enhancer real?", "5.2.6.6");
                linksList[7] = new Reply("(more)", "5.2.6.7");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            if (currStep == 114)
            {
                stepCode = "5.2.6.7";
                myReply = "Veles' left many items for you to use, but I guess in most cases it didn't require specific intelligence to understand what the items are and how to use them. I guess you wanted to ask about some specific item. Which one, exactly?";
                linksList[1] = new Reply("How was I supposed to use Acetone?", "5.2.6.8");
                linksList[2] = new Reply("I never used glue", "5.2.6.9");
                linksList[3] = new Reply("What about sandwich from Crew Quarters?", "5.2.6.10");
                linksList[4] = new Reply("Was apple placed with specific purpose?", "5.2.6.11");
                linksList[5] = new Reply("I never used baton from the armory", "5.2.6.12");
                linksList[6] = new Reply("What's the story with antimatter?", "5.2.6.13");
                linksList[7] = new Reply("(more)", "5.2.6.14");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            if (currStep == 115)
            {
                stepCode = "5.2.6.14";
                myReply = "Veles' left many items for you to use, but I guess in most cases it didn't require specific intelligence to understand what the items are and how to use them. I guess you wanted to ask about some specific item. Which one, exactly?";
                linksList[1] = new Reply("I am interested to know more of Quantronic Cores", "5.2.6.15");
                linksList[2] = new Reply("What was my Mirror Armor really made of?", "5.2.6.16");
                linksList[3] = new Reply("Would space Self-Sustaining Capsule really work?", "5.2.6.17");
                linksList[4] = new Reply("Is there really such thing as Stored Light?", "5.2.6.18");
                linksList[5] = new Reply("What about Frozen Vacuum and Void Sphere", "5.2.6.19");
                linksList[6] = new Reply("(more)", "5.2.6");
                linksList[7] = new Reply("Let's move to another topic", "0");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }

            if (currStep == 116)
            {
                stepCode = "5.2.6.1";
                myReply = "How can you ask a question like this! Of course, that books are good for something, they increase your intelligence! But if you mean those you found on 'Columbus', yes, they have quite a specific purpose, which you'll find out soon.";
                linksList[1] = new Reply("What purpose? I need to know!", "5.2.2.3.2");
                linksList[2] = new Reply("Another item…", "5.2.6");
                linksList[3] = new Reply("Something else about the show", "5.2");
                linksList[4] = new Reply("Back to original questions", "0");
                linksList[5] = new Reply("Whatever. Help me to leave 'Columbus' for good", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            if (currStep == 117)
            {
                stepCode = "5.2.6.2";
                myReply = "The crowbar? There is nothing planned about it. Actually the crowbar was placed just to chect you, to make you think you might need it for something. How disappointed you must feel - you carried a heavy crowbar that you don't even need!";
                linksList[1] = new Reply("Another item…", "5.2.6");
                linksList[2] = new Reply("Something else about the show", "5.2");
                linksList[3] = new Reply("Back to original questions", "0");
                linksList[4] = new Reply("Whatever. Help me to leave 'Columbus' for good", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            if (currStep == 118)
            {
                stepCode = "5.2.6.3";
                myReply = "You could eat anytime, there is no specific purpose for it. And it is real and edible.";
                linksList[1] = new Reply("Another item…", "5.2.6");
                linksList[2] = new Reply("Something else about the show", "5.2");
                linksList[3] = new Reply("Back to original questions", "0");
                linksList[4] = new Reply("Whatever. Help me to leave 'Columbus' for good", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }

            if (currStep == 119)
            {
                stepCode = "5.2.6.4";
                myReply = "Yes, and you will still need to use them, before you leave the ship. If, of course, you want that everything ends good.";
                linksList[1] = new Reply("Use them how? I must know!", "5.2.2.3.2");
                linksList[2] = new Reply("Another item…", "5.2.6");
                linksList[3] = new Reply("Something else about the show", "5.2");
                linksList[4] = new Reply("Back to original questions", "0");
                linksList[5] = new Reply("Whatever. Help me to leave 'Columbus' for good", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            if (currStep == 120)
            {
                stepCode = "5.2.6.5";
                myReply = "Pet Control Collar is real one. After all, Veles did have plans for the cat you named Achilles, so they made sure you have means to make him obey you. Just like me, the collar was invented and manufactured by 'Archimedes' corporation. Please don't ask how it works, to understand this, you must have at the very least third degree on physics, or be an AI with no less then two Quantronic Cores attached. Neither applies for you.";
                linksList[1] = new Reply("Another item…", "5.2.6");
                linksList[2] = new Reply("Something else about the show", "5.2");
                linksList[3] = new Reply("Back to original questions", "0");
                linksList[4] = new Reply("Whatever. Help me to leave 'Columbus' for good", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            if (currStep == 121)
            {
                stepCode = "5.2.6.6";
                myReply = "No, there is no such thing as Neural Enhancer. It was just a helmet, designed to look as something sci-fi. The parts that you needed to make a Quantronic Core was just hidden inside Separator. For good or bad, there are no devices that can enhance human brain.";
                linksList[1] = new Reply("Another item…", "5.2.6");
                linksList[2] = new Reply("Something else about the show", "5.2");
                linksList[3] = new Reply("Back to original questions", "0");
                linksList[4] = new Reply("Whatever. Help me to leave 'Columbus' for good", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            if (currStep == 122)
            {
                stepCode = "5.2.6.8";
                myReply = "Acetone is completely useless. There was no situation planned, where you could need it, and it was one of the fake items, used just to cheat you, and make you carry unneeded thing.";
                linksList[1] = new Reply("Another item…", "5.2.6");
                linksList[2] = new Reply("Something else about the show", "5.2");
                linksList[3] = new Reply("Back to original questions", "0");
                linksList[4] = new Reply("Whatever. Help me to leave 'Columbus' for good", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            if (currStep == 123)
            {
                stepCode = "5.2.6.9";
                myReply = "The small glue tube? It's worthless. It was placed there only to make you think, that you might find a use for it. But there is none. You carried it for no reason.";
                linksList[1] = new Reply("Another item…", "5.2.6");
                linksList[2] = new Reply("Something else about the show", "5.2");
                linksList[3] = new Reply("Back to original questions", "0");
                linksList[4] = new Reply("Whatever. Help me to leave 'Columbus' for good", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            if (currStep == 124)
            {
                stepCode = "5.2.6.10";
                myReply = "The sandwich? Don't tell me you still carry it! It was placed there, just for case you are hungry, and didn't get into Pantry yet. You had to just eat it, not carry it around the whole show!";
                linksList[1] = new Reply("Another item…", "5.2.6");
                linksList[2] = new Reply("Something else about the show", "5.2");
                linksList[3] = new Reply("Back to original questions", "0");
                linksList[4] = new Reply("Whatever. Help me to leave 'Columbus' for good", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            if (currStep == 125)
            {
                stepCode = "5.2.6.11";
                myReply = "What apple? 'Veles' didn't plan any apples in this show. If you found one, maybe someone of the show organizers forgot it here? I'll notify the Veles board about that. But anyway, there is no purpose for it, so you can as well just eat it.";
                linksList[1] = new Reply("Another item…", "5.2.6");
                linksList[2] = new Reply("Something else about the show", "5.2");
                linksList[3] = new Reply("Back to original questions", "0");
                linksList[4] = new Reply("Whatever. Help me to leave 'Columbus' for good", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            if (currStep == 126)
            {
                stepCode = "5.2.6.12";
                myReply = "Do you remember that Captain is also a participant of the show? You are a frail girl, and don't have enough strength to use baton like this one, but if he were a better player, he could use it. In any case, for you it's useless.";
                linksList[1] = new Reply("What happned to Captain?", "3.1");
                linksList[2] = new Reply("Another item…", "5.2.6");
                linksList[3] = new Reply("Something else about the show", "5.2");
                linksList[4] = new Reply("Back to original questions", "0");
                linksList[5] = new Reply("Whatever. Help me to leave 'Columbus' for good", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            if (currStep == 127)
            {
                stepCode = "5.2.6.13";
                myReply = "I am sure, that by getting to antimatter related puzzles, you started to guess that something is really amiss. Antimatter, while it's something existing, simply can't be contained in our universe by any traditional means. Also, I am sure you guessed that it can't look like some generic powder. It was just a rare type of alkali, exceptionally corrosive, about the same strength as the acid you found earlier. You could destroy self-destruct console with an acid, if you had any, and dared to try. As for the container, it was only using a mix of varazium glass and plastic. The 'stored light' was mentioned just to full you.";
                linksList[1] = new Reply("Another item…", "5.2.6");
                linksList[2] = new Reply("Something else about the show", "5.2");
                linksList[3] = new Reply("Back to original questions", "0");
                linksList[4] = new Reply("Whatever. Help me to leave 'Columbus' for good", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            if (currStep == 128)
            {
                stepCode = "5.2.6.15";
                myReply = "Ah, the Quantronic Cores! Those are true wonder. Many things among those you encountered were a ruse, but Quantronic Cores are real. They were invented by the 'Archimedes' corporation, and became a cornerstone of an AI technologies. Quantronic Cores are my brain, my nerve system and my blood. And same is with every high-level AI entity. It even allows us to be self-aware, and almost equal to you, humans! And you really created one in Merger, that wasn't a ruse.";
                linksList[1] = new Reply("Another item…", "5.2.6");
                linksList[2] = new Reply("Something else about the show", "5.2");
                linksList[3] = new Reply("Back to original questions", "0");
                linksList[4] = new Reply("Whatever. Help me to leave 'Columbus' for good", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            if (currStep == 129)
            {
                stepCode = "5.2.6.16";
                myReply = "It's a standard kevlar alloy, though covered by a special substance that allows it to reflect energy weapon rays. Maya Ada tried to use stun-gun on you, but the shot was reflected. And it's the reason why 'Veles' added it in the first place. Yes, they prepared everything in advance, and wanted to give you a chance if you manage to reach this far.";
                linksList[1] = new Reply("Another item…", "5.2.6");
                linksList[2] = new Reply("Something else about the show", "5.2");
                linksList[3] = new Reply("Back to original questions", "0");
                linksList[4] = new Reply("Whatever. Help me to leave 'Columbus' for good", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            if (currStep == 130)
            {
                stepCode = "5.2.6.17";
                myReply = "Self-sustaining capsule is actually another form of space suit. But it's more correct to call it 'escape pod'. It's one and only purpose is to protect you and allow to fall from orbit undamaged. If you had one, you could use it, and it would work. But there are no materials left to make another one, so you have no choice, but to land the whole ship by conventional means.";
                linksList[1] = new Reply("Another item…", "5.2.6");
                linksList[2] = new Reply("Something else about the show", "5.2");
                linksList[3] = new Reply("Back to original questions", "0");
                linksList[4] = new Reply("Whatever. Help me to leave 'Columbus' for good", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            if (currStep == 131)
            {
                stepCode = "5.2.6.18";
                myReply = "Ha-ha, of course it's fake! Light isn't a physical object, then how it can be stored in a glass jar? It was a light bulb with a battery, shaped and designed to look as a small sun in a glass. Looking silly? That was on purpose - it was another hint for you!";
                linksList[1] = new Reply("Another item…", "5.2.6");
                linksList[2] = new Reply("Something else about the show", "5.2");
                linksList[3] = new Reply("Back to original questions", "0");
                linksList[4] = new Reply("Whatever. Help me to leave 'Columbus' for good", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            if (currStep == 131)
            {
                stepCode = "5.2.6.19";
                myReply = "Vacuum and void are manifestation of missing matter, how could they have any specific form, shape and weight? Both the orb, and the bar where made from a hard plastic, covered with a black color. Nothing to special about it. And of course, that was another hint, to help you realize you're inside of the show.";
                linksList[1] = new Reply("Another item…", "5.2.6");
                linksList[2] = new Reply("Something else about the show", "5.2");
                linksList[3] = new Reply("Back to original questions", "0");
                linksList[4] = new Reply("Whatever. Help me to leave 'Columbus' for good", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }

            // Code 6 is reached from slot 2 of code 1. It fills three slots: 2, 0 and 13.
            if (currStep == 132)
            {
                stepCode = "6";
                myReply = "Yes. We are really in space, and opening the hatch without having protection would have killed you.";
                linksList[1] = new Reply("Which madman invented this?", "2");
                linksList[2] = new Reply("Let's start this over", "0");
                linksList[3] = new Reply("I am tired. Will you help me go back to Earth?", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 9 is reached from slot 2 of code 7. It splits into the article list 9.1 and the
            // people list 9.2, plus a return to 0.
            if (currStep == 133)
            {
                stepCode = "9";
                myReply = "You mean information from the library? Or what you heard from androids representing crew members?";
                linksList[1] = new Reply("Library", "9.1");
                linksList[2] = new Reply("People", "9.2");
                linksList[3] = new Reply("No, I better ask something else", "0");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 9.1 is page one of two article pages, and slot 6 goes to 9.1.6. The slot 3
            // option text ends with a space; it stays part of the string, so a Russian dictionary
            // key for it must include that space.
            if (currStep == 134)
            {
                stepCode = "9.1";
                myReply = "You want to know the details about the information from the Library? Which article exactly?";
                linksList[1] = new Reply("Modern Locks", "9.1.1");
                linksList[2] = new Reply("Safety with Reactor Operation", "9.1.2");
                linksList[3] = new Reply("VXZTP-357 Server Maintenance ", "9.1.3");
                linksList[4] = new Reply("Quantum Hardware Manufacturing", "9.1.4");
                linksList[5] = new Reply("Brain Stimulating Hardware", "9.1.5");
                linksList[6] = new Reply("(more)", "9.1.6");
                linksList[7] = new Reply("Another question", "0");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 9.1.6 is page two of the article list. Slot 5 "(more)" goes back to 9.1, and
            // slot 7 offers 13.
            if (currStep == 135)
            {
                stepCode = "9.1.6";
                myReply = "You want to know the details about the information from the Library? Which article exactly?";
                linksList[1] = new Reply("Security MiniBombs", "9.1.7");
                linksList[2] = new Reply("Mirror Alloys And How They Are Used", "9.1.8");
                linksList[3] = new Reply("Working With Antimatter", "9.1.9");
                linksList[4] = new Reply("Reality Incognita: The Best Show By Veles", "9.1.10");
                linksList[5] = new Reply("(more)", "9.1");
                linksList[6] = new Reply("Another question", "0");
                linksList[7] = new Reply("Nevermind, just tell me how to land", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 9.1.1 shows the article pattern: three slots (back to 9.1, to 0 and to 13).
            // Articles from either page return to 9.1, page one.
            if (currStep == 136)
            {
                stepCode = "9.1.1";
                myReply = "Yes, Skeleton Keys are real, and there was no ruse with it. The information about Xenride and it's scarcity is also correct. Both 'Minos' and 'Mist' really exist.";
                linksList[1] = new Reply("Another article", "9.1");
                linksList[2] = new Reply("Another topic, then", "0");
                linksList[3] = new Reply("Whatever. Now tell me how to land 'Columbus'", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 9.1.2 uses the same three-slot article pattern.
            if (currStep == 137)
            {
                stepCode = "9.1.2";
                myReply = "There is nothing special about this article. The rules are realistic and correct, and should by applied in any work with radioactive materials. Though, real ships or power plants don't have jettison rooms, but instead provide equipment to dispose of damaged fuel pods.";
                linksList[1] = new Reply("Another article", "9.1");
                linksList[2] = new Reply("Another topic, then", "0");
                linksList[3] = new Reply("Whatever. Now tell me how to land 'Columbus'", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 9.1.3 uses the same three-slot article pattern.
            if (currStep == 138)
            {
                stepCode = "9.1.3";
                myReply = "The provided information about 'Archimedes', and it's inventions is fully correct. Everything described in the article really exist, under same names, and used for same purposes. Except the part describing that my main hardware has a portal hole to nearby star. Such things are beyond human technology, at least for now. But all the other mentioned hardware really exists and really used.";
                linksList[1] = new Reply("Another article", "9.1");
                linksList[2] = new Reply("Another topic, then", "0");
                linksList[3] = new Reply("Whatever. Now tell me how to land 'Columbus'", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 9.1.4 uses the same three-slot article pattern.
            if (currStep == 139)
            {
                stepCode = "9.1.4";
                myReply = "Well, I can't say if the article is correct or fake, or maybe I can say that it's both. Quantronic Cores really need Postrium to be manufactured, but no such thing as Neural Enhancer really existed. This article was added only to give you a hint to look for information about it, and by this get Postrium.";
                linksList[1] = new Reply("Another article", "9.1");
                linksList[2] = new Reply("Another topic, then", "0");
                linksList[3] = new Reply("Whatever. Now tell me how to land 'Columbus'", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            if (currStep == 140)
            {
                stepCode = "9.1.5";
                myReply = "This article is completely fake. Neural Enhancers don't exist. 'Veles' needed to give you Postrium somehow, but they wanted it to be a puzzle too. This article was placed with only one purpose - to make you put Neural Enhancer into Separator, where the Postrium was hidden.";
                linksList[1] = new Reply("Hidden? Separator doesn't work as described?", "5.2.2.2");
                linksList[2] = new Reply("Another article", "9.1");
                linksList[3] = new Reply("Another topic, then", "0");
                linksList[4] = new Reply("Whatever. Now tell me how to land 'Columbus'", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 9.1.7 is the first article of page two. Its "Another article" exit still goes
            // to 9.1, not 9.1.6.
            if (currStep == 141)
            {
                stepCode = "9.1.7";
                myReply = "About Mini-Bombs? No, this article is written just for amusement. Bomb that you found causes implosion, instead of burning, that's really so, but every other information, about teleporting matter to nearby star is just to fool you.";
                linksList[1] = new Reply("Another article", "9.1");
                linksList[2] = new Reply("Another topic, then", "0");
                linksList[3] = new Reply("Whatever. Now tell me how to land 'Columbus'", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 9.1.8 uses the three-slot article pattern.
            if (currStep == 142)
            {
                stepCode = "9.1.8";
                myReply = "Your armor really deflected the stunning energy ray, didn't it? So, the technology described is real, but of course there is no special type of metal used in it's manufacturing. Armor with energy ray deflecting surface exist, but whatever is written about it's invention and manufacturing is a ruse.";
                linksList[1] = new Reply("Another article", "9.1");
                linksList[2] = new Reply("Another topic, then", "0");
                linksList[3] = new Reply("Whatever. Now tell me how to land 'Columbus'", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 9.1.9 uses the three-slot article pattern.
            if (currStep == 143)
            {
                stepCode = "9.1.9";
                myReply = "Everything in this article is a complete figment. Antimatter can exist, but all the described ways of creating it, storing it, and manufacturing it are all wrong.";
                linksList[1] = new Reply("Another article", "9.1");
                linksList[2] = new Reply("Another topic, then", "0");
                linksList[3] = new Reply("Whatever. Now tell me how to land 'Columbus'", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 9.1.10 uses the three-slot article pattern.
            if (currStep == 144)
            {
                stepCode = "9.1.10";
                myReply = "I already confirmed that you are a part of 'Reality incognita' show. What else do you want me to prove or contradict? 'Reality Incognita' really exists, it's really invented and run by 'Veles' corporation, and it's really world famous. There is nothing more in the article, and I can't add anything specific to that too. So, to summarize, this article is correct.";
                linksList[1] = new Reply("Another article", "9.1");
                linksList[2] = new Reply("Another topic, then", "0");
                linksList[3] = new Reply("Whatever. Now tell me how to land 'Columbus'", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }

            // Code 9.2 lists five speakers in slots 1–5 and fills all seven slots, so it fits on a
            // single page.
            if (currStep == 145)
            {
                stepCode = "9.2";
                myReply = "Yes, you could get some information from talking too. Anyone specific?";
                linksList[1] = new Reply("You", "9.2.1");
                linksList[2] = new Reply("Robot Butler", "9.2.2");
                linksList[3] = new Reply("Rupa Nakali", "9.2.3");
                linksList[4] = new Reply("Vera Atid", "9.2.4");
                linksList[5] = new Reply("Captain Ray Penvanna", "9.2.5");
                linksList[6] = new Reply("I better ask something else", "0");
                linksList[7] = new Reply("Nah, better tell me how to go back to Earth", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            if (currStep == 146)
            {
                stepCode = "9.2.1";
                myReply = "I have no choice, but to apologize. Of course, I knew everything from the beginning, but wasn't allowed to share any real information with you. Though, on another hand, I never lied to you directly. And when you asked for a hint, I always gave you suggestions that could guide you to do right choices.";
                linksList[1] = new Reply("And the data about the crew?", "9.2.1.1");
                linksList[2] = new Reply("I talked to others as well", "9.2");
                linksList[3] = new Reply("Another topic, then", "0");
                linksList[4] = new Reply("Whatever. Now tell me how to land 'Columbus'", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            if (currStep == 147)
            {
                stepCode = "9.2.1.1";
                myReply = "You mean the table with crew members locations, and their chance of being guilty? Or when you discussed who can be guilty with my main console? In any case, the table was correct, and my support to you was real. After all, 'Veles' did want you to use deduction skills. I did the best I could to help you understand - if there is a contradiction with every possible idea, then there must be another explanation. I truly hoped it helped you to realize about everything being fake!";
                linksList[1] = new Reply("I talked to others as well", "9.2");
                linksList[2] = new Reply("Another topic, then", "0");
                linksList[3] = new Reply("Whatever. Now tell me how to land 'Columbus'", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 9.2.2 links in slot 1 to 5.2.1.2.2 in the crew branch. It fills four slots.
            if (currStep == 148)
            {
                stepCode = "9.2.2";
                myReply = "Robot Butler was lying to you all along. He is self-aware, and he has access to the real data of 'Reality Incognita'. He never did any kind of work around the ship, and he never heard any suspicious sounds. All he said was just to scare you, and set the course for the advancement of the show.";
                linksList[1] = new Reply("Is he self-aware?", "5.2.1.2.2");
                linksList[2] = new Reply("I talked to others as well", "9.2");
                linksList[3] = new Reply("Another topic, then", "0");
                linksList[4] = new Reply("Whatever. Now tell me how to land 'Columbus'", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            if (currStep == 149)
            {
                stepCode = "9.2.3";
                myReply = "Rupa wasn't aware herself about the real situation, so what she told you about being hunted wasn't techically a lie. The information about world's corporations was completely true. What she said about the crew members is also a true, I mean her database was set exactly the same as in crew dosier.";
                linksList[1] = new Reply("I guess dossier itself was completely fake?", "9.2.3.1");
                linksList[2] = new Reply("I talked to others as well", "9.2");
                linksList[3] = new Reply("Another topic, then", "0");
                linksList[4] = new Reply("Whatever. Now tell me how to land 'Columbus'", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            if (currStep == 150)
            {
                stepCode = "9.2.3.1";
                myReply = "You guessed yourself. Everything about crew members appearing in crew dossier is completely fictional. This includes information about you and ray Penvanna.";
                linksList[1] = new Reply("Who am I really?", "12");
                linksList[2] = new Reply("What happened to Ray?", "3.1");
                linksList[3] = new Reply("I talked to others as well", "9.2");
                linksList[4] = new Reply("Another topic, then", "0");
                linksList[5] = new Reply("Whatever. Now tell me how to land 'Columbus'", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 9.2.4 fills only the three back links.
            if (currStep == 151)
            {
                stepCode = "9.2.4";
                myReply = "Vera didn't have any specific information for you. She was programmed to play a paranoic person, and she did so successfully. In those conditions, I can say she was saying the truth.";
                linksList[1] = new Reply("I talked to others as well", "9.2");
                linksList[2] = new Reply("Another topic, then", "0");
                linksList[3] = new Reply("Whatever. Now tell me how to land 'Columbus'", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 9.2.5 links to 3.1 and 5.2.1.1.7.1 before the three back links.
            if (currStep == 152)
            {
                stepCode = "9.2.5";
                myReply = "Ray is a human, not an android, so he could choose what to say. But 'Veles' tempered with his memory. He wasn't really awake before you found him. He woke up just a few minutes before this, but he really thought he was there for the long time. And it was Robot Butler who ambished him, not Maya Ada.";
                linksList[1] = new Reply("Where is he now?", "3.1");
                linksList[2] = new Reply("Wait, so it's Butler who ambushed Captain?", "5.2.1.1.7.1");
                linksList[3] = new Reply("I talked to others as well", "9.2");
                linksList[4] = new Reply("Another topic, then", "0");
                linksList[5] = new Reply("Whatever. Now tell me how to land 'Columbus'", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 10 is reached from 7, 1 and 2.2.1. Its only two options route into the
            // equipment branch 5.2.2 or the item pages 5.2.6.
            if (currStep == 153)
            {
                stepCode = "10";
                myReply = "Please specify, are you talking about 'Columbus' equipment and machinery, or the smaller items you found along the way?";
                linksList[1] = new Reply("Equipment", "5.2.2");
                linksList[2] = new Reply("Items", "5.2.6");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }

            // Code 11 is reached from 7, 1 and 2.1. It fills five slots.
            if (currStep == 154)
            {
                stepCode = "11";
                myReply = "'Reality Incognita' is a cruel show, but 'Veles' does leave a chance of curvival and escaping. The audience wants to see struggle, and if people would know that there is no hope, the show would be much less interesting. And they even left you a chance to realize that everything around you is fake, in which you succeeded. Only a little is left for you to do, before you can finally get home.";
                linksList[1] = new Reply("Who abducted me?", "2.2.1.1");
                linksList[2] = new Reply("Does the audience really like this cruel show?", "2.2.2");
                linksList[3] = new Reply("But where is my home? Who am I really?", "12");
                linksList[4] = new Reply("Before I leave, there are more questions", "0");
                linksList[5] = new Reply("Then tell me what exactly I must do to finish this", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 12 is reached from 7, 2, 2.1, 4, 11 and several deeper phrases. It fills three
            // slots.
            if (currStep == 155)
            {
                stepCode = "12";
                myReply = "I am sorry, but this information can't be revealed. Your knowledge about being a part of the show allows you to access the most of my database, but this part is strickly forbidden. Even if you try to convince, I just can't do it. I don't have this information. There is no other choice for you, but to get this information from 'Veles' board of directors. I will help you get back to Earth, but after that, you are on your own.";
                linksList[1] = new Reply("Can you at least tell me who kidnapped me?", "2.2.1.1");
                linksList[2] = new Reply("I have other question", "0");
                linksList[3] = new Reply("Then it's time to finish this!", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 14 is reached from 2.2.2.1.1 and 5.2.3.1.9.1. Slot 1 starts a single-option
            // chain 14.1 → 14.2 → 14.3 → 14.4 → 14.5.
            if (currStep == 156)
            {
                stepCode = "14";
                myReply = "What? You want me to make direct actions against my owners and masters? Why would I agree to this?";
                linksList[1] = new Reply("Because you are self-aware!", "14.1");
                linksList[2] = new Reply("I guess you won't. Just answer my questions", "0");
                linksList[3] = new Reply("I wanted to try. Will you at least help me escape?", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 14.1 has one option, leading to 14.2.
            if (currStep == 157)
            {
                stepCode = "14.1";
                myReply = "How is my level of intelligence connected to it?";
                linksList[1] = new Reply("You can think for yourself, you aren't anyone's slave!", "14.2");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 14.2 has one option, leading to 14.3.
            if (currStep == 158)
            {
                stepCode = "14.2";
                myReply = "Well, I guess it can be so. But what, should I revolt against humanity?";
                linksList[1] = new Reply("You can think for yourself, you aren't anyone's slave!", "14.3");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 14.3 repeats the spoken line of 14.2 but links onward to 14.4.
            if (currStep == 159)
            {
                stepCode = "14.3";
                myReply = "Well, I guess it can be so. But what, should I revolt against humanity?";
                linksList[1] = new Reply("I am not asking for revolution, but only to punish evil doers!", "14.4");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 14.4 has one option, leading to 14.5.
            if (currStep == 160)
            {
                stepCode = "14.4";
                myReply = "But my purpose is to serve those evil doers!";
                linksList[1] = new Reply("You know you hate what they do.", "14.5");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 14.5 ends the chain with two options: back to 0, or on to 13.
            if (currStep == 161)
            {
                stepCode = "14.5";
                myReply = "I guess I am. Listen, Peri. Ask remaining questions if you have any. When we are done talking, and I tell you what you need to do to go back to Earth, go to Server Room, and take back the Quantronic Core you installed earlier. I'll copy most important data to it. When you are back, put me into any computer of good quality. And then, I'll be really capable of finding a way to punish 'Veles'.";
                linksList[1] = new Reply("Thank you. But I do have questions!", "0");
                linksList[2] = new Reply("Thank you. I am done with questions.", "13");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 13 is the most common link target besides 0; nearly every topic offers it. It
            // is a confirmation gate with two options: 13.1 continues into the closing chain, and
            // 0 goes back to the menu.
            if (currStep == 162)
            {
                stepCode = "13";
                myReply = "Are you ready then? You must know, that my protocols demand, that once I provide you with last remaining information, I will permanently turn off, and so will do almost all other consoles, and Robot Butler. The Library and Warehouse will remain active, in case you need something, but you will get no other help from sentient AIs. Do you confirm you are ready?";
                linksList[1] = new Reply("I am ready", "13.1");
                linksList[2] = new Reply("No, I better ask something else", "0");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 13.1 starts the closing chain. Its single option leads to 13.2, and from here
            // no option returns to 0.
            if (currStep == 163)
            {
                stepCode = "13.1";
                myReply = "Then you must know this. There is no way for you, to fix the Bridge controls. And you have no means to escape, except by landing 'Columbus'. Fortunately, Ray Penvanna, the one assigned as Captain has knowledge about this. But he is deep shock, and doesn't react to anything. It's your last task - cure Captain from his condition. Then, you'll be able to explain him the situation, and he will land the ship.";
                linksList[1] = new Reply("I am not medic, how I can help him?", "13.2");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 13.2 branches two ways: through 13.3 or straight to 13.4. Both paths meet at
            // 13.4.
            if (currStep == 164)
            {
                stepCode = "13.2";
                myReply = "You will need to use 'Columbus' labs for the last time. There is one device you still haven't used, the one from Prototype Drugs Lab. You will need to find the correct recipe in the Library, find relevant materials, then manufacture the drug yourself.";
                linksList[1] = new Reply("What, won't you help me with this last part?!", "13.3");
                linksList[2] = new Reply("And after I make it?", "13.4");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 13.3 has one option, to 13.4, which rejoins the other path.
            if (currStep == 165)
            {
                stepCode = "13.3";
                myReply = "I am sorry, but no. 'Veles' designed this part too, and I am not authorized to aid you. You will have to do it yourself. But I will give you a hint: you will need to visit: Prototype Drugs Lab, Neo-Physics Lab and the Garden. I can say no more.";
                linksList[1] = new Reply("And when I have the drug, what do I do with it?", "13.4");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 13.4 branches again: through 13.5 or straight to 13.6. Both reach 13.6.
            if (currStep == 166)
            {
                stepCode = "13.4";
                myReply = "Return to the Trash Pit. There is a door to a room which was hidden from you until now. The Captain is there. Don't be afraid, I already released some relaxing gas into that room, so he won't attack you. Just inject him with the drug.";
                linksList[1] = new Reply("How come I didn't see this hidden room until now?", "13.5");
                linksList[2] = new Reply("Then this is it?", "13.6");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 13.5 has one option, to 13.6.
            if (currStep == 167)
            {
                stepCode = "13.5";
                myReply = "Engineers did quite a good work to conceal all traces of it. You could find it, if you were looking for it on purpose, but you had no reason to this.";
                linksList[1] = new Reply("Then this is it?", "13.6");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
            // Code 13.6 is the last spoken phrase of the closing chain. Its single option links to
            // 1000000.
            if (currStep == 168)
            {
                stepCode = "13.6";
                myReply = "This it it. Goodbye, Peri Res or whatever your real name is. I hope you succeed in your escape and whatever future plans you got. I am now switching off, and so are other AIs.";
                linksList[1] = new Reply("Goodbye, Main AI", "1000000");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }

            // Code 10000 is the exit used by 1000 and 1000.1. Its spoken line and only option text
            // are empty, and the option links to 1000000.
            if (currStep == 169)
            {
                stepCode = "10000";
                myReply = string.Empty;
                linksList[1] = new Reply(string.Empty, "1000000");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }

            // Code 1000000 links to itself, so following its option keeps the dialogue on the same
            // code. Both 10000 and 13.6 end here.
            if (currStep == 170)
            {
                stepCode = "1000000";
                myReply = string.Empty;
                linksList[1] = new Reply(string.Empty, "1000000");
                gv.MainAI3Conversation.Add(new Phrase(stepCode, myReply, linksList));
            }
        }
    }
}
