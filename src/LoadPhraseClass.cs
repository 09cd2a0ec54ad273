/*
 * Runs the game's branching dialogue. A conversation is a list of Phrase entries keyed by dotted
 * id strings, and loading a phrase applies its effects to shared game state. StartConversation
 * hides the main area, shows the named child of the Conversations object, stores that name in
 * GlobalVariables.ConversationArea and then calls LoadPhrase. EndConversation reverses the
 * visibility. LoadPhrase copies the phrase's text and replies into GlobalVariables, then branches
 * on ConversationArea and the phrase id to record or remove story-element strings, toggle
 * camera-feed sprites, start videos, move to rooms, or hand over to a per-conversation component
 * that shows text or ends. Some branches call StartConversation again, which changes
 * ConversationArea while LoadPhrase is still running.
 */
using System.Collections.Generic;
using UnityEngine.UI;
using Random = UnityEngine.Random;
using System;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.Video;

/// <summary>
/// Has no fields of its own. Every method looks up its scene objects by name through
/// GameObject.Find, which only returns active objects. Objects named areaContainer and
/// Conversations must therefore exist and be active whenever a method here runs. All shared state
/// lives in the GlobalVariables component on areaContainer.
/// </summary>
public class LoadPhraseClass : MonoBehaviour
{
    /// <summary>
    /// Opens a conversation overlay and loads its first phrase. TargetArea is matched by exact name
    /// against the direct children of Conversations; when several children share the name, the last
    /// one wins. If none matches, o stays the empty object created below, and that object is what
    /// gets positioned and activated. thisId selects the opening phrase inside thisConversation.
    /// </summary>
    public void StartConversation(string TargetArea, string thisId, List<Phrase> thisConversation){
        GameObject areaMain = GameObject.Find("areaMain"); //3 Temel area objesi tanımlanıyor
        GameObject areaOverlay = GameObject.Find("Conversations");
        GameObject areaContainer = GameObject.Find("areaContainer");

        // Both components sit on areaContainer. AreaContainerScript switches whole areas on and
        // off by name. GlobalVariables holds the state that LoadPhrase reads back,
        // ConversationArea above all.
        AreaContainerScript thisAreaContainer = areaContainer.GetComponent<AreaContainerScript>();
        GlobalVariables thisGlobalVariables = areaContainer.GetComponent<GlobalVariables>();

        GameObject o = new GameObject();

        // The main area is hidden before the overlay is shown, so only the conversation stays on
        // screen. EndConversation turns it back on.
        thisAreaContainer.DeactivateArea("areaMain");

        // Iterating a Transform yields only its direct children, so an overlay nested one level
        // deeper under Conversations would not be found by this loop.
        foreach (Transform child in areaOverlay.transform){
            if (child.name == TargetArea){
                o = child.gameObject;
            }    
        }

        // This must be set before LoadPhrase runs. LoadPhrase chooses its branch only by comparing
        // this string, so a stale value would route the phrase into the previous conversation's
        // handling.
        thisGlobalVariables.ConversationArea = TargetArea;

        Vector2 pos1 = new Vector2(0, 0);

        // Both the Conversations container and the chosen overlay are placed at local (0, 0), so
        // an overlay that an earlier layout moved elsewhere is recentred on its parent each time a
        // conversation opens.
        areaOverlay.transform.localPosition = new Vector2(0, 0);
        o.transform.localPosition = pos1;

        o.SetActive(true);

        // Applies the opening phrase. LoadPhrase can itself start or end conversations, so this
        // call can return with ConversationArea already naming a different overlay than
        // TargetArea.
        LoadPhrase(thisId, thisConversation);
    }

    /// <summary>
    /// Closes the overlay named TargetArea and shows the main area again. The name is matched the
    /// same way as in StartConversation, with the same last-match and no-match behaviour.
    /// ConversationArea in GlobalVariables is not reset here, so it keeps naming the closed
    /// conversation until the next StartConversation.
    /// </summary>
    public void EndConversation(string TargetArea){
        GameObject areaMain = GameObject.Find("areaMain"); //3 Temel area objesi tanımlanıyor
        GameObject areaOverlay = GameObject.Find("Conversations");
        GameObject areaContainer = GameObject.Find("areaContainer");

        AreaContainerScript thisAreaContainer = areaContainer.GetComponent<AreaContainerScript>();

        GameObject o = new GameObject();

        thisAreaContainer.ActivateArea("areaMain");

        foreach (Transform child in areaOverlay.transform){
            if (child.name == TargetArea){
                o = child.gameObject;
            }    
        }

        // Only the overlay's active state changes. The position that StartConversation gave it
        // stays as it was.
        o.SetActive(false);
    }

