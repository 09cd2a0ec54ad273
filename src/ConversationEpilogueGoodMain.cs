/*
 * Drives a branching epilogue dialogue built from phrases that each carry an id, a line of text
 * and up to seven replies, where every reply holds a link to another phrase id.
 * DefineEpilogueGoodTextConversation rebuilds that phrase list. ConversationEpilogueGoodGeneric
 * follows the link of the numbered choice the player made. ShowEpilogueGoodText writes the reply
 * options and the spoken line into eight UI Text labels, translating them when the language is
 * Russian. EndEpilogueGoodConversation closes the dialogue and starts the ending video. The class
 * keeps no fields: every method finds its collaborators in the scene by name on each call, and all
 * shared state lives in the GlobalVariables component on areaContainer, so the define step has to
 * run before choices are followed against its list.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

/// <summary>
/// A Unity component whose public methods are parameterless entry points returning nothing, so
/// their inputs come from GlobalVariables and their results land in GlobalVariables, UI Text
/// objects, or area and video state.
/// </summary>
public class ConversationEpilogueGoodMain : MonoBehaviour {

	/// <summary>
	/// Unity creates MonoBehaviour instances itself, and this constructor has an empty body, so
	/// nothing is prepared at construction time; every dependency is looked up when a method runs.
	/// </summary>
	public ConversationEpilogueGoodMain()
	{

	}
	/// <summary>
	/// Shows the good epilogue conversation text and reply options.
	/// </summary>
	public void ShowEpilogueGoodText()
	{
		// GameObject.Find only returns active objects and gives null when nothing matches the
		// name, in which case the GetComponent call on the next line throws; the same holds for
		// every Find in this class.
		GameObject goLoadPhrase = GameObject.Find ("Conversations");
		LoadPhraseClass loadPhraseClass = goLoadPhrase.GetComponent<LoadPhraseClass> ();
		// areaContainer carries GlobalVariables, GetObjectScript and BooleansScript, and in
		// EndEpilogueGoodConversation also AreaContainerScript, so this one object is the hub for
		// shared state and for finding other objects.
		GameObject goAreaContainer = GameObject.Find ("areaContainer");
		GlobalVariables globVars = goAreaContainer.GetComponent<GlobalVariables> ();
		GetObjectScript getObjScript = goAreaContainer.GetComponent<GetObjectScript> ();
		TextUpdateScript txtUpdScript = getObjScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript booleansScr = goAreaContainer.GetComponent<BooleansScript> ();
		// The seven reply labels and the conversation label are resolved by name inside the
		// areaConversationEpilogueGood area, one Text component each; reply slot n of a phrase
		// corresponds to label convEpilogueGoodn.
		GameObject goEpilogueGoodConv1 = getObjScript.GetObjectConversation ("areaConversationEpilogueGood", "convEpilogueGood1");
		Text textEpilogueGoodConv1 = goEpilogueGoodConv1.GetComponent<Text> ();
		GameObject goEpilogueGoodConv2 = getObjScript.GetObjectConversation ("areaConversationEpilogueGood", "convEpilogueGood2");
		Text textEpilogueGoodConv2 = goEpilogueGoodConv2.GetComponent<Text> ();
		GameObject goEpilogueGoodConv3 = getObjScript.GetObjectConversation ("areaConversationEpilogueGood", "convEpilogueGood3");
		Text textEpilogueGoodConv3 = goEpilogueGoodConv3.GetComponent<Text> ();
		GameObject goEpilogueGoodConv4 = getObjScript.GetObjectConversation ("areaConversationEpilogueGood", "convEpilogueGood4");
		Text textEpilogueGoodConv4 = goEpilogueGoodConv4.GetComponent<Text> ();
		GameObject goEpilogueGoodConv5 = getObjScript.GetObjectConversation ("areaConversationEpilogueGood", "convEpilogueGood5");
		Text textEpilogueGoodConv5 = goEpilogueGoodConv5.GetComponent<Text> ();
		GameObject goEpilogueGoodConv6 = getObjScript.GetObjectConversation ("areaConversationEpilogueGood", "convEpilogueGood6");
		Text textEpilogueGoodConv6 = goEpilogueGoodConv6.GetComponent<Text> ();
		GameObject goEpilogueGoodConv7 = getObjScript.GetObjectConversation ("areaConversationEpilogueGood", "convEpilogueGood7");
		Text textEpilogueGoodConv7 = goEpilogueGoodConv7.GetComponent<Text> ();
		GameObject goEpilogueGoodConversation = getObjScript.GetObjectConversation ("areaConversationEpilogueGood", "convEpilogueGoodConversation");
		Text textEpilogueGoodConversation = goEpilogueGoodConversation.GetComponent<Text> ();
		// Each of the eight blocks below applies the same rule to one label: English shows the
		// stored string as is; Russian uses the string as a key into EnglishToRussianConversations
		// and shows the translation when the key exists, otherwise the English string; any other
		// Language value leaves the label unchanged. Example: with Language "Russian" and Answer1
		// absent from the dictionary, convEpilogueGood1 ends up showing Answer1 untouched.
		if (globVars.Language == "English") 
		{
			// The label gets whatever Answer1 holds at call time, so GlobalVariables must already
			// carry the current phrase's reply texts when this method runs.
			textEpilogueGoodConv1.text = globVars.Answer1;
		} 
		else if (globVars.Language == "Russian") 
		{
			// Checking the key first means an untranslated reply falls through to the else branch
			// and still shows its English text instead of reaching the indexer with a key it
			// lacks.
			if(globVars.EnglishToRussianConversations.ContainsKey(globVars.Answer1))
			{
				string translation = globVars.EnglishToRussianConversations [globVars.Answer1];
				textEpilogueGoodConv1.text = translation;
			}
			else
			{
				textEpilogueGoodConv1.text = globVars.Answer1;
			}
		}
		// Second reply label, same English, Russian and fallback rule as the first.
		if (globVars.Language == "English") 
		{
			textEpilogueGoodConv2.text = globVars.Answer2;
		} 
		else if (globVars.Language == "Russian") 
		{
			// The dictionary is keyed by the English text itself, so a reply only translates if
			// its stored string matches a key exactly, character for character.
			if(globVars.EnglishToRussianConversations.ContainsKey(globVars.Answer2))
			{
				string translation = globVars.EnglishToRussianConversations [globVars.Answer2];
				textEpilogueGoodConv2.text = translation;
			}
			else
			{
				textEpilogueGoodConv2.text = globVars.Answer2;
			}
		}
		// Third reply label; the language test is repeated per block, so switching Language
		// between calls changes every label on the next call.
		if (globVars.Language == "English") 
		{
			textEpilogueGoodConv3.text = globVars.Answer3;
		} 
		else if (globVars.Language == "Russian") 
		{
			if(globVars.EnglishToRussianConversations.ContainsKey(globVars.Answer3))
			{
				string translation = globVars.EnglishToRussianConversations [globVars.Answer3];
				textEpilogueGoodConv3.text = translation;
			}
			else
			{
				textEpilogueGoodConv3.text = globVars.Answer3;
			}
		}
		// Fourth reply label; nothing here checks whether the current phrase actually uses this
		// slot, so the label shows whatever string Answer4 holds.
		if (globVars.Language == "English") 
		{
			textEpilogueGoodConv4.text = globVars.Answer4;
		} 
		else if (globVars.Language == "Russian") 
		{
			if(globVars.EnglishToRussianConversations.ContainsKey(globVars.Answer4))
			{
				string translation = globVars.EnglishToRussianConversations [globVars.Answer4];
				textEpilogueGoodConv4.text = translation;
			}
			else
			{
				textEpilogueGoodConv4.text = globVars.Answer4;
			}
		}
		// Fifth reply label, same translation fallback.
		if (globVars.Language == "English") 
		{
			textEpilogueGoodConv5.text = globVars.Answer5;
		} 
		else if (globVars.Language == "Russian") 
		{
			if(globVars.EnglishToRussianConversations.ContainsKey(globVars.Answer5))
			{
				string translation = globVars.EnglishToRussianConversations [globVars.Answer5];
				textEpilogueGoodConv5.text = translation;
			}
			else
			{
				textEpilogueGoodConv5.text = globVars.Answer5;
			}
		}
		// Sixth reply label, same translation fallback.
		if (globVars.Language == "English") 
		{
			textEpilogueGoodConv6.text = globVars.Answer6;
		} 
		else if (globVars.Language == "Russian") 
		{
			if(globVars.EnglishToRussianConversations.ContainsKey(globVars.Answer6))
			{
				string translation = globVars.EnglishToRussianConversations [globVars.Answer6];
				textEpilogueGoodConv6.text = translation;
			}
			else
			{
				textEpilogueGoodConv6.text = globVars.Answer6;
			}
		}
		// Seventh reply label, the highest slot a phrase can fill, since reply arrays are indexed
		// 1 to 7.
		if (globVars.Language == "English") 
		{
			textEpilogueGoodConv7.text = globVars.Answer7;
		} 
		else if (globVars.Language == "Russian") 
		{
			if(globVars.EnglishToRussianConversations.ContainsKey(globVars.Answer7))
			{
				string translation = globVars.EnglishToRussianConversations [globVars.Answer7];
				textEpilogueGoodConv7.text = translation;
			}
			else
			{
				textEpilogueGoodConv7.text = globVars.Answer7;
			}
		}
		// The spoken text in SpeakedText goes to convEpilogueGoodConversation, the label separate
		// from the seven reply options, using the same translation rule.
		if (globVars.Language == "English") 
		{
			textEpilogueGoodConversation.text = globVars.SpeakedText;
		} 
		else if (globVars.Language == "Russian") 
		{
			// Like the reply labels, a missing translation keeps the English spoken text rather
			// than clearing the label.
			if(globVars.EnglishToRussianConversations.ContainsKey(globVars.SpeakedText))
			{
				string translation = globVars.EnglishToRussianConversations [globVars.SpeakedText];
				textEpilogueGoodConversation.text = translation;
			}
			else
			{
				textEpilogueGoodConversation.text = globVars.SpeakedText;
			}
		}
	}
	/// <summary>
	/// Advances the good epilogue conversation by the chosen reply.
	/// </summary>
	public void ConversationEpilogueGoodGeneric()
	{
		GameObject goLoadPhrase = GameObject.Find ("Conversations");
		LoadPhraseClass loadPhraseClass = goLoadPhrase.GetComponent<LoadPhraseClass> ();
		// The Inventory object must be present and active in the scene here, because GetComponent
		// is called directly on the result of its Find.
		GameObject goInventory = GameObject.Find ("Inventory");
		GameObject goAreaContainer = GameObject.Find ("areaContainer");
		GlobalVariables globVars = goAreaContainer.GetComponent<GlobalVariables> ();
		GetObjectScript getObjScript = goAreaContainer.GetComponent<GetObjectScript> ();
		TextUpdateScript txtUpdScript = getObjScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript booleansScr = goAreaContainer.GetComponent<BooleansScript> ();
		InventoryVisual invVisual = goInventory.GetComponent<InventoryVisual> ();
		InventoryActions invActions = goInventory.GetComponent<InventoryActions> ();
		// The seven reply labels are resolved again, which requires every convEpilogueGood object
		// to still be reachable through GetObjectConversation while the choice is processed.
		GameObject goEpilogueGoodConv1 = getObjScript.GetObjectConversation ("areaConversationEpilogueGood", "convEpilogueGood1");
		Text textEpilogueGoodConv1 = goEpilogueGoodConv1.GetComponent<Text> ();
		GameObject goEpilogueGoodConv2 = getObjScript.GetObjectConversation ("areaConversationEpilogueGood", "convEpilogueGood2");
		Text textEpilogueGoodConv2 = goEpilogueGoodConv2.GetComponent<Text> ();
		GameObject goEpilogueGoodConv3 = getObjScript.GetObjectConversation ("areaConversationEpilogueGood", "convEpilogueGood3");
		Text textEpilogueGoodConv3 = goEpilogueGoodConv3.GetComponent<Text> ();
		GameObject goEpilogueGoodConv4 = getObjScript.GetObjectConversation ("areaConversationEpilogueGood", "convEpilogueGood4");
		Text textEpilogueGoodConv4 = goEpilogueGoodConv4.GetComponent<Text> ();
		GameObject goEpilogueGoodConv5 = getObjScript.GetObjectConversation ("areaConversationEpilogueGood", "convEpilogueGood5");
		Text textEpilogueGoodConv5 = goEpilogueGoodConv5.GetComponent<Text> ();
		GameObject goEpilogueGoodConv6 = getObjScript.GetObjectConversation ("areaConversationEpilogueGood", "convEpilogueGood6");
		Text textEpilogueGoodConv6 = goEpilogueGoodConv6.GetComponent<Text> ();
		GameObject goEpilogueGoodConv7 = getObjScript.GetObjectConversation ("areaConversationEpilogueGood", "convEpilogueGood7");
		Text textEpilogueGoodConv7 = goEpilogueGoodConv7.GetComponent<Text> ();
		string txt = string.Empty;
		// lst refers to the list held by GlobalVariables, which DefineEpilogueGoodTextConversation
		// clears and refills, so the links passed below are resolved against the phrases that
		// method added.
		List<Phrase> lst = globVars.EpilogueGoodConversation;
		// Choice 1 is passed on without checking its reply text, while choices 2 to 7 only load
		// when the matching reply text differs from string.Empty. The ifs are separate, but the
		// choice holds a single value, so at most one LoadPhrase call happens and a choice outside
		// 1 to 7 loads nothing.
		if (globVars.EpilogueGoodConversationChoice == 1) 
		{
			// Link strings match phraseId values, not list positions. Example: at the hub phrase
			// "0" with choice 3, Reply3 carries link "3", so LoadPhrase receives "3" together with
			// the epilogue list.
			loadPhraseClass.LoadPhrase (globVars.CurrentPhrase.Reply1.link, lst);
		}
		// Slots a phrase does not define keep the one default Reply created for that phrase in
		// DefineEpilogueGoodTextConversation, so whether such a slot is followed depends on the
		// reply text that default object carries.
		if (globVars.EpilogueGoodConversationChoice == 2 && globVars.CurrentPhrase.Reply2.reply != string.Empty) 
		{
			loadPhraseClass.LoadPhrase (globVars.CurrentPhrase.Reply2.link, lst);
		}
		if (globVars.EpilogueGoodConversationChoice == 3 && globVars.CurrentPhrase.Reply3.reply != string.Empty) 
		{
			loadPhraseClass.LoadPhrase (globVars.CurrentPhrase.Reply3.link, lst);
		}
		if (globVars.EpilogueGoodConversationChoice == 4 && globVars.CurrentPhrase.Reply4.reply != string.Empty) 
		{
			loadPhraseClass.LoadPhrase (globVars.CurrentPhrase.Reply4.link, lst);
		}
		// Choice 5 is gated the same way as 2 to 4; phrases with fewer than five replies rely on
		// this text test to ignore the choice.
		if (globVars.EpilogueGoodConversationChoice == 5 && globVars.CurrentPhrase.Reply5.reply != string.Empty) 
		{
			loadPhraseClass.LoadPhrase (globVars.CurrentPhrase.Reply5.link, lst);
		}
		if (globVars.EpilogueGoodConversationChoice == 6 && globVars.CurrentPhrase.Reply6.reply != string.Empty) 
		{
			loadPhraseClass.LoadPhrase (globVars.CurrentPhrase.Reply6.link, lst);
		}
		// Choice 7 is only reachable on phrases that fill all seven slots, such as ids "2", "2.3",
		// "4" or the "5.x" phrases.
		if (globVars.EpilogueGoodConversationChoice == 7 && globVars.CurrentPhrase.Reply7.reply != string.Empty) 
		{
			loadPhraseClass.LoadPhrase (globVars.CurrentPhrase.Reply7.link, lst);
		}
	}
	/// <summary>
	/// Ends the good epilogue conversation and plays the good ending video.
	/// </summary>
	public void EndEpilogueGoodConversation()
	{
		GameObject goLoadPhrase = GameObject.Find ("Conversations");
		LoadPhraseClass loadPhraseClass = goLoadPhrase.GetComponent<LoadPhraseClass> ();
		// As in the previous method, Inventory must exist here because its components are read
		// without a null check.
		GameObject goInventory = GameObject.Find ("Inventory");
		GameObject goAreaContainer = GameObject.Find ("areaContainer");
		GlobalVariables globVars = goAreaContainer.GetComponent<GlobalVariables> ();
		GetObjectScript getObjScript = goAreaContainer.GetComponent<GetObjectScript> ();
		TextUpdateScript txtUpdScript = getObjScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript booleansScr = goAreaContainer.GetComponent<BooleansScript> ();
		InventoryVisual invVisual = goInventory.GetComponent<InventoryVisual> ();
		InventoryActions invActions = goInventory.GetComponent<InventoryActions>();
		// AreaContainerScript supplies the area switching and video calls used below.
		AreaContainerScript areaContainerScr = goAreaContainer.GetComponent<AreaContainerScript> ();
		// The dialogue area is closed first, then areaMain is swapped for areaVideo, so the video
		// area is the active one by the time playback is requested.
		loadPhraseClass.EndConversation ("areaConversationEpilogueGood");
		areaContainerScr.DeactivateArea ("areaMain");
		areaContainerScr.ActivateArea ("areaVideo");
		// CursorLockMode.None releases any cursor lock and visible set to true shows the pointer
		// while the video area is active.
		Cursor.lockState = CursorLockMode.None;
		Cursor.visible = true;
		// The clip object is fetched by the same name later passed to PlayVideo; its started flag
		// is set before playback is requested, so the flag already reads true when PlayVideo runs.
		GameObject goMovEndingGood = areaContainerScr.GetVideo ("movEndingGood");
		MovEndingGoodScript movEndingGoodScr = goMovEndingGood.GetComponent<MovEndingGoodScript> ();
		movEndingGoodScr.started = true;
		areaContainerScr.PlayVideo ("movEndingGood");
	}
	/// <summary>
	/// Defines the good epilogue conversation phrases.
	/// </summary>
	public void DefineEpilogueGoodTextConversation()
	{
		// Lookups mirror the other methods; the Text components for the seven reply labels are
		// resolved here too, so all of them must be reachable when the list is rebuilt.
		GameObject goLoadPhrase = GameObject.Find ("Conversations");
		LoadPhraseClass loadPhraseClass = goLoadPhrase.GetComponent<LoadPhraseClass> ();
		GameObject goAreaContainer = GameObject.Find ("areaContainer");
		GlobalVariables globVars = goAreaContainer.GetComponent<GlobalVariables>();
		GetObjectScript getObjScript = goAreaContainer.GetComponent<GetObjectScript> ();
		TextUpdateScript txtUpdScript = getObjScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript booleansScr = goAreaContainer.GetComponent<BooleansScript> ();
		GameObject goEpilogueGoodConv1 = getObjScript.GetObjectConversation ("areaConversationEpilogueGood", "convEpilogueGood1");
		Text textEpilogueGoodConv1 = goEpilogueGoodConv1.GetComponent<Text> ();
		GameObject goEpilogueGoodConv2 = getObjScript.GetObjectConversation ("areaConversationEpilogueGood", "convEpilogueGood2");
		Text textEpilogueGoodConv2 = goEpilogueGoodConv2.GetComponent<Text> ();
		GameObject goEpilogueGoodConv3 = getObjScript.GetObjectConversation ("areaConversationEpilogueGood", "convEpilogueGood3");
		Text textEpilogueGoodConv3 = goEpilogueGoodConv3.GetComponent<Text> ();
		GameObject goEpilogueGoodConv4 = getObjScript.GetObjectConversation ("areaConversationEpilogueGood", "convEpilogueGood4");
		Text textEpilogueGoodConv4 = goEpilogueGoodConv4.GetComponent<Text> ();
		GameObject goEpilogueGoodConv5 = getObjScript.GetObjectConversation ("areaConversationEpilogueGood", "convEpilogueGood5");
		Text textEpilogueGoodConv5 = goEpilogueGoodConv5.GetComponent<Text> ();
		GameObject goEpilogueGoodConv6 = getObjScript.GetObjectConversation ("areaConversationEpilogueGood", "convEpilogueGood6");
		Text textEpilogueGoodConv6 = goEpilogueGoodConv6.GetComponent<Text> ();
		GameObject goEpilogueGoodConv7 = getObjScript.GetObjectConversation ("areaConversationEpilogueGood", "convEpilogueGood7");
		Text textEpilogueGoodConv7 = goEpilogueGoodConv7.GetComponent<Text> ();
		// The list is emptied first so that calling this method again rebuilds the dialogue
		// instead of appending a second copy of every phrase.
		globVars.EpilogueGoodConversation.Clear ();
		int iterator = 0;
		// With the <= test the loop runs for iterator 0 through 56, 57 passes; each pass compares
		// its iterator against the ifs below, so phrases are appended in iterator order rather
		// than sorted by id.
		int maxPhraseCount = 56;
		for (iterator = 0;iterator <= maxPhraseCount;iterator++) 
		{
			// Defaults reset on every pass; each branch overwrites phraseId and phrase before
			// adding, so these starting values are never what gets stored.
			string phraseId = "0";
			string phrase = string.Empty;
			// A fresh array each pass keeps phrases from sharing reply arrays across passes. It
			// has eight slots, but only indexes 1 to 7 are filled, matching the seven reply labels
			// and choice numbers 1 to 7; index 0 stays null.
			Reply[] replys = new Reply[8];
			// One default Reply fills slots 1 to 7, so every slot a branch leaves unset points to
			// this same object; branches assign new Reply objects to slots rather than editing
			// this shared one.
			Reply reply = new Reply ();
			replys [1] = reply;
			replys [2] = reply;
			replys [3] = reply;
			replys [4] = reply;
			replys [5] = reply;
			replys [6] = reply;
			replys [7] = reply;
			// Iterator and id differ: pass 0 adds id "10", whose only reply links to "11"; "11"
			// links to "12", and "12" leads to the hub id "0", forming a short linear opening.
			if (iterator == 0) 
			{
				//10
				phraseId = "10";
				phrase = "Ah, miss Peri, at last! We won't lie that we are happy to see you, but have no choice, but to congratulate you with successfully winning in 'Reality Incognita'. Only a few not just survive, but also find out the truth.";
				replys [1] = new Reply ("It's time for you to pay!", "11");
				// Add appends, so this phrase is first in the list, while other phrases reach it
				// only through a link equal to its id "10".
				globVars.EpilogueGoodConversation.Add(new Phrase(phraseId, phrase, replys));
			}
			if (iterator == 1)
			{
				//11
				phraseId = "11";
				phrase = "To pay? We wonder if you mean your monetary prize, or making vengeance upon us. If the latter, then you can forget it. You managed to get here, and even give a beating a few security guards, but only because we allowed it. The REAL security forces arrived already after you came through this door. A squad of SWAT is waiting outside and will interrupt the very moment you try to attack us.";
				replys [1] = new Reply ("You scoundrels!", "12");
				globVars.EpilogueGoodConversation.Add(new Phrase(phraseId, phrase, replys));
			}
			if (iterator == 2)
			{
				//12
				phraseId = "12";
				phrase = "While we can just order soldiers to throw you out, we still respect the wits and courage you showed during your performance. This specific episode, will bring us a lot of money. For this, we will allow you to behave as you like. And we are even ready to answer your questions, if you have any. But if you won't control your emotions, we will call soldiers in, and remove you. So, behave yourself.";
				replys [1] = new Reply ("I do have questions…", "0");
				globVars.EpilogueGoodConversation.Add(new Phrase(phraseId, phrase, replys));
			}
			// Id "0" acts as the hub: its six replies lead to the topic ids "1" to "6", and most
			// other phrases offer a reply that returns here.
			if(iterator == 3)
			{
				//0
				phraseId = "0";
				phrase = "We are ready to answer your questions. You deserve this little.";
				replys [1] = new Reply ("What are your real names?", "1");
				replys [2] = new Reply ("I have questions about myself", "2");
				replys [3] = new Reply ("I want to know the truth about Ray", "3");
				replys [4] = new Reply ("Tell me more about 'Reality Incognita'", "4");
				replys [5] = new Reply ("I don't remember anything about the world", "5");
				replys [6] = new Reply ("Pay me the prize I am eligible for!", "6");
				globVars.EpilogueGoodConversation.Add(new Phrase(phraseId, phrase, replys));
			}	
			// Topic "1" branches to "1.1", "1.2" and back to the hub; ids are free-form strings,
			// so "1.1" is matched as text, never parsed as a number.
			if(iterator == 4)
			{
				//1
				phraseId = "1";
				phrase = "We are the 'Veles' board of directors, and that's how you will address us. Why would you need our names? To attempt to sue or even assassinate us, after you leave our headquarters? We will not help you, against ourselves.";
				replys [1] = new Reply ("You are damn right I will try to have vengeance!", "1.1");
				replys [2] = new Reply ("Can you at least tell more about 'Veles'?", "1.2");
				replys [3] = new Reply ("Then tell me about another thing", "0");
				globVars.EpilogueGoodConversation.Add(new Phrase(phraseId, phrase, replys));
			}	
			// "1.1" links into topic 4 at "4.3", showing that reply links may jump between topics
			// as long as the target id exists in the list.
			if(iterator == 5)
			{
				//1.1
				phraseId = "1.1";
				phrase = "If you believe you can succeed, you may try. Today, we will allow you to leave in peace, but should you attempt to interfere in our business, or if we will find you planning to harm us in anyway, our justice will be swift.";
				replys [1] = new Reply ("There is still law and authorities!", "4.3");
				replys [2] = new Reply ("But what is 'Veles' exactly?", "1.2");
				replys [3] = new Reply ("To hell with you. Just answer my questions!", "0");
				globVars.EpilogueGoodConversation.Add(new Phrase(phraseId, phrase, replys));
			}	
			if(iterator == 6)
			{
				//1.2
				phraseId = "1.2";
				phrase = "We are one of the largest corporations in the world. Maybe not in comparison to such mammoths as Dragon, but still one of the largest. We control a large part of entertainment marker, specifically TV channels with various shows. If you need something more specific, like information about members, you are out of luck, because we won't reveal any.";
				replys [1] = new Reply ("I want to know more about 'Reality Incognita'", "4");
				replys [2] = new Reply ("What other shows you have?", "1.2.1");
				replys [3] = new Reply ("I have more questions", "0");
				globVars.EpilogueGoodConversation.Add(new Phrase(phraseId, phrase, replys));
			}	
			if(iterator == 7)
			{
				//1.2.1
				phraseId = "1.2.1";
				phrase = "You want to know about other 'Veles' shows? Why, do you plan to participate in them too, hoping for more money to earn? You are out of luck, since everyone can only participate once. But if you still want to know, we have a few trivia games, sport games and even more reality shows. However none can compete with our greatest invention: 'Reality Incognita'!";
				replys [1] = new Reply ("Tell me more about 'Reality Incognita'", "4");
				replys [2] = new Reply ("So, you kidnap people for all your shows?", "1.2.1.1");
				replys [3] = new Reply ("I need to ask something else", "0");
				globVars.EpilogueGoodConversation.Add(new Phrase(phraseId, phrase, replys));
			}	
			if(iterator == 8)
			{
				//1.2.1.1
				phraseId = "1.2.1.1";
				phrase = "Not for all of them. The most are voluntary, and there are even a few where we choose carefully from the list of willing participants. But, of course, the most beneficial shows, require to use non willing participants. This might unethical, but audience likes them much more!";
				replys [1] = new Reply ("I want to know more about 'Reality Incognita'", "4");
				replys [2] = new Reply ("I don't believe people like this cruelty! How can it be?", "4.1");
				replys [3] = new Reply ("How come you are allowed this?!", "4.3");
				replys [4] = new Reply ("I have another question", "0");
				globVars.EpilogueGoodConversation.Add(new Phrase(phraseId, phrase, replys));
			}	
			// Topic "2" uses all seven slots, the most the array and labels allow, with the
			// seventh returning to the hub.
			if(iterator == 9)
			{
				//2
				phraseId = "2";
				phrase = "Yes, we expected that you will attempt to find out about your true identity. What exactly do you want to know?";
				replys [1] = new Reply ("What is my real name?", "2.1");
				replys [2] = new Reply ("Where is my real home?", "2.2");
				replys [3] = new Reply ("What about my family?", "2.3");
				replys [4] = new Reply ("Why I was chosen for 'Reality Incognita'?", "4.5");
				replys [5] = new Reply ("Am I the only one who uncovered truth so far?", "4.6");
				replys [6] = new Reply ("I had some minor memories about past life, are they real?", "2.4");
				replys [7] = new Reply ("No, tell me something else", "0");
				globVars.EpilogueGoodConversation.Add(new Phrase(phraseId, phrase, replys));
			}	
			// Each of "2.1" to "2.4" lists the other personal sub-questions but never itself, plus
			// the shared ids "4.5" and "4.6", with the hub link in its last used slot.
			if(iterator == 10)
			{
				//2.1
				phraseId = "2.1";
				phrase = "You true identity is Clara Adams. Your age is twenty three.";
				replys [1] = new Reply ("Where is my real home?", "2.2");
				replys [2] = new Reply ("What about my family?", "2.3");
				replys [3] = new Reply ("Why I was chosen for 'Reality Incognita'?", "4.5");
				replys [4] = new Reply ("Am I the only one who uncovered truth so far?", "4.6");
				replys [5] = new Reply ("I had some minor memories about past life, are they real?", "2.4");
				replys [6] = new Reply ("No, tell me something else", "0");
				globVars.EpilogueGoodConversation.Add(new Phrase(phraseId, phrase, replys));
			}	
			if(iterator == 11)
			{
				//2.2
				phraseId = "2.2";
				phrase = "You originally come from England, from Nottingham, to be specific. Until participating in 'Reality Incognita' you were a waitress in one of local restaurants.";
				replys [1] = new Reply ("What is my real name?", "2.1");
				replys [2] = new Reply ("What about my family?", "2.3");
				replys [3] = new Reply ("Why I was chosen for 'Reality Incognita'?", "4.5");
				replys [4] = new Reply ("Am I the only one who uncovered truth so far?", "4.6");
				replys [5] = new Reply ("I had some minor memories about past life, are they real?", "2.4");
				replys [6] = new Reply ("No, tell me something else", "0");
				globVars.EpilogueGoodConversation.Add(new Phrase(phraseId, phrase, replys));
			}	
			// "2.3" adds a link to "1.1" ahead of its siblings, which pushes it to all seven
			// slots, while "2.1" and "2.2" use six.
			if(iterator == 12)
			{
				//2.3
				phraseId = "2.3";
				phrase = "You are not married, have no siblings, and live with your parents, Mira and Alexander Adams. You must be very beloved daughter, your parents made quite an effort in finding you. If it wasn't 'Veles' who organized your abduction, they could cause many problems for the kidnappers. By now they already know, that you are a participant in 'Reality Incognita', but still aren't aware that the show reached a conclusion, and that you are alive. You better hurry back to your loving family.";
				replys [1] = new Reply ("I will make you pay for that!", "1.1");
				replys [2] = new Reply ("What is my real name?", "2.1");
				replys [3] = new Reply ("Where is my real home?", "2.2");
				replys [4] = new Reply ("Why I was chosen for 'Reality Incognita'?", "4.5");
				replys [5] = new Reply ("Am I the only one who uncovered truth so far?", "4.6");
				replys [6] = new Reply ("I had some minor memories about past life, are they real?", "2.4");
				replys [7] = new Reply ("No, tell me something else", "0");
				globVars.EpilogueGoodConversation.Add(new Phrase(phraseId, phrase, replys));
			}	
			if(iterator == 13)
			{
				//2.4
				phraseId = "2.4";
				phrase = "Ah, your minor flashes of memory. Like memories about loving Greek and Norse mythology, or some minor knowledge about being careful with electricity. Or even more complex things, like understanding that antimatter can't be carried in any usual container. Yes, those are real memories from your past. We left then on purpose, to make you not feel as a blank book. We didn't destroy your identity completely, and you must be thankful for this. Yes, we erased your memory about yourself, your family, and the world, but this isn't permanent. You survived, and soon your memories will start coming back. We promise!";
				replys [1] = new Reply ("I will make sure you pay for this cruelty!", "1.1");
				replys [2] = new Reply ("What is my real name?", "2.1");
				replys [3] = new Reply ("Where is my real home?", "2.2");
				replys [4] = new Reply ("Why I was chosen for 'Reality Incognita'?", "4.5");
				replys [5] = new Reply ("Am I the only one who uncovered truth so far?", "4.6");
				replys [6] = new Reply ("No, tell me something else", "0");
				globVars.EpilogueGoodConversation.Add(new Phrase(phraseId, phrase, replys));
			}	
			// Topic "3" offers three sub-ids of its own and reuses "4.5", so the same target
			// phrase is reachable from topics 2, 3 and 4.
			if(iterator == 14)
			{
				//3
				phraseId = "3";
				phrase = "The one you only briefly knew as Captain? He came with you, but allows you to ask for him as well? All right then. What about him?";
				replys [1] = new Reply ("Who is he really?", "3.1");
				replys [2] = new Reply ("Where is he from?", "3.2");
				replys [3] = new Reply ("Does he have a family?", "3.3");
				replys [4] = new Reply ("Why he was abducted?", "4.5");
				replys [5] = new Reply ("No, tell me something else", "0");
				globVars.EpilogueGoodConversation.Add(new Phrase(phraseId, phrase, replys));
			}	
			if(iterator == 15)
			{
				//3.1
				phraseId = "3.1";
				phrase = "His real name is Arjun Dogra. He is thirty five years old.";
				replys [1] = new Reply ("Where is he from?", "3.2");
				replys [2] = new Reply ("Does he have a family?", "3.3");
				replys [3] = new Reply ("Why he was abducted?", "4.5");
				replys [4] = new Reply ("No, tell me something else", "0");
				globVars.EpilogueGoodConversation.Add(new Phrase(phraseId, phrase, replys));
			}	
			// "3.2" fills five slots and is the only entry into the "3.2.1" chain.
			if(iterator == 16)
			{
				//3.2
				phraseId = "3.2";
				phrase = "He is really from India, the city of Ludhiana. He was a manager in a small high-tec company before abduction for the show. ";
				replys [1] = new Reply ("How did he learn about landing the ship?", "3.2.1");
				replys [2] = new Reply ("Who is he really?", "3.1");
				replys [3] = new Reply ("Does he have a family?", "3.3");
				replys [4] = new Reply ("Why he was abducted?", "4.5");
				replys [5] = new Reply ("No, tell me something else", "0");
				globVars.EpilogueGoodConversation.Add(new Phrase(phraseId, phrase, replys));
			}	
			if(iterator == 17)
			{
				//3.2.1
				phraseId = "3.2.1";
				phrase = "He never learned that. We planted a fake memory, so he imagined he did. The ship was landed by our guidance system from the planet.";
				replys [1] = new Reply ("Something seems wrong here…", "3.2.1.1");
				replys [2] = new Reply ("I have more questions", "0");
				globVars.EpilogueGoodConversation.Add(new Phrase(phraseId, phrase, replys));
			}	
			if(iterator == 18)
			{
				//3.2.1.1
				phraseId = "3.2.1.1";
				phrase = "Explain yourself.";
				replys [1] = new Reply ("You should be interested in our deaths!", "3.2.1.2");
				replys [2] = new Reply ("Nevermind", "0");
				globVars.EpilogueGoodConversation.Add(new Phrase(phraseId, phrase, replys));
			}	
			if(iterator == 19)
			{
				//3.2.1.2
				phraseId = "3.2.1.2";
				phrase = "Why?";
				replys [1] = new Reply ("So you don't have to pay us our prize!", "3.2.1.3");
				replys [2] = new Reply ("Forget it", "0");
				globVars.EpilogueGoodConversation.Add(new Phrase(phraseId, phrase, replys));
			}	
			if(iterator == 20)
			{
				//3.2.1.3
				phraseId = "3.2.1.3";
				phrase = "You finished all puzzles we set for you, so you deserved being rescued. As for the price, we still haven't spoken about it. Should we start discussing the prize now? Or you have more questions?";
				replys [1] = new Reply ("But why would you land us near your headquarters?", "3.2.1.4");
				replys [2] = new Reply ("I have other questions, indeed", "0");
				replys [3] = new Reply ("I don't like how you are talking about the prize…", "6");
				globVars.EpilogueGoodConversation.Add(new Phrase(phraseId, phrase, replys));
			}	
			if(iterator == 21)
			{
				//3.2.1.4
				phraseId = "3.2.1.4";
				phrase = "Isn't it better for you? You suffered enough, so we decided to make things easier for you.";
				replys [1] = new Reply ("You lie! You are hiding something!", "3.2.1.5");
				replys [2] = new Reply ("I guess", "0");
				globVars.EpilogueGoodConversation.Add(new Phrase(phraseId, phrase, replys));
			}	
			if(iterator == 22)
			{
				//3.2.1.5
				phraseId = "3.2.1.5";
				phrase = "We refuse to talk about this!";
				replys [1] = new Reply ("I will find it out. For now, I have more questions!", "0");
				replys [2] = new Reply ("Something is very wrong. Give me my prize and I am leaving!", "6");
				globVars.EpilogueGoodConversation.Add(new Phrase(phraseId, phrase, replys));
			}	
			// Topic "4" fills all seven slots: "4.1" to "4.6" followed by the hub.
			if(iterator == 23)
			{
				//4
				phraseId = "4";
				phrase = "'Reality Incognita', our best product, what keeps so many people close to their TVs. Something that allows huge money sums to circulate, bringing life into world's economy. The best show in the world. What questions do you have about it?";
				replys [1] = new Reply ("Why it's so popular?", "4.1");
				replys [2] = new Reply ("How long does it run?", "4.2");
				replys [3] = new Reply ("Is it even legal?", "4.3");
				replys [4] = new Reply ("Does it always take place on a spaceship?", "4.4");
				replys [5] = new Reply ("How do you choose whom to abduct?", "4.5");
				replys [6] = new Reply ("Am I the only one who uncovered truth so far?", "4.6");
				replys [7] = new Reply ("I better ask something else", "0");
				globVars.EpilogueGoodConversation.Add(new Phrase(phraseId, phrase, replys));
			}	
			// "4.1", "4.2" and "4.4" to "4.6" each list the sibling ids from "4.1" to "4.6" other
			// than their own, so the player can move among them without returning to the hub.
			if(iterator == 24)
			{
				//4.1
				phraseId = "4.1";
				phrase = "And why the sun is bright? People like violence, cruelty, watching others suffering… That's out true nature, our real interior, deepest desire. And we, I mean 'Veles' grant people what they want. Under our guidance, the development of reality shows has reached it's peak. And mind you, people don't watch Reality Incognita hoping that participants will escape. No, they want death and blood. And there is nothing wrong if we grant them this, and fill our pockets in the same time.";
				replys [1] = new Reply ("Imagine yourselves as participants!", "4.1.1");
				replys [2] = new Reply ("And how long you run it?", "4.2");
				replys [3] = new Reply ("What about the law?", "4.3");
				replys [4] = new Reply ("Are all Reality Incognita shows staged in space?", "4.4");
				replys [5] = new Reply ("Whom do you kidnap usually?", "4.5");
				replys [6] = new Reply ("Were there others who found out the truth?", "4.6");
				replys [7] = new Reply ("I better ask something else", "0");
				globVars.EpilogueGoodConversation.Add(new Phrase(phraseId, phrase, replys));
			}	
			if(iterator == 25)
			{
				//4.1.1
				phraseId = "4.1.1";
				phrase = "Ha ha. But we are not participants. We are hosts. Neither of us would want to end up there, that's why we so like our position. We are the only ones who won't be abducted - ever! Anybody else, including our own employees will always have a chance to become a participant!";
				replys [1] = new Reply ("You are inhumanly cruel!", "4.1.1.1");
				replys [2] = new Reply ("How long does this show goes on?", "4.2");
				replys [3] = new Reply ("How come authorities allow you this?!", "4.3");
				replys [4] = new Reply ("And those shows are always run on a spaceship?", "4.4");
				replys [5] = new Reply ("Are there reasons to kidnap someone specific?", "4.5");
				replys [6] = new Reply ("Have anybody before me survived Reality Incognita?", "4.6");
				replys [7] = new Reply ("I better ask something else", "0");
				globVars.EpilogueGoodConversation.Add(new Phrase(phraseId, phrase, replys));
			}	
			if(iterator == 26)
			{
				//4.1.1.1
				phraseId = "4.1.1.1";
				phrase = "This isn't so. We just want to earn money. Other corporations have their own sources of income. 'Veles' gets money from television.";
				replys [1] = new Reply ("And how long do you kill people to earn?", "4.2");
				replys [2] = new Reply ("What about authorities?", "4.3");
				replys [3] = new Reply ("So, you usually stage on space ships?", "4.4");
				replys [4] = new Reply ("How do you choose 'participants'?", "4.5");
				replys [5] = new Reply ("Have anybody before me survived Reality incognita?", "4.6");
				replys [6] = new Reply ("I better ask something else", "0");
				globVars.EpilogueGoodConversation.Add(new Phrase(phraseId, phrase, replys));
			}	
			if(iterator == 27)
			{
				//4.2
				phraseId = "4.2";
				phrase = "We ran many reality shows, since we formed as a corporation, but our jewel 'Reality Incognita' we started ten years ago.";
				replys [1] = new Reply ("Ten years? And people still accept it?!", "4.2.1");
				replys [2] = new Reply ("How come people like it that much?", "4.1");
				replys [3] = new Reply ("And the government? Do they tolerate it?", "4.3");
				replys [4] = new Reply ("Ten years? And all show was on a spaceship?", "4.4");
				replys [5] = new Reply ("And you always kidnapped those unwilling, right?", "4.5");
				replys [6] = new Reply ("Were there any survivors before me?", "4.6");
				replys [7] = new Reply ("I want to change topic", "0");
				globVars.EpilogueGoodConversation.Add(new Phrase(phraseId, phrase, replys));
			}	
			if(iterator == 28)
			{
				//4.2.1
				phraseId = "4.2.1";
				phrase = "Accept? Everyone loves it!";
				replys [1] = new Reply ("And nobody fears to be abducted?!", "4.2.1.1");
				replys [2] = new Reply ("How can people love it?!", "4.1");
				replys [3] = new Reply ("Why no one banned your shows until now?", "4.3");
				replys [4] = new Reply ("Are all shows run on spaceship?", "4.4");
				replys [5] = new Reply ("Were there ever other… winners?", "4.6");
				replys [6] = new Reply ("I want to change topic", "0");
				globVars.EpilogueGoodConversation.Add(new Phrase(phraseId, phrase, replys));
			}	
			if(iterator == 29)
			{
				//4.2.1.1
				phraseId = "4.2.1.1";
				phrase = "Ha! Anyone you take will be sure it won't happen personally to him! Everyone loves to watch someone's else torment, and no one is thinking he can be next!";
				replys [1] = new Reply ("How can people love something that cruel?!", "4.1");
				replys [2] = new Reply ("And the authorities don't even try to intervene?", "4.3");
				replys [3] = new Reply ("Do you always arrange a game on a spaceship?", "4.4");
				replys [4] = new Reply ("How you decide whom to abduct?", "4.5");
				replys [5] = new Reply ("Has anyone survived before me?", "4.6");
				replys [6] = new Reply ("I want to change topic", "0");
				globVars.EpilogueGoodConversation.Add(new Phrase(phraseId, phrase, replys));
			}	
			// "4.3" breaks the sibling pattern with three replies only: the world topic "5", back
			// to topic "4", or the hub.
			if(iterator == 30)
			{
				//4.3
				phraseId = "4.3";
				phrase = "Authorities? Yes, our memory wiping drug did it's job well! I don't know what you remember about the world, but if you think there is still a centralized, independent government, you are mistaken.";
				replys [1] = new Reply ("What?! What's going on?!", "5");
				replys [2] = new Reply ("I better hear more about Reality Incognita first", "4");
				replys [3] = new Reply ("I prefer not to know then", "0");
				globVars.EpilogueGoodConversation.Add(new Phrase(phraseId, phrase, replys));
			}	
			if(iterator == 31)
			{
				//4.4
				phraseId = "4.4";
				phrase = "Of course and absolutely not! We pick up a new 'stage' for every new game. It is always in some scary and fiorsaken place, but there are so any options. We once ran a show in a large underground bunker. And once, in the empty alpinist base, high in mountains. Or even inside volcano caverns. We are making our best that the scene will be new and fresh. And your case still was unique - it was the first time, we made a show outside of earth itself. Maybe next time we'll do in straight on Mars. Will need to build some infrastructure there first.";
				replys [1] = new Reply ("Has anyone survived before me?", "4.6");
				replys [2] = new Reply ("And people accept to watch this?!", "4.1");
				replys [3] = new Reply ("So your show runs for a long time already?", "4.2");
				replys [4] = new Reply ("Have no one from government ever interfered?", "4.3");
				replys [5] = new Reply ("And you always kidnap people randomly?", "4.5");
				replys [6] = new Reply ("What about Mars? Do people really live there?", "5.6");
				replys [7] = new Reply ("Let's change topic", "0");
				globVars.EpilogueGoodConversation.Add(new Phrase(phraseId, phrase, replys));
			}
			// "4.4" includes a cross-topic link to "5.6", letting the player enter topic 5 without
			// passing through "5".
			if(iterator == 32)
			{
				//4.5
				phraseId = "4.5";
				phrase = "Yes, exactly. We have a database of everyone on Earth, well maybe not some hermits and sectants that live in the wilderness. And, we just use a program to select someone randomly. Then, our team steps in. They capture the participant, bring him to one of our agencies, where he is drugged and memory altered, then send him to the 'stage'. Nobody knows that he is chosen, until it's too late. And since we play with their memories, they don't remember anything even after the show has started. And when the die, it's too long to remember, I guess, ha-ha!";
				replys [1] = new Reply ("Why people accept this horror?", "4.1");
				replys [2] = new Reply ("And how long it goes on?", "4.2");
				replys [3] = new Reply ("I guess authority representatives are out of harm?", "4.3");
				replys [4] = new Reply ("So you always send people to space?", "4.4");
				replys [5] = new Reply ("But those who survive will remember. I will remember!", "4.6");
				replys [6] = new Reply ("Let's change topic", "0");
				globVars.EpilogueGoodConversation.Add(new Phrase(phraseId, phrase, replys));
			}	
			// "4.6" puts the prize id "6" in slot 1, ahead of its sibling links.
			if(iterator == 33)
			{
				//4.6
				phraseId = "4.6";
				phrase = "You want to know if anyone survived before you? Well, yes and no. There were a few cases, when people survived and managed the escape the 'stage'. Not many, but a few cases. But they never learned about what was going on during the game. We know some of them remembered their past later, and managed to understood they were participants of 'Reality Incognita'. But they don't qualify for the price, so we rejected all attempts to claim it. The rule is straight - to be eligible for the price, the participant must realize that he is in the show, during the show. They failed it. Until now, you are the first person who were successful.";
				replys [1] = new Reply ("Then I want my prize… now!", "6");
				replys [2] = new Reply ("Why no one ever turned against you?", "4.1");
				replys [3] = new Reply ("I am first? For how many years?", "4.2");
				replys [4] = new Reply ("Did no one ever tried to turn to government?", "4.3");
				replys [5] = new Reply ("Yes, I guess people can't escape spaceship just like that!", "4.4");
				replys [6] = new Reply ("And they were always random people from the street?", "4.5");
				replys [7] = new Reply ("Let's change topic", "0");
				globVars.EpilogueGoodConversation.Add(new Phrase(phraseId, phrase, replys));
			}	
			// Topic "5" fills all seven slots: "5.1" to "5.6" and the hub.
			if(iterator == 34)
			{
				//5
				phraseId = "5";
				phrase = "You remember nothing about world, don't you? I guess we can lose a few minutes to expain it to you. The year is 2119. World's population is about 12 billion of people. Countries do exist, but there are no more country governments. Now corporations run the show. Every piece of the world belongs to some rich corporation, or corporations alliance. Those are the basics. I guess you have something specific to ask?";
				replys [1] = new Reply ("What do you mean 'corporations run the show'?", "5.1");
				replys [2] = new Reply ("Who exactly rules now?", "5.2");
				replys [3] = new Reply ("Are there any places that aren't controlled by corporations?", "5.3");
				replys [4] = new Reply ("I guess you also brainwash people?", "5.4");
				replys [5] = new Reply ("Population is really huge…", "5.5");
				replys [6] = new Reply ("And Mars? Does someone really plans to build a colony there?", "5.6");
				replys [7] = new Reply ("Let's change topic", "0");
				globVars.EpilogueGoodConversation.Add(new Phrase(phraseId, phrase, replys));
			}
			// Each of "5.1" to "5.6" lists the other five siblings, then the prize id "6", then
			// the hub, so every one of them fills all seven slots.
			if(iterator == 35)
			{
				//5.1
				phraseId = "5.1";
				phrase = "As we said, countries still exist, that makes it easier to locate places. But those countries no longer have official civil governments. There are no more presidents, prime ministers, kings, doges, secretary-generals or anything. Well, some countires still have those, but they exist in name only. Its corporations that now control everything. All goods and services are now distributed among corporations, and everything in the world is literally controlled by them. The modern government type is the corporations rule.";
				replys [1] = new Reply ("And who are the power figures?", "5.2");
				replys [2] = new Reply ("Are there people who refuse to live in those conditions?", "5.3");
				replys [3] = new Reply ("So, corporations also play with people minds?", "5.4");
				replys [4] = new Reply ("You said that the population grew really huge…", "5.5");
				replys [5] = new Reply ("Was there a real expedition to Mars?", "5.6");
				replys [6] = new Reply ("I am tired of this. I want my prize and I want it now!", "6");
				replys [7] = new Reply ("Let's change topic", "0");
				globVars.EpilogueGoodConversation.Add(new Phrase(phraseId, phrase, replys));
			}	
			if(iterator == 36)
			{
				//5.2
				phraseId = "5.2";
				phrase = "You mean the highest ranking corporations? There are three most large and important. I don't think you read about any of them while on board. Two of them are dentrilized: 'Food Supreme' that worries, as you guessed, for about food for everyone, and 'Hyperline' that holds all transportation methods in their grasp. And the largest corporations that does control a specific region, is the 'Dream' that controls about a half of South America continent. And before you ask - we, 'Veles' are one of the smallest corporations, both by size and by wealth. Just imagine, if we caused you so many problems, what power truly giant corporations have.";
				replys [1] = new Reply ("How come corporations rule everything?", "5.1");
				replys [2] = new Reply ("So, literally everyone lives under corporations rule?", "5.3");
				replys [3] = new Reply ("I guess corporations also play with peoples heads?", "5.4");
				replys [4] = new Reply ("How so large population is sustained?", "5.5");
				replys [5] = new Reply ("Was there a real expedition to Mars?", "5.6");
				replys [6] = new Reply ("I am tired of this. I want my prize and I want it now!", "6");
				replys [7] = new Reply ("Let's change topic", "0");
				globVars.EpilogueGoodConversation.Add(new Phrase(phraseId, phrase, replys));
			}	
			if(iterator == 37)
			{
				//5.3
				phraseId = "5.3";
				phrase = "Almost all populated regions are contolled by corporations, one way or another. Yes, there are a few of those who refuse corporations rule, and live in so called 'independent' settlements. Well, maybe they think it's better. But, those settlements stay not just without corporations ruling, but also without their service. They have to literally get everything themselves: food, water, fuel and the like. People know about them, but the majority prefers to stay with corporations rule, since it's better for themselves.";
				replys [1] = new Reply ("Are there are no more usual governments?", "5.1");
				replys [2] = new Reply ("Who are on the top, exactly?", "5.2");
				replys [3] = new Reply ("Why people allow you to continue? Do you play with their minds?", "5.4");
				replys [4] = new Reply ("Do corporations really manage to supply everyone?", "5.5");
				replys [5] = new Reply ("What about Mars?", "5.6");
				replys [6] = new Reply ("I am tired of this. I want my prize and I want it now!", "6");
				replys [7] = new Reply ("Let's change topic", "0");
				globVars.EpilogueGoodConversation.Add(new Phrase(phraseId, phrase, replys));
			}	
			if(iterator == 38)
			{
				//5.4
				phraseId = "5.4";
				phrase = "We don't need to brainwash anyone. Yes, some people might call the rule of the rich a bad thing. But we don't only take. We also provide services to people. There are many of those, who once lived in so called 'third-world countries'. Thousands of them were dying from starvation and sickness. We, I mean, corporations ended this. Some might call us tyrants, but at least we ended mass poverty.";
				replys [1] = new Reply ("So, usual governments no longer exist?", "5.1");
				replys [2] = new Reply ("Who is the leader among corporations?", "5.2");
				replys [3] = new Reply ("Are there any free of your rule?", "5.3");
				replys [4] = new Reply ("Do you really manage to provide food and services to everyone?", "5.5");
				replys [5] = new Reply ("Do you also control Mars?", "5.6");
				replys [6] = new Reply ("I am tired of this. I want my prize and I want it now!", "6");
				replys [7] = new Reply ("Let's change topic", "0");
				globVars.EpilogueGoodConversation.Add(new Phrase(phraseId, phrase, replys));
			}	
			if(iterator == 39)
			{
				//5.5
				phraseId = "5.5";
				phrase = "You might not believe it, but yes, when governments were replaced by business entities, the logistics system was completely rearranged, across the whole world. With borders between countires gone, and minds of professional managers merged, starvation was almost compleely eliminated. I guess we aren't that bad after all?";
				replys [1] = new Reply ("Governments were replaced?", "5.1");
				replys [2] = new Reply ("And which corporations are most influential?", "5.2");
				replys [3] = new Reply ("Are there those who are still outside of your control?", "5.3");
				replys [4] = new Reply ("What did you drug people with, to make them accept to abandon their nationalities?", "5.4");
				replys [5] = new Reply ("Do you also control Mars?", "5.6");
				replys [6] = new Reply ("I am tired of this. I want my prize and I want it now!", "6");
				replys [7] = new Reply ("Let's change topic", "0");
				globVars.EpilogueGoodConversation.Add(new Phrase(phraseId, phrase, replys));
			}	
			if(iterator == 40)
			{
				//5.6
				phraseId = "5.6";
				phrase = "Ah, of course, you wonder if there was at least partial truth behind the story prepared for you! Well, there is some truth behind it. Corporation 'New Homeland' really exists, and they indeed started building some basic facilities on Mars. However their teams consist of top level specialists, and not random people from streets. It will take many years, before more regular people will start going there.";
				replys [1] = new Reply ("Is there any involvement from the official government?", "5.1");
				replys [2] = new Reply ("Which corporation is the most powerful?", "5.2");
				replys [3] = new Reply ("So, corporations are now literally holding everyone in their grasp?", "5.3");
				replys [4] = new Reply ("I wonder if all those corporations use something to make people brainless", "5.4");
				replys [5] = new Reply ("Is everything running that smooth on earth!", "5.5");
				replys [6] = new Reply ("I am tired of this. I want my prize and I want it now!", "6");
				replys [7] = new Reply ("Let's change topic", "0");
				globVars.EpilogueGoodConversation.Add(new Phrase(phraseId, phrase, replys));
			}	
			// "6" is a confirmation gate: reply 1 moves on to "7", and reply 2 returns to the hub.
			if(iterator == 41)
			{
				//6
				phraseId = "6";
				phrase = "Ah yes, the price you so much deserve. Are you sure you asked all other questions, and are ready to switch to most worrying topic?";
				replys [1] = new Reply ("Yes, I am sure!", "7");
				replys [2] = new Reply ("No, I still need to ask something", "0");
				globVars.EpilogueGoodConversation.Add(new Phrase(phraseId, phrase, replys));
			}	
			// From "7" onward every phrase has exactly one reply and no link back to the hub, so
			// the ending runs as a single path: 7, 7.1 to 7.9, 7.11 to 7.15, then 100.
			if(iterator == 42)
			{
				//7
				phraseId = "7";
				phrase = "Right, your price. So, you not only survived 'Reality Incognita', but also were successful to guess that you are a part of it. And, you think you deserve the price. Price promised by rules…";
				replys [1] = new Reply ("Yes! And you will give it to me", "7.1");
				globVars.EpilogueGoodConversation.Add(new Phrase(phraseId, phrase, replys));
			}	
			if(iterator == 43)
			{
				//7.1
				phraseId = "7.1";
				phrase = "I am afraid not.";
				replys [1] = new Reply ("What? How dare you!", "7.2");
				globVars.EpilogueGoodConversation.Add(new Phrase(phraseId, phrase, replys));
			}	
			if(iterator == 44)
			{
				//7.2
				phraseId = "7.2";
				phrase = "Rules state, that the one who succeeds to guess he or her is part of the reality show, is eligible to the price. However, in your specific case, one of other rules was broken.";
				replys [1] = new Reply ("What are you talking about?!", "7.3");
				globVars.EpilogueGoodConversation.Add(new Phrase(phraseId, phrase, replys));
			}	
			if(iterator == 45)
			{
				//7.3
				phraseId = "7.3";
				phrase = "In case that there are more then one participant, the one who guessed about being in the reality show, may not reveal this information to other participants. And you revealed about 'Reality Incognita' to Arjun. Or Ray, if you prefer scenical name. You broke the rules, and hence must be fined. You will not get monetary prize.";
				replys [1] = new Reply ("I never knew about any rules!", "7.4");
				globVars.EpilogueGoodConversation.Add(new Phrase(phraseId, phrase, replys));
			}	
			if(iterator == 46)
			{
				//7.4
				phraseId = "7.4";
				phrase = "But you still must obey them. You are not getting the prize. Be happy we allow you to live. Leave this place and never attempt to demand something from us.";
				replys [1] = new Reply ("People will hear about this treachery!", "7.5");
				globVars.EpilogueGoodConversation.Add(new Phrase(phraseId, phrase, replys));
			}	
			if(iterator == 47)
			{
				//7.5
				phraseId = "7.5";
				phrase = "Will they? So, you decide to threaten us? You made your choice then. We will now summon the guards and… get rid of you. For good!";
				replys [1] = new Reply ("(Suddenly Ray decides to intervene)", "7.6");
				globVars.EpilogueGoodConversation.Add(new Phrase(phraseId, phrase, replys));
			}	
			if(iterator == 48)
			{
				//7.6
				phraseId = "7.6";
				phrase = "A participant can't reveal crucial information to other participants, that's so. But I am not a participant. I am not actually a human at all. I am a property, and not the one of 'Veles'. No rules were broken. Miss Peri, or better to say, miss Clara is fully eligible for the prize.";
				replys [1] = new Reply ("Are you an android?!", "7.7");
				globVars.EpilogueGoodConversation.Add(new Phrase(phraseId, phrase, replys));
			}	
			if(iterator == 48)
			{
				//7.7
				phraseId = "7.7";
				phrase = "You… you are android of another corporation, came here just to spoil our best reality show?! It won't help either of you. You both will be dead now.";
				replys = (Reply[])replys.Clone ();
				replys [1] = new Reply ("(Look at Ray again)", "7.8");
				globVars.EpilogueGoodConversation.Add(new Phrase(phraseId, phrase, replys));
			}	
			if(iterator == 49)
			{
				//7.8
				phraseId = "7.8";
				phrase = "I recorded this conversation from the very start. And I can send it to the Web in a nano-second. No matter what weapon your cutthroats attempt to use, the message will be sent faster. And this will destroy your reputation for good.";
				replys [1] = new Reply ("(Stare at the board of directors again)", "7.9");
				globVars.EpilogueGoodConversation.Add(new Phrase(phraseId, phrase, replys));
			}	
			// "7.9" links to "7.11"; ids need not be consecutive, since a link only has to equal
			// some stored phraseId.
			if(iterator == 50)
			{
				//7.9
				phraseId = "7.9";
				phrase = "I don't know who your masters are, but you won this round. You outsmarted us. But there will be consequences. But not today. We will deposit the relevant sum on Clara's account right now.";
				replys [1] = new Reply ("I know you'll cancel payment as soon as we leave. I want currency!", "7.11");
				globVars.EpilogueGoodConversation.Add(new Phrase(phraseId, phrase, replys));
			}	
			if(iterator == 51)
			{
				//7.11
				phraseId = "7.11";
				phrase = "Right. Fortunately we have required sum in our safe. We will prepare it now.";
				replys [1] = new Reply ("(Wait for money to be prepared)", "7.12");
				globVars.EpilogueGoodConversation.Add(new Phrase(phraseId, phrase, replys));
			}	
			if(iterator == 52)
			{
				//7.12
				phraseId = "7.12";
				phrase = "Here it is, in this briefcase. I am sure android already made sure that it isn't fake, marked, and has no booby traps. And now go away! Leave this place. You have overstood your welcome!";
				replys [1] = new Reply ("I will be happy to part with you. And I promise, there will be consequences for your misdeeds!", "7.13");
				globVars.EpilogueGoodConversation.Add(new Phrase(phraseId, phrase, replys));
			}	
			if(iterator == 53)
			{
				//7.13
				phraseId = "7.13";
				phrase = "Don't be afraid, Clara. Or if you prefer, Peri. I'll stay with you for now. I will both protect you, and also send the message about 'Veles' treachery if someone tries to attack us.";
				replys [1] = new Reply ("(Leave 'Veles' HQ)", "7.14");
				globVars.EpilogueGoodConversation.Add(new Phrase(phraseId, phrase, replys));
			}	
			// "7.14" continues the single-reply chain toward "7.15".
			if(iterator == 54)
			{
				//7.14
				phraseId = "7.14";
				phrase = "Good, now we are pretty far away from them. So, what do you say, was my play good? Can I be a good actor?";
				replys [1] = new Reply ("What?! You are human? It was a bluff?!", "7.15");
				globVars.EpilogueGoodConversation.Add(new Phrase(phraseId, phrase, replys));
			}	
			if(iterator == 55)
			{
				//7.15
				phraseId = "7.15";
				phrase = "Ha! So you also fell for it? Of course I am a human! You didn't know what to say, so I decided to step in. And it seems it worked. Without it, we'd both be dead now. And now, we not only live, but also have money. We can now start fighting over it, or... we can stay together and share it. At least for a while. I think we both need each other for everything that expects us in the future.";
				replys [1] = new Reply ("(Smile and take Ray… Arjun by hand)", "100");
				globVars.EpilogueGoodConversation.Add(new Phrase(phraseId, phrase, replys));
			}	
			// The final pass adds id "100", the target of the only reply in "7.15"; its one reply
			// has an empty text and an empty link.
			if(iterator == 56)
			{
				//100
				phraseId = "100";
				phrase = "Ha! So you also fell for it? Of course I am a human! You didn't know what to say, so I decided to step in. And it seems it worked. Without it, we'd both be dead now. And now, we not only live, but also have money. We can now start fighting over it, or... we can stay together and share it. At least for a while. I think we both need each other for everything that expects us in the future.";
				replys [1] = new Reply (string.Empty, string.Empty);
				globVars.EpilogueGoodConversation.Add(new Phrase(phraseId, phrase, replys));
			}
		}	
	}
}
