/*
 * Runs a branching dialogue with one character. DefineRupaTextConversation fills the shared
 * RupaConversation list on GlobalVariables with Phrase entries. Each entry has a dotted link
 * string, the spoken line, and up to seven Reply options that point at other links.
 * ConversationRupaGeneric reads the player's numbered choice and the current phrase from the same
 * GlobalVariables and passes the chosen reply's link to LoadPhraseClass, or forces link "5" once
 * the transition counter reaches its maximum. ShowRupaText copies the current answers and spoken
 * line into the UI labels, translating when the language is Russian, and EndRupaConversation
 * closes the dialogue and moves to the trash pit area.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Video;

/// <summary>
/// Declares no fields, so all dialogue state lives in GlobalVariables on the areaContainer object.
/// Each public method finds its collaborators by scene object name on every call. GameObject.Find
/// only returns active objects, so the named objects must be active whenever any of these methods
/// runs.
/// </summary>
public class ConversationRupaMain : MonoBehaviour
{
	/// <summary>
	/// Writes the stored dialogue state into the labels: Answer1 to Answer7 go to labels convRupa1
	/// to convRupa7, and SpeakedText goes to convRupaConversation, all found under the
	/// areaConversationRupa container. It only writes text and changes nothing in GlobalVariables.
	/// The labels show the values stored at the moment of the call, so it has to run after those
	/// fields are updated for the new phrase.
	/// </summary>
	public void ShowRupaText()
	{
		// GameObject.Find returns null when no active object has this name, and the GetComponent
		// call on the next line then throws. The same applies to the areaContainer lookup below.
		GameObject loadPhraseClassObject = GameObject.Find("Conversations");
		LoadPhraseClass myPhraseClass = loadPhraseClassObject.GetComponent<LoadPhraseClass>();

		// GlobalVariables, GetObjectScript and BooleansScript are all read from this one
		// areaContainer object, so all of them must be attached to it for the lookups below to
		// succeed.
		GameObject areaContainerScriptObject = GameObject.Find("areaContainer");
		GlobalVariables theVariables = areaContainerScriptObject.GetComponent<GlobalVariables>();
		GetObjectScript theNeededObjects = areaContainerScriptObject.GetComponent<GetObjectScript>();
		TextUpdateScript theTextUpdater = theNeededObjects.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript boolScript = areaContainerScriptObject.GetComponent<BooleansScript>();

		// Each label is found by container name plus child name. If a lookup comes back null, the
		// GetComponent that follows throws before any text is written, so one renamed label stops
		// the whole update.
		GameObject convRupa1 = theNeededObjects.GetObjectConversation("areaConversationRupa", "convRupa1");
		Text convRupaText1 = convRupa1.GetComponent<Text>();
		GameObject convRupa2 = theNeededObjects.GetObjectConversation("areaConversationRupa", "convRupa2");
		Text convRupaText2 = convRupa2.GetComponent<Text>();
		GameObject convRupa3 = theNeededObjects.GetObjectConversation("areaConversationRupa", "convRupa3");
		Text convRupaText3 = convRupa3.GetComponent<Text>();
		GameObject convRupa4 = theNeededObjects.GetObjectConversation("areaConversationRupa", "convRupa4");
		Text convRupaText4 = convRupa4.GetComponent<Text>();
		GameObject convRupa5 = theNeededObjects.GetObjectConversation("areaConversationRupa", "convRupa5");
		Text convRupaText5 = convRupa5.GetComponent<Text>();
		GameObject convRupa6 = theNeededObjects.GetObjectConversation("areaConversationRupa", "convRupa6");
		Text convRupaText6 = convRupa6.GetComponent<Text>();
		GameObject convRupa7 = theNeededObjects.GetObjectConversation("areaConversationRupa", "convRupa7");
		Text convRupaText7 = convRupa7.GetComponent<Text>();

		// The speech label is kept apart from the seven reply labels and receives SpeakedText, the
		// character's line, rather than a player option.
		GameObject convRupaConversation = theNeededObjects.GetObjectConversation("areaConversationRupa", "convRupaConversation");
		Text convRupaText = convRupaConversation.GetComponent<Text>();

		// Each label follows the same three-way rule. English writes the stored English text.
		// Russian writes the translation when the table has the English text as a key, and
		// otherwise falls back to the English text. Any other Language value leaves the label as
		// it was. Example: with Language "Russian" and Answer1 "Who are you?", the label shows the
		// mapped string if that key exists, and "Who are you?" if it does not.
		if (theVariables.Language == "English")
		{
			convRupaText1.text = theVariables.Answer1;
		}
		else if (theVariables.Language == "Russian")
		{
			// The lookup needs the exact English string as the key. Any change to a Reply text in
			// DefineRupaTextConversation needs a matching key in EnglishToRussianConversations, or
			// the Russian view falls back to English for that line.
			if (theVariables.EnglishToRussianConversations.ContainsKey(theVariables.Answer1))
			{
				string russianText = theVariables.EnglishToRussianConversations[theVariables.Answer1];
				convRupaText1.text = russianText;
			}
			else
			{
				convRupaText1.text = theVariables.Answer1;
			}
		}
		// Same rule for the second label. Each block is separate, so a missing translation for one
		// answer does not affect the others.
		if (theVariables.Language == "English")
		{
			convRupaText2.text = theVariables.Answer2;
		}
		else if (theVariables.Language == "Russian")
		{
			if (theVariables.EnglishToRussianConversations.ContainsKey(theVariables.Answer2))
			{
				string russianText = theVariables.EnglishToRussianConversations[theVariables.Answer2];
				convRupaText2.text = russianText;
			}
			else
			{
				convRupaText2.text = theVariables.Answer2;
			}
		}
		// Third label, same lookup and fallback.
		if (theVariables.Language == "English")
		{
			convRupaText3.text = theVariables.Answer3;
		}
		else if (theVariables.Language == "Russian")
		{
			if (theVariables.EnglishToRussianConversations.ContainsKey(theVariables.Answer3))
			{
				string russianText = theVariables.EnglishToRussianConversations[theVariables.Answer3];
				convRupaText3.text = russianText;
			}
			else
			{
				convRupaText3.text = theVariables.Answer3;
			}
		}
		if (theVariables.Language == "English")
		{
			convRupaText4.text = theVariables.Answer4;
		}
		else if (theVariables.Language == "Russian")
		{
			if (theVariables.EnglishToRussianConversations.ContainsKey(theVariables.Answer4))
			{
				string russianText = theVariables.EnglishToRussianConversations[theVariables.Answer4];
				convRupaText4.text = russianText;
			}
			else
			{
				convRupaText4.text = theVariables.Answer4;
			}
		}
		if (theVariables.Language == "English")
		{
			convRupaText5.text = theVariables.Answer5;
		}
		else if (theVariables.Language == "Russian")
		{
			if (theVariables.EnglishToRussianConversations.ContainsKey(theVariables.Answer5))
			{
				string russianText = theVariables.EnglishToRussianConversations[theVariables.Answer5];
				convRupaText5.text = russianText;
			}
			else
			{
				convRupaText5.text = theVariables.Answer5;
			}
		}
		if (theVariables.Language == "English")
		{
			convRupaText6.text = theVariables.Answer6;
		}
		else if (theVariables.Language == "Russian")
		{
			if (theVariables.EnglishToRussianConversations.ContainsKey(theVariables.Answer6))
			{
				string russianText = theVariables.EnglishToRussianConversations[theVariables.Answer6];
				convRupaText6.text = russianText;
			}
			else
			{
				convRupaText6.text = theVariables.Answer6;
			}
		}
		// Slot 7 is the last reply label. Of the phrases built in DefineRupaTextConversation, only
		// the company chooser at link "4.1.1.2.3.1" fills all seven slots, so it is the one place
		// this label gets reply text from that list.
		if (theVariables.Language == "English")
		{
			convRupaText7.text = theVariables.Answer7;
		}
		else if (theVariables.Language == "Russian")
		{
			if (theVariables.EnglishToRussianConversations.ContainsKey(theVariables.Answer7))
			{
				string russianText = theVariables.EnglishToRussianConversations[theVariables.Answer7];
				convRupaText7.text = russianText;
			}
			else
			{
				convRupaText7.text = theVariables.Answer7;
			}
		}
		// The spoken line uses the same exact-match lookup, so a translation key has to equal
		// SpeakedText character for character, including doubled spaces in the longer lines.
		if (theVariables.Language == "English")
		{
			convRupaText.text = theVariables.SpeakedText;
		}
		else if (theVariables.Language == "Russian")
		{
			if (theVariables.EnglishToRussianConversations.ContainsKey(theVariables.SpeakedText))
			{
				string russianText = theVariables.EnglishToRussianConversations[theVariables.SpeakedText];
				convRupaText.text = russianText;
			}
			else
			{
				convRupaText.text = theVariables.SpeakedText;
			}
		}
	}

	//Выбор ответа в разговоре
	public void ConversationRupaGeneric()
	{
		// Moves the dialogue one step. RupaConversationChoice selects one of CurrentPhrase's
		// Reply1 to Reply7, and that reply's link is passed together with the RupaConversation
		// list to LoadPhrase. The label lookups match those in ShowRupaText.
		GameObject loadPhraseClassObject = GameObject.Find("Conversations");
		LoadPhraseClass myPhraseClass = loadPhraseClassObject.GetComponent<LoadPhraseClass>();

		GameObject areaContainerScriptObject = GameObject.Find("areaContainer");
		GlobalVariables theVariables = areaContainerScriptObject.GetComponent<GlobalVariables>();
		GetObjectScript theNeededObjects = areaContainerScriptObject.GetComponent<GetObjectScript>();
		TextUpdateScript theTextUpdater = theNeededObjects.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript boolScript = areaContainerScriptObject.GetComponent<BooleansScript>();

		GameObject convRupa1 = theNeededObjects.GetObjectConversation("areaConversationRupa", "convRupa1");
		Text convRupaText1 = convRupa1.GetComponent<Text>();
		GameObject convRupa2 = theNeededObjects.GetObjectConversation("areaConversationRupa", "convRupa2");
		Text convRupaText2 = convRupa2.GetComponent<Text>();
		GameObject convRupa3 = theNeededObjects.GetObjectConversation("areaConversationRupa", "convRupa3");
		Text convRupaText3 = convRupa3.GetComponent<Text>();
		GameObject convRupa4 = theNeededObjects.GetObjectConversation("areaConversationRupa", "convRupa4");
		Text convRupaText4 = convRupa4.GetComponent<Text>();
		GameObject convRupa5 = theNeededObjects.GetObjectConversation("areaConversationRupa", "convRupa5");
		Text convRupaText5 = convRupa5.GetComponent<Text>();
		GameObject convRupa6 = theNeededObjects.GetObjectConversation("areaConversationRupa", "convRupa6");
		Text convRupaText6 = convRupa6.GetComponent<Text>();
		GameObject convRupa7 = theNeededObjects.GetObjectConversation("areaConversationRupa", "convRupa7");
		Text convRupaText7 = convRupa7.GetComponent<Text>();

		string LinkToReply = string.Empty;
		// myphrases is the list built by DefineRupaTextConversation. That method must have filled
		// it for this conversation before any choice is processed, or LoadPhrase receives an empty
		// list or one built from earlier flag values.
		List<Phrase> myphrases = theVariables.RupaConversation;

		//Если переходов больше, чем должно быть, не грузим след фразы
		if (theVariables.RupaTransitions != theVariables.MaxRupaTransitions)
		{

			// Reached only while RupaTransitions differs from MaxRupaTransitions; when the two are
			// equal, the choice is ignored and the else branch loads link "5". Choice 1 is
			// followed without checking its reply text. Every phrase built in
			// DefineRupaTextConversation assigns slot 1.
			if (theVariables.RupaConversationChoice == 1)
			{
				myPhraseClass.LoadPhrase(theVariables.CurrentPhrase.Reply1.link, myphrases);
			}
			// Choices 2 to 7 are followed only when that reply's text differs from string.Empty;
			// the link itself is not checked. The if statements are separate, but one choice value
			// can match at most one of them. A value outside 1 to 7 loads nothing, and
			// CurrentPhrase stays as it was.
			if (theVariables.RupaConversationChoice == 2 && theVariables.CurrentPhrase.Reply2.reply != string.Empty)
			{
				myPhraseClass.LoadPhrase(theVariables.CurrentPhrase.Reply2.link, myphrases);
			}
			if (theVariables.RupaConversationChoice == 3 && theVariables.CurrentPhrase.Reply3.reply != string.Empty)
			{
				myPhraseClass.LoadPhrase(theVariables.CurrentPhrase.Reply3.link, myphrases);
			}
			if (theVariables.RupaConversationChoice == 4 && theVariables.CurrentPhrase.Reply4.reply != string.Empty)
			{
				myPhraseClass.LoadPhrase(theVariables.CurrentPhrase.Reply4.link, myphrases);
			}
			if (theVariables.RupaConversationChoice == 5 && theVariables.CurrentPhrase.Reply5.reply != string.Empty)
			{
				myPhraseClass.LoadPhrase(theVariables.CurrentPhrase.Reply5.link, myphrases);
			}
			if (theVariables.RupaConversationChoice == 6 && theVariables.CurrentPhrase.Reply6.reply != string.Empty)
			{
				myPhraseClass.LoadPhrase(theVariables.CurrentPhrase.Reply6.link, myphrases);
			}
			if (theVariables.RupaConversationChoice == 7 && theVariables.CurrentPhrase.Reply7.reply != string.Empty)
			{
				myPhraseClass.LoadPhrase(theVariables.CurrentPhrase.Reply7.link, myphrases);
			}
		}//Загружаем заключительную фразу
		else
		{
			// "5" is the link of the phrase where the character stops taking questions, so forcing
			// it here ends every question branch regardless of the reply picked. Example: with
			// MaxRupaTransitions 10 and RupaTransitions 10, any choice on any phrase loads "5".
			myPhraseClass.LoadPhrase("5", myphrases);
		}
	}

	/// <summary>
	/// Closes the dialogue and switches to the trash pit area. The calls run in this order: end the
	/// conversation, find the target among MediumAreas, then AreaTransition, ActivateArea with the
	/// same name, the area's LoadMe, and finally the inventory's ActionsReset.
	/// </summary>
	public void EndRupaConversation()
	{
		GameObject areaContainerScriptObject = GameObject.Find("areaContainer");
		GlobalVariables theVariables = areaContainerScriptObject.GetComponent<GlobalVariables>();
		GetObjectScript theNeededObjects = areaContainerScriptObject.GetComponent<GetObjectScript>();
		TextUpdateScript theTextUpdater = theNeededObjects.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript boolScript = areaContainerScriptObject.GetComponent<BooleansScript>();

		// Inventory must be an active object carrying InventoryVisual, because ActionsReset on it
		// is the last step below.
		GameObject inventoryObject = GameObject.Find("Inventory");
		// myArea starts as a new, empty GameObject created in the scene. It is replaced only when
		// a MediumAreas entry carries the wanted name, and the blank object has no
		// AreaTrashPitMainScript.
		GameObject myArea = new GameObject();

		GameObject loadPhraseClassObject = GameObject.Find("Conversations");
		AreaContainerScript myAreaScript = areaContainerScriptObject.GetComponent<AreaContainerScript>();
		InventoryVisual myinventory = inventoryObject.GetComponent<InventoryVisual>();
		LoadPhraseClass myPhraseClass = loadPhraseClassObject.GetComponent<LoadPhraseClass>();

		// One name serves both to pick the area object and as the argument to ActivateArea, so the
		// object whose LoadMe runs and the area that is activated come from the same string.
		string NeededArea = "areaTrashPit";

		// EndConversation on LoadPhraseClass runs before any area work starts.
		myPhraseClass.EndConversation("areaRupaConversation");

		// Every MediumAreas entry is compared by name. The loop does not stop on a match, so if
		// several entries share the name, the last one wins.
		foreach (GameObject area in myAreaScript.MediumAreas)
		{
			if (area.name == NeededArea)
			{
				myArea = area;
			}
		}
		// GetComponent returns null when the chosen object lacks AreaTrashPitMainScript. LoadMe
		// below would then throw, after AreaTransition and ActivateArea have already run.
		AreaTrashPitMainScript trashScript = myArea.GetComponent<AreaTrashPitMainScript>();
		myAreaScript.AreaTransition();
		myAreaScript.ActivateArea(NeededArea);
		trashScript.LoadMe();
		// Inventory actions are reset last, after the new area has been activated and loaded.
		myinventory.ActionsReset();
	}

	/// <summary>
	/// Rebuilds this character's whole dialogue graph in RupaConversation. Each Phrase holds a
	/// link, the line spoken, and a Reply array whose slots 1 to 7 hold option text and the link
	/// each option leads to. Two inputs are read while building and fixed into the replies: the
	/// KnowsAboutSpaceship story flag, and whether RupaTransitions equals MaxRupaTransitions. The
	/// list reflects their values at the moment of the call, so it must be rebuilt to pick up later
	/// changes.
	/// </summary>
	public void DefineRupaTextConversation()
	{

		GameObject loadPhraseClassObject = GameObject.Find("Conversations");
		LoadPhraseClass myPhraseClass = loadPhraseClassObject.GetComponent<LoadPhraseClass>();

		GameObject areaContainerScriptObject = GameObject.Find("areaContainer");
		GlobalVariables theVariables = areaContainerScriptObject.GetComponent<GlobalVariables>();
		GetObjectScript theNeededObjects = areaContainerScriptObject.GetComponent<GetObjectScript>();
		TextUpdateScript theTextUpdater = theNeededObjects.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript boolScript = areaContainerScriptObject.GetComponent<BooleansScript>();

		GameObject convRupa1 = theNeededObjects.GetObjectConversation("areaConversationRupa", "convRupa1");
		Text convRupaText1 = convRupa1.GetComponent<Text>();
		GameObject convRupa2 = theNeededObjects.GetObjectConversation("areaConversationRupa", "convRupa2");
		Text convRupaText2 = convRupa2.GetComponent<Text>();
		GameObject convRupa3 = theNeededObjects.GetObjectConversation("areaConversationRupa", "convRupa3");
		Text convRupaText3 = convRupa3.GetComponent<Text>();
		GameObject convRupa4 = theNeededObjects.GetObjectConversation("areaConversationRupa", "convRupa4");
		Text convRupaText4 = convRupa4.GetComponent<Text>();
		GameObject convRupa5 = theNeededObjects.GetObjectConversation("areaConversationRupa", "convRupa5");
		Text convRupaText5 = convRupa5.GetComponent<Text>();
		GameObject convRupa6 = theNeededObjects.GetObjectConversation("areaConversationRupa", "convRupa6");
		Text convRupaText6 = convRupa6.GetComponent<Text>();
		GameObject convRupa7 = theNeededObjects.GetObjectConversation("areaConversationRupa", "convRupa7");
		Text convRupaText7 = convRupa7.GetComponent<Text>();

		// Clearing first means a repeat call replaces the list. Without it, every phrase would be
		// appended again, leaving two entries per link.
		theVariables.RupaConversation.Clear();

		int i = 0;
		// The loop visits each index 0 to 64 once, and each index matches exactly one if block, so
		// exactly 65 phrases are added. The index only sets list order, and replies refer to
		// links, not positions. The block for index 64 sits in the source between 30 and 31 but
		// runs on the last pass, which is why the bound includes 64.
		for (i = 0; i <= 64; i++)
		{
			// theLink and thePhrase get fresh defaults each pass; every branch below overwrites
			// both before adding its Phrase.
			string theLink = "0";
			string thePhrase = string.Empty;
			// Eight slots let replies be numbered 1 to 7 to match RupaConversationChoice; slot 0
			// is never assigned here. A new array is made on every pass, so no two phrases share
			// an array.
			Reply[] theReplies = new Reply[8];
			// Slots 1 to 7 start as a default-constructed Reply, so slots a phrase leaves unfilled
			// still hold a Reply rather than null.
			Reply emptyReply = new Reply();
			theReplies[1] = emptyReply;
			theReplies[2] = emptyReply;
			theReplies[3] = emptyReply;
			theReplies[4] = emptyReply;
			theReplies[5] = emptyReply;
			theReplies[6] = emptyReply;
			theReplies[7] = emptyReply;

			//Первая фраза
			if (i == 0)
			{
				// Link "10" is the opening line. All four replies lead to "11", so the first
				// choice changes only the wording, not the route.
				theLink = "10";
				thePhrase = "You did come to help me... Thank you, I was afraid you'll just leave me to my fate";
				theReplies[1] = new Reply("Who are you?", "11");
				theReplies[2] = new Reply("What happened?", "11");
				theReplies[3] = new Reply("Why everyone except us is dead?", "11");
				theReplies[4] = new Reply("Who tried to kill you?", "11");

				// Phrases are added in index order, so this one is first in the list.
				theVariables.RupaConversation.Add(new Phrase(theLink, thePhrase, theReplies));
			}

			//Уточняем, что ей можно помочь
			if (i == 1)
			{
				// From "10" the route is fixed: "11" has a single reply to "11.1", whose single
				// reply leads to "0", the question hub.
				theLink = "11";
				thePhrase = "I am dying here, and you want answers? You better help me bandage my wounds! I got bandages, but someone must help me with it";
				theReplies[1] = new Reply("Yes, of course, let me help (help woman bandage herself)", "11.1");

				theVariables.RupaConversation.Add(new Phrase(theLink, thePhrase, theReplies));
			}

			//Благодарность и переход к вопросам
			if (i == 2)
			{
				theLink = "11.1";
				thePhrase = "Good, thank you. Now I might have a chance. But I guess you have questions?";
				theReplies[1] = new Reply("Of course I do! You are the first living person I found, everybody else is dead!", "0");

				theVariables.RupaConversation.Add(new Phrase(theLink, thePhrase, theReplies));
			}

			//Основной вопросник
			if (i == 3)
			{
				// Link "0" is the question hub. Reply 4 is chosen while building: with
				// KnowsAboutSpaceship set it leads to "4.1", otherwise to "4.2", whose only reply
				// then joins "4.1" as well. Reply 5 leaves for the closing phrase "5".
				theLink = "0";
				thePhrase = "Ask away, then";
				theReplies[1] = new Reply("Who are you?", "1");
				theReplies[2] = new Reply("What happened? Who wounded you?", "2");
				theReplies[3] = new Reply("Have you seen anybody else?", "3");
				if (boolScript.CheckStoryElements("KnowsAboutSpaceship"))
				{
					theReplies[4] = new Reply("We are on a spaceship, right? I already got that from robot and sentient consoles. But that still sounds weird", "4.1");
				}
				else
				{
					theReplies[4] = new Reply("Where are we? What is this place?", "4.2");
				}
				theReplies[5] = new Reply("I heard enough. What should we do now?", "5");

				theVariables.RupaConversation.Add(new Phrase(theLink, thePhrase, theReplies));
			}

			if (i == 4)
			{
				// Links "1", "2" and "3" each repeat the hub's options minus the one just asked.
				// Each has the same flag-dependent third slot and a last reply to "5", so the
				// player can move among them without returning to "0".
				theLink = "1";
				thePhrase = "I am Rupa Nakali, the 'Columbus' security officer";
				theReplies[1] = new Reply("What happened? Who wounded you?", "2");
				theReplies[2] = new Reply("Have you seen anybody else?", "3");
				if (boolScript.CheckStoryElements("KnowsAboutSpaceship"))
				{
					theReplies[3] = new Reply("We are on a spaceship, right? I already got that from robot and sentient consoles. But that still sounds weird", "4.1");
				}
				else
				{
					theReplies[3] = new Reply("Where are we? What is this place?", "4.2");
				}
				theReplies[4] = new Reply("Okay. How I can help you?", "5");

				theVariables.RupaConversation.Add(new Phrase(theLink, thePhrase, theReplies));
			}

			//Что случилось, кто пытался убить?
			if (i == 5)
			{
				theLink = "2";
				// Adjacent string literals joined with + form one constant string at compile time,
				// and the spacing inside each piece is kept exactly as written.
				thePhrase = "A few hours ago, I woke up in western hibernation room. I quickly realized, " +
					"that I am alone, and that we still haven't arrived on Mars. It took me some time to fully awaken, " +
					"and then I decided to search the whole ship. I thought someone might be in a kitchen. And yes, there was someone. Maya, our medic got wild. " +
					"She attacked me with a knife, but I managed to dodge and she just   "+
					"wounded me. If not my reflexes, she'd slice my throat. But even without it, she did a damn good job";
				theReplies[1] = new Reply("And what's your name?", "1");
				theReplies[2] = new Reply("Have you seen anybody else?", "3");
				if (boolScript.CheckStoryElements("KnowsAboutSpaceship"))
				{
					theReplies[3] = new Reply("We are on a spaceship, right? I already got that from robot and sentient consoles. But that still sounds weird", "4.1");
				}
				else
				{
					theReplies[3] = new Reply("Where are we? What is this place?", "4.2");
				}
				theReplies[4] = new Reply("We must stop her! Do you have a plan?", "5");

				theVariables.RupaConversation.Add(new Phrase(theLink, thePhrase, theReplies));
			}

			//Видели ли кого-то?
			if (i == 6)
			{
				theLink = "3";
				thePhrase = "I didn't, though I tried to find someone else. But I still haven't checked the area beyond the door to Main Hall. I am worried for Mast," +
					" my husband. And of course, for all others";
				theReplies[1] = new Reply("And who are you?", "1");
				theReplies[2] = new Reply("What happened to you?", "2");
				if (boolScript.CheckStoryElements("KnowsAboutSpaceship"))
				{
					theReplies[3] = new Reply("We are on a spaceship, right? I already got that from robot and sentient consoles. But that still sounds weird", "4.1");
				}
				else
				{
					theReplies[3] = new Reply("Where are we? What is this place?", "4.2");
				}
				theReplies[4] = new Reply("Then let's go, we must save everyone! Do you know what to do?", "5");

				theVariables.RupaConversation.Add(new Phrase(theLink, thePhrase, theReplies));
			}

			//Почему идет разговор на космическом корабле
			if (i == 7)
			{
				// "4.1" starts the branch of questions about the ship and crew. If RupaTransitions
				// already equals MaxRupaTransitions when the list is built, its only reply points
				// at "5" instead of "4.1.1", which cuts the branch off. The same test appears
				// again at "4.1.1.1.1.2.4.1" and "4.1.1.1.1.2.4.1.1".
				theLink = "4.1";
				thePhrase = "Yes, we are in space, in the middle of nowhere. No one will help us, we must fend for ourselves";
				if (theVariables.RupaTransitions == theVariables.MaxRupaTransitions)
				{
					theReplies[1] = new Reply("I have questions about this voyage", "5");
				}
				else
				{
					theReplies[1] = new Reply("I have questions about this voyage", "4.1.1");
				}

				theVariables.RupaConversation.Add(new Phrase(theLink, thePhrase, theReplies));
			}

			if (i == 8)
			{
				theLink = "4.1.1";
				thePhrase = "Then ask. I'll tell you what I know";
				theReplies[1] = new Reply("Who else is here?", "4.1.1.1");
				theReplies[2] = new Reply("Tell me more about the ship", "4.1.1.2");

				theVariables.RupaConversation.Add(new Phrase(theLink, thePhrase, theReplies));
			}

			//Кто тут есть?
			if (i == 9)
			{
				theLink = "4.1.1.1";
				thePhrase = "There were three living sections: two hibernation rooms, eastern and western, on this level, and rooms for officers on the upper level";
				theReplies[1] = new Reply("Who lives in Eastern wing?", "4.1.1.1.1");
				theReplies[2] = new Reply("What about people from the West Wing?", "4.1.1.1.2");
				theReplies[3] = new Reply("I'd like to know more about officers", "4.1.1.1.3");
				theReplies[4] = new Reply("What about those not on the ship?", "4.1.1.1.4");
				theReplies[5] = new Reply("All right, let's start moving", "5");

				theVariables.RupaConversation.Add(new Phrase(theLink, thePhrase, theReplies));
			}

			//Люди Восточного крыла
			if (i == 10)
			{
				// Each step down adds one dotted level to the link. "4.1.1.1.1" covers the east
				// wing and branches to "4.1.1.1.1.1" and to the chooser "4.1.1.1.1.2".
				theLink = "4.1.1.1.1";
				thePhrase = "That'd be you, Max Smith – our nurse, Laura Nevernight – the cook, and this accursed Maya. " +
					"She was supposed to be a doctor, but instead of treating us, the tries to kill everyone!";
				theReplies[1] = new Reply("Both Max and Laura are dead", "4.1.1.1.1.1");
				theReplies[2] = new Reply("I want to know more about those people", "4.1.1.1.1.2");

				theVariables.RupaConversation.Add(new Phrase(theLink, thePhrase, theReplies));
			}

			//Корма и Нерневайт мертва
			if (i == 11)
			{
				theLink = "4.1.1.1.1.1";
				thePhrase = "Curses! This situation is getting out of hand";
				theReplies[1] = new Reply("What do you know about Max?", "4.1.1.1.1.2.1");
				theReplies[2] = new Reply("What can you tell me about Laura?", "4.1.1.1.1.2.2");
				theReplies[3] = new Reply("Forget them, tell me about Maya Ada", "4.1.1.1.1.2.3");
				theReplies[4] = new Reply("What do you know about me?", "4.1.1.1.1.2.4");
				theReplies[5] = new Reply("Where else I could find people?", "4.1.1.1");
				theReplies[6] = new Reply("And if we want to live, we should save ourselves", "5");

				theVariables.RupaConversation.Add(new Phrase(theLink, thePhrase, theReplies));
			}

			//Кого именно
			if (i == 12)
			{
				// The chooser offers the same four person links as the phrase before it, so both
				// routes arrive at the same entries.
				theLink = "4.1.1.1.1.2";
				thePhrase = "Who exactly?";
				theReplies[1] = new Reply("Max Smith", "4.1.1.1.1.2.1");
				theReplies[2] = new Reply("Laura Nevernight", "4.1.1.1.1.2.2");
				theReplies[3] = new Reply("Maya Ada", "4.1.1.1.1.2.3");
				theReplies[4] = new Reply("Me - Peri Res", "4.1.1.1.1.2.4");
				theReplies[5] = new Reply("Tell me more about the crew", "4.1.1.1");
				theReplies[6] = new Reply("Enough with this conversation, let's start doing something", "5");

				theVariables.RupaConversation.Add(new Phrase(theLink, thePhrase, theReplies));
			}

			//Даем информацию по Макси
			if (i == 13)
			{
				// Two replies lead sideways: one to "4.1.1.1.1.2.1.1" and one back to the chooser.
				// The crew list and "5" stay available.
				theLink = "4.1.1.1.1.2.1";
				thePhrase = "I only met him briefly before the 'Columbus' launch. He seemed to be a decent man, and said that he hopes that his medical services won't be needed, " +
					"but if they would, he will care about other crew members health to the best of his ability. And he really seemed like one that would do so. " +
					"I don't know if he had any hobbies or something like that. He seemed like someone who won't hurt a fly";
				theReplies[1] = new Reply("Could he and Maya Ada know each other?", "4.1.1.1.1.2.1.1");
				theReplies[2] = new Reply("Tell me about others from east wing", "4.1.1.1.1.2");
				theReplies[3] = new Reply("What about other living wings?", "4.1.1.1");
				theReplies[4] = new Reply("Enough talking, let's Move on", "5");

				theVariables.RupaConversation.Add(new Phrase(theLink, thePhrase, theReplies));
			}

			//Предварительный вывод про Маю и Максу
			if (i == 14)
			{
				// Its first reply leads to "4.1.1.1.1.2.3". That entry's first reply leads to
				// "4.1.1.1.1.2.1", whose first reply returns here, so these three person phrases
				// form a loop.
				theLink = "4.1.1.1.1.2.1.1";
				thePhrase = "You mean because both are medics? I don't believe they met before the flight. And they barely exchanged words after we launched, before getting hibernated. " +
					"No, they weren't friends or relatives";
				theReplies[1] = new Reply("Tell me more about Ada", "4.1.1.1.1.2.3");
				theReplies[2] = new Reply("Tell me more about Max", "4.1.1.1.1.2.1");
				theReplies[3] = new Reply("And other people from same room?", "4.1.1.1.1.2");
				theReplies[4] = new Reply("Then tell me about other living sectors", "4.1.1.1");
				theReplies[5] = new Reply("If we don't want to join Max in the afterlife, we must start doing something!", "5");

				theVariables.RupaConversation.Add(new Phrase(theLink, thePhrase, theReplies));
			}

			//Даем информацию по Ларе
			if (i == 15)
			{
				// The cook's entry has three replies: back to the east-wing chooser, to the crew
				// list, or out to "5".
				theLink = "4.1.1.1.1.2.2";
				thePhrase = "Ah yes, our cook. You know, when captain was recruiting people, I had to join him, to check if they can't be potential danger. So, " +
					"he took me to Laura's restaurant. You know, I never tasted anything like Laura makes. " +
					"And I guess our captain too. He sure got convinced and agreed to enlist her, just after tasting her meals. Can't blame him";
				theReplies[1] = new Reply("And her neighbors?", "4.1.1.1.1.2");
				theReplies[2] = new Reply("What about those who lives elsewhere?", "4.1.1.1");
				theReplies[3] = new Reply("All this is interesting, but doesn't help us much", "5");

				theVariables.RupaConversation.Add(new Phrase(theLink, thePhrase, theReplies));
			}

			//Даем информацию по Маи
			if (i == 16)
			{
				theLink = "4.1.1.1.1.2.3";
				thePhrase = "This so called 'Doctor' was chosen by captain even before me. I am not a psychologist, but she gave me creeps from the very beginning. " +
					"I warned captain, not once and not twice, that she scares me, and if she scares me, she might be a real trouble. " +
					"But he didn't agree and refused even to discuss this issue. He said that we need the best specialist. " +
					"Really, I read her papers and all, but I still don't see, what she could do, what others couldn't. " +
					"And boy, she terrified me. But who listened? Now she showed her true colors. I hope that we could deal with her";
				theReplies[1] = new Reply("Did she have any connection to Max", "4.1.1.1.1.2.1");
				theReplies[2] = new Reply("What about her neighbors?", "4.1.1.1.1.2");
				theReplies[3] = new Reply("What about others?", "4.1.1.1");
				theReplies[4] = new Reply("But how we can deal with her?", "5");

				theVariables.RupaConversation.Add(new Phrase(theLink, thePhrase, theReplies));
			}

			//Даем информацию по себе
			if (i == 17)
			{
				// Asking about the player character opens a chain of single-reply steps,
				// "4.1.1.1.1.2.4.1" then "4.1.1.1.1.2.4.1.1", before the menu at
				// "4.1.1.1.1.2.4.1.1.1".
				theLink = "4.1.1.1.1.2.4";
				thePhrase = "Sorry, what? Are you asking me about yourself?";
				theReplies[1] = new Reply("Yes. I have an amnesia, I forgot... well too much", "4.1.1.1.1.2.4.1");
				theReplies[2] = new Reply("Actually, tell me about my roommates", "4.1.1.1.1.2");
				theReplies[3] = new Reply("Forget it, tell me about someone else", "4.1.1.1");
				theReplies[4] = new Reply("Don't bother, let's better do something about our situations", "5");

				theVariables.RupaConversation.Add(new Phrase(theLink, thePhrase, theReplies));
			}

			//Описываем себя и уточняем, что говорил о ней
			if (i == 18)
			{
				// This phrase and the next both apply the transition-limit test while building.
				// Example: with MaxRupaTransitions 3 and RupaTransitions 3 at build time, "Yes?"
				// leads to "5". With a counter of 2, it leads on to "4.1.1.1.1.2.4.1.1".
				theLink = "4.1.1.1.1.2.4.1";
				thePhrase = "Oh dear, more problems! Well, let me try and remember";
				if (theVariables.RupaTransitions == theVariables.MaxRupaTransitions)
				{
					theReplies[1] = new Reply("Yes?", "5");
				}
				else
				{
					theReplies[1] = new Reply("Yes?", "4.1.1.1.1.2.4.1.1");
				}

				theVariables.RupaConversation.Add(new Phrase(theLink, thePhrase, theReplies));
			}


			//Рассказ Руфы про ГГ
			if (i == 19)
			{
				theLink = "4.1.1.1.1.2.4.1.1";
				thePhrase = "This may sound weird, but I can't remember anything significant about you.  " +
					"Of course I read your dossier, but I don't remember anything that can help you. " +
					"I only remember that you are from Armenia and have a brother that is still a child. " +
					"The captain assembled the crew from all nations in the world. " +
					"The only thing I do remember, is that you were the last person enlisted, just a few hours before the flight. " +
					"Both Alexandra, captain's secondary, and me as a security officer were surprised, that he took you in, without running thorough checks, like with everybody else. "+
					"You also arrived on your own, then stayed together with the captain in his cabin for about two hours. I don't know what you were talking about. "+
					"I also remember you didn't have any baggage. After you finished talking with the captain, you went straight to your hibernation pod without talking to anyone. "+
					"And then I didn't see you until now";
				// Same build-time test. At the limit, the question about the player leads to "5"
				// instead of opening the menu of questions about the player.
				if (theVariables.RupaTransitions == theVariables.MaxRupaTransitions)
				{
					theReplies[1] = new Reply("Maybe you can tell me more about myself?", "5");
				}
				else
				{
					theReplies[1] = new Reply("Maybe you can tell me more about myself?", "4.1.1.1.1.2.4.1.1.1");
				}

				theVariables.RupaConversation.Add(new Phrase(theLink, thePhrase, theReplies));
			}

			//Информация о Gg
			if (i == 20)
			{
				// The menu of questions about the player has three replies and none to "5". The
				// answer phrases behind it hold the routes back to this menu and on to other
				// branches.
				theLink = "4.1.1.1.1.2.4.1.1.1";
				thePhrase = "Ask something specific";
				theReplies[1] = new Reply("Is Peri Res my real name?", "4.1.1.1.1.2.4.1.1.1.1");
				theReplies[2] = new Reply("Do you know why I was brought here?", "4.1.1.1.1.2.4.1.1.1.2");
				theReplies[3] = new Reply("What is my duty on 'Columbus'?", "4.1.1.1.1.2.4.1.1.1.3");

				theVariables.RupaConversation.Add(new Phrase(theLink, thePhrase, theReplies));
			}

			if (i == 21)
			{
				theLink = "4.1.1.1.1.2.4.1.1.1.1";
				thePhrase = "I never checked your ID papers, but that's how you appear in crew dossier";
				theReplies[1] = new Reply("I want to know more about myself", "4.1.1.1.1.2.4.1.1.1");
				theReplies[2] = new Reply("Crew dossier? Where I can find it?", "4.1.1.1.1.2.4.1.1.1.1.2");

				theVariables.RupaConversation.Add(new Phrase(theLink, thePhrase, theReplies));
			}

			//Управление куда найти, где заперто и куда дальше
			if (i == 22)
			{
				// "4.1.1.1.1.2.4.1.1.1.1.2" is reached only from the name answer just above it. It
				// routes out to the east-wing chooser, the crew list, the ship menu and "5".
				theLink = "4.1.1.1.1.2.4.1.1.1.1.2";
				thePhrase = "I guess in captain's cabin. But it's off limits and inaccessible";
				theReplies[1] = new Reply("Tell me about other people from my wing", "4.1.1.1.1.2");
				theReplies[2] = new Reply("About someone else...", "4.1.1.1");
				theReplies[3] = new Reply("It won't hurt if I learn more about the ship", "4.1.1.2");
				theReplies[4] = new Reply("So, what can we do NOW?", "5");

				theVariables.RupaConversation.Add(new Phrase(theLink, thePhrase, theReplies));
			}

			if (i == 23)
			{
				theLink = "4.1.1.1.1.2.4.1.1.1.2";
				thePhrase = "You weren't forced, of that I am sure. They only accepted volunteers for the project, and rejected many applications. " +
					"If you are here, I am sure you wanted it";
				theReplies[1] = new Reply("You said 'the project'. Can you tell me more about it?", "4.1.1.2");
				theReplies[2] = new Reply("I meant my task on the ship!", "4.1.1.1.1.2.4.1.1.1.3");
				theReplies[3] = new Reply("Wanted it you say? I still don't understand", "4.1.1.1.1.2.4.1.1.1");

				theVariables.RupaConversation.Add(new Phrase(theLink, thePhrase, theReplies));
			}

			if (i == 24)
			{
				// The duty answer has its own sub-branches: ".3.1" about the machines and ".3.2"
				// about their operators. It also offers the ship menu and the exit.
				theLink = "4.1.1.1.1.2.4.1.1.1.3";
				thePhrase = "They brought a few really cool machines, that can create items from pure mats in a few seconds, or disassemble items " +
					"to reusable things, or to create some kind of new chemicals like poisons or medical stuff. They even had a room with truly sci-fi looking " +
					"thingies. They are all in the science wing, that'll be west corridor in main hall. You were supposed to use one of those wondrous machines. " +
					"Honestly, I don't understand why assign an operator to those machines. Each of them is really easy to use, even a " +
					"child could use them all – that's why I call them wondrous, they do everything on their own. You are assigned as operator for the 'Merger'";
				theReplies[1] = new Reply("Can you tell me more about those machines?", "4.1.1.1.1.2.4.1.1.1.3.1");
				theReplies[2] = new Reply("Do you know who were people assigned to those machines?", "4.1.1.1.1.2.4.1.1.1.3.2");
				theReplies[3] = new Reply("I need to know more about Columbus and our trip", "4.1.1.2");
				theReplies[4] = new Reply("We need to do something about Maya", "5");

				theVariables.RupaConversation.Add(new Phrase(theLink, thePhrase, theReplies));
			}

			//Если про машины
			if (i == 25)
			{
				theLink = "4.1.1.1.1.2.4.1.1.1.3.1";
				thePhrase = "Sorry, but I know nothing except their names and who are operators";
				theReplies[1] = new Reply("And their operators?", "4.1.1.1.1.2.4.1.1.1.3.2");
				theReplies[2] = new Reply("I need to know more about myself, then", "4.1.1.1.1.2.4.1.1.1");
				theReplies[3] = new Reply("Tell me more about the crew", "4.1.1.1");
				theReplies[4] = new Reply("Enough talking, let's do something!", "5");

				theVariables.RupaConversation.Add(new Phrase(theLink, thePhrase, theReplies));
			}

			//Рассказывает о других операторах
			if (i == 26)
			{
				// The operators phrase links across to the west-wing entries "4.1.1.1.2.4" and
				// "4.1.1.1.2.3" and back to the east-wing entry "4.1.1.1.1.2.3". The crew branch
				// is therefore a graph with cycles rather than a tree.
				theLink = "4.1.1.1.1.2.4.1.1.1.3.2";
				thePhrase = "This I can tell you. Nava Okaihana – a guy, by the way, not a girl, from my hibernation section. He is Merger operator. You are supposed to be Separator operator. " +
					"Vera Atid, another my neighbor is supposed to know the way around Neo-Physics lab. And our nemesis, Maya Ada had access to Prototype Drugs lab";
				theReplies[1] = new Reply("Tell me more about Nava Okaihana", "4.1.1.1.2.4");
				theReplies[2] = new Reply("What do you know about Vera Atid?", "4.1.1.1.2.3");
				theReplies[3] = new Reply("Do you know anything about Maya Ada, that can help us?", "4.1.1.1.1.2.3");
				theReplies[4] = new Reply("About myself...", "4.1.1.1.1.2.4.1.1.1");
				theReplies[5] = new Reply("I want to hear about someone else", "4.1.1.1");
				theReplies[6] = new Reply("We talked enough, time to do something", "5");

				theVariables.RupaConversation.Add(new Phrase(theLink, thePhrase, theReplies));
			}

			//Расказать о своем отсеке
			if (i == 27)
			{
				// "4.1.1.1.2" is the chooser for the other hibernation room, with one entry per
				// resident at "4.1.1.1.2.1" to "4.1.1.1.2.4".
				theLink = "4.1.1.1.2";
				thePhrase = "Well, that would be me, Rupa Nakali, my husband Mast Nakali – our computer genius, Vera Atid – a true specialist in technology, and Nava Okaihana – Merger specialist";
				theReplies[1] = new Reply("Tell me more about yourself", "4.1.1.1.2.1");
				theReplies[2] = new Reply("Can you tell me something about your husband?", "4.1.1.1.2.2");
				theReplies[3] = new Reply("Who is Vera Atid?", "4.1.1.1.2.3");
				theReplies[4] = new Reply("What about Nava Okaihana?", "4.1.1.1.2.4");
				theReplies[5] = new Reply("Who else is a part of the crew?", "4.1.1.1");
				theReplies[6] = new Reply("Forget it actually, let's start saving ourselves!", "5");

				theVariables.RupaConversation.Add(new Phrase(theLink, thePhrase, theReplies));
			}

			//Про себя
			if (i == 28)
			{
				// Its first reply jumps into the ship branch at the company chooser "4.1.1.2.3.1".
				// Its third jumps back to the account of the player at "4.1.1.1.1.2.4.1.1".
				theLink = "4.1.1.1.2.1";
				thePhrase = "Me? I am supposed to be a security officer, keeping you all from harm. Seems I failed though. I was one of the first people recruited, right after our officers actually, " +
					"by the New  Homeland itself, and not by our captain. Checked each member of the crew... except you, actually. Was born and grown up in India, but later travelled in many countries. The only person except officers allowed to keep a weapon close. And that's all I guess, I can't think of anything else, that might help you";
				theReplies[1] = new Reply("What is New Homeland?", "4.1.1.2.3.1");
				theReplies[2] = new Reply("Who are our commanding officers?", "4.1.1.1.3");
				theReplies[3] = new Reply("Without me? What do you mean, without me?", "4.1.1.1.1.2.4.1.1");
				theReplies[4] = new Reply("Remind me, who lives in the west wing?", "4.1.1.1.2");
				theReplies[5] = new Reply("Who else is part of the crew?", "4.1.1.1");
				theReplies[6] = new Reply("Enough talking, let's get to business", "5");

				theVariables.RupaConversation.Add(new Phrase(theLink, thePhrase, theReplies));
			}

			//О муже
			if (i == 29)
			{
				// The first reply goes straight to the company entry "4.1.1.2.3.1.2", skipping the
				// company chooser.
				theLink = "4.1.1.1.2.2";
				thePhrase = "Mast is a true computer genius. He is one of the few people understanding in the computer systems that are used on Columbus. " +
					"He is a part of the 'Archimedes' corporation, the one that built ship's supercomputer. And the only one among them who wanted to join. " +
					"If something goes wrong with ship's computers, he'll sure know how to fix them. He is also from   India, like me. It's good that both of us got accepted... " +
					"at least I thought so first. Now I think that it would be better if we stayed at home and didn't look for adventures. " +
					"I am worried about him, if he isn't in hibernation room, or bedroom, he must be in the computer room, and it's inaccessible to us. " +
					"Curses, he might be in danger, and we are stuck here!";
				theReplies[1] = new Reply("What do you know about 'Archimedes'?", "4.1.1.2.3.1.2");
				theReplies[2] = new Reply("Who else lives in your wing?", "4.1.1.1.2");
				theReplies[3] = new Reply("Tell me something else about the crew", "4.1.1.1");
				theReplies[4] = new Reply("Well, then let's do something!", "5");

				theVariables.RupaConversation.Add(new Phrase(theLink, thePhrase, theReplies));
			}

			//О Vere
			if (i == 30)
			{
				// Reply 1 leads to "4.1.1.1.2.3.1", the phrase built at index 64.
				theLink = "4.1.1.1.2.3";
				thePhrase = "Vera's duty is called 'Neo-Physics specialist'. The is supposed to run one of the devices in science wing. Also, " +
					"she really loves to keep some sci-fi gadgets closes to her. She is from Russia. She is a person, with quite complex psychology, that changes all the time. Sometimes she can calm and cunning, but suddenly get impulsive and start arguing about something completely not worthy it. Ha, I remember she once even had a fight, with Nava! " +
					"And about what? About who should take the most right hibernation pod. Since it'll be a stasis, why bother because of a place? " +
					"    But it wasn't just a quarrel, she actually started beating him! " +
					"Good that I interrupted fast. I don't   know where she can be now. I didn't see her around after the stasis";
				theReplies[1] = new Reply("Better to be careful around her", "4.1.1.1.2.3.1");
				theReplies[2] = new Reply("And who is Nava Okaihana?", "4.1.1.1.2.4");
				theReplies[3] = new Reply("What about others from east wing?", "4.1.1.1.2");
				theReplies[4] = new Reply("About another crew member...", "4.1.1.1");
				theReplies[5] = new Reply("We need to do something", "5");

				theVariables.RupaConversation.Add(new Phrase(theLink, thePhrase, theReplies));
			}

			if (i == 64)
			{
				// Although it is written here, this block runs on the loop's last pass, so this
				// phrase is the final entry in the list. Its replies are those of the phrase at
				// index 30 minus the one that led here.
				theLink = "4.1.1.1.2.3.1";
				thePhrase = "I guess";
				theReplies[1] = new Reply("And who is Nava Okaihana?", "4.1.1.1.2.4");
				theReplies[2] = new Reply("What about others from west wing?", "4.1.1.1.2");
				theReplies[3] = new Reply("About another crew member...", "4.1.1.1");
				theReplies[4] = new Reply("We need to do something", "5");

				theVariables.RupaConversation.Add(new Phrase(theLink, thePhrase, theReplies));
			}

			//О Nave
			if (i == 31)
			{
				// Completes the west-wing entries. Its replies return to "4.1.1.1.2.3", the
				// west-wing chooser, the crew list and "5".
				theLink = "4.1.1.1.2.4";
				thePhrase = "Ah, yes, Nava. This sounds as a girl's name, but Nava is a guy. He is from Japan, and they have names much unlike European. " +
					"Actually same goes for India, but it doesn't matter. Well, as I said, he came from Japan, he was just an ordinary worker in one of their corporations. " +
					"He was chosen because of his psychologic traits, not because of his abilities. " +
					"He is a man that will try to avoid any conflict... though it didn't work with Vera. He was assigned as Merger operator, but it's a name. " +
					"Anyone can operate Merger, it's designed specifically to allow anyone to use it. Where he    can be? I don't think he is in the science wing, there is nothing to do there. " +
					"Maybe he is on another ship level";
				theReplies[1] = new Reply("Vera?", "4.1.1.1.2.3");
				theReplies[2] = new Reply("And his other neighbors?", "4.1.1.1.2");
				theReplies[3] = new Reply("Who else is on the ship?", "4.1.1.1");
				theReplies[4] = new Reply("We can't do much while we are stuck here", "5");

				theVariables.RupaConversation.Add(new Phrase(theLink, thePhrase, theReplies));
			}

			//Про командиров
			if (i == 32)
			{
				// "4.1.1.1.3" has only two replies, both to the officer entries, and those entries
				// provide the ways out.
				theLink = "4.1.1.1.3";
				thePhrase = "Ah yes, our commanders. The captain's name is Ray Penvanna. And the secondary in command is Alexandra Dubrov. Both live in Upper Decks. " +
					"It doesn't have hibernation pods, officers were awake from the start of the trip";
				theReplies[1] = new Reply("Can you tell me about captain?", "4.1.1.1.3.1");
				theReplies[2] = new Reply("Anything I should know about Alexandra?", "4.1.1.1.3.2");

				theVariables.RupaConversation.Add(new Phrase(theLink, thePhrase, theReplies));
			}

			//Про капитана
			if (i == 33)
			{
				theLink = "4.1.1.1.3.1";
				thePhrase = "I'll tell you what I know. He is originally from USA, and until being assigned to 'Columbus' had a few flights to orbital station and moon. " +
					"And years before that, he served in   air force, and got really got recommendations from the military. " +
					"Then New Homeland corporation  decided to send an expedition to Mars, and from all the people chose him. As far as I can judge people, he always was an adventurous type, and instantly agreed. " +
					"He has his own way of  commanding people – just telling them what needs to be done, then leaving them alone. He never  watches how someone works, and usually sits in his cabin, making some plans about exploring Mars";
				theReplies[1] = new Reply("What is New Homeland exactly?", "4.1.1.2.3.1");
				theReplies[2] = new Reply("What about Alexandra Dubrov?", "4.1.1.1.3.2");
				theReplies[3] = new Reply("I have more questions about the crew", "4.1.1.1");
				theReplies[4] = new Reply("We'd never reach him if we just sit here", "5");

				theVariables.RupaConversation.Add(new Phrase(theLink, thePhrase, theReplies));
			}

			//Про Алексадру
			if (i == 34)
			{
				theLink = "4.1.1.1.3.2";
				thePhrase = "Alexandra is originally from Ukraine, but worked for the long time in Canada, in the corporation called 'Dragon', " +
					"the one that is famous for top quality weapons. She always has  been known to be very careful with arms of any kind. " +
					"During the preparations for the trip, she  insisted that she will be the one in charge of military safe. She insisted that only her and captain will know the password to unlock it, not even me. As for commanding people, she is more a manager, then a military officer. It was her, that made most of logistic planning for the trip. She usually stays upstairs, at Upper Deck";
				theReplies[1] = new Reply("I'd like to hear more about this 'Dragon' corporation", "4.1.1.2.3.1.4");
				theReplies[2] = new Reply("And the captain?", "4.1.1.1.3.1");
				theReplies[3] = new Reply("What else I should know about crew members?", "4.1.1.1");
				theReplies[4] = new Reply("She won't help us unless we start Moving", "5");

				theVariables.RupaConversation.Add(new Phrase(theLink, thePhrase, theReplies));
			}

			//Пробовали спросить о людях из других предприятий, что не на борту
			if (i == 35)
			{
				// "4.1.1.1.4" and "4.1.1.1.4.1" bridge from the crew branch into the ship branch;
				// "Yes, please" on the second leads to "4.1.1.2.3".
				theLink = "4.1.1.1.4";
				thePhrase = "Not on the ship? What do you mean, not on the ship?";
				theReplies[1] = new Reply("I mean those who participated in planning and building the ship, but not on board", "4.1.1.1.4.1");
				theReplies[2] = new Reply("Never mind, I am talking nonsense. Better tell me how to help you!", "5");

				theVariables.RupaConversation.Add(new Phrase(theLink, thePhrase, theReplies));
			}

			//Какие именно
			if (i == 36)
			{
				theLink = "4.1.1.1.4.1";
				thePhrase = "Oh! There were many corporations involved. Do you want me to tell about them?";
				theReplies[1] = new Reply("Yes, please", "4.1.1.2.3");
				theReplies[2] = new Reply("Actually not. Better tell me about the crew itself", "4.1.1.1");
				theReplies[3] = new Reply("Never mind. Let's get going instead", "5");

				theVariables.RupaConversation.Add(new Phrase(theLink, thePhrase, theReplies));
			}

			//Другие объекты, с которыми есть связь
			if (i == 37)
			{
				theLink = "4.1.1.2";
				thePhrase = "Of course. What do you need to know?";
				theReplies[1] = new Reply("What is our mission exactly?", "4.1.1.2.1");
				theReplies[2] = new Reply("Is this one-way ticket?", "4.1.1.2.2");
				theReplies[3] = new Reply("Who built the 'Columbus'?", "4.1.1.2.3");
				theReplies[4] = new Reply("What sections are on the ship?", "4.1.1.2.4");
				theReplies[5] = new Reply("We better get going", "5");

				theVariables.RupaConversation.Add(new Phrase(theLink, thePhrase, theReplies));
			}

			if (i == 38)
			{
				// "4.1.1.2.1" and "4.1.1.2.2" offer no reply to "5". They lead only to other ship
				// topics, so the exit is reached from the phrases they point to or through the
				// transition limit.
				theLink = "4.1.1.2.1";
				thePhrase = "The corporation named 'New Homeland' wants us to land on Mars, then make first and basic exploration, map the surroundings and start founding the colony " +
					"for future explorers.    Also we need to check if Mars has any kind of useful materials. Some people hope to find living beings there, but I don't believe this nonsense. Mars is dead";
				theReplies[1] = new Reply("Is this one-way ticket?", "4.1.1.2.2");
				theReplies[2] = new Reply("What can you tell me about 'New Homeland'", "4.1.1.2.3.1");
				theReplies[3] = new Reply("What exactly is on the ship?", "4.1.1.2.4");

				theVariables.RupaConversation.Add(new Phrase(theLink, thePhrase, theReplies));
			}

			if (i == 39)
			{
				theLink = "4.1.1.2.2";
				thePhrase = "No, we have enough supplies for about a year on Mars, and then we go back";
				theReplies[1] = new Reply("Why we were sent to Mars?", "4.1.1.2.1");
				theReplies[2] = new Reply("Who organized this trip?", "4.1.1.2.3");
				theReplies[3] = new Reply("What sections we have?", "4.1.1.2.4");

				theVariables.RupaConversation.Add(new Phrase(theLink, thePhrase, theReplies));
			}

			if (i == 40)
			{
				theLink = "4.1.1.2.3";
				thePhrase = "Work of such scale could never be complete by just one organization. There were a few large corps involved, as well as many small companies. " +
					"The 'New Homeland' built the ship itself, as well as equipped it with engines and reactor. The corporation named 'Archimedes' built and programmed our " +
					"computers, including the Main AI, that runs everything on the ship, so we don't need someone to actually pilot it. They also built all robots. For security " +
					"aspects, there were   two corporations 'Minos' and 'Dragon'. They both designed our safety systems, as well as defense mechanisms. The recruitment " +
					"was initiated by 'New Homeland', but since they had countless volunteers, they had to rely on external help. As far as I know, there were three " +
					"human resources companies of smaller scale, Russian public organization 'Veles', a recruitment company 'Grand Diplomats' from USA, " +
					"and 'Tanuki' from Japan that controlled recruitment at Middle and Far East. And I think that's all of them. At least major ones";
				theReplies[1] = new Reply("Tell me more about one of corporations", "4.1.1.2.3.1");
				theReplies[2] = new Reply("I need to know about something else connected to Columbus", "4.1.1.2");
				theReplies[3] = new Reply("Actually, we are short on time, let's start saving ourselves", "5");

				theVariables.RupaConversation.Add(new Phrase(theLink, thePhrase, theReplies));
			}

			if (i == 41)
			{
				// The company chooser is the one phrase in this list that fills all seven reply
				// slots.
				theLink = "4.1.1.2.3.1";
				thePhrase = "Which one?";

				theReplies[1] = new Reply("New Homeland", "4.1.1.2.3.1.1");
				theReplies[2] = new Reply("Archimedes", "4.1.1.2.3.1.2");
				theReplies[3] = new Reply("Minos", "4.1.1.2.3.1.3");
				theReplies[4] = new Reply("Dragon", "4.1.1.2.3.1.4");
				theReplies[5] = new Reply("One of three recruitment companies", "4.1.1.2.3.1.5");
				theReplies[6] = new Reply("No, better tell me more about the trip", "4.1.1.2");
				theReplies[7] = new Reply("Forget corporations, let's decide what to do now!", "5");

				theVariables.RupaConversation.Add(new Phrase(theLink, thePhrase, theReplies));
			}
			if (i == 42)
			{
				// The company entries "4.1.1.2.3.1.1" to "4.1.1.2.3.1.4" share their first two
				// replies, back to the chooser and to the ship menu. They differ only in the
				// wording of their exit to "5".
				theLink = "4.1.1.2.3.1.1";
				thePhrase = "New Homeland emerged about fifty years ago in China. China has always been known for their overpopulation, and both their leaders, and businessman, and of " +
					"course the simple folk. Then a few businessman that had more or less same solution, decided to form an official company, and work together, rather then struggle everybody on his own. Their plan was to populate areas that were considered uninhabitable before. They started by building bases inside cold volcanos. To everyone's surprise, they did manage to build a permanent town, and even protect it from earthquakes and possible lava rises. That brought 'New Homeland' so much profit, that they tried another crazy approach – to populate ocean bottom. They succeeded in this as well. Then they build orbital stations. And now they hope to colonize Mars";
				theReplies[1] = new Reply("Interesting. Tell me about another corporation", "4.1.1.2.3.1");
				theReplies[2] = new Reply("I have more questions about 'Columbus'", "4.1.1.2");
				theReplies[3] = new Reply("To survive until colonization starts, we must do something", "5");

				theVariables.RupaConversation.Add(new Phrase(theLink, thePhrase, theReplies));
			}
			if (i == 43)
			{
				theLink = "4.1.1.2.3.1.2";
				thePhrase = "Strangely enough, this corporation has no connection to Greece, though named  after ancient Greek scientist. It was formed in Israel, by a few computer geniuses. " +
					"They invented completely new approach to programming, and were first that managed to create a full scale    artificial intelligence. However, computers of their time couldn't support such complex programs. " +
					"But they solved it too, they found some kind of material, that could do that. Don't ask what was it,  and what did they do, that's way beyond my understanding. Well, they built and programmed all computers and droids for us";
				theReplies[1] = new Reply("Interesting. Tell me about another corporation", "4.1.1.2.3.1");
				theReplies[2] = new Reply("I have more questions about 'Columbus'", "4.1.1.2");
				theReplies[3] = new Reply("It doesn't help us, we must do something about Maya first!", "5");

				theVariables.RupaConversation.Add(new Phrase(theLink, thePhrase, theReplies));
			}
			if (i == 44)
			{
				theLink = "4.1.1.2.3.1.3";
				thePhrase = "This corporation named themselves after a Greek king that build the Labyrinth and placed the horrid Minotaur there. They build the best locks, " +
					"mechanical, electronic, or even programed, in the whole world. They say, that breaking or bypassing their locks is like walking through the labyrinth of Minotaur. " +
					"Only the one who has they key, access card or the code can gain entry. All major banks, vaults and military organization rely on their production";
				theReplies[1] = new Reply("Interesting. Tell me about another corporation", "4.1.1.2.3.1");
				theReplies[2] = new Reply("I have more questions about 'Columbus'", "4.1.1.2");
				theReplies[3] = new Reply("Maya Ada is our Minotaur. What can we do about her?", "5");

				theVariables.RupaConversation.Add(new Phrase(theLink, thePhrase, theReplies));
			}
			if (i == 45)
			{
				theLink = "4.1.1.2.3.1.4";
				thePhrase = "'Dragon' was formed in Switzerland when a few weapon trade magnates,  decided to stop competing with each other and form a syndicate. " +
					"Now they are the largest and the main supplier of guns, ammunitions and explosives of all kind on Earth. " +
					"There is no army that  doesn't use     their production. Fortunately, they never tried to use their own weapons to grab our poor planet under their control, that would be devastating. " +
					"Also, they guarantee that no country or mega-corporation can gain a military advantage, so there are no wars, except maybe some small border conflicts. We also have their weapons, in the armory on upper deck";
				theReplies[1] = new Reply("Interesting. Tell me about another corporation", "4.1.1.2.3.1");
				theReplies[2] = new Reply("I have more questions about 'Columbus'", "4.1.1.2");
				theReplies[3] = new Reply("To reach those weapons, we must start Moving!", "5");

				theVariables.RupaConversation.Add(new Phrase(theLink, thePhrase, theReplies));
			}
			if (i == 46)
			{
				// The recruiter chooser goes one level deeper, to "4.1.1.2.3.1.5.1" through
				// "4.1.1.2.3.1.5.3". Each of those returns here through "And other smaller
				// companies?".
				theLink = "4.1.1.2.3.1.5";
				thePhrase = "Sure. 'Veles', 'Grand Diplomats' and 'Tanuki'. Which one?";
				theReplies[1] = new Reply("Veles", "4.1.1.2.3.1.5.1");
				theReplies[2] = new Reply("Grand Diplomats", "4.1.1.2.3.1.5.2");
				theReplies[3] = new Reply("Tanuki", "4.1.1.2.3.1.5.3");
				theReplies[4] = new Reply("Never mind, tell me about large company", "4.1.1.2.3.1");
				theReplies[5] = new Reply("Forget it, tell me about other ship concerning topics", "4.1.1.2");
				theReplies[6] = new Reply("Neither, we better decide how we can save ourselves", "5");

				theVariables.RupaConversation.Add(new Phrase(theLink, thePhrase, theReplies));
			}
			if (i == 47)
			{
				theLink = "4.1.1.2.3.1.5.1";
				thePhrase = "Right. The decision of 'New Homeland' to use 'Veles' as recruitment company surprised many. After all, they are " +
					"more a media  company, then human resources specialists. I once asked our captain about them. He said, " +
					"that they were chosen, because they had whole eastern Europe on the hook. With their level of renown, they made recruitment advertisements " +
					"of a great level. That brought many volunteers right to 'New Homeland' main office in Russia. " +
					"No usual recruitment tactics could bring that many people, at least in eastern Europe";
				theReplies[1] = new Reply("And other smaller companies?", "4.1.1.2.3.1.5");
				theReplies[2] = new Reply("Tell me more about larger corporations", "4.1.1.2.3.1");
				theReplies[3] = new Reply("I have more questions about 'Columbus'", "4.1.1.2");
				theReplies[4] = new Reply("It doesn't help much in our situation, let's do something", "5");

				theVariables.RupaConversation.Add(new Phrase(theLink, thePhrase, theReplies));
			}
			if (i == 48)
			{
				theLink = "4.1.1.2.3.1.5.2";
				thePhrase = "As you can guess by the name 'Grand Diplomats' isn't usual human resources company. They are really 'diplomats', " +
					"people call them when they need to participate in important negotiations, business usually, and don't trust their " +
					"own        charisma and persuasion skill. What did 'Diplomats' do exactly? They took the large part of searching for volunteers process." +
					" They sent countless invitations to even smaller companies, too small to be even bothered by 'New Homelands'. " +
					"Many people replied to those invitations. After that, they negotiated with those people about        details and conditions, " +
					"and tried to choose best among them. I think they also interviewed you. Too bad, you don't remember any of this";
				theReplies[1] = new Reply("And other smaller companies?", "4.1.1.2.3.1.5");
				theReplies[2] = new Reply("Tell me more about larger corporations", "4.1.1.2.3.1");
				theReplies[3] = new Reply("I have more questions about 'Columbus'", "4.1.1.2");
				theReplies[4] = new Reply("Even if I do remember, we are still stuck here, time to Move!", "5");

				theVariables.RupaConversation.Add(new Phrase(theLink, thePhrase, theReplies));
			}
			if (i == 49)
			{
				theLink = "4.1.1.2.3.1.5.3";
				thePhrase = "Tanuki is a Japanese HR company. The only one among the three companies that 'New Homeland' used that is really directly " +
					"deals with recruitment. Actually, that's the only human resources company in Japan, and the largest one in Far       East. " +
					"In Middle East they are less successful, but also hold a large part of market. While they don't hold any media officially, they" +
					" have a large impact on it. Also, since those countries are heavily populated, they brought more volunteers then other companies. " +
					"That's the reason, why there are so many people from eastern countries on 'Columbus'";
				theReplies[1] = new Reply("And other smaller companies?", "4.1.1.2.3.1.5");
				theReplies[2] = new Reply("Tell me more about larger corporations", "4.1.1.2.3.1");
				theReplies[3] = new Reply("I have more questions about 'Columbus'", "4.1.1.2");
				theReplies[4] = new Reply("I don't care, we must save ourselves!", "5");

				theVariables.RupaConversation.Add(new Phrase(theLink, thePhrase, theReplies));
			}
			if (i == 50)
			{
				// "4.1.1.2.4" opens three sub-topics. ".1" leads to ".2" and ".3", ".2" leads to
				// its follow-up ".2.1" and to ".3", and ".2.1" also offers ".3", so every path
				// here offers ".3".
				theLink = "4.1.1.2.4";
				thePhrase = "The ship has three levels. This one has everything we need for living, rooms, kitchen and medical bay. Also, there is a science wing" +
					" with a few labs, a library, and the main console. There  is also a lower deck where you'll find the reactor and large storage of various materials. " +
					"The upper deck is for the officers. Our weapons are also kept in the Upper Deck";
				theReplies[1] = new Reply("Do you have some kind of map or structure plan?", "4.1.1.2.4.1");
				theReplies[2] = new Reply("Can I Move freely around the ship?", "4.1.1.2.4.2");
				theReplies[3] = new Reply("Are there any vital points that Maya Ada may sabotage?", "4.1.1.2.4.3");
				theReplies[4] = new Reply("Better tell me about people of the crew!", "4.1.1.1");
				theReplies[5] = new Reply("And who built the ship?", "4.1.1.2.3");
				theReplies[6] = new Reply("We can explore the ship later, we have more pressing concerns!", "5");

				theVariables.RupaConversation.Add(new Phrase(theLink, thePhrase, theReplies));
			}
			if (i == 51)
			{
				theLink = "4.1.1.2.4.1";
				thePhrase = "Sorry, but I don't. Try asking one of our consoles, it might print one for you";
				theReplies[1] = new Reply("Can I go to any section?", "4.1.1.2.4.2");
				theReplies[2] = new Reply("Can Maya Ada sabotage one of ship's parts?", "4.1.1.2.4.3");
				theReplies[3] = new Reply("I have more questions about the ship on another topic", "4.1.1.2");
				theReplies[4] = new Reply("After we decide what to do, maybe we can search the ship together", "5");

				theVariables.RupaConversation.Add(new Phrase(theLink, thePhrase, theReplies));
			}
			if (i == 52)
			{
				theLink = "4.1.1.2.4.2";
				thePhrase = "Mostly yes. But don't forget that Maya Ada could sabotage the ship and lock some of rooms on purpose. " +
					"Also, science wing labs are off limits unless you have access card to each lab. Also, captain prefers to lock his own cabin";
				theReplies[1] = new Reply("Can you help me get in one of inaccessible sections?", "4.1.1.2.4.2.1");
				theReplies[2] = new Reply("Which points are most vital?", "4.1.1.2.4.3");
				theReplies[3] = new Reply("I have more questions about the ship on another topic", "4.1.1.2");
				theReplies[4] = new Reply("We are stuck here anyway, time to Move on!", "5");

				theVariables.RupaConversation.Add(new Phrase(theLink, thePhrase, theReplies));
			}
			if (i == 53)
			{
				theLink = "4.1.1.2.4.2.1";
				thePhrase = "Unfortunately not. First, I don't have access cards to any of those places, and second, I am not in condition to go somewhere";
				theReplies[1] = new Reply("Are some of those places critical?", "4.1.1.2.4.3");
				theReplies[2] = new Reply("I have more questions about the ship on another topic", "4.1.1.2");
				theReplies[3] = new Reply("Maybe we can access them after we deal with Ada", "5");

				theVariables.RupaConversation.Add(new Phrase(theLink, thePhrase, theReplies));
			}
			if (i == 54)
			{
				// "4.1.1.2.4.3" has a single reply. Its follow-up "4.1.1.2.4.3.1" is the phrase
				// that offers the way back to the ship menu or out to "5".
				theLink = "4.1.1.2.4.3";
				thePhrase = "You mean places where damage will bring most disastrous results? Reactor of course! " +
					"If Maya shuts it, we will have to stay here in darkness, and with all devices offline. If she overloads it, the whole ship will explode. " +
					"Also, she can poison the food in the kitchen above us. I hope you didn't forget to lock the door behind you. Also, if she gets some poisonous gas, she might plant it in the vent." +
					" Hell, there are so many options for her!";
				theReplies[1] = new Reply("Oh dear, so many options!", "4.1.1.2.4.3.1");

				theVariables.RupaConversation.Add(new Phrase(theLink, thePhrase, theReplies));
			}
			if (i == 55)
			{
				theLink = "4.1.1.2.4.3.1";
				thePhrase = "Yes, situation looks bad. That's the reason why we shouldn't just sit here";
				theReplies[1] = new Reply("I have more questions about Columbus", "4.1.1.2");
				theReplies[2] = new Reply("Let's do something then!", "5");

				theVariables.RupaConversation.Add(new Phrase(theLink, thePhrase, theReplies));
			}
			if (i == 56)
			{
				// "4.2" is reached from the hub and its three sibling answers when
				// KnowsAboutSpaceship was false at build time. Its only reply joins "4.1".
				theLink = "4.2";
				thePhrase = "What did they do to you, that you forgot everything? We are on a spaceship, in the middle of  flight to Mars";
				theReplies[1] = new Reply("What? You must be joking!", "4.1");

				theVariables.RupaConversation.Add(new Phrase(theLink, thePhrase, theReplies));
			}
			//разговор закончен
			if (i == 57)
			{
				// "5" is also the phrase ConversationRupaGeneric forces once the transition
				// counter reaches its maximum. The question branches end here: its replies go to
				// "5.1", "5.2" and "5.3", and no phrase from here on links back into the
				// questions.
				theLink = "5";
				thePhrase = "Enough talking. We bandaged my wounds, but I am hungry, tired, and not in condition for fighting and even climbing up from this trash pit. " +
					"Please, get me something to it. Until then, I can't help you in any way";
				theReplies[1] = new Reply("I'll try to get you something!", "5.1");
				theReplies[2] = new Reply("I have a sandwich for you", "5.2");
				theReplies[3] = new Reply("Can you answer more questions first?", "5.3");

				theVariables.RupaConversation.Add(new Phrase(theLink, thePhrase, theReplies));
			}
			if (i == 58)
			{
				// Following the replies as written, every route from "5" ends at "0.0". "5.2" and
				// "5.3" lead to "5.1", "5.1" offers "0.0" or "5.1.1", and "5.1.1" leads only to
				// "0.0".
				theLink = "5.1";
				thePhrase = "Yes, do that";
				theReplies[1] = new Reply("Can I take your gun?", "5.1.1");
				theReplies[2] = new Reply("Hold on, I'll try to be fast", "0.0");

				theVariables.RupaConversation.Add(new Phrase(theLink, thePhrase, theReplies));
			}
			if (i == 59)
			{
				theLink = "5.1.1";
				thePhrase = "You won't be able to use it, it's fingerprint locked";
				theReplies[1] = new Reply("I guess I'll manage without it, just sit tight", "0.0");

				theVariables.RupaConversation.Add(new Phrase(theLink, thePhrase, theReplies));
			}
			if (i == 60)
			{
				theLink = "5.2";
				// "5.2" sends the player to "5.1" or "5.3"; neither reply ends the dialogue
				// directly.
				thePhrase = "What's that? With cheese? No, I am allergic to that and can die!";
				theReplies[1] = new Reply("I'll get you something else then", "5.1");
				theReplies[2] = new Reply("Can I ask something first?", "5.3");

				theVariables.RupaConversation.Add(new Phrase(theLink, thePhrase, theReplies));
			}
			if (i == 61)
			{
				theLink = "5.3";
				thePhrase = "Forget it, first get me something to eat!";
				theReplies[1] = new Reply("I'll go fetch you food then!", "5.1");

				theVariables.RupaConversation.Add(new Phrase(theLink, thePhrase, theReplies));
			}
			if (i == 62)
			{
				theLink = "6";
				thePhrase = "Please, go and try to get me some food!";
				theReplies[1] = new Reply("Hold on, I will fetch you something!", "0.0");

				theVariables.RupaConversation.Add(new Phrase(theLink, thePhrase, theReplies));
			}
			//Заканчивающая фраза
			if (i == 63)
			{
				// "0.0" is the phrase the closing replies lead to. It has empty text, and slot 1
				// holds a reply whose text and link are both string.Empty. Slots 2 to 7 keep their
				// default Reply.
				theLink = "0.0";
				thePhrase = string.Empty;
				theReplies[1] = new Reply(string.Empty, string.Empty);

				theVariables.RupaConversation.Add(new Phrase(theLink, thePhrase, theReplies));
			}
		}
	}
}