    /// <summary>
    /// Applies the phrase whose id equals thisId. Every phrase in thisConversation is compared, so
    /// duplicate ids are each applied in list order, and an id that matches nothing changes no
    /// state. The effects depend on GlobalVariables.ConversationArea, which StartConversation sets.
    /// Calling this method directly for a follow-up phrase therefore relies on that value still
    /// naming the current conversation.
    /// </summary>
    public void LoadPhrase(string thisId, List<Phrase> thisConversation)
    {
        // In this method areaMain holds the Conversations object, not the main area. Every
        // Conversation...Main component, TableCrewMembersScript and LoadPhraseClass fetched
        // through it below is read from Conversations, as are InventoryVisual and InventoryActions
        // through areaOverlay.
        GameObject areaMain = GameObject.Find("Conversations"); //3 Temel area objesi tanımlanıyor
        GameObject areaOverlay = GameObject.Find("Conversations");
        GameObject areaContainer = GameObject.Find("areaContainer");

        GlobalVariables thisGlobalVariables = areaContainer.GetComponent<GlobalVariables>();
        // GetObjectScript is the lookup used throughout the branches. It takes an area name plus
        // an object name and returns the object, which the branches then switch on or off.
        GetObjectScript thisGetObjectScript = areaContainer.GetComponent<GetObjectScript>();

        TextUpdateScript textbox = thisGetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        
        InventoryVisual thisInventoryVisual = areaOverlay.GetComponent<InventoryVisual>();
        InventoryActions thisInventoryActions = areaOverlay.GetComponent<InventoryActions>();
        AreaContainerScript thisAreaContainer = areaContainer.GetComponent<AreaContainerScript>();
        // BooleansScript answers the story-element and inventory questions that gate many branches
        // below, through CheckStoryElements, CheckIfItemInInventory and CheckIfItemInSuit.
        BooleansScript thisBooleansScript = areaContainer.GetComponent<BooleansScript>();

        // All of these components are fetched for every call, whichever conversation is active.
        // GetComponent returns null for any type the Conversations object does not carry. Only the
        // component matching the active branch is used.
        ConversationWalkieTalkieMain thisConversationWalkieTalkieMain = areaMain.GetComponent<ConversationWalkieTalkieMain>();
        ConversationCaptainMain thisConversationCaptainMain = areaMain.GetComponent<ConversationCaptainMain>();
        ConversationHibernationMain thisConversationHibernationMain = areaMain.GetComponent<ConversationHibernationMain>();
        ConversationRobotButlerMain thisConversationRobotButlerMain = areaMain.GetComponent<ConversationRobotButlerMain>();
        ConversationMainAIMain thisConversationMainAIMain = areaMain.GetComponent<ConversationMainAIMain>();
        ConversationRupaMain thisConversationRupaMain = areaMain.GetComponent<ConversationRupaMain>();
        ConversationVeraMain thisConversationVeraMain = areaMain.GetComponent<ConversationVeraMain>();
        ConversationWarehouseMain thisWarehouseMain = areaMain.GetComponent<ConversationWarehouseMain>();
        ConversationMedicalAIMain thisMedicalAIMain = areaMain.GetComponent<ConversationMedicalAIMain>();
        ConversationNavaAndVeraSedatedBadGunMain thisNavaAndVeraSedatedBadGunMain = areaMain.GetComponent<ConversationNavaAndVeraSedatedBadGunMain>();
        ConversationNavaAndVeraSedatedNoGunMain thisNavaAndVeraSedatedNoGunMain = areaMain.GetComponent<ConversationNavaAndVeraSedatedNoGunMain>();
        ConversationNavaAndVeraSedatedGoodGunMain thisNavaAndVeraSedatedGoodGunMain = areaMain.GetComponent<ConversationNavaAndVeraSedatedGoodGunMain>();
        ConversationUltaHardAlloysPressMain thisConversationUltaHardAlloysPressMain = areaMain.GetComponent<ConversationUltaHardAlloysPressMain>();
        ConversationNavaAndVeraOblivionMain thisConversationNavaAndVeraOblivionMain = areaMain.GetComponent<ConversationNavaAndVeraOblivionMain>();
        ConversationSelfDestructMain thisConversationSelfDestructMain = areaMain.GetComponent<ConversationSelfDestructMain>();
        ConversationEpilogueBadMain thisConversationEpilogueBadMain = areaMain.GetComponent<ConversationEpilogueBadMain>();
        ConversationMainAI2Main thisConversationMainAI2Main = areaMain.GetComponent<ConversationMainAI2Main>();
        ConversationMainAI3Main thisConversationMainAI3Main = areaMain.GetComponent<ConversationMainAI3Main>();
        ConversationMayaAdaMain thisConversationMayaAdaMain = areaMain.GetComponent<ConversationMayaAdaMain>();
        ConversationMayaAda2Main thisConversationMayaAda2Main = areaMain.GetComponent<ConversationMayaAda2Main>();
        ConversationRobotButler2Main thisConversationRobotButler2Main = areaMain.GetComponent<ConversationRobotButler2Main>();
        ConversationRayMain thisConversationRayMain = areaMain.GetComponent<ConversationRayMain>();
        ConversationEpilogueGoodMain thisConversationEpilogueGoodMain = areaMain.GetComponent<ConversationEpilogueGoodMain>();
        // Unlike the conversation components, this one comes from areaContainer. It is used only
        // by the branches that leave a conversation for a room.
        UnPauseRoomScript thisUnPauseRoomScript = areaContainer.GetComponent<UnPauseRoomScript>();

        // A linear scan over the whole list that does not stop at the first match. After a branch
        // starts another conversation, the remaining phrases are still compared, against whatever
        // ConversationArea now holds.
        foreach (Phrase p in thisConversation)
        {
            if (p.id == thisId)
            {
                // The phrase and its text are stored in GlobalVariables before any branch runs, so
                // they are already in place for whatever the branches call next.
                thisGlobalVariables.CurrentPhrase = p;

                thisGlobalVariables.SpeakedText = p.text;

                // An empty reply is the blank that each ReplyN is compared against, using Reply's
                // own inequality. An AnswerN is written only when its reply differs from that
                // blank. When a slot does not differ, AnswerN is not cleared and keeps the value
                // an earlier phrase stored there.
                Reply myreply = new Reply(string.Empty, string.Empty);

                if (p.Reply1 != myreply)
                {
                    thisGlobalVariables.Answer1 = p.Reply1.reply;
                }
                if (p.Reply2 != myreply)
                {
                    thisGlobalVariables.Answer2 = p.Reply2.reply;
                }
                if (p.Reply3 != myreply)
                {
                    thisGlobalVariables.Answer3 = p.Reply3.reply;
                }
                if (p.Reply4 != myreply)
                {
                    thisGlobalVariables.Answer4 = p.Reply4.reply;
                }
                if (p.Reply5 != myreply)
                {
                    thisGlobalVariables.Answer5 = p.Reply5.reply;
                }
                if (p.Reply6 != myreply)
                {
                    thisGlobalVariables.Answer6 = p.Reply6.reply;
                }
                if (p.Reply7 != myreply)
                {
                    thisGlobalVariables.Answer7 = p.Reply7.reply;
                }

                // The walkie-talkie test is a separate if, not part of the else-if chain that
                // starts with the press conversation below. The area names are distinct strings,
                // so at most one of the two can match for a given ConversationArea.
                if (thisGlobalVariables.ConversationArea == "areaConversationWalkieTalkie")
                {
                    //0.0
                    if (p.id == "0.0")
                    {
                        // The 0.0 ending records AgreedSaveRupa12 before the conversation closes,
                        // so EndWalkieTalkieConversation already finds it among the story
                        // elements.
                        Debug.Log("AgreedSaveRupa12");
                        thisGlobalVariables.StoryElements.Add("AgreedSaveRupa12");
                        thisConversationWalkieTalkieMain.EndWalkieTalkieConversation();
                    }

                    //0.0.0
                    else if (p.id == "0.0.0")
                    {
                        // Phrase 0.0.0 is the other ending. It records RupaIsDead, closes the
                        // conversation, and registers achHeartless through the Achievements
                        // component on the object named Steam Manager. That object must exist and
                        // be active for Find to return it.
                        thisGlobalVariables.StoryElements.Add("RupaIsDead");
                        thisConversationWalkieTalkieMain.EndWalkieTalkieConversation();
                        Achievements thisAchievements = GameObject.Find("Steam Manager").GetComponent<Achievements>();
                        thisAchievements.RegisterAchievement("achHeartless");
                    }

                    else
                    {
                        // Every other walkie-talkie phrase shows its text and keeps the
                        // conversation open.
                        thisConversationWalkieTalkieMain.ShowWalkieTalkieText();
                    }
                }

                // The test for id 100 is a separate if. After EndUltaHardAlloysPressConversation
                // runs, the chain below is still evaluated, and since 100 matches none of its ids,
                // its final else also calls ShowUltaHardAlloysPressText.
                if (thisGlobalVariables.ConversationArea == "areaConversationUltaHardAlloysPress")
                {
                    //100
                    if (p.id == "100")
                    {
                        thisConversationUltaHardAlloysPressMain.EndUltaHardAlloysPressConversation();
                    }

                    //2 & 3
                    if (p.id == "2" || p.id == "3")
                    {
                        // Phrases 2 and 3 record the same LearnedAboutMirrorAlloys story element.
                        // No check for an existing entry is made here, so each visit adds it
                        // again.
                        thisGlobalVariables.StoryElements.Add("LearnedAboutMirrorAlloys");
                        thisConversationUltaHardAlloysPressMain.ShowUltaHardAlloysPressText();
                    }

                    //12
                    else if (p.id == "12")
                    {
                        // The crafting flag is added only when all three ingredients are in the
                        // inventory. The text is shown either way. Phrases 13 and 16 follow the
                        // same rule with their own ingredients.
                        if (thisBooleansScript.CheckIfItemInInventory("itm_mirror_alloy") && thisBooleansScript.CheckIfItemInInventory("itm_kevlar_vest") && thisBooleansScript.CheckIfItemInInventory("itm_kevlar_helmet"))
                        {
                            thisGlobalVariables.StoryElements.Add("CreateMirrorArmor");
                        }
                        
                        thisConversationUltaHardAlloysPressMain.ShowUltaHardAlloysPressText();
                    }

                    //13
                    else if (p.id == "13")
                    {
                        // This recipe checks four inventory items, one more than the recipes for
                        // phrases 12 and 16.
                        if (thisBooleansScript.CheckIfItemInInventory("itm_mirror_alloy") && thisBooleansScript.CheckIfItemInInventory("itm_super_computer") && thisBooleansScript.CheckIfItemInInventory("itm_pseudo_antimatter_bubble") && thisBooleansScript.CheckIfItemInInventory("itm_time_control_device"))
                        {
                            thisGlobalVariables.StoryElements.Add("CreateSelfSustainingSpaceCapsule");
                        }

                        thisConversationUltaHardAlloysPressMain.ShowUltaHardAlloysPressText();
                    }

                    //16
                    else if (p.id == "16")
                    {
                        if (thisBooleansScript.CheckIfItemInInventory("itm_contained_antimatter") && thisBooleansScript.CheckIfItemInInventory("itm_void_sphere") && thisBooleansScript.CheckIfItemInInventory("itm_kevlar_vest"))
                        {
                            thisGlobalVariables.StoryElements.Add("CreatePseudoAntimatterBubble");
                        }

                        thisConversationUltaHardAlloysPressMain.ShowUltaHardAlloysPressText();
                    }

                    else
                    {
                        thisConversationUltaHardAlloysPressMain.ShowUltaHardAlloysPressText();
                    }
                }

                else if (thisGlobalVariables.ConversationArea == "areaConversationCaptain")
                {
                    //0.0
                    if (p.id == "0.0")
                    {
                        // Phrases 0.0 and 0.0.0 select one of two endings. The id 5 test that
                        // follows is a separate if, so for these ids its else still runs and
                        // ShowCaptainText is called after the ending method.
                        thisConversationCaptainMain.EndCaptainConversationRobot();
                    }
                    //0.0.0
                    else if (p.id == "0.0.0")
                    {
                        thisConversationCaptainMain.EndCaptainConversationAntidote();
                    }
                    //5
                    if (p.id == "5")
                    {
                        // Phrase 5 leaves the conversation for the crew quarters. a starts as a
                        // new empty object and is replaced by the last MediumAreas entry named
                        // areaCrewQuarters. If no entry matches, GetComponent on the empty object
                        // returns null and the LoadMe call below throws a NullReferenceException.
                        GameObject a = new GameObject();
                        string RoomName = "areaCrewQuarters";
                        string ScriptRoomName = "AreaCrewQuartersMainScript";

                        thisAreaContainer.AreaTransition();

                        thisAreaContainer.ActivateArea(RoomName);

                        foreach (GameObject myGameObject in thisAreaContainer.MediumAreas)
                        {
                            if (myGameObject.name == RoomName)
                            {
                                a = myGameObject;
                            }
                        }

                        // The steps run in this order: AreaTransition, ActivateArea, the story
                        // element, the CameFrom entry, LoadMe, UnPauseRoom. So LoadMe runs with
                        // ConversationCaptainAndRobot1 already recorded.
                        thisGlobalVariables.StoryElements.Add("ConversationCaptainAndRobot1");

                        AreaCrewQuartersMainScript thisAreaCrewQuarters = a.GetComponent<AreaCrewQuartersMainScript>();

                        // The entry under the CrewQuarters key is written before LoadMe runs, so
                        // anything LoadMe reads from CameFrom already sees MainHall.
                        thisGlobalVariables.CameFrom["CrewQuarters"] = "MainHall";
                        
                        thisAreaCrewQuarters.LoadMe();

                        // The room is unpaused last, once it has been activated and loaded.
                        thisUnPauseRoomScript.UnPauseRoom();
                    }
                    else
                    {
                        thisConversationCaptainMain.ShowCaptainText();
                    }
                }

                else if (thisGlobalVariables.ConversationArea == "areaConversationHibernation")
                {
                    //0.0
                    if (p.id == "0.0")
                    {
                        thisConversationHibernationMain.EndHibernationConversation();
                    }
                    //6
                    else if (p.id == "6")
                    {
                        // The middle door is unlocked at most once. The story element is added
                        // only when it is absent and PeriDressed is present. Otherwise phrase 6
                        // just shows its text, so choosing it before PeriDressed is recorded
                        // changes nothing.
                        if (!thisBooleansScript.CheckStoryElements("HibernationMiddleDoorUnlocked") && thisBooleansScript.CheckStoryElements("PeriDressed"))
                        {
                            thisGlobalVariables.StoryElements.Add("HibernationMiddleDoorUnlocked");
                        }

                        thisConversationHibernationMain.ShowHibernationText();
                    }

                    else
                    {
                        thisConversationHibernationMain.ShowHibernationText();
                    }
                }

                else if (thisGlobalVariables.ConversationArea == "areaConversationRobotButler") {
                    //0.0
                    if (p.id == "0.0")
                    {
                        thisConversationRobotButlerMain.EndRobotButlerConversation();
                    }

                    //5.1.1
                    else if (p.id == "5.1.1")
                    {
                        // Phrase 5.1.1 records DiscoveredBrokenPart and phrase 5.1.1.1.1.1.2
                        // records LearnedDisc. Both keep the conversation going with the next
                        // robot text.
                        thisGlobalVariables.StoryElements.Add("DiscoveredBrokenPart");

                        thisConversationRobotButlerMain.ShowRobotButlerText();
                    }

                    //5.1.1.1.1.1.2
                    else if (p.id == "5.1.1.1.1.1.2")
                    {
                        thisGlobalVariables.StoryElements.Add("LearnedDisc");

                        thisConversationRobotButlerMain.ShowRobotButlerText();
                    }

                    //5.1.1.1.1.1.3.1
                    else if (p.id == "5.1.1.1.1.1.3.1")
                    {
                        // Phrase 5.1.1.1.1.1.3.1 hands over to a video. The main area is swapped
                        // for the video area, and the video's script is flagged started before
                        // PlayVideo is called. This branch shows no robot text.
                        thisAreaContainer.DeactivateArea("areaMain");
                        thisAreaContainer.ActivateArea("areaVideo");

                        // Video Setup
                        GameObject thisVideo = thisAreaContainer.GetVideo("movSocketRobot");

                        MovSocketRobotScript thisMovSocketRobotScript = thisVideo.GetComponent<MovSocketRobotScript>();
                        thisMovSocketRobotScript.started = true;
                        thisAreaContainer.PlayVideo("movSocketRobot");

                        // The crew quarters electric box is enabled and both story elements are
                        // recorded in the same call that starts the video, so they are already in
                        // place while the video plays.
                        thisGetObjectScript.GetObjectRoom("areaCrewQuarters", "objCrewQuartersElectricBox").SetActive(true);

                        thisGlobalVariables.StoryElements.Add("GaveDiscToRobot");
                        thisGlobalVariables.StoryElements.Add("UnlockedMedicalBayDoor");
                    }

                    //101
                    else if (p.id == "101")
                    {
                        thisGlobalVariables.StoryElements.Add("ConversationCaptainAndRobot2");
                        // Phrase 101 records ConversationCaptainAndRobot2 and enables the butler
                        // sprite on the bridge, keeping the conversation open. Phrase 102 records
                        // the same element again when it leaves for the bridge.
                        thisGetObjectScript.GetObjectRoom("areaBridge", "imgBridgeButler").SetActive(true);
                        thisConversationRobotButlerMain.ShowRobotButlerText();
                    }

                    //102
                    else if (p.id == "102")
                    {   
                        Debug.Log("ConversationCaptainAndRobot2");
                        // Phrase 102 closes this overlay and moves to the bridge. The bridge
                        // object is the last MediumAreas entry named areaBridge. With no match, a
                        // stays the new empty object and GetComponent gives null for the LoadMe
                        // call.
                        GameObject a = new GameObject();
                        string RoomName = "areaBridge";

                        foreach (GameObject myGameObject in thisAreaContainer.MediumAreas)
                        {
                            if (myGameObject.name == RoomName)
                            {
                                a = myGameObject;
                            }
                        }

                        // EndConversation reactivates areaMain and hides the butler overlay before
                        // the area transition. The bridge is then activated, loaded and unpaused
                        // in that order.
                        EndConversation("areaConversationRobotButler");

                        thisGlobalVariables.StoryElements.Add("ConversationCaptainAndRobot2");

                        AreaBridgeMainScript thisAreaBridge = a.GetComponent<AreaBridgeMainScript>();

                        thisAreaContainer.AreaTransition();

                        thisAreaContainer.ActivateArea(RoomName);

                        thisAreaBridge.LoadMe();

                        thisUnPauseRoomScript.UnPauseRoom();
                    }
                    //104
                    else if (p.id == "104")
                    {
                        // Phrase 104 goes straight into the captain conversation at phrase
                        // 5.1.1.1. The nested StartConversation hides areaMain, sets
                        // ConversationArea to areaConversationCaptain and applies that phrase;
                        // this branch does not deactivate the butler overlay. When it returns,
                        // this loop keeps scanning the butler list, and any further phrase with id
                        // 104 would be handled by the captain branch.
                        LoadPhraseClass thisLoadPhraseClass = areaMain.GetComponent<LoadPhraseClass>();

                        thisLoadPhraseClass.StartConversation("areaConversationCaptain", "5.1.1.1", thisGlobalVariables.CaptainConversation);
                    }

                    else
                    {
                        thisConversationRobotButlerMain.ShowRobotButlerText();
                    }
                }

                else if (thisGlobalVariables.ConversationArea == "areaConversationMainAI")
                { 
                    // Phrase 0 enables the convMainAI4 object inside the conversation. This if
                    // stands apart from the chain below, so phrase 0 then reaches that chain's
                    // final else and shows the main AI text.
                    if (p.id == "0")
                    {
                        thisGetObjectScript.GetObjectConversation("areaConversationMainAI", "convMainAI4").SetActive(true);
                    }

                    //0.0
                    if (p.id == "0.0")
                    {
                        thisConversationMainAIMain.EndMainAIConversation();
                    }

                    //20.4.1
                    else if (p.id == "20.4.1")
                    {
                        // Phrase 20.4.1 records GunAuthorized and registers achWeapon through the
                        // Steam Manager object. It shows no further main AI text.
                        thisGlobalVariables.StoryElements.Add("GunAuthorized");

                        Achievements thisAchievements = GameObject.Find("Steam Manager").GetComponent<Achievements>();
                        thisAchievements.RegisterAchievement("achWeapon");
                    }

                    //3.1.1 - 
                    else if (p.id == "3.1.1")
                    {
                        // Phrases 3.1.1 to 3.3.5 are camera views. Each hides this conversation,
                        // shows areaCameraFeed plus one feed area, sets that feed's sprites from
                        // story elements, and stores p.id followed by c in PreCamera; for example
                        // 3.1.2 gives 3.1.2c. None of them calls ShowMainAIText. Phrase 3.1.1 is
                        // the only one that leaves NextPhrase unchanged.
                        Debug.Log("Upper deck clicked");
                        thisAreaContainer.DeactivateArea("areaConversationMainAI");
                        thisAreaContainer.ActivateArea("areaCameraFeed");
                        thisAreaContainer.ActivateArea("feedareaUpperDeck");

                        thisGlobalVariables.PreCamera = p.id + "c";
                    }
                    //3.1.2
                    else if (p.id == "3.1.2")
                    {
                        // NextPhrase is written before the area switch. For most camera views it
                        // equals the view's own id; the views that store a different id are noted
                        // at their branches.
                        thisGlobalVariables.NextPhrase = "3.1.2";

                        thisAreaContainer.DeactivateArea("areaConversationMainAI");
                        thisAreaContainer.ActivateArea("areaCameraFeed");
                        thisAreaContainer.ActivateArea("feedareaCaptainQuarters");

                        // The four Nava and Vera sprites are fixed regardless of story state: both
                        // are shown sitting, with their dazed and dead variants hidden.
                        thisGetObjectScript.GetObjectFeed("feedareaCaptainQuarters", "imgCaptainQuartersNavaSit").SetActive(true);
                        thisGetObjectScript.GetObjectFeed("feedareaCaptainQuarters", "imgCaptainQuartersNavaDazed").SetActive(false);
                        thisGetObjectScript.GetObjectFeed("feedareaCaptainQuarters", "imgCaptainQuartersNavaDead").SetActive(false);

                        thisGetObjectScript.GetObjectFeed("feedareaCaptainQuarters", "imgCaptainQuartersVeraSit").SetActive(true);
                        thisGetObjectScript.GetObjectFeed("feedareaCaptainQuarters", "imgCaptainQuartersVeraDazed").SetActive(false);
                        thisGetObjectScript.GetObjectFeed("feedareaCaptainQuarters", "imgCaptainQuartersVeraDead").SetActive(false);

                        thisGlobalVariables.PreCamera = p.id + "c";
                    }
                    //3.1.3
                    else if (p.id == "3.1.3")
                    {
                        thisGlobalVariables.NextPhrase = "3.1.3";

                        thisAreaContainer.DeactivateArea("areaConversationMainAI");
                        thisAreaContainer.ActivateArea("areaCameraFeed");
                        thisAreaContainer.ActivateArea("feedareaAlexandrasRoom");

                        // Each item sprite is the inverse of its Took element, so it is visible
                        // until the item is taken. The door sprite is enabled unconditionally at
                        // the end.
                        if (thisBooleansScript.CheckStoryElements("TookAlexandrasRoomEyeglasses"))
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaAlexandrasRoom", "imgAlexandrasRoomEyeglasses").SetActive(false);
                        }
                        else
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaAlexandrasRoom", "imgAlexandrasRoomEyeglasses").SetActive(true);
                        }

                        if (thisBooleansScript.CheckStoryElements("TookAlexandrasRoomHelmet"))
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaAlexandrasRoom", "imgAlexandrasRoomHelmet").SetActive(false);
                        }
                        else
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaAlexandrasRoom", "imgAlexandrasRoomHelmet").SetActive(true);
                        }

                        // The safe has three outcomes: closed with no book; open with the book
                        // while TookAlexandrasRoomBook is absent; or open and empty once it is
                        // present.
                        if (!thisBooleansScript.CheckStoryElements("AlexandrasSafeOpen"))
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaAlexandrasRoom", "imgAlexandrasRoomSafeOpen").SetActive(false);
                            thisGetObjectScript.GetObjectFeed("feedareaAlexandrasRoom", "imgAlexandrasRoomSafeClosed").SetActive(true);
                            thisGetObjectScript.GetObjectFeed("feedareaAlexandrasRoom", "imgAlexandrasRoomBook").SetActive(false);
                        }
                        else
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaAlexandrasRoom", "imgAlexandrasRoomSafeOpen").SetActive(true);
                            thisGetObjectScript.GetObjectFeed("feedareaAlexandrasRoom", "imgAlexandrasRoomSafeClosed").SetActive(false);

