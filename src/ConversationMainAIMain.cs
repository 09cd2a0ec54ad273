// this class executes and updates the repetitive parts of AI Conversation
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public partial class ConversationMainAIMain : MonoBehaviour
{
    /// <summary>
    /// Fills the main computer's conversation panel, turns the player's numbered choice into the
    /// next phrase, and closes the conversation. Every method finds its collaborators by name on
    /// each call: shared state lives in GlobalVariables on "areaContainer" and phrase loading in
    /// LoadPhraseClass on "Conversations". ShowMainAIText copies the current answers and the spoken
    /// line from GlobalVariables into the panel's text slots, translating them when the language is
    /// Russian. ConversationMainAIGeneric reads MainAIConversationChoice and loads the linked
    /// phrase from the main AI list. EndMainAIConversation checks a story flag: it either moves the
    /// player to the main console area or hands control back to the medical computer's
    /// conversation.
    /// </summary>
    public ConversationMainAIMain()
    {
    }

    /// <summary>
    /// Writes Answer1 to Answer7 into slots convMainAI1 to convMainAI7, and SpeakedText into
    /// convMainAIConversation, with the same language rule for each of the eight slots.
    /// </summary>
    public void ShowMainAIText()
    {
        // show reply lines
        GameObject loadPhraseClassObject = GameObject.Find("Conversations");
        LoadPhraseClass phraseClass = loadPhraseClassObject.GetComponent<LoadPhraseClass>();
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
        // The seven reply slots and the conversation slot are looked up by name under
        // "areaConversationMainAI", so renaming a scene object breaks the lookup.
        GameObject convMainAI1 = getObjectScript.GetObjectConversation("areaConversationMainAI", "convMainAI1");
        Text convMainAI1Text = convMainAI1.GetComponent<Text>();
        GameObject convMainAI2 = getObjectScript.GetObjectConversation("areaConversationMainAI", "convMainAI2");
        Text convMainAI2Text = convMainAI2.GetComponent<Text>();
        GameObject convMainAI3 = getObjectScript.GetObjectConversation("areaConversationMainAI", "convMainAI3");
        Text convMainAI3Text = convMainAI3.GetComponent<Text>();
        GameObject convMainAI4 = getObjectScript.GetObjectConversation("areaConversationMainAI", "convMainAI4");
        Text convMainAI4Text = convMainAI4.GetComponent<Text>();
        GameObject convMainAI5 = getObjectScript.GetObjectConversation("areaConversationMainAI", "convMainAI5");
        Text convMainAI5Text = convMainAI5.GetComponent<Text>();
        GameObject convMainAI6 = getObjectScript.GetObjectConversation("areaConversationMainAI", "convMainAI6");
        Text convMainAI6Text = convMainAI6.GetComponent<Text>();
        GameObject convMainAI7 = getObjectScript.GetObjectConversation("areaConversationMainAI", "convMainAI7");
        Text convMainAI7Text = convMainAI7.GetComponent<Text>();
        GameObject convMainAIConversation = getObjectScript.GetObjectConversation("areaConversationMainAI", "convMainAIConversation");
        Text convMainAIConversationText = convMainAIConversation.GetComponent<Text>();

        // English shows the stored text as is. Russian uses the English text as the dictionary key
        // and falls back to the English text when there is no entry. Any other Language value
        // leaves the slot's previous text in place.
        if (globalVariables.Language == "English")
        {
            convMainAI1Text.text = globalVariables.Answer1;
        }
        else if (globalVariables.Language == "Russian")
        {
            // Checking the key first means the indexer is only reached for lines that have a
            // translation. For example, if Answer1 is "Hello" and the dictionary has no "Hello"
            // key, the slot shows "Hello".
            if (globalVariables.EnglishToRussianConversations.ContainsKey(globalVariables.Answer1))
            {
                string russianAnswer = globalVariables.EnglishToRussianConversations[globalVariables.Answer1];
                convMainAI1Text.text = russianAnswer;
            }
            else
            {
                convMainAI1Text.text = globalVariables.Answer1;
            }
        }
        // Slot 2 follows the same rule as slot 1, keyed on Answer2.
        if (globalVariables.Language == "English")
        {
            convMainAI2Text.text = globalVariables.Answer2;
        }
        else if (globalVariables.Language == "Russian")
        {
            if (globalVariables.EnglishToRussianConversations.ContainsKey(globalVariables.Answer2))
            {
                string russianAnswer = globalVariables.EnglishToRussianConversations[globalVariables.Answer2];
                convMainAI2Text.text = russianAnswer;
            }
            else
            {
                convMainAI2Text.text = globalVariables.Answer2;
            }
        }
        // Slots 3 to 7 repeat the pattern with their own AnswerN value. A change to the
        // translation rule has to be made in each block.
        if (globalVariables.Language == "English")
        {
            convMainAI3Text.text = globalVariables.Answer3;
        }
        else if (globalVariables.Language == "Russian")
        {
            if (globalVariables.EnglishToRussianConversations.ContainsKey(globalVariables.Answer3))
            {
                string russianAnswer = globalVariables.EnglishToRussianConversations[globalVariables.Answer3];
                convMainAI3Text.text = russianAnswer;
            }
            else
            {
                convMainAI3Text.text = globalVariables.Answer3;
            }
        }
        if (globalVariables.Language == "English")
        {
            convMainAI4Text.text = globalVariables.Answer4;
        }
        else if (globalVariables.Language == "Russian")
        {
            if (globalVariables.EnglishToRussianConversations.ContainsKey(globalVariables.Answer4))
            {
                string russianAnswer = globalVariables.EnglishToRussianConversations[globalVariables.Answer4];
                convMainAI4Text.text = russianAnswer;
            }
            else
            {
                convMainAI4Text.text = globalVariables.Answer4;
            }
        }
        if (globalVariables.Language == "English")
        {
            convMainAI5Text.text = globalVariables.Answer5;
        }
        else if (globalVariables.Language == "Russian")
        {
            if (globalVariables.EnglishToRussianConversations.ContainsKey(globalVariables.Answer5))
            {
                string russianAnswer = globalVariables.EnglishToRussianConversations[globalVariables.Answer5];
                convMainAI5Text.text = russianAnswer;
            }
            else
            {
                convMainAI5Text.text = globalVariables.Answer5;
            }
        }
        if (globalVariables.Language == "English")
        {
            convMainAI6Text.text = globalVariables.Answer6;
        }
        else if (globalVariables.Language == "Russian")
        {
            if (globalVariables.EnglishToRussianConversations.ContainsKey(globalVariables.Answer6))
            {
                string russianAnswer = globalVariables.EnglishToRussianConversations[globalVariables.Answer6];
                convMainAI6Text.text = russianAnswer;
            }
            else
            {
                convMainAI6Text.text = globalVariables.Answer6;
            }
        }
        if (globalVariables.Language == "English")
        {
            convMainAI7Text.text = globalVariables.Answer7;
        }
        else if (globalVariables.Language == "Russian")
        {
            if (globalVariables.EnglishToRussianConversations.ContainsKey(globalVariables.Answer7))
            {
                string russianAnswer = globalVariables.EnglishToRussianConversations[globalVariables.Answer7];
                convMainAI7Text.text = russianAnswer;
            }
            else
            {
                convMainAI7Text.text = globalVariables.Answer7;
            }
        }
        // The spoken line goes through the same lookup, so its dictionary key must match
        // SpeakedText exactly, as with the answers.
        if (globalVariables.Language == "English")
        {
            convMainAIConversationText.text = globalVariables.SpeakedText;
        }
        else if (globalVariables.Language == "Russian")
        {
            if (globalVariables.EnglishToRussianConversations.ContainsKey(globalVariables.SpeakedText))
            {
                string russianAnswer = globalVariables.EnglishToRussianConversations[globalVariables.SpeakedText];
                convMainAIConversationText.text = russianAnswer;
            }
            else
            {
                convMainAIConversationText.text = globalVariables.SpeakedText;
            }
        }
    }

    /// <summary>
    /// Follows the reply the player picked by number, resolving that reply's link against
    /// MainAIConversation.
    /// </summary>
    public void ConversationMainAIGeneric()
    {
        // Load appropriate reply link
        GameObject loadPhraseClassObject = GameObject.Find("Conversations");
        LoadPhraseClass phraseClass = loadPhraseClassObject.GetComponent<LoadPhraseClass>();
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
        GameObject convMainAI1 = getObjectScript.GetObjectConversation("areaConversationMainAI", "convMainAI1");
        Text convMainAI1Text = convMainAI1.GetComponent<Text>();
        GameObject convMainAI2 = getObjectScript.GetObjectConversation("areaConversationMainAI", "convMainAI2");
        Text convMainAI2Text = convMainAI2.GetComponent<Text>();
        GameObject convMainAI3 = getObjectScript.GetObjectConversation("areaConversationMainAI", "convMainAI3");
        Text convMainAI3Text = convMainAI3.GetComponent<Text>();
        GameObject convMainAI4 = getObjectScript.GetObjectConversation("areaConversationMainAI", "convMainAI4");
        Text convMainAI4Text = convMainAI4.GetComponent<Text>();
        GameObject convMainAI5 = getObjectScript.GetObjectConversation("areaConversationMainAI", "convMainAI5");
        Text convMainAI5Text = convMainAI5.GetComponent<Text>();
        GameObject convMainAI6 = getObjectScript.GetObjectConversation("areaConversationMainAI", "convMainAI6");
        Text convMainAI6Text = convMainAI6.GetComponent<Text>();
        GameObject convMainAI7 = getObjectScript.GetObjectConversation("areaConversationMainAI", "convMainAI7");
        Text convMainAI7Text = convMainAI7.GetComponent<Text>();
        string link = string.Empty;

        // This holds the main computer's phrase list. Links are resolved against this list, not
        // the medical one.
        List<Phrase> mainAIConversation = globalVariables.MainAIConversation;

        // Choosing a line each next time the player hits a number from 1 to 7
        if (globalVariables.MainAIConversationChoice == 1)
        {
            // Choice 1 loads Reply1's link without checking its reply text.
            phraseClass.LoadPhrase(globalVariables.CurrentPhrase.Reply1.link, mainAIConversation);
        }
        // Choices 2 to 7 also require the chosen reply's text to be non-empty, so a blank slot
        // picked by number loads nothing. For example, choice 3 with Reply3.reply "Open door" and
        // link "12" calls LoadPhrase("12", mainAIConversation). A choice outside 1 to 7 matches no
        // branch.
        if (globalVariables.MainAIConversationChoice == 2 && globalVariables.CurrentPhrase.Reply2.reply != string.Empty)
        {
            phraseClass.LoadPhrase(globalVariables.CurrentPhrase.Reply2.link, mainAIConversation);
        }
        if (globalVariables.MainAIConversationChoice == 3 && globalVariables.CurrentPhrase.Reply3.reply != string.Empty)
        {
            phraseClass.LoadPhrase(globalVariables.CurrentPhrase.Reply3.link, mainAIConversation);
        }
        if (globalVariables.MainAIConversationChoice == 4 && globalVariables.CurrentPhrase.Reply4.reply != string.Empty)
        {
            phraseClass.LoadPhrase(globalVariables.CurrentPhrase.Reply4.link, mainAIConversation);
        }
        if (globalVariables.MainAIConversationChoice == 5 && globalVariables.CurrentPhrase.Reply5.reply != string.Empty)
        {
            phraseClass.LoadPhrase(globalVariables.CurrentPhrase.Reply5.link, mainAIConversation);
        }
        if (globalVariables.MainAIConversationChoice == 6 && globalVariables.CurrentPhrase.Reply6.reply != string.Empty)
        {
            phraseClass.LoadPhrase(globalVariables.CurrentPhrase.Reply6.link, mainAIConversation);
        }
        if (globalVariables.MainAIConversationChoice == 7 && globalVariables.CurrentPhrase.Reply7.reply != string.Empty)
        {
            phraseClass.LoadPhrase(globalVariables.CurrentPhrase.Reply7.link, mainAIConversation);
        }
    }

    /// <summary>
    /// Closes the main AI conversation. Where the player goes next depends on whether the
    /// "ConnectedToMainFromMedical" story flag is set.
    /// </summary>
    public void EndMainAIConversation()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();

        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();

        // Inventory object
        GameObject inventoryObject = GameObject.Find("Inventory");

        GameObject loadPhraseClassObject = GameObject.Find("Conversations");
        // Holds the matching area object; the search loop below replaces it.
        GameObject gameObjectMedium = new GameObject();

        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();

        InventoryVisual inventoryVisual = inventoryObject.GetComponent<InventoryVisual>();
        LoadPhraseClass phraseClass = loadPhraseClassObject.GetComponent<LoadPhraseClass>();

        // Without the flag, the player is sent to the "areaMainConsole" area. With it, the flag is
        // consumed and the medical AI conversation starts again.
        if (!booleansScript.CheckStoryElements("ConnectedToMainFromMedical"))
        {
            string targetName = "areaMainConsole";
            // The conversation is ended before the area switch below.
            phraseClass.EndConversation("areaMainAIConversation");

            // Searches MediumAreas by name. If more than one area had the target name, the last
            // match would be kept.
            foreach (GameObject area in areaContainerScript.MediumAreas)
            {
                if (area.name == targetName)
                {
                    gameObjectMedium = area;
                }
            }

            // The console script is taken from the area found above, so that area must carry
            // AreaMainConsoleMainScript.
            AreaMainConsoleMainScript AreaMainConsoleScript = gameObjectMedium.GetComponent<AreaMainConsoleMainScript>();

            // Runs the transition, then activates the console area by name, then calls the
            // console's LoadMe, and finally resets the inventory actions.
            areaContainerScript.AreaTransition();
            areaContainerScript.ActivateArea(targetName);
            AreaMainConsoleScript.LoadMe();
            inventoryVisual.ActionsReset();
        }
        else
        {
            // Removing the flag here consumes it, so this branch runs only while StoryElements
            // still holds "ConnectedToMainFromMedical".
            globalVariables.StoryElements.Remove("ConnectedToMainFromMedical");
            phraseClass.EndConversation("areaMainAIConversation");
            // The medical conversation restarts at phrase "0" with the medical phrase list, so its
            // links resolve against that list and not the main AI one.
            phraseClass.StartConversation("areaConversationMedicalAI", "0", globalVariables.MedicalAIConversation);
        }
    }
}
