/*
 * Drives the dialogue with Vera through state kept in the GlobalVariables component on
 * "areaContainer". DefineVeraTextConversation rebuilds VeraConversation as a linked set of
 * phrases, each reply naming the id of the phrase it leads to. ConversationVeraGeneric is called
 * by the reply buttons after they store VeraConversationChoice, and passes the chosen reply's link
 * with that list to LoadPhraseClass.LoadPhrase. ShowVeraText copies Answer1 to Answer7 and
 * SpeakedText onto the on-screen labels, translating them when Russian is selected. Every method
 * repeats its scene lookups by object name on each call.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ConversationVeraMain : MonoBehaviour
{
    /// <summary>
    /// Fills the seven reply labels and the conversation label from GlobalVariables, applying one
    /// rule to each of the eight fields. With Language "English" the text is shown as is. With
    /// "Russian" it is replaced by its entry in EnglishToRussianConversations when one exists. With
    /// any other Language value the label keeps whatever text it already had.
    /// </summary>
    public void ShowVeraText()
    {
        // GameObject.Find only returns active objects; if "Conversations" or "areaContainer" is
        // missing or inactive the result is null, and the next GetComponent call throws before any
        // label is touched.
        GameObject objLoadclass = GameObject.Find("Conversations");
        LoadPhraseClass loadPhraseClass = objLoadclass.GetComponent<LoadPhraseClass>();

        GameObject gobj = GameObject.Find("areaContainer");
        GlobalVariables varGlobal = gobj.GetComponent<GlobalVariables>();
        GetObjectScript getObjectScript = gobj.GetComponent<GetObjectScript>();

        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        BooleansScript booleanScript = gobj.GetComponent<BooleansScript>();

        GameObject convVera1 = getObjectScript.GetObjectConversation("areaConversationVera", "convVera1");
        Text convVera1ObjText = convVera1.GetComponent<Text>();

        GameObject convVera2 = getObjectScript.GetObjectConversation("areaConversationVera", "convVera2");
        Text convVera2ObjText = convVera2.GetComponent<Text>();

        GameObject convVera3 = getObjectScript.GetObjectConversation("areaConversationVera", "convVera3");
        Text convVera3ObjText = convVera3.GetComponent<Text>();

        GameObject convVera4 = getObjectScript.GetObjectConversation("areaConversationVera", "convVera4");
        Text convVera4ObjText = convVera4.GetComponent<Text>();

        GameObject convVera5 = getObjectScript.GetObjectConversation("areaConversationVera", "convVera5");
        Text convVera5ObjText = convVera5.GetComponent<Text>();

        GameObject convVera6 = getObjectScript.GetObjectConversation("areaConversationVera", "convVera6");
        Text convVera6ObjText = convVera6.GetComponent<Text>();

        GameObject convVera7 = getObjectScript.GetObjectConversation("areaConversationVera", "convVera7");
        Text convVera7ObjText = convVera7.GetComponent<Text>();

        GameObject convVeraConversation = getObjectScript.GetObjectConversation("areaConversationVera", "convVeraConversation");
        Text convVeraConversationObjText = convVeraConversation.GetComponent<Text>();

        // Language is compared as an exact, case-sensitive string, so a value such as "english"
        // matches neither branch and leaves this label unchanged.
        if (varGlobal.Language == "English")
            convVera1ObjText.text = varGlobal.Answer1;
        else if (varGlobal.Language == "Russian")
        {
            // The English text is itself the dictionary key, so an answer whose wording differs
            // from the key by even one character falls back to English below rather than failing.
            if (varGlobal.EnglishToRussianConversations.ContainsKey(varGlobal.Answer1))
            {
                string temp = varGlobal.EnglishToRussianConversations[varGlobal.Answer1];
                convVera1ObjText.text = temp;
            }
            else
                convVera1ObjText.text = varGlobal.Answer1;
        }

        if (varGlobal.Language == "English")
            convVera2ObjText.text = varGlobal.Answer2;
        else if (varGlobal.Language == "Russian")
        {
            if (varGlobal.EnglishToRussianConversations.ContainsKey(varGlobal.Answer2))
            {
                string temp = varGlobal.EnglishToRussianConversations[varGlobal.Answer2];
                convVera2ObjText.text = temp;
            }
            else
                convVera2ObjText.text = varGlobal.Answer2;
        }

        if (varGlobal.Language == "English")
            convVera3ObjText.text = varGlobal.Answer3;
        else if (varGlobal.Language == "Russian")
        {
            if (varGlobal.EnglishToRussianConversations.ContainsKey(varGlobal.Answer3))
            {
                string temp = varGlobal.EnglishToRussianConversations[varGlobal.Answer3];
                convVera3ObjText.text = temp;
            }
            else
                convVera3ObjText.text = varGlobal.Answer3;
        }

        if (varGlobal.Language == "English")
            convVera4ObjText.text = varGlobal.Answer4;
        else if (varGlobal.Language == "Russian")
        {
            if (varGlobal.EnglishToRussianConversations.ContainsKey(varGlobal.Answer4))
            {
                string temp = varGlobal.EnglishToRussianConversations[varGlobal.Answer4];
                convVera4ObjText.text = temp;
            }
            else
                convVera4ObjText.text = varGlobal.Answer4;
        }

        if (varGlobal.Language == "English")
            convVera5ObjText.text = varGlobal.Answer5;
        else if (varGlobal.Language == "Russian")
        {
            if (varGlobal.EnglishToRussianConversations.ContainsKey(varGlobal.Answer5))
            {
                string temp = varGlobal.EnglishToRussianConversations[varGlobal.Answer5];
                convVera5ObjText.text = temp;
            }
            else
                convVera5ObjText.text = varGlobal.Answer5;
        }

        if (varGlobal.Language == "English")
            convVera6ObjText.text = varGlobal.Answer6;
        else if (varGlobal.Language == "Russian")
        {
            if (varGlobal.EnglishToRussianConversations.ContainsKey(varGlobal.Answer6))
            {
                string temp = varGlobal.EnglishToRussianConversations[varGlobal.Answer6];
                convVera6ObjText.text = temp;
            }
            else
                convVera6ObjText.text = varGlobal.Answer6;
        }

        if (varGlobal.Language == "English")
            convVera7ObjText.text = varGlobal.Answer7;
        else if (varGlobal.Language == "Russian")
        {
            if (varGlobal.EnglishToRussianConversations.ContainsKey(varGlobal.Answer7))
            {
                string temp = varGlobal.EnglishToRussianConversations[varGlobal.Answer7];
                convVera7ObjText.text = temp;
            }
            else
                convVera7ObjText.text = varGlobal.Answer7;
        }

        // SpeakedText goes to the separate convVeraConversation label rather than to a reply slot,
        // under the same translation and fallback rule as the answers.
        if (varGlobal.Language == "English")
            convVeraConversationObjText.text = varGlobal.SpeakedText;
        else if (varGlobal.Language == "Russian")
        {
            if (varGlobal.EnglishToRussianConversations.ContainsKey(varGlobal.SpeakedText))
            {
                string temp = varGlobal.EnglishToRussianConversations[varGlobal.SpeakedText];
                convVeraConversationObjText.text = temp;
            }
            else
                convVeraConversationObjText.text = varGlobal.SpeakedText;
        }
    }

    /// <summary>
    /// Follows the reply the player picked. It reads VeraConversationChoice, which the clicked
    /// reply button sets just before calling this, and hands that reply's link from CurrentPhrase
    /// to LoadPhrase together with VeraConversation. The choice is compared for equality, so at
    /// most one branch runs, and a value outside 1 to 7 loads nothing.
    /// </summary>
    public void ConversationVeraGeneric()
    {   
        GameObject objLoadclass = GameObject.Find("Conversations");
        LoadPhraseClass loadPhraseClass = objLoadclass.GetComponent<LoadPhraseClass>();

        GameObject gobj = GameObject.Find("areaContainer");
        GlobalVariables varGlobal = gobj.GetComponent<GlobalVariables>();
        GetObjectScript getObjectScript = gobj.GetComponent<GetObjectScript>();

        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        BooleansScript booleanScript = gobj.GetComponent<BooleansScript>();

        GameObject convVera1 = getObjectScript.GetObjectConversation("areaConversationVera", "convVera1");
        Text convVera1ObjText = convVera1.GetComponent<Text>();

        GameObject convVera2 = getObjectScript.GetObjectConversation("areaConversationVera", "convVera2");
        Text convVera2ObjText = convVera2.GetComponent<Text>();

        GameObject convVera3 = getObjectScript.GetObjectConversation("areaConversationVera", "convVera3");
        Text convVera3ObjText = convVera3.GetComponent<Text>();

        GameObject convVera4 = getObjectScript.GetObjectConversation("areaConversationVera", "convVera4");
        Text convVera4ObjText = convVera4.GetComponent<Text>();

        GameObject convVera5 = getObjectScript.GetObjectConversation("areaConversationVera", "convVera5");
        Text convVera5ObjText = convVera5.GetComponent<Text>();

        GameObject convVera6 = getObjectScript.GetObjectConversation("areaConversationVera", "convVera6");
        Text convVera6ObjText = convVera6.GetComponent<Text>();

        GameObject convVera7 = getObjectScript.GetObjectConversation("areaConversationVera", "convVera7");
        Text convVera7ObjText = convVera7.GetComponent<Text>();

        string STmessage = string.Empty;

		// This is the same list DefineVeraTextConversation clears and refills; LoadPhrase receives
		// it next to the link id.
		List<Phrase> conversationsObjVera = varGlobal.VeraConversation;
    	// Choice 1 is followed without checking its reply text, unlike choices 2 to 7; every
    	// phrase built in DefineVeraTextConversation sets replies[1].
    	if (varGlobal.VeraConversationChoice == 1) {
            loadPhraseClass.LoadPhrase(varGlobal.CurrentPhrase.Reply1.link, conversationsObjVera);
        }
    	// Replies 2 to 7 are followed only when their reply text is non-empty, so clicking a slot
    	// with no text leaves the conversation where it is.
    	if (varGlobal.VeraConversationChoice == 2 && varGlobal.CurrentPhrase.Reply2.reply != string.Empty) {
            loadPhraseClass.LoadPhrase(varGlobal.CurrentPhrase.Reply2.link, conversationsObjVera);
        }
    	if (varGlobal.VeraConversationChoice == 3 && varGlobal.CurrentPhrase.Reply3.reply != string.Empty) {
            loadPhraseClass.LoadPhrase(varGlobal.CurrentPhrase.Reply3.link, conversationsObjVera);
        }
    	if (varGlobal.VeraConversationChoice == 4 && varGlobal.CurrentPhrase.Reply4.reply != string.Empty) {
            loadPhraseClass.LoadPhrase(varGlobal.CurrentPhrase.Reply4.link, conversationsObjVera);
        }
    	if (varGlobal.VeraConversationChoice == 5 && varGlobal.CurrentPhrase.Reply5.reply != string.Empty) {
            loadPhraseClass.LoadPhrase(varGlobal.CurrentPhrase.Reply5.link, conversationsObjVera);
        }
    	if (varGlobal.VeraConversationChoice == 6 && varGlobal.CurrentPhrase.Reply6.reply != string.Empty) {
            loadPhraseClass.LoadPhrase(varGlobal.CurrentPhrase.Reply6.link, conversationsObjVera);
        }
    	if (varGlobal.VeraConversationChoice == 7 && varGlobal.CurrentPhrase.Reply7.reply != string.Empty) {
            loadPhraseClass.LoadPhrase(varGlobal.CurrentPhrase.Reply7.link, conversationsObjVera);
        }
    }

    public void EndVeraConversation()
    {
    }

    /// <summary>
    /// Rebuilds VeraConversation from scratch. The list is cleared, then each loop pass appends one
    /// Phrase with an id, its line of text and up to seven replies, and the second argument of each
    /// Reply is the id of the phrase that reply leads to.
    /// </summary>
    public void DefineVeraTextConversation()
    {
        GameObject objLoadclass = GameObject.Find("Conversations");
        LoadPhraseClass loadPhraseClass = objLoadclass.GetComponent<LoadPhraseClass>();

        GameObject gobj = GameObject.Find("areaContainer");
        GlobalVariables varGlobal = gobj.GetComponent<GlobalVariables>();
        GetObjectScript getObjectScript = gobj.GetComponent<GetObjectScript>();

        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        BooleansScript booleanScript = gobj.GetComponent<BooleansScript>();

        GameObject convVera1 = getObjectScript.GetObjectConversation("areaConversationVera", "convVera1");
        Text convVera1ObjText = convVera1.GetComponent<Text>();

        GameObject convVera2 = getObjectScript.GetObjectConversation("areaConversationVera", "convVera2");
        Text convVera2ObjText = convVera2.GetComponent<Text>();

        GameObject convVera3 = getObjectScript.GetObjectConversation("areaConversationVera", "convVera3");
        Text convVera3ObjText = convVera3.GetComponent<Text>();

        GameObject convVera4 = getObjectScript.GetObjectConversation("areaConversationVera", "convVera4");
        Text convVera4ObjText = convVera4.GetComponent<Text>();

        GameObject convVera5 = getObjectScript.GetObjectConversation("areaConversationVera", "convVera5");
        Text convVera5ObjText = convVera5.GetComponent<Text>();

        GameObject convVera6 = getObjectScript.GetObjectConversation("areaConversationVera", "convVera6");
        Text convVera6ObjText = convVera6.GetComponent<Text>();

        GameObject convVera7 = getObjectScript.GetObjectConversation("areaConversationVera", "convVera7");
        Text convVera7ObjText = convVera7.GetComponent<Text>();

        // Clearing first means that calling this again, for instance after a story flag changes,
        // replaces the phrases instead of appending a second copy of each id.
        varGlobal.VeraConversation.Clear();

        // Define conversation 1: Vera Textes
        {
            int i = 0;
            // The bound 16 must match the highest i handled below, because each pass adds a phrase
            // only inside its own if. Raising the bound without a new branch adds nothing, and a
            // branch for i 17 would never run.
            for (i = 0; i <= 16; i++)
            {
                // These defaults are overwritten by the matching branch before its Add, so they
                // never reach the list.
                string phraseId = "0";
                string text = string.Empty;
                // Eight slots let replies be indexed 1 to 7, and slot 0 stays at the array
                // default. Slots 1 to 7 first all hold one shared new Reply(), and each branch
                // overwrites only the slots it uses; for example, phrase "10" keeps that shared
                // default in slots 2 to 7.
                Reply[] replies = new Reply[8];
                Reply reply = new Reply();
                replies[1] = replies[2] = replies[3] = replies[4] = replies[5] = replies[6] = replies[7] = reply;

                // Phrases "10" to "16" form a straight opening chain, each with a single reply
                // linking to the next id, and "16" leads into the question hub "0".
                if (i == 0) { phraseId = "10"; text = "Don't Move, this gun is armed!"; replies[1] = new Reply("Gah! Who are you?!", "11"); varGlobal.VeraConversation.Add(new Phrase(phraseId, text, replies)); }
                if (i == 1) { phraseId = "11"; text = "Surprised to see me? Thought I should be dead? I am happy to disappoint you"; replies[1] = new Reply("What? I don't even know you!", "12"); varGlobal.VeraConversation.Add(new Phrase(phraseId, text, replies)); }
                if (i == 2) { phraseId = "12"; text = "Sure, Maya, you don't. Just as you didn't know all the others who are now dead!"; replies[1] = new Reply("I am not Maya, I am Peri Res!", "13"); varGlobal.VeraConversation.Add(new Phrase(phraseId, text, replies)); }
                if (i == 3) { phraseId = "13"; text = "Yeah, yeah, it took me a while to realize that Maya Ada and Peri Res is the same person"; replies[1] = new Reply("What nonsense is this? I am not the one behind all this slaughter!", "14"); varGlobal.VeraConversation.Add(new Phrase(phraseId, text, replies)); }
                if (i == 4) { phraseId = "14"; text = "No? Okay, let's say I believe you. You are not Maya Ada. Who are you then?"; replies[1] = new Reply("I said, I am Peri Res. I lost my memory and don't remember anything since awakening", "15"); varGlobal.VeraConversation.Add(new Phrase(phraseId, text, replies)); }
                if (i == 5) { phraseId = "15"; text = "Interesting..."; replies[1] = new Reply("Who are you anyway?", "16"); varGlobal.VeraConversation.Add(new Phrase(phraseId, text, replies)); }
                if (i == 6) { phraseId = "16"; text = "Me? Vera Atid. The ship's Neo-Physics engineer"; replies[1] = new Reply("May I ask something?", "0"); varGlobal.VeraConversation.Add(new Phrase(phraseId, text, replies)); }
                // Phrase "0" is the hub. Its three replies branch to "1", "2" and "3", whose own
                // replies link among those three and to "1.1", so the player can move between the
                // questions.
                if (i == 7) { phraseId = "0"; text = "Yes. Ask!"; replies[1] = new Reply("Where have you been? I didn't see you until now!", "1"); replies[2] = new Reply("Have you seen other survivors?", "2"); replies[3] = new Reply("Do you have a plan how to stop Maya Ada?", "3"); varGlobal.VeraConversation.Add(new Phrase(phraseId, text, replies)); }
                if (i == 8) { phraseId = "1"; text = "I have my secret place. And prefer not to tell about it. I am still not sure you aren't lying"; replies[1] = new Reply("I am not lying!", "1.1"); replies[2] = new Reply("Is someone else alive?", "2"); replies[3] = new Reply("We must do something to stop the real Maya Ada!", "3"); varGlobal.VeraConversation.Add(new Phrase(phraseId, text, replies)); }
                // The replies of "1.1" depend on the TalkedToCaptain story element at the moment
                // this method runs, not when the phrase is shown. With the element set, reply 3
                // links to "1.1.3" and reply 4 to "1.1.4". Without it, reply 3 links to "1.1.4"
                // and "1.1.3" is not offered. Re-running the definition is what picks up a later
                // change.
                if (i == 9) {   phraseId = "1.1"; text = "Convince me"; replies[1] = new Reply("Robot butler will recognize me", "1.1.1"); replies[2] = new Reply("I have my access card to Separator", "1.1.2"); 
                                if (booleanScript.CheckStoryElements("TalkedToCaptain")) { replies[3] = new Reply("I've talked to captain already!", "1.1.3"); replies[4] = new Reply("How can I convince you?", "1.1.4"); }
                                else                                                { replies[3] = new Reply("How can I convince you?", "1.1.4"); }
                                varGlobal.VeraConversation.Add(new Phrase(phraseId, text, replies)); }
                // Each reply from "1.1" comes back to it: "1.1.1", "1.1.2" and "1.1.3" return
                // directly, while "1.1.4" returns by way of "0.0".
                if (i == 10) {  phraseId = "1.1.1"; text = "He will? Unless you reprogrammed him!"; replies[1] = new Reply("But I didn't!", "1.1"); varGlobal.VeraConversation.Add(new Phrase(phraseId, text, replies)); }
                if (i == 11) {  phraseId = "1.1.2"; text = "So what? You could get it anywhere!"; replies[1] = new Reply("I tell you, I am really Peri Res!", "1.1"); varGlobal.VeraConversation.Add(new Phrase(phraseId, text, replies)); }
                if (i == 12) {  phraseId = "1.1.3"; text = "I guess. And where is he now? Dead or missing"; replies[1] = new Reply("He just disappeared, I tried to help him!", "1.1"); varGlobal.VeraConversation.Add(new Phrase(phraseId, text, replies)); }
                if (i == 13) {  phraseId = "1.1.4"; text = "Just stand still..."; replies[1] = new Reply("Wh-", "0.0"); varGlobal.VeraConversation.Add(new Phrase(phraseId, text, replies)); }
                if (i == 14) {  phraseId = "2"; text = "Yes, Nava Okaihana is alive. We've been hiding together. If you are Maya, you already know that"; replies[1] = new Reply("I am telling you, I am not her!", "1.1"); replies[2] = new Reply("Where you are hiding?", "1"); replies[3] = new Reply("But I am not Maya!", "3"); varGlobal.VeraConversation.Add(new Phrase(phraseId, text, replies)); }
                if (i == 15) {  phraseId = "3"; text = "I am still not convinced that YOU aren't Maya"; replies[1] = new Reply("While we are arguing, real murderer can kill us both!", "1.1"); replies[2] = new Reply("How did you avoid Ada until now?", "1"); replies[3] = new Reply("Do you know if someone else is alive?", "2"); varGlobal.VeraConversation.Add(new Phrase(phraseId, text, replies)); }
                // Phrase "0.0" is reached only from the reply of "1.1.4", and its single reply
                // links back to "1.1".
                if (i == 16) {  phraseId = "0.0"; text = "I guess. And where is he now? Dead or missing"; replies[1] = new Reply("He just disappeared, I tried to help him!", "1.1"); varGlobal.VeraConversation.Add(new Phrase(phraseId, text, replies)); }

                //end of vera text definition
            }
        }
    }
}