                            if (!thisBooleansScript.CheckStoryElements("TookAlexandrasRoomBook"))
                            {
                                thisGetObjectScript.GetObjectFeed("feedareaAlexandrasRoom", "imgAlexandrasRoomBook").SetActive(true);
                            }
                            else
                            {
                                thisGetObjectScript.GetObjectFeed("feedareaAlexandrasRoom", "imgAlexandrasRoomBook").SetActive(false);
                            }
                        }

                        thisGetObjectScript.GetObjectFeed("feedareaAlexandrasRoom", "imgAlexandrasRoomDoor").SetActive(true);

                        thisGlobalVariables.PreCamera = p.id + "c";

                        
                    }
                    //3.1.4
                    else if (p.id == "3.1.4")
                    {
                        thisGlobalVariables.NextPhrase = "3.1.4";

                        thisAreaContainer.DeactivateArea("areaConversationMainAI");
                        thisAreaContainer.ActivateArea("areaCameraFeed");
                        thisAreaContainer.ActivateArea("feedareaArmory");

                        // While BatonStandBroken is absent, the bar and scanner show intact and
                        // the baton sprite is not touched. Once it is present, both switch to
                        // broken, and the baton shows until BatonTaken is recorded.
                        if (!thisBooleansScript.CheckStoryElements("BatonStandBroken"))
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaArmory", "imgArmoryBarIntact").SetActive(true);
                            thisGetObjectScript.GetObjectFeed("feedareaArmory", "imgArmoryBarBroken").SetActive(false);

                            thisGetObjectScript.GetObjectFeed("feedareaArmory", "imgArmoryScannerIntact").SetActive(true);
                            thisGetObjectScript.GetObjectFeed("feedareaArmory", "imgArmoryScannerBroken").SetActive(false);
                        }
                        else
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaArmory", "imgArmoryBarIntact").SetActive(false);
                            thisGetObjectScript.GetObjectFeed("feedareaArmory", "imgArmoryBarBroken").SetActive(true);

                            thisGetObjectScript.GetObjectFeed("feedareaArmory", "imgArmoryScannerIntact").SetActive(false);
                            thisGetObjectScript.GetObjectFeed("feedareaArmory", "imgArmoryScannerBroken").SetActive(true);

                            if (!thisBooleansScript.CheckStoryElements("BatonTaken"))
                            {
                                thisGetObjectScript.GetObjectFeed("feedareaArmory", "imgArmoryBaton").SetActive(true);
                            }
                            else
                            {
                                thisGetObjectScript.GetObjectFeed("feedareaArmory", "imgArmoryBaton").SetActive(false);
                            }
                        }

                        // The vest follows the present-until-taken rule through KevlarVestTaken.
                        if (!thisBooleansScript.CheckStoryElements("KevlarVestTaken"))
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaArmory", "imgArmoryVest").SetActive(true);
                        }
                        else
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaArmory", "imgArmoryVest").SetActive(false);
                        }

                        // Both the safe test and the AlexandraFellOut test write imgArmoryDead and
                        // imgArmoryGun, and the later test decides. For example, with
                        // ArmorySafeOpen and AlexandraFellOut present and neither
                        // DeadAlexandraDubrovMoved nor TookGun, both sprites end active.
                        if (!thisBooleansScript.CheckStoryElements("ArmorySafeOpen"))
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaArmory", "imgArmorySafeClosed").SetActive(true);
                            thisGetObjectScript.GetObjectFeed("feedareaArmory", "imgArmorySafeOpen").SetActive(false);
                            thisGetObjectScript.GetObjectFeed("feedareaArmory", "imgArmoryDead").SetActive(false);
                            thisGetObjectScript.GetObjectFeed("feedareaArmory", "imgArmoryGun").SetActive(false);
                        }
                        else
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaArmory", "imgArmorySafeClosed").SetActive(false);
                            thisGetObjectScript.GetObjectFeed("feedareaArmory", "imgArmorySafeOpen").SetActive(true);
                        }

                        // When AlexandraFellOut is absent, the body and gun are hidden whatever
                        // the safe test set. When it is present, each shows until its moved or
                        // taken element is recorded.
                        if (!thisBooleansScript.CheckStoryElements("AlexandraFellOut"))
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaArmory", "imgArmoryDead").SetActive(false);
                            thisGetObjectScript.GetObjectFeed("feedareaArmory", "imgArmoryGun").SetActive(false);
                        }
                        else
                        {
                            if (!thisBooleansScript.CheckStoryElements("DeadAlexandraDubrovMoved"))
                            {
                                thisGetObjectScript.GetObjectFeed("feedareaArmory", "imgArmoryDead").SetActive(true);
                            }
                            else
                            {
                                thisGetObjectScript.GetObjectFeed("feedareaArmory", "imgArmoryDead").SetActive(false);
                            }

                            if (!thisBooleansScript.CheckStoryElements("TookGun"))
                            {
                                thisGetObjectScript.GetObjectFeed("feedareaArmory", "imgArmoryGun").SetActive(true);
                            }
                            else
                            {
                                thisGetObjectScript.GetObjectFeed("feedareaArmory", "imgArmoryGun").SetActive(false);
                            }
                        }

                        thisGetObjectScript.GetObjectFeed("feedareaArmory", "imgArmoryDoor").SetActive(true);

                        thisGlobalVariables.PreCamera = p.id + "c";
                    }
                    //3.1.5
                    else if (p.id == "3.1.5")
                    {
                        thisGlobalVariables.NextPhrase = "3.1.5";

                        thisAreaContainer.DeactivateArea("areaConversationMainAI");
                        thisAreaContainer.ActivateArea("areaCameraFeed");
                        thisAreaContainer.ActivateArea("feedareaSelfDestructRoom");

                        // The console shows either melted or intact, never both, according to
                        // SelfDestructConsoleMelted.
                        if (thisBooleansScript.CheckStoryElements("SelfDestructConsoleMelted"))
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaSelfDestructRoom", "imgSelfDestructConsoleIntact").SetActive(false);
                            thisGetObjectScript.GetObjectFeed("feedareaSelfDestructRoom", "imgSelfDestructConsoleMelted").SetActive(true);
                        }
                        else
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaSelfDestructRoom", "imgSelfDestructConsoleIntact").SetActive(true);
                            thisGetObjectScript.GetObjectFeed("feedareaSelfDestructRoom", "imgSelfDestructConsoleMelted").SetActive(false);
                        }

                        thisGetObjectScript.GetObjectFeed("feedareaSelfDestructRoom", "imgSelfDestructDoor").SetActive(true);

                        thisGlobalVariables.PreCamera = p.id + "c";
                    }
                    //3.1.6
                    else if (p.id == "3.1.6")
                    {
                        // The garden view only switches areas and sets NextPhrase and PreCamera;
                        // no sprite is toggled.
                        thisGlobalVariables.NextPhrase = "3.1.6";

                        thisAreaContainer.DeactivateArea("areaConversationMainAI");
                        thisAreaContainer.ActivateArea("areaCameraFeed");
                        thisAreaContainer.ActivateArea("feedareaGarden");

                        thisGlobalVariables.PreCamera = p.id + "c";
                    }
                    //3.2.1.1
                    else if (p.id == "3.2.1.1")
                    {
                        thisGlobalVariables.NextPhrase = "3.2.1.1";

                        thisAreaContainer.DeactivateArea("areaConversationMainAI");
                        thisAreaContainer.ActivateArea("areaCameraFeed");
                        thisAreaContainer.ActivateArea("feedareaHibernationRoom1");

                        // Pods 1 and 4 each flip between an open and a closed sprite. Pod 2 has
                        // three states: closed while Hibernation1Pod2Open is absent; open with its
                        // occupant; or empty once DeadMaxSmithMoved is recorded. The Debug.Log
                        // lines only trace which branch pod 1 took.
                        if (thisBooleansScript.CheckStoryElements("Hibernation1Pod1Open"))
                        {
                            Debug.Log("AAA");
                            thisGetObjectScript.GetObjectFeed("feedareaHibernationRoom1", "imgHibernation1Pod1Open").SetActive(true);
                            thisGetObjectScript.GetObjectFeed("feedareaHibernationRoom1", "imgHibernation1Pod1Closed").SetActive(false);
                        }
                        else
                        {
                            Debug.Log("BBB");
                            thisGetObjectScript.GetObjectFeed("feedareaHibernationRoom1", "imgHibernation1Pod1Open").SetActive(false);
                            thisGetObjectScript.GetObjectFeed("feedareaHibernationRoom1", "imgHibernation1Pod1Closed").SetActive(true);
                        }

                        if (thisBooleansScript.CheckStoryElements("Hibernation1Pod2Open"))
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaHibernationRoom1", "imgHibernation1Pod2Closed").SetActive(false);
                            if (!thisBooleansScript.CheckStoryElements("DeadMaxSmithMoved"))
                            {
                                thisGetObjectScript.GetObjectFeed("feedareaHibernationRoom1", "imgHibernation1Pod2Empty").SetActive(false);
                                thisGetObjectScript.GetObjectFeed("feedareaHibernationRoom1", "imgHibernation1Pod2Open").SetActive(true);
                            }
                            else
                            {
                                thisGetObjectScript.GetObjectFeed("feedareaHibernationRoom1", "imgHibernation1Pod2Empty").SetActive(true);
                                thisGetObjectScript.GetObjectFeed("feedareaHibernationRoom1", "imgHibernation1Pod2Open").SetActive(false);
                            }
                        }
                        else
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaHibernationRoom1", "imgHibernation1Pod2Closed").SetActive(true);
                            thisGetObjectScript.GetObjectFeed("feedareaHibernationRoom1", "imgHibernation1Pod2Empty").SetActive(false);
                            thisGetObjectScript.GetObjectFeed("feedareaHibernationRoom1", "imgHibernation1Pod2Open").SetActive(false);
                        }

                        if (thisBooleansScript.CheckStoryElements("Hibernation1Pod4Open"))
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaHibernationRoom1", "imgHibernation1Pod4Open").SetActive(true);
                            thisGetObjectScript.GetObjectFeed("feedareaHibernationRoom1", "imgHibernation1Pod4Closed").SetActive(false);
                        }
                        else
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaHibernationRoom1", "imgHibernation1Pod4Open").SetActive(false);
                            thisGetObjectScript.GetObjectFeed("feedareaHibernationRoom1", "imgHibernation1Pod4Closed").SetActive(true);
                        }

                        if (!thisBooleansScript.CheckStoryElements("hybernation_console_on"))
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaHibernationRoom1", "imgHibernation1ConsoleOff").SetActive(true);
                            thisGetObjectScript.GetObjectFeed("feedareaHibernationRoom1", "imgHibernation1ConsoleOn").SetActive(false);
                        }
                        else
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaHibernationRoom1", "imgHibernation1ConsoleOff").SetActive(false);
                            thisGetObjectScript.GetObjectFeed("feedareaHibernationRoom1", "imgHibernation1ConsoleOn").SetActive(true);
                        }

                        thisGlobalVariables.PreCamera = p.id + "c";
                    }
                    //3.2.1.2
                    else if (p.id == "3.2.1.2")
                    {
                        thisGlobalVariables.NextPhrase = "3.2.1.2";

                        thisAreaContainer.DeactivateArea("areaConversationMainAI");
                        thisAreaContainer.ActivateArea("areaCameraFeed");
                        thisAreaContainer.ActivateArea("feedareaHibernationRoom2");

                        // In the second hibernation room, each of the four pods shows open when
                        // its HibernationN2PodNOpen-style element is present and closed otherwise.
                        // The three door sprites are enabled unconditionally.
                        if (thisBooleansScript.CheckStoryElements("Hibernation2Pod1Open"))
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaHibernationRoom2", "imgHibernation2Pod1Open").SetActive(true);
                            thisGetObjectScript.GetObjectFeed("feedareaHibernationRoom2", "imgHibernation2Pod1Close").SetActive(false);
                        }
                        else
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaHibernationRoom2", "imgHibernation2Pod1Open").SetActive(false);
                            thisGetObjectScript.GetObjectFeed("feedareaHibernationRoom2", "imgHibernation2Pod1Close").SetActive(true);
                            Debug.Log("Pod 1 close");
                        }

                        if (thisBooleansScript.CheckStoryElements("Hibernation2Pod2Open"))
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaHibernationRoom2", "imgHibernation2Pod2Open").SetActive(true);
                            thisGetObjectScript.GetObjectFeed("feedareaHibernationRoom2", "imgHibernation2Pod2Close").SetActive(false);
                        }
                        else
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaHibernationRoom2", "imgHibernation2Pod2Open").SetActive(false);
                            thisGetObjectScript.GetObjectFeed("feedareaHibernationRoom2", "imgHibernation2Pod2Close").SetActive(true);
                        }

                        if (thisBooleansScript.CheckStoryElements("Hibernation2Pod3Open"))
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaHibernationRoom2", "imgHibernation2Pod3Open").SetActive(true);
                            thisGetObjectScript.GetObjectFeed("feedareaHibernationRoom2", "imgHibernation2Pod3Close").SetActive(false);
                        }
                        else
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaHibernationRoom2", "imgHibernation2Pod3Open").SetActive(false);
                            thisGetObjectScript.GetObjectFeed("feedareaHibernationRoom2", "imgHibernation2Pod3Close").SetActive(true);
                        }

                        if (thisBooleansScript.CheckStoryElements("Hibernation2Pod4Open"))
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaHibernationRoom2", "imgHibernation2Pod4Open").SetActive(true);
                            thisGetObjectScript.GetObjectFeed("feedareaHibernationRoom2", "imgHibernation2Pod4Close").SetActive(false);
                        }
                        else
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaHibernationRoom2", "imgHibernation2Pod4Open").SetActive(false);
                            thisGetObjectScript.GetObjectFeed("feedareaHibernationRoom2", "imgHibernation2Pod4Close").SetActive(true);
                        }

                        thisGetObjectScript.GetObjectFeed("feedareaHibernationRoom2", "imgHibernation2RightDoor").SetActive(true);
                        thisGetObjectScript.GetObjectFeed("feedareaHibernationRoom2", "imgHibernation2LeftDoor").SetActive(true);
                        thisGetObjectScript.GetObjectFeed("feedareaHibernationRoom2", "imgHibernation2MiddleDoor").SetActive(true);
                        thisGlobalVariables.PreCamera = p.id + "c";
                    }
                    //3.2.1.3
                    else if (p.id == "3.2.1.3")
                    {
                        thisGlobalVariables.NextPhrase = "3.2.1.3";

                        thisAreaContainer.DeactivateArea("areaConversationMainAI");
                        thisAreaContainer.ActivateArea("areaCameraFeed");
                        thisAreaContainer.ActivateArea("feedareaEastBedroom");

                        // The east bedroom applies the present-until-taken rule to five items,
                        // each through its own Took element: apple, book, note, toothbrush and
                        // walkie-talkie.
                        if (thisBooleansScript.CheckStoryElements("TookApple"))
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaEastBedroom", "imgEastBedroomApple").SetActive(false);
                        }
                        else
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaEastBedroom", "imgEastBedroomApple").SetActive(true);
                        }

                        if (thisBooleansScript.CheckStoryElements("TookBookHobbit"))
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaEastBedroom", "imgEastBedroomBookHobbit").SetActive(false);
                        }
                        else
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaEastBedroom", "imgEastBedroomBookHobbit").SetActive(true);
                        }

                        if (thisBooleansScript.CheckStoryElements("TookNote"))
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaEastBedroom", "imgEastBedroomPaper").SetActive(false);
                        }
                        else
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaEastBedroom", "imgEastBedroomPaper").SetActive(true);
                        }

                        if (thisBooleansScript.CheckStoryElements("TookToothbrush"))
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaEastBedroom", "imgEastBedroomToothbrush").SetActive(false);
                        }
                        else
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaEastBedroom", "imgEastBedroomToothbrush").SetActive(true);
                        }

                        if (thisBooleansScript.CheckStoryElements("TookWalkieTalkie"))
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaEastBedroom", "imgEastBedroomWalkieTalkie").SetActive(false);
                        }
                        else
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaEastBedroom", "imgEastBedroomWalkieTalkie").SetActive(true);
                        }

                        thisGetObjectScript.GetObjectFeed("feedareaEastBedroom", "imgEastBedroomDoor").SetActive(true);
                        thisGlobalVariables.PreCamera = p.id + "c";
                    }
                    //3.2.1.4
                    else if (p.id == "3.2.1.4")
                    {
                        // The west bedroom view only enables its door sprite.
                        thisGlobalVariables.NextPhrase = "3.2.1.4";

                        thisAreaContainer.DeactivateArea("areaConversationMainAI");
                        thisAreaContainer.ActivateArea("areaCameraFeed");
                        thisAreaContainer.ActivateArea("feedareaWestBedroom");

                        thisGetObjectScript.GetObjectFeed("feedareaWestBedroom", "imgWestBedroomDoor").SetActive(true);
                        thisGlobalVariables.PreCamera = p.id + "c";
                    }
                    //3.2.1.5
                    else if (p.id == "3.2.1.5")
                    {
                        thisGlobalVariables.NextPhrase = "3.2.1.5";

                        thisAreaContainer.DeactivateArea("areaConversationMainAI");
                        thisAreaContainer.ActivateArea("areaCameraFeed");
                        thisAreaContainer.ActivateArea("feedareaCrewQuarters");
                        // The body sprite stays visible until DeadLauraNevernightMoved is
                        // recorded, which the medical AI's phrase 2 adds. The sandwich follows the
                        // TookSandwich element.
                        if (!thisBooleansScript.CheckStoryElements("DeadLauraNevernightMoved"))
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaCrewQuarters", "imgCrewQuartersDeadBody").SetActive(true);
                        }
                        else
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaCrewQuarters", "imgCrewQuartersDeadBody").SetActive(false);
                        }

                        if (!thisBooleansScript.CheckStoryElements("TookSandwich"))
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaCrewQuarters", "imgCrewQuartersSandwich").SetActive(true);
                        }
                        else
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaCrewQuarters", "imgCrewQuartersSandwich").SetActive(false);
                        }

                        // All seven crew quarters door sprites are enabled unconditionally.
                        thisGetObjectScript.GetObjectFeed("feedareaCrewQuarters", "imgCrewQuartersWestBedroomDoor").SetActive(true);
                        thisGetObjectScript.GetObjectFeed("feedareaCrewQuarters", "imgCrewQuartersHibernationDoor").SetActive(true);
                        thisGetObjectScript.GetObjectFeed("feedareaCrewQuarters", "imgCrewQuartersMedicalDoor").SetActive(true);
                        thisGetObjectScript.GetObjectFeed("feedareaCrewQuarters", "imgCrewQuartersEastBedroomDoor").SetActive(true);
                        thisGetObjectScript.GetObjectFeed("feedareaCrewQuarters", "imgCrewQuartersDiningRoomDoor").SetActive(true);
                        thisGetObjectScript.GetObjectFeed("feedareaCrewQuarters", "imgCrewQuartersHibernation2Door").SetActive(true);
                        thisGetObjectScript.GetObjectFeed("feedareaCrewQuarters", "imgCrewQuartersMainHallDoor").SetActive(true);
                        thisGlobalVariables.PreCamera = p.id + "c";
                    }
                    //3.2.1.6
                    else if (p.id == "3.2.1.6")
                    {
                        thisGlobalVariables.NextPhrase = "3.2.1.6";

                        thisAreaContainer.DeactivateArea("areaConversationMainAI");
                        thisAreaContainer.ActivateArea("areaCameraFeed");
                        thisAreaContainer.ActivateArea("feedareaMainHall");
                        if (!thisBooleansScript.CheckStoryElements("PrisonLaserGridDisabled"))
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaMainHall", "imgMainHallCellsDoor").SetActive(true);
                        }
                        else
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaMainHall", "imgMainHallCellsDoor").SetActive(false);
                        }

                        thisGetObjectScript.GetObjectFeed("feedareaMainHall", "imgMainHallBridgeDoor").SetActive(true);
                        thisGetObjectScript.GetObjectFeed("feedareaMainHall", "imgMainHallCellsDoor").SetActive(true);
                        thisGetObjectScript.GetObjectFeed("feedareaMainHall", "imgMainHallGymDoor").SetActive(true);
                        thisGetObjectScript.GetObjectFeed("feedareaMainHall", "imgMainHallLibraryDoor").SetActive(true);
                        thisGetObjectScript.GetObjectFeed("feedareaMainHall", "imgMainHallMainConsoleDoor").SetActive(true);
                        thisGetObjectScript.GetObjectFeed("feedareaMainHall", "imgMainHallScienceCorridorDoor").SetActive(true);

                        thisGetObjectScript.GetObjectFeed("feedareaMainHall", "imgMainHallElevatorLeft").SetActive(true);
                        thisGetObjectScript.GetObjectFeed("feedareaMainHall", "imgMainHallElevatorRight").SetActive(true);
                        thisGlobalVariables.PreCamera = p.id + "c";
                    }

                    //3.2.2.1
                    else if (p.id == "3.2.2.1")
                    {
                        thisGlobalVariables.NextPhrase = "3.2.2.1";

                        thisAreaContainer.DeactivateArea("areaConversationMainAI");
                        thisAreaContainer.ActivateArea("areaCameraFeed");
                        thisAreaContainer.ActivateArea("feedareaDiningRoom");

                        // The crate sprite is hidden only while none of the six crate variants,
                        // plain, heavy or very heavy, each with or without wiring, has been
                        // recorded as used. Any one of them shows it.
                        if (!thisBooleansScript.CheckStoryElements("CrateUsed") && !thisBooleansScript.CheckStoryElements("WiredCrateUsed") && !thisBooleansScript.CheckStoryElements("HeavyCrateUsed") && !thisBooleansScript.CheckStoryElements("WiredHeavyCrateUsed") && !thisBooleansScript.CheckStoryElements("VeryHeavyCrateUsed") && !thisBooleansScript.CheckStoryElements("WiredVeryHeavyCrateUsed"))
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaDiningRoom", "imgDiningRoomCrate").SetActive(false);
                        }
                        else
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaDiningRoom", "imgDiningRoomCrate").SetActive(true);
                        }

                        // The vent sprite stays until VentilationGrateRemoved is recorded.
                        if (!thisBooleansScript.CheckStoryElements("VentilationGrateRemoved"))
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaDiningRoom", "imgDiningRoomVent").SetActive(true);
                        }
                        else
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaDiningRoom", "imgDiningRoomVent").SetActive(false);
                        }

                        thisGetObjectScript.GetObjectFeed("feedareaDiningRoom", "imgDiningRoomCrewQuartersDoor").SetActive(true);
                        thisGetObjectScript.GetObjectFeed("feedareaDiningRoom", "imgDiningRoomKitchenDoor").SetActive(true);
                        thisGlobalVariables.PreCamera = p.id + "c";
                    }
                    //3.2.2.2
                    else if (p.id == "3.2.2.2")
                    {
                        thisGlobalVariables.NextPhrase = "3.2.2.2";

                        thisAreaContainer.DeactivateArea("areaConversationMainAI");
                        thisAreaContainer.ActivateArea("areaCameraFeed");
                        thisAreaContainer.ActivateArea("feedareaKitchen");

                        // The flashlight sprite mirrors KitchenLighted. The four door sprites
                        // after it are set the same way on every view.
                        if (thisBooleansScript.CheckStoryElements("KitchenLighted"))
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaKitchen", "imgKitchenFlashlight").SetActive(true);
                        }
                        else
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaKitchen", "imgKitchenFlashlight").SetActive(false);
                        }
                        thisGetObjectScript.GetObjectFeed("feedareaKitchen", "imgKitchenLeftDoorLight").SetActive(false);
                        thisGetObjectScript.GetObjectFeed("feedareaKitchen", "imgKitchenRightDoorClosed").SetActive(true);
                        thisGetObjectScript.GetObjectFeed("feedareaKitchen", "imgKitchenLeftDoorClosed").SetActive(true);
                        thisGetObjectScript.GetObjectFeed("feedareaKitchen", "imgKitchenOutDoorClosed").SetActive(true);
                        thisGlobalVariables.PreCamera = p.id + "c";
                    }
                    //3.2.2.3
                    else if (p.id == "3.2.2.3")
                    {
                        thisGlobalVariables.NextPhrase = "3.2.2.3";

                        thisAreaContainer.DeactivateArea("areaConversationMainAI");
                        thisAreaContainer.ActivateArea("areaCameraFeed");
                        thisAreaContainer.ActivateArea("feedareaRubbishChute");

                        // The blood sprite stays until WipedBloodInRubbishChute is recorded.
                        if (!thisBooleansScript.CheckStoryElements("WipedBloodInRubbishChute"))
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaRubbishChute", "imgRubbishChuteBlood").SetActive(true);
                        }
                        else
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaRubbishChute", "imgRubbishChuteBlood").SetActive(false);
                        }

                        thisGetObjectScript.GetObjectFeed("feedareaRubbishChute", "imgRubbishChuteDoor").SetActive(true);
                        thisGlobalVariables.PreCamera = p.id + "c";
                    }
                    //3.2.2.4
                    else if (p.id == "3.2.2.4")
                    {
                        thisGlobalVariables.NextPhrase = "3.2.2.4";

                        thisAreaContainer.DeactivateArea("areaConversationMainAI");
                        thisAreaContainer.ActivateArea("areaCameraFeed");
                        thisAreaContainer.ActivateArea("feedareaTrashPit");

                        // The hammer, rope and rubber band each show until their Taken element is
                        // recorded.
                        if (!thisBooleansScript.CheckStoryElements("HammerTaken"))
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaTrashPit", "imgTrashPitHammer").SetActive(true);
                        }
                        else
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaTrashPit", "imgTrashPitHammer").SetActive(false);
                        }

                        if (!thisBooleansScript.CheckStoryElements("RopeTaken"))
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaTrashPit", "imgTrashPitRope").SetActive(true);
                        }
                        else
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaTrashPit", "imgTrashPitRope").SetActive(false);
                        }

                        if (!thisBooleansScript.CheckStoryElements("RubberBandTaken"))
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaTrashPit", "imgTrashPitRubberBand").SetActive(true);
                        }
                        else
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaTrashPit", "imgTrashPitRubberBand").SetActive(false);
                        }
                        thisGlobalVariables.PreCamera = p.id + "c";
                    }
                    //3.2.2.5
                    else if (p.id == "3.2.2.5")
                    {
                        thisGlobalVariables.NextPhrase = "3.2.2.5";

                        thisAreaContainer.DeactivateArea("areaConversationMainAI");
                        thisAreaContainer.ActivateArea("areaCameraFeed");
                        thisAreaContainer.ActivateArea("feedareaPantry");

                        // The cat and the canned food each show until their Taken element is
                        // recorded.
                        if (!thisBooleansScript.CheckStoryElements("CatTaken"))
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaPantry", "imgPantryCat").SetActive(true);
                        }
                        else
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaPantry", "imgPantryCat").SetActive(false);
                        }
                        if (!thisBooleansScript.CheckStoryElements("CannedFoodTaken"))
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaPantry", "imgPantryCannedFood").SetActive(true);
                        }
                        else
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaPantry", "imgPantryCannedFood").SetActive(false);
                        }
                        thisGlobalVariables.PreCamera = p.id + "c";
                    }
                    //3.2.3.1
                    else if (p.id == "3.2.3.1")
                    {
                        thisGlobalVariables.NextPhrase = "3.2.3.2";

                        thisAreaContainer.DeactivateArea("areaConversationMainAI");
                        thisAreaContainer.ActivateArea("areaCameraFeed");
                        thisAreaContainer.ActivateArea("feedareaMedicalBay");

                        // The freezer has three states. Never opened: closed, with all three blood
                        // packs hidden. Opened before but closed now: closed, with packs 1 and 2
                        // hidden. Open: packs 1 and 2 each shown until taken.
                        if (!thisBooleansScript.CheckStoryElements("MedicalBayFreezerFirstOpen"))
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaMedicalBay", "imgMedicalBayFreezerOpen").SetActive(false);
                            thisGetObjectScript.GetObjectFeed("feedareaMedicalBay", "imgMedicalBayFreezerClosed").SetActive(true);
                            thisGetObjectScript.GetObjectFeed("feedareaMedicalBay", "imgMedicalBayBloodpack1").SetActive(false);
                            thisGetObjectScript.GetObjectFeed("feedareaMedicalBay", "imgMedicalBayBloodpack2").SetActive(false);
                            thisGetObjectScript.GetObjectFeed("feedareaMedicalBay", "imgMedicalBayBloodpack3").SetActive(false);
                        }
                        else
                        {
                            if (!thisBooleansScript.CheckStoryElements("MedicalBayFreezerOpen"))
                            {
                                thisGetObjectScript.GetObjectFeed("feedareaMedicalBay", "imgMedicalBayFreezerOpen").SetActive(false);
                                thisGetObjectScript.GetObjectFeed("feedareaMedicalBay", "imgMedicalBayFreezerClosed").SetActive(true);
                                thisGetObjectScript.GetObjectFeed("feedareaMedicalBay", "imgMedicalBayBloodpack1").SetActive(false);
                                thisGetObjectScript.GetObjectFeed("feedareaMedicalBay", "imgMedicalBayBloodpack2").SetActive(false);
                            }
                            else
                            {
                                thisGetObjectScript.GetObjectFeed("feedareaMedicalBay", "imgMedicalBayFreezerOpen").SetActive(true);
                                thisGetObjectScript.GetObjectFeed("feedareaMedicalBay", "imgMedicalBayFreezerClosed").SetActive(false);
                                if (!thisBooleansScript.CheckStoryElements("MedicalBayBloodpack1Taken"))
                                {
                                    thisGetObjectScript.GetObjectFeed("feedareaMedicalBay", "imgMedicalBayBloodpack1").SetActive(true);
                                }
                                else
                                {
                                    thisGetObjectScript.GetObjectFeed("feedareaMedicalBay", "imgMedicalBayBloodpack1").SetActive(false);
                                }

                                if (!thisBooleansScript.CheckStoryElements("MedicalBayBloodpack2Taken"))
                                {
                                    thisGetObjectScript.GetObjectFeed("feedareaMedicalBay", "imgMedicalBayBloodpack2").SetActive(true);
                                }
                                else
                                {
                                    thisGetObjectScript.GetObjectFeed("feedareaMedicalBay", "imgMedicalBayBloodpack2").SetActive(false);
                                }
                            }

                            // The pack 3 check sits outside the open/closed test. After the first
                            // opening, pack 3 shows whenever MedicalBayBloodpack3Taken is absent,
                            // whether the freezer is open or closed.
                            if (!thisBooleansScript.CheckStoryElements("MedicalBayBloodpack3Taken"))
                            {
                                thisGetObjectScript.GetObjectFeed("feedareaMedicalBay", "imgMedicalBayBloodpack3").SetActive(true);
                            }
                            else
                            {
                                thisGetObjectScript.GetObjectFeed("feedareaMedicalBay", "imgMedicalBayBloodpack3").SetActive(false);
                            }
                        }

                        // MedicalBayRansacked switches on both the broken computer and the broken
                        // tube; without it, both are hidden.
                        if (thisBooleansScript.CheckStoryElements("MedicalBayRansacked"))
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaMedicalBay", "imgMedicalBayBrokenComputer").SetActive(true);
                            thisGetObjectScript.GetObjectFeed("feedareaMedicalBay", "imgMedicalBayBrokenTube").SetActive(true);
                        }
                        else
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaMedicalBay", "imgMedicalBayBrokenComputer").SetActive(false);
                            thisGetObjectScript.GetObjectFeed("feedareaMedicalBay", "imgMedicalBayBrokenTube").SetActive(false);
                        }

                        thisGetObjectScript.GetObjectFeed("feedareaMedicalBay", "imgMedicalBayMorgueDoor").SetActive(true);
                        thisGetObjectScript.GetObjectFeed("feedareaMedicalBay", "imgMedicalBayPsychiatricWardDoor").SetActive(true);
                        thisGetObjectScript.GetObjectFeed("feedareaMedicalBay", "imgMedicalBayPharmacyDoor").SetActive(true);
                        thisGlobalVariables.PreCamera = p.id + "c";
                    }
                    //3.2.3.2
                    else if (p.id == "3.2.3.2")
                    {
                        thisGlobalVariables.NextPhrase = "3.2.3.2";

                        thisAreaContainer.DeactivateArea("areaConversationMainAI");
                        thisAreaContainer.ActivateArea("areaCameraFeed");
                        thisAreaContainer.ActivateArea("feedareaPsychiatricWard");

                        // Two elements give three book states. If PsychiatricTookTwoBooks were
                        // present without PsychiatricTookOneBook, none of the three tests would
                        // match, and the four sprites would keep their previous state.
                        if (!thisBooleansScript.CheckStoryElements("PsychiatricTookOneBook") && !thisBooleansScript.CheckStoryElements("PsychiatricTookTwoBooks"))
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaPsychiatricWard", "imgPsychiatricWardTwoBooks").SetActive(true);
                            thisGetObjectScript.GetObjectFeed("feedareaPsychiatricWard", "imgPsychiatricWardSingleBooks").SetActive(false);
                            thisGetObjectScript.GetObjectFeed("feedareaPsychiatricWard", "objPsychiatricWardBookMorale").SetActive(true);
                            thisGetObjectScript.GetObjectFeed("feedareaPsychiatricWard", "objPsychiatricWardBookManiac").SetActive(false);
                        }
                        else if (thisBooleansScript.CheckStoryElements("PsychiatricTookOneBook") && !thisBooleansScript.CheckStoryElements("PsychiatricTookTwoBooks"))
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaPsychiatricWard", "imgPsychiatricWardTwoBooks").SetActive(false);
                            thisGetObjectScript.GetObjectFeed("feedareaPsychiatricWard", "imgPsychiatricWardSingleBooks").SetActive(true);
                            thisGetObjectScript.GetObjectFeed("feedareaPsychiatricWard", "objPsychiatricWardBookMorale").SetActive(false);
                            thisGetObjectScript.GetObjectFeed("feedareaPsychiatricWard", "objPsychiatricWardBookManiac").SetActive(true);
                        }
                        else if (thisBooleansScript.CheckStoryElements("PsychiatricTookOneBook") && thisBooleansScript.CheckStoryElements("PsychiatricTookTwoBooks"))
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaPsychiatricWard", "imgPsychiatricWardTwoBooks").SetActive(false);
                            thisGetObjectScript.GetObjectFeed("feedareaPsychiatricWard", "imgPsychiatricWardSingleBooks").SetActive(false);
                            thisGetObjectScript.GetObjectFeed("feedareaPsychiatricWard", "objPsychiatricWardBookMorale").SetActive(false);
                            thisGetObjectScript.GetObjectFeed("feedareaPsychiatricWard", "objPsychiatricWardBookManiac").SetActive(false);
                        }

                        thisGlobalVariables.PreCamera = p.id + "c";
                    }
                    //3.2.3.3
                    else if (p.id == "3.2.3.3")
                    {
                        thisGlobalVariables.NextPhrase = "3.2.3.3";

                        thisAreaContainer.DeactivateArea("areaConversationMainAI");
                        thisAreaContainer.ActivateArea("areaCameraFeed");
                        thisAreaContainer.ActivateArea("feedareaMorgue");

                        // The scalpel shows until ScalpelTaken is recorded.
                        if (thisBooleansScript.CheckStoryElements("ScalpelTaken"))
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaMorgue", "imgMorgueScalpel").SetActive(false);
                        }
                        else
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaMorgue", "imgMorgueScalpel").SetActive(true);
                        }

                        // When the medical bay is ransacked and DeadAlexandraDubrovMoved is
                        // present, this view changes story state as well as sprites. Each of the
                        // other four Placed elements is removed and DeadAlexandraDubrovPlaced is
                        // added, so only that body shows on the table from then on.
                        if (thisBooleansScript.CheckStoryElements("MedicalBayRansacked"))
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaMorgue", "imgMorgueBrokenConsole").SetActive(true);
                            thisGetObjectScript.GetObjectFeed("feedareaMorgue", "imgMorgueBrokenDroid").SetActive(true);
                            thisGetObjectScript.GetObjectFeed("feedareaMorgue", "imgMorgueDroid").SetActive(false);

                            if (thisBooleansScript.CheckStoryElements("DeadAlexandraDubrovMoved"))
                            {
                                thisGetObjectScript.GetObjectFeed("feedareaMorgue", "imgMorgueOperationTableAlexandraDubrov").SetActive(true);
                                thisGetObjectScript.GetObjectFeed("feedareaMorgue", "imgMorgueOperationTableLauraNevernight").SetActive(false);
                                thisGetObjectScript.GetObjectFeed("feedareaMorgue", "imgMorgueOperationTableMastNakali").SetActive(false);
                                thisGetObjectScript.GetObjectFeed("feedareaMorgue", "imgMorgueOperationTableMaxSmith").SetActive(false);
                                thisGetObjectScript.GetObjectFeed("feedareaMorgue", "imgMorgueOperationTableRupaNakali").SetActive(false);

                                thisGlobalVariables.StoryElements.Remove("DeadLauraNevernightPlaced");
                                thisGlobalVariables.StoryElements.Remove("DeadMastNakaliPlaced");
                                thisGlobalVariables.StoryElements.Remove("DeadMaxSmithPlaced");
                                thisGlobalVariables.StoryElements.Remove("DeadRupaNakaliPlaced");

                                thisGlobalVariables.StoryElements.Add("DeadAlexandraDubrovPlaced");
                            }
                            else
                            {
                                // In these cases a table sprite is only switched on for each
                                // Placed element present. None is switched off, so a sprite
                                // enabled on an earlier view stays on.
                                if (thisBooleansScript.CheckStoryElements("DeadLauraNevernightPlaced"))
                                {
                                    thisGetObjectScript.GetObjectFeed("feedareaMorgue", "imgMorgueOperationTableLauraNevernight").SetActive(true);
                                }
                                if (thisBooleansScript.CheckStoryElements("DeadMastNakaliPlaced"))
                                {
                                    thisGetObjectScript.GetObjectFeed("feedareaMorgue", "imgMorgueOperationTableMastNakali").SetActive(true);
                                }
                                if (thisBooleansScript.CheckStoryElements("DeadMaxSmithPlaced"))
                                {
                                    thisGetObjectScript.GetObjectFeed("feedareaMorgue", "imgMorgueOperationTableMaxSmith").SetActive(true);
                                }
                                if (thisBooleansScript.CheckStoryElements("DeadRupaNakaliPlaced"))
                                {
                                    thisGetObjectScript.GetObjectFeed("feedareaMorgue", "imgMorgueOperationTableRupaNakali").SetActive(true);
                                }
                            }
                        }
                        else
                        {
                            // Without MedicalBayRansacked, the droid shows intact and the table
                            // sprites follow the Placed elements in the same switch-on-only way.
                            thisGetObjectScript.GetObjectFeed("feedareaMorgue", "imgMorgueBrokenConsole").SetActive(false);
                            thisGetObjectScript.GetObjectFeed("feedareaMorgue", "imgMorgueBrokenDroid").SetActive(false);
                            thisGetObjectScript.GetObjectFeed("feedareaMorgue", "imgMorgueDroid").SetActive(true);

                            if (thisBooleansScript.CheckStoryElements("DeadLauraNevernightPlaced"))
                            {
                                thisGetObjectScript.GetObjectFeed("feedareaMorgue", "imgMorgueOperationTableLauraNevernight").SetActive(true);
                            }
                            if (thisBooleansScript.CheckStoryElements("DeadMastNakaliPlaced"))
                            {
                                thisGetObjectScript.GetObjectFeed("feedareaMorgue", "imgMorgueOperationTableMastNakali").SetActive(true);
                            }
                            if (thisBooleansScript.CheckStoryElements("DeadMaxSmithPlaced"))
                            {
                                thisGetObjectScript.GetObjectFeed("feedareaMorgue", "imgMorgueOperationTableMaxSmith").SetActive(true);
                            }
                            if (thisBooleansScript.CheckStoryElements("DeadRupaNakaliPlaced"))
                            {
                                thisGetObjectScript.GetObjectFeed("feedareaMorgue", "imgMorgueOperationTableRupaNakali").SetActive(true);
                            }
                        }

                        thisGetObjectScript.GetObjectFeed("feedareaMorgue", "imgMorgueDoor").SetActive(true);
                        thisGlobalVariables.PreCamera = p.id + "c";
                    }
                    //3.2.4.1.1
                    else if (p.id == "3.2.4.1.1")
                    {
                        // The main console view enables Rupa's sprite and both door sprites
                        // unconditionally.
                        thisGlobalVariables.NextPhrase = "3.2.4.1.1";

                        thisAreaContainer.DeactivateArea("areaConversationMainAI");
                        thisAreaContainer.ActivateArea("areaCameraFeed");
                        thisAreaContainer.ActivateArea("feedareaMainConsole");

                        thisGetObjectScript.GetObjectFeed("feedareaMainConsole", "imgMainConsoleRupa").SetActive(true);
                        thisGetObjectScript.GetObjectFeed("feedareaMainConsole", "imgMainConsoleMainHallDoor").SetActive(true);
                        thisGetObjectScript.GetObjectFeed("feedareaMainConsole", "imgMainConsoleServerRoomDoor").SetActive(true);
                        thisGlobalVariables.PreCamera = p.id + "c";
                    }
                    //3.2.4.1.2
                    else if (p.id == "3.2.4.1.2")
                    {
                        // This view stores 3.2.4.1.1 in NextPhrase rather than its own id. The
                        // corridor and lab views below likewise store ids of the form 3.2.4.1.x;
                        // for example 3.2.4.2.2 stores 3.2.4.1.2.
                        thisGlobalVariables.NextPhrase = "3.2.4.1.1";

                        thisAreaContainer.DeactivateArea("areaConversationMainAI");
                        thisAreaContainer.ActivateArea("areaCameraFeed");
                        thisAreaContainer.ActivateArea("feedareaServerRoom");

                        if (!thisBooleansScript.CheckStoryElements("ServersFixed"))
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaServerRoom", "imgServerRoomCore").SetActive(false);
                        }
                        else
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaServerRoom", "imgServerRoomCore").SetActive(true);
                        }

                        // The dead body has both an img and an obj entry, toggled together by
                        // DeadMastNakaliMoved. The core sprite appears only once ServersFixed is
                        // recorded.
                        if (!thisBooleansScript.CheckStoryElements("DeadMastNakaliMoved"))
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaServerRoom", "imgServerRoomDead").SetActive(true);
                            thisGetObjectScript.GetObjectFeed("feedareaServerRoom", "objServerRoomDead").SetActive(true);
                        }
                        else
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaServerRoom", "imgServerRoomDead").SetActive(false);
                            thisGetObjectScript.GetObjectFeed("feedareaServerRoom", "objServerRoomDead").SetActive(false);
                        }
                        thisGetObjectScript.GetObjectFeed("feedareaServerRoom", "imgServerRoomDoor").SetActive(true);
                        thisGlobalVariables.PreCamera = p.id + "c";
                    }
                    //3.2.4.2.1
                    else if (p.id == "3.2.4.2.1")
                    {
                        // The east corridor view enables its three door sprites unconditionally.
                        thisGlobalVariables.NextPhrase = "3.2.4.1.1";

                        thisAreaContainer.DeactivateArea("areaConversationMainAI");
                        thisAreaContainer.ActivateArea("areaCameraFeed");
                        thisAreaContainer.ActivateArea("feedareaScienceCorridorEast");

                        thisGetObjectScript.GetObjectFeed("feedareaScienceCorridorEast", "imgScienceCorridorEastMainHallDoor").SetActive(true);
                        thisGetObjectScript.GetObjectFeed("feedareaScienceCorridorEast", "imgScienceCorridorEastPrototypeDrugsLabDoor").SetActive(true);
                        thisGetObjectScript.GetObjectFeed("feedareaScienceCorridorEast", "imgScienceCorridorEastNeoPhysicsLabDoor").SetActive(true);
                        thisGlobalVariables.PreCamera = p.id + "c";
                    }
                    //3.2.4.2.2
                    else if (p.id == "3.2.4.2.2")
                    {
                        thisGlobalVariables.NextPhrase = "3.2.4.1.2";

                        thisAreaContainer.DeactivateArea("areaConversationMainAI");
                        thisAreaContainer.ActivateArea("areaCameraFeed");
                        thisAreaContainer.ActivateArea("feedareaScienceCorridorWest");

                        thisGetObjectScript.GetObjectFeed("feedareaScienceCorridorWest", "imgScienceCorridorWestMergerLabDoor").SetActive(true);
                        thisGetObjectScript.GetObjectFeed("feedareaScienceCorridorWest", "imgScienceCorridorWestSeperatorLabDoor").SetActive(true);
                        thisGlobalVariables.PreCamera = p.id + "c";
                    }
                    //3.2.4.2.3
                    else if (p.id == "3.2.4.2.3")
                    {
                        // The merger and separator views only switch areas and set NextPhrase and
                        // PreCamera.
                        thisGlobalVariables.NextPhrase = "3.2.4.1.3";

                        thisAreaContainer.DeactivateArea("areaConversationMainAI");
                        thisAreaContainer.ActivateArea("areaCameraFeed");
                        thisAreaContainer.ActivateArea("feedareaMerger");
                        thisGlobalVariables.PreCamera = p.id + "c";
                    }
                    //3.2.4.2.4
                    else if (p.id == "3.2.4.2.4")
                    {
                        thisGlobalVariables.NextPhrase = "3.2.4.1.4";

                        thisAreaContainer.DeactivateArea("areaConversationMainAI");
                        thisAreaContainer.ActivateArea("areaCameraFeed");
                        thisAreaContainer.ActivateArea("feedareaSeperator");

                        thisGlobalVariables.PreCamera = p.id + "c";
                    }
                    //3.2.4.2.5
                    else if (p.id == "3.2.4.2.5")
                    {
                        thisGlobalVariables.NextPhrase = "3.2.4.1.5";

                        thisAreaContainer.DeactivateArea("areaConversationMainAI");
                        thisAreaContainer.ActivateArea("areaCameraFeed");
                        thisAreaContainer.ActivateArea("feedareaPrototypeDrugsLab");

                        // The antidote shows until TookAntidote is recorded.
                        if (!thisBooleansScript.CheckStoryElements("TookAntidote"))
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaPrototypeDrugsLab", "imgPrototypeDrugsLabAntidote").SetActive(true);
                        }
                        else
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaPrototypeDrugsLab", "imgPrototypeDrugsLabAntidote").SetActive(false);
                        }
                        thisGlobalVariables.PreCamera = p.id + "c";
                    }
                    //3.2.5
                    else if (p.id == "3.2.5")
                    {
                        thisGlobalVariables.NextPhrase = "3.2.5";

                        thisAreaContainer.DeactivateArea("areaConversationMainAI");
                        thisAreaContainer.ActivateArea("areaCameraFeed");
                        thisAreaContainer.ActivateArea("feedareaGym");

                        // No Took element shows two discs. TookBarbellOneDisc alone shows one.
                        // TookBarbellTwoDiscs shows none, whether or not the one-disc element is
                        // also present.
                        if (!thisBooleansScript.CheckStoryElements("TookBarbellOneDisc") && !thisBooleansScript.CheckStoryElements("TookBarbellTwoDiscs"))
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaGym", "imgGymBarbellTwoDiscs").SetActive(true);
                            thisGetObjectScript.GetObjectFeed("feedareaGym", "imgGymBarbellOneDisc").SetActive(false);
                            thisGetObjectScript.GetObjectFeed("feedareaGym", "imgGymBarbellNoDiscs").SetActive(false);
                        }
                        else if (thisBooleansScript.CheckStoryElements("TookBarbellOneDisc") && !thisBooleansScript.CheckStoryElements("TookBarbellTwoDiscs"))
                        {

                            thisGetObjectScript.GetObjectFeed("feedareaGym", "imgGymBarbellTwoDiscs").SetActive(false);
                            thisGetObjectScript.GetObjectFeed("feedareaGym", "imgGymBarbellOneDisc").SetActive(true);
                            thisGetObjectScript.GetObjectFeed("feedareaGym", "imgGymBarbellNoDiscs").SetActive(false);
                        }
                        else if (thisBooleansScript.CheckStoryElements("TookBarbellTwoDiscs"))
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaGym", "imgGymBarbellTwoDiscs").SetActive(false);
                            thisGetObjectScript.GetObjectFeed("feedareaGym", "imgGymBarbellOneDisc").SetActive(false);
                            thisGetObjectScript.GetObjectFeed("feedareaGym", "imgGymBarbellNoDiscs").SetActive(true);
                        }

                        // The towel and dumbbell each show until their Took element is recorded.
                        if (thisBooleansScript.CheckStoryElements("TookSweatyTowel"))
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaGym", "imgGymTowel").SetActive(false);
                        }
                        else
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaGym", "imgGymTowel").SetActive(true);
                        }

                        if (thisBooleansScript.CheckStoryElements("TookDumbbell"))
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaGym", "imgGymDumbbell").SetActive(false);
                        }
                        else
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaGym", "imgGymDumbbell").SetActive(true);
                        }

                        // Taking the chain reveals the rod in its place, so exactly one of the two
                        // sprites is on.
                        if (thisBooleansScript.CheckStoryElements("ChainTaken"))
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaGym", "imgGymRod").SetActive(true);
                            thisGetObjectScript.GetObjectFeed("feedareaGym", "imgGymChain").SetActive(false);
                        }
                        else
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaGym", "imgGymRod").SetActive(false);
                            thisGetObjectScript.GetObjectFeed("feedareaGym", "imgGymChain").SetActive(true);
                        }

                        thisGetObjectScript.GetObjectFeed("feedareaGym", "imgGymDoor").SetActive(true);
                        thisGlobalVariables.PreCamera = p.id + "c";
                    }

                    //3.2.6
                    else if (p.id == "3.2.6")
                    {
                        thisGlobalVariables.NextPhrase = "3.2.6";

                        thisAreaContainer.DeactivateArea("areaConversationMainAI");
                        thisAreaContainer.ActivateArea("areaCameraFeed");
                        thisAreaContainer.ActivateArea("feedareaBridge");

                        // The captain and smoke sprites appear only after LearnedAboutCaptain is
                        // recorded. Then the capsule shows smoking until CaptainRescued, and empty
                        // after it. Without LearnedAboutCaptain, all four are hidden.
                        if (thisBooleansScript.CheckStoryElements("LearnedAboutCaptain"))
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaBridge", "imgBridgeCaptain").SetActive(true);
                            thisGetObjectScript.GetObjectFeed("feedareaBridge", "imgBridgeSmoke").SetActive(true);
                            if (!thisBooleansScript.CheckStoryElements("CaptainRescued"))
                            {
                                thisGetObjectScript.GetObjectFeed("feedareaBridge", "imgBridgeCapsuleSmoke").SetActive(true);
                                thisGetObjectScript.GetObjectFeed("feedareaBridge", "imgBridgeCapsuleEmpty").SetActive(false);
                            }
                            else
                            {
                                thisGetObjectScript.GetObjectFeed("feedareaBridge", "imgBridgeCapsuleSmoke").SetActive(false);
                                thisGetObjectScript.GetObjectFeed("feedareaBridge", "imgBridgeCapsuleEmpty").SetActive(true);
                            }
                        }
                        else
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaBridge", "imgBridgeCaptain").SetActive(false);
                            thisGetObjectScript.GetObjectFeed("feedareaBridge", "imgBridgeSmoke").SetActive(false);
                            thisGetObjectScript.GetObjectFeed("feedareaBridge", "imgBridgeCapsuleSmoke").SetActive(false);
                            thisGetObjectScript.GetObjectFeed("feedareaBridge", "imgBridgeCapsuleEmpty").SetActive(false);
                        }

                        thisGlobalVariables.PreCamera = p.id + "c";
                    }

                    //3.3.1
                    else if (p.id == "3.3.1")
                    {
                        thisGlobalVariables.NextPhrase = "3.3.1";

                        thisAreaContainer.DeactivateArea("areaConversationMainAI");
                        thisAreaContainer.ActivateArea("areaCameraFeed");
                        thisAreaContainer.ActivateArea("feedareaLowerDeck");

                        // The lower deck sprites are touched only when RupaIsDead or RupaIsGone is
                        // present. Otherwise the feed opens with whatever state those sprites
                        // already had. Within that case, Rupa's sprite stays until
                        // DeadRupaNakaliMoved is recorded.
                        if (thisBooleansScript.CheckStoryElements("RupaIsDead") || thisBooleansScript.CheckStoryElements("RupaIsGone"))
                        {
                            if (!thisBooleansScript.CheckStoryElements("DeadRupaNakaliMoved"))
                            {
                                thisGetObjectScript.GetObjectFeed("feedareaLowerDeck", "imgLowerDeck_Light_Rupa").SetActive(true);
                            }
                            else
                            {
                                thisGetObjectScript.GetObjectFeed("feedareaLowerDeck", "imgLowerDeck_Light_Rupa").SetActive(false);
                            }
                            thisGetObjectScript.GetObjectFeed("feedareaLowerDeck", "imgLowerDeck_Capsule").SetActive(true);
                            thisGetObjectScript.GetObjectFeed("feedareaLowerDeck", "imgLowerDeck_Light_Airlock").SetActive(true);
                            thisGetObjectScript.GetObjectFeed("feedareaLowerDeck", "imgLowerDeck_Light_EngineeringBay").SetActive(true);
                            thisGetObjectScript.GetObjectFeed("feedareaLowerDeck", "imgLowerDeck_Light_Jettison").SetActive(true);
                            thisGetObjectScript.GetObjectFeed("feedareaLowerDeck", "imgLowerDeck_Light_Left_Lift").SetActive(true);
                            thisGetObjectScript.GetObjectFeed("feedareaLowerDeck", "imgLowerDeck_Light_Right_Lift").SetActive(true);
                            thisGetObjectScript.GetObjectFeed("feedareaLowerDeck", "imgLowerDeck_Light_Reactor").SetActive(true);
                        }

                        thisGlobalVariables.PreCamera = p.id + "c";
                    }
                    //3.3.2
                    else if (p.id == "3.3.2")
                    {
                        thisGlobalVariables.NextPhrase = "3.3.2";

                        thisAreaContainer.DeactivateArea("areaConversationMainAI");
                        thisAreaContainer.ActivateArea("areaCameraFeed");
                        thisAreaContainer.ActivateArea("feedareaAirlock");

                        // The suit and door lights are enabled unconditionally; the lamp appears
                        // once AirlockLampPlaced is recorded.
                        thisGetObjectScript.GetObjectFeed("feedareaAirlock", "imgAirlock_Light_Suit").SetActive(true);
                        thisGetObjectScript.GetObjectFeed("feedareaAirlock", "imgAirlock_Light_Door").SetActive(true);
                        if (!thisBooleansScript.CheckStoryElements("AirlockLampPlaced"))
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaAirlock", "imgAirlockLamp").SetActive(false);
                        }
                        else
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaAirlock", "imgAirlockLamp").SetActive(true);
                        }
                        thisGlobalVariables.PreCamera = p.id + "c";
                    }
                    //3.3.3
                    else if (p.id == "3.3.3")
                    {
                        thisGlobalVariables.NextPhrase = "3.3.3";

                        thisAreaContainer.DeactivateArea("areaConversationMainAI");
                        thisAreaContainer.ActivateArea("areaCameraFeed");
                        thisAreaContainer.ActivateArea("feedareaReactor");

                        // The reactor sprites are fixed: door and good pod on, cover off.
                        thisGetObjectScript.GetObjectFeed("feedareaReactor", "imgReactor_Light_Door").SetActive(true);
                        thisGetObjectScript.GetObjectFeed("feedareaReactor", "imgReactor_Light_GoodPod").SetActive(true);
                        thisGetObjectScript.GetObjectFeed("feedareaReactor", "imgReactor_Light_Cover").SetActive(false);
                        thisGlobalVariables.PreCamera = p.id + "c";
                    }
                    //3.3.4
                    else if (p.id == "3.3.4")
                    {
                        thisGlobalVariables.NextPhrase = "3.3.4";

                        thisAreaContainer.DeactivateArea("areaConversationMainAI");
                        thisAreaContainer.ActivateArea("areaCameraFeed");
                        thisAreaContainer.ActivateArea("feedareaEngineeringBay");

                        // The locker contents show only while EngineeringBayLockerOpen is present.
                        // Acid, glue and lance then each show until their Took element is
                        // recorded. While the locker is closed, all four sprites are hidden.
                        if (thisBooleansScript.CheckStoryElements("EngineeringBayLockerOpen"))
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaEngineeringBay", "imgEngineeringBay_Light_Locker").SetActive(true);
                            if (!thisBooleansScript.CheckStoryElements("TookAcid"))
                            {
                                thisGetObjectScript.GetObjectFeed("feedareaEngineeringBay", "imgEngineeringBay_Light_Acid").SetActive(true);
                            }
                            else
                            {
                                thisGetObjectScript.GetObjectFeed("feedareaEngineeringBay", "imgEngineeringBay_Light_Acid").SetActive(false);
                            }
                            if (!thisBooleansScript.CheckStoryElements("TookGlue"))
                            {
                                thisGetObjectScript.GetObjectFeed("feedareaEngineeringBay", "imgEngineeringBay_Light_Glue").SetActive(true);
                            }
                            else
                            {
                                thisGetObjectScript.GetObjectFeed("feedareaEngineeringBay", "imgEngineeringBay_Light_Glue").SetActive(false);
                            }
                            if (!thisBooleansScript.CheckStoryElements("TookLance"))
                            {
                                thisGetObjectScript.GetObjectFeed("feedareaEngineeringBay", "imgEngineeringBay_Light_Lance").SetActive(true);
                            }
                            else
                            {
                                thisGetObjectScript.GetObjectFeed("feedareaEngineeringBay", "imgEngineeringBay_Light_Lance").SetActive(false);
                            }
                        }
                        else
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaEngineeringBay", "imgEngineeringBay_Light_Locker").SetActive(false);
                            thisGetObjectScript.GetObjectFeed("feedareaEngineeringBay", "imgEngineeringBay_Light_Acid").SetActive(false);
                            thisGetObjectScript.GetObjectFeed("feedareaEngineeringBay", "imgEngineeringBay_Light_Glue").SetActive(false);
                            thisGetObjectScript.GetObjectFeed("feedareaEngineeringBay", "imgEngineeringBay_Light_Lance").SetActive(false);
                        }

                        thisGlobalVariables.PreCamera = p.id + "c";
                    }
                    //3.3.5
                    else if (p.id == "3.3.5")
                    {
                        thisGlobalVariables.NextPhrase = "3.3.5";

                        thisAreaContainer.DeactivateArea("areaConversationMainAI");
                        thisAreaContainer.ActivateArea("areaCameraFeed");
                        thisAreaContainer.ActivateArea("feedareaJettisonRoom");

                        // The chain sprite appears once JettisonChainAttached is recorded.
                        if (!thisBooleansScript.CheckStoryElements("JettisonChainAttached"))
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaJettisonRoom", "imgJettison_Chain").SetActive(false);
                        }
                        else
                        {
                            thisGetObjectScript.GetObjectFeed("feedareaJettisonRoom", "imgJettison_Chain").SetActive(true);
                        }

                        thisGlobalVariables.PreCamera = p.id + "c";
                    }
                    //20
                    else if (p.id == "20")
                    {
                        // Phrase 20 is where the medical AI's phrase 0.0.0 starts this
                        // conversation while ServersFixed is absent. Here it only logs and shows
                        // the text.
                        Debug.Log("Phrase 20 Loaded");
                        thisConversationMainAIMain.ShowMainAIText();
                    }
                    else
                    {
                        thisConversationMainAIMain.ShowMainAIText();
                    }
                }
                else if (thisGlobalVariables.ConversationArea == "areaConversationVera")
                {
                    //0.0
                    if (p.id == "0.0")
                    {
                        // Ending the Vera conversation leads into a video. Imprisoned is recorded,
                        // the main area is swapped for the video area, and the video's script is
                        // marked started before PlayVideo runs.
                        thisConversationVeraMain.EndVeraConversation();

                        thisAreaContainer.DeactivateArea("areaMain");
                        thisAreaContainer.ActivateArea("areaVideo");
                        thisGlobalVariables.StoryElements.Add("Imprisoned");
                        // Setting lockState to None releases the cursor lock, and visible shows
                        // the pointer while the video area is up.
                        Cursor.lockState = CursorLockMode.None;
                        Cursor.visible = true;

                        GameObject thisVideo = thisAreaContainer.GetVideo("movPeriDragged");

                        MovPeriDraggedScript thisMovPeriDraggedScript = thisVideo.GetComponent<MovPeriDraggedScript>();
                        thisMovPeriDraggedScript.started = true;
                        thisAreaContainer.PlayVideo("movPeriDragged");
                    }
                    else
                    {
                        thisConversationVeraMain.ShowVeraText();
                    }
                }
                else if (thisGlobalVariables.ConversationArea == "areaConversationRupa")
                {
                    // RupaTransitions counts the phrases visited in this conversation, skipping 0,
                    // 10, 11 and 11.1. For example, the sequence 0, 1, 1.1, 10, 2 leaves the count
                    // at 3.
                    if (p.id != "0" && p.id != "10" && p.id != "11" && p.id != "11.1")
                    {
                        thisGlobalVariables.RupaTransitions++;
                    }
                    //0
                    if (p.id == "0")
                    {
                        // The reset comes after the increment test, which already skips phrase 0,
                        // so each start at phrase 0 begins the count at 0 with a limit of 20.
                        thisGlobalVariables.RupaTransitions = 0;
                        thisGlobalVariables.MaxRupaTransitions = 20;
                    }
                    //0.0
                    if (p.id == "0.0")
                    {
                        // The ending phrase 0.0 is not in the skipped set, so it increments the
                        // counter before the conversation closes.
                        thisConversationRupaMain.EndRupaConversation();
                    }
                    else
                    {
                        thisConversationRupaMain.ShowRupaText();
                    }
                }
                else if (thisGlobalVariables.ConversationArea == "areaConversationNavaAndVeraSedatedBadGun")
                {
                    // Uses the same counting scheme as Rupa's, skipping only 0 and 100. The ending
                    // phrase 102 is counted before the conversation closes. For example, 0, 1,
                    // 100, 2 leaves the counter at 2.
                    if (p.id != "0" && p.id != "100")
                    {
                        thisGlobalVariables.NavaAndVeraSedatedBadGunTransitions++;
                    }
                    //0
                    if (p.id == "0")
                    {
                        thisGlobalVariables.NavaAndVeraSedatedBadGunTransitions = 0;
                        thisGlobalVariables.MaxNavaAndVeraSedatedBadGunTransitions = 20;
                    }

                    //102
                    if (p.id == "102")
                    {
                        thisNavaAndVeraSedatedBadGunMain.EndNavaAndVeraSedatedBadGunConversation();
                    }
                    else
                    {
                        thisNavaAndVeraSedatedBadGunMain.ShowNavaAndVeraSedatedBadGunText();
                    }
                }
                else if (thisGlobalVariables.ConversationArea == "areaConversationNavaAndVeraSedatedNoGun")
                {
                    //102
                    if (p.id == "102")
                    {
                        // The no-gun variant has no counter. Phrase 102 ends it, and every other
                        // phrase shows text.
                        thisNavaAndVeraSedatedNoGunMain.EndNavaAndVeraSedatedNoGunConversation();
                    }
                    else
                    {
                        thisNavaAndVeraSedatedNoGunMain.ShowNavaAndVeraSedatedNoGunText();
                    }
                }
                else if (thisGlobalVariables.ConversationArea == "areaConversationNavaAndVeraSedatedGoodGun")
                {
                    //1000
                    if (p.id == "1000")
                    {
                        // Phrases 1000 and 10000 are two endings, release and kill. The 1000 test
                        // stands apart from the chain below, so after the release ending that
                        // chain's final else also shows the text. The 101, 101.1 and 102 branches
                        // call the same method as that else.
                        thisNavaAndVeraSedatedGoodGunMain.EndNavaAndVeraSedatedGoodGunConversationRelease();
                    }

                    //10000
                    if (p.id == "10000")
                    {
                        thisNavaAndVeraSedatedGoodGunMain.EndNavaAndVeraSedatedGoodGunConversationKill();
                    }

                    //101 & 101.1
                    else if (p.id == "101" || p.id == "101.1")
                    {
                        thisNavaAndVeraSedatedGoodGunMain.ShowNavaAndVeraSedatedGoodGunText();
                    }
                    //102
                    else if (p.id == "102")
                    {
                        thisNavaAndVeraSedatedGoodGunMain.ShowNavaAndVeraSedatedGoodGunText();
                    }
                    else
                    {
                        thisNavaAndVeraSedatedGoodGunMain.ShowNavaAndVeraSedatedGoodGunText();
                    }
                }
                else if (thisGlobalVariables.ConversationArea == "areaConversationNavaAndVeraOblivion")
                {
                    //1000
                    if (p.id == "1000")
                    {
                        // VeraAndNavaEscaped is added after the ending call returns, so code
                        // inside EndNavaAndVeraOblivionConversation does not yet find it.
                        thisConversationNavaAndVeraOblivionMain.EndNavaAndVeraOblivionConversation();
                        thisGlobalVariables.StoryElements.Add("VeraAndNavaEscaped");
                    }
                    else
                    {
                        thisConversationNavaAndVeraOblivionMain.ShowNavaAndVeraOblivionText();
                    }
                }
                else if (thisGlobalVariables.ConversationArea == "areaConversationWarehouse")
                {

                    if (p.id == "0")
                    {
                        // On phrase 0 the player portrait matches SpacesuitOn: the dressed sprite
                        // without the suit, the suit sprite with it. Phrase 0 then falls to the
                        // final else below and shows its text.
                        if (!thisBooleansScript.CheckStoryElements("SpacesuitOn"))
                        {
                            thisGetObjectScript.GetObjectConversation("areaConversationWarehouse", "imgPeriDressedWarehouse").SetActive(true);
                            thisGetObjectScript.GetObjectConversation("areaConversationWarehouse", "imgPeriSuit").SetActive(false);
                        }
                        else
                        {
                            thisGetObjectScript.GetObjectConversation("areaConversationWarehouse", "imgPeriDressedWarehouse").SetActive(false);
                            thisGetObjectScript.GetObjectConversation("areaConversationWarehouse", "imgPeriSuit").SetActive(true);
                        }
                    }
                    //0.0
                    if (p.id == "0.0")
                    {
                        thisWarehouseMain.EndWarehouseConversation();
                    }

                    //1.5
                    else if (p.id == "1.5")
                    {
                        // The intact pod can be taken once. AddFuel is recorded together with
                        // WarehouseTookIntactPod, and that second element blocks the branch on
                        // later visits.
                        if (!thisBooleansScript.CheckStoryElements("WarehouseTookIntactPod"))
                        {
                            thisGlobalVariables.StoryElements.Add("AddFuel");
                            thisGlobalVariables.StoryElements.Add("WarehouseTookIntactPod");
                        }
                                
                        thisWarehouseMain.ShowWarehouseText();
                    }

                    //4.1
                    else if (p.id == "4.1")
                    {
                        // A raw material is offered only when the player holds none of it.
                        // AddSteel is recorded only if itm_steel is in neither the inventory nor
                        // the suit. Phrases 4.2, 4.3 and 11.4 apply the same rule to copper,
                        // plastic and antrite.
                        if (!thisBooleansScript.CheckIfItemInInventory("itm_steel") && !thisBooleansScript.CheckIfItemInSuit("itm_steel"))
                        {
                            thisGlobalVariables.StoryElements.Add("AddSteel");
                        }

                        thisWarehouseMain.ShowWarehouseText();
                    }

                    //4.2
                    else if (p.id == "4.2")
                    {
                        if (!thisBooleansScript.CheckIfItemInInventory("itm_copper") && !thisBooleansScript.CheckIfItemInSuit("itm_copper"))
                        {
                            thisGlobalVariables.StoryElements.Add("AddCopper");
                        }

                        thisWarehouseMain.ShowWarehouseText();
                    }

                    //4.3
                    else if (p.id == "4.3")
                    {
                        if (!thisBooleansScript.CheckIfItemInInventory("itm_plastic") && !thisBooleansScript.CheckIfItemInSuit("itm_plastic"))
                        {
                            thisGlobalVariables.StoryElements.Add("AddPlastic");
                        }

                        thisWarehouseMain.ShowWarehouseText();
                    }
                    //11.4
                    else if (p.id == "11.4")
                    {
                        if (!thisBooleansScript.CheckIfItemInInventory("itm_antrite") && !thisBooleansScript.CheckIfItemInSuit("itm_antrite"))
                        {
                            thisGlobalVariables.StoryElements.Add("AddAntrite");
                        }

                        thisWarehouseMain.ShowWarehouseText();
                    }

                    //11.6
                    else if (p.id == "11.6")
                    {
                        // The jammer and emitter can be taken once; WarehouseTookJammerAndEmitter
                        // blocks the branch on later visits.
                        if (!thisBooleansScript.CheckStoryElements("WarehouseTookJammerAndEmitter"))
                        {
                            thisGlobalVariables.StoryElements.Add("AddJammerAndEmitter");
                            thisGlobalVariables.StoryElements.Add("WarehouseTookJammerAndEmitter");
                        }

                        thisWarehouseMain.ShowWarehouseText();
                    }

                    //4.11
                    else if (p.id == "4.11")
                    {
                        if (!thisBooleansScript.CheckIfItemInInventory("itm_cantronite") && !thisBooleansScript.CheckIfItemInSuit("itm_cantronite"))
                        {
                            // The guard here checks the item, not WarehouseTookCantronite, so both
                            // elements are recorded again on each visit while neither the
                            // inventory nor the suit holds cantronite.
                            thisGlobalVariables.StoryElements.Add("AddCantronite");
                            thisGlobalVariables.StoryElements.Add("WarehouseTookCantronite");
                        }

                        thisWarehouseMain.ShowWarehouseText();
                    }

                    else
                    {
                        thisWarehouseMain.ShowWarehouseText();
                    }
                }
                else if (thisGlobalVariables.ConversationArea == "areaConversationMedicalAI")
                {
                    //0.0
                    if (p.id == "0.0")
                    {
                        // Most tests in this area are separate ifs, and ShowMedicalAIText is
                        // called once more after all of them. A single phrase can therefore pass
                        // through several blocks and show text more than once.
                        thisMedicalAIMain.EndMedicalAIConversation();
                    }

                    //0
                    if (p.id == "0")
                    {
                        // Phrase 0 hides both language versions of the report table and shows the
                        // conversation panel, so the conversation always opens on the panel.
                        thisGlobalVariables.tableMedicalReport.SetActive(false);
                        thisGlobalVariables.tableMedicalReportRus.SetActive(false);
                        thisGlobalVariables.convMedicalAIConversation.SetActive(true);
                        thisMedicalAIMain.ShowMedicalAIText();
                    }

                    //0.0.0
                    if (p.id == "0.0.0")
                    {
                        // Phrase 0.0.0 hands control to the main AI. The main AI text is defined
                        // before StartConversation, which enters at phrase 20 while ServersFixed
                        // is absent and at phrase 0 once it is present. The nested call sets
                        // ConversationArea to the main AI, but this code is still inside the
                        // medical branch, so the final ShowMedicalAIText below runs on return.
                        thisMedicalAIMain.EndMedicalAIConversation();
                        thisGlobalVariables.StoryElements.Add("ConnectedToMainFromMedical");
                        if (!thisBooleansScript.CheckStoryElements("ServersFixed"))
                        {
                            thisConversationMainAIMain.DefineMainAITextConversation();
                            LoadPhraseClass thisLoadPhrase = areaMain.GetComponent<LoadPhraseClass>();
                            thisLoadPhrase.StartConversation("areaConversationMainAI", "20", thisGlobalVariables.MainAIConversation);
                        }
                        else
                        {
                            thisConversationMainAIMain.DefineMainAITextConversation();
                            LoadPhraseClass thisLoadPhrase = areaMain.GetComponent<LoadPhraseClass>();
                            thisMedicalAIMain.EndMedicalAIConversation();
                            thisLoadPhrase.StartConversation("areaConversationMainAI", "0", thisGlobalVariables.MainAIConversation);
                        }
                    }

                    //1.1
                    if (p.id == "1.1")
                    {
                        // PausedRoom and MedicalBayRoom are set together, here to the psychiatric
                        // ward. The morgue phrases below set the same pair.
                        thisGlobalVariables.PausedRoom = "PsychiatricWard";
                        thisGlobalVariables.MedicalBayRoom = "areaPsychiatricWard";
                        thisMedicalAIMain.ShowMedicalAIText();
                    }

                    //1.2.1
                    if (p.id == "1.2.1")
                    {
                        // Phrase 1.2.1 swaps the main area for the video area and starts the gas
                        // video, flagging its script started first.
                        thisAreaContainer.DeactivateArea("areaMain");
                        thisAreaContainer.ActivateArea("areaVideo");

                        // Video Setup
                        GameObject thisVideo = thisAreaContainer.GetVideo("movMedicalGas");

                        MovMedicalGasScript thisMovMedicalGasScript = thisVideo.GetComponent<MovMedicalGasScript>();
                        thisMovMedicalGasScript.started = true;
                        thisAreaContainer.PlayVideo("movMedicalGas");
                    }

                    //1.1.1.1
                    if (p.id == "1.1.1.1")
                    {
                        thisGlobalVariables.StoryElements.Add("PeriAnalizedInMedicalBay");
                        thisMedicalAIMain.ShowMedicalAIText();
                    }

                    //2
                    if (p.id == "2")
                    {
                        // Phrase 2 moves the body to the morgue: DeadLauraNevernightFound is
                        // replaced by DeadLauraNevernightMoved, which the crew quarters feed uses
                        // to hide the body sprite.
                        thisGlobalVariables.PausedRoom = "Morgue";
                        thisGlobalVariables.MedicalBayRoom = "areaMorgue";
                        thisGlobalVariables.StoryElements.Remove("DeadLauraNevernightFound");
                        thisGlobalVariables.StoryElements.Add("DeadLauraNevernightMoved");
                        thisMedicalAIMain.ShowMedicalAIText();
                    }

                    //2.1
                    if (p.id == "2.1")
                    {
                        thisGlobalVariables.PausedRoom = "Morgue";
                        thisGlobalVariables.MedicalBayRoom = "areaMorgue";
                        thisGlobalVariables.StoryElements.Remove("DeadLauraNevernightPlaced");
                        thisGlobalVariables.StoryElements.Remove("DeadMaxSmithPlaced");
                        thisGlobalVariables.StoryElements.Remove("DeadRupaNakaliPlaced");
                        thisGlobalVariables.StoryElements.Remove("DeadMastNakaliPlaced");
                        thisGlobalVariables.StoryElements.Add("DeadLauraNevernightPlaced");
                        thisMedicalAIMain.ShowMedicalAIText();
                    }

                    //2.1.1.2
                    if (p.id == "2.1.1.2")
                    {
                        thisGlobalVariables.StoryElements.Remove("DeadLauraNevernightPlaced");
                        thisGlobalVariables.StoryElements.Remove("DeadMaxSmithPlaced");
                        thisGlobalVariables.StoryElements.Remove("DeadRupaNakaliPlaced");
                        thisGlobalVariables.StoryElements.Remove("DeadMastNakaliPlaced");
                        thisGlobalVariables.StoryElements.Add("DeadLauraNevernightPlaced");
                        thisGlobalVariables.tableMedicalReport.SetActive(false);
                        thisGlobalVariables.tableMedicalReportRus.SetActive(false);
                        thisGlobalVariables.convMedicalAIConversation.SetActive(true);
                        thisMedicalAIMain.ShowMedicalAIText();
                    }

                    //2.1.2.1
                    if (p.id == "2.1.2.1")
                    {
                        // The crew table is rebuilt first, then shown in the current language.
                        // English and Russian each have their own table object. Any other Language
                        // value shows neither, while the conversation panel is still hidden.
                        TableCrewMembersScript thisTableCrewMember = areaMain.GetComponent<TableCrewMembersScript>();
                        thisTableCrewMember.DefineTableCrewMembers();
                        if (thisGlobalVariables.Language == "English")
                        {
                            thisGlobalVariables.tableMedicalReport.SetActive(true);
                        }
                        else if (thisGlobalVariables.Language == "Russian")
                        {
                            thisGlobalVariables.tableMedicalReportRus.SetActive(true);
                        }
                        
                        thisGlobalVariables.convMedicalAIConversation.SetActive(false);
                        thisMedicalAIMain.ShowMedicalAIText();
                    }

                    //2.1.2.1.1
                    if (p.id == "2.1.2.1.1")
                    {
                        thisGlobalVariables.tableMedicalReport.SetActive(false);
                        thisGlobalVariables.tableMedicalReportRus.SetActive(false);
                        thisGlobalVariables.convMedicalAIConversation.SetActive(true);
                        thisMedicalAIMain.ShowMedicalAIText();
                    }

                    //3.4
                    if (p.id == "3.4")
                    {
                        // Phrases 3.4, 5.1 and 6.3.1 form one else-if chain, each recording its
                        // own story element and showing text.
                        thisGlobalVariables.StoryElements.Add("MapTaken");
                        thisMedicalAIMain.ShowMedicalAIText();
                    }

                    //5.1
                    else if (p.id == "5.1")
                    {
                        thisGlobalVariables.StoryElements.Add("LearnedAboutMars");
                        thisMedicalAIMain.ShowMedicalAIText();
                    }

                    //6.3.1
                    else if (p.id == "6.3.1")
                    {
                        thisGlobalVariables.StoryElements.Add("IdentifiedBloodPacks");
                        thisMedicalAIMain.ShowMedicalAIText();
                    }

                    //8
                    if (p.id == "8")
                    {
                        thisGlobalVariables.MedicalBayRoom = "areaMorgue";
                        thisGlobalVariables.PausedRoom = "Morgue";
                        // Phrase 8 moves one found body per visit, checked in the order
                        // DeadMaxSmithFound, DeadRupaNakaliFound, DeadMastNakaliFound. With the
                        // first two both present, only the first is moved now, and the second
                        // waits for the next visit.
                        if (thisBooleansScript.CheckStoryElements("DeadMaxSmithFound"))
                        {
                            thisGlobalVariables.StoryElements.Remove("DeadMaxSmithFound");
                            thisGlobalVariables.StoryElements.Add("DeadMaxSmithMoved");
                        }
                        else if (thisBooleansScript.CheckStoryElements("DeadRupaNakaliFound"))
                        {
                            thisGlobalVariables.StoryElements.Remove("DeadRupaNakaliFound");
                            thisGlobalVariables.StoryElements.Add("DeadRupaNakaliMoved");
                        }
                        else if (thisBooleansScript.CheckStoryElements("DeadMastNakaliFound"))
                        {
                            thisGlobalVariables.StoryElements.Remove("DeadMastNakaliFound");
                            thisGlobalVariables.StoryElements.Add("DeadMastNakaliMoved");
                        }
                        thisMedicalAIMain.ShowMedicalAIText();
                    }

                    //10
                    if (p.id == "10")
                    {
                        // Phrases 10 and 10.2 only point the paused room and medical bay room at
                        // the morgue before showing text.
                        thisGlobalVariables.MedicalBayRoom = "areaMorgue";
                        thisGlobalVariables.PausedRoom = "Morgue";
                        thisMedicalAIMain.ShowMedicalAIText();
                    }

                    //10.2
                    if (p.id == "10.2")
                    {
                        thisGlobalVariables.PausedRoom = "Morgue";
                        thisGlobalVariables.MedicalBayRoom = "areaMorgue";
                        thisMedicalAIMain.ShowMedicalAIText();
                    }

                    //10.2.1
                    if (p.id == "10.2.1")
                    {
                        thisGlobalVariables.tableMedicalReport.SetActive(false);
                        thisGlobalVariables.tableMedicalReportRus.SetActive(false);
                        thisGlobalVariables.convMedicalAIConversation.SetActive(true);
                        thisMedicalAIMain.ShowMedicalAIText();
                    }

                    //10.2.1.1
                    if (p.id == "10.2.1.1")
                    {
                        thisGlobalVariables.StoryElements.Remove("DeadLauraNevernightPlaced");
                        thisGlobalVariables.StoryElements.Remove("DeadMaxSmithPlaced");
                        thisGlobalVariables.StoryElements.Remove("DeadRupaNakaliPlaced");
                        thisGlobalVariables.StoryElements.Remove("DeadMastNakaliPlaced");
                        thisGlobalVariables.StoryElements.Add("DeadMaxSmithPlaced");
                        thisMedicalAIMain.ShowMedicalAIText();
                    }

                    //10.2.1.1.1
                    if (p.id == "10.2.1.1.1")
                    {
                        thisGlobalVariables.tableMedicalReport.SetActive(false);
                        thisGlobalVariables.convMedicalAIConversation.SetActive(true);
                        thisMedicalAIMain.ShowMedicalAIText();
                    }

                    //10.2.1.2
                    if (p.id == "10.2.1.2")
                    {
                        thisGlobalVariables.StoryElements.Remove("DeadLauraNevernightPlaced");
                        thisGlobalVariables.StoryElements.Remove("DeadMaxSmithPlaced");
                        thisGlobalVariables.StoryElements.Remove("DeadRupaNakaliPlaced");
                        thisGlobalVariables.StoryElements.Remove("DeadMastNakaliPlaced");
                        thisGlobalVariables.StoryElements.Add("DeadLauraNevernightPlaced");
                        thisMedicalAIMain.ShowMedicalAIText();
                    }

                    //10.2.1.3
                    if (p.id == "10.2.1.3")
                    {
                        thisGlobalVariables.StoryElements.Remove("DeadLauraNevernightPlaced");
                        thisGlobalVariables.StoryElements.Remove("DeadMaxSmithPlaced");
                        thisGlobalVariables.StoryElements.Remove("DeadRupaNakaliPlaced");
                        thisGlobalVariables.StoryElements.Remove("DeadMastNakaliPlaced");
                        thisGlobalVariables.StoryElements.Add("DeadRupaNakaliPlaced");
                        thisMedicalAIMain.ShowMedicalAIText();
                    }

                    //10.2.1.3.1
                    if (p.id == "10.2.1.3.1")
                    {
                        thisGlobalVariables.StoryElements.Add("LearnedAboutPoisonousGas");
                        thisMedicalAIMain.ShowMedicalAIText();
                        thisMedicalAIMain.ShowMedicalAIText();
                    }

                    //10.2.1.4.1.2
                    if (p.id == "10.2.1.4.1.2")
                    {
                        thisGlobalVariables.StoryElements.Add("LearnedAboutCaptain");
                        thisMedicalAIMain.ShowMedicalAIText();
                    }

                    //10.2.1.3.1.2.1
                    else if (p.id == "10.2.1.3.1.2.1")
                    {
                        thisGlobalVariables.StoryElements.Add("LearnedAboutHarigol");
                        thisMedicalAIMain.ShowMedicalAIText();
                    }

                    //10.2.1.4
                    else if (p.id == "10.2.1.4")
                    {
                        thisGlobalVariables.StoryElements.Remove("DeadLauraNevernightPlaced");
                        thisGlobalVariables.StoryElements.Remove("DeadMaxSmithPlaced");
                        thisGlobalVariables.StoryElements.Remove("DeadRupaNakaliPlaced");
                        thisGlobalVariables.StoryElements.Remove("DeadMastNakaliPlaced");
                        thisGlobalVariables.StoryElements.Add("DeadMastNakaliPlaced");
                        thisMedicalAIMain.ShowMedicalAIText();
                    }

                    //10.2.1.4
                    if (p.id == "10.2.1.4")
                    {
                        thisGlobalVariables.MedicalBayRoom = "areaMorgue";
                        thisGlobalVariables.PausedRoom = "Morgue";
                        thisMedicalAIMain.ShowMedicalAIText();
                    }

                    // Runs for every phrase in this area after whichever blocks matched. For
                    // example, phrase 3.4 calls ShowMedicalAIText in its own block and then again
                    // here.
                    thisMedicalAIMain.ShowMedicalAIText();
                }
                else if (thisGlobalVariables.ConversationArea == "areaConversationSelfDestruct")
                {
                    //100
                    if (p.id == "100")
                    {
                        // The self-destruct and bad epilogue conversations each have one ending
                        // id, 100 and 4, and show text for every other phrase.
                        thisConversationSelfDestructMain.EndSelfDestructConversation();
                    }
                    else
                    {
                        thisConversationSelfDestructMain.ShowSelfDestructText();
                    }
                }
                else if (thisGlobalVariables.ConversationArea == "areaConversationEpilogueBad")
                {
                    //4
                    if (p.id == "4")
                    {
                        thisConversationEpilogueBadMain.EndEpilogueBadConversation();
                    }
                    else
                    {
                        thisConversationEpilogueBadMain.ShowEpilogueBadText();
                    }
                }
                else if (thisGlobalVariables.ConversationArea == "areaConversationEpilogueGood")
                {
                    // The Ray portrait shows only for phrases 7.6, 7.8, 7.13, 7.14 and 7.15. Every
                    // other phrase, the ending included, shows the bosses portrait.
                    if (p.id == "7.6" || p.id == "7.8" || p.id == "7.13" || p.id == "7.14" || p.id == "7.15")
                    {
                        thisGetObjectScript.GetObjectConversation("areaConversationEpilogueGood", "imgRayConversation").SetActive(true);
                        thisGetObjectScript.GetObjectConversation("areaConversationEpilogueGood", "imgBossesConversation").SetActive(false);
                    }
                    else
                    {
                        thisGetObjectScript.GetObjectConversation("areaConversationEpilogueGood", "imgRayConversation").SetActive(false);
                        thisGetObjectScript.GetObjectConversation("areaConversationEpilogueGood", "imgBossesConversation").SetActive(true);
                    }

                    //100
                    if (p.id == "100")
                    {
                        thisConversationEpilogueGoodMain.EndEpilogueGoodConversation();
                    }
                    else
                    {
                        thisConversationEpilogueGoodMain.ShowEpilogueGoodText();
                    }
                }
                else if (thisGlobalVariables.ConversationArea == "areaConversationMainAI2")
                {
                    //5.2
                    if (p.id == "5.2")
                    {
                        // Phrase 5.2 records GunAuthorized. The 10000 test is separate and the
                        // 100000 test carries the else, so 5.2 reaches that else and shows the
                        // text a second time, and 10000 runs EndMainAI2Conversation1 before the
                        // else shows the text.
                        thisGlobalVariables.StoryElements.Add("GunAuthorized");
                        thisConversationMainAI2Main.ShowMainAI2Text();
                    }

                    //10000
                    if (p.id == "10000")
                    {
                        thisConversationMainAI2Main.EndMainAI2Conversation1();
                    }

                    //100000
                    if (p.id == "100000")
                    {
                        thisConversationMainAI2Main.EndMainAI2Conversation2();
                    }
                    else
                    {
                        thisConversationMainAI2Main.ShowMainAI2Text();
                    }
                }
                else if (thisGlobalVariables.ConversationArea == "areaConversationMainAI3")
                {
                    //1000.2
                    if (p.id == "1000.2")
                    {
                        // Phrase 1000.2 records GunAuthorized. Phrases 10000 and 1000000 both call
                        // the same ending. Only the 1000000 test carries the else, so 1000.2 and
                        // 10000 also reach ShowMainAI3Text through it.
                        thisGlobalVariables.StoryElements.Add("GunAuthorized");
                        thisConversationMainAI3Main.ShowMainAI3Text();
                    }

                    //10000
                    if (p.id == "10000")
                    {
                        thisConversationMainAI3Main.EndMainAI3Conversation();
                    }

                    //1000000
                    if (p.id == "1000000")
                    {
                        thisConversationMainAI3Main.EndMainAI3Conversation();
                    }
                    else
                    {
                        thisConversationMainAI3Main.ShowMainAI3Text();
                    }
                }
                else if (thisGlobalVariables.ConversationArea == "areaConversationMayaAda")
                {
                    //100
                    if (p.id == "100")
                    {
                        // Phrase 100 grants the gun only while GunAuthorized is absent. If itm_gun
                        // is not yet in the inventory, TookGun is recorded, both armory gun
                        // objects are hidden, the item is added, and the inventory display is
                        // refreshed and reset. If GunAuthorized was already present, the inventory
                        // is left as it is. The conversation ends either way.
                        if (!thisBooleansScript.CheckStoryElements("GunAuthorized"))
                        {
                            thisGlobalVariables.StoryElements.Add("GunAuthorized");
                            if (!thisBooleansScript.CheckIfItemInInventory("itm_gun"))
                            {
                                thisGlobalVariables.StoryElements.Add("TookGun");
                                thisGetObjectScript.GetObjectRoom("areaArmory", "imgArmoryGun").SetActive(false);
                                thisGetObjectScript.GetObjectRoom("areaArmory", "objArmoryGun").SetActive(false);
                                thisInventoryActions.AddItemToInventory("itm_gun");
                                thisInventoryVisual.RefreshInventory();
                                thisInventoryVisual.ActionsReset();
                            }
                        }

                        thisConversationMayaAdaMain.EndMayaAdaConversation();
                    }
                    else
                    {
                        thisConversationMayaAdaMain.ShowMayaAdaText();
                    }
                }
                else if (thisGlobalVariables.ConversationArea == "areaConversationMayaAda2")
                {

                    //0
                    if (p.id == "0")
                    {
                        // Phrases 0 and 5 switch the speaker portrait between
                        // imgMayaAdaConversation and imgRobotConversation and show text. Both then
                        // reach the final else and show it again.
                        thisGetObjectScript.GetObjectConversation("areaConversationMayaAda2", "imgRobotConversation").SetActive(false);
                        thisGetObjectScript.GetObjectConversation("areaConversationMayaAda2", "imgMayaAdaConversation").SetActive(true);
                        thisConversationMayaAda2Main.ShowMayaAda2Text();

                    }
                    //5
                    if (p.id == "5")
                    {
                        thisGetObjectScript.GetObjectConversation("areaConversationMayaAda2", "imgRobotConversation").SetActive(true);
                        thisGetObjectScript.GetObjectConversation("areaConversationMayaAda2", "imgMayaAdaConversation").SetActive(false);
                        thisConversationMayaAda2Main.ShowMayaAda2Text();

                    }
                    //100
                    if (p.id == "100")
                    {
                        thisConversationMayaAda2Main.EndMayaAda2Conversation();
                    }
                    else
                    {
                        thisConversationMayaAda2Main.ShowMayaAda2Text();
                    }

                }
                else if (thisGlobalVariables.ConversationArea == "areaConversationRobotButler2")
                {
                    //7
                    if (p.id == "7")
                    {
                        // Phrase 7 records KnowsAboutBunker. It then reaches the else of the 100
                        // test, so the text is shown a second time.
                        thisGlobalVariables.StoryElements.Add("KnowsAboutBunker");
                        thisConversationRobotButler2Main.ShowRobotButler2Text();
                    }

                    //100
                    if (p.id == "100")
                    {
                        thisConversationRobotButler2Main.EndRobotButler2Conversation();
                    }
                    else
                    {
                        thisConversationRobotButler2Main.ShowRobotButler2Text();
                    }
                }
                else if (thisGlobalVariables.ConversationArea == "areaConversationRay")
                {
                    //100
                    if (p.id == "100")
                    {
                        // There are three endings: 100, 1000 and 1001. Only the 1001 test carries
                        // the else, so 100 and 1000 end the conversation and then fall to that
                        // else, which calls ShowRayText.
                        thisConversationRayMain.EndRayConversationGood();
                    }
                    //1000
                    if (p.id == "1000")
                    {
                        thisConversationRayMain.EndRayConversationBad();
                    }
                    //1001
                    if (p.id == "1001")
                    {
                        thisConversationRayMain.EndRayConversationDeath();
                    }
                    else
                    {
                        thisConversationRayMain.ShowRayText();
                    }
                }
            }
        }
    }
}
