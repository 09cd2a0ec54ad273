/*
 * Runs the Ulta-Hard Alloys Press dialogue as a list of Phrase nodes kept in
 * GlobalVariables.UltaHardAlloysPressConversation. DefineUltaHardAlloysPressConversation rebuilds
 * that list, checking the inventory to decide which recipes offer a "(Create item)" reply. The
 * reply buttons store a slot number in UltaHardAlloysPressConversationChoice and call
 * ConversationUltaHardAlloysPressGeneric, which hands the matching reply's link from CurrentPhrase
 * to LoadPhraseClass.LoadPhrase. ShowUltaHardAlloysPressText fills the seven reply labels and the
 * title from the Answer and SpeakedText values, and EndUltaHardAlloysPressConversation closes the
 * dialogue and returns to areaNeoPhysicsLab.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.XPath;
using UnityEngine.UI;
using UnityEngine;

/// <summary>
/// Holds no fields; all state lives on the GlobalVariables component of areaContainer, so every
/// method looks its collaborators up by name on each call.
/// </summary>
public class ConversationUltaHardAlloysPressMain : MonoBehaviour {

	public ConversationUltaHardAlloysPressMain()
	{
		
	}
	

	/// <summary>
	/// Each label follows the same rule: with Language "English" the stored text is shown as is;
	/// with "Russian" it is replaced by its EnglishToRussianConversations entry, or left in English
	/// when the map has no key for it. Any other Language value leaves all eight texts untouched.
	/// Example: if Answer3 is "Mirror Armor" and the map lacks that key, label3 shows "Mirror
	/// Armor" in Russian mode too.
	/// </summary>
	public void ShowUltaHardAlloysPressText ()
	{
		//Change the UI text answer options from English to Russian
		GameObject strConversations = GameObject.Find ("Conversations");
		LoadPhraseClass scrConversations = strConversations.GetComponent<LoadPhraseClass> ();
		GameObject areaContainer = GameObject.Find("areaContainer");
		GlobalVariables scrGlobal = areaContainer.GetComponent<GlobalVariables> ();
		GetObjectScript scrGetObject = areaContainer.GetComponent<GetObjectScript> ();
		TextUpdateScript scrLabel = scrGetObject.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript scrBooleans = areaContainer.GetComponent<BooleansScript> ();
		// The seven reply labels and the title are found by name under
		// areaConversationUltaHardAlloysPress each time the method runs.
		GameObject areaConversation1 = scrGetObject.GetObjectConversation ("areaConversationUltaHardAlloysPress", "convUltaHardAlloysPress1");
		Text label1 = areaConversation1.GetComponent<Text> ();
		GameObject areaConversation2 = scrGetObject.GetObjectConversation ("areaConversationUltaHardAlloysPress", "convUltaHardAlloysPress2");
		Text label2 = areaConversation2.GetComponent<Text> ();
		GameObject areaConversation3 = scrGetObject.GetObjectConversation ("areaConversationUltaHardAlloysPress", "convUltaHardAlloysPress3");
		Text label3 = areaConversation3.GetComponent<Text> ();
		GameObject areaConversation4 = scrGetObject.GetObjectConversation ("areaConversationUltaHardAlloysPress", "convUltaHardAlloysPress4");
		Text label4 = areaConversation4.GetComponent<Text> ();
		GameObject areaConversation5 = scrGetObject.GetObjectConversation ("areaConversationUltaHardAlloysPress", "convUltaHardAlloysPress5");
		Text label5 = areaConversation5.GetComponent<Text> ();
		GameObject areaConversation6 = scrGetObject.GetObjectConversation ("areaConversationUltaHardAlloysPress", "convUltaHardAlloysPress6");
		Text label6 = areaConversation6.GetComponent<Text> ();
		GameObject areaConversation7 = scrGetObject.GetObjectConversation ("areaConversationUltaHardAlloysPress", "convUltaHardAlloysPress7");
		Text label7 = areaConversation7.GetComponent<Text> ();
		// The title label is filled from SpeakedText under the same language rule as the answers.
		GameObject areaConversationTitle = scrGetObject.GetObjectConversation ("areaConversationUltaHardAlloysPress", "convUltaHardAlloysPressConversation");
		Text electronTitle = areaConversationTitle.GetComponent<Text> ();

		if (scrGlobal.Language == "English")
		{
			label1.text = scrGlobal.Answer1;
		}
		
		else if (scrGlobal.Language == "Russian")
		{
			// The key check comes before the indexer so an untranslated answer falls back to its
			// English text instead of being read from a missing entry.
			if (scrGlobal.EnglishToRussianConversations.ContainsKey (scrGlobal.Answer1))
			{
				string russianText = scrGlobal.EnglishToRussianConversations[scrGlobal.Answer1];
				label1.text = russianText;
			}
			else
			{
				label1.text = scrGlobal.Answer1;
			}
		}

		if (scrGlobal.Language == "English")
		{
			label2.text = scrGlobal.Answer2;
		}
		
		else if (scrGlobal.Language == "Russian")
		{
			if (scrGlobal.EnglishToRussianConversations.ContainsKey (scrGlobal.Answer2))
			{
				string russianText = scrGlobal.EnglishToRussianConversations[scrGlobal.Answer2];
				label2.text = russianText;
			}
			else
			{
				label2.text = scrGlobal.Answer2;
			}
		}

		if (scrGlobal.Language == "English")
		{
			label3.text = scrGlobal.Answer3;
		}
		
		else if (scrGlobal.Language == "Russian")
		{
			if (scrGlobal.EnglishToRussianConversations.ContainsKey (scrGlobal.Answer3))
			{
				string russianText = scrGlobal.EnglishToRussianConversations[scrGlobal.Answer3];
				label3.text = russianText;
			}
			else
			{
				label3.text = scrGlobal.Answer3;
			}
		}

		if (scrGlobal.Language == "English")
		{
			label4.text = scrGlobal.Answer4;
		}
		
		else if (scrGlobal.Language == "Russian")
		{
			if (scrGlobal.EnglishToRussianConversations.ContainsKey (scrGlobal.Answer4))
			{
				string russianText = scrGlobal.EnglishToRussianConversations[scrGlobal.Answer4];
				label4.text = russianText;
			}
			else
			{
				label4.text = scrGlobal.Answer4;
			}
		}

		if (scrGlobal.Language == "English")
		{
			label5.text = scrGlobal.Answer5;
		}
		
		else if (scrGlobal.Language == "Russian")
		{
			if (scrGlobal.EnglishToRussianConversations.ContainsKey (scrGlobal.Answer5))
			{
				string russianText = scrGlobal.EnglishToRussianConversations[scrGlobal.Answer5];
				label5.text = russianText;
			}
			else
			{
				label5.text = scrGlobal.Answer5;
			}
		}

		if (scrGlobal.Language == "English")
		{
			label6.text = scrGlobal.Answer6;
		}
		
		else if (scrGlobal.Language == "Russian")
		{
			if (scrGlobal.EnglishToRussianConversations.ContainsKey (scrGlobal.Answer6))
			{
				string russianText = scrGlobal.EnglishToRussianConversations[scrGlobal.Answer6];
				label6.text = russianText;
			}
			else
			{
				label6.text = scrGlobal.Answer6;
			}
		}

		if (scrGlobal.Language == "English")
		{
			label7.text = scrGlobal.Answer7;
		}
		
		else if (scrGlobal.Language == "Russian")
		{
			if (scrGlobal.EnglishToRussianConversations.ContainsKey (scrGlobal.Answer7))
			{
				string russianText = scrGlobal.EnglishToRussianConversations[scrGlobal.Answer7];
				label7.text = russianText;
			}
			else
			{
				label7.text = scrGlobal.Answer7;
			}
		}

		if (scrGlobal.Language == "English")
		{
			electronTitle.text = scrGlobal.SpeakedText;
		}
		
		else if (scrGlobal.Language == "Russian")
		{
			if (scrGlobal.EnglishToRussianConversations.ContainsKey (scrGlobal.SpeakedText))
			{
				string russianText = scrGlobal.EnglishToRussianConversations[scrGlobal.SpeakedText];
				electronTitle.text = russianText;
			}
			else
			{
				electronTitle.text = scrGlobal.SpeakedText;
			}
		}

	}

	/// <summary>
	/// Slot 1 is loaded without checking its text, while slots 2 to 7 load only when CurrentPhrase
	/// has a non-empty reply there, so a click on a blank slot does nothing. A choice outside 1 to
	/// 7 matches no branch and nothing loads. Example: on node "2" with all three items held,
	/// choice 1 loads link "12" and choice 2 loads "0"; without them, only slot 1 is set, as
	/// "(Cancel)" to "0".
	/// </summary>
	public void ConversationUltaHardAlloysPressGeneric ()
	{
		//Load the phrase linked to the chosen reply of the current node
		GameObject strConversations = GameObject.Find ("Conversations");
		LoadPhraseClass scrConversations = strConversations.GetComponent<LoadPhraseClass> ();
		GameObject areaContainer = GameObject.Find("areaContainer");
		GlobalVariables scrGlobal = areaContainer.GetComponent<GlobalVariables> ();
		GetObjectScript scrGetObject = areaContainer.GetComponent<GetObjectScript> ();
		TextUpdateScript scrLabel = scrGetObject.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript scrBooleans = areaContainer.GetComponent<BooleansScript> ();
		GameObject areaConversation1 = scrGetObject.GetObjectConversation ("areaConversationUltaHardAlloysPress", "convUltaHardAlloysPress1");
		Text label1 = areaConversation1.GetComponent<Text> ();
		GameObject areaConversation2 = scrGetObject.GetObjectConversation ("areaConversationUltaHardAlloysPress", "convUltaHardAlloysPress2");
		Text label2 = areaConversation2.GetComponent<Text> ();
		GameObject areaConversation3 = scrGetObject.GetObjectConversation ("areaConversationUltaHardAlloysPress", "convUltaHardAlloysPress3");
		Text label3 = areaConversation3.GetComponent<Text> ();
		GameObject areaConversation4 = scrGetObject.GetObjectConversation ("areaConversationUltaHardAlloysPress", "convUltaHardAlloysPress4");
		Text label4 = areaConversation4.GetComponent<Text> ();
		GameObject areaConversation5 = scrGetObject.GetObjectConversation ("areaConversationUltaHardAlloysPress", "convUltaHardAlloysPress5");
		Text label5 = areaConversation5.GetComponent<Text> ();
		GameObject areaConversation6 = scrGetObject.GetObjectConversation ("areaConversationUltaHardAlloysPress", "convUltaHardAlloysPress6");
		Text label6 = areaConversation6.GetComponent<Text> ();
		GameObject areaConversation7 = scrGetObject.GetObjectConversation ("areaConversationUltaHardAlloysPress", "convUltaHardAlloysPress7");
		Text label7 = areaConversation7.GetComponent<Text> ();
		string name = string.Empty;
		List<Phrase> scrPhraseList = scrGlobal.UltaHardAlloysPressConversation;
		// Every branch reads scrGlobal.CurrentPhrase, so it must be set before a choice arrives;
		// at most one branch can match because each tests a different choice value.
		if (scrGlobal.UltaHardAlloysPressConversationChoice == 1)
		{
			scrConversations.LoadPhrase (scrGlobal.CurrentPhrase.Reply1.link, scrPhraseList);
		}
		if (scrGlobal.UltaHardAlloysPressConversationChoice == 2 && scrGlobal.CurrentPhrase.Reply2.reply != string.Empty)
		{
			scrConversations.LoadPhrase (scrGlobal.CurrentPhrase.Reply2.link, scrPhraseList);
		}
		if (scrGlobal.UltaHardAlloysPressConversationChoice == 3 && scrGlobal.CurrentPhrase.Reply3.reply != string.Empty)
		{
			scrConversations.LoadPhrase (scrGlobal.CurrentPhrase.Reply3.link, scrPhraseList);
		}
		if (scrGlobal.UltaHardAlloysPressConversationChoice == 4 && scrGlobal.CurrentPhrase.Reply4.reply != string.Empty)
		{
			scrConversations.LoadPhrase (scrGlobal.CurrentPhrase.Reply4.link, scrPhraseList);
		}
		if (scrGlobal.UltaHardAlloysPressConversationChoice == 5 && scrGlobal.CurrentPhrase.Reply5.reply != string.Empty)
		{
			scrConversations.LoadPhrase (scrGlobal.CurrentPhrase.Reply5.link, scrPhraseList);
		}
		if (scrGlobal.UltaHardAlloysPressConversationChoice == 6 && scrGlobal.CurrentPhrase.Reply6.reply != string.Empty)
		{
			scrConversations.LoadPhrase (scrGlobal.CurrentPhrase.Reply6.link, scrPhraseList);
		}
		if (scrGlobal.UltaHardAlloysPressConversationChoice == 7 && scrGlobal.CurrentPhrase.Reply7.reply != string.Empty)
		{
			// Slot 7 on the menu node is "(Leave)", so choice 7 there loads "100".
			scrConversations.LoadPhrase (scrGlobal.CurrentPhrase.Reply7.link, scrPhraseList);
		}
	}

	/// <summary>
	/// Ends the press dialogue and moves back to the lab area. The conversation is closed first
	/// through LoadPhraseClass.EndConversation, and only then is the destination searched for and
	/// loaded.
	/// </summary>
	public void EndUltaHardAlloysPressConversation ()
	{
		//Clean UI text and end the conversation without getting any item
		GameObject areaContainer = GameObject.Find("areaContainer");
		GlobalVariables scrGlobal = areaContainer.GetComponent<GlobalVariables> ();
		GetObjectScript scrGetObject = areaContainer.GetComponent<GetObjectScript> ();
		TextUpdateScript scrLabel = scrGetObject.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript scrBooleans = areaContainer.GetComponent<BooleansScript> ();
		GameObject areaInventory = GameObject.Find("Inventory");
		// A new empty GameObject is created as the default destination and is replaced only when a
		// matching area is found.
		GameObject areaDestination = new GameObject();
		GameObject Conversations = GameObject.Find ("Conversations");
		AreaContainerScript scrAreaContainer = areaContainer.GetComponent<AreaContainerScript> ();
		InventoryVisual scrInventoryVisual = areaInventory.GetComponent<InventoryVisual>();
		InventoryActions scrInventoryActions = areaInventory.GetComponent<InventoryActions>();
		LoadPhraseClass scrConversations = Conversations.GetComponent<LoadPhraseClass> ();
		// The same name drives both the MediumAreas search and ActivateArea, so both refer to one
		// area.
		string areaToLoad = "areaNeoPhysicsLab";

		//End the conversation
		scrConversations.EndConversation ("areaConversationUltaHardAlloysPress");

		//Find correct area
		foreach (GameObject areaMedium in scrAreaContainer.MediumAreas)
		{
			if (areaMedium.name == areaToLoad)
			{
				areaDestination = areaMedium;
			}
		}

		//Load the area
		AreaNeoPhysicsLabMainScript scrAreaNeoPhysicsLabMain = areaDestination.GetComponent<AreaNeoPhysicsLabMainScript> ();
		// AreaTransition is called before ActivateArea and LoadMe, and ActionsReset on the
		// inventory view comes last, after the new area has loaded.
		scrAreaContainer.AreaTransition ();
		scrAreaContainer.ActivateArea (areaToLoad);
		scrAreaNeoPhysicsLabMain.LoadMe ();
		scrInventoryVisual.ActionsReset ();
	}

	/// <summary>
	/// Rebuilds the node list from scratch: Clear drops earlier nodes so repeated calls do not
	/// append duplicates. Inventory is checked only while this runs, so recipe availability
	/// reflects the items held at that moment and changes only when the method is called again.
	/// </summary>
	public void DefineUltaHardAlloysPressConversation ()
	{
		//Initialize nodes of the conversation using a custom Phrase structure
		GameObject strConversations = GameObject.Find ("Conversations");
		LoadPhraseClass scrConversations = strConversations.GetComponent<LoadPhraseClass> ();
		GameObject areaContainer = GameObject.Find("areaContainer");
		GlobalVariables scrGlobal = areaContainer.GetComponent<GlobalVariables> ();
		GetObjectScript scrGetObject = areaContainer.GetComponent<GetObjectScript> ();
		TextUpdateScript scrLabel = scrGetObject.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript scrBooleans = areaContainer.GetComponent<BooleansScript> ();
		GameObject areaConversation1 = scrGetObject.GetObjectConversation ("areaConversationUltaHardAlloysPress", "convUltaHardAlloysPress1");
		Text label1 = areaConversation1.GetComponent<Text> ();
		GameObject areaConversation2 = scrGetObject.GetObjectConversation ("areaConversationUltaHardAlloysPress", "convUltaHardAlloysPress2");
		Text label2 = areaConversation2.GetComponent<Text> ();
		GameObject areaConversation3 = scrGetObject.GetObjectConversation ("areaConversationUltaHardAlloysPress", "convUltaHardAlloysPress3");
		Text label3 = areaConversation3.GetComponent<Text> ();
		GameObject areaConversation4 = scrGetObject.GetObjectConversation ("areaConversationUltaHardAlloysPress", "convUltaHardAlloysPress4");
		Text label4 = areaConversation4.GetComponent<Text> ();
		GameObject areaConversation5 = scrGetObject.GetObjectConversation ("areaConversationUltaHardAlloysPress", "convUltaHardAlloysPress5");
		Text label5 = areaConversation5.GetComponent<Text> ();
		GameObject areaConversation6 = scrGetObject.GetObjectConversation ("areaConversationUltaHardAlloysPress", "convUltaHardAlloysPress6");
		Text label6 = areaConversation6.GetComponent<Text> ();
		GameObject areaConversation7 = scrGetObject.GetObjectConversation ("areaConversationUltaHardAlloysPress", "convUltaHardAlloysPress7");
		Text label7 = areaConversation7.GetComponent<Text> ();

		scrGlobal.UltaHardAlloysPressConversation.Clear ();
		// Passes 0 to 10 each add one Phrase, giving eleven nodes in pass order; pass 11 matches
		// no branch and adds nothing. From pass 7 on, the link no longer equals the pass number:
		// passes 7 to 10 give links "12", "13", "16" and "100".
		for (int i = 0; i <= 11; i++)
		{
			int nodeToTraverse = i;
			// link and name are reset on every pass, and each matching branch overwrites them
			// before adding its phrase.
			string link = "0";
			string name = string.Empty;
			// Slots 1 to 7 are filled and index 0 is never assigned, so it stays null. Slots 1 to
			// 7 all start as one shared empty Reply, and a branch replaces only the slots it uses.
			Reply[] reply = new Reply[8];
			Reply emptyReply = new Reply ();
			reply[1] = emptyReply;
			reply[2] = emptyReply;
			reply[3] = emptyReply;
			reply[4] = emptyReply;
			reply[5] = emptyReply;
			reply[6] = emptyReply;
			reply[7] = emptyReply;

			// The menu node: six recipes link to nodes "1" to "6", and "(Leave)" links to "100",
			// the node built on pass 10.
			if (nodeToTraverse == 0)
			{
				link = "0";
				name = "Welcome to Ulta-Hard Alloys Press control panel. Please choose the desired item to produce.";
				reply[1] = new Reply ("Portable Miniaturized Black Hole", "1");
				reply[2] = new Reply ("Mirror Armor", "2");
				reply[3] = new Reply ("Self Sustaining Space Capsule", "3");
				reply[4] = new Reply ("Time Control Device", "4");
				reply[5] = new Reply ("Advanced Self-Aware Android", "5");
				reply[6] = new Reply ("Pseudo Antimatter Bubble", "6");
				reply[7] = new Reply ("(Leave)", "100");
				// Each branch adds its phrase inside the branch, so a pass with no matching branch
				// contributes nothing.
				scrGlobal.UltaHardAlloysPressConversation.Add (new Phrase (link, name, reply));
			}
			// Nodes "1", "4" and "5" offer only "(Cancel)" back to "0", whatever the inventory
			// holds.
			if (nodeToTraverse == 1)
			{
				link = "1";
				name = "Portable Miniaturized Black Hole. Following items required: Frozen Vacuum, Demiuranium, Contained Antimatter, Void Sphere";
				// A cancel reply returns to "0", the menu node.
				reply[1] = new Reply ("(Cancel)", "0");
				scrGlobal.UltaHardAlloysPressConversation.Add (new Phrase (link, name, reply));
			}
			if (nodeToTraverse == 2)
			{
				link = "2";
				name = "Mirror Armor. Following items required: Mirror Alloy, Kevlar Vest, Kevlar Helmet";
				// All three items must be present; with any one missing, slot 1 becomes "(Cancel)"
				// and slot 2 keeps the shared empty Reply. When all are held, "(Create item)"
				// links to "12", the confirmation node built on pass 7.
				if (scrBooleans.CheckIfItemInInventory ("itm_mirror_alloy") && scrBooleans.CheckIfItemInInventory ("itm_kevlar_vest")
				    && scrBooleans.CheckIfItemInInventory ("itm_kevlar_helmet"))
				{
					// The create reply takes slot 1 and cancel moves to slot 2, so here choice 1
					// means build and choice 2 means back.
					reply[1] = new Reply ("(Create item)", "12");
					reply[2] = new Reply ("(Cancel)", "0");
				}
				else
				{
					reply[1] = new Reply ("(Cancel)", "0");
				}
				scrGlobal.UltaHardAlloysPressConversation.Add (new Phrase (link, name, reply));
			}
			if (nodeToTraverse == 3)
			{
				link = "3";
				name = "Self Sustaining Space Capsule. Following items required: Mirror Alloy, Portable Supercomputer, Pseudo Antimatter Bubble, Time Control Device";
				// Four items gate this recipe; its create reply links to "13", the node defined on
				// pass 8.
				if (scrBooleans.CheckIfItemInInventory ("itm_mirror_alloy") && scrBooleans.CheckIfItemInInventory ("itm_super_computer")
				    && scrBooleans.CheckIfItemInInventory ("itm_pseudo_antimatter_bubble") && scrBooleans.CheckIfItemInInventory ("itm_time_control_device"))
				{
					reply[1] = new Reply ("(Create item)", "13");
					reply[2] = new Reply ("(Cancel)", "0");
				}
				else
				{
					reply[1] = new Reply ("(Cancel)", "0");
				}
				scrGlobal.UltaHardAlloysPressConversation.Add (new Phrase (link, name, reply));
			}
			if (nodeToTraverse == 4)
			{
				link = "4";
				name = "Time Control Device. Following items required: Demiuranium, Sub Kelvin Ice, Paratempus Capsule, Pseudo Anti-Matter Bubble";
				reply[1] = new Reply ("(Cancel)", "0");
				scrGlobal.UltaHardAlloysPressConversation.Add (new Phrase (link, name, reply));
			}
			if (nodeToTraverse == 5)
			{
				link = "5";
				name = "Advanced Self-Aware Android. Following items required: Human Brain (undamaged), Quantronic Core, Portable Supercomputer, Optronite";
				reply[1] = new Reply ("(Cancel)", "0");
				scrGlobal.UltaHardAlloysPressConversation.Add (new Phrase (link, name, reply));
			}
			if (nodeToTraverse == 6)
			{
				link = "6";
				name = "Pseudo Antimatter Bubble. Following items required: Contained Antimatter, Void Sphere, Kevlar Vest";
				// Same pattern with three items; the create reply points at "16", the node defined
				// on pass 9.
				if (scrBooleans.CheckIfItemInInventory ("itm_contained_antimatter") && scrBooleans.CheckIfItemInInventory ("itm_void_sphere")
				    && scrBooleans.CheckIfItemInInventory ("itm_kevlar_vest"))
				{
					reply[1] = new Reply ("(Create item)", "16");
					reply[2] = new Reply ("(Cancel)", "0");
				}
				else
				{
					reply[1] = new Reply ("(Cancel)", "0");
				}
				scrGlobal.UltaHardAlloysPressConversation.Add (new Phrase (link, name, reply));
			}
			// Confirmation nodes "12", "13" and "16" each offer a single "(Leave)" reply to "100".
			if (nodeToTraverse == 7)
			{
				link = "12";
				name = "Creating Mirror Armor now. Thank you for using Ulta-Hard Alloys Press.";
				reply[1] = new Reply ("(Leave)", "100");
				scrGlobal.UltaHardAlloysPressConversation.Add (new Phrase (link, name, reply));
			}
			if (nodeToTraverse == 8)
			{
				link = "13";
				name = "Creating Self Sustaining Space Capsule now. Thank you for using Ulta-Hard Alloys Press.";
				reply[1] = new Reply ("(Leave)", "100");
				scrGlobal.UltaHardAlloysPressConversation.Add (new Phrase (link, name, reply));
			}
			if (nodeToTraverse == 9)
			{
				link = "16";
				name = "Creating Pseudo Antimatter Bubble now. Thank you for using Ulta-Hard Alloys Press.";
				reply[1] = new Reply ("(Leave)", "100");
				scrGlobal.UltaHardAlloysPressConversation.Add (new Phrase (link, name, reply));
			}
			// Node "100" has empty text and a single reply with empty text that links back to
			// itself; it is the target of every "(Leave)" reply in this list.
			if (nodeToTraverse == 10)
			{
				link = "100";
				name = string.Empty;
				reply[1] = new Reply (string.Empty, "100");
				scrGlobal.UltaHardAlloysPressConversation.Add (new Phrase (link, name, reply));
			}
		}
	}
}
