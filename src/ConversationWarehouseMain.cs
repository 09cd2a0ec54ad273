/*
 * Runs a warehouse robot dialogue as a tree of Phrase nodes kept in
 * GlobalVariables.WarehouseConversation. DefineWarehouseTextConversation rebuilds that list from
 * story-element flags and from inventory and suit contents. Each node is keyed by a stage-file
 * string, and its up to seven replies link to other keys. ConversationWarehouseGeneric follows the
 * reply chosen in WarehouseConversationChoice by handing that reply's link and the list to
 * LoadPhraseClass.LoadPhrase. ShowWarehouseText writes the stored answers and spoken line into UI
 * labels, translating them when Language is "Russian", and EndWarehouseConversation consumes
 * one-shot story elements to change area and grant items.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

/// <summary>
/// The component keeps no state of its own; all shared data lives in GlobalVariables on
/// "areaContainer". ConversationWarehouseGeneric therefore works on whatever list
/// DefineWarehouseTextConversation last built.
/// </summary>
public class ConversationWarehouseMain : MonoBehaviour 
{
	/// <summary>
	/// Copies eight strings from GlobalVariables into eight Text labels: Answer1 to Answer7 go into
	/// the slots convWarehouse1 to convWarehouse7, and SpeakedText goes into
	/// convWarehouseConversation. It only reads those fields and does not decide which options
	/// exist, so it must run after whatever fills them.
	/// </summary>
	public void ShowWarehouseText()
	{
		// GameObject.Find searches by name on every call, so "Conversations" and "areaContainer"
		// must exist and be active when this runs; if Find returns null, the GetComponent call on
		// the result throws.
		GameObject conversations = GameObject.Find ("Conversations");
		LoadPhraseClass loadPhraseScript = conversations.GetComponent<LoadPhraseClass>();
		GameObject areaContainer = GameObject.Find("areaContainer");
		GlobalVariables globalVariablesScript = areaContainer.GetComponent<GlobalVariables> ();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript> ();
		TextUpdateScript textUpdateScript = getObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();		
		BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript> ();

		// Every label comes from the same container name, "areaConversationWarehouse", and each
		// lookup is followed by GetComponent<Text>, so every slot object needs a UI Text component
		// for the writes below to work.
		GameObject outputConversation1 = getObjectScript.GetObjectConversation ("areaConversationWarehouse","convWarehouse1");
		Text output1 = outputConversation1.GetComponent<Text>();
        GameObject outputConversation2 = getObjectScript.GetObjectConversation("areaConversationWarehouse", "convWarehouse2");
		Text output2 = outputConversation2.GetComponent<Text>();
		GameObject outputConversation3 = getObjectScript.GetObjectConversation ("areaConversationWarehouse","convWarehouse3");
		Text output3 = outputConversation3.GetComponent<Text>();
		GameObject outputConversation4 = getObjectScript.GetObjectConversation ("areaConversationWarehouse","convWarehouse4");
		Text output4 = outputConversation4.GetComponent<Text>();
		GameObject outputConversation5 = getObjectScript.GetObjectConversation ("areaConversationWarehouse","convWarehouse5");
		Text output5 = outputConversation5.GetComponent<Text>();
		GameObject outputConversation6 = getObjectScript.GetObjectConversation ("areaConversationWarehouse","convWarehouse6");
		Text output6 = outputConversation6.GetComponent<Text>();
		GameObject outputConversation7 = getObjectScript.GetObjectConversation ("areaConversationWarehouse","convWarehouse7");
		Text output7 = outputConversation7.GetComponent<Text>();
		GameObject outputConversationText = getObjectScript.GetObjectConversation ("areaConversationWarehouse","convWarehouseConversation");
		Text outputText = outputConversationText.GetComponent<Text>();

		// Every slot follows one rule. "English" shows the stored string as is. "Russian" shows
		// the string's entry in EnglishToRussianConversations, or the English string when there is
		// no entry. Any other Language value leaves the label's previous text untouched. For
		// example, with Language "Russian" and Answer1 "Thank you!" missing from the table, slot 1
		// shows "Thank you!".
		if (globalVariablesScript.Language=="English") {
			output1.text = globalVariablesScript.Answer1;
		} else if (globalVariablesScript.Language=="Russian") {
			// The table is keyed by the exact English text of the answer. Any change to a phrase
			// or reply string in DefineWarehouseTextConversation needs a matching key here, or the
			// English text is shown instead.
			if(globalVariablesScript.EnglishToRussianConversations.ContainsKey(globalVariablesScript.Answer1)){
				string translation = globalVariablesScript.EnglishToRussianConversations[globalVariablesScript.Answer1];
				output1.text = translation;
			}else{
				output1.text = globalVariablesScript.Answer1;
			}
		}

		if (globalVariablesScript.Language=="English") {
			output2.text = globalVariablesScript.Answer2;
		} else if (globalVariablesScript.Language=="Russian") {
			if(globalVariablesScript.EnglishToRussianConversations.ContainsKey(globalVariablesScript.Answer2)){
				string translation = globalVariablesScript.EnglishToRussianConversations[globalVariablesScript.Answer2];
				output2.text = translation;
			}else{
				output2.text = globalVariablesScript.Answer2;
			}
		}

		if (globalVariablesScript.Language=="English") {
			output3.text = globalVariablesScript.Answer3;
		} else if (globalVariablesScript.Language=="Russian") {
			if(globalVariablesScript.EnglishToRussianConversations.ContainsKey(globalVariablesScript.Answer3)){
				string translation = globalVariablesScript.EnglishToRussianConversations[globalVariablesScript.Answer3];
				output3.text = translation;
			}else{
				output3.text = globalVariablesScript.Answer3;
			}
		}

		if (globalVariablesScript.Language=="English") {
			output4.text = globalVariablesScript.Answer4;
		} else if (globalVariablesScript.Language=="Russian") {
			if(globalVariablesScript.EnglishToRussianConversations.ContainsKey(globalVariablesScript.Answer4)){
				string translation = globalVariablesScript.EnglishToRussianConversations[globalVariablesScript.Answer4];
				output4.text = translation;
			}else{
				output4.text = globalVariablesScript.Answer4;
			}
		}

		if (globalVariablesScript.Language=="English") {
			output5.text = globalVariablesScript.Answer5;
		} else if (globalVariablesScript.Language=="Russian") {
			if(globalVariablesScript.EnglishToRussianConversations.ContainsKey(globalVariablesScript.Answer5)){
				string translation = globalVariablesScript.EnglishToRussianConversations[globalVariablesScript.Answer5];
				output5.text = translation;
			}else{
				output5.text = globalVariablesScript.Answer5;
			}
		}

		if (globalVariablesScript.Language=="English") {
			output6.text = globalVariablesScript.Answer6;
		} else if (globalVariablesScript.Language=="Russian") {
			if(globalVariablesScript.EnglishToRussianConversations.ContainsKey(globalVariablesScript.Answer6)){
				string translation = globalVariablesScript.EnglishToRussianConversations[globalVariablesScript.Answer6];
				output6.text = translation;
			}else{
				output6.text = globalVariablesScript.Answer6;
			}
		}

		// Slot 7 is the highest one any node fills; both the reactor variant of menu "1" and the
		// special materials menu "4" use all seven.
		if (globalVariablesScript.Language=="English") {
			output7.text = globalVariablesScript.Answer7;
		} else if (globalVariablesScript.Language=="Russian") {
			if(globalVariablesScript.EnglishToRussianConversations.ContainsKey(globalVariablesScript.Answer7)){
				string translation = globalVariablesScript.EnglishToRussianConversations[globalVariablesScript.Answer7];
				output7.text = translation;
			}else{
				output7.text = globalVariablesScript.Answer7;
			}
		}

		// SpeakedText goes to the separate convWarehouseConversation label and uses the same
		// English, Russian and fallback rule as the seven option slots.
		if (globalVariablesScript.Language=="English") {
			outputText.text = globalVariablesScript.SpeakedText;
		} else if (globalVariablesScript.Language=="Russian") {
			if(globalVariablesScript.EnglishToRussianConversations.ContainsKey(globalVariablesScript.SpeakedText)){
				string translation = globalVariablesScript.EnglishToRussianConversations[globalVariablesScript.SpeakedText];
				outputText.text = translation;
			}else{
				outputText.text = globalVariablesScript.SpeakedText;
			}
		}	
	}

	/// <summary>
	/// Advances the dialogue by one step. WarehouseConversationChoice, from 1 to 7, picks ReplyN of
	/// CurrentPhrase, and that reply's link is passed to LoadPhrase together with the warehouse
	/// list. The link is a stage-file key such as "4.1" or "0.0". A choice outside 1 to 7 matches
	/// no branch and loads nothing.
	/// </summary>
	public void ConversationWarehouseGeneric()
	{
		GameObject conversations = GameObject.Find ("Conversations");
		LoadPhraseClass loadPhraseScript = conversations.GetComponent<LoadPhraseClass>();
		GameObject areaContainer = GameObject.Find("areaContainer");
		GlobalVariables globalVariablesScript = areaContainer.GetComponent<GlobalVariables> ();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript> ();
		TextUpdateScript textUpdateScript = getObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();		
		BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript> ();
		GameObject outputConversation1 = getObjectScript.GetObjectConversation ("areaConversationWarehouse","convWarehouse1");
		Text output1 = outputConversation1.GetComponent<Text>();
        GameObject outputConversation2 = getObjectScript.GetObjectConversation("areaConversationWarehouse", "convWarehouse2");
        Text output2 = outputConversation2.GetComponent<Text>();
		GameObject outputConversation3 = getObjectScript.GetObjectConversation ("areaConversationWarehouse","convWarehouse3");
		Text output3 = outputConversation3.GetComponent<Text>();
		GameObject outputConversation4 = getObjectScript.GetObjectConversation ("areaConversationWarehouse","convWarehouse4");
		Text output4 = outputConversation4.GetComponent<Text>();
		GameObject outputConversation5 = getObjectScript.GetObjectConversation ("areaConversationWarehouse","convWarehouse5");
		Text output5 = outputConversation5.GetComponent<Text>();
		GameObject outputConversation6 = getObjectScript.GetObjectConversation ("areaConversationWarehouse","convWarehouse6");
		Text output6 = outputConversation6.GetComponent<Text>();
		GameObject outputConversation7 = getObjectScript.GetObjectConversation ("areaConversationWarehouse","convWarehouse7");
		Text output7 = outputConversation7.GetComponent<Text>();
		string outputName = string.Empty;

		// This is the list DefineWarehouseTextConversation fills, so it reflects the flags as they
		// were when that method last ran. A flag set later does not change the options until the
		// list is rebuilt.
		List<Phrase> convList = globalVariablesScript.WarehouseConversation;

		// Choice 1 is followed without checking the reply text; every node built below fills slot
		// 1, including the terminal node whose reply text is empty. All seven tests compare the
		// same value, so at most one of them fires per call. For example, at node "0" choice 4 is
		// "Nothing for now", so LoadPhrase receives "0.0".
		if (globalVariablesScript.WarehouseConversationChoice==1) {
			loadPhraseScript.LoadPhrase (globalVariablesScript.CurrentPhrase.Reply1.link, convList);
		}
		// Choices 2 to 7 are followed only when that reply's text is not string.Empty, so a slot a
		// node left blank is not followed.
		if (globalVariablesScript.WarehouseConversationChoice==2 && globalVariablesScript.CurrentPhrase.Reply2.reply!=string.Empty) {
			loadPhraseScript.LoadPhrase (globalVariablesScript.CurrentPhrase.Reply2.link, convList);
		}
		if (globalVariablesScript.WarehouseConversationChoice==3 && globalVariablesScript.CurrentPhrase.Reply3.reply!=string.Empty) {
			loadPhraseScript.LoadPhrase (globalVariablesScript.CurrentPhrase.Reply3.link, convList);
		}
		if (globalVariablesScript.WarehouseConversationChoice==4 && globalVariablesScript.CurrentPhrase.Reply4.reply!=string.Empty) {
			loadPhraseScript.LoadPhrase (globalVariablesScript.CurrentPhrase.Reply4.link, convList);
		}
		if (globalVariablesScript.WarehouseConversationChoice==5 && globalVariablesScript.CurrentPhrase.Reply5.reply!=string.Empty) {
			loadPhraseScript.LoadPhrase (globalVariablesScript.CurrentPhrase.Reply5.link, convList);
		}
		if (globalVariablesScript.WarehouseConversationChoice==6 && globalVariablesScript.CurrentPhrase.Reply6.reply!=string.Empty) {
			loadPhraseScript.LoadPhrase (globalVariablesScript.CurrentPhrase.Reply6.link, convList);
		}
		if (globalVariablesScript.WarehouseConversationChoice==7 && globalVariablesScript.CurrentPhrase.Reply7.reply!=string.Empty) {
			loadPhraseScript.LoadPhrase (globalVariablesScript.CurrentPhrase.Reply7.link, convList);
		}
	}

	/// <summary>
	/// Runs the after-effects of leaving the warehouse dialogue by consuming story elements. Each
	/// handled element is removed from StoryElements, so a second call does not repeat its effect.
	/// The two return routes form an if/else, so at most one area change happens per call, and
	/// WarehouseFromRobot is tested first. The item grants that follow are independent, so several
	/// can fire in one call.
	/// </summary>
	public void EndWarehouseConversation()
	{
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GlobalVariables globalVariablesScript = areaContainer.GetComponent<GlobalVariables> ();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript> ();
		TextUpdateScript textUpdateScript = getObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();		
		BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript> ();
		// The inventory scripts come from the "Inventory" object and the area scripts from
		// "areaContainer". All of these lookups run up front, even when no story element is set.
		GameObject inventoryObject = GameObject.Find("Inventory");
		// Placeholder that the loops below replace with the MediumAreas entry whose name matches
		// the target area.
		GameObject mediumArea = new GameObject();
		GameObject conversations = GameObject.Find("Conversations");
		AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript> ();
		InventoryVisual inventoryVisualScript = inventoryObject.GetComponent<InventoryVisual>();
		InventoryActions inventoryActionsScript = inventoryObject.GetComponent<InventoryActions>();
		LoadPhraseClass loadPhraseScript = conversations.GetComponent<LoadPhraseClass>();

		if (booleansScript.CheckStoryElements ("WarehouseFromRobot")) {
			// The element is removed inside the branch, so this return route runs once per time
			// the element is set.
			globalVariablesScript.StoryElements.Remove ("WarehouseFromRobot");
			string areaName = "areaEngineeringBay";
			loadPhraseScript.EndConversation ("areaWarehouseConversation");

			// Scans all MediumAreas without stopping at the first match, so if two entries share
			// the name, the last one is used.
			foreach (GameObject element in areaContainerScript.MediumAreas) {
				if (element.name == areaName) {
					mediumArea = element;
				}
			}

			AreaEngineeringBayMainScript areaScript = mediumArea.GetComponent<AreaEngineeringBayMainScript> ();
			// Steps run in this order: the generic area transition, activation of the target by
			// name, LoadMe on the matched object's AreaEngineeringBayMainScript, then ActionsReset
			// on the inventory.
			areaContainerScript.AreaTransition ();
			areaContainerScript.ActivateArea (areaName);
			areaScript.LoadMe ();
			inventoryVisualScript.ActionsReset ();

		} else if (booleansScript.CheckStoryElements ("WarehouseFromLab")) {
			globalVariablesScript.StoryElements.Remove ("WarehouseFromLab");
			// Same sequence as the branch above, but the target is areaNeoPhysicsLab and LoadMe
			// runs on its AreaNeoPhysicsLabMainScript.
			string areaName = "areaNeoPhysicsLab";
			loadPhraseScript.EndConversation ("areaWarehouseConversation");

			foreach (GameObject element in areaContainerScript.MediumAreas) {
				if (element.name == areaName) {
					mediumArea = element;
				}
			}

			AreaNeoPhysicsLabMainScript areaScript = mediumArea.GetComponent<AreaNeoPhysicsLabMainScript> ();
			areaContainerScript.AreaTransition ();
			areaContainerScript.ActivateArea (areaName);
			areaScript.LoadMe ();
			inventoryVisualScript.ActionsReset ();
		}

		// Each grant element adds its item, is removed so the grant happens once, and triggers
		// RefreshInventory so the display shows the new item. The items added here are the ones
		// that the acceptance lines of nodes "1.5", "4.1", "4.2", "4.3", "11.4" and "4.11"
		// promise. Those nodes only word the acceptance; the item itself is added in this method.
		if (booleansScript.CheckStoryElements ("AddFuel")) {
			inventoryActionsScript.AddItemToInventory ("itm_intact_fuel");
			globalVariablesScript.StoryElements.Remove ("AddFuel");
			inventoryVisualScript.RefreshInventory ();
		}
		if (booleansScript.CheckStoryElements ("AddSteel")) {
			inventoryActionsScript.AddItemToInventory ("itm_steel");
			globalVariablesScript.StoryElements.Remove ("AddSteel");
            inventoryVisualScript.RefreshInventory();
        }
		if (booleansScript.CheckStoryElements ("AddCopper")) {
			inventoryActionsScript.AddItemToInventory ("itm_copper");
			globalVariablesScript.StoryElements.Remove ("AddCopper");
            inventoryVisualScript.RefreshInventory();
        }
		if (booleansScript.CheckStoryElements ("AddPlastic")) {
			inventoryActionsScript.AddItemToInventory ("itm_plastic");
			globalVariablesScript.StoryElements.Remove ("AddPlastic");
            inventoryVisualScript.RefreshInventory();
        }
		if (booleansScript.CheckStoryElements ("AddAntrite")) {
			inventoryActionsScript.AddItemToInventory ("itm_antrite");
			globalVariablesScript.StoryElements.Remove ("AddAntrite");
            inventoryVisualScript.RefreshInventory();
        }
		if (booleansScript.CheckStoryElements ("AddCantronite")) {
			inventoryActionsScript.AddItemToInventory ("itm_cantronite");
			globalVariablesScript.StoryElements.Remove ("AddCantronite");
			inventoryVisualScript.RefreshInventory ();
		}
        // This grant adds two items, itm_signal_emitter and itm_signal_jammer, and writes a line
        // to the Unity console first. It corresponds to node "11.6", which, with the suit on,
        // accepts only when suit_inventory is 0.
        if (booleansScript.CheckStoryElements("AddJammerAndEmitter"))
        {
            Debug.Log("Add jammer and emitter");
            inventoryActionsScript.AddItemToInventory("itm_signal_emitter");
            inventoryActionsScript.AddItemToInventory("itm_signal_jammer");
            globalVariablesScript.StoryElements.Remove("AddJammerAndEmitter");
			inventoryVisualScript.RefreshInventory ();
        }
    }

    // <summary>
    // TextConversation
    // </summary>
    public void DefineWarehouseTextConversation()
	{
		// Rebuilds the whole warehouse dialogue from the current game state. Stage numbers only
		// set the build order: stage 4 builds key "1.5" and stage 13 builds "1.3", and replies
		// refer to nodes by key, not by position in the list. The scene lookups here must succeed
		// even though most of their results are not read in the loop.
		GameObject conversations = GameObject.Find ("Conversations");
		LoadPhraseClass loadPhraseScript = conversations.GetComponent<LoadPhraseClass>();
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject inventoryObject = GameObject.Find("Inventory");
		GameObject audioCommonObject = GameObject.Find("Common_Sounds");
		GlobalVariables globalVariablesScript = areaContainer.GetComponent<GlobalVariables> ();
		AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript> ();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript> ();
		TextUpdateScript textUpdateScript = getObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();		
		BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript> ();
		GenericPhraseScript genericScript = areaContainer.GetComponent<GenericPhraseScript> ();
		DefineAllAudioScript audioCommonSoundsScript = audioCommonObject.GetComponent<DefineAllAudioScript>();
		InventoryVisual inventoryVisualScript = inventoryObject.GetComponent<InventoryVisual>();
		InventoryActions inventoryActionsScript = inventoryObject.GetComponent<InventoryActions>();
		GameObject outputConversation1 = getObjectScript.GetObjectConversation ("areaConversationWarehouse","convWarehouse1");
		Text output1 = outputConversation1.GetComponent<Text>();
		GameObject outputConversation2 = getObjectScript.GetObjectConversation ("areaConversationWarehouse","convWarehouse2");
		Text output2 = outputConversation2.GetComponent<Text>();
		GameObject outputConversation3 = getObjectScript.GetObjectConversation ("areaConversationWarehouse","convWarehouse3");
		Text output3 = outputConversation3.GetComponent<Text>();
		GameObject outputConversation4 = getObjectScript.GetObjectConversation ("areaConversationWarehouse","convWarehouse4");
		Text output4 = outputConversation4.GetComponent<Text>();
		GameObject outputConversation5 = getObjectScript.GetObjectConversation ("areaConversationWarehouse","convWarehouse5");
		Text output5 = outputConversation5.GetComponent<Text>();
		GameObject outputConversation6 = getObjectScript.GetObjectConversation ("areaConversationWarehouse","convWarehouse6");
		Text output6 = outputConversation6.GetComponent<Text>();
		GameObject outputConversation7 = getObjectScript.GetObjectConversation ("areaConversationWarehouse","convWarehouse7");
		Text output7 = outputConversation7.GetComponent<Text>();
		// Clearing first makes each call produce one fresh set of nodes. Without it, every rebuild
		// would append another copy of every key to the list.
		globalVariablesScript.WarehouseConversation.Clear();

		int stage = 0;
		// Each pass runs only the stage blocks whose number equals i; a pass whose number matches
		// no block adds nothing.
		for (int i = 0; i<=25; i++) {
			stage = i;
			string stageFile = "0";
			string phrase = string.Empty;
			// Slots 1 to 7 hold the options in display order; slot 0 is never assigned and stays
			// null.
			Reply[] replies = new Reply[8];
			// Every slot starts as a parameterless Reply, and each branch below overwrites slots
			// from 1 upward. A node's options are therefore the leading filled slots, and the rest
			// keep that default.
			Reply emptyReply = new Reply ();
			replies [1] = emptyReply;
			replies [2] = emptyReply;
			replies [3] = emptyReply;
			replies [4] = emptyReply;
			replies [5] = emptyReply;
			replies [6] = emptyReply;
			replies [7] = emptyReply;
			// Root node "0", the greeting. Both question options lead to "2", which says casual
			// conversation is unsupported, and "Nothing for now" goes straight to the terminal
			// node "0.0".
			if (stage == 0) {
				stageFile = "0";
				phrase = "Greetings. This is non self-aware model of Arti-Quartermaster XI. This robot will retrieve any item from this warehouse at your request";
				replies [1] = new Reply ("Get me an item...", "1");
                replies[2] = new Reply("Can you answer a few questions?","2");
                replies[3] = new Reply("Hello, my name is Peri Res","2");
				replies [4] = new Reply ("Nothing for now", "0.0");
				globalVariablesScript.WarehouseConversation.Add (new Phrase (stageFile, phrase, replies));
			}
			if (stage == 1) {
				// Item menu "1". Its options come from the first branch of the chain below that
				// matches, tested in order. If ReactorOpen is set and ReactorFixed is not, the
				// menu always includes the nuclear fuel pod ("1.5") and adds the skeleton key and
				// quantronic core according to the two learned flags, giving four variants of five
				// to seven options. Weapon and bomb both link to "1.3". In this menu "Nothing for
				// now" links to "0", the greeting, not to the terminal "0.0".
				stageFile = "1";
				phrase = "Please specify your request";

				if (booleansScript.CheckStoryElements ("ReactorOpen") && !booleansScript.CheckStoryElements ("ReactorFixed")) {		
					if (booleansScript.CheckStoryElements ("LearnedToCraftSkeletonKey") && booleansScript.CheckStoryElements ("LearnedQuantronicCores")) {
						replies [1] = new Reply ("Skeleton key", "1.1");
						replies [2] = new Reply ("Quantronic core", "1.2");
						replies [3] = new Reply ("I need a weapon", "1.3");
						replies [4] = new Reply ("I need a bomb", "1.3");
						replies [5] = new Reply ("Nuclear fuel pod", "1.5");
						replies [6] = new Reply ("It's a material, not an item", "4");
						replies [7] = new Reply ("Nothing for now", "0");
						globalVariablesScript.WarehouseConversation.Add (new Phrase (stageFile, phrase, replies));
					} else if (booleansScript.CheckStoryElements ("LearnedToCraftSkeletonKey") && !booleansScript.CheckStoryElements ("LearnedQuantronicCores")) {
						// Skeleton key learned and cores not: the core option drops out, and the
						// later options move up one slot.
						replies [1] = new Reply ("Skeleton key", "1.1");
						replies [2] = new Reply ("I need a weapon", "1.3");
						replies [3] = new Reply ("I need a bomb", "1.3");
						replies [4] = new Reply ("Nuclear fuel pod", "1.5");
						replies [5] = new Reply ("It's a material, not an item", "4");
						replies [6] = new Reply ("Nothing for now", "0");
						globalVariablesScript.WarehouseConversation.Add (new Phrase (stageFile, phrase, replies));
					} else if (!booleansScript.CheckStoryElements ("LearnedToCraftSkeletonKey") && booleansScript.CheckStoryElements ("LearnedQuantronicCores")) {
						// The mirror case: the core is offered and the key is not.
						replies [1] = new Reply ("Quantronic core", "1.2");
						replies [2] = new Reply ("I need a weapon", "1.3");
						replies [3] = new Reply ("I need a bomb", "1.3");
						replies [4] = new Reply ("Nuclear fuel pod", "1.5");
						replies [5] = new Reply ("It's a material, not an item", "4");
						replies [6] = new Reply ("Nothing for now", "0");
						globalVariablesScript.WarehouseConversation.Add (new Phrase (stageFile, phrase, replies));
					} else if (!booleansScript.CheckStoryElements ("LearnedToCraftSkeletonKey") && !booleansScript.CheckStoryElements ("LearnedQuantronicCores")) {	
						// Neither learned: weapon, bomb, fuel pod, material and nothing, five
						// slots.
						replies [1] = new Reply ("I need a weapon", "1.3");
						replies [2] = new Reply ("I need a bomb", "1.3");
						replies [3] = new Reply ("Nuclear fuel pod", "1.5");
						replies [4] = new Reply ("It's a material, not an item", "4");
						replies [5] = new Reply ("Nothing for now", "0");
						globalVariablesScript.WarehouseConversation.Add (new Phrase (stageFile, phrase, replies));
					}
				} else if (booleansScript.CheckStoryElements ("LearnedToCraftSkeletonKey") && booleansScript.CheckStoryElements ("LearnedQuantronicCores") && !booleansScript.CheckStoryElements ("LearnedAboutAntimatter")) {
					// Outside the reactor case, fuel pods are not offered. This branch and the
					// next three cover the key and core combinations while LearnedAboutAntimatter
					// is unset. For example, with both learned the menu is key, core, weapon,
					// bomb, material and nothing, six slots.
					replies [1] = new Reply ("Skeleton key", "1.1");
					replies [2] = new Reply ("Quantronic core", "1.2");
					replies [3] = new Reply ("I need a weapon", "1.3");
					replies [4] = new Reply ("I need a bomb", "1.3");
					replies [5] = new Reply ("It's a material, not an item", "4");
					replies [6] = new Reply ("Nothing for now", "0");
					globalVariablesScript.WarehouseConversation.Add (new Phrase (stageFile, phrase, replies));
				} else if (booleansScript.CheckStoryElements ("LearnedToCraftSkeletonKey") && !booleansScript.CheckStoryElements ("LearnedQuantronicCores") && !booleansScript.CheckStoryElements ("LearnedAboutAntimatter")) {
					replies [1] = new Reply ("Skeleton key", "1.1");
					replies [2] = new Reply ("I need a weapon", "1.3");
					replies [3] = new Reply ("I need a bomb", "1.3");
					replies [4] = new Reply ("It's a material, not an item", "4");
					replies [5] = new Reply ("Nothing for now", "0");
					globalVariablesScript.WarehouseConversation.Add (new Phrase (stageFile, phrase, replies));
				} else if (!booleansScript.CheckStoryElements ("LearnedToCraftSkeletonKey") && booleansScript.CheckStoryElements ("LearnedQuantronicCores") && !booleansScript.CheckStoryElements ("LearnedAboutAntimatter") && !booleansScript.CheckStoryElements ("ServersFixed")) {
					// This branch also requires ServersFixed to be unset. With ServersFixed set,
					// the core learned and the key not, the chain moves on to the later branches.
					replies [1] = new Reply ("Quantronic core", "1.2");
					replies [2] = new Reply ("I need a weapon", "1.3");
					replies [3] = new Reply ("I need a bomb", "1.3");
					replies [4] = new Reply ("It's a material, not an item", "4");
					replies [5] = new Reply ("Nothing for now", "0");
					globalVariablesScript.WarehouseConversation.Add (new Phrase (stageFile, phrase, replies));
				} else if (!booleansScript.CheckStoryElements ("LearnedToCraftSkeletonKey") && !booleansScript.CheckStoryElements ("LearnedQuantronicCores") && !booleansScript.CheckStoryElements ("LearnedAboutAntimatter")) {
					replies [1] = new Reply ("I need a weapon", "1.3");
					replies [2] = new Reply ("I need a bomb", "1.3");
					replies [3] = new Reply ("It's a material, not an item", "4");
					replies [4] = new Reply ("Nothing for now", "0");
					globalVariablesScript.WarehouseConversation.Add (new Phrase (stageFile, phrase, replies));
				} else if (!booleansScript.CheckStoryElements ("CreatedAntimatterContainer") && booleansScript.CheckStoryElements ("LearnedAboutAntimatter") && !booleansScript.CheckStoryElements ("LearnedAboutSecretRemote")) {
					// Past the reactor case, once LearnedAboutAntimatter is set the earlier
					// branches no longer match, and the menu offers one story item at a time.
					// First comes the antimatter container ("11.1"), until
					// CreatedAntimatterContainer or LearnedAboutSecretRemote is set.
					replies [1] = new Reply ("Container for antimatter", "11.1");
					replies [2] = new Reply ("It's a material, not an item", "4");
					replies [3] = new Reply ("Nothing for now", "0");
					globalVariablesScript.WarehouseConversation.Add (new Phrase (stageFile, phrase, replies));
				} else if (!booleansScript.CheckStoryElements ("LearnedAboutAntriteCrystalls") && booleansScript.CheckStoryElements ("LearnedAboutSecretRemote") && !booleansScript.CheckStoryElements ("LearnedAboutAntriteCrystalls")) {
					// The hidden-room remote ("11.2") is offered while LearnedAboutSecretRemote is
					// set and LearnedAboutAntriteCrystalls is not.
					replies [1] = new Reply ("Remote to open hidden room", "11.2");
					replies [2] = new Reply ("It's a material, not an item", "4");
					replies [3] = new Reply ("Nothing for now", "0");
					globalVariablesScript.WarehouseConversation.Add (new Phrase (stageFile, phrase, replies));
				} else if (!booleansScript.CheckStoryElements ("CreatedWallCuttingLaser") && booleansScript.CheckStoryElements ("LearnedAboutAntriteCrystalls")) {
					// Two story options here, the wall laser ("11.3") and the resonating crystal
					// ("11.4"), offered until CreatedWallCuttingLaser is set.
					replies [1] = new Reply ("Laser for cutting walls", "11.3");
					replies [2] = new Reply ("Resonating antrite crystal", "11.4");
					replies [3] = new Reply ("It's a material, not an item", "4");
					replies [4] = new Reply ("Nothing for now", "0");
					globalVariablesScript.WarehouseConversation.Add (new Phrase (stageFile, phrase, replies));
				} else if (booleansScript.CheckStoryElements ("PeriPossessionEnded")) {
					// The remaining story options each depend on their own flags: the escape
					// option ("11.5"), then the emitter and jammer ("11.6"), then the medicaments
					// ("11.7"). Because earlier branches are tested first, any earlier match hides
					// these.
					replies [1] = new Reply ("Some means of escape", "11.5");
					replies [2] = new Reply ("It's a material, not an item", "4");
					replies [3] = new Reply ("Nothing for now", "0");
					globalVariablesScript.WarehouseConversation.Add (new Phrase (stageFile, phrase, replies));
				} else if (booleansScript.CheckStoryElements ("MustTrapMayaAda") && !booleansScript.CheckStoryElements ("MayaAdaDead")) {
					replies [1] = new Reply ("Signal emitter and jammer", "11.6");
					replies [2] = new Reply ("It's a material, not an item", "4");
					replies [3] = new Reply ("Nothing for now", "0");
					globalVariablesScript.WarehouseConversation.Add (new Phrase (stageFile, phrase, replies));
				} else if (booleansScript.CheckStoryElements ("MustCureRay") && !booleansScript.CheckStoryElements ("RayCured")) {
					replies [1] = new Reply ("Some medicaments to help one in psychologic lock", "11.7");
					replies [2] = new Reply ("It's a material, not an item", "4");
					replies [3] = new Reply ("Nothing for now", "0");
					globalVariablesScript.WarehouseConversation.Add (new Phrase (stageFile, phrase, replies));
				} else {
					// Fallback when no branch matched: only the materials menu and the way back to
					// the greeting.
					replies [1] = new Reply ("It's a material, not an item", "4");
					replies [2] = new Reply ("Nothing for now", "0");
					globalVariablesScript.WarehouseConversation.Add (new Phrase (stageFile, phrase, replies));
				}
			}
			if (stage == 2) {
				// Reached from "Skeleton key" in menu "1". It is a rejection that offers the item
				// menu, the materials menu, or the end node.
				stageFile = "1.1";
				phrase = "Request rejected. There is no such item in the warehouse";
				replies [1] = new Reply ("Something else then...", "1");
				replies [2] = new Reply ("Then something from the materials", "4");
				replies [3] = new Reply ("Forget it then", "0.0");
				globalVariablesScript.WarehouseConversation.Add (new Phrase (stageFile, phrase, replies));
			}
			if (stage == 3) {
				// Reached from "Quantronic core". It is another rejection with the same three ways
				// on.
				stageFile = "1.2";
				phrase = "Request rejected. The desired item is present, but can only be given in case of emergency. Currently, there is no state of emergency";
				replies [1] = new Reply ("Another item then", "1");
				replies [2] = new Reply ("Something from mats section then", "4");
				replies [3] = new Reply ("Forget it then", "0.0");
				globalVariablesScript.WarehouseConversation.Add (new Phrase (stageFile, phrase, replies));
			}
			if(stage==13){
				// Built at stage 13, out of numeric order; both the weapon and the bomb options of
				// menu "1" link to this key.
				stageFile = "1.3";
				phrase = "All weapons and explosives are located in the Armory on Upper Deck";
				replies [1] = new Reply ("What about something else?", "1");
				replies [2] = new Reply ("Show me materials section then", "4");
				replies [3] = new Reply ("Forget it then", "0.0");
				globalVariablesScript.WarehouseConversation.Add (new Phrase (stageFile, phrase, replies));
			}
			if (stage == 4) {
				// Fuel pod node "1.5", offered only by the reactor branch of menu "1". If
				// WarehouseTookIntactPod is set, it gives a final rejection. Otherwise, without
				// SpacesuitOn it promises delivery to the inventory, and with the suit on it
				// accepts only while suit_inventory is below 2. For example, 1 is accepted and 2
				// is rejected as a full suit. Every outcome has one reply, leading to "0.0".
				stageFile = "1.5";
				if (!booleansScript.CheckStoryElements ("WarehouseTookIntactPod")) {
					if (!booleansScript.CheckStoryElements ("SpacesuitOn")) {
						phrase = "Request accepted. The new nuclear fuel pod will be delivered shortly. It will be added to your inventory";
						replies [1] = new Reply ("Thank you!", "0.0");
						globalVariablesScript.WarehouseConversation.Add (new Phrase (stageFile, phrase, replies));
					} else if (globalVariablesScript.suit_inventory < 2) {								
						phrase = "Request accepted. The new nuclear fuel pod will be delivered shortly. It will be added to your suit inventory";
						replies [1] = new Reply ("Thank you!", "0.0");
						globalVariablesScript.WarehouseConversation.Add (new Phrase (stageFile, phrase, replies));
					} else {
						phrase = "Request rejected. Your suit is full and there is no room for any new item";
						replies [1] = new Reply ("Forget it then", "0.0");
						globalVariablesScript.WarehouseConversation.Add (new Phrase (stageFile, phrase, replies));
					}
				} else {
					phrase = "Request rejected. There are no more nuclear fuel pods in the warehouse";
					replies [1] = new Reply ("Forget it then", "0.0");
					globalVariablesScript.WarehouseConversation.Add (new Phrase (stageFile, phrase, replies));
				}
			}
			if (stage == 5) {
				// Answer to both question options of the greeting; it offers the item menu or the
				// end node.
				stageFile = "2";
				phrase = "This model doesn't support casual conversation mode";
				replies [1] = new Reply ("Then fetch me something from the warehouse...", "1");
				replies [2] = new Reply ("Not at the moment", "0.0");
				globalVariablesScript.WarehouseConversation.Add (new Phrase (stageFile, phrase, replies));
			}
			if (stage == 6) {
				// Materials menu "4". The first block is a special case: CaptainCabinUsedNothing
				// is unset, at least one of the three other CaptainCabinUsed elements is set, and
				// mirror alloys are not learned. It lists steel, copper, plastic, Postrium and
				// Xenride, and the last two both lead to the admission rejection "4.4".
				stageFile = "4";
				phrase = "Specify desired material";
				if (!booleansScript.CheckStoryElements ("CaptainCabinUsedNothing")) {
					if (booleansScript.CheckStoryElements ("CaptainCabinUsedHarigol") || booleansScript.CheckStoryElements ("CaptainCabinUsedSedative") || booleansScript.CheckStoryElements ("CaptainCabinUsedOblivion")) {
						if (!booleansScript.CheckStoryElements ("LearnedToCraftMirrorAlloys")) {
							replies [1] = new Reply ("Steel", "4.1");
							replies [2] = new Reply ("Copper", "4.2");
							replies [3] = new Reply ("Plastic", "4.3");
							replies [4] = new Reply ("Postrium", "4.4");
							replies [5] = new Reply ("Xenride", "4.4");
							replies [6] = new Reply ("Actually it's an item", "1");
							replies [7] = new Reply ("Nothing for now", "0.0");
							globalVariablesScript.WarehouseConversation.Add (new Phrase (stageFile, phrase, replies));
							// The continue ends this loop pass right after adding the node.
							// Without it, the if/else below would also run and add a second "4"
							// node in the same pass.
							continue;
						}
					}
				}
				// Cantronite is offered only after LearnedToCraftMirrorAlloys, and only until
				// CreatedMirrorAlloy or LearnedToCraftAntimatterContainer is set.
				if (booleansScript.CheckStoryElements ("LearnedToCraftMirrorAlloys") && !booleansScript.CheckStoryElements ("CreatedMirrorAlloy") && !booleansScript.CheckStoryElements ("LearnedToCraftAntimatterContainer")) {
					replies [1] = new Reply ("Steel", "4.1");
					replies [2] = new Reply ("Copper", "4.2");
					replies [3] = new Reply ("Plastic", "4.3");
					replies [4] = new Reply ("Cantronite", "4.11");
					replies [5] = new Reply ("Actually it's an item", "1");
					replies [6] = new Reply ("Nothing for now", "0.0");
					globalVariablesScript.WarehouseConversation.Add (new Phrase (stageFile, phrase, replies));
				} else if (booleansScript.CheckStoryElements ("LearnedToCraftAntimatterContainer") && !booleansScript.CheckStoryElements ("CreatedAntimatterContainer")) {
					// Varazium ("4.12") and mirror alloy ("4.13") are offered from
					// LearnedToCraftAntimatterContainer until CreatedAntimatterContainer is set,
					// and both lead to rejections.
					replies [1] = new Reply ("Steel", "4.1");
					replies [2] = new Reply ("Copper", "4.2");
					replies [3] = new Reply ("Plastic", "4.3");
					replies [4] = new Reply ("Varazium", "4.12");
					replies [5] = new Reply ("Mirror alloy", "4.13");
					replies [6] = new Reply ("Actually it's an item", "1");
					replies [7] = new Reply ("Nothing for now", "0.0");
					globalVariablesScript.WarehouseConversation.Add (new Phrase (stageFile, phrase, replies));
				} else {
					// Default materials menu: steel, copper and plastic, plus the routes to the
					// item menu and the end node.
					replies [1] = new Reply ("Steel", "4.1");
					replies [2] = new Reply ("Copper", "4.2");
					replies [3] = new Reply ("Plastic", "4.3");
					replies [4] = new Reply ("Actually it's an item", "1");
					replies [5] = new Reply ("Nothing for now", "0.0");
					globalVariablesScript.WarehouseConversation.Add (new Phrase (stageFile, phrase, replies));
				}
			}
			if (stage == 7) {
				// Steel "4.1", one crate at a time. If itm_steel is in the inventory or in the
				// suit, the request is rejected. Otherwise the fuel-pod suit rule applies: without
				// the suit the crate goes to the inventory, with the suit and suit_inventory below
				// 2 it goes to the suit, and otherwise the suit-full rejection is shown.
				stageFile = "4.1";
				if (!booleansScript.CheckIfItemInInventory ("itm_steel") && !booleansScript.CheckIfItemInSuit ("itm_steel")) {
					if (!booleansScript.CheckStoryElements ("SpacesuitOn")) {
						phrase = "Request accepted. The crate of steel will be delivered shortly. It will be added to your inventory";
						replies [1] = new Reply ("Thank you!", "0.0");
						globalVariablesScript.WarehouseConversation.Add (new Phrase (stageFile, phrase, replies));
					} else if (globalVariablesScript.suit_inventory < 2) {								
						phrase = "Request accepted. The crate of steel will be delivered shortly. It will be added to your suit inventory";
						replies [1] = new Reply ("Thank you!", "0.0");
						globalVariablesScript.WarehouseConversation.Add (new Phrase (stageFile, phrase, replies));
					} else {
						phrase = "Request rejected. Your suit is full and there is no room for any new item";
						replies [1] = new Reply ("Forget it then", "0.0");
						globalVariablesScript.WarehouseConversation.Add (new Phrase (stageFile, phrase, replies));
					}
				} else {
					phrase = "Request rejected. User haven't used last given material yet";
					replies [1] = new Reply ("Forget it then", "0.0");
					globalVariablesScript.WarehouseConversation.Add (new Phrase (stageFile, phrase, replies));
				}
			}
			if (stage == 8) {
				// Copper "4.2" follows the steel rules with itm_copper.
				stageFile = "4.2";
				if (!booleansScript.CheckIfItemInInventory ("itm_copper") && !booleansScript.CheckIfItemInSuit ("itm_copper")) {
					if (!booleansScript.CheckStoryElements ("SpacesuitOn")) {
						phrase = "Request accepted. The crate of copper will be delivered shortly. It will be added to your inventory";
						replies [1] = new Reply ("Thank you!", "0.0");
						globalVariablesScript.WarehouseConversation.Add (new Phrase (stageFile, phrase, replies));
					} else if (globalVariablesScript.suit_inventory < 2) {								
						phrase = "Request accepted. The crate of copper will be delivered shortly. It will be added to your suit inventory";
						replies [1] = new Reply ("Thank you!", "0.0");
						globalVariablesScript.WarehouseConversation.Add (new Phrase (stageFile, phrase, replies));
					} else {
						phrase = "Request rejected. Your suit is full and there is no room for any new item";
						replies [1] = new Reply ("Forget it then", "0.0");
						globalVariablesScript.WarehouseConversation.Add (new Phrase (stageFile, phrase, replies));
					}
				} else {
					phrase = "Request rejected. User haven't used last given material yet";
					replies [1] = new Reply ("Forget it then", "0.0");
					globalVariablesScript.WarehouseConversation.Add (new Phrase (stageFile, phrase, replies));
				}
			}
			if (stage == 9) {
				// Plastic "4.3" follows the steel rules with itm_plastic.
				stageFile = "4.3";
				if (!booleansScript.CheckIfItemInInventory ("itm_plastic") && !booleansScript.CheckIfItemInSuit ("itm_plastic")) {
					if (!booleansScript.CheckStoryElements ("SpacesuitOn")) {
						phrase = "Request accepted. The crate of plastic will be delivered shortly. It will be added to your inventory";
						replies [1] = new Reply ("Thank you!", "0.0");
						globalVariablesScript.WarehouseConversation.Add (new Phrase (stageFile, phrase, replies));
					} else if (globalVariablesScript.suit_inventory < 2) {								
						phrase = "Request accepted. The crate of plastic will be delivered shortly. It will be added to suit inventory";
						replies [1] = new Reply ("Thank you!", "0.0");
						globalVariablesScript.WarehouseConversation.Add (new Phrase (stageFile, phrase, replies));
					} else {
						phrase = "Request rejected. Your suit is full and there is no room for any new item";
						replies [1] = new Reply ("Forget it then", "0.0");
						globalVariablesScript.WarehouseConversation.Add (new Phrase (stageFile, phrase, replies));
					}
				} else {
					phrase = "Request rejected. User haven't used last given material yet";
					replies [1] = new Reply ("Forget it then", "0.0");
					globalVariablesScript.WarehouseConversation.Add (new Phrase (stageFile, phrase, replies));
				}
			}
			if (stage == 10) {
				// Shared rejection for Postrium and Xenride from the special materials menu; it
				// offers the item menu, the materials menu, or the end node.
				stageFile = "4.4";
				phrase = "Request rejected. User's admission level doesn't allow access to desired material";
				replies [1] = new Reply ("A regular item then", "1");
				replies [2] = new Reply ("What about other materials?", "4");
				replies [3] = new Reply ("Forget it then", "0.0");
				globalVariablesScript.WarehouseConversation.Add (new Phrase (stageFile, phrase, replies));
			}
			if (stage == 11) {
				// Node "4.6" states the one-crate-per-material rule as a rejection with the usual
				// three ways on.
				stageFile = "4.6";
				phrase = "Request rejected. Each user can possess only one crate of each material. Use the crate you currently have";
				replies [1] = new Reply ("Great, now one more thing...", "1");
				replies [2] = new Reply ("I need something else from materials section", "4");
				replies [3] = new Reply ("Forget it then", "0.0");
				globalVariablesScript.WarehouseConversation.Add (new Phrase (stageFile, phrase, replies));
			}
			if (stage == 12) {
				// Terminal node "0.0": an empty phrase and a single reply with empty text that
				// links back to "0.0". Every "Thank you!" and "Forget it then" option in this list
				// points here.
				stageFile = "0.0";
				phrase = string.Empty;
				replies [1] = new Reply ("", "0.0");
				globalVariablesScript.WarehouseConversation.Add (new Phrase (stageFile, phrase, replies));
			}
			if (stage == 14) {
				// The rejections "11.1", "11.2" and "11.3" only redirect: to the item menu, to the
				// materials menu, or to the end node.
				stageFile = "11.1";
				phrase = "Request rejected. Such a device, if even exists, would be stored in Neo-Physics room.";
				replies [1] = new Reply ("Great, now one more thing...", "1");
				replies [2] = new Reply ("I need something else from materials section", "4");
				replies [3] = new Reply ("Forget it then", "0.0");
				globalVariablesScript.WarehouseConversation.Add (new Phrase (stageFile, phrase, replies));
			}
			if (stage == 15) {
				stageFile = "11.2";
				phrase = "Request rejected. Only one such device exists on this ship, and it's in possesion of captain Ray Penvanna.";
				replies [1] = new Reply ("Great, now one more thing...", "1");
				replies [2] = new Reply ("I need something else from materials section", "4");
				replies [3] = new Reply ("Forget it then", "0.0");
				globalVariablesScript.WarehouseConversation.Add (new Phrase (stageFile, phrase, replies));
			}
			if (stage == 15) {
				stageFile = "11.3";
				phrase = "Request rejected. Such devices are forbidden on this ship and not in stock.";
				replies [1] = new Reply ("Great, now one more thing...", "1");
				replies [2] = new Reply ("I need something else from materials section", "4");
				replies [3] = new Reply ("Forget it then", "0.0");
				globalVariablesScript.WarehouseConversation.Add (new Phrase (stageFile, phrase, replies));
			}
			if (stage == 16) {
				// Antrite crystal "11.4" uses the same checks as the material crates, with
				// itm_antrite. When the player already holds one, the rejection reads as out of
				// stock.
				stageFile = "11.4";
				if (!booleansScript.CheckIfItemInInventory ("itm_antrite") && !booleansScript.CheckIfItemInSuit ("itm_antrite")) {
					if (!booleansScript.CheckStoryElements ("SpacesuitOn")) {
						phrase = "Request accepted. One crystal of antrite, resonating subtype will be delivered shortly. It will be added to your inventory";
						replies [1] = new Reply ("Thank you!", "0.0");
						globalVariablesScript.WarehouseConversation.Add (new Phrase (stageFile, phrase, replies));
					} else if (globalVariablesScript.suit_inventory < 2) {								
						phrase = "Request accepted. One crystal of antrite, resonating subtype will be delivered shortly. It will be added to suit inventory";
						replies [1] = new Reply ("Thank you!", "0.0");
						globalVariablesScript.WarehouseConversation.Add (new Phrase (stageFile, phrase, replies));
					} else {
						phrase = "Request rejected. Your suit is full and there is no room for any new item";
						replies [1] = new Reply ("Forget it then", "0.0");
						globalVariablesScript.WarehouseConversation.Add (new Phrase (stageFile, phrase, replies));
					}
				} else {
					phrase = "Request rejected. There are no more resonating antrite crystals in stock.";
					replies [1] = new Reply ("Forget it then", "0.0");
					globalVariablesScript.WarehouseConversation.Add (new Phrase (stageFile, phrase, replies));
				}
			}
			if (stage == 17) {
				// "11.5" rejects the escape request with the usual three ways on.
				stageFile = "11.5";
				phrase = "Request rejected. There is no such items in storage.";
				replies [1] = new Reply ("Great, now one more thing...", "1");
				replies [2] = new Reply ("I need something else from materials section", "4");
				replies [3] = new Reply ("Forget it then", "0.0");
				globalVariablesScript.WarehouseConversation.Add (new Phrase (stageFile, phrase, replies));
			}
			if (stage == 18) {
				// Emitter and jammer "11.6". The one-time gate is the
				// WarehouseTookJammerAndEmitter element, not an inventory check. With the suit on,
				// acceptance needs suit_inventory to be exactly 0, stricter than the below-2 rule
				// for single items, so a count of 1 already gives the suit-full rejection.
				stageFile = "11.6";
				if (!booleansScript.CheckStoryElements ("WarehouseTookJammerAndEmitter")) {
					if (!booleansScript.CheckStoryElements ("SpacesuitOn")) {
						phrase = "Request accepted. Signal jammer and signal emitter will be delivered shortly. They will be added to your inventory";
						replies [1] = new Reply ("Thank you!", "0.0");
						globalVariablesScript.WarehouseConversation.Add (new Phrase (stageFile, phrase, replies));
					} else if (globalVariablesScript.suit_inventory == 0) {								
						phrase = "Request accepted. Signal jammer and signal emitter will be delivered shortly. It will be added to suit inventory";
						replies [1] = new Reply ("Thank you!", "0.0");
						globalVariablesScript.WarehouseConversation.Add (new Phrase (stageFile, phrase, replies));
					} else {
						phrase = "Request rejected. Your suit is full and there is no room for any new item";
						replies [1] = new Reply ("Forget it then", "0.0");
						globalVariablesScript.WarehouseConversation.Add (new Phrase (stageFile, phrase, replies));
					}
				} else {
					phrase = "Request rejected. User already has those items in her possession.";
					replies [1] = new Reply ("Forget it then", "0.0");
					globalVariablesScript.WarehouseConversation.Add (new Phrase (stageFile, phrase, replies));
				}
			}
			if (stage == 19) {
				// "11.7" directs the player elsewhere for medicaments, with the usual three ways
				// on; no item is promised.
				stageFile = "11.7";
				phrase = "Request rejected. All medicaments are located on Main Deck, either in the Pharmacy or in Prototype Drugs Lab.";
				replies [1] = new Reply ("Great, now one more thing...", "1");
				replies [2] = new Reply ("I need something else from materials section", "4");
				replies [3] = new Reply ("Forget it then", "0.0");
				globalVariablesScript.WarehouseConversation.Add (new Phrase (stageFile, phrase, replies));
			}
			if (stage == 20) {
				// Cantronite "4.11" follows the steel rules with itm_cantronite. The only reply
				// that links here is in the materials-menu variant that the comment above that
				// branch describes.
				stageFile = "4.11";
				if (!booleansScript.CheckIfItemInInventory ("itm_cantronite") && !booleansScript.CheckIfItemInSuit ("itm_cantronite")) {
					if (!booleansScript.CheckStoryElements ("SpacesuitOn")) {
						phrase = "Request accepted. The crate of cantronite will be delivered shortly. It will be added to your inventory";
						replies [1] = new Reply ("Thank you!", "0.0");
						globalVariablesScript.WarehouseConversation.Add (new Phrase (stageFile, phrase, replies));
					} else if (globalVariablesScript.suit_inventory < 2) {								
						phrase = "Request accepted. The crate of cantronite will be delivered shortly. It will be added to suit inventory";
						replies [1] = new Reply ("Thank you!", "0.0");
						globalVariablesScript.WarehouseConversation.Add (new Phrase (stageFile, phrase, replies));
					} else {
						phrase = "Request rejected. Your suit is full and there is no room for any new item";
						replies [1] = new Reply ("Forget it then", "0.0");
						globalVariablesScript.WarehouseConversation.Add (new Phrase (stageFile, phrase, replies));
					}
				} else {
					phrase = "Request rejected. User haven't used last given material yet";
					replies [1] = new Reply ("Forget it then", "0.0");
					globalVariablesScript.WarehouseConversation.Add (new Phrase (stageFile, phrase, replies));
				}
			}
			if (stage == 21) {
				// "4.12" and "4.13" reject Varazium and mirror alloy, each with the usual three
				// ways on.
				stageFile = "4.12";
				phrase = "Request rejected. There is no Varazium in stock.";
				replies [1] = new Reply ("Great, now one more thing...", "1");
				replies [2] = new Reply ("I need something else from materials section", "4");
				replies [3] = new Reply ("Forget it then", "0.0");
				globalVariablesScript.WarehouseConversation.Add (new Phrase (stageFile, phrase, replies));
			}
			if (stage == 22) {
				stageFile = "4.13";
				phrase = "Request rejected. Werehouse doesn't hold any pre-made mirror alloy plates.";
				replies [1] = new Reply ("Great, now one more thing...", "1");
				replies [2] = new Reply ("I need something else from materials section", "4");
				replies [3] = new Reply ("Forget it then", "0.0");
				globalVariablesScript.WarehouseConversation.Add (new Phrase (stageFile, phrase, replies));
			}
		}
	}
}
