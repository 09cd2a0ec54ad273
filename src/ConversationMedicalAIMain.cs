/*
 * Runs a branching dialogue with the medical console. DefineMedicalAITextConversation rebuilds the
 * whole node list in GlobalVariables.MedicalAIConversation from the current story flags.
 * ConversationMedicalAIGeneric refreshes that list and then passes the chosen reply's link to
 * LoadPhraseClass.LoadPhrase. ShowMedicalAIText copies the current answer strings into the seven
 * choice labels and the spoken-line label, translating them when the language is Russian.
 * EndMedicalAIConversation closes the conversation areas, activates a medical room, settles
 * inventory items from story flags, redraws the morgue table images and unpauses. The component
 * keeps no state, and every method fetches its collaborators by object name on each call, so
 * GlobalVariables is the only shared data.
 */
using System.Collections.Generic;
using UnityEngine;
using System;
using UnityEngine.UI;

/// <summary>
/// A MonoBehaviour with no fields; its public methods can be called in any order, provided the
/// scene holds active objects named "Conversations" and "areaContainer", plus "Inventory" for
/// EndMedicalAIConversation, because GameObject.Find only returns active objects.
/// </summary>
public class ConversationMedicalAIMain : MonoBehaviour
{
	/// <summary>
	/// Unity creates MonoBehaviour components itself, so this constructor holds no setup.
	/// </summary>
	public ConversationMedicalAIMain ()
	{
	}

	/// <summary>
	/// Writes GlobalVariables.Answer1 to Answer7 into labels convMedicalAI1 to convMedicalAI7 and
	/// SpeakedText into the spoken-line label. With Language "English" each string goes in as it
	/// is. With "Russian" each string is used as a key into EnglishToRussianConversations, and the
	/// English text is the fallback when the key is missing. For any other Language value no label
	/// is written, so every label keeps what it showed before.
	/// </summary>
	public void ShowMedicalAIText(){
		// If GameObject.Find gets a missing or inactive name it returns null, and the GetComponent
		// call after it then throws, which aborts the whole method before any label is set.
		GameObject javaConversations = GameObject.Find ("Conversations");
		LoadPhraseClass loadphraseclass = javaConversations.GetComponent<LoadPhraseClass>();

		GameObject javaAreaContainer = GameObject.Find ("areaContainer");
		GlobalVariables globalvariables = javaAreaContainer.GetComponent<GlobalVariables>();
		GetObjectScript getobject = javaAreaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript textupdatescript = getobject.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript booleanscript = javaAreaContainer.GetComponent<BooleansScript>();

		// Each label is found by its area name and its own name; the suffixes 1 to 7 match Answer1
		// to Answer7 below and the choice numbers that ConversationMedicalAIGeneric checks.
		GameObject conv1Object = getobject.GetObjectConversation ("areaConversationMedicalAI", "convMedicalAI1");
		Text conv1 = conv1Object.GetComponent<Text> ();

		GameObject conv2Object = getobject.GetObjectConversation ("areaConversationMedicalAI", "convMedicalAI2");
		Text conv2 = conv2Object.GetComponent<Text> ();

		GameObject conv3Object = getobject.GetObjectConversation ("areaConversationMedicalAI", "convMedicalAI3");
		Text conv3 = conv3Object.GetComponent<Text> ();

		GameObject conv4Object = getobject.GetObjectConversation ("areaConversationMedicalAI", "convMedicalAI4");
		Text conv4 = conv4Object.GetComponent<Text> ();

		GameObject conv5Object = getobject.GetObjectConversation ("areaConversationMedicalAI", "convMedicalAI5");
		Text conv5 = conv5Object.GetComponent<Text> ();

		GameObject conv6Object = getobject.GetObjectConversation ("areaConversationMedicalAI", "convMedicalAI6");
		Text conv6 = conv6Object.GetComponent<Text> ();

		GameObject conv7Object = getobject.GetObjectConversation ("areaConversationMedicalAI", "convMedicalAI7");
		Text conv7 = conv7Object.GetComponent<Text> ();

		// This label holds the console's own line rather than a reply choice; it is filled from
		// SpeakedText in the last block.
		GameObject conversationMedicalAIConversation = getobject.GetObjectConversation ("areaConversationMedicalAI", "convMedicalAIConversation");
		Text conversationMedicalAIConversationText = conversationMedicalAIConversation.GetComponent<Text> ();

			// Example: with Language "Russian" and Answer1 stored as a key, conv1 shows the mapped
			// Russian string. If Answer1 has no entry, conv1 shows the English Answer1, so a
			// missing translation never leaves the label unchanged in Russian mode.
			if(globalvariables.Language == "English"){
				conv1.text = globalvariables.Answer1;
			}
			else if(globalvariables.Language == "Russian"){
				// Testing ContainsKey first sends a missing translation to the English fallback
				// below instead of to the indexer.
				if (globalvariables.EnglishToRussianConversations.ContainsKey (globalvariables.Answer1)) {
					string translatedText = globalvariables.EnglishToRussianConversations[globalvariables.Answer1];
					conv1.text = translatedText;
				}
				else{
					conv1.text = globalvariables.Answer1;
				}
			}

			// Labels 2 to 7 repeat the same English/Russian choice. Each block stands alone, so a
			// translation missing for one answer does not affect the others.
			if(globalvariables.Language == "English"){
				conv2.text = globalvariables.Answer2;
			}
			else if(globalvariables.Language == "Russian"){
				if (globalvariables.EnglishToRussianConversations.ContainsKey (globalvariables.Answer2)) {
					string translatedText = globalvariables.EnglishToRussianConversations[globalvariables.Answer2];
					conv2.text = translatedText;
				}
				else{
					conv2.text = globalvariables.Answer2;
				}
			}

			if(globalvariables.Language == "English"){
				conv3.text = globalvariables.Answer3;
			}
			else if(globalvariables.Language == "Russian"){
				if (globalvariables.EnglishToRussianConversations.ContainsKey (globalvariables.Answer3)) {
					string translatedText = globalvariables.EnglishToRussianConversations[globalvariables.Answer3];
					conv3.text = translatedText;
				}
				else{
					conv3.text = globalvariables.Answer3;
				}
			  }

		if(globalvariables.Language == "English"){
			conv4.text = globalvariables.Answer4;
		}
		else if(globalvariables.Language == "Russian"){
			if (globalvariables.EnglishToRussianConversations.ContainsKey (globalvariables.Answer4)) {
				string translatedText = globalvariables.EnglishToRussianConversations[globalvariables.Answer4];
				conv4.text = translatedText;
			}
			else{
				conv4.text = globalvariables.Answer4;
			}
		}
		if(globalvariables.Language == "English"){
			conv5.text = globalvariables.Answer5;
		}
		else if(globalvariables.Language == "Russian"){
			if (globalvariables.EnglishToRussianConversations.ContainsKey (globalvariables.Answer5)) {
				string translatedText = globalvariables.EnglishToRussianConversations[globalvariables.Answer5];
				conv5.text = translatedText;
			}
			else{
				conv5.text = globalvariables.Answer5;
			}
		}
		if(globalvariables.Language == "English"){
			conv6.text = globalvariables.Answer6;
		}
		else if(globalvariables.Language == "Russian"){
			if (globalvariables.EnglishToRussianConversations.ContainsKey (globalvariables.Answer6)) {
				string translatedText = globalvariables.EnglishToRussianConversations[globalvariables.Answer6];
				conv6.text = translatedText;
			}
			else{
				conv6.text = globalvariables.Answer6;
			}
		}
		if(globalvariables.Language == "English"){
			conv7.text = globalvariables.Answer7;
		}
		else if(globalvariables.Language == "Russian"){
			if (globalvariables.EnglishToRussianConversations.ContainsKey (globalvariables.Answer7)) {
				string translatedText = globalvariables.EnglishToRussianConversations[globalvariables.Answer7];
				conv7.text = translatedText;
			}
			else{
				conv7.text = globalvariables.Answer7;
			}
		}
		// The spoken line goes through the same lookup. The key is the exact English string, so
		// the dictionary must match it character for character, spacing and punctuation included,
		// or the English text is shown.
		if(globalvariables.Language == "English"){
			conversationMedicalAIConversationText.text = globalvariables.SpeakedText;
		}
		else if(globalvariables.Language == "Russian"){
			if (globalvariables.EnglishToRussianConversations.ContainsKey (globalvariables.SpeakedText)) {
				string translatedText = globalvariables.EnglishToRussianConversations[globalvariables.SpeakedText];
				conversationMedicalAIConversationText.text = translatedText;
			}
			else{
				conversationMedicalAIConversationText.text = globalvariables.SpeakedText;
			}
		}
	}

