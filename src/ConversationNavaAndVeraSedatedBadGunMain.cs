/*
 * Runs the NavaAndVeraSedatedBadGun conversation with four methods. The first fills a list in
 * GlobalVariables with 31 linked phrases. The second advances through that list by following the
 * link of the reply the player chose. The third copies the current texts into the on-screen
 * labels, with an optional Russian lookup. The fourth closes the conversation and moves play to
 * the captain's quarters with a cutscene. State is shared through the GlobalVariables component on
 * areaContainer (phrase list, current phrase, choice, transition counts, language), and
 * LoadPhraseClass on Conversations does the loading. The phrase list must be defined before the
 * generic step loads from it.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;


public class ConversationNavaAndVeraSedatedBadGunMain : MonoBehaviour
{
    /// <summary>
    /// Copies Answer1 to Answer7 and SpeakedText from GlobalVariables into the seven reply labels
    /// and the spoken-line label. With Language "English" each text is copied as is. With "Russian"
    /// each is looked up in EnglishToRussianConversations by its exact English string, and the
    /// English text is used when no key matches. Any other Language value leaves all eight labels
    /// unchanged.
    /// </summary>
    public void ShowNavaAndVeraSedatedBadGunText()
    {
        GameObject objectManager = GameObject.Find("Conversations");
        LoadPhraseClass tempCL;
        tempCL = objectManager.GetComponent<LoadPhraseClass>();

        GameObject containerObject = GameObject.Find("areaContainer");
        GlobalVariables tempGV = containerObject.GetComponent<GlobalVariables>();
        GetObjectScript tempGO = containerObject.GetComponent<GetObjectScript>();
        TextUpdateScript tempTUS = tempGO.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript tempBS = containerObject.GetComponent<BooleansScript>();

        // Labels are found by area name plus object name, and the trailing numbers 1 to 7 line up
        // with Answer1 to Answer7 and with reply slots 1 to 7.
        GameObject tempPhrase1 = tempGO.GetObjectConversation("areaConversationNavaAndVeraSedatedBadGun", "convNavaAndVeraSedatedBadGun1");
        Text textPhrase1 = tempPhrase1.GetComponent<Text>();

        GameObject tempPhrase2 = tempGO.GetObjectConversation("areaConversationNavaAndVeraSedatedBadGun", "convNavaAndVeraSedatedBadGun2");
        Text textPhrase2 = tempPhrase2.GetComponent<Text>();

        GameObject tempPhrase3 = tempGO.GetObjectConversation("areaConversationNavaAndVeraSedatedBadGun", "convNavaAndVeraSedatedBadGun3");
        Text textPhrase3 = tempPhrase3.GetComponent<Text>();

        GameObject tempPhrase4 = tempGO.GetObjectConversation("areaConversationNavaAndVeraSedatedBadGun", "convNavaAndVeraSedatedBadGun4");
        Text textPhrase4 = tempPhrase4.GetComponent<Text>();

        GameObject tempPhrase5 = tempGO.GetObjectConversation("areaConversationNavaAndVeraSedatedBadGun", "convNavaAndVeraSedatedBadGun5");
        Text textPhrase5 = tempPhrase5.GetComponent<Text>();

        GameObject tempPhrase6 = tempGO.GetObjectConversation("areaConversationNavaAndVeraSedatedBadGun", "convNavaAndVeraSedatedBadGun6");
        Text textPhrase6 = tempPhrase6.GetComponent<Text>();

        GameObject tempPhrase7 = tempGO.GetObjectConversation("areaConversationNavaAndVeraSedatedBadGun", "convNavaAndVeraSedatedBadGun7");
        Text textPhrase7 = tempPhrase7.GetComponent<Text>();

        // This label shows the line spoken to the player and is filled from SpeakedText, not from
        // an Answer field.
        GameObject tempPhraseSpeaked = tempGO.GetObjectConversation("areaConversationNavaAndVeraSedatedBadGun", "convNavaAndVeraSedatedBadGunConversation");
        Text textPhraseSpeaked= tempPhraseSpeaked.GetComponent<Text>();

        // Example: with Language "Russian" and Answer1 not a key in the map, label 1 shows the
        // English Answer1. Changing a single character of an English line without changing the map
        // key gives the same fallback.
        if (tempGV.Language == "English")
        {
            textPhrase1.text = tempGV.Answer1;
        }
        else if (tempGV.Language == "Russian")
        {
            // The key is checked before indexing, so a line with no translation still shows, in
            // English.
            if (tempGV.EnglishToRussianConversations.ContainsKey(tempGV.Answer1)) 
            { 
                string russianWord = tempGV.EnglishToRussianConversations[tempGV.Answer1];
                textPhrase1.text = russianWord;
            }
            else { textPhrase1.text = tempGV.Answer1; }
        }

        if (tempGV.Language == "English")
        {
            textPhrase2.text = tempGV.Answer2;
        }
        else if (tempGV.Language == "Russian")
        {
            if (tempGV.EnglishToRussianConversations.ContainsKey(tempGV.Answer2))
            {
                string russianWord = tempGV.EnglishToRussianConversations[tempGV.Answer2];
                textPhrase2.text = russianWord;
            }
            else { textPhrase2.text = tempGV.Answer2; }
        }

        if (tempGV.Language == "English")
        {
            textPhrase3.text = tempGV.Answer3;
        }
        else if (tempGV.Language == "Russian")
        {
            if (tempGV.EnglishToRussianConversations.ContainsKey(tempGV.Answer3))
            {
                string russianWord = tempGV.EnglishToRussianConversations[tempGV.Answer3];
                textPhrase3.text = russianWord;
            }
            else { textPhrase3.text = tempGV.Answer3; }
        }


        if (tempGV.Language == "English")
        {
            textPhrase4.text = tempGV.Answer4;
        }
        else if (tempGV.Language == "Russian")
        {
            if (tempGV.EnglishToRussianConversations.ContainsKey(tempGV.Answer4))
            {
                string russianWord = tempGV.EnglishToRussianConversations[tempGV.Answer4];
                textPhrase4.text = russianWord;
            }
            else { textPhrase4.text = tempGV.Answer4; }
        }


        if (tempGV.Language == "English")
        {
            textPhrase5.text = tempGV.Answer5;
        }
        else if (tempGV.Language == "Russian")
        {
            if (tempGV.EnglishToRussianConversations.ContainsKey(tempGV.Answer5))
            {
                string russianWord = tempGV.EnglishToRussianConversations[tempGV.Answer5];
                textPhrase5.text = russianWord;
            }
            else { textPhrase5.text = tempGV.Answer5; }
        }


        if (tempGV.Language == "English")
        {
            textPhrase6.text = tempGV.Answer6;
        }
        else if (tempGV.Language == "Russian")
        {
            if (tempGV.EnglishToRussianConversations.ContainsKey(tempGV.Answer6))
            {
                string russianWord = tempGV.EnglishToRussianConversations[tempGV.Answer6];
                textPhrase6.text = russianWord;
            }
            else { textPhrase6.text = tempGV.Answer6; }
        }


        if (tempGV.Language == "English")
        {
            textPhrase7.text = tempGV.Answer7;
        }
        else if (tempGV.Language == "Russian")
        {
            if (tempGV.EnglishToRussianConversations.ContainsKey(tempGV.Answer7))
            {
                string russianWord = tempGV.EnglishToRussianConversations[tempGV.Answer7];
                textPhrase7.text = russianWord;
            }
            else { textPhrase7.text = tempGV.Answer7; }
        }


        // The spoken line uses the same map as the replies, so one table must hold translations
        // for both the speaker's text and the player's options.
        if (tempGV.Language == "English")
        {
            textPhraseSpeaked.text = tempGV.SpeakedText;
        }
        else if (tempGV.Language == "Russian")
        {
            if (tempGV.EnglishToRussianConversations.ContainsKey(tempGV.SpeakedText))
            {
                string russianWord = tempGV.EnglishToRussianConversations[tempGV.SpeakedText];
                textPhraseSpeaked.text = russianWord;
            }
            else { textPhraseSpeaked.text = tempGV.SpeakedText; }
        }



    }


    /// <summary>
    /// Advances the conversation one step. While the transition count is below its maximum, it
    /// loads the phrase named by the link of the chosen reply in CurrentPhrase. Once the count
    /// reaches the maximum, it loads phrase "100" instead, which in the list built below starts the
    /// sequence 100, 100.1, 101, 102 ending in the player's death. This method reads the transition
    /// counts but never changes them.
    /// </summary>
    public void ConversationNavaAndVeraSedatedBadGunGeneric()
    {
        GameObject objectManager = GameObject.Find("Conversations");
        LoadPhraseClass tempCL;
        tempCL = objectManager.GetComponent<LoadPhraseClass>();

        GameObject containerObject = GameObject.Find("areaContainer");
        GlobalVariables tempGV = containerObject.GetComponent<GlobalVariables>();
        GetObjectScript tempGO = containerObject.GetComponent<GetObjectScript>();
        TextUpdateScript tempTUS = tempGO.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript tempBS = containerObject.GetComponent<BooleansScript>();

        GameObject tempPhrase1 = tempGO.GetObjectConversation("areaConversationNavaAndVeraSedatedBadGun", "convNavaAndVeraSedatedBadGun1");
        Text textPhrase1 = tempPhrase1.GetComponent<Text>();

        GameObject tempPhrase2 = tempGO.GetObjectConversation("areaConversationNavaAndVeraSedatedBadGun", "convNavaAndVeraSedatedBadGun2");
        Text textPhrase2 = tempPhrase2.GetComponent<Text>();

        GameObject tempPhrase3 = tempGO.GetObjectConversation("areaConversationNavaAndVeraSedatedBadGun", "convNavaAndVeraSedatedBadGun3");
        Text textPhrase3 = tempPhrase3.GetComponent<Text>();

        GameObject tempPhrase4 = tempGO.GetObjectConversation("areaConversationNavaAndVeraSedatedBadGun", "convNavaAndVeraSedatedBadGun4");
        Text textPhrase4 = tempPhrase4.GetComponent<Text>();

        GameObject tempPhrase5 = tempGO.GetObjectConversation("areaConversationNavaAndVeraSedatedBadGun", "convNavaAndVeraSedatedBadGun5");
        Text textPhrase5 = tempPhrase5.GetComponent<Text>();

        GameObject tempPhrase6 = tempGO.GetObjectConversation("areaConversationNavaAndVeraSedatedBadGun", "convNavaAndVeraSedatedBadGun6");
        Text textPhrase6 = tempPhrase6.GetComponent<Text>();

        GameObject tempPhrase7 = tempGO.GetObjectConversation("areaConversationNavaAndVeraSedatedBadGun", "convNavaAndVeraSedatedBadGun7");
        Text textPhrase7 = tempPhrase7.GetComponent<Text>();

        string tempGoToLink = string.Empty;
        // List is a reference type, so this local is the very list GlobalVariables holds, and the
        // phrases added by DefineNavaAndVeraSedatedBadGunTextConversation are what LoadPhrase
        // receives.
        List<Phrase> tempNavaAndVeraSedatedBadGunConversation = tempGV.NavaAndVeraSedatedBadGunConversation;

        // Example: with a maximum of 5 and a count of 5 the test fails, so whatever reply was
        // clicked, the player is sent to "100".
        if (tempGV.NavaAndVeraSedatedBadGunTransitions < tempGV.MaxNavaAndVeraSedatedBadGunTransitions)
        {
            // Choice 1 is followed without checking its reply text, while choices 2 to 7 also need
            // non-empty reply text. A choice outside 1 to 7, or an empty reply in slots 2 to 7,
            // makes this method load nothing.
            if (tempGV.NavaAndVeraSedatedBadGunConversationChoice == 1)
            {
                // The link is passed as it is stored, so for phrase "102" an empty link reaches
                // LoadPhrase.
                tempCL.LoadPhrase(tempGV.CurrentPhrase.Reply1.link, tempNavaAndVeraSedatedBadGunConversation);

            }

            // These are separate ifs, not else-ifs, but the choice holds one value, so at most one
            // of them can match.
            if (tempGV.NavaAndVeraSedatedBadGunConversationChoice == 2 && tempGV.CurrentPhrase.Reply2.reply != string.Empty)
            {
                tempCL.LoadPhrase(tempGV.CurrentPhrase.Reply2.link, tempNavaAndVeraSedatedBadGunConversation);

            }

            if (tempGV.NavaAndVeraSedatedBadGunConversationChoice == 3 && tempGV.CurrentPhrase.Reply3.reply != string.Empty)
            {
                tempCL.LoadPhrase(tempGV.CurrentPhrase.Reply3.link, tempNavaAndVeraSedatedBadGunConversation);


            }

            if (tempGV.NavaAndVeraSedatedBadGunConversationChoice == 4 && tempGV.CurrentPhrase.Reply4.reply != string.Empty)
            {
                tempCL.LoadPhrase(tempGV.CurrentPhrase.Reply4.link, tempNavaAndVeraSedatedBadGunConversation);


            }

            if (tempGV.NavaAndVeraSedatedBadGunConversationChoice == 5 && tempGV.CurrentPhrase.Reply5.reply != string.Empty)
            {
                tempCL.LoadPhrase(tempGV.CurrentPhrase.Reply5.link, tempNavaAndVeraSedatedBadGunConversation);


            }

            if (tempGV.NavaAndVeraSedatedBadGunConversationChoice == 6 && tempGV.CurrentPhrase.Reply6.reply != string.Empty)
            {
                tempCL.LoadPhrase(tempGV.CurrentPhrase.Reply6.link, tempNavaAndVeraSedatedBadGunConversation);


            }

            if (tempGV.NavaAndVeraSedatedBadGunConversationChoice == 7 && tempGV.CurrentPhrase.Reply7.reply != string.Empty)
            {
                tempCL.LoadPhrase(tempGV.CurrentPhrase.Reply7.link, tempNavaAndVeraSedatedBadGunConversation);


            }

        }
        else
        {
            // The literal "100" must equal the link of a phrase in the list; here that is the
            // laughing line that opens the forced losing sequence.
            tempCL.LoadPhrase("100", tempNavaAndVeraSedatedBadGunConversation);
        }

    }

    /// <summary>
    /// Closes this conversation and switches play to the captain's quarters. It ends the
    /// conversation through LoadPhraseClass and finds areaCaptainQuarters among MediumAreas. It
    /// then runs the area transition, activates and loads that area, resets inventory actions, and
    /// deactivates Conversations. Finally it plays the movCaptainQuartersGotFree video inside
    /// areaVideo.
    /// </summary>
    public void EndNavaAndVeraSedatedBadGunConversation()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables tempGV = areaContainer.GetComponent<GlobalVariables>();
        GetObjectScript tempGO = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript tempTUS = tempGO.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript tempBS = areaContainer.GetComponent<BooleansScript>();

        GameObject objectInventory = GameObject.Find("Inventory");

        // The new GameObject created here is kept when no area matches, and it has no
        // AreaCaptainQuartersMainScript, so areaCaptainQuarters must be present in MediumAreas for
        // the LoadMe call below to reach an area script.
        GameObject tempArea = new GameObject();

        GameObject objectConversations = GameObject.Find("Conversations");
        AreaContainerScript tempACS = areaContainer.GetComponent<AreaContainerScript>();
        InventoryVisual tempIV = objectInventory.GetComponent<InventoryVisual>();
        InventoryActions tempIA = objectInventory.GetComponent<InventoryActions>();
        LoadPhraseClass tempCLPC = objectConversations.GetComponent<LoadPhraseClass>();

        // One name is used both to find the area in MediumAreas and to activate it, so the two
        // cannot drift apart.
        string tempMoveToArea = "areaCaptainQuarters";

        tempCLPC.EndConversation("areaNavaAndVeraSedatedBadGunConversation");

        // The loop does not stop on a match, so if several MediumAreas share the name the last one
        // wins.
        foreach (GameObject tempAreaItem in tempACS.MediumAreas)
        {
            if (tempAreaItem.name == tempMoveToArea) { tempArea = tempAreaItem; }
        }

        AreaCaptainQuartersMainScript tempNextArea = tempArea.GetComponent<AreaCaptainQuartersMainScript>();
        // The transition runs before the target area is activated, and LoadMe is called only after
        // ActivateArea, so it runs against the already active area.
        tempACS.AreaTransition();
        tempACS.ActivateArea(tempMoveToArea);
        tempNextArea.LoadMe();

        tempIV.ActionsReset();

        // Conversations is deactivated only after every lookup on it is done; GameObject.Find
        // returns active objects only, so the lookups at the top of this method would fail while
        // it is inactive.
        tempACS.DeactivateArea("Conversations");

        // areaVideo is activated before the video is fetched and played.
        tempACS.ActivateArea("areaVideo");

        //play cutscene here 
        MovCaptainQuartersGotFreeScript tempMOVCQGF = tempACS.GetVideo("movCaptainQuartersGotFree").GetComponent<MovCaptainQuartersGotFreeScript>();
        // The video script's started flag is already true when PlayVideo begins playback.
        tempMOVCQGF.started = true;
        tempACS.PlayVideo("movCaptainQuartersGotFree");
    }

    /// <summary>
    /// Rebuilds the phrase list from scratch. It clears NavaAndVeraSedatedBadGunConversation and,
    /// for each i from 0 to 30, adds one Phrase made of its own link, the speaker's text and up to
    /// seven replies. Each reply holds the player's line and the link of the phrase it leads to.
    /// Generic passes link strings together with this list to LoadPhrase, so links, not list
    /// positions, tie replies to phrases. A new phrase therefore needs its own link string, a new
    /// index block and a matching loop bound.
    /// </summary>
    public void DefineNavaAndVeraSedatedBadGunTextConversation()
    {

        GameObject objectManager = GameObject.Find("Conversations");
        LoadPhraseClass tempCL;
        tempCL = objectManager.GetComponent<LoadPhraseClass>();

        GameObject containerObject = GameObject.Find("areaContainer");
        GlobalVariables tempGV = containerObject.GetComponent<GlobalVariables>();
        GetObjectScript tempGO = containerObject.GetComponent<GetObjectScript>();
        TextUpdateScript tempTUS = tempGO.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript tempBS = containerObject.GetComponent<BooleansScript>();

        GameObject tempPhrase1 = tempGO.GetObjectConversation("areaConversationNavaAndVeraSedatedBadGun", "convNavaAndVeraSedatedBadGun1");
        Text textPhrase1 = tempPhrase1.GetComponent<Text>();

        GameObject tempPhrase2 = tempGO.GetObjectConversation("areaConversationNavaAndVeraSedatedBadGun", "convNavaAndVeraSedatedBadGun2");
        Text textPhrase2 = tempPhrase2.GetComponent<Text>();

        GameObject tempPhrase3 = tempGO.GetObjectConversation("areaConversationNavaAndVeraSedatedBadGun", "convNavaAndVeraSedatedBadGun3");
        Text textPhrase3 = tempPhrase3.GetComponent<Text>();

        GameObject tempPhrase4 = tempGO.GetObjectConversation("areaConversationNavaAndVeraSedatedBadGun", "convNavaAndVeraSedatedBadGun4");
        Text textPhrase4 = tempPhrase4.GetComponent<Text>();

        GameObject tempPhrase5 = tempGO.GetObjectConversation("areaConversationNavaAndVeraSedatedBadGun", "convNavaAndVeraSedatedBadGun5");
        Text textPhrase5 = tempPhrase5.GetComponent<Text>();

        GameObject tempPhrase6 = tempGO.GetObjectConversation("areaConversationNavaAndVeraSedatedBadGun", "convNavaAndVeraSedatedBadGun6");
        Text textPhrase6 = tempPhrase6.GetComponent<Text>();

        GameObject tempPhrase7 = tempGO.GetObjectConversation("areaConversationNavaAndVeraSedatedBadGun", "convNavaAndVeraSedatedBadGun7");
        Text textPhrase7 = tempPhrase7.GetComponent<Text>();


        int phraseIndex = 0;

        // Clearing first keeps a second call from appending another copy of all 31 phrases.
        tempGV.NavaAndVeraSedatedBadGunConversation.Clear();

        // The bound is inclusive: i runs from 0 to 30, matching the 31 index blocks below. An
        // index without a block adds nothing, and a block numbered above 30 would never run.
        for (int i = 0; i <= 30; i++)
        {


            {
                phraseIndex = i;

                string tempLink = "0";
                string tempText = string.Empty;
                // The array has eight slots but only 1 to 7 are used, so slot numbers match the
                // choice values 1 to 7 that Generic tests; slot 0 stays null.
                Reply[] tempReply = new Reply[8];

                // Slots 2 to 7 all reference the same default Reply as slot 1. Assigning a new
                // Reply replaces only that slot, while slots left alone keep sharing the one
                // default, so changing a field on any of them would change them all. Whether
                // Generic skips an unused slot depends on that default's reply text.
                tempReply[1] = new Reply();
                tempReply[2] = tempReply[1];
                tempReply[3] = tempReply[1];
                tempReply[4] = tempReply[1];
                tempReply[5] = tempReply[1];
                tempReply[6] = tempReply[1];
                tempReply[7] = tempReply[1];

                // Opening line with link "11", whose single reply leads to "10". No reply in this
                // list links to "11", so it cannot be reached again by choosing replies.
                if (phraseIndex == 0)
                {
                    tempLink = "11";
                    tempText = "Huh? Wha…";

                    tempReply[1] = new Reply("I have no choice, but to tie you up", "10");

                    tempGV.NavaAndVeraSedatedBadGunConversation.Add(
                        new Phrase(tempLink, tempText, tempReply));

                }

                // Phrases at indices 1 to 6 form a single-reply chain from "10" through
                // "10.1.1.1.1.1". Each offers only choice 1, which Generic follows without a text
                // check.
                if (phraseIndex == 1)
                {
                    tempLink = "10";
                    tempText = "Damn you! You got us after all. So come on, just kill us as you killed everybody else!";

                    tempReply[1] = new Reply("I told you, that's not me behind all this!", "10.1");

                    tempGV.NavaAndVeraSedatedBadGunConversation.Add(
                        new Phrase(tempLink, tempText, tempReply));

                }


                if (phraseIndex == 2)
                {
                    tempLink = "10.1";
                    tempText = "Yeah, right! Who is the murderer then?";

                    tempReply[1] = new Reply("It is Maya Ada. She is butchering everyone.", "10.1.1");

                    tempGV.NavaAndVeraSedatedBadGunConversation.Add(
                        new Phrase(tempLink, tempText, tempReply));

                }


                if (phraseIndex == 3)
                {
                    tempLink = "10.1.1";
                    tempText = "I think you are Maya Ada.";

                    tempReply[1] = new Reply("But I am not! I am doing my best to stop her!", "10.1.1.1");

                    tempGV.NavaAndVeraSedatedBadGunConversation.Add(
                        new Phrase(tempLink, tempText, tempReply));

                }

                if (phraseIndex == 4)
                {
                    tempLink = "10.1.1.1";
                    tempText = "Go to hell! We don't trust you!";

                    tempReply[1] = new Reply("I have this gun and it is armed, so you better comply!", "10.1.1.1.1");

                    tempGV.NavaAndVeraSedatedBadGunConversation.Add(
                        new Phrase(tempLink, tempText, tempReply));

                }


                if (phraseIndex == 5)
                {
                    tempLink = "10.1.1.1.1";
                    tempText = "So you killed Alexandra too! You monster! But it won't help you, I know that this gun is fingerprint locked!";


                    tempReply[1] = new Reply("Would you put your life on that?", "10.1.1.1.1.1");

                    tempGV.NavaAndVeraSedatedBadGunConversation.Add(
                        new Phrase(tempLink, tempText, tempReply));

                }


                if (phraseIndex == 6)
                {
                    tempLink = "10.1.1.1.1.1";
                    tempText = "Come on, shoot at the air then!";


                    // The chain ends by linking to "0", the hub phrase defined at index 7.
                    tempReply[1] = new Reply("I don't need to prove anything to you!", "0");

                    tempGV.NavaAndVeraSedatedBadGunConversation.Add(
                        new Phrase(tempLink, tempText, tempReply));

                }


                // Hub phrase "0": phrase "5" returns here through its first reply, and reply 5
                // "100" leaves the questions for the laughing sequence.
                if (phraseIndex == 7)
                {
                    tempLink = "0";
                    tempText = "I guess we have no choice, but to comply. What do you want exactly?";

                    tempReply[1] = new Reply("Who are you two, exactly?", "1");
                    tempReply[2] = new Reply("Do you know if someone else is alive?", "2");
                    tempReply[3] = new Reply("We need to work together to survive!", "3");
                    tempReply[4] = new Reply("Do you have any idea where we can find Maya Ada? She is the villain!", "5");
                    tempReply[5] = new Reply("I'll look around the room, and get back to you", "100");

                    tempGV.NavaAndVeraSedatedBadGunConversation.Add(
                        new Phrase(tempLink, tempText, tempReply));

                }

                // Phrase "1" fills six slots, so slot 7 keeps the shared default Reply.
                if (phraseIndex == 8)
                {
                    tempLink = "1";
                    tempText = "I am Nava Okaihana, the one supposed to run Merger. And she is Vera, specialist of Neo-Physics.";

                    tempReply[1] = new Reply("I already got access to Merger", "1.1");
                    tempReply[2] = new Reply("Do you know if anyone else survived?", "2");
                    tempReply[3] = new Reply("And my name is Peri Res. We should work together to survive!", "3");
                    tempReply[4] = new Reply("What is in Neo-Physics lab?", "4");
                    tempReply[5] = new Reply("I wonder where Maya Ada can be hiding. It's her who's murdering everyone!", "5");
                    tempReply[6] = new Reply("I'll check something and get back to you", "100");

                    tempGV.NavaAndVeraSedatedBadGunConversation.Add(
                        new Phrase(tempLink, tempText, tempReply));

                }



                if (phraseIndex == 9)
                {
                    tempLink = "1.1";
                    tempText = "You mean you stole my access card? The more you say, the worse I think of you.";

                    tempReply[1] = new Reply("But I needed it!", "1.1.1");
                    tempReply[2] = new Reply("I don't care. Have you seen other survivors?", "2");
                    tempReply[3] = new Reply("We still need each other, if we want to survive this", "3");
                    tempReply[4] = new Reply("I didn't manage to unlock Neo-Physics though", "4");
                    tempReply[5] = new Reply("Better think worse of Maya!", "5");
                    tempReply[6] = new Reply("I am tired of this, I'll just leave you here", "100");


                    tempGV.NavaAndVeraSedatedBadGunConversation.Add(
                        new Phrase(tempLink, tempText, tempReply));

                }


                // Branches join by link rather than nesting: from "1.1.1", choice 1 jumps to "3"
                // and choice 3 to "4".
                if (phraseIndex == 10)
                {
                    tempLink = "1.1.1";
                    tempText = "And what else must happen because of your needs? Just do you worst, bitch!";

                    tempReply[1] = new Reply("Calm down, I need your help and you need mine!", "3");
                    tempReply[2] = new Reply("I am not going to hurt you. We better look for other survivors!", "2");
                    tempReply[3] = new Reply("Can you get me to Neo-Physics lab?", "4");
                    tempReply[4] = new Reply("I am tired of saying - Maya is the one killing people, not me!", "5");
                    tempReply[5] = new Reply("I'll give you some time to calm down, and check the room for now", "100");


                    tempGV.NavaAndVeraSedatedBadGunConversation.Add(
                        new Phrase(tempLink, tempText, tempReply));

                }




                if (phraseIndex == 11)
                {
                    tempLink = "2";
                    tempText = "I don't think anybody else made it. Well, maybe the Captain.";

                    tempReply[1] = new Reply("But where he is then?", "2.1");
                    tempReply[2] = new Reply("I guess it means we are on our own", "3");
                    tempReply[3] = new Reply("How this Neo-Physics can be used?", "4");
                    tempReply[4] = new Reply("Maya got them all…", "5");
                    tempReply[5] = new Reply("We are in his room. Maybe I can find something that can help us", "100");



                    tempGV.NavaAndVeraSedatedBadGunConversation.Add(
                        new Phrase(tempLink, tempText, tempReply));

                }


                if (phraseIndex == 12)
                {
                    tempLink = "2.1";
                    tempText = "If I only knew… but I'd not say anyway!";

                    tempReply[1] = new Reply("We need to work together!", "3");
                    tempReply[2] = new Reply("Can this Neo-Physics lab be of any help?", "4");
                    tempReply[3] = new Reply("So, you prefer to be killed by Maya?", "5");
                    tempReply[4] = new Reply("Bastard. Let me search this room, and then I'll ask more", "100");


                    tempGV.NavaAndVeraSedatedBadGunConversation.Add(
                        new Phrase(tempLink, tempText, tempReply));

                }



                // Phrase "3" has no reply back to "1" or "2", so from here the player can only
                // move to "4", "5" or "100".
                if (phraseIndex == 13)
                {
                    tempLink = "3";
                    tempText = "You are on your own. We don't intend to help. You can kill us, but we won't be digging our own graves.";

                    tempReply[1] = new Reply("Tell me more about Neo-Physics lab", "4");
                    tempReply[2] = new Reply("You should fear Maya, not me!", "5");
                    tempReply[3] = new Reply("Then I'll try to look around for something that can help…", "100");

                    tempGV.NavaAndVeraSedatedBadGunConversation.Add(
                        new Phrase(tempLink, tempText, tempReply));

                }




                // Choice numbers follow slot order, not link order: here choice 4 exits to "100"
                // and choice 5 leads to "4.3".
                if (phraseIndex == 14)
                {
                    tempLink = "4";
                    tempText = "Neo-Physics lab is a wondrous place. There, everyone can create truly wondrous devices, much beyond the " +
                        "capabilities of Merger.";

                    tempReply[1] = new Reply("Yes? Like what?", "4.1");
                    tempReply[2] = new Reply("Can it help us against Maya, who's behind all those horrors?", "5");
                    tempReply[3] = new Reply("Do you have they access keycard to it?", "4.2");
                    tempReply[4] = new Reply("I will look around and get back to you", "100");
                    tempReply[5] = new Reply("Does it require special skills?", "4.3");

                    tempGV.NavaAndVeraSedatedBadGunConversation.Add(
                        new Phrase(tempLink, tempText, tempReply));

                }


                // The + pieces form one string, and that whole string is the single key used for
                // the Russian lookup in ShowNavaAndVeraSedatedBadGunText.
                if (phraseIndex == 15)
                {
                    tempLink = "4.1";
                    tempText = "Many things. For example you can make there a weapon, or a robot bodyguard, or a unique vest that can " +
                        "deflect any kind of damage. And other things. Why do you think, we didn't prepare any escape pods? Because with " +
                        "the help of Neo-Physics eqipment, everyone can create a self sustaining pod, that will fully support him or her, "
                        + "while returning back to Earth.";

                    tempReply[1] = new Reply("A weapon?", "4.1.1");
                    tempReply[2] = new Reply("Protection vest?", "4.1.2");
                    tempReply[3] = new Reply("Self-sustaining escape pod?", "4.1.3");
                    tempReply[4] = new Reply("Anything else?", "4.1.4");
                    tempReply[5] = new Reply("Do you have a key?", "4.2");
                    tempReply[6] = new Reply("Can everyone use this equipment?", "4.3");

                    tempGV.NavaAndVeraSedatedBadGunConversation.Add(
                        new Phrase(tempLink, tempText, tempReply));

                }

                if (phraseIndex == 16)
                {
                    tempLink = "4.1.1";
                    tempText = "Plasma weapons, yes. You will need blueprint though. And mats. But I guess mats can be found in " +
                        "lower decks storage.";

                    tempReply[1] = new Reply("Do you have this blueprint?", "4.4");
                    tempReply[2] = new Reply("What else can be made there?", "4.1");
                    tempReply[3] = new Reply("I need a key to this lab", "4.2");
                    tempReply[4] = new Reply("So, I can just go there and start crafting things?", "4.3");

                    tempGV.NavaAndVeraSedatedBadGunConversation.Add(
                        new Phrase(tempLink, tempText, tempReply));

                }

                if (phraseIndex == 17)
                {
                    tempLink = "4.1.2";
                    tempText = "Alas, this one can't be made this easily. It requires very rare alloy as one of ingridients. The only " +
                        "way to get this alloy during transit, is to literally detach one of ship's external plates.";

                    tempReply[1] = new Reply("But what CAN be created there?", "4.1");
                    tempReply[2] = new Reply("Maybe I can get it somehow. I need the key to Neo-Physics lab", "4.2");
                    tempReply[3] = new Reply("But if I do manage to get it, can I use the equipment?", "4.3");

                    tempGV.NavaAndVeraSedatedBadGunConversation.Add(
                        new Phrase(tempLink, tempText, tempReply));

                }

                if (phraseIndex == 18)
                {
                    tempLink = "4.1.3";
                    tempText = "It's more a highly advanced spacesuit. It has a full life-support system, and also engines to move " +
                        "back to Earth, and also not get burned in an atmosphere.";

                    tempReply[1] = new Reply("Oh, dear, Maya will surely try to make one!", "4.1.3.1");

                    tempGV.NavaAndVeraSedatedBadGunConversation.Add(
                        new Phrase(tempLink, tempText, tempReply));

                }

                if (phraseIndex == 19)
                {
                    tempLink = "4.1.3.1";
                    tempText = "Quite possible. Or maybe you are her.";

                    tempReply[1] = new Reply("I need to get there fast! I need the key!", "4.2");
                    tempReply[2] = new Reply("Can anyone create so complex thing just like that?!", "4.3");

                    tempGV.NavaAndVeraSedatedBadGunConversation.Add(
                        new Phrase(tempLink, tempText, tempReply));

                }

                if (phraseIndex == 20)
                {
                    tempLink = "4.1.4";
                    tempText = "Many other things. I don't remember them all. Maybe if you think of something specific.";

                    tempReply[1] = new Reply("In any case, I want to check this lab myself. Where is the key?", "4.2");
                    tempReply[2] = new Reply("So, can just anyone use this equipment?", "4.3");

                    tempGV.NavaAndVeraSedatedBadGunConversation.Add(
                        new Phrase(tempLink, tempText, tempReply));

                }
                // "4.2" has one reply, leading to "4.2.1". This method gives no item; the phrase
                // texts only state that the key changes hands.
                if (phraseIndex == 21)
                {
                    tempLink = "4.2";
                    tempText = "Yes I have they key. I guess I have no choice, but to give it to you." +
                        " It's in my pocket, untie me and I'll give you the card.";

                    tempReply[1] = new Reply("No, I'll take it myself (Search for key)", "4.2.1");

                    tempGV.NavaAndVeraSedatedBadGunConversation.Add(
                        new Phrase(tempLink, tempText, tempReply));

                }
                if (phraseIndex == 22)
                {
                    tempLink = "4.2.1";
                    tempText = "You already got the key. What else do you want?";

                    tempReply[1] = new Reply("Tell me more of what can one craft in Neo-Physics Lab", "4.1");
                    tempReply[2] = new Reply("Do I need to learn how to use the equipment?", "4.3");
                    tempReply[3] = new Reply("That's all I need", "100");

                    tempGV.NavaAndVeraSedatedBadGunConversation.Add(
                        new Phrase(tempLink, tempText, tempReply));


                }
                // The first reply of "4.3" goes straight to "4.4.1", bypassing "4.4".
                if (phraseIndex == 23)
                {
                    tempLink = "4.3";
                    tempText = "Anyone can use the lab equipment. No special skills are needed. But, I don't think anyone can really memorize crafting instructions. It's always good to have a blueprint on a mini-disc.";

                    tempReply[1] = new Reply("Do you have any blueprints?", "4.4.1");
                    tempReply[2] = new Reply("What about the access card?", "4.2");
                    tempReply[3] = new Reply("So, what can be made there?", "4.1");
                    tempReply[4] = new Reply("Interesting… let me look around, I can ask more later", "100");
                    tempGV.NavaAndVeraSedatedBadGunConversation.Add(
                        new Phrase(tempLink, tempText, tempReply));

                }
                if (phraseIndex == 24)
                {
                    tempLink = "4.4";
                    tempText = "Nope. All blueprints are in the library. I never thought I'll need to carry a weapon blueprint on myself!";

                    tempReply[1] = new Reply("But you DO have something, don't you?", "4.4.1");
                    tempReply[2] = new Reply("And key to the lab? Do you have one?", "4.2");
                    tempReply[3] = new Reply("If I find a blueprint, what I can create?", "4.1");
                    tempReply[4] = new Reply("I guess I need to go there then", "100");

                    tempGV.NavaAndVeraSedatedBadGunConversation.Add(
                        new Phrase(tempLink, tempText, tempReply));

                }
                // The only reply of "4.4.1" leads to "100", so taking the disc ends the questions
                // and starts the laughing sequence.
                if (phraseIndex == 25)
                {
                    tempLink = "4.4.1";
                    tempText = "Yes, I do have one mini-disc. I forgot to put it with the rest." +
                        " It's for creating container for moving anti-matter around.";

                    tempReply[1] = new Reply("This can be of use too. Give it to me!", "100");

                    tempGV.NavaAndVeraSedatedBadGunConversation.Add(
                        new Phrase(tempLink, tempText, tempReply));

                }
                // The first reply returns to the hub "0", and the second exits to "100".
                if (phraseIndex == 26)
                {
                    tempLink = "5";
                    tempText = "I don't belive you. You are the one murdering everyone!";

                    tempReply[1] = new Reply("Whatever. I have more questions", "0");
                    tempReply[2] = new Reply("I am tired of this. I'll let you calm down a little", "100");

                    tempGV.NavaAndVeraSedatedBadGunConversation.Add(
                        new Phrase(tempLink, tempText, tempReply));

                }
                // Every "100" reply leads here, and Generic also forces "100" once transitions
                // reach their maximum. From here each phrase has one choice, running through
                // 100.1, 101 and 102.
                if (phraseIndex == 27)
                {
                    tempLink = "100";
                    tempText = "He-he. Ha-ha-ha!";

                    tempReply[1] = new Reply("What?! Why are you laughing?", "100.1");

                    tempGV.NavaAndVeraSedatedBadGunConversation.Add(
                        new Phrase(tempLink, tempText, tempReply));

                }

                if (phraseIndex == 28)
                {
                    tempLink = "100.1";
                    tempText = "While you were so busy talking, we both managed to untie our ropes!";

                    tempReply[1] = new Reply("Wh-", "101");

                    tempGV.NavaAndVeraSedatedBadGunConversation.Add(
                        new Phrase(tempLink, tempText, tempReply));

                }

                if (phraseIndex == 29)
                {
                    tempLink = "101";
                    tempText = "Now you die! Get her Vera!";

                    tempReply[1] = new Reply("No!", "102");

                    tempGV.NavaAndVeraSedatedBadGunConversation.Add(
                        new Phrase(tempLink, tempText, tempReply));

                }
                // Last phrase: its only reply has an empty link, and no phrase in this list has an
                // empty link.
                if (phraseIndex == 30)
                {
                    tempLink = "102";
                    tempText = "(Death - Vera and Nava kill Peri)";

                    tempReply[1] = new Reply("No!", string.Empty);

                    tempGV.NavaAndVeraSedatedBadGunConversation.Add(
                        new Phrase(tempLink, tempText, tempReply));

                }




            }

        }


    }
}
