/*
 * Drives the ship's main computer console, whose replies follow the story's progress. Examine and
 * OpenClose walk a chain of flags (ServersAnalyzed, LearnedQuantronicCores, ServersFixed) and
 * reply for the first stage not yet reached. Use is the way into the AI conversations. It picks a
 * conversation script on the Conversations object, has it define its text, then starts it through
 * LoadPhraseClass with an area name, a start node and the matching conversation data from
 * GlobalVariables. Take gets a fixed reply, and UseWith gets a generic phrase for any item.
 */
using UnityEngine;

public class ObjMainConsoleConsoleScript : MonoBehaviour
{

    public ObjMainConsoleConsoleScript()
	{

	}

    /// <summary>
    /// Hover label only; UseWith adds the item text and uses ShowTranslation for Russian, with
    /// nothing shown for other languages.
    /// </summary>
    public void OnMouseOver()
	{
		GameObject areaContainer = GameObject.Find ("areaContainer");

		GlobalVariables gvScript = areaContainer.GetComponent<GlobalVariables> ();
		AreaContainerScript GScript = areaContainer.GetComponent<AreaContainerScript> ();
		GetObjectScript GOScript = areaContainer.GetComponent<GetObjectScript> ();
		TextUpdateScript TUScript = GOScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript BScript = areaContainer.GetComponent<BooleansScript> ();

        if (gvScript.Act == "Examine") {
			TUScript.ShowTextOutput ("Examine the large computer console");
		} else if (gvScript.Act == "Use") {
			TUScript.ShowTextOutput ("Use the large computer console");
		} else if (gvScript.Act == "Take") {				
			TUScript.ShowTextOutput ("Take the large computer console");
		} else if (gvScript.Act == "OpenClose") {
			TUScript.ShowTextOutput ("Open the large computer console");
		} else if (gvScript.Act == "UseWith") {
			if (gvScript.Language == "English") {
				TUScript.ShowTextOutput (gvScript.ItemsUsedText + " the large computer console");
			} else if (gvScript.Language == "Russian") {
				TUScript.ShowTranslation (gvScript.ItemsUsedText + "на большую компьютерную консоль");
			}
		}
	}