	/// <summary>
	/// Advances the dialogue by one step. It first rebuilds the node list for the current flags. If
	/// MedicalAIConversationChoice is 1 to 7, it then passes the link of that reply on
	/// CurrentPhrase to LoadPhrase together with the rebuilt list; any other value loads nothing.
	/// Choices 2 to 7 are followed only when the reply's text is not String.Empty. Choice 1 has no
	/// such test, which lets the empty single reply of nodes "0.0" and "0.0.0" still lead to its
	/// link.
	/// </summary>
	public void ConversationMedicalAIGeneric(){ // Converastion Code

		GameObject javaConversations = GameObject.Find ("Conversations");
		LoadPhraseClass loadphraseclass = javaConversations.GetComponent<LoadPhraseClass>();

		GameObject javaAreaContainer = GameObject.Find ("areaContainer");
		GlobalVariables globalvariables = javaAreaContainer.GetComponent<GlobalVariables>();
		GetObjectScript getobject = javaAreaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript textupdatescript = getobject.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript booleanscript = javaAreaContainer.GetComponent<BooleansScript>();

		GameObject conv1Object = getobject.GetObjectConversation ("areaConversationMedicalAI", "convMedicalAI1");
		Text conv1 = conv1Object.GetComponent<Text> ();

		GameObject conv2Object = getobject.GetObjectConversation ("areaConversationMedicalAI", "convMedicalAI2");
		Text conv2 = conv2Object.GetComponent<Text> ();

		GameObject conv3Object = getobject.GetObjectConversation ("areaConversationMedicalAI", "convMedicalAI3");
		Text conv3 = conv3Object.GetComponent<Text> ();

		GameObject conv4Object = getobject.GetObjectConversation ("areaConversationMedicalAI", "convMedicalAI4");
		Text conv4 = conv4Object.GetComponent<Text> ();

		GameObject conv5Object = getobject.GetObjectConversation ("areaConversationMedicalAI", "convMedicalAI5");
		Text conv5 = conv5Object.GetComponent<Text> ();

		GameObject conv6Object = getobject.GetObjectConversation ("areaConversationMedicalAI", "convMedicalAI6");
		Text conv6 = conv6Object.GetComponent<Text> ();

		GameObject conv7Object = getobject.GetObjectConversation ("areaConversationMedicalAI", "convMedicalAI7");
		Text conv7 = conv7Object.GetComponent<Text> ();

		string key = string.Empty;
		// speech is read before the rebuild. DefineMedicalAITextConversation empties and refills
		// this same list with Clear and Add rather than assigning a new one, so speech holds the
		// rebuilt nodes by the time LoadPhrase gets it.
		List<Phrase> speech = globalvariables.MedicalAIConversation;
		
		// Rebuilding before the link is followed makes the next node reflect flags changed since
		// the previous step. For example, key "3" stops offering the map request once "MapTaken"
		// exists.
		DefineMedicalAITextConversation ();
		

		// At most one of these blocks runs, because each tests a different value of the same
		// choice number against the replies of CurrentPhrase.
		if (globalvariables.MedicalAIConversationChoice == 1) {
			loadphraseclass.LoadPhrase (globalvariables.CurrentPhrase.Reply1.link, speech);
		}
		
		// Example: if reply 2 of CurrentPhrase has empty text, choice 2 loads nothing and the call
		// ends without advancing.
		if (globalvariables.MedicalAIConversationChoice == 2 && globalvariables.CurrentPhrase.Reply2.reply != String.Empty) {
			loadphraseclass.LoadPhrase (globalvariables.CurrentPhrase.Reply2.link, speech);
		}
		
		if (globalvariables.MedicalAIConversationChoice == 3 && globalvariables.CurrentPhrase.Reply3.reply != String.Empty) {
			loadphraseclass.LoadPhrase (globalvariables.CurrentPhrase.Reply3.link, speech);
		}
		
		if (globalvariables.MedicalAIConversationChoice == 4 && globalvariables.CurrentPhrase.Reply4.reply != String.Empty) {
			loadphraseclass.LoadPhrase (globalvariables.CurrentPhrase.Reply4.link, speech);
		}
		
		if (globalvariables.MedicalAIConversationChoice == 5 && globalvariables.CurrentPhrase.Reply5.reply != String.Empty) {
			loadphraseclass.LoadPhrase (globalvariables.CurrentPhrase.Reply5.link, speech);
		}
		
		if (globalvariables.MedicalAIConversationChoice == 6 && globalvariables.CurrentPhrase.Reply6.reply != String.Empty) {
			loadphraseclass.LoadPhrase (globalvariables.CurrentPhrase.Reply6.link, speech);
		}
		
		if (globalvariables.MedicalAIConversationChoice == 7 && globalvariables.CurrentPhrase.Reply7.reply != String.Empty) {
			loadphraseclass.LoadPhrase (globalvariables.CurrentPhrase.Reply7.link, speech);
		}

	}
	
	/// <summary>
	/// Closes both conversation areas and activates a medical room. PausedRoom is the default
	/// target; when MedicalBayRoom names one of the three medical rooms, that room is used instead
	/// and its console story element is removed. The room is transitioned to, activated, and its
	/// main script's LoadMe runs. Story flags then settle pending inventory changes (map, acetone,
	/// relabelled blood packs), the five morgue table images are rebuilt from the "Placed" flags,
	/// and UnPauseRoom runs last.
	/// </summary>
	public void EndMedicalAIConversation(){
		GameObject javaArea = GameObject.Find ("areaContainer");
		GlobalVariables globalvariables = javaArea.GetComponent<GlobalVariables>();
		GetObjectScript getobject = javaArea.GetComponent<GetObjectScript>();
		TextUpdateScript textupdatescript = getobject.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript booleanscript = javaArea.GetComponent<BooleansScript>();

		GameObject javaInventoryObject = GameObject.Find ("Inventory");

		// Starting value for the room lookup; it is replaced only by a MediumAreas entry whose
		// name equals roomName.
		GameObject parentObjectRoom = new GameObject ();
		GameObject javaConversations = GameObject.Find ("Conversations");
		AreaContainerScript areacontainerscript = javaArea.GetComponent<AreaContainerScript>();
		InventoryVisual javainventoryvisual = javaInventoryObject.GetComponent<InventoryVisual>();
		InventoryActions javainventoryactions = javaInventoryObject.GetComponent<InventoryActions>();
		UnPauseRoomScript javaunpauseroom = javaArea.GetComponent<UnPauseRoomScript>();
		LoadPhraseClass loadphraseclass = javaConversations.GetComponent<LoadPhraseClass>();

		// PausedRoom is the fallback target. It is overridden below when MedicalBayRoom holds one
		// of the three medical room names.
		string roomName = globalvariables.PausedRoom;

		// Ends the medical area first and the main console area second, both before any room is
		// activated.
		loadphraseclass.EndConversation ("areaMedicalAIConversation");
		loadphraseclass.EndConversation ("areaMainAIConversation");

		// The loop has no break, so if several MediumAreas entries share the name, the last one
		// found is kept.
		foreach (GameObject room in areacontainerscript.MediumAreas) { 
			if (room.name == roomName) {
				parentObjectRoom = room;
			}
		}


		// At most one branch runs. Each removes that room's console element from StoryElements and
		// redirects roomName to the room. If MedicalBayRoom matches none, roomName stays
		// PausedRoom, and the search below finds the same entry again.
		if (globalvariables.MedicalBayRoom == "areaMedicalBay") {
			globalvariables.StoryElements.Remove ("MedicalBayConsole");
			roomName = "areaMedicalBay";
		} else if (globalvariables.MedicalBayRoom == "areaMorgue") {
			globalvariables.StoryElements.Remove ("MorgueConsole");
			roomName = "areaMorgue";
		} else if (globalvariables.MedicalBayRoom == "areaPsychiatricWard") {
			globalvariables.StoryElements.Remove ("PsychiatricWardConsole");
			roomName = "areaPsychiatricWard";
		}
		
		// A second search is needed because roomName may have changed. Example: with
		// MedicalBayRoom "areaMorgue", roomName becomes "areaMorgue", and parentObjectRoom becomes
		// the MediumAreas entry of that name, whose AreaMorgueMainScript is loaded below.
		foreach (GameObject room in areacontainerscript.MediumAreas) { 
			if (room.name == roomName) {
				parentObjectRoom = room;
			}
		}
		// The room branches compare names only, so a PausedRoom equal to one of these three names
		// also triggers its branch when MedicalBayRoom matched nothing.
		if (roomName == "areaMedicalBay") {

			// The medical bay is transitioned and activated before its script is fetched and
			// loaded, and it alone resets the inventory actions afterwards. The morgue and ward
			// branches fetch their script first and have no ActionsReset.
			areacontainerscript.AreaTransition ();
			areacontainerscript.ActivateArea ("areaMedicalBay");

			AreaMedicalBayMainScript areamedicalbaymainscript = parentObjectRoom.GetComponent<AreaMedicalBayMainScript>();
			areamedicalbaymainscript.LoadMe();
			javainventoryvisual.ActionsReset ();




		}
		if (roomName == "areaMorgue") {
			Debug.Log ("Morgue");
			AreaMorgueMainScript areamorguemainscript = parentObjectRoom.GetComponent<AreaMorgueMainScript>();
			areacontainerscript.AreaTransition ();
			areacontainerscript.ActivateArea (roomName);
			areamorguemainscript.LoadMe();
			
		}
		
		if (roomName == "areaPsychiatricWard") {
			
			AreaPsychiatricWardMainScript areapsychiatricwardmainscript = parentObjectRoom.GetComponent<AreaPsychiatricWardMainScript>();
			areacontainerscript.AreaTransition ();
			areacontainerscript.ActivateArea (roomName);
			areapsychiatricwardmainscript.LoadMe();
			
		}

		// The map is granted once, and only after "MapTaken" is set. "HaveMap" is added with the
		// item, so a later call finds it and skips this block. Key "3.4" is the node where the
		// console promises the printout.
		if(booleanscript.CheckStoryElements("MapTaken")){
			if(booleanscript.CheckStoryElements("HaveMap") == false){
			globalvariables.StoryElements.Add ("HaveMap");
			javainventoryactions.AddItemToInventory (@"itm_map");
				javainventoryvisual.RefreshInventory();
				javainventoryvisual.ActionsReset();
		}
		}

		if(booleanscript.CheckStoryElements("TookAcetone") == false){
			if(booleanscript.CheckStoryElements("DeadMastNakaliMoved") == true){
				globalvariables.StoryElements.Add ("TookAcetone");
				javainventoryactions.AddItemToInventory (@"itm_acetone");
				javainventoryvisual.RefreshInventory();
				javainventoryvisual.ActionsReset();
			}
			
		}

		if (booleanscript.CheckStoryElements ("IdentifiedBloodPacks")) {
			globalvariables.StoryElements.Remove ("IdentifiedBloodPacks");
			javainventoryactions.RemoveItemFromInventory(@"itm_bloodpack_1");
			// last_inventory is lowered by one after each removal, three in total, before the
			// named packs are added through AddItemToInventory.
			globalvariables.last_inventory--;
			
			javainventoryactions.RemoveItemFromInventory(@"itm_bloodpack_2");
			globalvariables.last_inventory--;
			
			javainventoryactions.RemoveItemFromInventory(@"itm_bloodpack_3");
			globalvariables.last_inventory--;
			
			javainventoryactions.AddItemToInventory (@"itm_bloodpack_maya_ada");
			javainventoryactions.AddItemToInventory (@"itm_bloodpack_peri_res");
			javainventoryactions.AddItemToInventory (@"itm_bloodpack_vera_atid");
			// Each inventory block in this method ends with RefreshInventory followed by
			// ActionsReset, after all of its item changes.
			javainventoryvisual.RefreshInventory();
			javainventoryvisual.ActionsReset();
		}

		// Operational Tables
		getobject.GetObjectRoom ("areaMorgue", "imgMorgueOperationTableLauraNevernight").SetActive(false);
		// All five table images are hidden before any is shown, and each is then shown only if its
		// "Placed" flag exists, so the morgue display follows the flags whatever it showed before.
		// Example: with only "DeadMastNakaliPlaced" set, four images stay hidden and only the Mast
		// Nakali table is active.
		getobject.GetObjectRoom ("areaMorgue", "imgMorgueOperationTableMastNakali").SetActive(false);
		getobject.GetObjectRoom ("areaMorgue", "imgMorgueOperationTableRupaNakali").SetActive(false);
		getobject.GetObjectRoom ("areaMorgue", "imgMorgueOperationTableMaxSmith").SetActive(false);
		getobject.GetObjectRoom ("areaMorgue", "imgMorgueOperationTableAlexandraDubrov").SetActive(false);

		if (booleanscript.CheckStoryElements ("DeadLauraNevernightPlaced")) {
			getobject.GetObjectRoom ("areaMorgue", "imgMorgueOperationTableLauraNevernight").SetActive(true);
		}

		if (booleanscript.CheckStoryElements ("DeadMastNakaliPlaced")) {
			getobject.GetObjectRoom ("areaMorgue", "imgMorgueOperationTableMastNakali").SetActive(true);
		}

		if (booleanscript.CheckStoryElements ("DeadRupaNakaliPlaced")) {
			getobject.GetObjectRoom ("areaMorgue", "imgMorgueOperationTableRupaNakali").SetActive(true);
		}

		if (booleanscript.CheckStoryElements ("DeadMaxSmithPlaced")) {
			getobject.GetObjectRoom ("areaMorgue", "imgMorgueOperationTableMaxSmith").SetActive(true);
		}

		if (booleanscript.CheckStoryElements ("DeadAlexandraDubrovPlaced")) {
			getobject.GetObjectRoom ("areaMorgue", "imgMorgueOperationTableAlexandraDubrov").SetActive(true);
		}
		// Unpausing comes last, after the room is loaded and the inventory and morgue images are
		// up to date.
		javaunpauseroom.UnPauseRoom ();

	}

