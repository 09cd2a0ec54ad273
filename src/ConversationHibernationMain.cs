/*
 * Builds and runs a branching dialogue for a hibernation room. DefineHibernationTextConversation
 * fills GlobalVariables.HibernationConversation with seventeen phrases, each keyed by a link
 * string. ConversationHibernationGeneric takes the reply picked by HibernationConversationChoice
 * and passes its link to LoadPhraseClass.LoadPhrase along with that list. ShowHibernationText
 * copies the seven answer strings and the spoken text from GlobalVariables into the UI Text slots,
 * translating them when the language is Russian. EndHibernationConversation closes the dialogue
 * and switches to the area named areaHibernation1. The phrase list must be built before a choice
 * is followed, and it reflects the story flags only as they stood when it was built.
 */
using UnityEngine;
using System.Linq;
using UnityEngine.UI;
using Text = UnityEngine.UI.Text;

/// <summary>
/// Holds no fields; each public method looks up the scene objects it needs by name on every call,
/// so nothing has to be set up beforehand as long as those objects exist and are active, since
/// GameObject.Find skips inactive objects.
/// </summary>
public class ConversationHibernationMain : MonoBehaviour
{
    public ConversationHibernationMain() { }
	
	/// <summary>
	/// Fills the seven reply labels and the main conversation label under
	/// areaConversationHibernation. Every label follows the same rule: with Language "English" the
	/// stored English string is shown as is; with "Russian" it is looked up in
	/// EnglishToRussianConversations, falling back to the English string when there is no entry;
	/// with any other value the label keeps whatever text it already had.
	/// </summary>
	public void ShowHibernationText()
    {
        var conversationsAreas = GameObject.Find("Conversations");
        var loadPhrase = conversationsAreas.GetComponent<LoadPhraseClass>();
        var areaContainerGet = GameObject.Find("areaContainer");
        var globalVariablesScript = areaContainerGet.GetComponent<GlobalVariables>();
        var getObjectScript = areaContainerGet.GetComponent<GetObjectScript>();
        var textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        var booleansScript = areaContainerGet.GetComponent<BooleansScript>();
        // Each GetObjectConversation call pairs the parent area name with a child name; label N is
        // later filled from AnswerN, so the child names and the answer numbers must stay in step.
        var reply1 = getObjectScript.GetObjectConversation("areaConversationHibernation", "convHibernation1");
        var convHibernation1 = reply1.GetComponent<Text>();
        var reply2 = getObjectScript.GetObjectConversation("areaConversationHibernation", "convHibernation2");
        var convHibernation2 = reply2.GetComponent<Text>();
        var reply3 = getObjectScript.GetObjectConversation("areaConversationHibernation", "convHibernation3");
        var convHibernation3 = reply3.GetComponent<Text>();
        var reply4 = getObjectScript.GetObjectConversation("areaConversationHibernation", "convHibernation4");
        var convHibernation4 = reply4.GetComponent<Text>();
        var reply5 = getObjectScript.GetObjectConversation("areaConversationHibernation", "convHibernation5");
        var convHibernation5 = reply5.GetComponent<Text>();
        var reply6 = getObjectScript.GetObjectConversation("areaConversationHibernation", "convHibernation6");
        var convHibernation6 = reply6.GetComponent<Text>();
        var reply7 = getObjectScript.GetObjectConversation("areaConversationHibernation", "convHibernation7");
        var convHibernation7 = reply7.GetComponent<Text>();
        var replyText = getObjectScript.GetObjectConversation("areaConversationHibernation", "convHibernationConversation");
        var convHibernationText = replyText.GetComponent<Text>();

        // The comparison is an exact, case-sensitive string match, so a Language of "english"
        // matches neither branch and leaves the label unchanged.
        if (globalVariablesScript.Language == "English")
        {
            convHibernation1.text = globalVariablesScript.Answer1;
        }
        else if (globalVariablesScript.Language == "Russian")
        {
            // Testing ContainsKey first means a missing translation never reaches the indexer and
            // falls back to the English text instead. Example: with Language "Russian" and Answer1
            // absent from the dictionary, convHibernation1 shows the English Answer1.
            if (globalVariablesScript.EnglishToRussianConversations.ContainsKey(globalVariablesScript.Answer1))
            {
                var convAnswer1 = globalVariablesScript.EnglishToRussianConversations[globalVariablesScript.Answer1];
                convHibernation1.text = convAnswer1;
            }
            else
            {
                convHibernation1.text = globalVariablesScript.Answer1;
            }
        }
        if (globalVariablesScript.Language == "English")
        {
            convHibernation2.text = globalVariablesScript.Answer2;
        }
        else if (globalVariablesScript.Language == "Russian")
        {
            if (globalVariablesScript.EnglishToRussianConversations.ContainsKey(globalVariablesScript.Answer2))
            {
                var convAnswer2 = globalVariablesScript.EnglishToRussianConversations[globalVariablesScript.Answer2];
                convHibernation2.text = convAnswer2;
            }
            else
            {
                convHibernation2.text = globalVariablesScript.Answer2;
            }
        }
        if (globalVariablesScript.Language == "English")
        {
            convHibernation3.text = globalVariablesScript.Answer3;
        }
        else if (globalVariablesScript.Language == "Russian")
        {
            if (globalVariablesScript.EnglishToRussianConversations.ContainsKey(globalVariablesScript.Answer3))
            {
                var convAnswer3 = globalVariablesScript.EnglishToRussianConversations[globalVariablesScript.Answer3];
                convHibernation3.text = convAnswer3;
            }
            else
            {
                convHibernation3.text = globalVariablesScript.Answer3;
            }
        }
        if (globalVariablesScript.Language == "English")
        {
            convHibernation4.text = globalVariablesScript.Answer4;
        }
        else if (globalVariablesScript.Language == "Russian")
        {
            if (globalVariablesScript.EnglishToRussianConversations.ContainsKey(globalVariablesScript.Answer4))
            {
                var convAnswer4 = globalVariablesScript.EnglishToRussianConversations[globalVariablesScript.Answer4];
                convHibernation4.text = convAnswer4;
            }
            else
            {
                convHibernation4.text = globalVariablesScript.Answer4;
            }
        }
        if (globalVariablesScript.Language == "English")
        {
            convHibernation5.text = globalVariablesScript.Answer5;
        }
        else if (globalVariablesScript.Language == "Russian")
        {
            if (globalVariablesScript.EnglishToRussianConversations.ContainsKey(globalVariablesScript.Answer5))
            {
                var convAnswer5 = globalVariablesScript.EnglishToRussianConversations[globalVariablesScript.Answer5];
                convHibernation5.text = convAnswer5;
            }
            else
            {
                convHibernation5.text = globalVariablesScript.Answer5;
            }
        }
        if (globalVariablesScript.Language == "English")
        {
            convHibernation6.text = globalVariablesScript.Answer6;
        }
        else if (globalVariablesScript.Language == "Russian")
        {
            if (globalVariablesScript.EnglishToRussianConversations.ContainsKey(globalVariablesScript.Answer6))
            {
                var convAnswer6 = globalVariablesScript.EnglishToRussianConversations[globalVariablesScript.Answer6];
                convHibernation6.text = convAnswer6;
            }
            else
            {
                convHibernation6.text = globalVariablesScript.Answer6;
            }
        }
        if (globalVariablesScript.Language == "English")
        {
            convHibernation7.text = globalVariablesScript.Answer7;
        }
        else if (globalVariablesScript.Language == "Russian")
        {
            if (globalVariablesScript.EnglishToRussianConversations.ContainsKey(globalVariablesScript.Answer7))
            {
                var convAnswer7 = globalVariablesScript.EnglishToRussianConversations[globalVariablesScript.Answer7];
                convHibernation7.text = convAnswer7;
            }
            else
            {
                convHibernation7.text = globalVariablesScript.Answer7;
            }
        }
        // The spoken line is handled like the replies, using SpeakedText itself as the dictionary
        // key.
        if (globalVariablesScript.Language == "English")
        {
            convHibernationText.text = globalVariablesScript.SpeakedText;
        }
        else if (globalVariablesScript.Language == "Russian")
        {
            if (globalVariablesScript.EnglishToRussianConversations.ContainsKey(globalVariablesScript.SpeakedText))
            {
                var convSpeakedText = globalVariablesScript.EnglishToRussianConversations[globalVariablesScript.SpeakedText];
                convHibernationText.text = convSpeakedText;
            }
            else
            {
                convHibernationText.text = globalVariablesScript.SpeakedText;
            }
        }
    }

