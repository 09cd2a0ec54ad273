/*
 * Sets up the bridge room and runs its delayed follow-ups. LoadMe reads inventory and story flags
 * through components on the areaContainer object, toggles the captain, butler, capsule and smoke
 * images, and edits GV1.StoryElements. It starts the other three methods through Invoke by name,
 * so their names must keep matching those strings. GV1.CameFrom["Bridge"] gates the entry work:
 * while it holds "Loaded", a reload skips the door sound and the first-entry dialogue.
 * tmrBridgeDoorsClosing frees the cursor, and the two conversation methods build a conversation
 * before starting it at a given phrase id.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class AreaBridgeMainScript : MonoBehaviour
{
    public void LoadMe()
    {
        GameObject areaContainer1 = GameObject.Find("areaContainer");
        GlobalVariables GV1 = areaContainer1.GetComponent<GlobalVariables>();
        AreaContainerScript ACS1 = areaContainer1.GetComponent<AreaContainerScript>();
        GetObjectScript GOS1 = areaContainer1.GetComponent<GetObjectScript>();
        TextUpdateScript TUS1 = GOS1.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        BooleansScript BS1 = areaContainer1.GetComponent<BooleansScript>();

        GV1.PausedRoom = "Bridge";

        // The key is created with "Loaded" on the first load, so the indexer reads below never
        // meet a missing key. The entry branches run only when the stored value differs from
        // "Loaded".
        if (!GV1.CameFrom.ContainsKey("Bridge")) {
            GV1.CameFrom.Add("Bridge", "Loaded");
        }
                
        // Holding itm_ray forces the resolved state whatever the other flags say. The captain and
        // butler are hidden, the poison is marked cured, the smoke is cleared and HarigolPoison1
        // is dropped.
        if (BS1.CheckIfItemInInventory("itm_ray"))
        {
            GOS1.GetObjectRoom("areaBridge", "imgBridgeCaptain").SetActive(false);
            GOS1.GetObjectRoom("areaBridge", "objBridgeCaptain").SetActive(false);
            GOS1.GetObjectRoom("areaBridge", "imgBridgeButler").SetActive(false);

            GV1.StoryElements.Add("HarigolPoisonCured");
            GV1.StoryElements.Add("BridgeSmokeEnded");

            GOS1.GetObjectRoom("areaBridge", "imgBridgeCapsuleEmpty").SetActive(true);
            GOS1.GetObjectRoom("areaBridge", "imgBridgeCapsuleSmoke").SetActive(false);
            GOS1.GetObjectRoom("areaBridge", "imgBridgeAllSmoke").SetActive(false);

            GV1.StoryElements.Remove("HarigolPoison1");

            // In the ray path, entry work is only the door sound. The first-entry exclamation and
            // the captain conversation in the else branch cannot run here.
            if (GV1.CameFrom["Bridge"] != "Loaded")
            {
                GV1.CameFrom["Bridge"] = "Loaded";
                Invoke("tmrBridgeDoorsClosing", 0.5f);
            }
        }
        else
        {
            // The captain is visible only in the window between LearnedAboutCaptain being set and
            // CaptainRescued being set. For example, with both flags present he is hidden.
            if (BS1.CheckStoryElements("LearnedAboutCaptain") && !BS1.CheckStoryElements("CaptainRescued"))
            {
                GOS1.GetObjectRoom("areaBridge", "imgBridgeCaptain").SetActive(true);
                GOS1.GetObjectRoom("areaBridge", "objBridgeCaptain").SetActive(true);
            } else {
                GOS1.GetObjectRoom("areaBridge", "imgBridgeCaptain").SetActive(false);
                GOS1.GetObjectRoom("areaBridge", "objBridgeCaptain").SetActive(false);   
            }

            if (!BS1.CheckStoryElements("ConversationCaptainAndRobot2"))
            {
                GOS1.GetObjectRoom("areaBridge", "imgBridgeButler").SetActive(false);
            }
            else {
                GOS1.GetObjectRoom("areaBridge", "imgBridgeButler").SetActive(true);   
            }

            // A pending robot conversation takes priority over the entry logic, and CameFrom is
            // left unchanged in this path. The flag is removed before scheduling, so another
            // LoadMe within the 1 s delay will not schedule the conversation a second time.
            if (BS1.CheckStoryElements("ConversationCaptainAndRobot2"))

            {
                Debug.Log("ConversationCaptainAndRobot2 Loads");
                GV1.StoryElements.Remove("ConversationCaptainAndRobot2");
                Invoke("ConversationCaptainAndRobot2", 1.0f);

            }
            else if (GV1.CameFrom["Bridge"] != "Loaded")
            {
                GV1.CameFrom["Bridge"] = "Loaded";
                Invoke("tmrBridgeDoorsClosing", 0.5f);
                UpdateTransitionsScript UTS1 = areaContainer1.GetComponent<UpdateTransitionsScript>();
                // Without LearnedAboutCaptain, an entry only plays the door sound; the dialogue
                // and the smoke setup below are skipped.
                if (BS1.CheckStoryElements("LearnedAboutCaptain"))
                {
                    // BridgeFirstEntered is consumed here, so the exclamation and the captain
                    // conversation, which TalkToCaptain starts 2 s later, happen once.
                    // HarigolPoison1 and VisitedBridge are set in the same step.
                    if (BS1.CheckStoryElements("BridgeFirstEntered"))
                    {
                        GV1.StoryElements.Remove("BridgeFirstEntered");
                        GV1.StoryElements.Add("HarigolPoison1");
                        GV1.StoryElements.Add("VisitedBridge");
                        TUS1.ShowTextOutput("Oh my God, he is still alive!");
                        Invoke("TalkToCaptain", 2.0f);
                    }

                    // The three smoke images follow BridgeSmokeEnded. Without the flag the smoking
                    // capsule and room smoke show; with it only the empty capsule shows.
                    if (!BS1.CheckStoryElements("BridgeSmokeEnded"))
                    {
                        GOS1.GetObjectRoom("areaBridge", "imgBridgeCapsuleEmpty").SetActive(false);
                        GOS1.GetObjectRoom("areaBridge", "imgBridgeCapsuleSmoke").SetActive(true);
                        GOS1.GetObjectRoom("areaBridge", "imgBridgeAllSmoke").SetActive(true);
                    }
                    else
                    {
                        GOS1.GetObjectRoom("areaBridge", "imgBridgeCapsuleEmpty").SetActive(true);
                        GOS1.GetObjectRoom("areaBridge", "imgBridgeCapsuleSmoke").SetActive(false);
                        GOS1.GetObjectRoom("areaBridge", "imgBridgeAllSmoke").SetActive(false);
                    }
                    // HarigolPoison1 may have been added just above. If the cure flag is already
                    // present, it is taken out again in the same pass.
                    if (BS1.CheckStoryElements("HarigolPoisonCured")) {
                        GV1.StoryElements.Remove("HarigolPoison1");
                    }
                }
            }
        }
    }
    
    public void tmrBridgeDoorsClosing()
    {
        GameObject areaContainer1 = GameObject.Find("areaContainer");
        GameObject Common_Sounds1 = GameObject.Find("Common_Sounds");
        GlobalVariables GV1 = areaContainer1.GetComponent<GlobalVariables>();
        AreaContainerScript ACS1 = areaContainer1.GetComponent<AreaContainerScript>();
        GetObjectScript GOS1 = areaContainer1.GetComponent<GetObjectScript>();
        TextUpdateScript TUS1 = GOS1.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript BS1 = areaContainer1.GetComponent<BooleansScript>();
        DefineAllAudioScript DAAS1 = Common_Sounds1.GetComponent<DefineAllAudioScript>();

        // Frees and shows the cursor, which door handlers such as ObjArmoryUpperDeckDoorScript
        // lock and hide when a door is opened.
        Cursor.lockState = CursorLockMode.None;
        Cursor.visible = true;
        DAAS1.PlaySoundOrVoice("sndGlobal_Bridge_Door_closed");
    }

    public void ConversationCaptainAndRobot2()
    {

        GameObject areaContainer1 = GameObject.Find("areaContainer");
        GameObject Common_Sounds1 = GameObject.Find("Common_Sounds");
        GlobalVariables GV1 = areaContainer1.GetComponent<GlobalVariables>();
        AreaContainerScript ACS1 = areaContainer1.GetComponent<AreaContainerScript>();
        GetObjectScript GOS1 = areaContainer1.GetComponent<GetObjectScript>();
        TextUpdateScript TUS1 = GOS1.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript BS1 = areaContainer1.GetComponent<BooleansScript>();
        DefineAllAudioScript DAAS1 = Common_Sounds1.GetComponent<DefineAllAudioScript>();

        GameObject Conversations1 = GameObject.Find("Conversations");
        ConversationRobotButlerMain CRBM1 = Conversations1.GetComponent<ConversationRobotButlerMain>();
        UnPauseRoomScript URS1 = areaContainer1.GetComponent<UnPauseRoomScript>();

        Debug.Log("ConversationCaptainAndRobot2 Loaded");
        // Both robot conversation flags are cleared, so a later LoadMe will not schedule this
        // conversation again.
        GV1.StoryElements.Remove("ConversationCaptainAndRobot1");
        GV1.StoryElements.Remove("ConversationCaptainAndRobot2");

        LoadPhraseClass LPhC1 = Conversations1.GetComponent<LoadPhraseClass>();

        // The room is unpaused first; then the robot butler conversation is defined and started at
        // phrase "103" using GV1.RobotButlerConversation.
        URS1.UnPauseRoom();
        CRBM1.DefineRobotButlerTextConversation();
        LPhC1.StartConversation("areaConversationRobotButler", "103", GV1.RobotButlerConversation);
    }

    public void TalkToCaptain()
    {
        GameObject areaContainer1 = GameObject.Find("areaContainer");
        GameObject inventory1 = GameObject.Find("Inventory");
        GameObject Common_Sounds1 = GameObject.Find("Common_Sounds");

        GlobalVariables GV1 = areaContainer1.GetComponent<GlobalVariables>();

        GameObject Conversations1 = GameObject.Find("Conversations");
        ConversationCaptainMain CCM1 = Conversations1.GetComponent<ConversationCaptainMain>();

        // DefineCaptainTextConversation is called before GV1.CaptainConversation is handed to
        // StartConversation, which begins at phrase "0".
        CCM1.DefineCaptainTextConversation();
        LoadPhraseClass LPhC1 = Conversations1.GetComponent<LoadPhraseClass>();
        LPhC1.StartConversation("areaConversationCaptain", "0", GV1.CaptainConversation);
    }
}