	/// <summary>
	/// Rebuilds GlobalVariables.MedicalAIConversation from scratch. Each node is a Phrase built
	/// from a key, the console's text and an array of replies, where a reply pairs the shown choice
	/// with the key of the node it leads to. Many nodes pick their text or replies from
	/// CheckStoryElements or MedicalBayRoom at build time, so the list only reflects the flags as
	/// they stood at the last call. ConversationMedicalAIGeneric calls this before each step for
	/// that reason.
	/// </summary>
	public void DefineMedicalAITextConversation(){

		GameObject javaConversations = GameObject.Find ("Conversations");
		LoadPhraseClass loadphraseclass = javaConversations.GetComponent<LoadPhraseClass>();
		
		GameObject javaAreaContainer = GameObject.Find ("areaContainer");
		GlobalVariables globalvariables = javaAreaContainer.GetComponent<GlobalVariables>();
		GetObjectScript getobject = javaAreaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript textupdatescript = getobject.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript booleanscript = javaAreaContainer.GetComponent<BooleansScript>();
		
		GameObject conv1Object = getobject.GetObjectConversation ("areaConversationMedicalAI", "convMedicalAI1");
		Text conv1 = conv1Object.GetComponent<Text> ();
		
		GameObject conv2Object = getobject.GetObjectConversation ("areaConversationMedicalAI", "convMedicalAI2");
		Text conv2 = conv2Object.GetComponent<Text> ();
		
		GameObject conv3Object = getobject.GetObjectConversation ("areaConversationMedicalAI", "convMedicalAI3");
		Text conv3 = conv3Object.GetComponent<Text> ();
		
		GameObject conv4Object = getobject.GetObjectConversation ("areaConversationMedicalAI", "convMedicalAI4");
		Text conv4 = conv4Object.GetComponent<Text> ();
		
		GameObject conv5Object = getobject.GetObjectConversation ("areaConversationMedicalAI", "convMedicalAI5");
		Text conv5 = conv5Object.GetComponent<Text> ();
		
		GameObject conv6Object = getobject.GetObjectConversation ("areaConversationMedicalAI", "convMedicalAI6");
		Text conv6 = conv6Object.GetComponent<Text> ();
		
		GameObject conv7Object = getobject.GetObjectConversation ("areaConversationMedicalAI", "convMedicalAI7");
		Text conv7 = conv7Object.GetComponent<Text> ();
		
		// Conversation Logic

		globalvariables.MedicalAIConversation.Clear();
		int i = 0;
		// Each value of i selects one block, and nodes are appended in order of i, not in the
		// order the blocks appear. For instance, key "1.2" comes from i 69 and lands after "0.0.0"
		// from i 68. For i 71 no block matches and nothing is added.
		for (i = 0; i <= 71; i++) {
			
			// New locals on every pass, so no key or text carries over from the previous node.
			string key = "0";
			string Text = "";
			
			// A new array of eight is made for each node, so no two nodes share an array. Index 0
			// is never set; replies use indices 1 to 7, the same numbers as
			// MedicalAIConversationChoice. Slots that a node leaves alone all point to the one
			// Reply0 created here.
			Reply[] Reply = new Reply[8];
			Reply Reply0 = new Reply ();
			Reply [1] = Reply0;
			Reply [2] = Reply0;
			Reply [3] = Reply0;
			Reply [4] = Reply0;
			Reply [5] = Reply0;
			Reply [6] = Reply0;
			Reply [7] = Reply0;
			
			// Key "0" is the opening menu. Before "PeriAnalizedInMedicalBay" is set, slot 1 asks
			// about lost memory and the body reply sits in slot 2. Afterwards the body reply moves
			// to slot 1, and slot 4 offers key "5". The body reply is chosen in order: key "2"
			// while "DeadLauraNevernightMoved" is absent, otherwise key "8" if any of the other
			// three "Found" flags exists, otherwise key "10".
			if (i == 00) {
				key = "0";
				Text = "Welcome to the Medical Bay, Peri Res. What kind of treatment you require?";

				if(booleanscript.CheckStoryElements ("PeriAnalizedInMedicalBay") == false){
					Reply [1] = new Reply("I don't remember anything since... well, since I woke up here", "1");
					if(booleanscript.CheckStoryElements ("DeadLauraNevernightMoved") == false){
						Reply [2] = new Reply("I am fine, but there is a dead woman outside!", "2");
					}
					else if(booleanscript.CheckStoryElements ("DeadMaxSmithFound") == true || booleanscript.CheckStoryElements ("DeadRupaNakaliFound") == true || booleanscript.CheckStoryElements ("DeadMastNakaliFound") == true){
						Reply [2] = new Reply("I found another body!", "8");

					}
					else{
						Reply [2] = new Reply("I want to analyze one of the deceased", "10");
					}
					Reply [3] = new Reply("I need information, not help!", "3");
					Reply [4] = new Reply("I need to contact the main AI", "4");
					// Replies linking to "0.0" lead to the empty node defined at i 66.
					Reply [5] = new Reply("I don't need anything right now", "0.0");
				}
				else{
					if(booleanscript.CheckStoryElements ("DeadLauraNevernightMoved") == false){
						Reply [1] = new Reply("I am fine, but there is a dead woman outside!", "2");
					}
					else if(booleanscript.CheckStoryElements ("DeadMaxSmithFound") == true || booleanscript.CheckStoryElements ("DeadRupaNakaliFound") == true || booleanscript.CheckStoryElements ("DeadMastNakaliFound") == true){
						Reply [1] = new Reply("I found another body!", "8");
						
					}
					else{
						Reply [1] = new Reply("I want to analyze one of the deceased", "10");
					}
					Reply [2] = new Reply("I need information, not help!", "3");
					Reply [3] = new Reply("I need to contact the main AI", "4");
					Reply [4] = new Reply("I want to talk about what happened to me again", "5");
					Reply [5] = new Reply("I don't need anything right now", "0.0");
				}

				globalvariables.MedicalAIConversation.Add (new Phrase (key, Text, Reply));
				
			}
			// Key "1" only changes the text of reply 1 by MedicalBayRoom, to account for the
			// player already standing in the psychiatric ward. Both versions lead to "1.1", and
			// "1.1" makes the same check for its own line.
			if (i == 01) {
				key = "1";
				Text = "Welcome to the Medical Bay, Peri Res. What kind of treatment you require?";
				if (globalvariables.MedicalBayRoom != "areaPsychiatricWard") {
					Reply [1] = new Reply("(Proceed to Psychiatric Ward)", "1.1");
				} else {
					Reply [1] = new Reply("I am already there", "1.1");
				}
				Reply [2] = new Reply("Maybe later", "1.2");
				
				globalvariables.MedicalAIConversation.Add (new Phrase (key, Text, Reply));
				
			}
			if (i == 02) {
				key = "1.1";
				if (globalvariables.MedicalBayRoom != "areaPsychiatricWard") {
					Text = "Please enter the Treatment Pod, mistress Peri";
				} else {
					Text = "Apologies. In some cases I can't distinct between my consoles. Please enter the treatment pod";
				}
				Reply [1] = new Reply("(Enter the Treatment Pod)", "1.1.1");
				Reply [2] = new Reply("Maybe later", "1.2");
				
				globalvariables.MedicalAIConversation.Add (new Phrase (key, Text, Reply));
				
			}
			if (i == 03) {
				key = "1.1.1";
				Text = "Please try to relax, so the analyzing mechanisms have an easier work";
				Reply [1] = new Reply("(Wait for what happens next)", "1.1.1.1");
				
				globalvariables.MedicalAIConversation.Add (new Phrase (key, Text, Reply));
				
			}
			if (i == 04) {
				key = "1.1.1.1";
				Text = "Analysis complete. You don't your blood system analysis shows strange results";
				Reply [1] = new Reply("What exactly?", "5");
				
				globalvariables.MedicalAIConversation.Add (new Phrase (key, Text, Reply));
				
			}

			if (i == 69) {
				key = "1.2";
				Text = "Your current status can be a danger to yourself, other crew members and even mission itself. You are no longer allowed to leave. Releasing sedative gas now. Notifying Robot Butler to put patient into Treatment Pod...";
				Reply [1] = new Reply("(Lose conscience)", "1.2.1");
				
				globalvariables.MedicalAIConversation.Add (new Phrase (key, Text, Reply));
			}
			if (i == 05) {
				key = "1.2.1";
				Text = "Please wake up, mistress Peri...";
				Reply [1] = new Reply("(Wake up inside treatment pod)", "1.1.1.1");
				
				globalvariables.MedicalAIConversation.Add (new Phrase (key, Text, Reply));
				
			}
			
			// Key "1.2.1v" carries the same text and reply as "1.2.1" under a key of its own.
			if (i == 70) {
				key = "1.2.1v";
				Text = "Please wake up, mistress Peri...";
				Reply [1] = new Reply("(Wake up inside treatment pod)", "1.1.1.1");
				
				globalvariables.MedicalAIConversation.Add (new Phrase (key, Text, Reply));
				
			}
			// Key "2" begins the first body's examination: "2" leads to the analysis in "2.1",
			// which branches to the blood check "2.1.1" or the crew report "2.1.2".
			if (i == 06) {
				key = "2";
				Text = "Those are grave news indeed. Please help the Robot Butler to Move the body to morgue, where it can be examined";
				Reply [1] = new Reply("(Move the dead Laura to Morgue)", "2.1");
				
				
				globalvariables.MedicalAIConversation.Add (new Phrase (key, Text, Reply));
				
			}
			if (i == 07) {
				key = "2.1";
				Text = "Analyzing...  The person identified as Laura Nevernight. Death caused by mass blood loss and heavy damage on vital organs. Impossible to identify the exact weapon,   however most chances that it was one of the knives used in a kitchen";
				Reply [1] = new Reply("Is there anything in her blood not supposed  to be there?", "2.1.1");
				Reply [2] = new Reply("Who could do this?", "2.1.2");
				
				globalvariables.MedicalAIConversation.Add (new Phrase (key, Text, Reply));
				
			}
			// From "2.1.1" on, replies can loop back, either through "10" to examine another body
			// or through "0" to the opening menu, which is rebuilt with the current flags on the
			// next step.
			if (i == 08) {
				key = "2.1.1";
				Text = "Analyzing blood system... In fact yes, mistress Peri! It seems that she has a sedative in her blood system, not enough to put her to sleep, but enough to weaken her enough to be defenseless against the attacker";
				Reply [1] = new Reply("But who could be this attacker?", "2.1.2");
				Reply [2] = new Reply("Can we discuss the murder more thoroughly?", "2.1.1.2");
				Reply [3] = new Reply("I want to check another dead body", "10");
				Reply [4] = new Reply("Let's change topic", "0");
				
				globalvariables.MedicalAIConversation.Add (new Phrase (key, Text, Reply));
				
			}
			if (i == 09) {
				key = "2.1.1.2";
				Text = "It is pointless to discuss murders and sabotage with me, mistress Peri. I am perfect in anything connected to medicine, but miss vital information on other subjects, like crime scene analyzing. You better talk to the Main AI about this issue. If you wish I can connect you to it";
				Reply [1] = new Reply("Connect me to main AI then!", "4");
				Reply [2] = new Reply("Can you give me psychological analysis, at least?", "2.1.2");
				Reply [3] = new Reply("Not now, but I want to check another dead body", "10");
				Reply [4] = new Reply("I want to talk on another subject", "0");
				
				globalvariables.MedicalAIConversation.Add (new Phrase (key, Text, Reply));
				
			}
			if (i == 10) {
				key = "2.1.2";
				Text = "Analyzing psychiatric logs... Checking security reports... processing current health status... Full report on a crew is ready, mistress Peri";
				Reply [1] = new Reply("(read the report)", "2.1.2.1");
				
				
				globalvariables.MedicalAIConversation.Add (new Phrase (key, Text, Reply));
				
			}
			
			
			
			if (i == 11) {
				key = "2.1.2.1";
				Text = @"";
				Reply [1] = new Reply("What?! What am I here as a suspect?!", "2.1.2.1.1");
				Reply [2] = new Reply("Interesting. But I better check the bodies again", "10");
				Reply [3] = new Reply("Can we analyze it more thoroughly?", "2.1.1.2");
				Reply [4] = new Reply("I'd prefer to change subject", "0");
				
				globalvariables.MedicalAIConversation.Add (new Phrase (key, Text, Reply));
				
			}
			if (i == 12) {
				key = "2.1.2.1.1";
				Text = "That's what your psychological analysis says. Also, you obviously were present at the crime scene. I am not authorized to reveal this information, only captain of the ship and his secondary officer may override this order. Any attempt of arguing will be ignored";
				Reply [1] = new Reply("Can we at least discuss other people?", "2.1.1.2");
				Reply [2] = new Reply("I want to look on one of the murdered again", "10");
				Reply [3] = new Reply("Then we better change subject", "0");
				
				globalvariables.MedicalAIConversation.Add (new Phrase (key, Text, Reply));
				
			}
			
			if (i == 13) {
				key = "8";
				Text = "How dreadful! Please, take Robot Butler and Move the poor human being to the morgue";
				
				if (booleanscript.CheckStoryElements ("DeadMaxSmithFound")) {
					Reply [1] = new Reply("(Move Max Smith to the morgue)", "10.2.1.1");
				} else if (booleanscript.CheckStoryElements ("DeadRupaNakaliFound")) {
					Reply [1] = new Reply("(Move Rupa Nakali to the morgue)", "10.2.1.3");
				}else if (booleanscript.CheckStoryElements ("DeadMastNakaliFound")) {
					Reply [1] = new Reply("(Move Mast Nakali to the morgue)", "10.2.1.4");
				}
				
				globalvariables.MedicalAIConversation.Add (new Phrase (key, Text, Reply));

				
			}
			
			// Key "10" only changes its reply text by whether MedicalBayRoom is "areaMorgue"; both
			// versions lead to "10.2".
			if (i == 14) {
				key = "10";
				Text = "Of course. Please proceed to the morgue";
				
				if (globalvariables.MedicalBayRoom != "areaMorgue") {
					Reply [1] = new Reply("(Proceed to morgue)", "10.2");
				} else {
					Reply [1] = new Reply("I am already here!", "10.2");
				}
				
				globalvariables.MedicalAIConversation.Add (new Phrase (key, Text, Reply));
				
			}
			if (i == 15) {
				key = "10.2";
				Text = "Apologies. In some cases I can't distinct between my consoles";
				Reply [1] = new Reply("Whatever", "10.2.1");
				
				globalvariables.MedicalAIConversation.Add (new Phrase (key, Text, Reply));
				
			}
			// Key "10.2.1" lists each moved body as a reply. The fifteen blocks below cover every
			// non-empty set of the four "Moved" flags, and each tests all four, so at most one
			// block runs. Replies always follow the order first body, Max Smith, Rupa Nakali, Mast
			// Nakali, and the first body links to "2.1" rather than a "10.2.1" key. If no body has
			// been moved, every slot keeps Reply0.
			if (i == 16) {
				key = "10.2.1";
				Text = "Who exactly?";
				
				if (booleanscript.CheckStoryElements ("DeadLauraNevernightMoved") == true 
				    && booleanscript.CheckStoryElements ("DeadMaxSmithMoved") == false 
				    && booleanscript.CheckStoryElements ("DeadRupaNakaliMoved") == false 
				    && booleanscript.CheckStoryElements ("DeadMastNakaliMoved") == false) {
					Reply [1] = new Reply("Laura Nevernight", "2.1");
				}
				
				if (booleanscript.CheckStoryElements ("DeadLauraNevernightMoved") == false
				    && booleanscript.CheckStoryElements ("DeadMaxSmithMoved") == true 
				    && booleanscript.CheckStoryElements ("DeadRupaNakaliMoved") == false 
				    && booleanscript.CheckStoryElements ("DeadMastNakaliMoved") == false) {
					Reply [1] = new Reply("Max Smith", "10.2.1.1");
				}
				
				if (booleanscript.CheckStoryElements ("DeadLauraNevernightMoved") == false
				    && booleanscript.CheckStoryElements ("DeadMaxSmithMoved") == false
				    && booleanscript.CheckStoryElements ("DeadRupaNakaliMoved") == true
				    && booleanscript.CheckStoryElements ("DeadMastNakaliMoved") == false) {
					Reply [1] = new Reply("Rupa Nakali", "10.2.1.3");
				}
				
				if (booleanscript.CheckStoryElements ("DeadLauraNevernightMoved") == false
				    && booleanscript.CheckStoryElements ("DeadMaxSmithMoved") == false
				    && booleanscript.CheckStoryElements ("DeadRupaNakaliMoved") == false
				    && booleanscript.CheckStoryElements ("DeadMastNakaliMoved") == true) {
					Reply [1] = new Reply("Mast Nakali", "10.2.1.4");
				}
				
				if (booleanscript.CheckStoryElements ("DeadLauraNevernightMoved") == true
				    && booleanscript.CheckStoryElements ("DeadMaxSmithMoved") == true
				    && booleanscript.CheckStoryElements ("DeadRupaNakaliMoved") == false
				    && booleanscript.CheckStoryElements ("DeadMastNakaliMoved") == false) {
					Reply [1] = new Reply("Laura Nevernight", "2.1");
					Reply [2] = new Reply("Max Smith", "10.2.1.1");
				}
				
				if (booleanscript.CheckStoryElements ("DeadLauraNevernightMoved") == true
				    && booleanscript.CheckStoryElements ("DeadMaxSmithMoved") == false
				    && booleanscript.CheckStoryElements ("DeadRupaNakaliMoved") == true
				    && booleanscript.CheckStoryElements ("DeadMastNakaliMoved") == false) {
					Reply [1] = new Reply("Laura Nevernight", "2.1");
					Reply [2] = new Reply("Rupa Nakali", "10.2.1.3");
				}
				
				if (booleanscript.CheckStoryElements ("DeadLauraNevernightMoved") == true
				    && booleanscript.CheckStoryElements ("DeadMaxSmithMoved") == false
				    && booleanscript.CheckStoryElements ("DeadRupaNakaliMoved") == false
				    && booleanscript.CheckStoryElements ("DeadMastNakaliMoved") == true) {
					Reply [1] = new Reply("Laura Nevernight", "2.1");
					Reply [2] = new Reply("Mast Nakali", "10.2.1.4");
				}
				
				if (booleanscript.CheckStoryElements ("DeadLauraNevernightMoved") == false
				    && booleanscript.CheckStoryElements ("DeadMaxSmithMoved") == true
				    && booleanscript.CheckStoryElements ("DeadRupaNakaliMoved") == true
				    && booleanscript.CheckStoryElements ("DeadMastNakaliMoved") == false) {
					Reply [1] = new Reply("Max Smith", "10.2.1.1");
					Reply [2] = new Reply("Rupa Nakali", "10.2.1.3");
				}
				
				if (booleanscript.CheckStoryElements ("DeadLauraNevernightMoved") == false
				    && booleanscript.CheckStoryElements ("DeadMaxSmithMoved") == true
				    && booleanscript.CheckStoryElements ("DeadRupaNakaliMoved") == false
				    && booleanscript.CheckStoryElements ("DeadMastNakaliMoved") == true) {
					Reply [1] = new Reply("Max Smith", "10.2.1.1");
					Reply [2] = new Reply("Mast Nakali", "10.2.1.4");
				}
				
				if (booleanscript.CheckStoryElements ("DeadLauraNevernightMoved") == false
				    && booleanscript.CheckStoryElements ("DeadMaxSmithMoved") == false
				    && booleanscript.CheckStoryElements ("DeadRupaNakaliMoved") == true
				    && booleanscript.CheckStoryElements ("DeadMastNakaliMoved") == true) {
					Reply [1] = new Reply("Rupa Nakali", "10.2.1.3");
					Reply [2] = new Reply("Mast Nakali", "10.2.1.4");
				}
				
				// Three-body cases fill slots 1 to 3 in the same fixed order, leaving out the one
				// body whose flag is absent.
				if (booleanscript.CheckStoryElements ("DeadLauraNevernightMoved") == true
				    && booleanscript.CheckStoryElements ("DeadMaxSmithMoved") == true
				    && booleanscript.CheckStoryElements ("DeadRupaNakaliMoved") == true
				    && booleanscript.CheckStoryElements ("DeadMastNakaliMoved") == false) {
					Reply [1] = new Reply("Laura Nevernight", "2.1");
					Reply [2] = new Reply("Max Smith", "10.2.1.1");
					Reply [3] = new Reply("Rupa Nakali", "10.2.1.3");
				}
				
				if (booleanscript.CheckStoryElements ("DeadLauraNevernightMoved") == true
				    && booleanscript.CheckStoryElements ("DeadMaxSmithMoved") == true
				    && booleanscript.CheckStoryElements ("DeadRupaNakaliMoved") == false
				    && booleanscript.CheckStoryElements ("DeadMastNakaliMoved") == true) {
					Reply [1] = new Reply("Laura Nevernight", "2.1");
					Reply [2] = new Reply("Max Smith", "10.2.1.1");
					Reply [3] = new Reply("Mast Nakali", "10.2.1.4");
				}
				
				if (booleanscript.CheckStoryElements ("DeadLauraNevernightMoved") == false
				    && booleanscript.CheckStoryElements ("DeadMaxSmithMoved") == true
				    && booleanscript.CheckStoryElements ("DeadRupaNakaliMoved") == true
				    && booleanscript.CheckStoryElements ("DeadMastNakaliMoved") == true) {
					Reply [1] = new Reply("Max Smith", "10.2.1.1");
					Reply [2] = new Reply("Rupa Nakali", "10.2.1.3");
					Reply [3] = new Reply("Mast Nakali", "10.2.1.4");
				}
				
				// With all four flags set, slots 1 to 4 are filled, one for each body.
				if (booleanscript.CheckStoryElements ("DeadLauraNevernightMoved") == true
				    && booleanscript.CheckStoryElements ("DeadMaxSmithMoved") == true
				    && booleanscript.CheckStoryElements ("DeadRupaNakaliMoved") == true
				    && booleanscript.CheckStoryElements ("DeadMastNakaliMoved") == true) {
					Reply [1] = new Reply("Laura Nevernight", "2.1");
					Reply [2] = new Reply("Max Smith", "10.2.1.1");
					Reply [3] = new Reply("Rupa Nakali", "10.2.1.3");
					Reply [4] = new Reply("Mast Nakali", "10.2.1.4");
				}
				
				globalvariables.MedicalAIConversation.Add (new Phrase (key, Text, Reply));
				
			}
			if (i == 17) {
				key = "10.2.1.1";
				Text = "Of course. Positioning Max Smith on examination table";
				Reply [1] = new Reply("(Wait)", "10.2.1.1.1");
				
				globalvariables.MedicalAIConversation.Add (new Phrase (key, Text, Reply));
				
			}
			
			
			if (i == 18) {
				key = "10.2.1.1.1";
				Text = "Analyzing...  The person identified as Max Smith. Cause of death: suffocation due to incorrectly working hibernation pod. No external injuries or potential found. Estimated time of death is twenty standard hours";
				
				// With "LearnedAboutOblivion" set, slot 2 adds the drug question leading to
				// "10.2.1.1.1.2", and the remaining replies shift down one slot. Without the flag,
				// "10.2.1.1.1.2" can only be reached through no reply in this node.
				if(booleanscript.CheckStoryElements ("LearnedAboutOblivion") == true){
					Reply [1] = new Reply("Could it be a murder?", "2.1.1.2");
					Reply [2] = new Reply("Was he drugged too?", "10.2.1.1.1.2");
					Reply [3] = new Reply("What about others", "10");
					Reply [4] = new Reply("Enough on this subject", "0");
					
					globalvariables.MedicalAIConversation.Add (new Phrase (key, Text, Reply));
				}
				else{
					Reply [1] = new Reply("Could it be a murder?", "2.1.1.2");
					Reply [2] = new Reply("What about others", "10");
					Reply [3] = new Reply("Enough on this subject", "0");
					
					globalvariables.MedicalAIConversation.Add (new Phrase (key, Text, Reply));
				}
				
			}
			if (i == 19) {
				key = "10.2.1.1.1.2";
				Text = "Analyzing blood system... No, mistress Peri, there are no signs of any chemicals";
				Reply [1] = new Reply("Let's check other dead", "10");
				Reply [2] = new Reply("I heard enough", "0");
				
				globalvariables.MedicalAIConversation.Add (new Phrase (key, Text, Reply));
				
			}
			
			
			
			if (i == 20) {
				key = "10.2.1.3";
				Text = "Of course. Positioning Rupa Nakali on examination table";
				Reply [1] = new Reply("(Wait)", "10.2.1.3.1");
				
				globalvariables.MedicalAIConversation.Add (new Phrase (key, Text, Reply));
				
			}
			
			if (i == 21) {
				key = "10.2.1.3.1";
				Text = "Analyzing...  The person identified as Rupa Nakali. Cause of death: unknown poison working via inhaling. Time of death: between an hour and two";
				// The single reply depends on whether the grenade shell was taken. Without it, the
				// player asks about the gas ("10.2.1.3.1.1"); with it, the shell is shown
				// ("10.2.1.3.1.2"), which opens the antidote branch.
				if(booleanscript.CheckStoryElements ("TookPoisonousGasGrenadeShell") == false){
					Reply [1] = new Reply("Some kind of gas?! What gas exactly?", "10.2.1.3.1.1");
				}
				else{
					Reply [1] = new Reply("I think I found something (show grenade shell)", "10.2.1.3.1.2");
				}
				
				globalvariables.MedicalAIConversation.Add (new Phrase (key, Text, Reply));
				
			}
			
			if (i == 22) {
				key = "10.2.1.3.1.1";
				Text = "While I expected to have all information about chemicals on ship, in my data banks, there are no records on this one. There is a high possibility there were deleted on purpose. This is highly disturbing, since it shows that there is a saboteur on the ship. However, if you can find any suspicious material, I can check if it could be the source of poison";
				Reply [1] = new Reply("Again this saboteur. Something must be done about it!", "2.1.1.2");
				Reply [2] = new Reply("Ah, hell! But what about other bodies? Were they murdered too?", "10");
				Reply [3] = new Reply("I hate this! But I have something else to ask", "0");
				
				globalvariables.MedicalAIConversation.Add (new Phrase (key, Text, Reply));

			}
			
			// Key "10.2.1.3.1.2" is the hub of the poison branch: inserting the shell leads to the
			// toxin analysis "10.2.1.3.1.2.1", and the antidote question leads to
			// "10.2.1.3.1.2.1.2".
			if (i == 23) {
				key = "10.2.1.3.1.2";
				Text = "You think it was the source of poison? I can check it. Please insert the shell into the console slot on its right";
				Reply [1] = new Reply("(Insert the item into slot)", "10.2.1.3.1.2.1");
				Reply [2] = new Reply("Is there an antidote?", "10.2.1.3.1.2.1.2");
				Reply [3] = new Reply("Were others also poisoned?", "10");
				Reply [4] = new Reply("Let's better talk about something else", "0");
				
				globalvariables.MedicalAIConversation.Add (new Phrase (key, Text, Reply));
				
			}
			
			// "10.2.1.3.1.2.1" has one reply, so the player must pass through "10.2.1.3.1.2.1.1"
			// and the pod treatment at "10.2.1.3.1.2.1.1.1".
			if (i == 24) {
				key = "10.2.1.3.1.2.1";
				Text = "It is as I suspected. This capsule held Harigol, an extremely dangerous toxin. It was supposed to be held in the armory safe, on the upper deck, restricted to all, but officers, in case we find hostile organisms on Mars. It is extremely disturbing that someone is using this against crew members! Not only all of you, but also our very missions are in grave danger! The worst part, that an individual won't even suspect that he poisoned, until extreme pain and paralysis will kick in. By this stage, he or she can still be saved, but might have severe problems getting here for help. ";
				Reply [1] = new Reply("Wait, so am I poisoned too?!", "10.2.1.3.1.2.1.1");
				
				globalvariables.MedicalAIConversation.Add (new Phrase (key, Text, Reply));
				
			}
			
			if (i == 25) {
				key = "10.2.1.3.1.2.1.1";
				Text = "This is possible. Enter the treatment pod in the main medical block for analysis";
				Reply [1] = new Reply("(Proceed as AI instructs)", "10.2.1.3.1.2.1.1.1");
				
				globalvariables.MedicalAIConversation.Add (new Phrase (key, Text, Reply));
				
			}
			if (i == 26) {
				key = "10.2.1.3.1.2.1.1.1";
				Text = "You did have a trace of Harigol in your blood system, but only a minor one, not life threatening. However I'll administer antidote just in case. Here, now you are safe. Be careful though, this antidote, when merged with Oblivion, might cause side effects, like migraine, dizziness, nausea, slight visual or acoustic hallucinations and in rare cases, panic attacks. There is no way to tell in advance how it will react, it differs for each individual. My logs have no information about how it might work on crewmembers";
				Reply [1] = new Reply("All of this is better then dying. But what I get poisoned and can't get here? Is there an antidote I can carry with me?", "10.2.1.3.1.2.1.1.1.1");
				Reply [2] = new Reply("You mentioned something else called Oblivion. What is it?", "5");
				Reply [4] = new Reply("Back to other topics", "0");
				
				globalvariables.MedicalAIConversation.Add (new Phrase (key, Text, Reply));
				
			}
			// This node's text is the same as that of key "5.2.2" at i 38; only the replies
			// differ.
			if (i == 27) {
				key = "10.2.1.3.1.2.1.1.1.1";
				Text = "We had a sample in the pharmacy, but unfortunately, it was looted by someone. However all non-standard drugs can also be found in Prototype Drugs Lab. However it is locked and can only be open with Maya Ada's DNA sample. There is no way to override this lock. You'll have to find a way to find such DNA sample. I can't help you with that";
				Reply [1] = new Reply("Just my luck! Let's check other bodies just in case", "10");
				Reply [2] = new Reply("Can it be Maya Ada behind all this?", "2.1.1.2");
				Reply [3] = new Reply("Enough of this scary matter!", "0");
				
				globalvariables.MedicalAIConversation.Add (new Phrase (key, Text, Reply));
				
			}
			
			// "Is there an antidote?" links here. It points into the same
			// antidote nodes as "10.2.1.3.1.2.1.1".
			if (i == 28) {
				key = "10.2.1.3.1.2.1.2";
				Text = "Of course. Just lie in treatment pod in the main medical center room";
				Reply [1] = new Reply("(Do as AI says)", "10.2.1.3.1.2.1.1.1");
				Reply [2] = new Reply("Is there a sample I can take with me?", "10.2.1.3.1.2.1.1.1.1");
				
				globalvariables.MedicalAIConversation.Add (new Phrase (key, Text, Reply));
				
			}
			
			if (i == 29) {
				key = "10.2.1.4";
				if(booleanscript.CheckStoryElements ("TookAcetone") == true){
					Text = "Of course. Positioning Mast Nakali on examination table";
				}
				else{
					Text = "Of course. Positioning Mast Nakali on examination table. The deceased carried a bottle of acetone, please take it now";
				}
				Reply [1] = new Reply("(wait)", "10.2.1.4.1");
				
				
				globalvariables.MedicalAIConversation.Add (new Phrase (key, Text, Reply));
				
			}
			
			// The Mast Nakali analysis branches five ways: the deferred-topic node, the captain
			// ("10.2.1.4.1.2"), weapons ("10.2.1.4.1.3"), another body ("10") or the opening menu.
			if (i == 30) {
				key = "10.2.1.4.1";
				Text = "Analyzing... The person identified as Mast Nakali. Cause of death � trauma to the head caused by plasma based weapon. Specifically: BoarX Mark 13 Blaster. There is only one such weapon on the ship and it belongs to a captain. Can the captain be an assassin?!";
				Reply [1] = new Reply("Or, maybe someone stole the weapon from him?", "2.1.1.2");
				Reply [2] = new Reply("Where I can find captain? Maybe he can reveal something", "10.2.1.4.1.2");
				Reply [3] = new Reply("Any idea where I can get a weapon for myself?", "10.2.1.4.1.3");
				Reply [4] = new Reply("I want to examine someone else", "10");
				Reply [5] = new Reply("I heard enough", "0");
				
				globalvariables.MedicalAIConversation.Add (new Phrase (key, Text, Reply));
				
			}
			if (i == 31) {
				key = "10.2.1.4.1.2";
				Text = "On the bridge or in his quarters on upper deck";
				Reply [1] = new Reply("Maybe he is dead and his weapon is stolen!", "2.1.1.2");
				Reply [2] = new Reply("Ah, okay, I'll try to get him", "0.0");
				
				globalvariables.MedicalAIConversation.Add (new Phrase (key, Text, Reply));
				
			}
			if (i == 32) {
				key = "10.2.1.4.1.3";
				Text = "All weapons are held in the armory safe, in the Upper Deck. Bot only captain and secondary in command have access to it";
				Reply [1] = new Reply("Where I can find captain?", "10.2.1.4.1.2");
				Reply [2] = new Reply("Where I can find secondary in command?", "10.2.1.4.1.3.2");
				Reply [3] = new Reply("What the hell! All the hell is loose and I have stay unarmed?!", "2.1.1.2");
				Reply [4] = new Reply("What's with other dead?", "10");
				Reply [5] = new Reply("I need more information", "0");
				
				globalvariables.MedicalAIConversation.Add (new Phrase (key, Text, Reply));
				
			}
			// Key "10.2.1.4.1.3.2" is built at i 67, so it is appended after "0.0" at i 66,
			// although it belongs to the weapons branch.
			if (i == 67) {
				key = "10.2.1.4.1.3.2";
				Text = "She is usually in her cabin or the armory, on the Upper Deck. If she isn't there, I don't know where to find her";
				Reply [1] = new Reply("So I must stay defenseless with all those dangers?", "2.1.1.2");
				Reply [2] = new Reply("Well, I am done with this body analysis", "10");
				Reply [3] = new Reply("Back to my other questions...", "0");
				
				globalvariables.MedicalAIConversation.Add (new Phrase (key, Text, Reply));
				
			}
			// Key "5" shows the same text in both branches. "LearnedAboutMars" only removes the
			// "trip to where" reply ("5.1") and moves the other three up one slot.
			if (i == 33) {
				key = "5";
				if(booleanscript.CheckStoryElements ("LearnedAboutMars") == false){
					Text = "It seems that about twenty two hours ago, a huge portion of Oblivion was administered to you. It is a prototype drug specifically designed to erase an individual's past memories.  Since this trip can be one of no return, some members of the crew may willingly decide to delete memories of their past homes or families. However, your case is different. The amount you received could easily kill you,  and it made you forget all your previous life and even your own name. That only could be done in purpose";
					Reply [1] = new Reply("Again I hear about the trip. Trip to where?", "5.1");
					Reply [2] = new Reply("Who could do this to me?", "5.2");
					Reply [3] = new Reply("Can you help me regain my memory?", "5.3");
					Reply [4] = new Reply("All of this is too much for me, I need some time to rest and think about it", "0.0");
					
					globalvariables.MedicalAIConversation.Add (new Phrase (key, Text, Reply));
				}
				else{
					Text = "It seems that about twenty two hours ago, a huge portion of Oblivion was administered to you. It is a prototype drug specifically designed to erase an individual's past memories.  Since this trip can be one of no return, some members of the crew may willingly decide to delete memories of their past homes or families. However, your case is different. The amount you received could easily kill you,  and it made you forget all your previous life and even your own name. That only could be done in purpose";
					Reply [1] = new Reply("Who could do this to me?", "5.2");
					Reply [2] = new Reply("Can you help me regain my memory?", "5.3");
					Reply [3] = new Reply("All of this is too much for me, I need some time to rest and think about it", "0.0");
					
					globalvariables.MedicalAIConversation.Add (new Phrase (key, Text, Reply));
				}
				
			}
			
			// Key "5.1" is the most connected node of the memory branch, with six replies reaching
			// "5.1.1", "5.2", "5.3", the profile "6", the first body "2" and the hand-over "4".
			if (i == 34) {
				key = "5.1";
				Text = "You are on Columbus, a space ship on its way to Mars. Our purpose is to make basic analysis of the surroundings  and find the suitable site for colonization";
				Reply [1] = new Reply("Mars?! You must be kidding!", "5.1.1");
				Reply [2] = new Reply("The further it goes, the crazier situation is... But who could drug me?", "5.2");
				Reply [3] = new Reply("How I came to all this? I remember nothing about my past... is it reversible?", "5.3");
				Reply [4] = new Reply("Mars? But how I got here? Maybe you have information about me in your logs?", "6");
				Reply [5] = new Reply("I thought I should also report about the dead woman outside", "2");
				Reply [6] = new Reply("Is it possible to contact main AI through you?", "4");
				
				globalvariables.MedicalAIConversation.Add (new Phrase (key, Text, Reply));
				
			}
			if (i == 35) {
				key = "5.1.1";
				Text = "I assure you, that it is our real destination";
				Reply [1] = new Reply("But who could give me this... Oblivion?", "5.2");
				Reply [2] = new Reply("Is my memory loss permanent?", "5.3");
				Reply [3] = new Reply("Maybe you know something about my past?", "6");
				Reply [4] = new Reply("Can you connect me to the main AI?", "4");
				Reply [5] = new Reply("I have questions on another topic", "0");
				Reply [6] = new Reply("I need some time to think about it...", "0.0");
				
				globalvariables.MedicalAIConversation.Add (new Phrase (key, Text, Reply));
				
			}
			// Key "5.2" branches to "5.2.1", to the storage question "5.2.2", back to "5.1" and
			// "5.3", or to the first body at "2".
			if (i == 36) {
				key = "5.2";
				Text = "I have no way to know this, Mistress Peri. However the only person who could have access to Oblivion is the doctor Maya Ada. Our security systems won't allow anyone else to pass";
				Reply [1] = new Reply("She again! It seems almost like she is trying to sabotage the whole ship!", "5.2.1");
				Reply [2] = new Reply("Where is Oblivion stored?", "5.2.2");
				Reply [3] = new Reply("I already heard about the trip, but still don't know where to", "5.1");
				Reply [4] = new Reply("Is Oblivion reversible?", "5.3");
				Reply [5] = new Reply("Maybe it was Maya Ada who killed the girl outside?", "2");
				Reply [6] = new Reply("This situation is complex, I need to think on it a little", "0.0");
				
				globalvariables.MedicalAIConversation.Add (new Phrase (key, Text, Reply));
				
			}
			if (i == 37) {
				key = "5.2.1";
				Text = "I am sorry to say it, but anything is possible. I am not designed for solving such issues. Is there anything *I* can help you with?";
				// As in key "5", "LearnedAboutMars" drops the trip reply, and the remaining five
				// replies move up one slot.
				if(booleanscript.CheckStoryElements ("LearnedAboutMars") == false){
					Reply [1] = new Reply("You said something about the trip... trip to where?", "5.1");
					Reply [2] = new Reply("Can I regain my memory?", "5.3");
					Reply [3] = new Reply("If I'd know more about my past... can we check your logs?", "6");
					Reply [4] = new Reply("Can you analyze the dead woman just outside of here?", "2");
					Reply [5] = new Reply("You can't help me, but maybe main AI can. Connect me to it", "4");
					Reply [6] = new Reply("You can't help me... Goodbye", "0.0");
					
					globalvariables.MedicalAIConversation.Add (new Phrase (key, Text, Reply));
				}
				else{
					Reply [1] = new Reply("Can I regain my memory?", "5.3");
					Reply [2] = new Reply("If I'd know more about my past... can we check your logs?", "6");
					Reply [3] = new Reply("Can you analyze the dead woman just outside of here?", "2");
					Reply [4] = new Reply("You can't help me, but maybe main AI can. Connect me to it", "4");
					Reply [5] = new Reply("You can't help me... Goodbye", "0.0");
					
					globalvariables.MedicalAIConversation.Add (new Phrase (key, Text, Reply));
				}
				
				
			}
			
			if (i == 38) {
				key = "5.2.2";
				Text = "We had a sample in the pharmacy, but unfortunately, it was looted by someone. However all non-standard drugs can also be found in Prototype Drugs Lab. However it is locked and can only be open with Maya Ada's DNA sample. There is no way to override this lock. You'll have to find a way to find such DNA sample. I can't help you with that";
				Reply [1] = new Reply("She again! I am sure it is her who is causing all this!", "2.1.1.2");
				Reply [2] = new Reply("I need help with something else", "0");
				
				globalvariables.MedicalAIConversation.Add (new Phrase (key, Text, Reply));
				
			}
			
			// Key "5.3" is the widest exit of the memory branch: it links to the profile, storage,
			// body, exploration ("7"), hand-over and opening-menu nodes.
			if (i == 39) {
				key = "5.3";
				Text = "Antidote administered. However, due to the huge amount of the Oblivion you received, the antidote will only start working in about three standard days. I am afraid there is no way to make it work faster";
				Reply [1] = new Reply("Maybe you can help me remember something?", "6");
				Reply [2] = new Reply("Can I get this Oblivion myself?", "5.2.2");
				Reply [3] = new Reply("Maybe we could analyze one of the bodies for now?", "2");
				Reply [4] = new Reply("I want to explore the ship, can there be any problems with that?", "7");
				Reply [5] = new Reply("Connect main to the main terminal!", "4");
				Reply [6] = new Reply("I'll be waiting then", "0");
				
				globalvariables.MedicalAIConversation.Add (new Phrase (key, Text, Reply));
				
			}
			
			// Key "6" builds a multi-line profile. Every separator is ";@;", and the Replace below
			// turns each "@" into Environment.NewLine while leaving the semicolons in the text.
			// Example: "Age: 23;@;Sex" becomes "Age: 23;", a line break, then ";Sex". The extra
			// "@;" after the relatives entry adds a second line break there.
			if (i == 40) {
				key = "6";
				Text = "That's the information I have about you in my logs."
					+ ";@;"
					+ "Full Name: Peri Res"
					+ ";@;"
					+ "Age: 23"
					+ ";@;"
					+ "Sex: Female"
					+ ";@;"
					+ "Birthplace: Gyumri, Armenia"
					+ ";@;"
					+ "Former occupation: Book shop clerk"
					+ ";@;"
					+ "Duty on Columbus: Separator operator"
					+ ";@;"
					+ "Living relatives on Earth: Parents: Zhirayr and Ani Res, Siblings: Narek Res"
					+ ";@;"
					+ "@;"
					+ "Medical information:"
					+ ";@;"
					+ "Allergies: No known allergies"
					+ ";@;"
					+ "Operations done: No operations done"
					+ ";@;"
					+ "Blood group: O- (Attention: can only accept her own blood in case of transfusion needed!)"
					+ ";@;"
					+ "Psychologic traits: (this data is for high ranking officers only)"
					+ ";@;"
					+ "Physical health: Perfect condition"
					+ ";@;"
					+ "Mental health: Amnesia, can be potentially dangerous";
				// Only "@" is replaced, so none of the profile strings may contain that character.
				Text = Text.Replace ("@", Environment.NewLine);
				
				Reply [1] = new Reply("I was a book shop clerk? Maybe that's why I remember books I read earlier!", "6.1");
				Reply [2] = new Reply("I don't remember home or family", "6.2");
				Reply [3] = new Reply("If I need blood transfusion, is there blood available?", "6.3");
				Reply [4] = new Reply("Why I am considered dangerous?!", "6.4");
				Reply [5] = new Reply("My job here is Seperator operator? But I don't even know what it is!", "6.5");
				Reply [6] = new Reply("Interesting, but I've seen enough. I have other questions", "0");
				
				
				globalvariables.MedicalAIConversation.Add (new Phrase (key, Text, Reply));
				
			}
			
			if (i == 41) {
				key = "6.1";
				Text = "Those are good news. It gives us hope, that your amnesia will soon end";
				Reply [1] = new Reply("I guess. Show me the report again", "6");
				Reply [2] = new Reply("Maybe. But enough about myself", "0");
				
				globalvariables.MedicalAIConversation.Add (new Phrase (key, Text, Reply));
				
			}
			if (i == 42) {
				key = "6.2";
				Text = "I am sorry to hear that. I hope that antidote will help you recover memory faster";
				Reply [1] = new Reply("Let me see my data again", "6");
				Reply [2] = new Reply("Whatever. I want to ask something else", "0");
				
				globalvariables.MedicalAIConversation.Add (new Phrase (key, Text, Reply));
				
			}
			// Key "6.3" leads into the blood-pack branch; its first reply goes to "6.3.1", where
			// the relabelling is offered.
			if (i == 43) {
				key = "6.3";
				Text = "Yes, one of the blood packs we have is labeled with your name";
				Reply [1] = new Reply("But someone removed the labels from all blood packs!", "6.3.1");
				Reply [2] = new Reply("Then there is nothing to worry about. Back to information about me", "6");
				Reply [3] = new Reply("Good to know, now about something else", "0");
				
				globalvariables.MedicalAIConversation.Add (new Phrase (key, Text, Reply));
				
			}
			if (i == 44) {
				key = "6.3.1";
				Text = "There is no need to worry, I can analyze their DNA, then you can mark them again. Just hold them near the scanner. But I'll need all available bloodpacks for this";
				if (booleanscript.CheckStoryElements ("ThreeBloodPackTaken")) {
					Reply [1] = new Reply("(Analyze and mark blood packs)", "6.3.1.1");
					Reply [2] = new Reply("I don't think it's really necessary. Show my data again", "6");
					Reply [3] = new Reply("I don't think I ever need that blood anyway. So, let's change topics", "0");
					
					globalvariables.MedicalAIConversation.Add (new Phrase (key, Text, Reply));
				}
				else{
					Reply [1] = new Reply("I don't think it's really necessary. Show my data again", "6");
					Reply [2] = new Reply("I don't think I ever need that blood anyway. So, let's change topics", "0");
					
					globalvariables.MedicalAIConversation.Add (new Phrase (key, Text, Reply));
				}
				
			}
			if (i == 45) {
				key = "6.3.1.1";
				Text = "Analysis complete";
				Reply [1] = new Reply("Thank you", "6");
				
				globalvariables.MedicalAIConversation.Add (new Phrase (key, Text, Reply));
				
			}
			if (i == 46) {
				key = "6.4";
				Text = "Only high ranking officers are allowed to access this information";
				Reply [1] = new Reply("I have more questions about myself", "6");
				Reply [2] = new Reply("Then let me ask something else", "0");
				
				globalvariables.MedicalAIConversation.Add (new Phrase (key, Text, Reply));
				
			}
			if (i == 47) {
				key = "6.5";
				Text = "No need to worry, mistress Peri, all devices in Science wing are made specifically to allow easy control, and have integrated tutorials";
				Reply [1] = new Reply("Good to know. Now, more about my medical report...", "6");
				Reply [2] = new Reply("Hope so. To other issues then", "0");
				
				globalvariables.MedicalAIConversation.Add (new Phrase (key, Text, Reply));
				
			}
			// Key "3" opens the ship-information branch ("3.2" mission, "3.3" doors, "3.4" map,
			// "3.5" crew). Its replies are rebuilt from flags like every other node.
			if (i == 48) {
				key = "3";
				Text = "I am a Medical AI, not Main Console, but I'll do my best to supply you with available";
				// The map request is offered only while the "MapTaken" flag is absent, and the
				// replies after it move up one slot when it is hidden.
				if(booleanscript.CheckStoryElements ("MapTaken") == false){
					Reply [1] = new Reply("If Main Console has more information, can you connect me to it?", "4");
					Reply [2] = new Reply("Can you tell me more about our mission?", "3.2");
					Reply [3] = new Reply("Are there more locked doors on my way?", "3.3");
					Reply [4] = new Reply("I am tired of blind exploration and need a map of the ship, do you have one?", "3.4");
					Reply [5] = new Reply("Can you tell me more about crew members?", "3.5");
					Reply [6] = new Reply("Enough about it", "0");
					
					globalvariables.MedicalAIConversation.Add (new Phrase (key, Text, Reply));
				}
				else{
					Reply [1] = new Reply("If Main Console has more information, can you connect me to it?", "4");
					Reply [2] = new Reply("Can you tell me more about our mission?", "3.2");
					Reply [3] = new Reply("Are there more locked doors on my way?", "3.3");
					Reply [4] = new Reply("Can you tell me more about crew members?", "3.5");
					Reply [5] = new Reply("Enough about it", "0");
					
					globalvariables.MedicalAIConversation.Add (new Phrase (key, Text, Reply));
				}
				
				
			}
			
			if (i == 49) {
				key = "3.2";
				Text = "Columbus was invented a few years ago, specifically to allow  transportation to Mars. It has full life support, that will allow the crew to live on mars, without needing to build any kind of housing or finding air and water sources. The crew members will have to stay for about a standard year on Mars, during that time they are to explore and map the surroundings, look for potentially valuable resources and attempt to find native life of any form. After that time, the Columbus will take them back to Earth. During both transits, crew members supposed to stay in Hibernation. However something has gone wrong this time";
				Reply [1] = new Reply("It is Maya Ada. She is killing people and sabotaging the ship itself", "3.2.1");
				Reply [2] = new Reply("Can we turn back to Earth right now?", "3.2.2");
				Reply [3] = new Reply("I guess I have no choice, but to get a weapon to protect myself", "3.2.2.2");
				Reply [4] = new Reply("And the Main Console? Can it do something about this situation?", "4");
				Reply [5] = new Reply("More on Columbus...", "3");
				Reply [6] = new Reply("Better tell me about something else...", "0");
				
				globalvariables.MedicalAIConversation.Add (new Phrase (key, Text, Reply));
				
			}
			
			if (i == 50) {
				key = "3.2.1";
				Text = "This is something I can't deal with. Such things should only be discussed with Main Console AI";
				Reply [1] = new Reply("Can you connect me to Main Console AI?", "4");
				Reply [2] = new Reply("Another thing about Columbus...", "3");
				Reply [3] = new Reply("About something else...", "0");
				
				globalvariables.MedicalAIConversation.Add (new Phrase (key, Text, Reply));
				
			}
			if (i == 51) {
				key = "3.2.2";
				Text = "I am afraid not. The course can't be changed while transit. Only after arrival on Mars, we can contact the leaders of  'New Homeland' � corporation that owns Columbus and ask if premature returning is authorized";
				Reply [1] = new Reply("Until then, we will be all killed!", "3.2.2.1");
				Reply [2] = new Reply("To survive until then, I'll need weapon for self-defense", "3.2.2.2");
				Reply [3] = new Reply("Can we contact this 'New Homeland' now?", "3.2.2.3");
				
				globalvariables.MedicalAIConversation.Add (new Phrase (key, Text, Reply));
				
			}
			
			if (i == 52) {
				key = "3.2.2.1";
				Text = "There is nothing that I or even Main Console AI can do about it";
				Reply [1] = new Reply("But I can. I want to at least arm myself!", "3.2.2.2");
				Reply [2] = new Reply("I need more information about Columbus", "3");
				Reply [3] = new Reply("Let's change subject", "0");
				
				globalvariables.MedicalAIConversation.Add (new Phrase (key, Text, Reply));
				
			}
			
			if (i == 53) {
				key = "3.2.2.2";
				Text = "There are weapons in the Armory on the Upper Deck. But the elevators are located in the Main Hall, and the door control leading there was hacked, to only allow opening it through the inside";
				Reply [1] = new Reply("Ah, hell! Why all doors on my way are locked?", "3.2.2.2.1");
				Reply [2] = new Reply("Can this door control be overridden?", "3.2.2.2.2");
				Reply [3] = new Reply("Can I somehow bypass this door?", "3.3.1.1");
				Reply [4] = new Reply("So I am stuck here? Then I need to know more about the ship", "3");
				Reply [5] = new Reply("Enough of this then", "0");
				
				globalvariables.MedicalAIConversation.Add (new Phrase (key, Text, Reply));
				
			}
			
			if (i == 54) {
				key = "3.2.2.2.1";
				Text = "Are you speaking to yourself? No need to worry about that, in your case it isn't a sign of mental pathology";
				Reply [1] = new Reply("I didn't know AI can have sense of humor", "3.2.2.2.1.1");
				
				globalvariables.MedicalAIConversation.Add (new Phrase (key, Text, Reply));
				
			}
			if (i == 55) {
				key = "3.2.2.2.1.1";
				Text = "Now you know we do, Mistress Peri";
				Reply [1] = new Reply("Whatever. How I can get there if door is locked from our side?", "3.3.1.1");
				
				globalvariables.MedicalAIConversation.Add (new Phrase (key, Text, Reply));
				
			}
			
			if (i == 56) {
				key = "3.2.2.2.2";
				Text = "Not from here, Mistress Peri. Only Main Console AI can do that";
				Reply [1] = new Reply("And let me guess � this console is also beyond that locked door?", "3.2.2.2.2.1.1");
				Reply [2] = new Reply("That doesn't help me much. Are there other ways to get into Main Hall?", "3.3.1.1");
				
				globalvariables.MedicalAIConversation.Add (new Phrase (key, Text, Reply));
				
			}
			if (i == 57) {
				key = "3.2.2.2.2.1.1";
				Text = "Incredible, Mistress Peri! You are truly ingenious person!";
				Reply [1] = new Reply("I never thought that machines can mock me", "0");
				
				globalvariables.MedicalAIConversation.Add (new Phrase (key, Text, Reply));
				
			}
			
			
			
			if (i == 58) {
				key = "3.2.2.3";
				Text = "Unfortunately not. Our signal will be blocked because of recent solar disturbance. We will have to land, and even after that we will have to wait for a few days, before we can make contact";
				Reply [1] = new Reply("Is this trip cursed? All the hell is breaking loose!?", "3.2.2.3.1");
				Reply [2] = new Reply("If I am stuck here with a maniac, I better increase my chances", "3.2.2.2");
				Reply [3] = new Reply("Can Main AI do something about it?", "4");
				Reply [4] = new Reply("Let's go back to other questions about our mission", "3");
				Reply [5] = new Reply("I want to ask on something else", "0");
				
				globalvariables.MedicalAIConversation.Add (new Phrase (key, Text, Reply));
				
			}
			
			if (i == 59) {
				key = "3.2.2.3.1";
				Text = "There is no way to influence the sun, mistress Peri";
				Reply [1] = new Reply("Tell me more about Columbus and our directive", "3");
				Reply [2] = new Reply("I am tired to talk about our doom. Let's talk about something else", "0");
				
				globalvariables.MedicalAIConversation.Add (new Phrase (key, Text, Reply));
				
			}
			
			
			if (i == 60) {
				key = "3.3";
				Text = "I am afraid so, mistress Peri. Someone altered the controls of the door leading to Main Hall, now it only can be opened from the inside. Also, all rooms on the Upper Deck will be locked, they can't be forced or hacked, and not even the Main Console AI can bypass Upper  Deck security systems";
				Reply [1] = new Reply("And the Main Hall door? Can IT be opened from our side?", "3.3.1");
				
				globalvariables.MedicalAIConversation.Add (new Phrase (key, Text, Reply));
				
			}
			
			if (i == 61) {
				key = "3.3.1";
				Text = "Theoretically yes. But Main Console is also located beyond that door";
				Reply [1] = new Reply("That doesn't help. Are there any other ways to get there?", "3.3.1.1");
				
				globalvariables.MedicalAIConversation.Add (new Phrase (key, Text, Reply));
				
			}
			
			if (i == 62) {
				key = "3.3.1.1";
				Text = "I don't think so. A small animal or maybe a child could try getting there through the ventilation, but a fully grown woman? I think not";
				Reply [1] = new Reply("That isn't good. But tell me about our mission again", "3");
				Reply [2] = new Reply("Just my luck. There is more I wanted to ask...", "0");
				
				globalvariables.MedicalAIConversation.Add (new Phrase (key, Text, Reply));
				
			}
			
			// Key "3.4" is reachable only while "MapTaken" is absent, because key "3" hides the
			// map request afterwards. EndMedicalAIConversation grants the map item once "MapTaken"
			// exists.
			if (i == 63) {
				key = "3.4";
				Text = "Of course. I'll print it now, and you can take it when we finish talking";
				Reply [1] = new Reply("Thank you. Now tell me more about what we have to do", "3");
				Reply [2] = new Reply("Great! Now, something else...", "0");
				
				globalvariables.MedicalAIConversation.Add (new Phrase (key, Text, Reply));
				
			}
			
			if (i == 64) {
				key = "3.5";
				Text = "Impossible. Only captain and second in command are allowed to view other crew members medical profiles";
				Reply [1] = new Reply("But we are in most dire situation!", "2.1.1.2");
				Reply [2] = new Reply("Tell me more about Columbus duty then", "3");
				Reply [3] = new Reply("Accursed computer! Tell me something else then", "0");
				
				globalvariables.MedicalAIConversation.Add (new Phrase (key, Text, Reply));
				
			}
			
			// Key "4" hands over to the main console through "0.0.0"; its second reply cancels
			// back to the opening menu.
			if (i == 65) {
				key = "4";
				Text = "Transferring connection to Main Console...";
				Reply [1] = new Reply("(Talk to Main Console)", "0.0.0");
				Reply [2] = new Reply("Actually, abort, I changed my mind!", "0");
				
				globalvariables.MedicalAIConversation.Add (new Phrase (key, Text, Reply));
				
			}
			
			// Key "0.0" has empty text and one empty reply linking to itself.
			// ConversationMedicalAIGeneric follows choice 1 without the empty-text test, so
			// selecting it loads "0.0" again.
			if (i == 66) {
				key = "0.0";
				Text = "";
				Reply [1] = new Reply("", "0.0");
				
				globalvariables.MedicalAIConversation.Add (new Phrase (key, Text, Reply));
				
			}
			// Key "0.0.0" mirrors "0.0": empty text and one empty reply linking to itself. It is
			// the target of the hand-over reply in key "4".
			if (i == 68) {
				key = "0.0.0";
				Text = "";
				Reply [1] = new Reply("", "0.0.0");
				
				globalvariables.MedicalAIConversation.Add (new Phrase (key, Text, Reply));
				
			}
			
			
			
		}
	}

}