    /// <summary>
    /// Follows the reply the player picked. HibernationConversationChoice selects one of the seven
    /// Reply members of CurrentPhrase, and that reply's link is passed to LoadPhrase together with
    /// the phrase list from DefineHibernationTextConversation. A choice outside 1 to 7 loads
    /// nothing. Example: if the choice is 2 and CurrentPhrase.Reply2 has a non-empty reply with
    /// link "3.2", LoadPhrase receives "3.2".
    /// </summary>
    public void ConversationHibernationGeneric()
    {
        var conversationsAreas = GameObject.Find("Conversations");
        var loadPhrase = conversationsAreas.GetComponent<LoadPhraseClass>();
        var areaContainerGet = GameObject.Find("areaContainer");
        var globalVariablesScript = areaContainerGet.GetComponent<GlobalVariables>();
        var getObjectScript = areaContainerGet.GetComponent<GetObjectScript>();
        var textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        var booleansScript = areaContainerGet.GetComponent<BooleansScript>();
        var reply1 = getObjectScript.GetObjectConversation("areaConversationHibernation", "convHibernation1");
        var convHibernation1 = reply1.GetComponent<Text>();
        var reply2 = getObjectScript.GetObjectConversation("areaConversationHibernation", "convHibernation2");
        var convHibernation2 = reply2.GetComponent<Text>();
        var reply3 = getObjectScript.GetObjectConversation("areaConversationHibernation", "convHibernation3");
        var convHibernation3 = reply3.GetComponent<Text>();
        var reply4 = getObjectScript.GetObjectConversation("areaConversationHibernation", "convHibernation4");
        var convHibernation4 = reply4.GetComponent<Text>();
        var reply5 = getObjectScript.GetObjectConversation("areaConversationHibernation", "convHibernation5");
        var convHibernation5 = reply5.GetComponent<Text>();
        var reply6 = getObjectScript.GetObjectConversation("areaConversationHibernation", "convHibernation6");
        var convHibernation6 = reply6.GetComponent<Text>();
        var reply7 = getObjectScript.GetObjectConversation("areaConversationHibernation", "convHibernation7");
        var convHibernation7 = reply7.GetComponent<Text>();

        var convLink = string.Empty;
        // This is the list that DefineHibernationTextConversation clears and refills, so it only
        // holds the hibernation phrases once that method has run.
        var localConversation = globalVariablesScript.HibernationConversation;

        // These are separate ifs rather than else-ifs, but the choice holds a single value, so at
        // most one of them can match.
        if (globalVariablesScript.HibernationConversationChoice == 1)
        {
            // Choice 1 is followed whatever its reply text is; every phrase built below assigns
            // its first reply.
            loadPhrase.LoadPhrase(globalVariablesScript.CurrentPhrase.Reply1.link, localConversation);
        }
        // For choices 2 to 7 the reply text must differ from the empty string, so a slot with
        // empty text is not followed.
        if (globalVariablesScript.HibernationConversationChoice == 2 && globalVariablesScript.CurrentPhrase.Reply2.reply != string.Empty)
        {
            loadPhrase.LoadPhrase(globalVariablesScript.CurrentPhrase.Reply2.link, localConversation);
        }
        if (globalVariablesScript.HibernationConversationChoice == 3 && globalVariablesScript.CurrentPhrase.Reply3.reply != string.Empty)
        {
            loadPhrase.LoadPhrase(globalVariablesScript.CurrentPhrase.Reply3.link, localConversation);
        }
        if (globalVariablesScript.HibernationConversationChoice == 4 && globalVariablesScript.CurrentPhrase.Reply4.reply != string.Empty)
        {
            loadPhrase.LoadPhrase(globalVariablesScript.CurrentPhrase.Reply4.link, localConversation);
        }
        if (globalVariablesScript.HibernationConversationChoice == 5 && globalVariablesScript.CurrentPhrase.Reply5.reply != string.Empty)
        {
            loadPhrase.LoadPhrase(globalVariablesScript.CurrentPhrase.Reply5.link, localConversation);
        }
        if (globalVariablesScript.HibernationConversationChoice == 6 && globalVariablesScript.CurrentPhrase.Reply6.reply != string.Empty)
        {
            loadPhrase.LoadPhrase(globalVariablesScript.CurrentPhrase.Reply6.link, localConversation);
        }
        if (globalVariablesScript.HibernationConversationChoice == 7 && globalVariablesScript.CurrentPhrase.Reply7.reply != string.Empty)
        {
            loadPhrase.LoadPhrase(globalVariablesScript.CurrentPhrase.Reply7.link, localConversation);
        }
    }