	public void OnMouseDown()
	{
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject inventory = GameObject.Find ("Inventory");
		GameObject commonSounds = GameObject.Find ("Common_Sounds");

		GlobalVariables gvScript = areaContainer.GetComponent<GlobalVariables> ();
		AreaContainerScript GScript = areaContainer.GetComponent<AreaContainerScript> ();
		GetObjectScript GOScript = areaContainer.GetComponent<GetObjectScript> ();
		TextUpdateScript TUScript = GOScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript BScript = areaContainer.GetComponent<BooleansScript> ();
		GenericPhraseScript GPScript = areaContainer.GetComponent<GenericPhraseScript> ();
		DefineAllAudioScript AUScript = commonSounds.GetComponent<DefineAllAudioScript> ();
		InventoryActions IAScript = inventory.GetComponent<InventoryActions> ();
		InventoryVisual IVScript = inventory.GetComponent<InventoryVisual> ();
        GameObject conversations = GameObject.Find("Conversations");

        if (gvScript.Act == "Examine") {
            // Three stages: before ServersAnalyzed, after analysis but before ServersFixed, and
            // the working reply, which needs both flags.
            if (!BScript.CheckStoryElements("ServersAnalyzed"))
            {
                TUScript.ShowTextOutput("It's the main colnsole - capable of controlling everything on this ship");
                AUScript.PlayVoiceover("vcoInteract__Main_console_Its_the_main_colnsole_capable_of_controlling_everything_on_this_ship");
            }
            else if (!BScript.CheckStoryElements("ServersFixed"))
            {
                TUScript.ShowTextOutput("It's the main colnsole and it's not working");
                AUScript.PlayVoiceover("vcoInteract__Main_console_Its_the_main_colnsole_and_its_not_working");
            }
            else
            {
                TUScript.ShowTextOutput("It's the main colnsole - and now it's working again");
                AUScript.PlayVoiceover("vcoInteract__Main_console_Its_the_main_colnsole_and_now_its_working_again");
            }
        } else if (gvScript.Act == "Use") {
            // RobotsAreOff is tested first and overrides every other state, including a working
            // console; this reply has text but no voiceover.
            if (BScript.CheckStoryElements("RobotsAreOff"))
            {
                TUScript.ShowTextOutput("He shut himself down... permanently");
            }
            else if (BScript.CheckStoryElements("ServersFixed"))
            {
                // With ServersFixed set, every combination lands in exactly one branch. Neither
                // PeriPossessed nor MayaOnTheRun starts the first AI conversation at node 0.
                // PeriPossessed wins over MayaOnTheRun when both are set. The last two branches
                // are reached only with MayaOnTheRun set and PeriPossessed clear, and
                // LearnedAboutRealityIncognita decides between them.
                if (!BScript.CheckStoryElements("PeriPossessed") && !BScript.CheckStoryElements("MayaOnTheRun"))
                {
                    // In every branch the conversation script defines its text before
                    // StartConversation is called, and each script is paired with its own area
                    // name and its own GlobalVariables conversation field, MainAIConversation
                    // here.
                    ConversationMainAIMain CScript = conversations.GetComponent<ConversationMainAIMain>();
                    CScript.DefineMainAITextConversation();
                    LoadPhraseClass LPScript = conversations.GetComponent<LoadPhraseClass>();
                    LPScript.StartConversation("areaConversationMainAI", "0", gvScript.MainAIConversation);
                }
                else if (BScript.CheckStoryElements("PeriPossessed"))
                {

                    // Once PeriPossessionEnded is set the console only replies with text; until
                    // then the second AI conversation starts at node 1000.
                    if (BScript.CheckStoryElements("PeriPossessionEnded"))
                    {
                        TUScript.ShowTextOutput("It is off now, and I have no time to restore it, ship gonna blow!");
                    }
                    else
                    {
                        ConversationMainAI2Main CScript = conversations.GetComponent<ConversationMainAI2Main>();
                        CScript.DefineMainAI2TextConversation();
                        LoadPhraseClass LPScript = conversations.GetComponent<LoadPhraseClass>();
                        LPScript.StartConversation("areaConversationMainAI2", "1000", gvScript.MainAI2Conversation);
                    }
                }
                else if (BScript.CheckStoryElements("MayaOnTheRun") && !BScript.CheckStoryElements("LearnedAboutRealityIncognita"))
                {
                    // MustTrapMayaAda moves this stage from the second AI conversation at node
                    // 1001 to the third at node 1000.
                    if (!BScript.CheckStoryElements("MustTrapMayaAda"))
                    {
                        ConversationMainAI2Main CScript = conversations.GetComponent<ConversationMainAI2Main>();
                        CScript.DefineMainAI2TextConversation();
                        LoadPhraseClass LPScript = conversations.GetComponent<LoadPhraseClass>();
                        LPScript.StartConversation("areaConversationMainAI2", "1001", gvScript.MainAI2Conversation);
                    }
                    else
                    {
                        ConversationMainAI3Main CScript = conversations.GetComponent<ConversationMainAI3Main>();
                        CScript.DefineMainAI3TextConversation();
                        LoadPhraseClass LPScript = conversations.GetComponent<LoadPhraseClass>();
                        LPScript.StartConversation("areaConversationMainAI3", "1000", gvScript.MainAI3Conversation);
                    }
                }
                else if (BScript.CheckStoryElements("LearnedAboutRealityIncognita"))
                {
                    // Debug.Log writes only to the Unity log and has no effect on play.
                    Debug.Log("LearnedAboutRealityIncognita");
                    ConversationMainAI3Main CScript = conversations.GetComponent<ConversationMainAI3Main>();
                    CScript.DefineMainAI3TextConversation();
                    LoadPhraseClass LPScript = conversations.GetComponent<LoadPhraseClass>();
                    LPScript.StartConversation("areaConversationMainAI3", "100", gvScript.MainAI3Conversation);
                }
            }
            else
            {
                // With the servers not yet repaired, the first AI conversation starts at node 100
                // instead of 0, so the same conversation data serves both the broken and the
                // working console.
                Debug.Log("Console not working");
                ConversationMainAIMain CScript = conversations.GetComponent<ConversationMainAIMain>();
                CScript.DefineMainAITextConversation();
                LoadPhraseClass LPScript = conversations.GetComponent<LoadPhraseClass>();
                LPScript.StartConversation("areaConversationMainAI", "100", gvScript.MainAIConversation);
            }
        }
        else if (gvScript.Act == "Take")
        {
            TUScript.ShowTextOutput("There is no way to Move it around");
            AUScript.PlayVoiceover("vcoInteract__Main_console_There_is_no_way_to_Move_it_around");
        }
        else if (gvScript.Act == "OpenClose")
        {
            // Same stage order as Examine with one more step: LearnedQuantronicCores must also be
            // set, after ServersAnalyzed, before the reply points to the Server Room, and that
            // Server Room line has no voiceover.
            if (!BScript.CheckStoryElements("ServersAnalyzed")) {
                TUScript.ShowTextOutput("I don't want to touch anything inside it");
                AUScript.PlayVoiceover("vcoInteract__Main_console_I_dont_want_to_touch_anything_inside_it");
            }
            else if (!BScript.CheckStoryElements("LearnedQuantronicCores"))
            {
                TUScript.ShowTextOutput("I must be sure that the problem is here, before I do anything");
                AUScript.PlayVoiceover("vcoInteract__Main_console_I_must_be_sure_that_the_problem_is_here_before_I_do_anything");
            }
            else if (!BScript.CheckStoryElements("ServersFixed"))
            {
                TUScript.ShowTextOutput("I don't need to, repairs are needed in the Server Room");

            }
            else
            {
                TUScript.ShowTextOutput("No need, everything is working perfectly!");
                AUScript.PlayVoiceover("vcoInteract__Main_console_No_need_everything_is_working_perfectly");
            }
        }else if (gvScript.Act == "UseWith")
        {
            // Any item used with the console gets the generic phrase, whatever it is.
            GPScript.GenericPhrase();
        }

    }
}
