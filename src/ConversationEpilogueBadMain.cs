/*
 * Runs the bad-ending epilogue dialogue. DefineEpilogueBadTextConversation fills
 * GlobalVariables.EpilogueBadConversation with a fixed tree of phrases.
 * ConversationEpilogueBadGeneric follows the reply the player picked from
 * GlobalVariables.CurrentPhrase by passing that reply's link and the phrase list to
 * LoadPhraseClass.LoadPhrase. ShowEpilogueBadText writes the stored speech and seven answers into
 * the on-screen labels, translating them when the language is Russian. EndEpilogueBadConversation
 * closes the dialogue and starts the bad-ending video. These methods share state through the
 * GlobalVariables component on areaContainer, so the phrase list should be filled before a reply
 * is followed.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ConversationEpilogueBadMain : MonoBehaviour {

	/// <summary>
	/// Copies GlobalVariables.Answer1 to Answer7 into labels convEpilogueBad1 to convEpilogueBad7,
	/// and copies SpeakedText into convEpilogueBadConversation. When Language is "English", each
	/// string is shown as stored. When Language is "Russian", the English string is used as a key
	/// into EnglishToRussianConversations. For any other Language value, no label is written, so
	/// each label keeps its previous text.
	/// </summary>
	public void ShowEpilogueBadText () {
		GameObject Conversations = GameObject.Find ("Conversations");
		LoadPhraseClass LoadPhraseClass1 = Conversations.GetComponent<LoadPhraseClass> ();	

		GameObject areaContainer = GameObject.Find ("areaContainer");
		GlobalVariables GlobalVariables1 = areaContainer.GetComponent<GlobalVariables> ();
		GetObjectScript GetObjectScript1 = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript TextUpdateScript1 = GetObjectScript1.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript BooleansScript1 = areaContainer.GetComponent<BooleansScript>();

		// Each label is fetched by name from areaConversationEpilogueBad on every call, so all
		// eight must exist and carry a Text component.
		GameObject convEpilogueBad1 = GetObjectScript1.GetObjectConversation ("areaConversationEpilogueBad", "convEpilogueBad1");
		Text convEpilogueBad1text = convEpilogueBad1.GetComponent<Text> ();

		GameObject convEpilogueBad2 = GetObjectScript1.GetObjectConversation ("areaConversationEpilogueBad", "convEpilogueBad2");
		Text convEpilogueBad2text = convEpilogueBad2.GetComponent<Text> ();

		GameObject convEpilogueBad3 = GetObjectScript1.GetObjectConversation ("areaConversationEpilogueBad", "convEpilogueBad3");
		Text convEpilogueBad3text = convEpilogueBad3.GetComponent<Text> ();

		GameObject convEpilogueBad4 = GetObjectScript1.GetObjectConversation ("areaConversationEpilogueBad", "convEpilogueBad4");
		Text convEpilogueBad4text = convEpilogueBad4.GetComponent<Text> ();

		GameObject convEpilogueBad5 = GetObjectScript1.GetObjectConversation ("areaConversationEpilogueBad", "convEpilogueBad5");
		Text convEpilogueBad5text = convEpilogueBad5.GetComponent<Text> ();

		GameObject convEpilogueBad6 = GetObjectScript1.GetObjectConversation ("areaConversationEpilogueBad", "convEpilogueBad6");
		Text convEpilogueBad6text = convEpilogueBad6.GetComponent<Text> ();

		GameObject convEpilogueBad7 = GetObjectScript1.GetObjectConversation ("areaConversationEpilogueBad", "convEpilogueBad7");
		Text convEpilogueBad7text = convEpilogueBad7.GetComponent<Text> ();
		 
		GameObject convEpilogueBadConversation = GetObjectScript1.GetObjectConversation ("areaConversationEpilogueBad", "convEpilogueBadConversation");
		Text convEpilogueBadConversationText = convEpilogueBadConversation.GetComponent<Text> ();


		if (GlobalVariables1.Language == "English") {
			convEpilogueBad1text.text = GlobalVariables1.Answer1;
		} else {
			if (GlobalVariables1.Language == "Russian") {

				// ContainsKey is checked before indexing, because reading a missing key throws. An
				// untranslated answer therefore falls back to its English text. For example, in
				// Russian mode, an Answer1 of "Who are you?" with no dictionary entry is shown
				// exactly as "Who are you?".
				if (GlobalVariables1.EnglishToRussianConversations.ContainsKey (GlobalVariables1.Answer1)) {				
					string translation = GlobalVariables1.EnglishToRussianConversations [GlobalVariables1.Answer1];
					convEpilogueBad1text.text = translation;										
				} else {
					convEpilogueBad1text.text = GlobalVariables1.Answer1;
				}
			}
		}

		if (GlobalVariables1.Language == "English") {
			convEpilogueBad2text.text = GlobalVariables1.Answer2;
		} else {
			if (GlobalVariables1.Language == "Russian") {

				if (GlobalVariables1.EnglishToRussianConversations.ContainsKey (GlobalVariables1.Answer2)) {				
					string translation = GlobalVariables1.EnglishToRussianConversations [GlobalVariables1.Answer2];
					convEpilogueBad2text.text = translation;										
				} else {
					convEpilogueBad2text.text = GlobalVariables1.Answer2;
				}
			}
		}

		if (GlobalVariables1.Language == "English") {
			convEpilogueBad3text.text = GlobalVariables1.Answer3;
		} else {
			if (GlobalVariables1.Language == "Russian") {

				if (GlobalVariables1.EnglishToRussianConversations.ContainsKey (GlobalVariables1.Answer3)) {				
					string translation = GlobalVariables1.EnglishToRussianConversations [GlobalVariables1.Answer3];
					convEpilogueBad3text.text = translation;										
				} else {
					convEpilogueBad3text.text = GlobalVariables1.Answer3;
				}
			}
		}

		if (GlobalVariables1.Language == "English") {
			convEpilogueBad4text.text = GlobalVariables1.Answer4;
		} else {
			if (GlobalVariables1.Language == "Russian") {

				if (GlobalVariables1.EnglishToRussianConversations.ContainsKey (GlobalVariables1.Answer4)) {				
					string translation = GlobalVariables1.EnglishToRussianConversations [GlobalVariables1.Answer4];
					convEpilogueBad4text.text = translation;										
				} else {
					convEpilogueBad4text.text = GlobalVariables1.Answer4;
				}
			}
		}

		if (GlobalVariables1.Language == "English") {
			convEpilogueBad5text.text = GlobalVariables1.Answer5;
		} else {
			if (GlobalVariables1.Language == "Russian") {

				if (GlobalVariables1.EnglishToRussianConversations.ContainsKey (GlobalVariables1.Answer5)) {				
					string translation = GlobalVariables1.EnglishToRussianConversations [GlobalVariables1.Answer5];
					convEpilogueBad5text.text = translation;										
				} else {
					convEpilogueBad5text.text = GlobalVariables1.Answer5;
				}
			}
		}

		if (GlobalVariables1.Language == "English") {
			convEpilogueBad6text.text = GlobalVariables1.Answer6;
		} else {
			if (GlobalVariables1.Language == "Russian") {

				if (GlobalVariables1.EnglishToRussianConversations.ContainsKey (GlobalVariables1.Answer6)) {				
					string translation = GlobalVariables1.EnglishToRussianConversations [GlobalVariables1.Answer6];
					convEpilogueBad6text.text = translation;										
				} else {
					convEpilogueBad6text.text = GlobalVariables1.Answer6;
				}
			}
		}

		if (GlobalVariables1.Language == "English") {
			convEpilogueBad7text.text = GlobalVariables1.Answer7;
		} else {
			if (GlobalVariables1.Language == "Russian") {

				if (GlobalVariables1.EnglishToRussianConversations.ContainsKey (GlobalVariables1.Answer7)) {				
					string translation = GlobalVariables1.EnglishToRussianConversations [GlobalVariables1.Answer7];
					convEpilogueBad7text.text = translation;										
				} else {
					convEpilogueBad7text.text = GlobalVariables1.Answer7;
				}
			}
		}		

		// The speaker's line goes through the same lookup as the answers. A translated answer and
		// an untranslated speech can therefore appear on screen together.
		if (GlobalVariables1.Language == "English") {
			convEpilogueBadConversationText.text = GlobalVariables1.SpeakedText;
		} else {
			if (GlobalVariables1.Language == "Russian") {

				if (GlobalVariables1.EnglishToRussianConversations.ContainsKey (GlobalVariables1.SpeakedText)) {				
					string translation = GlobalVariables1.EnglishToRussianConversations [GlobalVariables1.SpeakedText];
					convEpilogueBadConversationText.text = translation;										
				} else {
					convEpilogueBadConversationText.text = GlobalVariables1.SpeakedText;
				}
			}
		}		
	}

	/// <summary>
	/// Moves the dialogue along the reply numbered by EpilogueBadConversationChoice. That reply's
	/// link is taken from CurrentPhrase and passed, together with the epilogue phrase list, to
	/// LoadPhrase. Only the values 1 to 7 are handled; 0 or any other number loads nothing and
	/// leaves the dialogue where it is. For example, on phrase "2", choice 4 passes link "3", and
	/// choice 2 passes link "2.2".
	/// </summary>
	public void ConversationEpilogueBadGeneric () {
		GameObject Conversations = GameObject.Find ("Conversations");
		LoadPhraseClass LoadPhraseClass1 = Conversations.GetComponent<LoadPhraseClass> ();

		GameObject Inventory = GameObject.Find ("Inventory");
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GlobalVariables GlobalVariables1 = areaContainer.GetComponent<GlobalVariables> ();
		GetObjectScript GetObjectScript1 = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript TextUpdateScript1 = GetObjectScript1.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript BooleansScript1 = areaContainer.GetComponent<BooleansScript>();
		InventoryVisual InventoryVisual1 = Inventory.GetComponent<InventoryVisual> ();
		InventoryActions InventoryActions1 = Inventory.GetComponent<InventoryActions> ();

		GameObject convEpilogueBad1 = GetObjectScript1.GetObjectConversation ("areaConversationEpilogueBad", "convEpilogueBad1");
		Text convEpilogueBad1text = convEpilogueBad1.GetComponent<Text> ();

		GameObject convEpilogueBad2 = GetObjectScript1.GetObjectConversation ("areaConversationEpilogueBad", "convEpilogueBad2");
		Text convEpilogueBad2text = convEpilogueBad2.GetComponent<Text> ();

		GameObject convEpilogueBad3 = GetObjectScript1.GetObjectConversation ("areaConversationEpilogueBad", "convEpilogueBad3");
		Text convEpilogueBad3text = convEpilogueBad3.GetComponent<Text> ();

		GameObject convEpilogueBad4 = GetObjectScript1.GetObjectConversation ("areaConversationEpilogueBad", "convEpilogueBad4");
		Text convEpilogueBad4text = convEpilogueBad4.GetComponent<Text> ();

		GameObject convEpilogueBad5 = GetObjectScript1.GetObjectConversation ("areaConversationEpilogueBad", "convEpilogueBad5");
		Text convEpilogueBad5text = convEpilogueBad5.GetComponent<Text> ();

		GameObject convEpilogueBad6 = GetObjectScript1.GetObjectConversation ("areaConversationEpilogueBad", "convEpilogueBad6");
		Text convEpilogueBad6text = convEpilogueBad6.GetComponent<Text> ();

		GameObject convEpilogueBad7 = GetObjectScript1.GetObjectConversation ("areaConversationEpilogueBad", "convEpilogueBad7");
		Text convEpilogueBad7text = convEpilogueBad7.GetComponent<Text> ();

		string messageText = string.Empty;

		List <Phrase> EpilogueBadConversation = GlobalVariables1.EpilogueBadConversation;

		// Reply1 is followed without checking its text. The closing phrase "100" gives slot 1 an
		// empty text and an empty link, so choosing 1 there passes an empty link.
		if (GlobalVariables1.EpilogueBadConversationChoice == 1) {
			LoadPhraseClass1.LoadPhrase (GlobalVariables1.CurrentPhrase.Reply1.link, EpilogueBadConversation);
		}
		// For choices 2 to 7, the link is followed only when that reply's text differs from
		// string.Empty. This guards the slots a phrase leaves at their default Reply.
		if (GlobalVariables1.EpilogueBadConversationChoice == 2) {
			if (GlobalVariables1.CurrentPhrase.Reply2.reply != string.Empty) {
				LoadPhraseClass1.LoadPhrase (GlobalVariables1.CurrentPhrase.Reply2.link, EpilogueBadConversation);
			}
		}
		if (GlobalVariables1.EpilogueBadConversationChoice == 3) {
			if (GlobalVariables1.CurrentPhrase.Reply3.reply != string.Empty) {
				LoadPhraseClass1.LoadPhrase (GlobalVariables1.CurrentPhrase.Reply3.link, EpilogueBadConversation);
			}
		}
		if (GlobalVariables1.EpilogueBadConversationChoice == 4) {
			if (GlobalVariables1.CurrentPhrase.Reply4.reply != string.Empty) {
				LoadPhraseClass1.LoadPhrase (GlobalVariables1.CurrentPhrase.Reply4.link, EpilogueBadConversation);
			}
		}
		if (GlobalVariables1.EpilogueBadConversationChoice == 5) {
			if (GlobalVariables1.CurrentPhrase.Reply5.reply != string.Empty) {
				LoadPhraseClass1.LoadPhrase (GlobalVariables1.CurrentPhrase.Reply5.link, EpilogueBadConversation);
			}
		}
		if (GlobalVariables1.EpilogueBadConversationChoice == 6) {
			if (GlobalVariables1.CurrentPhrase.Reply6.reply != string.Empty) {
				LoadPhraseClass1.LoadPhrase (GlobalVariables1.CurrentPhrase.Reply6.link, EpilogueBadConversation);
			}
		}
		if (GlobalVariables1.EpilogueBadConversationChoice == 7) {
			if (GlobalVariables1.CurrentPhrase.Reply7.reply != string.Empty) {
				LoadPhraseClass1.LoadPhrase (GlobalVariables1.CurrentPhrase.Reply7.link, EpilogueBadConversation);
			}
		}
	}

	/// <summary>
	/// Ends the epilogue dialogue and switches to the bad-ending video. The conversation area is
	/// closed and areaMain is deactivated before areaVideo is activated. The cursor is then
	/// unlocked and made visible, so the pointer can move freely while the video area is shown.
	/// </summary>
	public void EndEpilogueBadConversation () {

		GameObject Conversations = GameObject.Find ("Conversations");
		LoadPhraseClass LoadPhraseClass1 = Conversations.GetComponent<LoadPhraseClass> ();

		GameObject Inventory = GameObject.Find ("Inventory");
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GlobalVariables GlobalVariables1 = areaContainer.GetComponent<GlobalVariables> ();
		GetObjectScript GetObjectScript1 = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript TextUpdateScript1 = GetObjectScript1.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript BooleansScript1 = areaContainer.GetComponent<BooleansScript>();
		InventoryVisual InventoryVisual1 = Inventory.GetComponent<InventoryVisual> ();
		InventoryActions InventoryActions1 = Inventory.GetComponent<InventoryActions> ();
		AreaContainerScript AreaContainerScript1 = areaContainer.GetComponent<AreaContainerScript> ();

		LoadPhraseClass1.EndConversation ("areaConversationEpilogueBad");
		AreaContainerScript1.DeactivateArea ("areaMain");		

		AreaContainerScript1.ActivateArea ("areaVideo");
		Cursor.lockState = CursorLockMode.None;
		Cursor.visible = true;

		// The video's script gets started set to true before PlayVideo is called, so the flag is
		// already set when playback begins.
		MovEndingBadScript movEndingBadScript = AreaContainerScript1.GetVideo ("movEndingBad").GetComponent<MovEndingBadScript> ();
		movEndingBadScript.started = true;

		AreaContainerScript1.PlayVideo ("movEndingBad");

	}

	/// <summary>
	/// Rebuilds the bad-ending dialogue tree from strings held in code. The list is cleared first,
	/// so repeated calls replace the phrases instead of adding a second copy. The test i &lt;= 12
	/// runs before the increment, so the body runs with i from 1 to 13. The pass with i == 13
	/// matches no branch, so exactly 12 phrases are added.
	/// </summary>
	public void DefineEpilogueBadTextConversation () {
		GameObject Conversations = GameObject.Find ("Conversations");
		LoadPhraseClass LoadPhraseClass1 = Conversations.GetComponent<LoadPhraseClass> ();

		GameObject areaContainer = GameObject.Find ("areaContainer");
		GlobalVariables GlobalVariables1 = areaContainer.GetComponent<GlobalVariables> ();
		GetObjectScript GetObjectScript1 = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript TextUpdateScript1 = GetObjectScript1.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript BooleansScript1 = areaContainer.GetComponent<BooleansScript>();

		GameObject convEpilogueBad1 = GetObjectScript1.GetObjectConversation ("areaConversationEpilogueBad", "convEpilogueBad1");
		Text convEpilogueBad1text = convEpilogueBad1.GetComponent<Text> ();

		GameObject convEpilogueBad2 = GetObjectScript1.GetObjectConversation ("areaConversationEpilogueBad", "convEpilogueBad2");
		Text convEpilogueBad2text = convEpilogueBad2.GetComponent<Text> ();

		GameObject convEpilogueBad3 = GetObjectScript1.GetObjectConversation ("areaConversationEpilogueBad", "convEpilogueBad3");
		Text convEpilogueBad3text = convEpilogueBad3.GetComponent<Text> ();

		GameObject convEpilogueBad4 = GetObjectScript1.GetObjectConversation ("areaConversationEpilogueBad", "convEpilogueBad4");
		Text convEpilogueBad4text = convEpilogueBad4.GetComponent<Text> ();

		GameObject convEpilogueBad5 = GetObjectScript1.GetObjectConversation ("areaConversationEpilogueBad", "convEpilogueBad5");
		Text convEpilogueBad5text = convEpilogueBad5.GetComponent<Text> ();

		GameObject convEpilogueBad6 = GetObjectScript1.GetObjectConversation ("areaConversationEpilogueBad", "convEpilogueBad6");
		Text convEpilogueBad6text = convEpilogueBad6.GetComponent<Text> ();

		GameObject convEpilogueBad7 = GetObjectScript1.GetObjectConversation ("areaConversationEpilogueBad", "convEpilogueBad7");
		Text convEpilogueBad7text = convEpilogueBad7.GetComponent<Text> ();


		GlobalVariables1.EpilogueBadConversation.Clear ();

		int i = 0;

		while (i <= 12) {
			i = i + 1;

			string id = "0";
			string text = string.Empty;
			// Reply slots are indexed 1 to 7 to match the choice numbers read by
			// ConversationEpilogueBadGeneric, and index 0 is left null.
			Reply[] replies = new Reply [8];

			// All seven slots start with one shared default Reply instance, and each branch below
			// overwrites only the slots it offers.
			Reply emptyReply = new Reply ();
			replies [1] = emptyReply;
			replies [2] = emptyReply;
			replies [3] = emptyReply;
			replies [4] = emptyReply;
			replies [5] = emptyReply;
			replies [6] = emptyReply;
			replies [7] = emptyReply;


			#region Player's Phrases Included In Code

			// A phrase's id is the value other replies use as a link. Every reply link in this
			// table except the empty one on "100" names an id defined here. Phrase "0" leads to
			// "1" and then to "2". From "2" onward, every phrase before "3" offers a reply linking
			// to "3".
			if (i == 1) {
				id = "0";
				text = "Good God, what just happened? Did you… did you just fell from the sky? !";			
				replies [1] = new Reply ("Oh my!Did I land? Am I alive ?", "1");		

				GlobalVariables1.EpilogueBadConversation.Add (new Phrase (id, text, replies));
			}

			if (i == 2) {
				id = "1";
				text = "You are in a shock, but seem to be unharmed.What the hell happened to you?";
				replies [1] = new Reply ("I… I just escaped the death trap of a spaceship!", "2");

				GlobalVariables1.EpilogueBadConversation.Add (new Phrase (id, text, replies));
			}

			if (i == 3) {
				id = "2";
				text = "Spaceship? I guess there are a few spaceships in space, but why did you say 'deathtrap'? What happened to you?";
				replies [1] = new Reply ("Where are we?", "2.1");
				replies [2] = new Reply ("Mad maniac Maya Ada butchered everyone and also escaped!", "2.2");
				replies [3] = new Reply ("Who are you?", "2.3");
				replies [4] = new Reply ("Help me! I won't hold out much longer!", "3");

				GlobalVariables1.EpilogueBadConversation.Add (new Phrase (id, text, replies));
			}

			// The "2.x" phrases cross-link one another through "2.1", "2.2" and "2.3", so the
			// player can move among them in any order before choosing "3".
			if (i == 4) {
				id = "2.1";
				text = "Not far from London.But what happened?";
				replies [1] = new Reply ("London? So, this isn't Mars? Are we on Earth?", "2.1.1");
				replies [2] = new Reply ("I just escaped a slaughter on a spaceship!", "2.2");
				replies [3] = new Reply ("I barely survived. Who are you?", "2.3");
				replies [4] = new Reply ("Please help, I feel I will faint soon!", "3");

				GlobalVariables1.EpilogueBadConversation.Add (new Phrase (id, text, replies));
			}

			if (i == 5) {
				id = "2.1.1";
				text = "Huh? Mars? I don't know what happened to you, but you seem to have halucinations. You obviously need help, come we will take you to the hospital!";
				replies [1] = new Reply ("Yes, please take me somewhere I can get help…", "3");
				replies [2] = new Reply ("She must be stopped, she is a mad butcher!", "2.2");
				replies [3] = new Reply ("But who are you?", "2.3");

				GlobalVariables1.EpilogueBadConversation.Add (new Phrase (id, text, replies));
			}

			if (i == 6) {
				id = "2.2";
				text = "What are you talking about? Who has been killed? I can't understand anything. Come, let us taking you to the hospital, once you are in better condition, you can tell this to the police.";
				replies [1] = new Reply ("It's Maya Ada, she sabotaged 'Columbus' and killed everyone but me!", "2.2.1");
				replies [2] = new Reply ("Yes, take me to the hospital, I can't hold on anymore", "3");
				replies [3] = new Reply ("But… where are we?", "2.1");
				replies [4] = new Reply ("I need to know who are you", "2.3");

				GlobalVariables1.EpilogueBadConversation.Add (new Phrase (id, text, replies));
			}

			if (i == 7) {
				id = "2.2.1";
				text = "Are you from one of ships on Earth orbit? I never heard that astronauts ever kill each other. You might be suffering from halucinations! Let us take you to where you can get help!";
				replies [1] = new Reply ("Yes, I guess it's the best idea", "3");
				replies [2] = new Reply ("Where are we exactly?", "2.1");
				replies [3] = new Reply ("Tell me who you are first", "2.3");

				GlobalVariables1.EpilogueBadConversation.Add (new Phrase (id, text, replies));
			}

			if (i == 8) {
				id = "2.3";
				text = "My name is Clara and this is my husband Terry. You seem to be in very bad condition. You obviously need medical help!";								
				replies [1] = new Reply ("And I am Peri Res", "2.3.1");
				replies [2] = new Reply ("What is this place?", "2.1");
				replies [3] = new Reply ("Maya Ada killed everyone else", "2.2");
				replies [4] = new Reply ("Yes, take me to a doctor", "3");

				GlobalVariables1.EpilogueBadConversation.Add (new Phrase (id, text, replies));
			}

			if (i == 9) {
				id = "2.3.1";
				text = "Nice to know your name, Peri, but your condition is prety bad, and we can't spend time on talking. Please, let us take you to the hospital!";								
				replies [1] = new Reply ("Hospital? Where are we now?", "2.1");
				replies [2] = new Reply ("I am only one of Maya Ada's victims", "2.2");
				replies [3] = new Reply ("Yes, I need a doctor", "3");

				GlobalVariables1.EpilogueBadConversation.Add (new Phrase (id, text, replies));
			}

			if (i == 10) {
				id = "3";
				text = "Come, get into the car! Hospital isn't far, just hold tight!";												
				replies [1] = new Reply ("(Sit in the car)", "4");

				GlobalVariables1.EpilogueBadConversation.Add (new Phrase (id, text, replies));
			}

			// Phrase "4" shows THE END, and its single reply links to "100".
			if (i == 11) {
				id = "4";
				text = "THE END";												
				replies [1] = new Reply ("THE END", "100");

				GlobalVariables1.EpilogueBadConversation.Add (new Phrase (id, text, replies));
			}

			// Phrase "100" is the last entry. Its only reply has empty text and an empty link, so
			// the choice 2 to 7 guards in ConversationEpilogueBadGeneric have nothing to follow
			// here.
			if (i == 12) {
				id = "100";
				text = "THE END";												
				replies [1] = new Reply (string.Empty, string.Empty );

				GlobalVariables1.EpilogueBadConversation.Add (new Phrase (id, text, replies));
			}
			#endregion
		}


	}
}