    /// <summary>
    /// Closes the dialogue and moves the player to the area named areaHibernation1. It ends the
    /// conversation, finds that area among AreaContainerScript.MediumAreas, runs the area
    /// transition, activates the area by name, lets the area's AreaHibernation1MainScript load
    /// itself, and then resets the inventory actions.
    /// </summary>
    public void EndHibernationConversation()
    {
        var areaContainer = GameObject.Find("areaContainer");
        var globalVariablesScript = areaContainer.GetComponent<GlobalVariables>();
        var getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        var textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        var booleansScript = areaContainer.GetComponent<BooleansScript>();

        var inventory = GameObject.Find("Inventory");
        // currentArea starts as a new empty GameObject, which Unity places in the scene; it is
        // replaced only if the loop below finds a medium area with the target name.
        var currentArea = new GameObject();
        var conversationsAreas = GameObject.Find("Conversations");
        var areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        var inventoryScript = inventory.GetComponent<InventoryVisual>();
        var loadPhrase = conversationsAreas.GetComponent<LoadPhraseClass>();

        // The same name is used both to pick the GameObject out of MediumAreas and as the argument
        // to ActivateArea, so both lookups must agree on it.
        string area = "areaHibernation1";

        // The conversation is closed first, before any area switching.
        loadPhrase.EndConversation("areaHibernationConversation");

        // The loop does not break, so if several medium areas share the name, the last one in the
        // collection is kept.
        foreach (GameObject obj in areaContainerScript.MediumAreas)
        {
            if (obj.name == area)
            {
                currentArea = obj;
            }
        }
        // The script is fetched before AreaTransition and ActivateArea run; GetComponent finds
        // components on inactive objects too.
        var areaHibernation1Script = currentArea.GetComponent<AreaHibernation1MainScript>();
        areaContainerScript.AreaTransition();
        areaContainerScript.ActivateArea(area);
        // LoadMe runs only after ActivateArea has switched to the area by name.
        areaHibernation1Script.LoadMe();
        // Inventory actions are reset last, after the new area has loaded.
        inventoryScript.ActionsReset();
    }

