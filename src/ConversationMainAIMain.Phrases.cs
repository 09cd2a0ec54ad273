using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Builds the whole main computer conversation, one phrase per address, into the shared list held
/// on the global variables component.
/// </summary>
public partial class ConversationMainAIMain : MonoBehaviour
{
    public void DefineMainAITextConversation()
    {
        // GameObject.Find looks objects up by name in the loaded scene, so these names must match
        // the scene hierarchy exactly.
        GameObject Conversations = GameObject.Find("Conversations");
        LoadPhraseClass load = Conversations.GetComponent<LoadPhraseClass>();

        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables GV = areaContainer.GetComponent<GlobalVariables>();
        GetObjectScript GO = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript Speak = GO.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript Boolean = areaContainer.GetComponent<BooleansScript>();

        GameObject MainAIConv1 = GO.GetObjectConversation("areaConversationMainAI", "convMainAI1");
        Text conv1 = MainAIConv1.GetComponent<Text>();

        GameObject MainAIConv2 = GO.GetObjectConversation("areaConversationMainAI", "convMainAI2");
        Text conv2 = MainAIConv2.GetComponent<Text>();

        GameObject MainAIConv3 = GO.GetObjectConversation("areaConversationMainAI", "convMainAI3");
        Text conv3 = MainAIConv3.GetComponent<Text>();

        GameObject MainAIConv4 = GO.GetObjectConversation("areaConversationMainAI", "convMainAI4");
        Text conv4 = MainAIConv4.GetComponent<Text>();

        GameObject MainAIConv5 = GO.GetObjectConversation("areaConversationMainAI", "convMainAI5");
        Text conv5 = MainAIConv5.GetComponent<Text>();

        GameObject MainAIConv6 = GO.GetObjectConversation("areaConversationMainAI", "convMainAI6");
        Text conv6 = MainAIConv6.GetComponent<Text>();

        GameObject MainAIConv7 = GO.GetObjectConversation("areaConversationMainAI", "convMainAI7");
        Text conv7 = MainAIConv7.GetComponent<Text>();

        // The list is emptied before rebuilding, so calling this method again replaces every
        // phrase instead of appending duplicates.
        GV.MainAIConversation.Clear();

        // Every index from 0 to 346 is visited once, and a phrase is added only where a branch
        // matches that index, so an index with no branch adds nothing. Phrases land in the list in
        // index order, not address order. A new phrase needs an index inside this range.
        for (int tcount = 0, max = 346; tcount <= max; ++tcount)
        {
            //index
            int i = tcount;

            //return address
            string returnAddress = "0";

            //speech

            string speech = string.Empty;

            //replies

            Reply[] replies = new Reply[8];
            // Slots 1 to 7 all start as the same default Reply instance, so a slot left unassigned
            // shows no option. Slot 0 is never filled and stays null, so reply numbering starts at
            // 1.
            Reply emptyReply = new Reply();
            replies[1] = emptyReply;
            replies[2] = emptyReply;
            replies[3] = emptyReply;
            replies[4] = emptyReply;
            replies[5] = emptyReply;
            replies[6] = emptyReply;
            replies[7] = emptyReply;

            if (i == 0)
            {
                // This phrase is keyed "100", an address that no reply in this method points to,
                // so it is reached only through whatever looks up "100".
                returnAddress = "100";
                speech = "Error! Main Console unavailable. Please contact computers specialist.";
                // The target "0.0" is the exit address. It matches the phrase built at index 302.
                replies[1] = new Reply("(End)", "0.0");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 1)
            {
                // Address "0" is the start menu. Many "change topic" replies across the tree
                // return here.
                returnAddress = "0";
                speech = "Greeting, Peri Res. What kind of help you desire from Main AI Console?";
                replies[1] = new Reply("The ship is being sabotaged and crew members are being slaughtered!", "1");
                replies[2] = new Reply("Let's try analyzing our situation", "2");
                replies[3] = new Reply("I want to use security cameras", "3");
                replies[4] = new Reply("Can you help me somehow?", "20");
                replies[5] = new Reply("What should I do next?", "30");
                replies[6] = new Reply("Goodbye", "0.0");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 2)
            {
                returnAddress = "1";
                speech = "That is so, Peri Res. The data from sensors and security cameras shows that it is really so.";
                replies[1] = new Reply("What? And you do nothing about that?!", "1.1");
                replies[2] = new Reply("Can you track the saboteur?", "3");
                replies[3] = new Reply("Is Maya Ada behind all this?", "1.3");
                replies[4] = new Reply("How I can protect myself? Or anybody else?", "1.4");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 3)
            {
                returnAddress = "1.1";
                speech = "I am not allowed to harm humans, even if they harm other humans. I cannot interfere with the saboteur directly. Surviving crew members will have to protect themselves.";
                replies[1] = new Reply("Can you help me find the murderer?", "1.1.1");
                replies[2] = new Reply("But HOW I can protect myself?", "1.4");
                replies[3] = new Reply("Let's change topics", "0");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 4)
            {
                returnAddress = "1.1.1";
                speech = "Please specify, Peri Res, do you mean tracking or deduction?";
                replies[1] = new Reply("Tracking", "3");
                replies[2] = new Reply("Deduction", "2");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 5)
            {
                returnAddress = "1.3";
                speech = "I can't state this without analyzation . If you wish, we can activate my deduction module and analyze the situation thoroughly.";
                replies[1] = new Reply("Yes, let's try to solve this problem", "2");
                replies[2] = new Reply("No, let's better try to find her with the security cameras", "3");
                replies[3] = new Reply("Maybe later, for now tell me how I can protect myself", "1.4");
                replies[4] = new Reply("No, let's talk about something else", "0");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 6)
            {
                returnAddress = "1.4";
                speech = "The weapons can be found in the Armory, on upper deck. However it can only be opened with the security code.";
                replies[1] = new Reply("Do you have the code?", "1.4.1");
                replies[2] = new Reply("Who knows the code?", "1.4.2");
                replies[3] = new Reply("Can I bypass the security lock?", "1.4.3");
                replies[4] = new Reply("Let's go to other topics", "0");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 7)
            {
                returnAddress = "1.4.1";
                speech = "I do, Peri Res.";
                replies[1] = new Reply("Well?...", "1.4.1.1");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 8)
            {
                returnAddress = "1.4.1.1";
                speech = "I have answered your question, Peri Res. I do know the access code to the Armory.";
                replies[1] = new Reply("Give me the code then!", "1.4.1.1.1");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 9)
            {
                returnAddress = "1.4.1.1.1";
                speech = "I am not allowed to do that. Only high ranking officers can allow me to do this.";
                replies[1] = new Reply("Where I can find them?", "3");
                replies[2] = new Reply("So, I need to find them anyway...", "1.4.1.1.1.2");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 10)
            {
                returnAddress = "1.4.1.1.1.2";
                speech = "I guess. Do you have any other requests?";
                replies[1] = new Reply("I want to try finding them on cameras", "3");
                replies[2] = new Reply("Something else", "0");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 11)
            {
                returnAddress = "1.4.2";
                speech = "The captain Ray Penvanna and secondary in command Alexandra Dubrov.";
                replies[1] = new Reply("Where can I find them?", "3");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 12)
            {
                returnAddress = "1.4.3";
                speech = "That is against the rules. However in some situations the security protocols can be reset. But for this, both commanding officers must be dead. For now I have no proof that they both are dead.";

                // Each of the four combinations of the two story flags picks its own first reply.
                // With neither flag set, only "Forget it" is offered.
                if (Boolean.CheckStoryElements("RescuedMainAI") && !Boolean.CheckStoryElements("DeadAlexandraMoved"))
                {
                    replies[1] = new Reply("The captain has gone missing!", "3");
                    replies[2] = new Reply("Forget it, then", "0");

                    GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
                }

                else if (!Boolean.CheckStoryElements("RescuedMainAI") && Boolean.CheckStoryElements("DeadAlexandraMoved"))
                {
                    replies[1] = new Reply("I found Alexandra dead!", "3");
                    replies[2] = new Reply("Forget it, then", "0");

                    GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
                }

                else if (Boolean.CheckStoryElements("RescuedMainAI") && Boolean.CheckStoryElements("DeadAlexandraMoved"))
                {
                    replies[1] = new Reply("Alexandra is dead, and captain is missing", "3");
                    replies[2] = new Reply("Forget it, then", "0");

                    GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
                }

                else if (!Boolean.CheckStoryElements("RescuedMainAI") && !Boolean.CheckStoryElements("DeadAlexandraMoved"))
                {
                    replies[1] = new Reply("Forget it, then", "0");

                    GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
                }
            }

            if (i == 13)
            {
                returnAddress = "1.4.3.1";

                if (Boolean.CheckStoryElements("RescuedMainAI") && !Boolean.CheckStoryElements("DeadAlexandraMoved"))
                {
                    speech = "However there is no proof of his death. Being missing doesn't reset security protocols. Also, we still don't know what happened with secondary in command.";
                    replies[1] = new Reply("Can we track them?", "3");
                    GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
                }

                else if (!Boolean.CheckStoryElements("RescuedMainAI") && Boolean.CheckStoryElements("DeadAlexandraMoved"))
                {
                    speech = "However there is no proof of his death. Being missing doesn't reset security protocols. Also, we still don't know what happened with secondary in command.";
                    replies[1] = new Reply("Let's try to find him on cameras", "3");
                    GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
                }

                else if (Boolean.CheckStoryElements("RescuedMainAI") && Boolean.CheckStoryElements("DeadAlexandraMoved"))
                {
                    speech = "For resetting security protocols, both officers should be dead. The captain must be found.";
                    replies[1] = new Reply("Let's try to find him on cameras", "3");
                    GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
                }
            }

            if (i == 14)
            {
                returnAddress = "2";
                speech = "I agree. What exactly do you want to talk about?";
                replies[1] = new Reply("Well, Maya Ada of course!", "2.1");
                replies[2] = new Reply("Murders", "4");
                replies[3] = new Reply("Sabotage", "5");
                replies[4] = new Reply("Let's discuss who can be murderer or saboteur", "16");
                replies[5] = new Reply("Could all that be planned in advance?", "9");
                replies[6] = new Reply("Let's return to start of our conversation", "0");
                replies[7] = new Reply("We talked enough, I must go now", "0.0");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 15)
            {
                // The phrase at "0.0" has empty speech and one reply back to "0". Choosing "0.0"
                // elsewhere leads here instead of ending on a missing address.
                returnAddress = "2.1";
                speech = "I object! There is no incontrovertible evidence of Maya's guilt. The possibility of   another person guilt is above zero. This must not be neglected! The situation should be analyzed more thoroughly.";
                replies[1] = new Reply("Hmm... Let me think", "2");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 16)
            {
                returnAddress = "3";
                speech = "Security cameras are at your disposal, Peri Res. You can manually check them all and try to locate the saboteur or missing crew members. Which deck do you wish to see? Choose from the list.";
                replies[1] = new Reply("Upper Deck", "3.1");
                replies[2] = new Reply("Main Deck", "3.2");
                replies[3] = new Reply("Lower Deck", "3.3");
                replies[4] = new Reply("Show me older data from cameras, not what is happening now!", "3.4");
                replies[5] = new Reply("I got more questions", "0");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 17)
            {
                returnAddress = "3.1";
                speech = "Which room specifically? Choose from the list.";
                replies[1] = new Reply("Upper Deck Main", "3.1.1");
                replies[2] = new Reply("Captain's quarters", "3.1.2");
                replies[3] = new Reply("Secondary in command room", "3.1.3");
                replies[4] = new Reply("Armory", "3.1.4");
                replies[5] = new Reply("Self-Destruct Room", "3.1.5");
                replies[6] = new Reply("Garden", "3.1.6");
                replies[7] = new Reply("Another deck", "3");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 18)
            {
                returnAddress = "3.1.1";
                speech = "No one found in Upper Deck Main";
                replies[1] = new Reply("Show other rooms from Upper Deck", "3.1");
                replies[2] = new Reply("Return to main camera feed list", "3");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 341)
            {
                // Addresses ending in "c" repeat the plain room entry with the same text and
                // replies, so the same camera view can be keyed both ways. Edits to one copy need
                // the same edit in its twin.
                returnAddress = "3.1.1c";
                speech = "No one found in Upper Deck Main";
                replies[1] = new Reply("Show other rooms from Upper Deck", "3.1");
                replies[2] = new Reply("Return to main camera feed list", "3");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 19)
            {
                returnAddress = "3.1.2";
                speech = "I detect Vera Atid and Nava Okaihana in MainAI's quarters. Strange, only those who know access code can get in there.";
                replies[1] = new Reply("Can I talk to them?", "3.1.2.1");
                replies[2] = new Reply("How can I get there?", "3.1.2.2");
                replies[3] = new Reply("Show other rooms from Upper Deck", "3.1");
                replies[4] = new Reply("Return to main camera feed list", "3");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 304)
            {
                returnAddress = "3.1.2c";
                speech = "I detect Vera Atid and Nava Okaihana in MainAI's quarters. Strange, only those who know access code can get in there.";
                replies[1] = new Reply("Can I talk to them?", "3.1.2.1");
                replies[2] = new Reply("How can I get there?", "3.1.2.2");
                replies[3] = new Reply("Show other rooms from Upper Deck", "3.1");
                replies[4] = new Reply("Return to main camera feed list", "3");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 306)
            {
                returnAddress = "3.1.3";
                speech = "No one found in Secondary Officer Room";
                replies[1] = new Reply("Show other rooms from Upper Deck", "3.1");
                replies[2] = new Reply("Return to main camera feed list", "3");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 342)
            {
                returnAddress = "3.1.3c";
                speech = "No one found in Secondary Officer Room";
                replies[1] = new Reply("Show other rooms from Upper Deck", "3.1");
                replies[2] = new Reply("Return to main camera feed list", "3");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 20)
            {
                returnAddress = "3.1.2.1";
                speech = "We have no means to contact them from here.";
                replies[1] = new Reply("Can I come to them myself then?", "3.1.2.2");
                replies[2] = new Reply("Can they be behind all this?", "3.2.13.1");
                replies[3] = new Reply("Show other rooms from Upper Deck", "3.1");
                replies[4] = new Reply("Return to main camera feed list", "3");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 21)
            {
                returnAddress = "3.1.2.2";
                speech = "You can't, unless you know the code, or they open from inside.";
                replies[1] = new Reply("Can the security console be hacked?", "1.4.3");
                replies[2] = new Reply("Show other rooms from Upper Deck", "3.1");
                replies[3] = new Reply("Return to main camera feed list", "3");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 23)
            {
                returnAddress = "3.1.4";

                // The armory text advances with story progress: empty until the safe is open, then
                // a body, then the note that the body was moved.
                if (!Boolean.CheckStoryElements("ArmorySafeOpen"))
                {
                    speech = "No one found in the armory.";
                }

                else if (Boolean.CheckStoryElements("ArmorySafeOpen") && !Boolean.CheckStoryElements("DeadAlexandraMoved"))
                {
                    speech = "I detect Alexandra Dubrov, the secondary in command. By her pose and lack of Movement, I consider her to be dead.";
                }

                else if (Boolean.CheckStoryElements("ArmorySafeOpen") && Boolean.CheckStoryElements("DeadAlexandraMoved"))
                {
                    speech = "No one found in the armory. Deceased secondary in command was Moved to morgue.";
                }

                replies[1] = new Reply("Show other rooms from Upper Deck", "3.1");
                replies[2] = new Reply("Return to main camera feed list", "3");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 343)
            {
                returnAddress = "3.1.4c";

                if (!Boolean.CheckStoryElements("ArmorySafeOpen"))
                {
                    speech = "No one found in the armory.";
                }

                else if (Boolean.CheckStoryElements("ArmorySafeOpen") && !Boolean.CheckStoryElements("DeadAlexandraMoved"))
                {
                    speech = "I detect Alexandra Dubrov, the secondary in command. By her pose and lack of Movement, I consider her to be dead.";
                }

                else if (Boolean.CheckStoryElements("ArmorySafeOpen") && Boolean.CheckStoryElements("DeadAlexandraMoved"))
                {
                    speech = "No one found in the armory. Deceased secondary in command was Moved to morgue.";
                }

                replies[1] = new Reply("Show other rooms from Upper Deck", "3.1");
                replies[2] = new Reply("Return to main camera feed list", "3");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 24)
            {
                returnAddress = "3.1.5";
                speech = "No one found in the Self Destruct Room.";
                replies[1] = new Reply("What the hell 'Self-Destruct Room' means?!", "3.1.5.1");
                replies[2] = new Reply("Show other rooms from Upper Deck", "3.1");
                replies[3] = new Reply("Return to main camera feed list", "3");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 308)
            {
                returnAddress = "3.1.5c";
                speech = "No one found in the Self Destruct Room.";
                replies[1] = new Reply("What the hell 'Self-Destruct Room' means?!", "3.1.5.1");
                replies[2] = new Reply("Show other rooms from Upper Deck", "3.1");
                replies[3] = new Reply("Return to main camera feed list", "3");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 25)
            {
                returnAddress = "3.1.5.1";
                speech = "In case of dire situation, like contact with another biologic species, the captain, and only him, can activate the self-destruct mechanism.";
                replies[1] = new Reply("Can someone else do that, somehow?", "3.1.5.1.1");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 26)
            {
                returnAddress = "3.1.5.1.1";
                speech = "To activate the mechanism, captain must make an eye scan, a DNA scan, a hand print scan, and  also his body temperature must prove that he is alive. So it's impossible to activate it using his separated body parts, if you thought about that. Only he can activate self-destruct";
                replies[1] = new Reply("Show other rooms from Upper Deck", "3.1");
                replies[2] = new Reply("Return to main camera feed list", "3");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 27)
            {
                returnAddress = "3.1.6";
                speech = "No one found in the Garden.";
                replies[1] = new Reply("Why have a garden on a spaceship?", "3.1.6.1");
                replies[2] = new Reply("Show other rooms from Upper Deck", "3.1");
                replies[3] = new Reply("Return to main camera feed list", "3");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 345)
            {
                returnAddress = "3.1.6c";
                speech = "No one found in the Garden.";
                replies[1] = new Reply("Why have a garden on a spaceship?", "3.1.6.1");
                replies[2] = new Reply("Show other rooms from Upper Deck", "3.1");
                replies[3] = new Reply("Return to main camera feed list", "3");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 28)
            {
                returnAddress = "3.1.6.1";
                speech = "The air supply won't last forever. Once on Mars, those plants will be used to generate oxygen. Also, the garden will provide fresh fruit and vegetables, and boost people morale. Also, since officers are not supposed to be in hibernation, the presence of the garden will improve their mood during the trip.";
                replies[1] = new Reply("Show other rooms from Upper Deck", "3.1");
                replies[2] = new Reply("Return to main camera feed list", "3");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 29)
            {
                returnAddress = "3.2";
                speech = "Which section specifically? Choose from the list.";
                replies[1] = new Reply("Living quarters, hibernation and prison cell", "3.2.1");
                replies[2] = new Reply("Kitchen and dining Room", "3.2.2");

                // The medical bay choice points to a different address once the story flag is set.
                // Before it, the player gets the room list at "3.2.3". After it, the player gets
                // the destroyed-camera report at "3.2.13".
                if (!Boolean.CheckStoryElements("RescuedMainAI"))
                {
                    replies[3] = new Reply("Medical bay", "3.2.3");
                }

                else
                {
                    replies[3] = new Reply("Medical bay", "3.2.13");
                }

                replies[4] = new Reply("Science wing and computer room", "3.2.4");
                replies[5] = new Reply("Gym", "3.2.5");
                replies[6] = new Reply("Bridge", "3.2.6");
                replies[7] = new Reply("Return to main camera feed list", "3");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 30)
            {
                returnAddress = "3.2.1";
                speech = "Which room exactly? Choose from the list.";
                replies[1] = new Reply("Hibernation East", "3.2.1.1");
                replies[2] = new Reply("Hibernation West", "3.2.1.2");
                replies[3] = new Reply("Dormitory East", "3.2.1.3");
                replies[4] = new Reply("Dormitory West", "3.2.1.4");
                replies[5] = new Reply("Crew Quarters", "3.2.1.5");
                replies[6] = new Reply("Main Hall", "3.2.1.6");
                replies[7] = new Reply("What about locker rooms, showers and prison?", "3.2.1.7");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 31)
            {
                returnAddress = "3.2.1.1";

                if (!Boolean.CheckStoryElements("DeadMaxSmithMoved"))
                {
                    speech = "I detect Max Smith, the Merger operator. By his pose and lack of Movement, I consider him to be dead. One of pods is broken by brutal force.";
                }

                else
                {
                    speech = "No one found in the hibernation room. Deceased max Smith was Moved to Morgue. One of pods is broken by brutal force.";
                }

                replies[1] = new Reply("Who could murder him?", "3.2.13.1");
                replies[2] = new Reply("Another room from same section", "3.2.1");
                replies[3] = new Reply("Show other rooms from Main Deck", "3.2");
                replies[4] = new Reply("Return to main camera feed list", "3");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 306)
            {
                returnAddress = "3.2.1.1c";

                if (!Boolean.CheckStoryElements("DeadMaxSmithMoved"))
                {
                    speech = "I detect Max Smith, the Merger operator. By his pose and lack of Movement, I consider him to be dead. One of pods is broken by brutal force.";
                }

                else
                {
                    speech = "No one found in the hibernation room. Deceased max Smith was Moved to Morgue. One of pods is broken by brutal force.";
                }

                replies[1] = new Reply("Who could murder him?", "3.2.13.1");
                replies[2] = new Reply("Another room from same section", "3.2.1");
                replies[3] = new Reply("Show other rooms from Main Deck", "3.2");
                replies[4] = new Reply("Return to main camera feed list", "3");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 32)
            {
                returnAddress = "3.2.1.2";
                speech = "No one found in the hibernation room. All pods are intact.";
                replies[1] = new Reply("Another room from same section", "3.2.1");
                replies[2] = new Reply("Show other rooms from Main Deck", "3.2");
                replies[3] = new Reply("Return to main camera feed list", "3");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 308)
            {
                returnAddress = "3.2.1.2c";
                speech = "No one found in the hibernation room. All pods are intact.";
                replies[1] = new Reply("Another room from same section", "3.2.1");
                replies[2] = new Reply("Show other rooms from Main Deck", "3.2");
                replies[3] = new Reply("Return to main camera feed list", "3");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 33)
            {
                returnAddress = "3.2.1.3";
                speech = "No one found in the dormitory. No collateral damage detected";
                replies[1] = new Reply("What dormitories are for? There are hibernation rooms", "3.2.1.3.1");
                replies[2] = new Reply("Another room from same section", "3.2.1");
                replies[3] = new Reply("Show other rooms from Main Deck", "3.2");
                replies[4] = new Reply("Return to main camera feed list", "3");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 309)
            {
                returnAddress = "3.2.1.3c";
                speech = "No one found in the dormitory. No collateral damage detected";
                replies[1] = new Reply("What dormitories are for? There are hibernation rooms", "3.2.1.3.1");
                replies[2] = new Reply("Another room from same section", "3.2.1");
                replies[3] = new Reply("Show other rooms from Main Deck", "3.2");
                replies[4] = new Reply("Return to main camera feed list", "3");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 34)
            {
                returnAddress = "3.2.1.3.1";
                speech = "People will sleep there after arrival on Mars.";
                replies[1] = new Reply("Another room from same section", "3.2.1");
                replies[2] = new Reply("Show other rooms from Main Deck", "3.2");
                replies[3] = new Reply("Return to main camera feed list", "3");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 35)
            {
                returnAddress = "3.2.1.4";
                speech = "No one found in the dormitory. No collateral damage detected";
                replies[1] = new Reply("What dormitories are for? There are hibernation rooms", "3.2.1.4.1");
                replies[2] = new Reply("Another room from same section", "3.2.1");
                replies[3] = new Reply("Show other rooms from Main Deck", "3.2");
                replies[4] = new Reply("Return to main camera feed list", "3");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 310)
            {
                returnAddress = "3.2.1.4c";
                speech = "No one found in the dormitory. No collateral damage detected";
                replies[1] = new Reply("What dormitories are for? There are hibernation rooms", "3.2.1.4.1");
                replies[2] = new Reply("Another room from same section", "3.2.1");
                replies[3] = new Reply("Show other rooms from Main Deck", "3.2");
                replies[4] = new Reply("Return to main camera feed list", "3");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 36)
            {
                returnAddress = "3.2.1.4.1";
                speech = "People will sleep there after arrival on Mars.";
                replies[1] = new Reply("Another room from same section", "3.2.1");
                replies[2] = new Reply("Show other rooms from Main Deck", "3.2");
                replies[3] = new Reply("Return to main camera feed list", "3");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 37)
            {
                returnAddress = "3.2.1.5";

                if (!Boolean.CheckStoryElements("DeadLauraNevernightMoved"))
                {
                    speech = "I detect Laura Nevernight, the cook. By her pose and lack of Movement, I consider her to be dead.";
                }

                else
                {
                    speech = "No one found in the crew quarters. Deceased Laura Nevernight was Moved to Morgue.";
                }

                replies[1] = new Reply("Who could kill Laura?", "3.2.13.1");
                replies[2] = new Reply("Another room from same section", "3.2.1");
                replies[3] = new Reply("Show other rooms from Main Deck", "3.2");
                replies[4] = new Reply("Return to main camera feed list", "3");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 311)
            {
                returnAddress = "3.2.1.5c";

                if (!Boolean.CheckStoryElements("DeadLauraNevernightMoved"))
                {
                    speech = "I detect Laura Nevernight, the cook. By her pose and lack of Movement, I consider her to be dead.";
                }

                else
                {
                    speech = "No one found in the crew quarters. Deceased Laura Nevernight was Moved to Morgue.";
                }

                replies[1] = new Reply("Who could kill Laura?", "3.2.13.1");
                replies[2] = new Reply("Another room from same section", "3.2.1");
                replies[3] = new Reply("Show other rooms from Main Deck", "3.2");
                replies[4] = new Reply("Return to main camera feed list", "3");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 38)
            {
                returnAddress = "3.2.1.6";
                speech = "No one found in the Main Hall.";
                replies[1] = new Reply("Another room from same section", "3.2.1");
                replies[2] = new Reply("Show other rooms from Main Deck", "3.2");
                replies[3] = new Reply("Return to main camera feed list", "3");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 312)
            {
                returnAddress = "3.2.1.6c";
                speech = "No one found in the Main Hall.";
                replies[1] = new Reply("Another room from same section", "3.2.1");
                replies[2] = new Reply("Show other rooms from Main Deck", "3.2");
                replies[3] = new Reply("Return to main camera feed list", "3");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 39)
            {
                returnAddress = "3.2.1.7";
                speech = "Those rooms don't have cameras installed.";
                replies[1] = new Reply("Another room from same section", "3.2.1");
                replies[2] = new Reply("Show other rooms from Main Deck", "3.2");
                replies[3] = new Reply("Return to main camera feed list", "3");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 40)
            {
                returnAddress = "3.2.2";
                speech = "Which area exactly? Choose from the list.";
                replies[1] = new Reply("Dining Room", "3.2.2.1");
                replies[2] = new Reply("Kitchen", "3.2.2.2");
                replies[3] = new Reply("Garbage disposal room", "3.2.2.3");
                replies[4] = new Reply("Trash pit", "3.2.2.4");
                replies[5] = new Reply("Pantry", "3.2.2.5");
                replies[6] = new Reply("Another room on main deck", "3.2");
                replies[7] = new Reply("Return to main camera feed list", "3");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 41)
            {
                returnAddress = "3.2.2.1";

                if (!Boolean.CheckStoryElements("DiningRoomCrateOnTable"))
                {
                    speech = "No one found in the dining room.";
                }

                else
                {
                    speech = "No one found in the dining room. Strange, someone placed a crate on table, seemingly to reach the vent.";
                }

                replies[1] = new Reply("Another room from same section", "3.2.2");
                replies[2] = new Reply("Show other rooms from Main Deck", "3.2");
                replies[3] = new Reply("Return to main camera feed list", "3");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 313)
            {
                returnAddress = "3.2.2.1c";

                if (!Boolean.CheckStoryElements("DiningRoomCrateOnTable"))
                {
                    speech = "No one found in the dining room.";
                }

                else
                {
                    speech = "No one found in the dining room. Strange, someone placed a crate on table, seemingly to reach the vent.";
                }

                replies[1] = new Reply("Another room from same section", "3.2.2");
                replies[2] = new Reply("Show other rooms from Main Deck", "3.2");
                replies[3] = new Reply("Return to main camera feed list", "3");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 42)
            {
                returnAddress = "3.2.2.2";
                speech = "No one found in the kitchen. Someone tied a flashlight to one of tables";
                replies[1] = new Reply("Another room from same section", "3.2.2");
                replies[2] = new Reply("Show other rooms from Main Deck", "3.2");
                replies[3] = new Reply("Return to main camera feed list", "3");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 314)
            {
                returnAddress = "3.2.2.2c";
                speech = "No one found in the kitchen. Someone tied a flashlight to one of tables";
                replies[1] = new Reply("Another room from same section", "3.2.2");
                replies[2] = new Reply("Show other rooms from Main Deck", "3.2");
                replies[3] = new Reply("Return to main camera feed list", "3");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 43)
            {
                returnAddress = "3.2.2.3";
                speech = "No one found in the garbage disposal room. Many broken objects detected.";
                replies[1] = new Reply("Another room from same section", "3.2.2");
                replies[2] = new Reply("Show other rooms from Main Deck", "3.2");
                replies[3] = new Reply("Return to main camera feed list", "3");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 315)
            {
                returnAddress = "3.2.2.3c";
                speech = "No one found in the garbage disposal room. Many broken objects detected.";
                replies[1] = new Reply("Another room from same section", "3.2.2");
                replies[2] = new Reply("Show other rooms from Main Deck", "3.2");
                replies[3] = new Reply("Return to main camera feed list", "3");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 44)
            {
                returnAddress = "3.2.2.4";
                speech = "No one found in the trash pit";

                // The question about the officer is offered only after that body has been found.
                // Without the flag, the trash pit view has three plain navigation replies.
                if (!Boolean.CheckStoryElements("DeadRupaNakaliFound"))
                {
                    replies[1] = new Reply("Another room from same section", "3.2.2");
                    replies[2] = new Reply("Show other rooms from Main Deck", "3.2");
                    replies[3] = new Reply("Return to main camera feed list", "3");
                    GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
                }

                else
                {
                    replies[1] = new Reply("I wonder what happened to Rupa...", "3.2.2.4.1");
                    replies[2] = new Reply("Another room from same section", "3.2.2");
                    replies[3] = new Reply("Show other rooms from Main Deck", "3.2");
                    replies[4] = new Reply("Return to main camera feed list", "3");
                    GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
                }
            }

            if (i == 316)
            {
                returnAddress = "3.2.2.4c";
                speech = "No one found in the trash pit";

                if (!Boolean.CheckStoryElements("DeadRupaNakaliFound"))
                {
                    replies[1] = new Reply("Another room from same section", "3.2.2");
                    replies[2] = new Reply("Show other rooms from Main Deck", "3.2");
                    replies[3] = new Reply("Return to main camera feed list", "3");
                    GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
                }

                else
                {
                    replies[1] = new Reply("I wonder what happened to Rupa...", "3.2.2.4.1");
                    replies[2] = new Reply("Another room from same section", "3.2.2");
                    replies[3] = new Reply("Show other rooms from Main Deck", "3.2");
                    replies[4] = new Reply("Return to main camera feed list", "3");
                    GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
                }
            }

            if (i == 45)
            {
                returnAddress = "3.2.2.4.1";
                speech = "You can try looking for her in other rooms.";
                replies[1] = new Reply("Another room from same section", "3.2.2");
                replies[2] = new Reply("Show other rooms from Main Deck", "3.2");
                replies[3] = new Reply("Return to main camera feed list", "3");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 46)
            {
                returnAddress = "3.2.2.5";
                speech = "No one found in the pantry.";
                replies[1] = new Reply("Another room from same section", "3.2.2");
                replies[2] = new Reply("Show other rooms from Main Deck", "3.2");
                replies[3] = new Reply("Return to main camera feed list", "3");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 317)
            {
                returnAddress = "3.2.2.5c";
                speech = "No one found in the pantry.";
                replies[1] = new Reply("Another room from same section", "3.2.2");
                replies[2] = new Reply("Show other rooms from Main Deck", "3.2");
                replies[3] = new Reply("Return to main camera feed list", "3");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 47)
            {
                returnAddress = "3.2.13";
                speech = "Strange, it seems that all cameras in the medical bay section are offline. Not turned off, but rather physically destroyed!";

                // Before the ransack flag, the first reply ends the conversation so the player
                // goes to look. Afterwards it leads into the deduction prompt.
                if (!Boolean.CheckStoryElements("MedicalBayRansacked"))
                {
                    replies[1] = new Reply("What?! I'll go there and have a look!", "0.0");
                }

                else
                {
                    replies[1] = new Reply("Oh my, Medical Bay was ransacked!", "3.2.13.1");
                }

                replies[2] = new Reply("Strange... switch to another camera", "3");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 48)
            {
                returnAddress = "3.2.13.1";
                speech = "Should we attempt to solve this case?";
                replies[1] = new Reply("Yes", "2");
                replies[2] = new Reply("No, let's keep looking on other cameras", "3");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 49)
            {
                returnAddress = "3.2.3";
                speech = "Which medical branch exactly? Choose from the list.";
                replies[1] = new Reply("Main section", "3.2.3.1");
                replies[2] = new Reply("Psychiatric ward", "3.2.3.2");
                replies[3] = new Reply("Morgue", "3.2.3.3");
                replies[4] = new Reply("Another section on the main deck", "3.2");
                replies[5] = new Reply("Return to main camera feed list", "3");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 50)
            {
                returnAddress = "3.2.3.1";
                speech = "No one found in the main section of Medical Bay.  All equipment seems intact and operational.";
                replies[1] = new Reply("Who can be behind it?", "3.2.13.1");
                replies[2] = new Reply("Another medical branch", "3.2.3");
                replies[3] = new Reply("Show other rooms from Main Deck", "3.2");
                replies[4] = new Reply("Return to main camera feed list", "3");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 318)
            {
                returnAddress = "3.2.3.1c";
                speech = "No one found in the main section of Medical Bay.  All equipment seems intact and operational.";
                replies[1] = new Reply("Who can be behind it?", "3.2.13.1");
                replies[2] = new Reply("Another medical branch", "3.2.3");
                replies[3] = new Reply("Show other rooms from Main Deck", "3.2");
                replies[4] = new Reply("Return to main camera feed list", "3");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 51)
            {
                returnAddress = "3.2.3.2";
                speech = "No one found in the Psychiatric Ward.";
                replies[1] = new Reply("Another medical branch", "3.2.3");
                replies[2] = new Reply("Show other rooms from Main Deck", "3.2");
                replies[3] = new Reply("Return to main camera feed list", "3");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 319)
            {
                returnAddress = "3.2.3.2c";
                speech = "No one found in the Psychiatric Ward.";
                replies[1] = new Reply("Another medical branch", "3.2.3");
                replies[2] = new Reply("Show other rooms from Main Deck", "3.2");
                replies[3] = new Reply("Return to main camera feed list", "3");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 52)
            {
                returnAddress = "3.2.3.3";
                speech = "All morgue equipment intact.  Access medical bay computer manually for details about patients and deceased.";
                replies[1] = new Reply("Help me understand who killed everyone!", "3.2.13.1");
                replies[2] = new Reply("Another medical branch", "3.2.3");
                replies[3] = new Reply("Show other rooms from Main Deck", "3.2");
                replies[4] = new Reply("Return to main camera feed list", "3");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 320)
            {
                returnAddress = "3.2.3.3c";
                speech = "All morgue equipment intact.  Access medical bay computer manually for details about patients and deceased.";
                replies[1] = new Reply("Help me understand who killed everyone!", "3.2.13.1");
                replies[2] = new Reply("Another medical branch", "3.2.3");
                replies[3] = new Reply("Show other rooms from Main Deck", "3.2");
                replies[4] = new Reply("Return to main camera feed list", "3");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 53)
            {
                returnAddress = "3.2.4";
                speech = "Computer wing or science wing?";
                replies[1] = new Reply("Computer wing", "3.2.4.1");
                replies[2] = new Reply("Science wing", "3.2.4.2");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 54)
            {
                returnAddress = "3.2.4.1";
                speech = "Which room exactly?";
                replies[1] = new Reply("Main Console Room", "3.2.4.1.1");
                replies[2] = new Reply("Server Room", "3.2.4.1.2");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 321)
            {
                returnAddress = "3.2.4.1c";
                speech = "Which room exactly?";
                replies[1] = new Reply("Main Console Room", "3.2.4.1.1");
                replies[2] = new Reply("Server Room", "3.2.4.1.2");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 55)
            {
                returnAddress = "3.2.4.1.1";
                speech = "I detect Peri Res, the Separator Operator and a male cat. Peri Res is using the main console.";
                replies[1] = new Reply("Would have never guessed!", "3.2.4.1.1.1");
                replies[2] = new Reply("What about Server Room?", "3.2.4.1.2");
                replies[3] = new Reply("Show other rooms from Main Deck", "3.2");
                replies[4] = new Reply("Return to main camera feed list", "3");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 322)
            {
                returnAddress = "3.2.4.1.1c";
                speech = "I detect Peri Res, the Separator Operator and a male cat. Peri Res is using the main console.";
                replies[1] = new Reply("Would have never guessed!", "3.2.4.1.1.1");
                replies[2] = new Reply("What about Server Room?", "3.2.4.1.2");
                replies[3] = new Reply("Show other rooms from Main Deck", "3.2");
                replies[4] = new Reply("Return to main camera feed list", "3");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 56)
            {
                returnAddress = "3.2.4.1.1.1";
                speech = "My humor modules are disabled. Did you intend to joke?";
                replies[1] = new Reply("What about Server Room?", "3.2.4.1.2");
                replies[2] = new Reply("Show other rooms from Main Deck", "3.2");
                replies[3] = new Reply("Return to main camera feed list", "3");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 57)
            {
                returnAddress = "3.2.4.1.2";

                if (Boolean.CheckStoryElements("DeadMastNakaliMoved"))
                {
                    speech = "No one found in the crew quarters. Deceased Mast Nakali was Moved to Morgue.";
                }

                else
                {
                    speech = "I detect Mast Nakali, the computer specialist. By his pose and lack of Movement, I consider him to be dead.";
                }

                replies[1] = new Reply("Who could kill Mast and damage your servers?", "3.2.13.1");
                replies[2] = new Reply("And the computer room?", "3.2.4.1");
                replies[3] = new Reply("Show other rooms from Main Deck", "3.2");
                replies[4] = new Reply("Return to main camera feed list", "3");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 323)
            {
                returnAddress = "3.2.4.1.2c";

                if (Boolean.CheckStoryElements("DeadMastNakaliMoved"))
                {
                    speech = "No one found in the crew quarters. Deceased Mast Nakali was Moved to Morgue.";
                }

                else
                {
                    speech = "I detect Mast Nakali, the computer specialist. By his pose and lack of Movement, I consider him to be dead.";
                }

                replies[1] = new Reply("Who could kill Mast and damage your servers?", "3.2.13.1");
                replies[2] = new Reply("And the computer room?", "3.2.4.1");
                replies[3] = new Reply("Show other rooms from Main Deck", "3.2");
                replies[4] = new Reply("Return to main camera feed list", "3");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 58)
            {
                returnAddress = "3.2.4.2";
                speech = "Please specify relevant section from the list.";
                replies[1] = new Reply("East Corridor", "3.2.4.2.1");
                replies[2] = new Reply("West Corridor", "3.2.4.2.2");
                replies[3] = new Reply("Merger Lab", "3.2.4.2.3");
                replies[4] = new Reply("Separator Lab", "3.2.4.2.4");
                replies[5] = new Reply("Prototype Drugs Lab", "3.2.4.2.5");
                replies[6] = new Reply("Neo-Physics Lab", "3.2.4.2.6");
                replies[7] = new Reply("Show other rooms from Main Deck", "3.2");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 59)
            {
                returnAddress = "3.2.4.2.1";
                speech = "No one found in the east corridor of the science wing.";
                replies[1] = new Reply("And another science room?", "3.2.4.2");
                replies[2] = new Reply("Show other rooms from Main Deck", "3.2");
                replies[3] = new Reply("Return to main camera feed list", "3");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 324)
            {
                returnAddress = "3.2.4.2.1c";
                speech = "No one found in the east corridor of the science wing.";
                replies[1] = new Reply("And another science room?", "3.2.4.2");
                replies[2] = new Reply("Show other rooms from Main Deck", "3.2");
                replies[3] = new Reply("Return to main camera feed list", "3");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 325)
            {
                returnAddress = "3.2.4.2.2c";
                speech = "No one found in the east corridor of the science wing.";
                replies[1] = new Reply("And another science room?", "3.2.4.2");
                replies[2] = new Reply("Show other rooms from Main Deck", "3.2");
                replies[3] = new Reply("Return to main camera feed list", "3");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 60)
            {
                returnAddress = "3.2.4.2.2";
                speech = "No one found in the east corridor of the science wing.";
                replies[1] = new Reply("And another science room?", "3.2.4.2");
                replies[2] = new Reply("Show other rooms from Main Deck", "3.2");
                replies[3] = new Reply("Return to main camera feed list", "3");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 61)
            {
                returnAddress = "3.2.4.2.3";
                speech = "No one found in the Merger Lab. The equipment is intact and working.";
                replies[1] = new Reply("And another science room?", "3.2.4.2");
                replies[2] = new Reply("Show other rooms from Main Deck", "3.2");
                replies[3] = new Reply("Return to main camera feed list", "3");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 326)
            {
                returnAddress = "3.2.4.2.3c";
                speech = "No one found in the Merger Lab. The equipment is intact and working.";
                replies[1] = new Reply("And another science room?", "3.2.4.2");
                replies[2] = new Reply("Show other rooms from Main Deck", "3.2");
                replies[3] = new Reply("Return to main camera feed list", "3");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 62)
            {
                returnAddress = "3.2.4.2.4";
                speech = "No one found in the Separator Lab. The equipment is intact and working.";
                replies[1] = new Reply("And another science room?", "3.2.4.2");
                replies[2] = new Reply("Show other rooms from Main Deck", "3.2");
                replies[3] = new Reply("Return to main camera feed list", "3");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 327)
            {
                returnAddress = "3.2.4.2.4c";
                speech = "No one found in the Separator Lab. The equipment is intact and working.";
                replies[1] = new Reply("And another science room?", "3.2.4.2");
                replies[2] = new Reply("Show other rooms from Main Deck", "3.2");
                replies[3] = new Reply("Return to main camera feed list", "3");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 63)
            {
                returnAddress = "3.2.4.2.5";
                speech = "No one found in the Prototype Drugs Lab. The equipment is intact and working.";
                replies[1] = new Reply("And another science room?", "3.2.4.2");
                replies[2] = new Reply("Show other rooms from Main Deck", "3.2");
                replies[3] = new Reply("Return to main camera feed list", "3");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 328)
            {
                returnAddress = "3.2.4.2.5c";
                speech = "No one found in the Prototype Drugs Lab. The equipment is intact and working.";
                replies[1] = new Reply("And another science room?", "3.2.4.2");
                replies[2] = new Reply("Show other rooms from Main Deck", "3.2");
                replies[3] = new Reply("Return to main camera feed list", "3");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 64)
            {
                returnAddress = "3.2.4.2.6";
                speech = "Strange, it seems that camera from this room is offline. To fix it, someone must get there in person.";
                replies[1] = new Reply("And another science room?", "3.2.4.2");
                replies[2] = new Reply("Show other rooms from Main Deck", "3.2");
                replies[3] = new Reply("Return to main camera feed list", "3");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 65)
            {
                returnAddress = "3.2.5";
                speech = "No one found in the gym. The equipment was tempered with.";
                replies[1] = new Reply("I had to do it to fix you!", "3.2.5.1");
                replies[2] = new Reply("Show other rooms from Main Deck", "3.2");
                replies[3] = new Reply("Return to the main camera feed list", "3");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 329)
            {
                returnAddress = "3.2.5c";
                speech = "No one found in the gym. The equipment was tempered with.";
                replies[1] = new Reply("I had to do it to fix you!", "3.2.5.1");
                replies[2] = new Reply("Show other rooms from Main Deck", "3.2");
                replies[3] = new Reply("Return to the main camera feed list", "3");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 66)
            {
                returnAddress = "3.2.5.1";
                speech = "Do you expect a gratitude from non self-aware computer?";
                replies[1] = new Reply("Guess not. Show other rooms from Main Deck", "3.2");
                replies[2] = new Reply("I hoped to. Return to the main camera feed", "3");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 67)
            {
                returnAddress = "3.2.6";

                // The bridge view has three states. With the captain known and not rescued, the
                // player is urged to go. With the captain not yet known, the bridge is empty.
                // Otherwise the captain is reported missing.
                if (Boolean.CheckStoryElements("LearnedAboutCaptain") && !Boolean.CheckStoryElements("CaptainRescued"))
                {
                    speech = "I detect Ray Penvanna, the Columbus captain. From what I can detect by cameras, he is alive, but not at full health. Only after he is Moved to medical bay, correct diagnosis can be identified.";
                    replies[1] = new Reply("Oh my, I'll run help him!", "0.0");
                }

                else if (!Boolean.CheckStoryElements("LearnedAboutCaptain"))
                {
                    speech = "No one found on the bridge.";
                    replies[1] = new Reply("Show other rooms from Main Deck then", "3.2.13.1");
                }

                else
                {
                    speech = "No one found on the bridge. MainAI Ray Penvanna has gone missing.";
                    replies[1] = new Reply("I wonder how he got poisoned...", "3.2.13.1");
                }

                replies[2] = new Reply("Show other rooms from Main Deck", "3.2");
                replies[3] = new Reply("I hoped to. Return to the main camera feed ", "3");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 330)
            {
                returnAddress = "3.2.6c";

                // This copy sets its navigation replies inside each branch, so the count differs
                // per state: two replies when the captain is not yet known, three otherwise.
                if (Boolean.CheckStoryElements("LearnedAboutCaptain") && !Boolean.CheckStoryElements("CaptainRescued"))
                {
                    speech = "I detect Ray Penvanna, the Columbus captain. From what I can detect by cameras, he is alive, but not at full health. Only after he is Moved to medical bay, correct diagnosis can be identified.";
                    replies[1] = new Reply("Oh my, I'll run help him!", "0.0");
                    replies[2] = new Reply("Show other rooms from Main Deck", "3.2");
                    replies[3] = new Reply("I hoped to. Return to the main camera feed ", "3");
                }

                else if (!Boolean.CheckStoryElements("LearnedAboutCaptain"))
                {
                    speech = "No one found on the bridge.";
                    replies[1] = new Reply("Show other rooms from Main Deck", "3.2");
                    replies[2] = new Reply("I hoped to. Return to the main camera feed ", "3");
                }

                else
                {
                    speech = "No one found on the bridge. MainAI Ray Penvanna has gone missing.";
                    replies[1] = new Reply("I wonder how he got poisoned...", "3.2.13.1");
                    replies[2] = new Reply("Show other rooms from Main Deck", "3.2");
                    replies[3] = new Reply("I hoped to. Return to the main camera feed ", "3");
                }

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 68)
            {
                returnAddress = "3.3";
                speech = "Which section specifically? Choose from the list.";
                replies[1] = new Reply("Lower Deck Main", "3.3.1");
                replies[2] = new Reply("Airlock", "3.3.2");
                replies[3] = new Reply("Reactor Room", "3.3.3");
                replies[4] = new Reply("Engineering Bay", "3.3.4");
                replies[5] = new Reply("Jettison Room", "3.3.5");
                replies[6] = new Reply("Return to the main camera feed list", "3");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 69)
            {
                returnAddress = "3.3.1";

                if (!Boolean.CheckStoryElements("DeadRupaNakaliMoved"))
                {
                    speech = "I detect Rupa Nakali, the security officer. By her pose and lack of Movement, I consider her to be dead.";
                }

                else
                {
                    speech = "No one found on the main lower deck. Deceased Rupa Nakali was Moved to Morgue.";
                }

                replies[1] = new Reply("I wonder how Rupa died", "3.2.13.1");
                replies[2] = new Reply("Show other rooms from Lower Deck", "3.3");
                replies[3] = new Reply("Return to the main camera feed list", "3");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 331)
            {
                returnAddress = "3.3.1c";

                if (!Boolean.CheckStoryElements("DeadRupaNakaliMoved"))
                {
                    speech = "I detect Rupa Nakali, the security officer. By her pose and lack of Movement, I consider her to be dead.";
                }

                else
                {
                    speech = "No one found on the main lower deck. Deceased Rupa Nakali was Moved to Morgue.";
                }

                replies[1] = new Reply("I wonder how Rupa died", "3.2.13.1");
                replies[2] = new Reply("Show other rooms from Lower Deck", "3.3");
                replies[3] = new Reply("Return to the main camera feed list", "3");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 70)
            {
                returnAddress = "3.3.2";
                speech = "No one found in the airlock. Exterior door closed and locked. Spacesuit is present.";
                replies[1] = new Reply("Can anyone unlock the outer door?", "3.3.2.1");
                replies[2] = new Reply("Why we have just one spacesuit?", "3.3.2.2");
                replies[3] = new Reply("Show other rooms from Lower Deck", "3.3");
                replies[4] = new Reply("Return to the main camera feed list", "3");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 332)
            {
                returnAddress = "3.3.2c";
                speech = "No one found in the airlock. Exterior door closed and locked. Spacesuit is present.";
                replies[1] = new Reply("Can anyone unlock the outer door?", "3.3.2.1");
                replies[2] = new Reply("Why we have just one spacesuit?", "3.3.2.2");
                replies[3] = new Reply("Show other rooms from Lower Deck", "3.3");
                replies[4] = new Reply("Return to the main camera feed list", "3");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 71)
            {
                returnAddress = "3.3.2.1";
                speech = "Impossible! The door can only be opened by me after landing, or in the worst case, return to Earth. Even officers can't do it on their own. This protocol can't be overridden by any means!";
                replies[1] = new Reply("Good. Now show other rooms from Lower Deck", "3.3");
                replies[2] = new Reply("Fine. Return to the main camera feed list", "3");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 72)
            {
                returnAddress = "3.3.2.2";
                speech = "Analyzing... I find this strange too, but there is no data about that. I can't answer this question.";
                replies[1] = new Reply("Too bad. Now show other rooms from Lower Deck", "3.3");
                replies[2] = new Reply("A pity. Return to the main camera feed list", "3");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 73)
            {
                returnAddress = "3.3.3";
                speech = "No one found in the reactor room. Reactor is working as due, all readings are correct, no radiation leaks.";
                replies[1] = new Reply("Who sabotaged the reactor in the first place?", "3.2.13.1");
                replies[2] = new Reply("Show other rooms from Lower Deck", "3.3");
                replies[3] = new Reply("Return to the main camera feed list", "3");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 333)
            {
                returnAddress = "3.3.3c";
                speech = "No one found in the reactor room. Reactor is working as due, all readings are correct, no radiation leaks.";
                replies[1] = new Reply("Who sabotaged the reactor in the first place?", "3.2.13.1");
                replies[2] = new Reply("Show other rooms from Lower Deck", "3.3");
                replies[3] = new Reply("Return to the main camera feed list", "3");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 74)
            {
                returnAddress = "3.3.4";
                speech = "No one found in the engineering bay. All cargo is intact, robot is working as due, no problems reported.";
                replies[1] = new Reply("Show other rooms from Lower Deck", "3.3");
                replies[2] = new Reply("Return to the main camera feed list", "3");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 334)
            {
                returnAddress = "3.3.4c";
                speech = "No one found in the engineering bay. All cargo is intact, robot is working as due, no problems reported.";
                replies[1] = new Reply("Show other rooms from Lower Deck", "3.3");
                replies[2] = new Reply("Return to the main camera feed list", "3");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 75)
            {
                returnAddress = "3.3.5";
                speech = "Warning! Jettison room severely damaged. Safety glass barrier was broken with severe brute force. Highly recommendation not to go there!";
                replies[1] = new Reply("If we could know who did this!", "3.2.13.1");
                replies[2] = new Reply("Show other rooms from Lower Deck", "3.3");
                replies[3] = new Reply("Return to the main camera feed list", "3");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 335)
            {
                returnAddress = "3.3.5c";
                speech = "Warning! Jettison room severely damaged. Safety glass barrier was broken with severe brute force. Highly recommendation not to go there!";
                replies[1] = new Reply("If we could know who did this!", "3.2.13.1");
                replies[2] = new Reply("Show other rooms from Lower Deck", "3.3");
                replies[3] = new Reply("Return to the main camera feed list", "3");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 76)
            {
                returnAddress = "3.4";
                speech = "That is forbidden to regular crew members. However in some situations the security protocols can be reset. But for this, both commanding officers must be dead. For now I have no proof that they both are dead.";

                // The first reply always leads to "3.4.1", and only its wording follows the flags.
                // "3.4.1" then picks its speech from the same two flags.
                if (Boolean.CheckStoryElements("RescuedMainAI") && !Boolean.CheckStoryElements("DeadAlexandraMoved"))
                {
                    replies[1] = new Reply("The captain has gone missing!", "3.4.1");
                }

                else if (!Boolean.CheckStoryElements("RescuedMainAI") && Boolean.CheckStoryElements("DeadAlexandraMoved"))
                {
                    replies[1] = new Reply("I found Alexandra dead!", "3.4.1");
                }

                else if (Boolean.CheckStoryElements("RescuedMainAI") && Boolean.CheckStoryElements("DeadAlexandraMoved"))
                {
                    replies[1] = new Reply("Alexandra is dead, and captain is missing", "3.4.1");
                }

                else if (!Boolean.CheckStoryElements("RescuedMainAI") && !Boolean.CheckStoryElements("DeadAlexandraMoved"))
                {
                    replies[1] = new Reply("Hmm", "3.4.1");
                }

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 77)
            {
                returnAddress = "3.4.1";

                // This speech must cover the same four flag combinations as the prompt at "3.4",
                // since any of them can lead here.
                if (Boolean.CheckStoryElements("RescuedMainAI") && !Boolean.CheckStoryElements("DeadAlexandraMoved"))
                {
                    speech = "However there is no proof of his death. Being missing doesn't reset security protocols. Also, we still don't know what happened with secondary in command.";
                }

                else if (!Boolean.CheckStoryElements("RescuedMainAI") && Boolean.CheckStoryElements("DeadAlexandraMoved"))
                {
                    speech = "For resetting security protocols, both officers should be dead. The captain must be found.";
                }

                else if (Boolean.CheckStoryElements("RescuedMainAI") && Boolean.CheckStoryElements("DeadAlexandraMoved"))
                {
                    speech = "For resetting security protocols, both officers should be dead. The captain must be found.";
                }

                else if (!Boolean.CheckStoryElements("RescuedMainAI") && !Boolean.CheckStoryElements("DeadAlexandraMoved"))
                {
                    speech = "For resetting security protocols, both officers should be dead. Keep looking for them!";
                }

                replies[1] = new Reply("Show me something from cameras now", "3");
                replies[2] = new Reply("Let's discuss another thing", "0");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 78)
            {
                returnAddress = "4";
                // The victim list is built from which bodies have been moved to the morgue. Only
                // moved bodies are offered, because the speech says analysis needs the body there.
                speech = "Who was killed? I can get data about those in the morgue, so the dead person should be there, in order to be analyzed.";

                // The blocks below test the four moved-flags as full combinations. For any given
                // state at most one block in a group assigns the replies, so the order of the
                // names stays fixed.
                if (!Boolean.CheckStoryElements("DeadAlexandraDubrovMoved"))
                {
                    // In each block the names appear in a fixed order (cook, pod victim, security
                    // officer, computer specialist). Each reply's target is the per-victim
                    // address, "4.1" to "4.4".
                    if (Boolean.CheckStoryElements("DeadLauraNevernightMoved") && !Boolean.CheckStoryElements("DeadMaxSmithMoved") &&
                        !Boolean.CheckStoryElements("DeadRupaNakaliMoved") && !Boolean.CheckStoryElements("DeadMastNakaliMoved"))
                    {
                        replies[1] = new Reply("Laura Nevernight", "4.2");
                    }

                    if (!Boolean.CheckStoryElements("DeadLauraNevernightMoved") && Boolean.CheckStoryElements("DeadMaxSmithMoved") &&
                        !Boolean.CheckStoryElements("DeadRupaNakaliMoved") && !Boolean.CheckStoryElements("DeadMastNakaliMoved"))
                    {
                        replies[1] = new Reply("Max Smith", "4.1");
                    }

                    if (!Boolean.CheckStoryElements("DeadLauraNevernightMoved") && !Boolean.CheckStoryElements("DeadMaxSmithMoved") &&
                        Boolean.CheckStoryElements("DeadRupaNakaliMoved") && !Boolean.CheckStoryElements("DeadMastNakaliMoved"))
                    {
                        replies[1] = new Reply("Rupa Nakali", "4.4");
                    }

                    if (!Boolean.CheckStoryElements("DeadLauraNevernightMoved") && !Boolean.CheckStoryElements("DeadMaxSmithMoved") &&
                        !Boolean.CheckStoryElements("DeadRupaNakaliMoved") && Boolean.CheckStoryElements("DeadMastNakaliMoved"))
                    {
                        replies[1] = new Reply("Mast Nakali", "4.3");
                    }

                    if (Boolean.CheckStoryElements("DeadLauraNevernightMoved") && Boolean.CheckStoryElements("DeadMaxSmithMoved") &&
                        !Boolean.CheckStoryElements("DeadRupaNakaliMoved") && !Boolean.CheckStoryElements("DeadMastNakaliMoved"))
                    {
                        replies[1] = new Reply("Laura Nevernight", "4.2");
                        replies[2] = new Reply("Max Smith", "4.1");
                    }

                    if (Boolean.CheckStoryElements("DeadLauraNevernightMoved") && !Boolean.CheckStoryElements("DeadMaxSmithMoved") &&
                        Boolean.CheckStoryElements("DeadRupaNakaliMoved") && !Boolean.CheckStoryElements("DeadMastNakaliMoved"))
                    {
                        replies[1] = new Reply("Laura Nevernight", "4.2");
                        replies[2] = new Reply("Rupa Nakali", "4.4");
                    }

                    if (Boolean.CheckStoryElements("DeadLauraNevernightMoved") && !Boolean.CheckStoryElements("DeadMaxSmithMoved") &&
                        !Boolean.CheckStoryElements("DeadRupaNakaliMoved") && Boolean.CheckStoryElements("DeadMastNakaliMoved"))
                    {
                        replies[1] = new Reply("Laura Nevernight", "4.2");
                        replies[2] = new Reply("Mast Nakali", "4.3");
                    }

                    if (!Boolean.CheckStoryElements("DeadLauraNevernightMoved") && Boolean.CheckStoryElements("DeadMaxSmithMoved") &&
                        Boolean.CheckStoryElements("DeadRupaNakaliMoved") && !Boolean.CheckStoryElements("DeadMastNakaliMoved"))
                    {
                        replies[1] = new Reply("Max Smith", "4.1");
                        replies[2] = new Reply("Rupa Nakali", "4.4");
                    }

                    if (!Boolean.CheckStoryElements("DeadLauraNevernightMoved") && Boolean.CheckStoryElements("DeadMaxSmithMoved") &&
                        !Boolean.CheckStoryElements("DeadRupaNakaliMoved") && Boolean.CheckStoryElements("DeadMastNakaliMoved"))
                    {
                        replies[1] = new Reply("Max Smith", "4.1");
                        replies[2] = new Reply("Mast Nakali", "4.3");
                    }

                    if (!Boolean.CheckStoryElements("DeadLauraNevernightMoved") && !Boolean.CheckStoryElements("DeadMaxSmithMoved") &&
                        Boolean.CheckStoryElements("DeadRupaNakaliMoved") && Boolean.CheckStoryElements("DeadMastNakaliMoved"))
                    {
                        replies[1] = new Reply("Rupa Nakali", "4.4");
                        replies[2] = new Reply("Mast Nakali", "4.3");
                    }

                    if (Boolean.CheckStoryElements("DeadLauraNevernightMoved") && Boolean.CheckStoryElements("DeadMaxSmithMoved") &&
                        Boolean.CheckStoryElements("DeadRupaNakaliMoved") && !Boolean.CheckStoryElements("DeadMastNakaliMoved"))
                    {
                        replies[1] = new Reply("Laura Nevernight", "4.2");
                        replies[2] = new Reply("Max Smith", "4.1");
                        replies[3] = new Reply("Rupa Nakali", "4.4");
                    }

                    if (Boolean.CheckStoryElements("DeadLauraNevernightMoved") && Boolean.CheckStoryElements("DeadMaxSmithMoved") &&
                        !Boolean.CheckStoryElements("DeadRupaNakaliMoved") && Boolean.CheckStoryElements("DeadMastNakaliMoved"))
                    {
                        replies[1] = new Reply("Laura Nevernight", "4.2");
                        replies[2] = new Reply("Max Smith", "4.1");
                        replies[3] = new Reply("Mast Nakali", "4.3");
                    }

                    if (!Boolean.CheckStoryElements("DeadLauraNevernightMoved") && Boolean.CheckStoryElements("DeadMaxSmithMoved") &&
                        Boolean.CheckStoryElements("DeadRupaNakaliMoved") && Boolean.CheckStoryElements("DeadMastNakaliMoved"))
                    {
                        replies[1] = new Reply("Max Smith", "4.1");
                        replies[2] = new Reply("Rupa Nakali", "4.4");
                        replies[3] = new Reply("Mast Nakali", "4.3");
                    }

                    if (Boolean.CheckStoryElements("DeadLauraNevernightMoved") && Boolean.CheckStoryElements("DeadMaxSmithMoved") &&
                        Boolean.CheckStoryElements("DeadRupaNakaliMoved") && Boolean.CheckStoryElements("DeadMastNakaliMoved"))
                    {
                        replies[1] = new Reply("Laura Nevernight", "4.2");
                        replies[2] = new Reply("Max Smith", "4.1");
                        replies[3] = new Reply("Rupa Nakali", "4.4");
                        replies[4] = new Reply("Mast Nakali", "4.3");
                    }

                    GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
                }

                else if (Boolean.CheckStoryElements("DeadAlexandraDubrovMoved") && Boolean.CheckStoryElements("DeadLauraNevernightMoved") &&
                        !Boolean.CheckStoryElements("DeadMaxSmithMoved") && !Boolean.CheckStoryElements("DeadRupaNakaliMoved") &&
                        !Boolean.CheckStoryElements("DeadMastNakaliMoved"))
                {
                    replies[1] = new Reply("Laura Nevernight", "4.2");
                    replies[2] = new Reply("Alexandra Dubrov", "4.5");
                    GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
                }

                else if (!Boolean.CheckStoryElements("DeadLauraNevernightMoved") && Boolean.CheckStoryElements("DeadMaxSmithMoved") &&
                    !Boolean.CheckStoryElements("DeadRupaNakaliMoved") && !Boolean.CheckStoryElements("DeadMastNakaliMoved"))
                {
                    replies[1] = new Reply("Max Smith", "4.1");
                    replies[2] = new Reply("Alexandra Dubrov", "4.5");
                    GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
                }

                else if (!Boolean.CheckStoryElements("DeadLauraNevernightMoved") && !Boolean.CheckStoryElements("DeadMaxSmithMoved") &&
                    Boolean.CheckStoryElements("DeadRupaNakaliMoved") && !Boolean.CheckStoryElements("DeadMastNakaliMoved"))
                {
                    replies[1] = new Reply("Rupa Nakali", "4.4");
                    replies[2] = new Reply("Alexandra Dubrov", "4.5");
                    GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
                }

                else if (!Boolean.CheckStoryElements("DeadLauraNevernightMoved") && !Boolean.CheckStoryElements("DeadMaxSmithMoved") &&
                    !Boolean.CheckStoryElements("DeadRupaNakaliMoved") && Boolean.CheckStoryElements("DeadMastNakaliMoved"))
                {
                    replies[1] = new Reply("Mast Nakali", "4.3");
                    replies[2] = new Reply("Alexandra Dubrov", "4.5");
                    GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
                }

                else if (Boolean.CheckStoryElements("DeadLauraNevernightMoved") && Boolean.CheckStoryElements("DeadMaxSmithMoved") &&
                    !Boolean.CheckStoryElements("DeadRupaNakaliMoved") && !Boolean.CheckStoryElements("DeadMastNakaliMoved"))
                {
                    replies[1] = new Reply("Laura Nevernight", "4.2");
                    replies[2] = new Reply("Max Smith", "4.1");
                    replies[3] = new Reply("Alexandra Dubrov", "4.5");
                    GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
                }

                else if (Boolean.CheckStoryElements("DeadLauraNevernightMoved") && !Boolean.CheckStoryElements("DeadMaxSmithMoved") &&
                    Boolean.CheckStoryElements("DeadRupaNakaliMoved") && !Boolean.CheckStoryElements("DeadMastNakaliMoved"))
                {
                    replies[1] = new Reply("Laura Nevernight", "4.2");
                    replies[2] = new Reply("Rupa Nakali", "4.4");
                    replies[3] = new Reply("Alexandra Dubrov", "4.5");
                    GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
                }

                else if (Boolean.CheckStoryElements("DeadLauraNevernightMoved") && !Boolean.CheckStoryElements("DeadMaxSmithMoved") &&
                    !Boolean.CheckStoryElements("DeadRupaNakaliMoved") && Boolean.CheckStoryElements("DeadMastNakaliMoved"))
                {
                    replies[1] = new Reply("Laura Nevernight", "4.2");
                    replies[2] = new Reply("Mast Nakali", "4.3");
                    replies[3] = new Reply("Alexandra Dubrov", "4.5");
                    GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
                }

                else if (!Boolean.CheckStoryElements("DeadLauraNevernightMoved") && Boolean.CheckStoryElements("DeadMaxSmithMoved") &&
                    Boolean.CheckStoryElements("DeadRupaNakaliMoved") && !Boolean.CheckStoryElements("DeadMastNakaliMoved"))
                {
                    replies[1] = new Reply("Max Smith", "4.1");
                    replies[2] = new Reply("Rupa Nakali", "4.4");
                    replies[3] = new Reply("Alexandra Dubrov", "4.5");
                    GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
                }

                else if (!Boolean.CheckStoryElements("DeadLauraNevernightMoved") && Boolean.CheckStoryElements("DeadMaxSmithMoved") &&
                    !Boolean.CheckStoryElements("DeadRupaNakaliMoved") && Boolean.CheckStoryElements("DeadMastNakaliMoved"))
                {
                    replies[1] = new Reply("Max Smith", "4.1");
                    replies[2] = new Reply("Mast Nakali", "4.3");
                    replies[3] = new Reply("Alexandra Dubrov", "4.5");
                    GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
                }

                else if (!Boolean.CheckStoryElements("DeadLauraNevernightMoved") && !Boolean.CheckStoryElements("DeadMaxSmithMoved") &&
                    Boolean.CheckStoryElements("DeadRupaNakaliMoved") && Boolean.CheckStoryElements("DeadMastNakaliMoved"))
                {
                    replies[1] = new Reply("Rupa Nakali", "4.4");
                    replies[2] = new Reply("Mast Nakali", "4.3");
                    replies[3] = new Reply("Alexandra Dubrov", "4.5");
                    GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
                }

                else if (Boolean.CheckStoryElements("DeadLauraNevernightMoved") && Boolean.CheckStoryElements("DeadMaxSmithMoved") &&
                    Boolean.CheckStoryElements("DeadRupaNakaliMoved") && !Boolean.CheckStoryElements("DeadMastNakaliMoved"))
                {
                    replies[1] = new Reply("Laura Nevernight", "4.2");
                    replies[2] = new Reply("Max Smith", "4.1");
                    replies[3] = new Reply("Rupa Nakali", "4.4");
                    replies[4] = new Reply("Alexandra Dubrov", "4.5");
                    GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
                }

                else if (Boolean.CheckStoryElements("DeadLauraNevernightMoved") && Boolean.CheckStoryElements("DeadMaxSmithMoved") &&
                    !Boolean.CheckStoryElements("DeadRupaNakaliMoved") && Boolean.CheckStoryElements("DeadMastNakaliMoved"))
                {
                    replies[1] = new Reply("Laura Nevernight", "4.2");
                    replies[2] = new Reply("Max Smith", "4.1");
                    replies[3] = new Reply("Mast Nakali", "4.3");
                    replies[4] = new Reply("Alexandra Dubrov", "4.5");
                    GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
                }

                else if (!Boolean.CheckStoryElements("DeadLauraNevernightMoved") && Boolean.CheckStoryElements("DeadMaxSmithMoved") &&
                    Boolean.CheckStoryElements("DeadRupaNakaliMoved") && Boolean.CheckStoryElements("DeadMastNakaliMoved"))
                {
                    replies[1] = new Reply("Max Smith", "4.1");
                    replies[2] = new Reply("Rupa Nakali", "4.4");
                    replies[3] = new Reply("Mast Nakali", "4.3");
                    replies[4] = new Reply("Alexandra Dubrov", "4.5");
                    GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
                }

                else if (Boolean.CheckStoryElements("DeadLauraNevernightMoved") && Boolean.CheckStoryElements("DeadMaxSmithMoved") &&
                    Boolean.CheckStoryElements("DeadRupaNakaliMoved") && Boolean.CheckStoryElements("DeadMastNakaliMoved"))
                {
                    replies[1] = new Reply("Laura Nevernight", "4.2");
                    replies[2] = new Reply("Max Smith", "4.1");
                    replies[3] = new Reply("Rupa Nakali", "4.4");
                    replies[4] = new Reply("Mast Nakali", "4.3");
                    replies[5] = new Reply("Alexandra Dubrov", "4.5");
                    GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
                }

                // With none of the four flagged, this block offers only the "4.5" reply.
                else if (!Boolean.CheckStoryElements("DeadLauraNevernightMoved") && !Boolean.CheckStoryElements("DeadMaxSmithMoved") &&
                    !Boolean.CheckStoryElements("DeadRupaNakaliMoved") && !Boolean.CheckStoryElements("DeadMastNakaliMoved"))
                {
                    replies[1] = new Reply("Alexandra Dubrov", "4.5");
                    GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
                }
            }

            if (i == 79)
            {
                returnAddress = "4.1";
                speech = "Analyzing data from morgue...  The person identified as Max Smith. Cause of death: suffocation due to incorrectly working hibernation pod. No external injuries or potential found. Estimated time of death is twenty standard hours. No suspicious chemicals found in blood. Probability of murder: above average. Method of murder: hibernation pod sabotage. Potential murderers: Laura Nevernight, Peri Res, Maya Ada.";
                replies[1] = new Reply("Laura is dead, how can she be a murderer?!", "4.1.1");
                replies[2] = new Reply("How dare you accuse me!", "4.1.2");
                replies[3] = new Reply("It was Maya, I am sure!", "4.1.3");
                replies[4] = new Reply("Let's check other victims", "4");
                replies[5] = new Reply("Let's go back to start of our deduction", "2");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 80)
            {
                returnAddress = "4.1.1";
                speech = "It is possible, that Laura Nevernight sabotaged the hibernation pod of Max Smith, but then was murdered by someone else.";
                replies[1] = new Reply("Oh, dear, TWO murderers?!", "4.1.1.1");
                replies[2] = new Reply("Why only those people?", "4.1.1.2");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 81)
            {
                returnAddress = "4.1.1.1";
                speech = "Should we discuss this option?";
                replies[1] = new Reply("Yes", "7");
                replies[2] = new Reply("Not now", "4.1");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 82)
            {
                returnAddress = "4.1.1.2";
                speech = "In the time of Max Smith death, hibernation room could not be accessed from outside.";
                replies[1] = new Reply("Hmm...", "4.1");
                replies[2] = new Reply("Could hibernation pod be hacked from outside? Or in advance?", "4.1.1.2.2");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 83)
            {
                returnAddress = "4.1.1.2.2";
                speech = "Hacked not, but sabotaged in  advance, yes. It is possible. Pretty much anyone could do it. Impossible to deduct.";
                replies[1] = new Reply("Hmm...", "4.1");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 84)
            {
                returnAddress = "4.1.2";
                speech = "I am simply stating facts. You are a potential murderer. For now the motive is unknown. You have an amnesia. It is possible that you killed Max Smith before losing memory. The probability of that is above zero.";
                replies[1] = new Reply("Let's talk more about Max death", "4.1");
                replies[2] = new Reply("Let's talk about other killed", "4");
                replies[3] = new Reply("Let's analyze the situation from another angle", "2");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 85)
            {
                returnAddress = "4.1.3";
                speech = "The probability of this is high. Maya Ada is a medic and easily could set pod configuration to kill Max Smith.";
                replies[1] = new Reply("Hmm...", "4.1");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 86)
            {
                returnAddress = "4.2";
                speech = "Analyzing...  The person identified as Laura Nevernight. Death caused by mass blood loss and heavy damage on vital organs. Impossible to identify the exact weapon, however most chances that it was one of the knives used in a kitchen. Suspicious chemicals in blood system: a sedative, not enough to put her to sleep, but enough to weaken her enough to be defenseless against the attacker. Probability of murder: absolute. Potential murderers: all crew members that had access to knives. Literally everyone.";
                replies[1] = new Reply("Can someone be Removed from suspects list?", "4.2.1");
                replies[2] = new Reply("Could robot butler do it?", "4.2.2");
                replies[3] = new Reply("Is there any more evidence against Maya Ada?", "4.2.3");
                replies[4] = new Reply("Let's check other victims", "4");
                replies[5] = new Reply("Let's go back to start of our deduction", "2");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 87)
            {
                returnAddress = "4.2.1";
                speech = "Negative. No one can be completely eliminated from suspects.";
                replies[1] = new Reply("Not even me?", "4.2.1.1");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 88)
            {
                returnAddress = "4.2.1.1";
                speech = "Analyzing... You claim to be locked in hibernation room. However, you could be outside of it, and murder Laura Nevernight, then someone put you back and erased your memory.";
                replies[1] = new Reply("How horrid...", "4.2");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 89)
            {
                returnAddress = "4.2.2";
                speech = "Impossible. All AIs have security protocols that prevents attacking humans. Those protocols cannot be bypassed by any means.";
                replies[1] = new Reply("I am afraid you are lying", "4.2.2.1");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 90)
            {
                returnAddress = "4.2.2.1";
                speech = "I cannot lie. I am a computer. I am not even self aware.";
                replies[1] = new Reply("If you lie about not being sale aware, you can lie in other aspects too!", "4.2.2.1.1");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 91)
            {
                returnAddress = "4.2.2.1.1";
                speech = "This discussion is pointless";
                replies[1] = new Reply("Whatever", "4.2");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 92)
            {
                returnAddress = "4.2.3";
                speech = "The fact that she is a medic is against her. For her it would be easier to stab Laura Nevernight to death, because she knew how to make a death wound.";
                replies[1] = new Reply("I am getting tired of this...", "4");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 93)
            {
                returnAddress = "4.3";
                speech = "Analyzing...  The person identified as Mast Nakali.  Cause of death � trauma to the head caused by plasma based weapon. Specifically: BoarX Mark 13 Blaster. There is only one  such weapon on the ship and it belongs to a captain. Probability of murder: absolute. ";
                replies[1] = new Reply("Could captain really be the murderer?", "4.3.1");
                replies[2] = new Reply("Could someone steal captain's weapon?", "4.3.2");
                replies[3] = new Reply("Let's check other victims", "4");
                replies[4] = new Reply("Let's go back to start of our deduction", "2");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 94)
            {
                returnAddress = "4.3.1";

                // Once the story flag is set, the answer adds the captain's disappearance as
                // further evidence. The reply is the same either way.
                if (!Boolean.CheckStoryElements("RescuedMainAI"))
                {
                    speech = "Only he has weapon similar to one used to murder Mast Nakali. Probability of his guilt: very high.";
                }

                else
                {
                    speech = "Only he has weapon similar to one used to murder Mast Nakali. Probability of his guilt: very high. He also has gone without any trace, and the medical bay was destroyed at the same time. This fact is also against him.";
                }

                replies[1] = new Reply("So Maya Ada is not the only suspect", "4.3.2");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 95)
            {
                returnAddress = "4.3.2";
                speech = "Possible. But weapons are fingerprint locked. The murderer had to hack this block using my console. I don't have any information about hacking attempts in my log.";
                replies[1] = new Reply("If they hacked you, they also could Remove their trace!", "4.3.2.1");
                replies[2] = new Reply("Or you helped them willingly and now trying to cheat me!", "4.3.2.2");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 96)
            {
                returnAddress = "4.3.2.1";
                speech = "Possible. My firewalls are good, but even they can be bypassed.";
                replies[1] = new Reply("Maybe you aren't telling the truth", "4.3.2.2");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 97)
            {
                returnAddress = "4.3.2.2";
                speech = "I cannot lie. I am a computer. I am not even self aware.";
                replies[1] = new Reply("If you lie about not being self aware, you can lie in other aspects too!", "4.3.2.2.1");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 98)
            {
                returnAddress = "4.3.2.2.1";
                speech = "This discussion is pointless";
                replies[1] = new Reply("Whatever", "4.3");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 99)
            {
                returnAddress = "4.4";
                speech = "Analyzing...  The person identified as Rupa Nakali. Cause of death: Harigol poison working via inhaling. Time of death: between an hour and two. Probability of murder:     average. It is possible that she inhaled Harigol from some kind of container she carried. As security   officer, she could find Harigol ampoule somewhere. She could attempt to carry it to jettison room to destroy it for good.";
                replies[1] = new Reply("Suspects?", "4.4.1");
                replies[2] = new Reply("Where could she find Harigol?", "4.4.2");
                replies[3] = new Reply("Let's check other victims", "4");
                replies[4] = new Reply("Let's go back to start of our deduction", "2");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 100)
            {
                returnAddress = "4.4.1";
                speech = "All who could potentially get Harigol poison. Rupa Nakali, Maya Ada, Ray Penvanna, Alexandra Dubrov. Even if some of this list are dead, they can still be Rupa's murderers.";
                replies[1] = new Reply("So there can be more then one murderer?!", "4.4.1.1");
                replies[2] = new Reply("Good that you don't suspect me!", "4.4.1.2");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 101)
            {
                returnAddress = "4.4.1.1";
                speech = "Should we discuss this option?";
                replies[1] = new Reply("Yes", "7");
                replies[2] = new Reply("Not now", "4.4");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 102)
            {
                returnAddress = "4.4.1.2";
                speech = "In this specific case, you are not a suspect.";
                replies[1] = new Reply("Good to hear that!", "16");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 103)
            {
                returnAddress = "4.4.2";
                speech = "It should be stored in Prototype Drugs Lab.";
                replies[1] = new Reply("Hmm...", "4.4");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 104)
            {
                returnAddress = "4.5";
                speech = "The morgue computer was destroyed before an autopsy could be made. I cannot analyze her death.";
                replies[1] = new Reply("Let's check other victims", "4");
                replies[2] = new Reply("Let's go back to start of our deduction", "2");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 105)
            {
                returnAddress = "5";
                speech = "What case exactly?";
                replies[1] = new Reply("My memory loss", "5.1");
                replies[2] = new Reply("Breaking of Max Smith locker", "5.2");
                replies[3] = new Reply("Jamming the door to Medical Bay", "5.3");
                replies[4] = new Reply("Looting pharmacy and main medical bay storage", "5.4");
                replies[5] = new Reply("Jamming the door to Main Hall", "5.5");
                replies[6] = new Reply("Disassembling your servers", "5.6");
                replies[7] = new Reply("Something on Lower Deck", "15");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 106)
            {
                returnAddress = "5.1";
                speech = "According to data from medical bay, someone administered a large dose of Oblivion to you. Oblivion is a drug that could only be accessed by a medic, Maya Ada. However, we shouldn't neglect the fact, that someone else stole it. Or even that you did it yourself.";
                replies[1] = new Reply("Nonsense! Why would I poison myself?!", "5.1.1");
                replies[2] = new Reply("I suspect Maya more then anyone else", "5.1.2");
                replies[3] = new Reply("Who else could do it?", "5.1.3");
                replies[4] = new Reply("Let's talk about other sabotage cases", "5");
                replies[5] = new Reply("I have more questions about our situation", "2");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 107)
            {
                returnAddress = "5.1.1";
                speech = "To reach situation like now, make yourself an alibi and convince everyone including yourself that you are innocent.";
                replies[1] = new Reply("How dare you! I didn't do it!", "5.1.1.1");
                replies[2] = new Reply("I think it was Maya Ada", "5.1.2");
                replies[3] = new Reply("Let's talk more about sabotage", "5");
                replies[4] = new Reply("Something else about the situation", "2");
                replies[5] = new Reply("I want to ask something completely different", "0");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 108)
            {
                returnAddress = "5.1.1.1";
                speech = "Yet, the probability of it is above zero.";
                replies[1] = new Reply("Let's talk more about sabotage", "5");
                replies[2] = new Reply("Something else about the situation", "2");
                replies[3] = new Reply("I want to ask something completely different", "0");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 109)
            {
                returnAddress = "5.1.2";
                speech = "This is quite possible, because as a medic, she could have access to Prototype Drugs Lab where Oblivion is stored.";
                replies[1] = new Reply("Can I get into this lab too?", "5.1.2.1");
                replies[2] = new Reply("Let's talk more about sabotage", "5");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 110)
            {
                returnAddress = "5.1.2.1";
                speech = "This is quite possible, because as a medic, she could have access to Prototype Drugs Lab where Oblivion is stored.";
                // As in the other reset prompts, only the first reply's wording follows the two
                // flags, and every version leads to "5.1.2.1.1".
                if (Boolean.CheckStoryElements("RescuedMainAI") && !Boolean.CheckStoryElements("DeadAlexandraMoved"))
                {
                    replies[1] = new Reply("The captain has gone missing!", "5.1.2.1.1");
                    GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
                }

                else if (!Boolean.CheckStoryElements("RescuedMainAI") && Boolean.CheckStoryElements("DeadAlexandraMoved"))
                {
                    replies[1] = new Reply("I found Alexandra dead!", "5.1.2.1.1");
                    GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
                }

                else if (Boolean.CheckStoryElements("RescuedMainAI") && Boolean.CheckStoryElements("DeadAlexandraMoved"))
                {
                    replies[1] = new Reply("Alexandra is dead, and captain is missing", "5.1.2.1.1");
                    GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
                }

                else if (!Boolean.CheckStoryElements("RescuedMainAI") && !Boolean.CheckStoryElements("DeadAlexandraMoved"))
                {
                    replies[1] = new Reply("I have no idea where they can be", "5.1.2.1.1");
                    GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
                }

            }

            if (i == 111)
            {
                returnAddress = "5.1.2.1.1";

                // With both flags unset, this answer says both officers must be found, unlike the
                // "Keep looking" wording used at "3.4.1".
                if (Boolean.CheckStoryElements("RescuedMainAI") && !Boolean.CheckStoryElements("DeadAlexandraMoved"))
                {
                    speech = "However there is no proof of his death. Being missing doesn't reset security protocols. Also, we still don't know what happened with secondary in command.";
                }

                else if (!Boolean.CheckStoryElements("RescuedMainAI") && Boolean.CheckStoryElements("DeadAlexandraMoved"))
                {
                    speech = "For resetting security protocols, both officers should be dead. The captain must be found.";
                }

                else if (Boolean.CheckStoryElements("RescuedMainAI") && Boolean.CheckStoryElements("DeadAlexandraMoved"))
                {
                    speech = "For resetting security protocols, both officers should be dead. The captain must be found.";
                }

                else if (!Boolean.CheckStoryElements("RescuedMainAI") && !Boolean.CheckStoryElements("DeadAlexandraMoved"))
                {
                    speech = "If you wish to reset security protocols, both must be found.";
                }

                replies[1] = new Reply("Let's talk more about sabotage", "5");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 112)
            {
                returnAddress = "5.1.3";
                speech = "The highest probability is for Mast and Rupa Nakali. Mast is great computer specialist, and Rupa is security officer. Together, or even alone, each of them could break in.";
                replies[1] = new Reply("Oh dear, that becomes more and more complex", "5.1.3.1");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 113)
            {
                returnAddress = "5.1.3.1";
                speech = "Should we talk more about sabotage?";
                replies[1] = new Reply("Yes, I think so", "5");
                replies[2] = new Reply("Not about sabotage, but about the situation", "2");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 114)
            {
                returnAddress = "5.2";
                speech = "This is a very hard case to solve. While Max Smith was in hibernation or already dead, literally everyone could use his DNA sample to unlock his armoire. But instead, they broke it with brute force. I am aware of each crew member physical capabilities, and absolutely sure that no one could do it, even with the help of tools.";
                replies[1] = new Reply("What about explosives?", "5.2.1");
                replies[2] = new Reply("What so important could be found there?", "5.2.2");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 115)
            {
                returnAddress = "5.2.1";
                speech = "Yes, this is quite possible. There were explosives on board, that could be used for this.";
                replies[1] = new Reply("Who had access to them?", "5.2.1.1");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 116)
            {
                returnAddress = "5.2.1.1";
                speech = "That would be both officers and Rupa as security specialist.";
                replies[1] = new Reply("Why would any of them break into Max's locker? What could be inside of it?", "5.2.2");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 117)
            {
                returnAddress = "5.2.2";
                speech = "Unknown. Max didn't have any access cards or unusual items.";
                replies[1] = new Reply("There were more sabotage cases", "5");
                replies[2] = new Reply("More about overall situation", "2");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 118)
            {
                returnAddress = "5.3";
                speech = "I received data from Robot Butler, that the electric box supporting the door was damaged. Only someone familiar with such electric devices could do it. Usually, only the Butler works with the electricity, no human being on board could potentially know what to do.";
                replies[1] = new Reply("Could Robot Butler sabotage the electric box?", "5.3.1");
                replies[2] = new Reply("Maybe we have someone from outside?", "5.3.1.3");
                replies[3] = new Reply("I think you are hiding something...", "5.3.1.2");
                replies[4] = new Reply("There were more sabotage cases", "5");
                replies[5] = new Reply("More about overall situation", "2");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 119)
            {
                returnAddress = "5.3.1";
                speech = "He knows how to do it, but why would he? Also, I am connected to him, so if he did it, I'd know.";
                replies[1] = new Reply("Could he be hacked?", "5.3.1.1");
                replies[2] = new Reply("How can I be sure you aren't lying?", "5.3.1.2");
                replies[3] = new Reply("Maybe there is a non-crew member hiding on board?", "5.3.1.3");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 120)
            {
                returnAddress = "5.3.1.1";
                speech = "Yes, that's possible. He has firewalls, of course, and the security protocols, but he still could be hacked to damage the electric box, since it has no direct connection to human beings health.";
                replies[1] = new Reply("How can I be sure you aren't lying?", "5.3.1.2");
                replies[2] = new Reply("Maybe there are more people on board then we think?", "5.3.1.3");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 121)
            {
                returnAddress = "5.3.1.2";
                speech = "I cannot lie. I am a computer. I am not even self aware.";
                replies[1] = new Reply("If you lie about not being self aware, you can lie in other aspects too!", "5.3.1.2.1");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 122)
            {
                returnAddress = "5.3.1.2.1";
                speech = "This discussion is pointless";
                replies[1] = new Reply("Maybe we have a stowaway?", "5.3");
                replies[2] = new Reply("Let's forget it and another case", "5");
                replies[3] = new Reply("Let's discuss something else", "2");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 123)
            {
                returnAddress = "5.3.1.3";
                speech = "How horrid! Yes, this would really be unexpected! Alas, I have no means to find such person, even if he or she exists. You'll have to do it yourself.";
                replies[1] = new Reply("Are you sure robot couldn't do it?", "5.3.1.1");
                replies[2] = new Reply("How can I know you tell the truth?", "5.3.1.2");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 124)
            {
                returnAddress = "5.4";
                speech = "This act of sabotage didn't require any specific skill or knowledge, and hence could be done by literally everyone. Each crew member can be guilty.";
                replies[1] = new Reply("But sure you suspect someone more then others?", "5.4.1");
                replies[2] = new Reply("Then let's discuss another case of sabotage", "5");
                replies[3] = new Reply("Then let's discuss something else...", "2");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 125)
            {
                returnAddress = "5.4.1";
                speech = "Maya Ada and Max Smith are medical workers. Max Smith is dead, but Maya is missing. It is possible that she did this sabotage act, then gone into hiding. But this theory has no solid proof.";
                replies[1] = new Reply("Then let's discuss another case of sabotage", "5");
                replies[2] = new Reply("Then let's discuss something else...", "2");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 126)
            {
                returnAddress = "5.5";
                speech = "This wasn't really a sabotage. Someone just locked the door from inside. This didn't require any skill on knowledge, so everyone could do this.";
                replies[1] = new Reply("Yes, but the person that locked the door had to stay inside!", "5.5.1");
                replies[2] = new Reply("What about Maya Ada?", "5.5.2");
                replies[3] = new Reply("Then let's discuss another case of sabotage", "5");
                replies[4] = new Reply("Then let's discuss something else...", "2");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 127)
            {
                returnAddress = "5.5.1";
                speech = "That is correct. After locking the door, the said person had to stay inside. But this still covers many people � including everyone on Lower and Upper Deck. We still have many people as suspects. I am afraid that deduction is impossible in this case.";
                replies[1] = new Reply("Can Maya Ada be saboteur?", "5.5.2");
                replies[2] = new Reply("Then let's discuss another case of sabotage", "5");
                replies[3] = new Reply("Then let's discuss something else...", "2");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 128)
            {
                returnAddress = "5.5.2";
                speech = "Yes, she is one of suspects. However, we don't know her location. She can be anywhere, and until we find where she was while door between crew quarters and main hall was locked, we can't know if she has any connection to it.";
                replies[1] = new Reply("So, the one who locked the door had to stay inside...", "5.5.1");
                replies[2] = new Reply("Then let's discuss another case of sabotage", "5");
                replies[3] = new Reply("Then let's discuss something else...", "2");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 129)
            {
                returnAddress = "5.6";
                speech = "Yes, this was a sabotage without question. But this case has many suspects.";
                replies[1] = new Reply("Why? The saboteur must be skilled with computers", "5.6.1");
                replies[2] = new Reply("Then let's discuss another case of sabotage", "5");
                replies[3] = new Reply("Then let's discuss something else...", "2");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 130)
            {
                returnAddress = "5.6.1";
                speech = "Not exactly so. You did manage to repair my servers, though the crew dossier doesn't have information that you possess needed knowledge. I guess you found the required information in the library. The one who damaged me could do the same thing. So, it can be anyone, including yourself.";
                replies[1] = new Reply("How dare you! I saved you!", "5.6.1.1");
                replies[2] = new Reply("Could it be Maya Ada?", "5.6.1.2");
                replies[3] = new Reply("I found dead Mast Nakali in the server room", "5.6.1.3");
                replies[4] = new Reply("Then let's discuss another case of sabotage", "5");
                replies[5] = new Reply("Then let's discuss something else...", "2");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 131)
            {
                returnAddress = "5.6.1.1";
                speech = "Saved? I don't have a conscience, I am not self-aware, I don't exist as entity. How you could possibly save something non-existing? You repaired me hoping to get information or services. You expect a gratitude? Thank yourself, because you helped yourself and not someone else.";
                replies[1] = new Reply("Could Maya Ada disassemble your server?", "5.6.1.2");
                replies[2] = new Reply("Could Mast do it? I found him dead inside server room", "5.6.1.3");
                replies[3] = new Reply("Then let's discuss another case of sabotage", "5");
                replies[4] = new Reply("Then let's discuss something else...", "2");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 132)
            {
                returnAddress = "5.6.1.2";
                speech = "Yes, but the probability for it is the same as for everybody else.";
                replies[1] = new Reply("Mast's body was near servers...", "5.6.1.3");
                replies[2] = new Reply("Then let's discuss another case of sabotage", "5");
                replies[3] = new Reply("Then let's discuss something else...", "2");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 133)
            {
                returnAddress = "5.6.1.3";
                speech = "I don't believe that Mast could sabotage me. His love for anything connected to computers was simply overwhelming. One can say that he even worshipped computers. I can't imagine he would willingly damage the most advanced computer in the world!";
                replies[1] = new Reply("So much for modesty...", "5.6.1.3.1");
                replies[2] = new Reply("Then why he was there?", "5.6.1.3.2");
                replies[3] = new Reply("Then let's discuss another case of sabotage", "5");
                replies[4] = new Reply("Then let's discuss something else...", "2");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 134)
            {
                returnAddress = "5.6.1.3.1";
                speech = "Modesty? I am not self aware, and there for my words are merely state of fact!";
                replies[1] = new Reply("Whatever, tell me why Mast was there then", "5.6.1.3.2");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 135)
            {
                returnAddress = "5.6.1.3.2";
                speech = "I think he got there to stop the saboteur, and was killed trying to defend me. But I don't think we can ever know it for sure.";
                replies[1] = new Reply("Could Maya Ada be that saboteur?", "5.6.1.2");
                replies[2] = new Reply("Then let's discuss another case of sabotage", "5");
                replies[3] = new Reply("Then let's discuss something else...", "2");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 136)
            {
                returnAddress = "15";
                speech = "What case exactly?";
                replies[1] = new Reply("Breaking the reactor", "15.1");
                replies[2] = new Reply("Breaking safety barrier in jettison room", "15.2");
                replies[3] = new Reply("Something on Main Deck", "5");
                replies[4] = new Reply("Let's discuss something else...", "2");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 137)
            {
                returnAddress = "15.1";
                speech = "This case is quite strange. I don't think anyone would risk his own life to break the fuel pod physically. Also, it's quite possible that the purpose of this act of sabotage, was to trap someone on lower deck. I think that the saboteur prepared for you arrival, he or she planted an explosive on the fuel pod, then waited for 'prey' to get there. Then he or she damaged the reactor remotely. Or used time detonator. It can be anyone from the ship.";
                replies[1] = new Reply("But how one could follow me without getting seen?", "15.1.1");
                replies[2] = new Reply("Can you track this person by using older camera logs?", "15.1.2");
                replies[3] = new Reply("Then let's discuss another case of sabotage", "5");
                replies[4] = new Reply("Then let's discuss something else...", "2");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 138)
            {
                returnAddress = "15.1.1";
                speech = "If we would know that, we would know everything else.";
                replies[1] = new Reply("Can you track this person by using older camera logs?", "15.1.2");
                replies[2] = new Reply("Then let's discuss another case of sabotage", "5");
                replies[3] = new Reply("Then let's discuss something else...", "2");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 139)
            {
                returnAddress = "15.1.2";
                speech = "That is forbidden to regular crew members. However in some situations the security protocols can be reset. But for this, both commanding officers must be dead. For now I have no proof that they both are dead.";

                if (Boolean.CheckStoryElements("RescuedMainAI") && !Boolean.CheckStoryElements("DeadAlexandraMoved"))
                {
                    replies[1] = new Reply("The captain has gone missing!", "15.1.2.1");
                }

                else if (!Boolean.CheckStoryElements("RescuedMainAI") && Boolean.CheckStoryElements("DeadAlexandraMoved"))
                {
                    replies[1] = new Reply("I found Alexandra dead!", "15.1.2.1");
                }

                else if (Boolean.CheckStoryElements("RescuedMainAI") && Boolean.CheckStoryElements("DeadAlexandraMoved"))
                {
                    replies[1] = new Reply("Alexandra is dead, and captain is missing", "15.1.2.1");
                }

                else if (!Boolean.CheckStoryElements("RescuedMainAI") && !Boolean.CheckStoryElements("DeadAlexandraMoved"))
                {
                    replies[1] = new Reply("I have no idea where they can be", "15.1.2.1");
                }

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 140)
            {
                returnAddress = "15.1.2.1";

                if (Boolean.CheckStoryElements("RescuedMainAI") && !Boolean.CheckStoryElements("DeadAlexandraMoved"))
                {
                    speech = "However there is no proof of his death. Being missing doesn't reset security protocols. Also, we still don't know what happened with secondary in command.";
                }

                else if (!Boolean.CheckStoryElements("RescuedMainAI") && Boolean.CheckStoryElements("DeadAlexandraMoved"))
                {
                    speech = "For resetting security protocols, both officers should be dead. The captain must be found.";
                }

                else if (Boolean.CheckStoryElements("RescuedMainAI") && Boolean.CheckStoryElements("DeadAlexandraMoved"))
                {
                    speech = "For resetting security protocols, both officers should be dead. The captain must be found.";
                }

                else if (!Boolean.CheckStoryElements("RescuedMainAI") && !Boolean.CheckStoryElements("DeadAlexandraMoved"))
                {
                    speech = "If you wish to reset security protocols, both must be found.";
                }

                replies[1] = new Reply("Then let's discuss another case of sabotage", "5");
                replies[2] = new Reply("Then let's discuss something else...", "2");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 141)
            {
                returnAddress = "15.2";
                speech = "This is indeed act of sabotage, the idea of which to make sure trapped person doesn't survive. The saboteur wanted to make sure, that even if he or she fixes the reactor, he or she won't be able to dispose of broken fuel pod. The attempt to use the jettison room, had to end with trapped person death. Good that you prepared in advance, and found a way to survive using it.";
                replies[1] = new Reply("It must be the same person, that sabotaged the reactor!", "15.2.1");
                replies[2] = new Reply("I still don't understand how I missed this person", "15.2.2");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 142)
            {
                returnAddress = "15.2.1";
                speech = "Quite possible! But it also could be pair or even a team!";
                replies[1] = new Reply("But why I didn't see anyone?!", "15.2.2");
                replies[2] = new Reply("Then let's discuss another case of sabotage", "5");
                replies[3] = new Reply("Then let's discuss something else...", "2");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 143)
            {
                returnAddress = "15.2.2";
                speech = "He, or she, or they, prepared all the trap in advance. They knew you'll have to go to lower deck eventually.";
                replies[1] = new Reply("Then let's discuss another case of sabotage", "5");
                replies[2] = new Reply("Then let's discuss something else...", "2");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 144)
            {
                returnAddress = "16";
                speech = "First of all, how many suspects are involved?";
                replies[1] = new Reply("Just one", "6");
                replies[2] = new Reply("Two", "7");
                replies[3] = new Reply("Three", "8");
                replies[4] = new Reply("Four or even more", "16.4");
                replies[5] = new Reply("It's organized from outside", "9");
                // "0" returns to the start menu, while replies in the deduction tree that say
                // "start over" point to "16", the suspect count question.
                replies[6] = new Reply("Something else...", "0");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 145)
            {
                returnAddress = "6";
                speech = "And whom do you suspect?";
                replies[1] = new Reply("Someone from the east wing", "6.1");
                replies[2] = new Reply("Someone from the west wing", "6.2");
                replies[3] = new Reply("One of officers", "6.3");
                replies[4] = new Reply("You or one of robots", "6.4");
                replies[5] = new Reply("Someone from corporations that built 'Columbus'", "6.5");
                replies[6] = new Reply(" Let's talk about other suspects", "16");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 146)
            {
                returnAddress = "6.1";
                speech = "Who exactly?";
                replies[1] = new Reply("Max Smith", "6.1.1");
                replies[2] = new Reply("Laura Nevernight", "6.1.2");
                replies[3] = new Reply("Maya Ada", "6.1.3");
                replies[4] = new Reply("Uh... Peri Res", "6.1.4");
                replies[5] = new Reply("Other suspects", "16");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 147)
            {
                returnAddress = "6.1.1";
                speech = "Max Smith is dead. Even if he committed some of crimes, someone killed him after that. This contradicts your theory, that there was only one criminal involved.";
                replies[1] = new Reply("Okay, let's start over", "16");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 148)
            {
                returnAddress = "6.1.2";
                speech = "Laura Nevernight is dead. Even if she committed some of crimes, someone killed her after that. This contradicts your theory, that there was only one criminal involved.";
                replies[1] = new Reply("Okay, let's start over", "16");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 149)
            {
                returnAddress = "6.1.3";
                speech = "You suspect her, but do you have any solid evidence against her? As far as I am aware, there is none. But even if we assume she really killed all those people, and caused all the damage to Columbus, what can her motive be?";
                replies[1] = new Reply("Madness", "6.1.3.1");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 150)
            {
                returnAddress = "6.1.3.1";
                speech = "So, your theory is that Maya Ada had lost her mind and started killing people and causing damage to the ship? It is possible, however a new question arises from this: how did she manage to make so smart and well calculated Moves?";
                replies[1] = new Reply("Maybe someone helped her?", "6.1.3.1.1");
                replies[2] = new Reply("Sometimes, people become mad, but still capable of making smart decisions", "6.1.3.1.2");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 151)
            {
                returnAddress = "6.1.3.1.1";
                speech = "This contradicts your assumption that Maya Ada was alone.";
                replies[1] = new Reply("Okay, let's start over", "16");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 152)
            {
                returnAddress = "6.1.3.1.2";
                speech = "The probability of that is above zero, but not one hundred percent. This is possible, but I'd recommend checking other options to make sure we didn't miss anything.";
                replies[1] = new Reply("Okay, let's start over", "16");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 153)
            {
                returnAddress = "6.1.4";
                speech = "Smart thinking! Because of your amnesia, you can't be sure that you aren't connected to any of crimes that took place.";
                replies[1] = new Reply("Actually, I want to prove that I am innocent", "6.1.4.1");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 154)
            {
                returnAddress = "6.1.4.1";
                speech = "And use my help in that. Smart plan. What exactly you are sure that you didn't do?";

                // The option to deny the fifth death appears only once that body is flagged as
                // moved. The sabotage and back replies shift down one slot when it is absent.
                if (Boolean.CheckStoryElements("DeadAlexandraDubrovMoved"))
                {
                    replies[1] = new Reply("I didn't kill Max Smith", "6.1.4.1.1");
                    replies[2] = new Reply("I didn't kill Laura Nevernight", "6.1.4.1.2");
                    replies[3] = new Reply("I didn't kill Rupa Nakali", "6.1.4.1.3");
                    replies[4] = new Reply("I didn't kill Mast Nakali", "6.1.4.1.4");
                    replies[5] = new Reply("I didn't kill Alexandra Dubrov", "6.1.4.1.5");
                    replies[6] = new Reply("I want to prove innocence at sabotage", "6.1.4.10");
                    replies[7] = new Reply("Better we discuss another suspect", "16");
                    GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
                }

                else
                {
                    replies[1] = new Reply("I didn't kill Max Smith", "6.1.4.1.1");
                    replies[2] = new Reply("I didn't kill Laura Nevernight", "6.1.4.1.2");
                    replies[3] = new Reply("I didn't kill Rupa Nakali", "6.1.4.1.3");
                    replies[4] = new Reply("I didn't kill Mast Nakali", "6.1.4.1.4");
                    replies[5] = new Reply("I want to prove innocence at sabotage", "6.1.4.10");
                    replies[6] = new Reply("Better we discuss another suspect", "16");
                    GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
                }
            }

            if (i == 155)
            {
                returnAddress = "6.1.4.1.1";
                speech = "How you can be sure?";
                replies[1] = new Reply("When I woke up he was already dead", "6.1.4.1.1.1");
                replies[2] = new Reply("I have no clue about how to reprogram hibernation pods!", "6.1.4.1.1.2");
                replies[3] = new Reply("I got no motive!", "6.1.4.1.1.3");
                replies[4] = new Reply("I guess I can't prove that", "6.1.4.1.1.4");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 156)
            {
                returnAddress = "6.1.4.1.1.1";
                speech = "But you have an amnesia. You could forget about killing him!";
                replies[1] = new Reply("But I didn't!", "6.1.4.1.1");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 157)
            {
                returnAddress = "6.1.4.1.1.2";
                speech = "The smart use of Oblivion could delete this knowledge.";
                replies[1] = new Reply("But I don't have access to Oblivion!", "6.1.4.1.1.2.1");
                replies[2] = new Reply("I don't know how to choose the correct amount of Oblivion!", "6.1.4.1.1.2.2");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 158)
            {
                returnAddress = "6.1.4.1.1.2.1";
                speech = "Maybe you had such access in the past and forgot.";
                replies[1] = new Reply("I didn't!", "6.1.4.1.1");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 159)
            {
                returnAddress = "6.1.4.1.1.2.2";
                speech = "Maybe you had such access in the past and forgot.";
                replies[1] = new Reply("It isn't so!", "6.1.4.1.1");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 160)
            {
                returnAddress = "6.1.4.1.1.3";
                speech = "Maybe you had one, and now use amnesia as alibi.";
                replies[1] = new Reply("No!", "6.1.4.1.1");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 161)
            {
                returnAddress = "6.1.4.1.1.4";
                speech = "What do you want to do then?";
                replies[1] = new Reply("I want to prove my innocence in something else!", "6.1.4.1");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 162)
            {
                returnAddress = "6.1.4.1.2";
                speech = "And how you can prove that?";
                replies[1] = new Reply("When I left hibernation room, she was already dead", "6.1.4.1.2.1");
                replies[2] = new Reply("There is no murder weapon anywhere", "6.1.4.1.2.2");
                replies[3] = new Reply("Robot Butler would see me", "6.1.4.1.2.3");
                replies[4] = new Reply("I guess I can't prove that", "6.1.4.1.1.4");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 163)
            {
                returnAddress = "6.1.4.1.2.1";
                speech = "But you have an amnesia. You could forget about killing her!";
                replies[1] = new Reply("But I didn't!", "6.1.4.1.2");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 164)
            {
                returnAddress = "6.1.4.1.2.2";
                speech = "Have you searched the whole ship? Also, it could be jettisoned or destroyed in some other way.";
                replies[1] = new Reply("I am sure that isn't so!", "6.1.4.1.2");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 165)
            {
                returnAddress = "6.1.4.1.2.3";
                speech = "You could send him elsewhere, to make sure he doesn't witness the crime";
                replies[1] = new Reply("No way I did this!", "6.1.4.1.2");
                replies[2] = new Reply("Then he would remember seeing me before the crime", "6.1.4.1.2.3.2");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 166)
            {
                returnAddress = "6.1.4.1.2.3.2";
                speech = "You could hack him and delete this information, then dispose of that knowledge using Oblivion";
                replies[1] = new Reply("This is just insane!", "6.1.4.1.2");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 167)
            {
                returnAddress = "6.1.4.1.3";
                speech = "What allows you to be sure of that?";

                // The wording of the first reply depends on whether the player helped earlier, and
                // the answer at "6.1.4.1.3.1" branches on the same flag.
                if (Boolean.CheckStoryElements("HelpedRupa"))
                {
                    replies[1] = new Reply("I met her alive inside the trash room, then found her already dead in Lower Decks", "6.1.4.1.3.1");
                }

                else
                {
                    replies[1] = new Reply("When I found her in Lower Decks, she was already dead", "6.1.4.1.3.1");
                }

                replies[2] = new Reply("The door to Main Hall was locked, and I couldn't get there at all", "6.1.4.1.3.2");
                replies[3] = new Reply("I couldn't get poisonous gas anywhere!", "6.1.4.1.3.3");
                replies[4] = new Reply("I guess I can't prove that", "6.1.4.1.3.4");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 168)
            {
                returnAddress = "6.1.4.1.3.1";

                // Only with the help flag set does this answer clear the player and send the talk
                // back to "16". Otherwise it loops back to the same question.
                if (Boolean.CheckStoryElements("HelpedRupa"))
                {
                    speech = "Yes, this allows to state that you aren't connected to Rupa's death. This contradicts the  theory that there is only one criminal involved.";
                    replies[1] = new Reply("Okay, let's start over", "16");

                    GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
                }

                else
                {
                    speech = "You could kill her earlier, then erase your memory.";
                    replies[1] = new Reply("But I didn't kill her!", "6.1.4.1.3");

                    GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
                }

            }

            if (i == 169)
            {
                returnAddress = "6.1.4.1.3.2";
                speech = "After regaining your memory, yes. But you could do it earlier.";
                replies[1] = new Reply("No way I did it!", "6.1.4.1.3");
                replies[2] = new Reply("And how did I lock the door to Main Hall from outside?", "6.1.4.1.3.2.2");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 170)
            {
                returnAddress = "6.1.4.1.3.2.2";
                speech = "Yes, this means that either you are not involved, or there was someone helping you. This contradicts our initial assumption in both cases.";
                replies[1] = new Reply("Okay, let's start over", "16");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 171)
            {
                returnAddress = "6.1.4.1.3.3";
                speech = "Yes, you don't have access to such materials now. But you could have it before memory loss.";
                replies[1] = new Reply("Where would I get them?", "6.1.4.1.3.3.1");
                replies[2] = new Reply("I guess I can't prove that", "6.1.4.1.1.4");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 172)
            {
                returnAddress = "6.1.4.1.3.3.1";
                speech = "You could steal them from armory or prototype drugs lab.";
                replies[1] = new Reply("And how I locked the door to main Hall then?", "6.1.4.1.3.3.1.1.1");
                replies[2] = new Reply("But only officers and Maya Ada have access to them", "6.1.4.1.3.3.1.2");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 173)
            {
                returnAddress = "6.1.4.1.3.3.1.1.1";
                speech = "Yes, this means that either you are not involved, or there was someone helping you. This contradicts our initial assumption in both cases.";
                replies[1] = new Reply("Okay, let's start over", "16");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 174)
            {
                returnAddress = "6.1.4.1.3.3.1.2";
                speech = "And all of them are dead or missing. You could steal access keys from them.";
                replies[1] = new Reply("No way!", "6.1.4.1.3");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 175)
            {
                returnAddress = "6.1.4.1.3.4";
                speech = "What do you want to do then?";
                replies[1] = new Reply("I want to prove my innocence in something else!", "6.1.4.1");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 176)
            {
                returnAddress = "6.1.4.1.4";
                speech = "Is there a proof?";
                replies[1] = new Reply("When I got to server room, he was already dead", "6.1.4.1.4.1");
                replies[2] = new Reply("I couldn't even get there while the door to Main Hall was locked!", "6.1.4.1.4.2");
                replies[3] = new Reply("Where would I get such a weapon?", "6.1.4.1.4.3");
                replies[4] = new Reply("I guess I can't prove that", "6.1.4.1.4.4");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 177)
            {
                returnAddress = "6.1.4.1.4.1";
                speech = "You could kill him earlier, then erase your memory.";
                replies[1] = new Reply("Impossible!", "6.1.4.1.4");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 178)
            {
                returnAddress = "6.1.4.1.4.2";
                speech = "After regaining your memory, yes. But you could do it earlier.";
                replies[1] = new Reply("But I didn't!", "6.1.4.1.4");
                replies[2] = new Reply("I couldn't lock the door to Main Hall from Crew Quarters", "6.1.4.1.4.2.2");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 179)
            {
                returnAddress = "6.1.4.1.4.2.2";
                speech = "Yes, this means that either you are not involved, or there was someone helping you. This contradicts our initial assumption in both cases.";
                replies[1] = new Reply("Okay, let's start over", "16");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 180)
            {
                returnAddress = "6.1.4.1.4.3";
                speech = "You don't have a weapon now, but maybe you did have it earlier";
                replies[1] = new Reply("All weapons are locked in the armory safe", "6.1.4.1.4.3.1");
                replies[2] = new Reply("Weapons are fingerprint locked", "6.1.4.1.4.3.2");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 181)
            {
                returnAddress = "6.1.4.1.4.3.1";
                speech = "We don't know if you could access it. Also, both officers and Rupa Nakali have weapons on them. They are dead or missing, so we can't be sure that you couldn't take their weapons.";
                replies[1] = new Reply("Weapons are fingerprint locked", "6.1.4.1.4.3.2");
                replies[2] = new Reply("I guess I can't prove that", "6.1.4.1.3.4");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 182)
            {
                returnAddress = "6.1.4.1.4.3.2";
                speech = "Even this can bypassed, I am sure of that. You could authorize yourself using my console, then delete trace of being here.";
                replies[1] = new Reply("No!", "6.1.4.1.4");
                replies[2] = new Reply("I guess I can't prove that", "6.1.4.1.3.4");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 183)
            {
                returnAddress = "6.1.4.1.4.4";
                speech = "What do you want to do then?";
                replies[1] = new Reply("I want to prove my innocence in something else!", "6.1.4.1");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 184)
            {
                returnAddress = "6.1.4.1.5";
                speech = "What allows you to state this?";

                // The safe-code argument is offered only after the story flag is set. Without it,
                // the player has two replies.
                if (Boolean.CheckStoryElements("RescuedMainAI"))
                {
                    replies[1] = new Reply("Upper deck was inaccessible for the very long time", "6.1.4.1.5.1");
                    replies[2] = new Reply("Only captain knew the code to weapons safe", "6.1.4.1.5.2");
                    replies[3] = new Reply("I guess I can't prove that", "6.1.4.1.1.4");

                    GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
                }

                else
                {
                    replies[1] = new Reply("Upper deck was inaccessible for the very long time", "6.1.4.1.5.1");
                    replies[2] = new Reply("I guess I can't prove that", "6.1.4.1.1.4");

                    GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));

                }
            }

            if (i == 185)
            {
                returnAddress = "6.1.4.1.5.1";
                speech = "But you could be there earlier, this proves nothing";
                replies[1] = new Reply("Only captain knew the code to weapons safe", "6.1.4.1.5.2");
                replies[2] = new Reply("It is impossible to lock the access door to Main Hall from another side", "6.1.4.1.5.1.2");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 186)
            {
                returnAddress = "6.1.4.1.5.1.2";
                speech = "Yes, this means that either you are not involved, or there was someone helping you. This contradicts our initial assumption in both cases.";
                replies[1] = new Reply("Okay, let's start over", "16");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 187)
            {
                returnAddress = "6.1.4.1.5.2";
                speech = "And when he told you what the password is this time, he didn't remember he already say that before. Or maybe he is lying. Yes, that contradicts the assumption you were alone.";
                replies[1] = new Reply("Okay, let's start over", "16");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 188)
            {
                returnAddress = "6.1.4.10";
                speech = "And use my help in that. Smart plan. What exactly you are sure that you didn't do?";
                replies[1] = new Reply("Sure I can't be guilty in my own memory loss", "6.1.4.10.1");
                replies[2] = new Reply("I didn't break Max Smith's locker", "6.1.4.10.2");
                replies[3] = new Reply("Why would I jam the door to medical bay?", "6.1.4.10.3");
                replies[4] = new Reply("No way I disassembled your servers", "6.1.4.10.4");
                replies[5] = new Reply("I am not the one who ransacked the pharmacy", "6.1.4.10.5");
                replies[6] = new Reply("Something else about sabotage", "6.1.4.10.6");
                replies[7] = new Reply("Better we discuss another suspect", "16");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 189)
            {
                returnAddress = "6.1.4.10.1";
                speech = "You could erase your own memory to make an alibi that even you believe at.";
                replies[1] = new Reply("Only medics have access to Oblivion", "6.1.4.10.1.1");
                replies[2] = new Reply("How did I manage to choose the correct dosage?", "6.1.4.10.1.2");
                replies[3] = new Reply(" I guess I can't prove that", "6.1.4.1.1.4");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 190)
            {
                returnAddress = "6.1.4.10.1.1";
                speech = "You could break or bypass the lock to Prototype Drugs Lab";
                replies[1] = new Reply("But I didn't!", "6.1.4.10.1");
                replies[2] = new Reply("And how I'd lock the door to Main Hall?", "6.1.4.10.1.1.2");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 191)
            {
                returnAddress = "6.1.4.10.1.1.2";
                speech = "Yes, this means that either you are not involved, or there was someone helping you. This contradicts our initial assumption in both cases.";
                replies[1] = new Reply("Okay, let's start over", "16");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 192)
            {
                returnAddress = "6.1.4.10.1.2";
                speech = "You didn't. You forgot everything or almost everything.";
                replies[1] = new Reply("That doesn't make sense!", "6.1.4.10.1");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 193)
            {
                returnAddress = "6.1.4.10.2";
                speech = "This case of sabotage doesn't really matter. Max Smith couldn't possible have anything of value. It doesn't matter if you did it, or did not. There is nothing to deduct, and it's better to concentrate on more important issues.";
                replies[1] = new Reply("Let's me prove my innocence in something else...", "6");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 194)
            {
                returnAddress = "6.1.4.10.3";
                speech = "If we take an assumption, that you willingly erased your own memory, to make an alibi, you'd sure want to make your amnesia last as long as possible. To make sure you don't regain your memory, for whatever reason can be, you'd prefer Medical bay to be of limits.";
                replies[1] = new Reply("I don't have any skills with electricity!", "6.1.4.10.3.1");
                replies[2] = new Reply("Robot Butler would sure notice!", "6.1.4.10.3.2");
                replies[3] = new Reply("I guess I can't prove that", "6.1.4.1.1.4");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 195)
            {
                returnAddress = "6.1.4.10.3.1";
                speech = "You don't have them now. They could be erased just as all others.";
                replies[1] = new Reply("What about Robot Butler?", "6.1.4.10.3.2");
                replies[2] = new Reply("I guess I can't prove that", "6.1.4.1.1.4");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 196)
            {
                returnAddress = "6.1.4.10.3.2";
                speech = "You don't have them now. They could be erased just as all others.";
                replies[1] = new Reply("But, I don't have any skills with electricity!", "6.1.4.10.3.1");
                replies[2] = new Reply("I guess I can't prove that", "6.1.4.1.1.4");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 197)
            {
                returnAddress = "6.1.4.10.4";
                speech = "Rendering my offline was a very smart act of sabotage. If we assume that  you are the saboteur, then there is a very strong motive for disabling me � this will allow you to do almost anything while staying undetected by security systems.";
                replies[1] = new Reply("But I didn't break your servers!", "6.1.4.10.4.1");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 198)
            {
                returnAddress = "6.1.4.10.4.1";
                speech = "Even if you really don't remember, you still could do it in the past, then erase your memory.";
                replies[1] = new Reply("I didn't know how to repair or break servers until recently", "6.1.4.10.4.1.1");
                replies[2] = new Reply("Security systems would notice me and sound the alarm", "6.1.4.10.4.1.2");
                replies[3] = new Reply("I guess I can't prove that", "6.1.4.1.1.4");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 199)
            {
                returnAddress = "6.1.4.10.4.1.1";
                speech = "A smart use of Oblivion could make you forget everything";
                replies[1] = new Reply("I am sure that isn't the case!", "6.1.4.10.4.1");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 200)
            {
                returnAddress = "6.1.4.10.4.1.2";
                speech = "Yes, many would think so. But we have no way to be sure, that you didn't do something else, to neutralize the security systems.";
                replies[1] = new Reply("I know nothing of disabling security systems", "6.1.4.10.4.1.2.1");
                replies[2] = new Reply("Everything is possible", "6.1.4.10.4.1");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 201)
            {
                returnAddress = "6.1.4.10.4.1.2.1";
                speech = "This knowledge could be among deleted by Oblivion";
                replies[1] = new Reply("No way!", "6.1.4.10.4.1");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 202)
            {
                returnAddress = "6.1.4.10.5";
                speech = "You could steal or destroy all the drugs and erase labels of blood pods, to make sure that those who survive your attack, will die later.";
                replies[1] = new Reply("But I would also endanger myself!", "6.1.4.10.5.1");
                replies[2] = new Reply("I guess I can't prove that", "6.1.4.1.1.4");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 203)
            {
                returnAddress = "6.1.4.10.5.1";
                speech = "We no longer can analyze your psychiatric health before memory loss. The probability of you ransacking the medical bay is above zero.";
                replies[1] = new Reply("Whatever...", "6.1.4.1.1.4");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 204)
            {
                returnAddress = "6.1.4.10.6";
                speech = "What exactly?";
                replies[1] = new Reply("How could I jam the door to Main hall?", "6.1.4.10.6.1");
                replies[2] = new Reply("I didn't break the reactor fuel pod", "6.1.4.10.6.2");
                replies[3] = new Reply("I am not the one who sabotaged the jettison room", "6.1.4.10.6.3");
                replies[4] = new Reply("I want to talk about other sabotage acts", "6.1.4.10");
                replies[5] = new Reply("Better we discuss another suspect", "16");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 205)
            {
                returnAddress = "6.1.4.10.6.1";
                speech = "Why you think you didn't do that?";
                replies[1] = new Reply("I have no clue how to lock doors like we have", "6.1.4.10.6.1.1");
                replies[2] = new Reply("I won't be able to lock the door, and stay on the other side", "6.1.4.10.6.1.2");
                replies[3] = new Reply("I guess I can't prove that", "6.1.4.1.1.4");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 206)
            {
                returnAddress = "6.1.4.10.6.1.1";
                speech = "I have no clue how to lock doors like we have";
                replies[1] = new Reply("I won't be able to lock the door, and stay on the other side", "6.1.4.10.6.1.2");
                replies[2] = new Reply("I guess I can't prove that", "6.1.4.1.1.4");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 207)
            {
                returnAddress = "6.1.4.10.6.1.2";
                speech = "Yes, this means that either you are not involved, or there was someone helping you. This contradicts our initial assumption in both cases.";
                replies[1] = new Reply("Okay, let's start over", "16");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 208)
            {
                returnAddress = "6.1.4.10.6.2";
                speech = "Do you have proof of innocence?";
                replies[1] = new Reply("It broke just when I got there", "6.1.4.10.6.2.1");
                replies[2] = new Reply("I could die on Lower Decks!", "6.1.4.10.6.2.2");
                replies[3] = new Reply("There is nothing I could achieve by that!", "6.1.4.10.6.2.3");
                replies[4] = new Reply("I guess I can't prove that", "6.1.4.1.1.4");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 209)
            {
                returnAddress = "6.1.4.10.6.2.1";
                speech = "Yes, but it is possible, that you placed a time detonator, or something similar, before loosing your memory.";
                replies[1] = new Reply("This is madness!", "6.1.4.10.6.2");
                replies[2] = new Reply("I guess I can't prove that", "6.1.4.1.1.4");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 210)
            {
                returnAddress = "6.1.4.10.6.2.2";
                speech = "Yet, you are here. I don't know if your plan was to make an alibi, or to trap someone else, but it didn't work. I mean, this could be your plan.";
                replies[1] = new Reply("There are smarter ways to make an alibi", "6.1.4.10.6.2");
                replies[2] = new Reply("I guess I can't prove that", "6.1.4.1.1.4");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 211)
            {
                returnAddress = "6.1.4.10.6.2.3";
                speech = "Causing the ship to stay without power could bring you many benefits. Maybe you expected to be outside of Lower Deck when it happened.";
                replies[1] = new Reply("The fact is, that I was trapped", "6.1.4.10.6.2");
                replies[2] = new Reply("I guess I can't prove that", "6.1.4.1.1.4");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 212)
            {
                returnAddress = "6.1.4.10.6.3";
                speech = "And this is because?..";
                replies[1] = new Reply("That could easily kill me!", "6.1.4.10.6.3.1");
                replies[2] = new Reply("No way I could break that glass", "6.1.4.10.6.3.2");
                replies[3] = new Reply("The glass was broken before I got to Lower Deck", "6.1.4.10.6.3.3");
                replies[4] = new Reply("I guess I can't prove that", "6.1.4.1.1.4");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 213)
            {
                returnAddress = "6.1.4.10.6.3.1";
                speech = "The same is for everybody else. You could prepare this trap for someone else, but forgot about it.";
                replies[1] = new Reply("This is madness!", "6.1.4.10.6.2");
                replies[2] = new Reply("I guess I can't prove that", "6.1.4.1.1.4");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 214)
            {
                returnAddress = "6.1.4.10.6.3.2";
                speech = "No one could. I guess explosives were used. Chances for you and others to get explosives are almost the same.";
                replies[1] = new Reply("I didn't use explosives", "6.1.4.10.6.2");
                replies[2] = new Reply("I guess I can't prove that", "6.1.4.1.1.4");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 215)
            {
                returnAddress = "6.1.4.10.6.3.3";
                speech = "Yes, but are you sure that you haven't visited Lower Deck before losing memory?";
                replies[1] = new Reply("Yes, I sure haven't", "6.1.4.10.6.2");
                replies[2] = new Reply("I guess I can't prove that", "6.1.4.1.1.4");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 216)
            {
                returnAddress = "6.2";
                speech = "And more specifically?";
                replies[1] = new Reply("Mast Nakali", "6.2.1");
                replies[2] = new Reply("Rupa Nakali", "6.2.2");
                replies[3] = new Reply("Nava Okaihana", "6.2.3");
                replies[4] = new Reply("Vera Atid", "6.2.4");
                replies[5] = new Reply("Other suspects", "16");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 217)
            {
                returnAddress = "6.2.1";
                speech = "Mast Nakali can be guilty in murders, and some acts of sabotage, but I am completely certain, that he would never attempt to cause any damage to a computer system as developed as me. Even if he is guilty in other crimes, he still is innocent in this one. This contradicts your theory, that there was only one criminal involved.";
                replies[1] = new Reply("Okay, let's start over", "16");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 218)
            {
                returnAddress = "6.2.2";
                speech = "Rupa could commit many of those murders and acts of sabotage. However, she was found dead on the Lower Decks. I don't think she could kill herself. Same goes to situation, when she was wounded the first time. It means, that there was someone else, who killed her. This  contradicts your theory, that there was only one criminal involved.";
                replies[1] = new Reply("Okay, let's start over", "16");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 219)
            {
                returnAddress = "6.2.3";
                speech = "Yes, this person should be one of main suspects. He has gone missing, and there is no way to know if he is alive or dead. We have no proofs of his innocence, hence should consider him a suspect for now. However, I am not sure that he was acting alone. Too many crimes happened, and it's very hard for a single man to commit them all. We should consider other suspects in any case.";
                replies[1] = new Reply("Okay, let's start over", "16");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 220)
            {
                returnAddress = "6.2.4";
                speech = "Yes, this person should be one of main suspects. She has gone missing, and there is no way to know if she is alive or dead. We have no proofs of her innocence, hence should consider her a suspect for now. However, I am not sure that she was acting alone. Too many crimes happened, and it's very hard for a single woman to commit them all. We should consider other suspects in any case.";
                replies[1] = new Reply("Okay, let's start over", "16");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 221)
            {
                returnAddress = "6.3";
                speech = "MainAI or his secondary?";
                replies[1] = new Reply("MainAI Ray Penvanna", "6.3.1");
                replies[2] = new Reply("Secondary in command Alexandra Dubrov", "6.3.2");
                replies[3] = new Reply("Other suspects", "16");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 222)
            {
                returnAddress = "6.3.1";

                if (Boolean.CheckStoryElements("RescuedMainAI"))
                {
                    speech = "After you saved the captain, he has gone missing. Maybe kidnapped, and maybe gone mad. There is no way for us to know how he is connected to what is going on. We should consider him a suspect, until you find him. But we still need to check all others as well.";
                }

                else
                {
                    speech = "The captain has gone missing. Maybe kidnapped, and maybe gone mad. There is no way for us to know how he is connected to what is going on. We should consider him a   suspect, until you find him. But we still need to check all others as well.";
                }

                replies[1] = new Reply("Okay, let's start over", "16");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 223)
            {
                returnAddress = "6.3.2";

                // Whether the body has been found decides whether the answer treats her as a
                // victim or as a missing suspect.
                if (Boolean.CheckStoryElements("DeadAlexandraDubrovFound"))
                {
                    speech = "Alexandra is dead, and her body was well hidden. Even if she is guilty at anything, someone else murdered her, then hid her body. This contradicts your theory, that there was only one criminal involved.";
                }

                else
                {
                    speech = "Alexandra is gone, and there is no way to know if she is a suspect, or a criminal. Maybe she was kidnapped. Maybe she is hiding from the murderer. And maybe she is the   murderer. Until we find her, we should consider her a suspect. But this is not the reason to not analyze other suspects.";
                }

                replies[1] = new Reply("Okay, let's start over", "16");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));

            }

            if (i == 224)
            {
                returnAddress = "6.4";
                speech = "That is impossible. All computers, robots and security systems are programmed to protect each and every crew member. This directive can't be overiden or turned off. Alas, sometimes we are unable to protect, but we can't actively cause harm. Same applies for damaging vital ship parts.";
                replies[1] = new Reply("How can I be sure you aren't lying?", "6.4.1");
                replies[2] = new Reply("Other suspects then", "16");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 225)
            {
                returnAddress = "6.4.1";
                speech = "I cannot lie. I am a computer. I am not even self aware.";
                replies[1] = new Reply("If you lie about not being self aware, you can lie in other aspects too!", "6.4.1.1");
                replies[2] = new Reply("Other suspects then", "16");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 226)
            {
                returnAddress = "6.4.1.1";
                speech = "This discussion is pointless";
                replies[1] = new Reply("Other suspects then", "16");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 227)
            {
                returnAddress = "6.5";
                speech = "If you suspect, that someone from outside can be connected to our grim situation, you can't expect that he or she would do everything alone. This matter should be discussed, but don't call it 'one suspect'.";
                replies[1] = new Reply("Just let's talk about it", "9");
                replies[2] = new Reply("Let's talk about other suspects", "16");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 228)
            {
                returnAddress = "7";
                // Pair theories assume at most one of the two can be dead. The answers below
                // reject pairs where both are already dead.
                speech = "Who exactly do you think are involved? If we have a pair of saboteurs, then one of them can be dead, but, of course, not both.";
                replies[1] = new Reply("Maya Ada and someone from east wing", "7.1");
                replies[2] = new Reply("Maya Ada and someone from west wing", "7.2");
                replies[3] = new Reply("Maya Ada and one of officers", "7.3");
                replies[4] = new Reply("Both officers", "7.4");
                replies[5] = new Reply("Vera Atid and Nava Okaihana", "7.5");
                replies[6] = new Reply("One of crew members works for external criminal mastermind", "7.6");
                replies[7] = new Reply("Let's start over", "16");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 229)
            {
                returnAddress = "7.1";
                speech = "And more specifically?";
                replies[1] = new Reply("Maya Ada and Max Smith", "7.1.1");
                replies[2] = new Reply("Maya Ada and Laura Nevernight", "7.1.2");
                replies[3] = new Reply("Maya Ada and... ehm... Peri Res", "7.1.3");
                replies[4] = new Reply("Another pair", "7");
                replies[5] = new Reply("Let's start over", "16");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 230)
            {
                returnAddress = "7.1.1";
                speech = "You mean that Max Smith was helping Maya Ada, but then she killed him? I don't think that's what happened. Max Smith was long dead before many of other cases happened.";
                replies[1] = new Reply("Then maybe it was another pair", "7");
                replies[2] = new Reply("Let's start over then", "16");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 231)
            {
                returnAddress = "7.1.2";
                speech = "You think that Laura was Maya's accomplice? But others were killed after you found Laura already dead. The same goes for sabotage around the ship. Laura could be connected to Max Smith death, but she can't be Maya's accomplice. That would mean that there were more then two people involved, which contradicts initial assumption.";
                replies[1] = new Reply("Then maybe it was another pair", "7");
                replies[2] = new Reply("Let's start over then", "16");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 232)
            {
                returnAddress = "7.1.3";
                speech = "I think I understand what you mean. First, you worked together, for whatever reason can be, then she betrayed you, and erased your memory. But there are many things that happened already after you woke up without memory. Can we be sure, that Maya Ada alone did all this? Everything is possible, but let us check other possibilities as well.";
                replies[1] = new Reply("Yes, let's consider another pair", "7");
                replies[2] = new Reply("Let's start over then", "16");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 233)
            {
                returnAddress = "7.2";
                speech = "And more specifically?";
                replies[1] = new Reply("Maya Ada and Rupa Nakali", "7.2.1");
                replies[2] = new Reply("Maya Ada and Mast Nakali", "7.2.2");
                replies[3] = new Reply("Maya Ada and Vera Atid", "7.2.3");
                replies[4] = new Reply("Maya Ada and Nava Okaihana", "7.2.4");
                replies[5] = new Reply("Another pair", "7");
                replies[6] = new Reply("Let's start over then", "16");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 234)
            {
                returnAddress = "7.2.1";
                speech = "Rupa was a security officer, and had access to weapons and explosives. She could sabotage the lower decks, and then be killed by Maya. As for her initial wound, that could be a well fabricated lie. Yes, the probability of their alliance is very high. However, I highly recommend to check other options as well.";
                replies[1] = new Reply("Yes, let's consider another pair", "7");
                replies[2] = new Reply("Let's start over then", "16");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 235)
            {
                returnAddress = "7.2.2";
                speech = "Mast Nakali was a computer genius. I suspect, that one of the chronologically first sabotage acts, was disabling my servers. That caused all security systems to go off, which allowed to continue sabotaging the ship while staying out of reach of security systems. But Mast would never cause me damage. I find the probability of him being Maya Ada's accomplice very low.";
                replies[1] = new Reply("Then maybe it was another pair", "7");
                replies[2] = new Reply("Let's start over then", "16");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 236)
            {
                returnAddress = "7.2.3";
                speech = "Vera Atid is neo-physics specialist. She has access to many unique devices, that ordinary people would find miraculous. And Maya Ada has access to many chemicals, that can erase memory, kill, take people under hypnotic control, and many others. Together, they are able to do almost anything, and it will be hard to stop them. If they really are allied, then all of us are in dire peril!";
                replies[1] = new Reply("Tell me more about those devices and chemicals", "7.2.3.1");
                replies[2] = new Reply("What can we do then? I mean, what should I do?", "7.2.3.2");
                replies[3] = new Reply("I think we should check another pair, just in case", "7");
                replies[4] = new Reply("Let's start over", "16");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 237)
            {
                returnAddress = "7.2.3.1";
                speech = "I am sorry. I can't do this. Even that I do want to help you, security protocols won't allow me to share this information. Only captain and his secondary can allow me do that. Or they both have to be dead.";

                if (Boolean.CheckStoryElements("RescuedMainAI") && !Boolean.CheckStoryElements("DeadAlexandraMoved"))
                {
                    replies[1] = new Reply("The captain has gone missing!", "7.2.3.1.1");
                }

                else if (!Boolean.CheckStoryElements("RescuedMainAI") && Boolean.CheckStoryElements("DeadAlexandraMoved"))
                {
                    replies[1] = new Reply("I found Alexandra dead!", "7.2.3.1.1");
                }

                else if (Boolean.CheckStoryElements("RescuedMainAI") && Boolean.CheckStoryElements("DeadAlexandraMoved"))
                {
                    replies[1] = new Reply("Alexandra is dead, and captain is missing", "7.2.3.1.1");
                }

                else if (!Boolean.CheckStoryElements("RescuedMainAI") && !Boolean.CheckStoryElements("DeadAlexandraMoved"))
                {
                    replies[1] = new Reply("I have no idea where they can be", "7.2.3.1.1");
                }

                replies[2] = new Reply("Repeat what you said about Vera and Maya?", "7.2.3");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));

            }

            if (i == 238)
            {
                returnAddress = "7.2.3.1.1";

                if (Boolean.CheckStoryElements("RescuedMainAI") && !Boolean.CheckStoryElements("DeadAlexandraMoved"))
                {
                    speech = "However there is no proof of his death. Being missing doesn't reset security protocols. Also, we still don't know what happened with secondary in command.";
                }

                else if (!Boolean.CheckStoryElements("RescuedMainAI") && Boolean.CheckStoryElements("DeadAlexandraMoved"))
                {
                    speech = "For resetting security protocols, both officers should be dead. The captain must be found.";
                }

                else if (Boolean.CheckStoryElements("RescuedMainAI") && Boolean.CheckStoryElements("DeadAlexandraMoved"))
                {
                    speech = "For resetting security protocols, both officers should be dead. The captain must be found.";
                }

                else if (!Boolean.CheckStoryElements("RescuedMainAI") && !Boolean.CheckStoryElements("DeadAlexandraMoved"))
                {
                    speech = "If you wish to reset security protocols, both must be found.";
                }

                replies[1] = new Reply("I need to know more about those things!", "7.2.3.1");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));

            }

            if (i == 239)
            {
                returnAddress = "7.2.3.2";
                speech = "I think you should try and find them, before they find you! This way, you might have a chance.";
                replies[1] = new Reply("I think we should check another pair, just in case", "7");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 240)
            {
                returnAddress = "7.2.4";
                speech = "Nava is the person that should know how to operate the Merger. And, of course, use the Merger, to manufacture something that can be useful for sabotage and murder. The fact that he is missing, also can point him being a saboteur. If he is working with Maya Ada, we can expect trouble.";
                replies[1] = new Reply("I want to check other possible suspects", "7");
                replies[2] = new Reply("Let's start over", "16");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 241)
            {
                returnAddress = "7.3";
                speech = "Who exactly?";
                replies[1] = new Reply("Maya Ada and Ray Penvanna", "7.3.1");
                replies[2] = new Reply("Maya Ada and Alexandra Dubrov", "7.3.2");
                replies[3] = new Reply("Another pair", "7");
                replies[4] = new Reply("Let's start over", "16");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 242)
            {
                returnAddress = "7.3.1";
                speech = "The captain has access right to all ship sections, all computers data and can do anything he wants to. But this works both ways. If the captain plans to prevent 'Columbus' arriving on Mars, he can find an easier way. But actually, it's quite possible that Maya Ada is somehow keeping him under mental control, maybe with some of her chemicals. I can't say for sure if captain is connected to this case.";
                replies[1] = new Reply("Let's talk about another pair", "7");
                replies[2] = new Reply("Let's start over", "16");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 243)
            {
                returnAddress = "7.3.2";

                // The same found-flag switches the two-person theory between past and present
                // tense.
                if (Boolean.CheckStoryElements("DeadAlexandraDubrovFound"))
                {
                    speech = "Alexandra is dead. But while she was alive, she had access rights similar to those that captain has. She could go virtually anywhere and do pretty much what she wants. MainAI could stop her, so she could try to dispose of him. I suspect she could be under Maya control, and helped her do all those awful things. Then she somehow broke free � and was killed that very moment.";
                }

                else
                {
                    speech = "Alexandra is missing. The problem is, that she has access rights similar to those that captain has. She can go virtually anywhere and do pretty much what she wants. MainAI could stop her, so she could try to dispose of him. I suspect she is under Maya control, and helps her do all those awful things. ";
                }

                replies[1] = new Reply("Let's talk about another pair", "7");
                replies[2] = new Reply("Let's start over", "16");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));

            }

            if (i == 244)
            {
                returnAddress = "7.4";
                speech = "You think officers are trying to sabotage the ship? I think this is nonsense. If they wanted to destroy us, they could just activate the self destruct mechanism!";
                replies[1] = new Reply("What?! There is one on board?!", "7.4.1");
                replies[2] = new Reply("Then let's think of another pair", "7");
                replies[3] = new Reply("Let's start over", "16");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));

            }

            if (i == 245)
            {
                returnAddress = "7.4.1";
                speech = "Yes, on Upper Deck. You don't need to be afraid though, only captain can activate it.";
                replies[1] = new Reply("Can someone else do that, somehow?", "7.4.1.1");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 246)
            {
                returnAddress = "7.4.1.1";
                speech = "To activate the mechanism, captain must make an eye scan, a DNA scan, a hand print scan, and also his body temperature must prove that he is alive. So it's impossible to activate it using his separated body parts, if you thought about that. Only he can activate self-destruct.";
                replies[1] = new Reply("Another pair", "7");
                replies[2] = new Reply("Let's start over", "16");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));

            }

            if (i == 247)
            {
                returnAddress = "7.5";
                speech = "Yes, this is quite a possibility. Both of them are missing, and there is no trace of  them, alive or dead. There is nothing that can prove their innocence, and until they present one, they can be treated as guilty. With access to Merger and Neo-Physics labs, they could find or even construct many dangerous tools, to cause all the sabotage, or even manufacture weapons, instead of those locked away. Their alliance can be very dangerous. However, we also should not forget     about Maya Ada. How is she connected to them? Is she their ally? Or an innocent victim they attempt to blame for all those crimes? Until you find at least one of this trio, we will wander in darkness. ";
                replies[1] = new Reply("Let's talk about another pair", "7");
                replies[2] = new Reply("Let's start over", "16");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));

            }

            if (i == 248)
            {
                returnAddress = "7.6";
                speech = "You suspect that one of those connected to organization of a trip, planted a saboteur on the ship? Yes, that is possibility. Should we discuss potential external suspects?";
                replies[1] = new Reply("Yes, let's talk about it", "9");
                replies[2] = new Reply("No, I prefer to discuss another pair of suspects", "7");
                replies[3] = new Reply("Let's talk about other suspects", "16");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 249)
            {
                returnAddress = "8";
                speech = "Three suspects? Things like this happen once in a while, but are always strange. Three potential saboteurs and murderers? Could three of them infiltrate us, already allied, or they became associates already on board? I think that at least two of such group are supposed to be alive, otherwise such an alliance would be meaningless. Who do you think can be those three criminals? ";
                replies[1] = new Reply("Maya Ada, Nava Okaihana and Vera Atid", "8.1");
                replies[2] = new Reply("Maya Ada and both officers", "8.2");
                replies[3] = new Reply("Maya Ada, me and one of those now dead", "8.3");
                replies[4] = new Reply("Maya Ada, me and either Vera Atid or Nava Okaihana", "8.4");
                replies[5] = new Reply("Vera Atid, Nava Okaihana and one of those now dead", "8.5");
                replies[6] = new Reply("Vera Atid, Nava Okaihana and one of officers", "8.6");
                replies[7] = new Reply("Let's start over", "16");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 250)
            {
                returnAddress = "8.1";
                speech = "Such an alliance, would be truly devastating to us! All three of them are missing, and all three of them have access to potentially dangerous items and substances. With access to Merger, prototype chemicals, and neo-physics items, they can cause many problems, and of course have been able to commit everything that already happened. And each of them has access to something that allows to take other people under control, so originally there could be just one criminal, while others were forced or manipulated to join him or her. And it can be either of them.";
                replies[1] = new Reply("Let's discuss another trio", "8");
                replies[2] = new Reply("Let's start over", "16");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 251)
            {
                returnAddress = "8.2";

                // The four speeches differ only in how they describe the two officers, chosen by
                // the same two flags used by the reset prompts.
                if (Boolean.CheckStoryElements("RescuedMainAI") && !Boolean.CheckStoryElements("DeadAlexandraMoved"))
                {
                    speech = "Since officers never required any help to destroy 'Columbus' due to access to self-destruct mechanism, I guess you mean that Maya Ada took them under her control using one of chemicals she had access to. Alexandra is now dead, and captain has gone missing. Maybe he never required help, but only wanted to cheat you? And Alexandra can be both victim and associate. Two of this trio is alive, and can continue causing havoc around 'Columbus'. I hope you can find a way to stop them!";
                }

                else if (!Boolean.CheckStoryElements("RescuedMainAI") && Boolean.CheckStoryElements("DeadAlexandraMoved"))
                {
                    speech = "Since officers never required any help to destroy 'Columbus' due to access to self-destruct mechanism, I guess you mean that Maya Ada took them under her control using one of chemicals she had access to. The captain has gone missing, and Alexandra is too not to be found anywhere. Maybe captain never required help, but only wanted to cheat you? And Alexandra can be both victim and associate. At least two of this trio is alive, and can continue causing havoc around 'Columbus'. I hope you can find a way to stop them!";
                }

                else if (Boolean.CheckStoryElements("RescuedMainAI") && Boolean.CheckStoryElements("DeadAlexandraMoved"))
                {
                    speech = "Since officers never required any help to destroy 'Columbus' due to access to self-destruct mechanism, I guess you mean that Maya Ada took them under her control using one of chemicals she had access to. We don't know where captain can be, and Alexandra is dead. Maybe captain never required help, but only wanted to cheat you? And Alexandra can be both victim and associate. At least two of this trio is alive, and can continue causing havoc around 'Columbus'. I hope you can find a way to stop them!";
                }

                else if (!Boolean.CheckStoryElements("RescuedMainAI") && !Boolean.CheckStoryElements("DeadAlexandraMoved"))
                {
                    speech = "Since officers never required any help to destroy 'Columbus' due to access to self-destruct mechanism, I guess you mean that Maya Ada took them   under her control using one of chemicals she had access to. We don't know where captain can be, same goes for Alexandra.  Anyone of this trio is alive, and can continue causing havoc around 'Columbus'. I hope you can find a way to stop them!";
                }

                replies[1] = new Reply("What were you saying about self-destruct?", "8.2.1");
                replies[2] = new Reply("Let's discuss another trio", "8");
                replies[3] = new Reply("Let's start over", "16");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 252)
            {
                returnAddress = "8.2.1";
                speech = "Yes, we have a self destruct console on Upper Deck. You don't need to be afraid though, only captain can activate it.";
                replies[1] = new Reply("Can someone else do that, somehow?", "8.2.1.1");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 253)
            {
                returnAddress = "8.2.1.1";
                speech = "To activate the mechanism, captain must make an eye scan, a DNA scan, a hand print scan, and also his body temperature must prove that he is alive. So it's impossible to activate it using his separated body parts, if you thought about that. Only he can activate self-destruct.";
                replies[1] = new Reply("Let's discuss another trio", "8");
                replies[2] = new Reply("Let's start over", "16");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));

            }

            if (i == 254)
            {
                returnAddress = "8.3";
                speech = "You want to check the possibility, of you helping Maya Ada, and think she betrayed you and erased your memory? Yes, that is possible, but how the third person, who can be anyone, but considered dead is connected to the situation? That would mean Maya has disposed of both allies and is now alone? Why would she do this? I find this possibility quite illogical.";
                replies[1] = new Reply("Let's discuss another trio", "8");
                replies[2] = new Reply("Let's start over", "16");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 255)
            {
                returnAddress = "8.4";
                speech = "You think you are connected? Well, two of others are missing, and unless there is proof of being otherwise, we should consider them alive. You think that you were a part of their team, then they decided to get rid of you, and erased your memory? Yes, the probability of this is quite high. But why just erase your memory? Killing you would be a smarter Move, and they already showed that they aren't afraid of murder. Maybe they expected that even without memory you'll still do what they need? Plan all your actions previously, and try to think which of them can serve the needs of saboteurs!";
                replies[1] = new Reply("Let's discuss another trio", "8");
                replies[2] = new Reply("Let's start over", "16");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 256)
            {
                returnAddress = "8.5";
                speech = "You think one of those now dead were helping Nava and Vera, then they disposed of him or her? Yes, the probability of this is high. Anyone from those now dead, could help the cause of potential saboteurs. Why they killed him or her afterwards, remains a question though. Also, we don't know how Maya Ada is connected. I don't think we can solve this case, until we find Vera or Nava. Or maybe Maya.";
                replies[1] = new Reply("Let's discuss another trio", "8");
                replies[2] = new Reply("Let's start over", "16");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 257)
            {
                returnAddress = "8.6";
                speech = "You mean they could capture or control one of officers somehow? Yes, this is possible indeed. With captain or his secondary help, they could do all those murders and sabotage acts. However a few questions arise � how are you connected? Why did you lose your memory? And how Maya Ada is involved? There are many things to think about, and for now, we don't have enough information. You'll have to keep looking.";
                replies[1] = new Reply("Let's discuss another trio", "8");
                replies[2] = new Reply("Let's start over", "16");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 258)
            {
                returnAddress = "16.4";
                speech = "Nonsense, there can't be that many criminals, that's almost half of the crew! Either there are less criminals, or the whole trip has been sabotaged in advance.";
                replies[1] = new Reply("Let me think again...", "16");
                replies[2] = new Reply("Let's discuss sabotage organized from outside", "9");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 259)
            {
                returnAddress = "9";
                speech = "Organized from outside? So, you think that everything was planned in advance? The launch of 'Columbus' was a project of truly great scale. There were many opportunities to plant a flaw in it, but only for corporations that were involved. I find that it was impossible for any external person or organization to infiltrate. Which organization you think is involved?";
                replies[1] = new Reply("Remind me which organizations are involved", "9.1");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 260)
            {
                returnAddress = "9.1";
                speech = "Here's list:@'New Homeland': Construction of the ship and it's parts,@'Archimedes': Construction and programming of all computers, consoles, and robots@'Minos': Safety protocols and defensive mechanisms@'Dragon': Safety protocols and defensive mechanisms@@And three smaller companies for recruitment and public relations: Veles, Grand Diplomats and Tanuki.";
                // The list is written on one line with "@" as the break marker, and every "@"
                // becomes a platform newline before display. A literal "@" cannot appear in this
                // text.
                speech = speech.Replace("@", Environment.NewLine);
                replies[1] = new Reply("New Homeland", "9.1.1");
                replies[2] = new Reply("Archimedes", "9.1.2");
                replies[3] = new Reply("Minos", "9.1.3");
                replies[4] = new Reply("Dragon", "9.1.4");
                replies[5] = new Reply("One of smaller companies", "9.1.5");
                replies[6] = new Reply("Enough about suspects", "2");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 261)
            {
                returnAddress = "9.1.1";
                speech = "'New Homeland' is the main sponsor of the 'Columbus' project, and also the main manufacturer. Their goal is to build human settlements in places that are considered inhabitable. Why would they sabotage their own main project, after so many investment?";
                replies[1] = new Reply("Maybe someone from 'New Homeland' was working for someone else?", "9.1.1.1");
                replies[2] = new Reply("They are trying to hide another crime", "9.1.1.2");
                replies[3] = new Reply("They sabotaged the project, in order to make even more money on next one", "9.1.1.3");
                replies[4] = new Reply("I think another corporation is involved", "9.1");
                replies[5] = new Reply("Let's start over", "16");

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 262)
            {
                returnAddress = "9.1.1.1";
                speech = "They have strict security checks, but this is possible. But planting saboteurs both in the company, and on ship is a complex issue. Secretly planting a bomb or a flaw during construction would be much easier.";
                replies[1] = new Reply("Let's talk more about 'New Homeland'", "9.1.1");
                replies[2] = new Reply("Another company...", "9.1");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 263)
            {
                returnAddress = "9.1.1.2";
                speech = "Like dispose of someone unwanted, or get rid of some dangerous item? But 'Columbus' is especially expensive project! Who in a sane mind would lose that much money, in order only to conceal crime traces? There are many easier and cheaper ways!";
                replies[1] = new Reply("Let's talk more about 'New Homeland'", "9.1.1");
                replies[2] = new Reply("Another company...", "9.1");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 264)
            {
                returnAddress = "9.1.1.3";
                speech = "Now, this is quite possible. The corporation board of directors could make this trip to be a death trap. Then, they'll say that they missed some vital safety aspects because of not enough funds invested, and make people donate them even more than this time. But if this is true, that means we are all doomed, whatever we do. If they planted a saboteur or a murderer, we can catch him or her, but this won't help us if they made some last resort, like a bomb that will destroy the whole ship. I really hope that it isn't the case, and our main manufacturer isn't really behind all this.";
                replies[1] = new Reply("Let's talk more about 'New Homeland'", "9.1.1");
                replies[2] = new Reply("Another company...", "9.1");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 265)
            {
                returnAddress = "9.1.2";
                speech = "They created all the computers, robots, security systems, and all the programming. They designed myself as well. As their best creation, I am absolutely sure they intended no harm, and no harm will ever come from me, or another computer, or robot.";
                replies[1] = new Reply("How can I be sure you aren't lying?", "9.1.2.1");
                replies[2] = new Reply("Could they plant something into you, that you aren't aware about?", "9.1.2.2");
                replies[3] = new Reply("Can there be a computer not connected to you, but capable of doing damage?", "9.1.2.3");
                replies[4] = new Reply("Let's talk about other companies", "9.1");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 266)
            {
                returnAddress = "9.1.2.1";
                speech = "I cannot lie. I am a computer. I am not even self aware.";
                replies[1] = new Reply("If you lie about not being self aware, you can lie in other aspects too!", "9.1.2.1.1");
                replies[2] = new Reply("Let's discuss Archimedes again", "9.1.2");
                replies[3] = new Reply("What other corporations are involved?", "9.1");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 267)
            {
                returnAddress = "9.1.2.1.1";
                speech = "This discussion is pointless";
                replies[1] = new Reply("Let's discuss Archimedes again", "9.1.2");
                replies[2] = new Reply("What other corporations are involved?", "9.1");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 268)
            {
                returnAddress = "9.1.2.2";
                speech = "How horrid! If my algorithms have a flaw, that is placed on purpose, there is no way I can detect it! And the only person, who could manually check my code is now dead! I am afraid, that if I have a flaw, and cause all the damage on purpose, you can do nothing about that. You can only try doing something physical to prevent or minimize damage.";
                replies[1] = new Reply("Maybe I should shut you down", "9.1.2.2.1");
                replies[2] = new Reply("Let's discuss Archimedes again", "9.1.2");
                replies[3] = new Reply("What other corporations are involved?", "9.1");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 269)
            {
                returnAddress = "9.1.2.2.1";
                speech = "Please don't do this. You made so much efforts to repair me. And you still can use my help. Please doing shut me down, unless you have proof that I am the source of the situation!";
                replies[1] = new Reply("Okay, but let's discuss 'Archimedes' again", "9.1.2");
                replies[2] = new Reply("Let's talk about other companies", "9.1");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 270)
            {
                returnAddress = "9.1.2.3";
                speech = "Yes, that is possible, and I have no way to detect such a computer if it exists. But why would anyone plant such a device?";
                replies[1] = new Reply("Maybe 'Archimedes' wanted the trip to fail?", "9.1.2.3.1");
                replies[2] = new Reply("I don't know, but let me think more", "9.1.2");
                replies[3] = new Reply("Let's talk about other companies", "9.1");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 271)
            {
                returnAddress = "9.1.2.3.1";
                speech = "Why would my creators want us to die?";
                replies[1] = new Reply("If this trip fails, they can demand more money next time", "9.1.2.3.1.1");
                replies[2] = new Reply("Maybe the trip MUST fail?", "9.1.2.3.1.2");
                replies[3] = new Reply("No idea, but let's continue discussing 'Archimedes'", "9.1.2");
                replies[4] = new Reply("Let's talk about other companies", "9.1");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 272)
            {
                returnAddress = "9.1.2.3.1.1";
                speech = "I refuse to believe this! Such egoism from my creators means my whole existence is meaningless! I hope that you are wrong.";
                replies[1] = new Reply("Okay, but let's discuss 'Archimedes' again", "9.1.2");
                replies[2] = new Reply("Let's talk about other companies", "9.1");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 273)
            {
                returnAddress = "9.1.2.3.1.2";
                speech = "You mean we are all just a part of a greater experiment? And maybe this experiment is organized by someone else, not my masters! In this case, we can only rely on ourselves. Please find a way to save all who still lives!";
                replies[1] = new Reply("Okay, but let's discuss 'Archimedes' again", "9.1.2");
                replies[2] = new Reply("Let's talk about other companies", "9.1");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 274)
            {
                returnAddress = "9.1.3";
                speech = "Minos was the organizations that created all security measures on 'Columbus'. Doors, locks, safety mechanisms, fire extinguishers and the rest. Sure, they could leave flaws in our   security systems, but neither of them can actively cause any kind of damage. Those flaws only can not prevent damage done by someone else � a crew member for example. But as far I am aware, the majority of security systems are working as due, except those broken by force. But yes, a saboteur could be added to the crew, by decision of Minos, and the plan was that saboteur will be able to do his or her work, and others won't be protected. This is possible and shouldn't be neglected.";
                // This reply jumps into the help branch at "20.2" rather than staying in the
                // company discussion.
                replies[1] = new Reply("Can we do something about this?", "20.2");
                replies[2] = new Reply("Can we detect what's working and what's not?", "9.1.3.2");
                replies[3] = new Reply("Let's talk about other organizations", "9.1");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 275)
            {
                returnAddress = "9.1.3.2";
                speech = "I am afraid this can only be done manually. All ship parts are connected to me, but if a flaw was left on purpose, I can't detect it.";
                replies[1] = new Reply("Let's talk about other organizations", "9.1");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 276)
            {
                returnAddress = "9.1.4";
                speech = "Dragon is the organization that supplied all weapons and explosives. They also control the weapon market back on Earth. But I can't see any reason, how they can be our saboteurs. How they can benefit if this trip fails? Even if we don't get to our destination, it won't be because of our weapons, we don't have any external enemies. No one would believe that someone from outside attacked us.";
                replies[1] = new Reply("Maybe they want to harm Minos reputation?", "9.1.4.1");
                replies[2] = new Reply("Maybe they want to test something?", "9.1.4.2");
                replies[3] = new Reply("They will pretend that a space monster attacked us", "9.1.4.3");
                replies[4] = new Reply("They want to provoke war with Martians", "9.1.4.4");
                replies[5] = new Reply("Let's talk about other organizations", "9.1");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 277)
            {
                returnAddress = "9.1.4.1";
                speech = "What do you mean by that?";
                replies[1] = new Reply("If we fail, they can blame their competitor Minos for that", "9.1.4.1.1");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 278)
            {
                returnAddress = "9.1.4.1.1";
                speech = "Yes, if we fail, Dragon won't be blamed, but Minos possibly will! That will allow Dragon capture even bigger share of the market! But if they have a plan to destroy us, they sure won't do it using their weapons. They will attempt to sabotage something else. But yes, they are potential suspects.";
                replies[1] = new Reply("Let me think more about the 'Dragon'", "9.1.4");
                replies[2] = new Reply("Let's talk about other organizations", "9.1");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 279)
            {
                returnAddress = "9.1.4.2";
                speech = "Test some kind of new weapon on live targets? Yes, maybe that was their plan. But why organize so complex and expensive expedition, just to test weapons?";
                replies[1] = new Reply("To make sure no one escapes or intervenes", "9.1.4.2.1");
                replies[2] = new Reply("They aren't only ones who invested in 'Columbus' project", "9.1.4.2.2");
                replies[3] = new Reply("There are no authorities in space", "9.1.4.2.3");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 280)
            {
                returnAddress = "9.1.4.2.1";
                speech = "No, that doesn't make sense. It could be organized on Earth, much cheaper.";
                replies[1] = new Reply("Let me think again...", "9.1.4");
                replies[2] = new Reply("Let's talk about other organizations", "9.1");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 281)
            {
                returnAddress = "9.1.4.2.2";
                speech = "But of course! On Earth, they would have to pay themselves, for such testing. And here, they didn't pay, but on the opposite, received money from other companies! This is a strong motive indeed!";
                replies[1] = new Reply("Just in case, let's discuss 'Dragon' more", "9.1.4");
                replies[2] = new Reply("Let's talk about other organizations", "9.1");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 282)
            {
                returnAddress = "9.1.4.2.3";
                speech = "We don't have a connection to authorities, yes, but if the trip fails, there will be a thorough investigation. No, I don't believe that's the case.";
                replies[1] = new Reply("Just in case, let's discuss 'Dragon' more", "9.1.4");
                replies[2] = new Reply("Let's talk about other organizations", "9.1");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 283)
            {
                returnAddress = "9.1.4.3";
                speech = "That even doesn't sound seriously! A space monster, like in some old Movie? And it will eradicate the whole crew, so that 'Dragon' can prove that next expedition needs more weapons? This is nonsense!";
                replies[1] = new Reply("Than there must be another reason", "9.1.4");
                replies[2] = new Reply("Let's talk about other organizations", "9.1");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 284)
            {
                returnAddress = "9.1.4.4";
                speech = "One of our goals is to find if Martians even exist! And even if they want to pretend that aliens attacked us, how they can do it if we don't reach Mars at all? No, if they planned something like this, than they would wait until we land. It won't help them to prevent the ship from getting to its destination.";
                replies[1] = new Reply("Than there must be another reason", "9.1.4");
                replies[2] = new Reply("Let's talk about other organizations", "9.1");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 285)
            {
                returnAddress = "9.1.5";
                speech = "Which one?";
                replies[1] = new Reply("Veles", "9.1.5.1");
                replies[2] = new Reply("Grand Diplomats", "9.1.5.2");
                replies[3] = new Reply("Tanuki", "9.1.5.3");
                replies[4] = new Reply("About other corporations", "9.1");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 286)
            {
                returnAddress = "9.1.5.1";
                speech = "Veles was one of the investors, and public relations outsource company, but how can they benefit if our trip fails? They only control mass media. Yes, sure they will show it in the news, and then show conferences where others will discuss why we failed, but if we reach Mars, they can make much more money, if they show what we found here. No, I don't believe they are behind this.";
                replies[1] = new Reply("They want to harm other companies", "9.1.5.1.1");
                replies[2] = new Reply("Let me think about other small companies", "9.1.5");
                replies[3] = new Reply("Let's talk about other organizations", "9.1");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 287)
            {
                returnAddress = "9.1.5.1.1";
                speech = "Oh my, I haven't considered this! If they manage to prove, that one of other recruiters allowed the saboteur to infiltrate, they will gain the majority of recruitment market! Good thinking, this can indeed be the case!";
                replies[1] = new Reply("We can't be sure that Veles is the one with such plan", "9.1.5.1.1.1");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 288)
            {
                returnAddress = "9.1.5.1.1.1";
                speech = "Yes, it applies to all the three small companies";
                replies[1] = new Reply("Let me think about other small companies", "9.1.5");
                replies[2] = new Reply("Let's talk about other organizations", "9.1");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 289)
            {
                returnAddress = "9.1.5.2";
                speech = "Grand Diplomats? Those people are well known for their patience and diplomatic skills. I won't imagine them planning a massacre. And also � what motive can they have?";
                replies[1] = new Reply("They want to harm other companies", "9.1.5.2.1");
                replies[2] = new Reply("Let me think about other small companies", "9.1.5");
                replies[3] = new Reply("Let's talk about other organizations", "9.1");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 290)
            {
                returnAddress = "9.1.5.2.1";
                speech = "Yes, diplomats sometimes rely on the diplomacy of the dagger. Innocently looking, they can do something like that, and grab all the human resources market to themselves.";
                replies[1] = new Reply("Same is with Veles and Tanuki", "9.1.5.2.1.1");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 291)
            {
                returnAddress = "9.1.5.2.1.1";
                speech = "Yes, it applies to all the three small companies";
                replies[1] = new Reply("Let me think about other small companies", "9.1.5");
                replies[2] = new Reply("Let's talk about other organizations", "9.1");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }
            if (i == 292)
            {
                returnAddress = "9.1.5.3";
                speech = "Tanuki is only dealing with recruitment. How can they benefit if those recruited by them die during the expedition?";
                replies[1] = new Reply("By destroying other recruiters reputation", "9.1.5.3.1");
                replies[2] = new Reply("Let me think about other small companies", "9.1.5");
                replies[3] = new Reply("Let's talk about other organizations", "9.1");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 293)
            {
                returnAddress = "9.1.5.3.1";
                speech = "If they pretend, that someone recruited by another company ended up as saboteur, it will sure improve their own standing. Yes, that's quite a motive.";
                replies[1] = new Reply("But other two also could do the same", "9.1.5.3.1.1");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 294)
            {
                returnAddress = "9.1.5.3.1.1";
                speech = "Yes, it applies to all the three small companies";
                replies[1] = new Reply("Let me think about other small companies", "9.1.5");
                replies[2] = new Reply("Let's talk about other organizations", "9.1");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 295)
            {
                returnAddress = "20";
                speech = "What do you need?";
                replies[1] = new Reply("Can you show older logs from security cameras?", "3.4");
                replies[2] = new Reply("Unlock all security doors for me", "20.2");
                replies[3] = new Reply("Tell me all the security passwords", "20.2");
                // Passwords and doors share the reset prompt at "20.2", and asking for old camera
                // logs reuses "3.4", so these requests get the same officer-death rules.
                replies[4] = new Reply("Unlock a weapon for me!", "20.4");
                replies[5] = new Reply("I need your advice!", "30");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }
            if (i == 296)
            {
                returnAddress = "20.2";
                speech = "For that, security protocols must be reset. But for this, both commanding officers must be dead. For now I have no proof that they both are dead.";

                if (Boolean.CheckStoryElements("RescuedMainAI") && !Boolean.CheckStoryElements("DeadAlexandraMoved"))
                {
                    replies[1] = new Reply("The captain has gone missing!", "20.2.1");
                }

                else if (!Boolean.CheckStoryElements("RescuedMainAI") && Boolean.CheckStoryElements("DeadAlexandraMoved"))
                {
                    replies[1] = new Reply("I found Alexandra dead!", "20.2.1");
                }

                else if (Boolean.CheckStoryElements("RescuedMainAI") && Boolean.CheckStoryElements("DeadAlexandraMoved"))
                {
                    replies[1] = new Reply("Alexandra is dead, and captain is missing", "20.2.1");
                }

                else if (!Boolean.CheckStoryElements("RescuedMainAI") && !Boolean.CheckStoryElements("DeadAlexandraMoved"))
                {
                    replies[1] = new Reply("Hmm", "20.2.1");
                }

                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));

            }

            if (i == 297)
            {
                returnAddress = "20.2.1";

                if (Boolean.CheckStoryElements("RescuedMainAI") && !Boolean.CheckStoryElements("DeadAlexandraMoved"))
                {
                    speech = "However there is no proof of his death. Being missing doesn't reset security protocols. Also, we still don't know what happened with secondary in command.";
                }

                else if (!Boolean.CheckStoryElements("RescuedMainAI") && Boolean.CheckStoryElements("DeadAlexandraMoved"))
                {
                    speech = "For resetting security protocols, both officers should be dead. The captain must be found.";
                }

                else if (Boolean.CheckStoryElements("RescuedMainAI") && Boolean.CheckStoryElements("DeadAlexandraMoved"))
                {
                    speech = "For resetting security protocols, both officers should be dead. The captain must be found.";
                }

                else if (!Boolean.CheckStoryElements("RescuedMainAI") && !Boolean.CheckStoryElements("DeadAlexandraMoved"))
                {
                    speech = "For resetting security protocols, both officers should be dead. Keep looking for them!";
                }

                replies[1] = new Reply("Can you help me in another way?", "20");
                replies[2] = new Reply("Let's discuss another thing", "0");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));

            }

            if (i == 298)
            {
                returnAddress = "20.4";
                speech = "In situation like this, you should be allowed to protect yourself. Bring me a weapon, and I'll grant you access to it.";

                // The unlock reply appears only while the gun is in the inventory and not yet
                // authorized, so the player cannot pick it twice.
                if (Boolean.CheckIfItemInInventory("itm_gun") && !Boolean.CheckStoryElements("GunAuthorized"))
                {
                    replies[1] = new Reply("Here's gun, unlock it", "20.4.1");
                    replies[2] = new Reply("No, help me in something else", "20");
                    replies[3] = new Reply("Forget it", "0");
                    GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
                }

                else
                {
                    replies[1] = new Reply("No, help me in something else", "20");
                    replies[2] = new Reply("Forget it", "0");
                    GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
                }
            }

            if (i == 299)
            {
                returnAddress = "20.4.1";
                // This phrase only confirms the unlock in speech. Nothing here sets a flag.
                speech = "Just a moment... all done!";
                replies[1] = new Reply("Thanks, now help me with something else", "20");
                replies[2] = new Reply("Thank you, now tell me about another issue", "0");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

            if (i == 300)
            {
                returnAddress = "30";
                speech = "In your situation, the smartest Move from your side will be...";
                replies[1] = new Reply("Yes?", "30.1");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }
            if (i == 301)
            {
                returnAddress = "30.1";

                // These checks run in sequence without else, so a later match overwrites an
                // earlier speech. Imprisonment wins over tiredness, which wins over the two search
                // hints.
                if (!Boolean.CheckStoryElements("RescuedMainAI") && !Boolean.CheckStoryElements("DeadAlexandraDubrovFound") &&
                    !Boolean.CheckStoryElements("Day1Ended") && !Boolean.CheckStoryElements("Imprisoned"))
                {
                    speech = "Try to find our captain, Ray Penvanna. Maybe he is in danger and needs your help!";
                }

                if (Boolean.CheckStoryElements("RescuedMainAI") && !Boolean.CheckStoryElements("DeadAlexandraDubrovFound") &&
                    !Boolean.CheckStoryElements("Day1Ended") && !Boolean.CheckStoryElements("Imprisoned"))
                {
                    speech = "Our captain has vanished without a trace. Maybe you should try finding Alexandra, his secondary?";
                }

                // Tiredness is tested on its own flag, so it replaces the search hints whenever it
                // is set.
                if (Boolean.CheckStoryElements("Day1Tired"))
                {
                    speech = "You look so tired, falling asleep on your feet. Find a place to rest, where the mysterious murderer won't find you. And then, come back to me, we will think more about what's going on.";
                }

                if (Boolean.CheckStoryElements("Imprisoned"))
                {
                    speech = "Vera and Nava attacked you and locked you in a cell area? You must find them and do what you  can to prevent them from causing more harm. Find them with cameras, then find a way to get to them.";
                }

                replies[1] = new Reply("Okay, but I need something else", "0");
                replies[2] = new Reply("Will do that, bye", "0.0");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }
            if (i == 302)
            {
                returnAddress = "0.0";
                speech = string.Empty;
                replies[1] = new Reply("Yes?", "0");
                GV.MainAIConversation.Add(new Phrase(returnAddress, speech, replies));
            }

        }
    }

}