    /// <summary>
    /// Rebuilds the whole hibernation dialogue tree. The shared HibernationConversation list is
    /// cleared, then each loop pass adds one Phrase with its link, spoken text and reply array,
    /// seventeen in all. Each reply names the link of the phrase it leads to: "0" returns to the
    /// opening questions and "0.0" leads to the final phrase with empty text. Three story elements
    /// are read during the build, so the texts and reply sets depend on the flags at call time;
    /// calling it again after a flag changes refreshes them.
    /// </summary>
    public void DefineHibernationTextConversation()
    {
        var conversationsAreas = GameObject.Find("Conversations");
        var loadPhrase = conversationsAreas.GetComponent<LoadPhraseClass>();
        var areaContainerGet = GameObject.Find("areaContainer");
        var globalVariablesScript = areaContainerGet.GetComponent<GlobalVariables>();
        var getObjectScript = areaContainerGet.GetComponent<GetObjectScript>();
        var textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        var booleansScript = areaContainerGet.GetComponent<BooleansScript>();

        var replyObject1 = getObjectScript.GetObjectConversation("areaConversationHibernation", "convHibernation1");
        var convHibernation1 = replyObject1.GetComponent<Text>();
        var replyObject2 = getObjectScript.GetObjectConversation("areaConversationHibernation", "convHibernation2");
        var convHibernation2 = replyObject2.GetComponent<Text>();
        var replyObject3 = getObjectScript.GetObjectConversation("areaConversationHibernation", "convHibernation3");
        var convHibernation3 = replyObject3.GetComponent<Text>();
        var replyObject4 = getObjectScript.GetObjectConversation("areaConversationHibernation", "convHibernation4");
        var convHibernation4 = replyObject4.GetComponent<Text>();
        var replyObject5 = getObjectScript.GetObjectConversation("areaConversationHibernation", "convHibernation5");
        var convHibernation5 = replyObject5.GetComponent<Text>();
        var replyObject6 = getObjectScript.GetObjectConversation("areaConversationHibernation", "convHibernation6");
        var convHibernation6 = replyObject6.GetComponent<Text>();
        var replyObject7 = getObjectScript.GetObjectConversation("areaConversationHibernation", "convHibernation7");
        var convHibernation7 = replyObject7.GetComponent<Text>();

        // Clearing first keeps repeated calls from stacking duplicate phrases under the same link.
        globalVariablesScript.HibernationConversation.Clear();

        int c = 0;

        // The counter runs from 0 to 16 inclusive and each value matches exactly one block below,
        // so the phrases are added in counter order; adding a phrase means raising the bound and
        // adding a matching block.
        for (c = 0; c <= 16; c++)
        {
            string phraseLink = "0";
            string replyToPhrase = string.Empty;

            // A fresh default Reply is created on each pass, and the six lines after it give every
            // other slot that same value, so any slot a block leaves unset carries the default
            // Reply into the phrase. Example: phrase "1" sets only slots 1 and 2, so slots 3 to 7
            // hold the default.
            Reply reply1 = new Reply();
            Reply reply2 = reply1;
            Reply reply3 = reply1;
            Reply reply4 = reply1;
            Reply reply5 = reply1;
            Reply reply6 = reply1;
            Reply reply7 = reply1;

            if (c == 0) //Опциональный вопрос, который всегда будет выводиться в первую очередь при загрузке
            {
                phraseLink = "0";
                replyToPhrase = "Greetings, user. *Expected variable not found. Switching to alternative reply*. What can I do for you?";

                reply1 = new Reply("Who or what are you?", "1");
                reply2 = new Reply("What is this place?", "2");
                reply3 = new Reply("Can you open this door for me?", "3");
                reply4 = new Reply("Do you know who I am? I awoke here and I remember nothing", "4");
                reply5 = new Reply("Where are other people?", "5");


                // With this story element set, slot 6 asks to unlock the door (link "6") and
                // Goodbye moves to slot 7. Without it, Goodbye takes slot 6 and slot 7 keeps the
                // default Reply.
                if (booleansScript.CheckStoryElements("PeriAmnesia"))
                {
                    reply6 = new Reply("Unlock the door,  I must visit the medical bay!", "6");
                    reply7 = new Reply("Goodbye", "0.0");
                }
                else
                {
                    reply6 = new Reply("Goodbye", "0.0");
                }
                // The array starts with null, so reply N sits at index N, which lines up with the
                // 1-based choice numbers.
                globalVariablesScript.HibernationConversation.Add(new Phrase(phraseLink, replyToPhrase, new[] { null, reply1, reply2, reply3, reply4, reply5, reply6, reply7 }));
            }
            if (c == 1)
            {
                phraseLink = "1";
                replyToPhrase = "I am an artificial intelligence of the... *expected" +
                                "variable not found...* I am missing data to fully describe myself. I recommend checking the main console for possible errors";
                reply1 = new Reply("Where is the main console?", "1.1");
                reply2 = new Reply("I have other questions", "0");
                // Slots 3 to 7 keep the default Reply here; the same holds for every two-reply
                // phrase below.
                globalVariablesScript.HibernationConversation.Add(new Phrase(phraseLink, replyToPhrase, new[] { null, reply1, reply2, reply3, reply4, reply5, reply6, reply7 }));
            }
            if (c == 2)
            {
                phraseLink = "1.1";
                replyToPhrase = "The main console of me is located in the Server Room";
                reply1 = new Reply("Where is the server room?", "1.1.1");
                reply2 = new Reply("I have other questions", "0");
                globalVariablesScript.HibernationConversation.Add(new Phrase(phraseLink, replyToPhrase, new[] { null, reply1, reply2, reply3, reply4, reply5, reply6, reply7 }));
            }
            if (c == 3)
            {
                phraseLink = "1.1.1";
                replyToPhrase = "*Expected variable not found.* I am missing this data as well. You'll have to use other means to discover its location";
                // Replies can point back to earlier links, here to "3", so the tree contains
                // cycles rather than a fixed path to an end.
                reply1 = new Reply("Can you at least open this door?", "3");
                reply2 = new Reply("I have other questions", "0");
                globalVariablesScript.HibernationConversation.Add(new Phrase(phraseLink, replyToPhrase, new[] { null, reply1, reply2, reply3, reply4, reply5, reply6, reply7 }));
            }
            if (c == 4)
            {
                phraseLink = "2";
                replyToPhrase = "This is the hibernation room on the... *expected " +
                                "variable not found ...* I have no access to this information." +
                                "You'll have to check the main console for details";
                reply1 = new Reply("Where is the main console?", "1.1");
                reply2 = new Reply("I have other questions", "0");
                globalVariablesScript.HibernationConversation.Add(new Phrase(phraseLink, replyToPhrase, new[] { null, reply1, reply2, reply3, reply4, reply5, reply6, reply7 }));
            }
            if (c == 5)
            {
                phraseLink = "3";
                replyToPhrase = "Negative. My protocol requires to keep all subjects " +
                                "in, until getting an order from someone from command post." +
                                " However it can be overr    idden in some special cases";
                // Phrase "3" always has three replies; slot 4 is added only under the same story
                // element tested in phrase "0", and otherwise stays the default Reply.
                reply1 = new Reply("Special cases? Like what?", "3.1");
                reply2 = new Reply("But someone else been here and left!", "3.2");
                reply3 = new Reply("I want to ask something else", "0");
                if (booleansScript.CheckStoryElements("PeriAmnesia"))
                {
                    // Link "6" leads straight to the door phrase built when c is 15.
                    reply4 = new Reply("I have a special case! I must go to medical bay, I lost my memory!", "6");
                }
                globalVariablesScript.HibernationConversation.Add(new Phrase(phraseLink, replyToPhrase, new[] { null, reply1, reply2, reply3, reply4, reply5, reply6, reply7 }));
            }
            if (c == 6)
            {
                phraseLink = "3.1";
                replyToPhrase = "You are not allowed to access this information";
                reply1 = new Reply("But someone else been here and left!", "3.2");
                reply2 = new Reply("I have more questions", "0");
                globalVariablesScript.HibernationConversation.Add(new Phrase(phraseLink, replyToPhrase, new[] { null, reply1, reply2, reply3, reply4, reply5, reply6, reply7 }));
            }
            if (c == 7)
            {
                phraseLink = "3.2";
                replyToPhrase = "Positive. Subject identified as Maya Ada awaked 39 hours ago and was allowed to leave";
                reply1 = new Reply("Why she was allowed to leave?", "3.2.1");
                reply2 = new Reply("Who is Maya Ada?", "3.2.2");
                reply3 = new Reply("If she left and I am the only one here, who disconnected you?", "3.2.3");
                reply4 = new Reply("I wanted to ask something else", "0");
                globalVariablesScript.HibernationConversation.Add(new Phrase(phraseLink, replyToPhrase, new[] { null, reply1, reply2, reply3, reply4, reply5, reply6, reply7 }));
            }
            if (c == 8)
            {
                phraseLink = "3.2.1";
                replyToPhrase = "You are not allowed to access this information";
                reply1 = new Reply("I need to know more of her", "3.2");
                reply2 = new Reply("I have more questions", "0");
                globalVariablesScript.HibernationConversation.Add(new Phrase(phraseLink, replyToPhrase, new[] { null, reply1, reply2, reply3, reply4, reply5, reply6, reply7 }));
            }
            if (c == 9)
            {
                phraseLink = "3.2.2";
                replyToPhrase = "One of the subjects chosen for the project..." +
                                " *expected variable not found ...* I have no access to this" +
                                " information. You'll have to check the main console for details";
                reply1 = new Reply("Where is the main console?", "1.1");
                reply2 = new Reply("I need to know more of her", "3.2");
                globalVariablesScript.HibernationConversation.Add(new Phrase(phraseLink, replyToPhrase, new[] { null, reply1, reply2, reply3, reply4, reply5, reply6, reply7 }));
            }
            if (c == 10)
            {
                phraseLink = "3.2.3";
                replyToPhrase = "My records have no information about this. *Attempting to inform command post of possible sabotage... failed to connect.* It seems I am disconnected from the main console. You'll have to access it manually";
                reply1 = new Reply("Where is the main console?", "1.1");
                reply2 = new Reply("I need to know more of Maya Ada", "3.2");
                globalVariablesScript.HibernationConversation.Add(new Phrase(phraseLink, replyToPhrase, new[] { null, reply1, reply2, reply3, reply4, reply5, reply6, reply7 }));
            }
            // Phrase "4" is reached from slot 4 of phrase "0" and from slot 1 of phrase "5".
            if (c == 11)
            {
                phraseLink = "4";
                replyToPhrase = "You are identified as Peri Res. However your loss of memory case is dangerous for the project. You are to report to Medical Bay immediately";
                reply1 = new Reply("Where is the medical bay?", "4.1");
                reply2 = new Reply("I prefer to ask something else", "0");
                globalVariablesScript.HibernationConversation.Add(new Phrase(phraseLink, replyToPhrase, new[] { null, reply1, reply2, reply3, reply4, reply5, reply6, reply7 }));
            }
            if (c == 12)
            {
                phraseLink = "4.1";
                replyToPhrase = "*Expected variable not found.* My data files are corrupted. You'll have to find it manually";
                // Link "6" jumps to the door phrase, whose answer depends on the door and clothing
                // story elements at build time.
                reply1 = new Reply("Can you unlock this door, so I can try to find it?", "6");
                reply2 = new Reply("I have other questions", "0");
                globalVariablesScript.HibernationConversation.Add(new Phrase(phraseLink, replyToPhrase, new[] { null, reply1, reply2, reply3, reply4, reply5, reply6, reply7 }));
            }
            if (c == 13)
            {
                phraseLink = "5";

                // Only the spoken text depends on this story element; the seven replies are the
                // same either way, and this phrase fills every slot, so none holds the default
                // Reply.
                if (!booleansScript.CheckStoryElements("PeriAmnesia"))
                {
                    replyToPhrase = "This hibernation room consisted of four people: " +
                                    "Peri Res, Maya Ada, Max Smith and Laura Nevernight.\n" +
                                    "Checking status.\nPeri Res:  Alive, health unknown. " +
                                    "Communicating with AI on Crew Quarters: Hibernation A console.\n" +
                                    "Maya Ada: Alive, stable health. Location unknown.\n" +
                                    "Max Smith: Deceased. Cause of death: " +
                                    "cardiac arrest due to not working properly hibernation capsule. S" +
                                    "abotage possible.\nLaura Nevernight: Health status unknown:" +
                                    " no physical body found. Estimated status: Deceased due to blood loss";
                }
                else
                {
                    replyToPhrase = "This hibernation room consisted of four people: " +
                                    "Peri Res, Maya Ada, Max Smith and Laura Nevernight.\n" +
                                    "Checking status.\nPeri Res:  Alive, suffers of memory loss. " +
                                    "Physical health unknown.  " +
                                    "Communicating with AI on Crew Quarters: Hibernation A console.\n" +
                                    "Maya Ada: Alive, stable health. Location unknown. \n" +
                                    "Max Smith: Deceased. Cause of death: " +
                                    "cardiac arrest due to not working properly hibernation capsule. S" +
                                    "abotage possible.\nLaura Nevernight: Health status unknown:" +
                                    " no physical body found. Estimated status: Deceased due to blood loss";
                }


                reply1 = new Reply("I remember nothing of myself. Can you help me?", "4");
                reply2 = new Reply("Who is Maya Ada?", "3.2.2");
                // Two different questions share link "5.3", so both lead to the single phrase
                // built when c is 14.
                reply3 = new Reply("Who is Max Smith?", "5.3");
                reply4 = new Reply("Who is Laura Nevernight?", "5.3");
                reply5 = new Reply("Did someone leave this room?", "3.2");
                reply6 = new Reply("Who disconnected you?", "3.2.3");
                reply7 = new Reply("I have other questions", "0");
                globalVariablesScript.HibernationConversation.Add(new Phrase(phraseLink, replyToPhrase, new[] { null, reply1, reply2, reply3, reply4, reply5, reply6, reply7 }));
            }
            if (c == 14)
            {
                phraseLink = "5.3";
                replyToPhrase = "One of the subjects chosen for the project..." +
                                " *expected variable not found ...* I have no access to this information." +
                                " You'll have to check the main console for details";
                reply1 = new Reply("Tell me of others", "5");
                reply2 = new Reply("I have other questions", "0");
                globalVariablesScript.HibernationConversation.Add(new Phrase(phraseLink, replyToPhrase, new[] { null, reply1, reply2, reply3, reply4, reply5, reply6, reply7 }));
            }
            if (c == 15)
            {
                phraseLink = "6";
                // One link, three outcomes. If HibernationMiddleDoorUnlocked is set, the answer
                // says the door is already open; otherwise the clothing element decides between
                // the override answer and the refusal. All three offer the same two replies: "0.0"
                // to leave and "0" to go back. The Debug.Log calls only trace which branch ran.
                if (!booleansScript.CheckStoryElements("HibernationMiddleDoorUnlocked"))
                {
                    Debug.Log("Locked");
                    if (booleansScript.CheckStoryElements("PeriDressed"))
                    {
                        Debug.Log("Dressed");
                        replyToPhrase =
                            "Positive. User has a special case. Security overridden, door unlocked";
                        reply1 = new Reply("Goodbye then", "0.0");
                        reply2 = new Reply("I have more questions", "0");
                        globalVariablesScript.HibernationConversation.Add(new Phrase(phraseLink, replyToPhrase, new[] { null, reply1, reply2, reply3, reply4, reply5, reply6, reply7 }));
                    }
                    else
                    {
                        replyToPhrase =
                            "Negative. User should get dressed," +
                            " before leaving hibernation room, her current outfit is inappropriate. Please check for clothing" +
                            " at the lockers room to your right";
                        reply1 = new Reply("Goodbye then", "0.0");
                        reply2 = new Reply("I have more questions", "0");
                        globalVariablesScript.HibernationConversation.Add(new Phrase(phraseLink, replyToPhrase, new[] { null, reply1, reply2, reply3, reply4, reply5, reply6, reply7 }));
                    }
                }
                else
                {
                    replyToPhrase = "The door is already unlocked, miss Peri";
                    reply1 = new Reply("Goodbye then", "0.0");
                    reply2 = new Reply("I have more questions", "0");
                    globalVariablesScript.HibernationConversation.Add(new Phrase(phraseLink, replyToPhrase, new[] { null, reply1, reply2, reply3, reply4, reply5, reply6, reply7 }));
                }
            }
            // The final phrase, reached by every Goodbye reply, has empty spoken text. Its slot 1
            // has both text and link empty, and slots 2 to 7 keep the default Reply.
            if (c == 16)
            {
                phraseLink = "0.0";
                replyToPhrase = string.Empty;
                // ConversationHibernationGeneric follows choice 1 without checking its text, so
                // picking slot 1 here passes this empty link to LoadPhrase.
                reply1 = new Reply(string.Empty, string.Empty);
                globalVariablesScript.HibernationConversation.Add(new Phrase(phraseLink, replyToPhrase, new[] { null, reply1, reply2, reply3, reply4, reply5, reply6, reply7 }));
            }
        }
    }
}
