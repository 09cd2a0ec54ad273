/*
 * Keeps the game's screen areas in four lists (small, medium, large and camera-feed) and switches
 * them on and off by name so that one area is shown at a time. StartAllAreas fills the lists with
 * name lookups and scene-child scans, moves each area to a fixed position for its size and hides
 * it. ActivateArea then calls AreaTransition, which hides the medium and feed areas and every
 * conversation, refreshes shared state on GlobalVariables, and finally turns on the area with the
 * requested name. Other helpers play and stop videos that are children of the video area,
 * resolving file names through a dictionary rebuilt on each play. Further helpers load audio from
 * disk, restore the action label when the mouse leaves an object, and reset the table of rooms
 * that are marked as loaded.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using System;
using UnityEngine.SceneManagement;
using System.Linq;
using UnityEngine.Video;

public partial class AreaContainerScript : MonoBehaviour {

    /******************************************************************************************************************/
    /* This script deals with all Rooms                                                                               */
    /******************************************************************************************************************/

    public List<GameObject> SmallAreas = new List<GameObject>();
    /// <summary>
    /// These lists are public, so Unity can serialise them, and the Define methods only append to
    /// them. Calling StartAllAreas more than once adds each area again. MediumAreas is found by
    /// scanning the scene, not by listing names.
    /// </summary>
    public List<GameObject> MediumAreas = new List<GameObject>();
    /// <summary>
    /// Filled from children of areaCameraFeed. AreaTransition hides these, but StartAllAreas
    /// neither moves nor hides them.
    /// </summary>
    public List<GameObject> FeedAreas = new List<GameObject>();

    /// <summary>
    /// Static, so callers need no instance. It starts from GlobalVariables.areaMain as the default.
    /// A direct child of areaContainer named exactly "areaMain" then replaces it, and if several
    /// children have that name the last one wins. If no "areaContainer" object is active,
    /// GameObject.Find returns null and the GetComponent call throws.
    /// </summary>
    public static GameObject GetAreaMain()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globVarsClass = areaContainer.GetComponent<GlobalVariables>();

        //get object in the main area.
        GameObject thisArea = globVarsClass.areaMain;

        // Only direct children are checked, not deeper descendants.
        foreach (Transform rm in areaContainer.transform)
        {
            if (rm.name == "areaMain")
            {
                thisArea = rm.gameObject;
            }
        }

        return thisArea;
    }

    /// <summary>
    /// GameObject.Find only returns active objects, so this must run before the areas are hidden. A
    /// name that is missing or inactive adds a null entry to the list.
    /// </summary>
    void DefineSmallAreas()
    {
        SmallAreas.Add(GameObject.Find("areaConfirmLoad"));
        SmallAreas.Add(GameObject.Find("areaConfirmQuit"));
        SmallAreas.Add(GameObject.Find("areaConfirmSave"));
        SmallAreas.Add(GameObject.Find("areaConfirmRestart"));
        SmallAreas.Add(GameObject.Find("areaGameSaved"));
        SmallAreas.Add(GameObject.Find("areaSave"));
        SmallAreas.Add(GameObject.Find("areaLoad"));
    }

    /// <summary>
    /// The same active-only rule applies as for SmallAreas. StartAllAreas, ActivateArea and
    /// DeactivateArea skip null entries in this list, so a missing object here is tolerated.
    /// </summary>
    void DefineLargeAreas()
    {
        LargeAreas.Add(GameObject.Find("areaMain"));
        LargeAreas.Add(GameObject.Find("areaConversationHibernation1"));
        LargeAreas.Add(GameObject.Find("areaConversationRobotButler"));
        LargeAreas.Add(GameObject.Find("areaConversationWalkieTalkie"));
        LargeAreas.Add(GameObject.Find("areaConversationCaptain"));
        LargeAreas.Add(GameObject.Find("areaConversationMainAI"));
        LargeAreas.Add(GameObject.Find("areaConversationMedicalAI"));
        LargeAreas.Add(GameObject.Find("areaConversationRupa"));
        LargeAreas.Add(GameObject.Find("areaConversationVera"));
        LargeAreas.Add(GameObject.Find("areaConversationWalkieTalkie"));
        LargeAreas.Add(GameObject.Find("areaConversationWarehouse"));
        LargeAreas.Add(GameObject.Find("areaMenu"));
        LargeAreas.Add(GameObject.Find("areaOptions"));
        LargeAreas.Add(GameObject.Find("areaVideo"));
        LargeAreas.Add(GameObject.Find("areaDeath"));
        LargeAreas.Add(GameObject.Find("areaDeathRUS"));
        LargeAreas.Add(GameObject.Find("areaDeathScreen1"));
        LargeAreas.Add(GameObject.Find("areaDeathScreen5"));
        LargeAreas.Add(GameObject.Find("areaDeathScreen6"));
        LargeAreas.Add(GameObject.Find("areaDeathScreen7"));
        LargeAreas.Add(GameObject.Find("areaDeathScreen8"));
        LargeAreas.Add(GameObject.Find("areaDeathScreen9"));
        LargeAreas.Add(GameObject.Find("areaDeathScreen10"));
        LargeAreas.Add(GameObject.Find("areaDeathScreen11"));
        LargeAreas.Add(GameObject.Find("areaDeathScreen12"));
        LargeAreas.Add(GameObject.Find("areaDeathScreen13"));
        LargeAreas.Add(GameObject.Find("areaDeathScreen14"));
        LargeAreas.Add(GameObject.Find("areaDeathScreen15"));
        LargeAreas.Add(GameObject.Find("areaDeathScreen16"));
        LargeAreas.Add(GameObject.Find("areaDeathScreen17"));
        LargeAreas.Add(GameObject.Find("areaDeathScreen18"));
        LargeAreas.Add(GameObject.Find("areaDeathScreen19"));
        LargeAreas.Add(GameObject.Find("areaWinGood"));
        LargeAreas.Add(GameObject.Find("areaWinBad"));
        LargeAreas.Add(GameObject.Find("areaBetaVictory"));
        LargeAreas.Add(GameObject.Find("areaDeathScreen1RUS"));
        LargeAreas.Add(GameObject.Find("areaDeathScreen5RUS"));
        LargeAreas.Add(GameObject.Find("areaDeathScreen6RUS"));
        LargeAreas.Add(GameObject.Find("areaDeathScreen7RUS"));
        LargeAreas.Add(GameObject.Find("areaDeathScreen8RUS"));
        LargeAreas.Add(GameObject.Find("areaDeathScreen9RUS"));
        LargeAreas.Add(GameObject.Find("areaDeathScreen10RUS"));
        LargeAreas.Add(GameObject.Find("areaDeathScreen11RUS"));
        LargeAreas.Add(GameObject.Find("areaDeathScreen12RUS"));
        LargeAreas.Add(GameObject.Find("areaDeathScreen13RUS"));
        LargeAreas.Add(GameObject.Find("areaDeathScreen14RUS"));
        LargeAreas.Add(GameObject.Find("areaDeathScreen15RUS"));
        LargeAreas.Add(GameObject.Find("areaDeathScreen16RUS"));
        LargeAreas.Add(GameObject.Find("areaDeathScreen17RUS"));
        LargeAreas.Add(GameObject.Find("areaDeathScreen18RUS"));
        LargeAreas.Add(GameObject.Find("areaDeathScreen19RUS"));
        LargeAreas.Add(GameObject.Find("areaWinGoodRUS"));
        LargeAreas.Add(GameObject.Find("areaWinBadRUS"));
        LargeAreas.Add(GameObject.Find("areaBetaVictoryRUS"));
        LargeAreas.Add(GameObject.Find("areaDatapad"));
        LargeAreas.Add(GameObject.Find("areaDatapadCopy"));
        LargeAreas.Add(GameObject.Find("areaNote"));
        LargeAreas.Add(GameObject.Find("areaMap"));
        LargeAreas.Add(GameObject.Find("areaMapRussian"));
        LargeAreas.Add(GameObject.Find("areaCameraFeed"));
        LargeAreas.Add(GameObject.Find("areaCredits"));
        LargeAreas.Add(GameObject.Find("areaCreditsRus"));
    }

    /// <summary>
    /// Depends on SmallAreas and LargeAreas already being filled, because those lists are used to
    /// leave areas out. This is why StartAllAreas calls the Define methods in this order.
    /// </summary>
    void DefineMediumAreas()
    {
        //must not have any 'SmallAreas' nor 'LargeAreas'

        //get all others
        var areaMain = GameObject.Find("areaMain");

        // Only direct children of areaMain are scanned. The prefix check is case-sensitive, so a
        // child named "Area..." or "feedarea..." is not picked up.
        foreach (Transform rm in areaMain.transform)
        {
            if (rm.name.StartsWith("area"))
            {
                // A child of areaMain that is also named in a small or large list stays out of
                // MediumAreas. This keeps it from being repositioned twice, to two different
                // vectors, in StartAllAreas.
                if (!SmallAreas.Contains(rm.gameObject) && !LargeAreas.Contains(rm.gameObject))
                {
                    MediumAreas.Add(rm.gameObject);
                }
            }
        }
    }

    /// <summary>
    /// Works like DefineMediumAreas but takes children of areaCameraFeed whose names start with the
    /// lowercase "feedarea". It needs areaCameraFeed to be active when it runs, or GameObject.Find
    /// returns null.
    /// </summary>
    void DefineFeedAreas()
    {
        var feedArea = GameObject.Find("areaCameraFeed");

        foreach (Transform rm in feedArea.transform)
        {
            // The match is case-sensitive, so a child named "feedArea1" would be ignored.
            if (rm.name.StartsWith("feedarea"))
            {
                if (!SmallAreas.Contains(rm.gameObject) && !LargeAreas.Contains(rm.gameObject))
                {
                    FeedAreas.Add(rm.gameObject);
                }
            }
        }
    }

    /// <summary>
    /// Resets the screen before a new area is shown. It refreshes the transition state handled by
    /// other components, hides every medium and feed area and every conversation, and then
    /// deduplicates the story elements. Small and large areas are left as they are, so a confirm
    /// dialog or a large screen stays open unless something calls DeactivateArea for it.
    /// </summary>
    public void AreaTransition()
    {
        //deactivate all medium and feed areas, and all conversations
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globVarsClass = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript conScript = areaContainer.GetComponent<AreaContainerScript>();
        UpdateTransitionsScript updateTransitions = areaContainer.GetComponent<UpdateTransitionsScript>();

        // The transition updates run before anything is hidden, so they still see the current
        // areas as active.
        conScript.UpdateRupaTransitions();
        conScript.UpdateSelfDestructTransitions();
        updateTransitions.UpdateSleepTransitions();

        foreach (GameObject sm in MediumAreas)
        {
            sm.SetActive(false);
        }

        foreach (GameObject fe in FeedAreas)
        {
            fe.SetActive(false);
        }

        //hides all conversation gameobjects. RESET THEM IF USED.
        foreach (Transform area in GameObject.Find("Conversations").transform)
        {
            // Every direct child of "Conversations" is hidden whatever its name. A conversation
            // that is needed again has to be reactivated and reset by its caller.
            area.gameObject.SetActive(false);
        }

        // The same cleanup that MouseLeaveAnyObject runs, applied here after the areas are hidden.
        conScript.DestroyUnUsedObjects();

        // Distinct keeps the first occurrence of each entry and its order. For example,
        // ["a","b","a"] becomes ["a","b"]. This lets other code add story elements freely and rely
        // on the list being duplicate-free after each transition.
        globVarsClass.StoryElements = globVarsClass.StoryElements.Distinct().ToList();
    }

    /// <summary>
    /// Call this once while all areas are still active, because each Define step relies on
    /// GameObject.Find or scans of active parents. Each area is moved to the position for its size
    /// group and hidden. Feed areas are found but not moved or hidden here.
    /// </summary>
    void StartAllAreas()
    {
        DefineSmallAreas();
        DefineLargeAreas();
        DefineMediumAreas();
        DefineFeedAreas();

        // Unlike the large list, there is no null check here, so a small area that is missing at
        // startup would throw on its transform.
        foreach (GameObject sm in SmallAreas)
        {
            sm.transform.localPosition = SmallVector;
            sm.SetActive(false);
        }

        // The null check lets LargeAreas name objects that are absent from a given scene, for
        // example screens for one language only.
        foreach (GameObject lg in LargeAreas)
        {
            if (lg != null)
            {
                lg.transform.localPosition = LargeVector;
                lg.SetActive(false);
            }
        }

        // Medium areas come from a scan of children, so they cannot be null at this point.
        foreach (GameObject md in MediumAreas)
        {
            md.transform.localPosition = MediumVector;
            md.SetActive(false);
        }
    }

    /// <summary>
    /// AreaTransition runs first, so any previously shown medium or feed area is hidden before the
    /// match is made. The name is then matched exactly against all four lists, and every match is
    /// activated. This means an object listed twice, or a name shared by objects in several lists,
    /// ends up shown. If no name matches, nothing is activated, but the transition has still hidden
    /// the medium and feed areas.
    /// </summary>
    public void ActivateArea(string areaName)
    {
        AreaTransition();

        foreach (GameObject sm in SmallAreas)
        {
            if (sm != null && sm.name == areaName)
            {
                sm.SetActive(true);
            }
        }

        foreach (GameObject md in MediumAreas)
        {
            if (md != null && md.name == areaName)
            {
                md.SetActive(true);
            }
        }

        foreach (GameObject fe in FeedAreas)
        {
            if (fe != null && fe.name == areaName)
            {
                fe.SetActive(true);
            }
        }

        foreach (GameObject lg in LargeAreas)
        {
            if (lg != null && lg.name == areaName)
            {
                lg.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Hides only the areas that match the name, without running AreaTransition. Feed areas are not
    /// checked here, so a feed area stays visible until the next AreaTransition.
    /// </summary>
    public void DeactivateArea(string areaName)
    {
        foreach (GameObject sm in SmallAreas)
        {
            if (sm.name == areaName)
            {
                sm.SetActive(false);
            }
        }

        foreach (GameObject md in MediumAreas)
        {
            if (md.name == areaName)
            {
                md.SetActive(false);
            }
        }

        foreach (GameObject lg in LargeAreas)
        {
            if (lg != null && lg.name == areaName)
            {
                lg.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Maps the name of each child GameObject under the video area to the base name of its video
    /// file, without the extension. Clear runs first because Dictionary.Add throws on a key that
    /// already exists. PlayVideo calls this method every time it plays a video, so without the
    /// Clear the second playback would fail.
    /// </summary>
    public void DefineVideosDictionary()
    {
        //VIDEOS LOGS
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globVarsClass = areaContainer.GetComponent<GlobalVariables>();

        //dictionary as well use key-value-pairs, because of the
        //definition of the file needed to play and the
        //name of the gameobject to create to hold the player.
        // <gameobject, video file name>
        globVarsClass.VideosDictionary.Clear();

        // Where the key and the file name are the same, the child object simply carries the file's
        // name. Some other entries map one key to a file with a different name, such as
        // movPeri_finds_clothes to video_Dressing.
        globVarsClass.VideosDictionary.Add("movIntro", "movIntro");
        globVarsClass.VideosDictionary.Add("movPeri_finds_clothes", "video_Dressing");
        globVarsClass.VideosDictionary.Add("movBathing", "video_bathing");
        globVarsClass.VideosDictionary.Add("movAcidBadPod", "video_acid_bad_pod");
        globVarsClass.VideosDictionary.Add("movAcidGoodPod", "video_acid_good_pod");
        globVarsClass.VideosDictionary.Add("movComputer_dressed", "video_Computer_dressed");
        globVarsClass.VideosDictionary.Add("movComputer_underwear", "video_Computer_underwear");
        globVarsClass.VideosDictionary.Add("movDeathAcid", "video_death_acid");
        globVarsClass.VideosDictionary.Add("movDeathAcidGood", "video_death_acid_good");
        globVarsClass.VideosDictionary.Add("movDeathSpaceNoSuit", "video_death_space_no_suit");
        globVarsClass.VideosDictionary.Add("movDeathSpaceWithSuit", "video_death_space_with_suit");
        globVarsClass.VideosDictionary.Add("movDeathSuffocated", "video_death_suffocated");
        globVarsClass.VideosDictionary.Add("movDeathTrapped", "video_death_trapped");
        globVarsClass.VideosDictionary.Add("movDeathRadiationNoSuitPod", "video_radiation_death_with-pod");
        globVarsClass.VideosDictionary.Add("movDeathRadiationNoSuitNoPod", "video_radiation_death_without-pod");
        globVarsClass.VideosDictionary.Add("movDeathRadiationLongSixDoor", "video_radiation_long_death_six_door");
        globVarsClass.VideosDictionary.Add("movDeathRadiationLongUsualDoor", "video_radiation_long_death_usual_door");
        globVarsClass.VideosDictionary.Add("movSocketBad", "video_socket_bad");
        globVarsClass.VideosDictionary.Add("movSocketGood", "video_socket_good");
        globVarsClass.VideosDictionary.Add("movSocketRobot", "video_socket_robot");
        globVarsClass.VideosDictionary.Add("movChairsSlicing", "video_sofa_slicing");
        globVarsClass.VideosDictionary.Add("movBloodWipe", "video_wipe_blood");
        globVarsClass.VideosDictionary.Add("movCatUnlocksMainHall", "VideoCatUnlocksDoor");
        globVarsClass.VideosDictionary.Add("movFallingFromTable", "VideoFallingFromTable");
        globVarsClass.VideosDictionary.Add("movGymBarbell", "VideoGymBarbell");
        globVarsClass.VideosDictionary.Add("movGymBicycle", "VideoGymBicycle");
        globVarsClass.VideosDictionary.Add("movGymCrunches", "VideoGymCrunches");
        globVarsClass.VideosDictionary.Add("movGymRunningTrack", "VideoGymRunning");
        globVarsClass.VideosDictionary.Add("movGymStrength", "VideoGymStrength");
        globVarsClass.VideosDictionary.Add("movHidingDeath", "VideoHidingDeath");
        globVarsClass.VideosDictionary.Add("movHidingLives", "VideoHidingLives");
        globVarsClass.VideosDictionary.Add("movMainConsole1", "VideoMainConsole_1");
        globVarsClass.VideosDictionary.Add("movMainConsole2", "VideoMainConsole_2");
        globVarsClass.VideosDictionary.Add("movMainConsole3", "VideoMainConsole_3");
        globVarsClass.VideosDictionary.Add("movMedicalGas", "VideoMedicalGas");
        globVarsClass.VideosDictionary.Add("movPeriDragged", "VideoPeriDragged");
        globVarsClass.VideosDictionary.Add("movPoisonDeath", "VideoPoison_1");
        globVarsClass.VideosDictionary.Add("movPoisonLives", "VideoPoison_2");
        globVarsClass.VideosDictionary.Add("movPrisonCatComes", "VideoPrisonCat");
        globVarsClass.VideosDictionary.Add("movCaptainQuartersNothing", "VideoCaptainQuartersNothing");
        globVarsClass.VideosDictionary.Add("movCaptainQuartersHarigol", "VideoCaptainQuartersGreen");
        globVarsClass.VideosDictionary.Add("movCaptainQuartersSedative", "VideoCaptainQuartersRed");
        globVarsClass.VideosDictionary.Add("movCaptainQuartersOblivion", "VideoCaptainQuartersPurple");
        globVarsClass.VideosDictionary.Add("movCaptainTakesAntidote", "VideoCaptainTakesAntidote");
        globVarsClass.VideosDictionary.Add("movRobotCarriesCaptain", "VideoRobotCarriesCaptain");
        globVarsClass.VideosDictionary.Add("movPoisonPod", "VideoPoisonousCapsule");
        globVarsClass.VideosDictionary.Add("movFaintingDeath", "VideoFaintingDeath");
        globVarsClass.VideosDictionary.Add("movBunkerAllKilled", "VideoBunkerAllKilled");
        globVarsClass.VideosDictionary.Add("movBunkerCaptainKilled", "VideoBunkerCaptainKilled");
        globVarsClass.VideosDictionary.Add("movBunkerPeriKilled", "VideoBunkerPeriKilled");
        globVarsClass.VideosDictionary.Add("movCatBreaksMouse", "movCatBreaksMouse");
        globVarsClass.VideosDictionary.Add("movChairsResting", "movChairsResting");
        globVarsClass.VideosDictionary.Add("movCuttingWall", "VideoCuttingWall");
        globVarsClass.VideosDictionary.Add("movEndingBad", "movEndingBad");
        globVarsClass.VideosDictionary.Add("movEndingGood", "movEndingGood");
        globVarsClass.VideosDictionary.Add("movFighting", "movFighting");
        globVarsClass.VideosDictionary.Add("movLanding", "movLanding");
        globVarsClass.VideosDictionary.Add("movNewGame", "movNewGame");
        globVarsClass.VideosDictionary.Add("movPeriDeflected", "VideoPeriDeflected");
        globVarsClass.VideosDictionary.Add("movPeriKillsMayaAda", "movPeriKillsMayaAda");
        globVarsClass.VideosDictionary.Add("movPeriStunned", "VideoPeriStunned");
        globVarsClass.VideosDictionary.Add("movSelfDestruct", "movSelfDestruct");
        globVarsClass.VideosDictionary.Add("movSelfSustainCapsule", "movSelfSustainCapsule");
        globVarsClass.VideosDictionary.Add("movCaptainQuartersGotFree", "VideoCaptainQuartersGotFree");

    }

    //load audio clip from a local file
    public void LoadClip(string fileName, Action<AudioClip> onLoadingCompleted ) {
        StartCoroutine(LoadClipCoroutine("file:///" + fileName, onLoadingCompleted));
    }

    /// <summary>
    /// The coroutine yields until the request finishes. It then passes the clip to the callback and
    /// disposes of the request.
    /// </summary>
    IEnumerator LoadClipCoroutine(string file, Action<AudioClip> onLoadingCompleted) {
        WWW request = new WWW(file);

        // Yielding a WWW suspends the coroutine until the download finishes or fails. No error
        // check is made before the clip is requested.
        yield return request;

        if (onLoadingCompleted != null)
        {
            // The arguments request a 3D clip that is streamed rather than fully decoded in
            // memory. The callback is optional, and without one the request is only disposed.
            onLoadingCompleted(request.GetAudioClip(true, true));
        }

        request.Dispose();
    }

    /// <summary>
    /// Finds the child of the video area with the given name, activates it and points its
    /// VideoPlayer at a file under StreamingAssets. It then starts both the VideoPlayer and the
    /// object's own AudioSource. The object needs both components, or the GetComponent calls return
    /// null and the calls on them throw.
    /// </summary>
    public void PlayVideo(string thisName)
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globVarsClass = areaContainer.GetComponent<GlobalVariables>();

        GameObject thisVideo = new GameObject();
        GameObject areaVideo = globVarsClass.areaVideo;
        GameObject areaMain = globVarsClass.areaMain;
        DefineAllAudioScript audioClass = areaContainer.GetComponent<DefineAllAudioScript>();

        //get object in the videos area.
        foreach (Transform area in areaVideo.transform)
        {
            // If several children share the name, the last one wins. If none match, thisVideo
            // stays the empty object created above, which has no entry in the dictionary.
            if (area.name == thisName)
            {
                thisVideo = area.gameObject;
            }
        }

        // Activated before its components are used, so the video object is visible and can play.
        thisVideo.SetActive(true);

        // Rebuilt just before the lookup so the dictionary is never empty or stale here. A name
        // with no entry makes the indexer below throw KeyNotFoundException.
        DefineVideosDictionary();

        //setting video to play.
        string mediaName = globVarsClass.VideosDictionary[thisVideo.name] + ".avi";
        // The path is built as dataPath, then "/StreamingAssets/Videos/", then the file name with
        // ".avi". For example, "movBathing" maps to "video_bathing", which gives
        // ".../StreamingAssets/Videos/video_bathing.avi".
        string mediaPath;
        string appPath = Application.dataPath;

        string streamingAssetsDataPath = appPath + "/StreamingAssets/Videos/" + mediaName;

        mediaPath = streamingAssetsDataPath;

        // Every forward slash, including those in dataPath, is turned into a backslash. This
        // yields a Windows-style path.
        mediaPath = mediaPath.Replace("/", "\\");

        // The source is switched to Url so the file on disk is played, not any clip assigned in
        // the editor.
        thisVideo.GetComponent<VideoPlayer>().source = VideoSource.Url;
        thisVideo.GetComponent<VideoPlayer>().url = mediaPath;
        thisVideo.GetComponent<VideoPlayer>().Play();

        // The sound is played through a separate AudioSource on the same object, started right
        // after the video.
        AudioSource audioSource = thisVideo.GetComponent<AudioSource>();

        audioSource.Play();
    }

    /// <summary>
    /// Finds the named child of the video area like PlayVideo, then stops its VideoPlayer and
    /// AudioSource. Each component is checked for null first, so an object without one of them is
    /// still handled. The object is left active after the stop.
    /// </summary>
    public void StopVideo(string thisName)
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globVarsClass = areaContainer.GetComponent<GlobalVariables>();
        VideoClip clip;
        GameObject thisVideo = new GameObject();
        GameObject areaVideo = globVarsClass.areaVideo;
        GameObject areaMain = globVarsClass.areaMain;

        // Reads the clip of a VideoPlayer on the video area itself, if there is one. A missing
        // player gives null instead of an exception.
        clip = areaVideo.GetComponent<VideoPlayer>() != null ? areaVideo.GetComponent<VideoPlayer>().clip : null;

        //get object in the videos area.
        foreach (Transform area in areaVideo.transform)
        {
            if (area.name == thisName)
            {
                thisVideo = area.gameObject;
            }
        }

        // Activated even though it is being stopped, so the object stays visible after its
        // playback ends.
        thisVideo.SetActive(true);
        VideoPlayer thisVid = thisVideo.GetComponent<VideoPlayer>();
        AudioSource thisAud = thisVideo.GetComponent<AudioSource>();

        if (thisVid != null)
        {
            thisVid.Stop();
        }

        if (thisAud != null)
        {
            thisAud.Stop();
        }
    }

    /// <summary>
    /// Returns the last direct child of the video area with the given name. If none matches, it
    /// returns a newly created empty GameObject, never null, so callers cannot test the result for
    /// null to detect a miss.
    /// </summary>
    public GameObject GetVideo(string thisName)
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globVarsClass = areaContainer.GetComponent<GlobalVariables>();

        GameObject thisVideo = new GameObject();
        GameObject areaVideo = globVarsClass.areaVideo;

        //get object in the videos area.
        foreach (Transform area in areaVideo.transform)
        {
            if (area.name == thisName)
            {
                thisVideo = area.gameObject;
            }
        }

        return thisVideo;
    }

    /// <summary>
    /// Restores the action label once the pointer leaves an object, choosing the text from the
    /// current action in GlobalVariables. Act holds one value, so at most one of these branches
    /// writes text. Any other action leaves the label unchanged. The method always ends with
    /// DestroyUnUsedObjects.
    /// </summary>
    public void MouseLeaveAnyObject()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globVarsClass = areaContainer.GetComponent<GlobalVariables>();
        GetObjectScript setClass = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpDateClass = setClass.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        //verify if selected object exists before
        if (!globVarsClass.ItemGone && globVarsClass.Act == "Examine")
        {
            // For Examine, the label is cleared only while ItemGone is false. Otherwise the
            // existing text stays.
            textUpDateClass.ShowTextOutput(string.Empty);
        }
        if (globVarsClass.Act == "Use")
        {
            textUpDateClass.ShowTextOutput("Use");
        }
        if (globVarsClass.Act == "Take")
        {
            textUpDateClass.ShowTextOutput("Take");
        }
        if (globVarsClass.Act == "OpenClose")
        {
            textUpDateClass.ShowTextOutput("Open or Close");
        }
        if (globVarsClass.Act == "UseWith")
        {
            // For UseWith, the label is set to the text stored in ItemsUsedText rather than to a
            // fixed word.
            textUpDateClass.ShowTextOutput(globVarsClass.ItemsUsedText);
        }
        // Runs for every action, including those that leave the label alone.
        DestroyUnUsedObjects();
    }

    /// <summary>
    /// Rebuilds the CameFrom table so that each known room key maps to "Loaded". The table is
    /// cleared first, so entries written earlier for any room are dropped. A room that is missing
    /// from this list has no entry afterwards, so a new room key has to be added here too.
    /// </summary>
    public void UnloadCameFrom()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventoryObject = GameObject.Find("Inventory");
        GameObject commonSoundsObject = GameObject.Find("Common_Sounds");
        GlobalVariables globVarsClass = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript conScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript setClass = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpDateClass = setClass.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansClass = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript genphraseClass = areaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript audioClass = commonSoundsObject.GetComponent<DefineAllAudioScript>();
        InventoryVisual invClass = inventoryObject.GetComponent<InventoryVisual>();
        InventoryActions invActionsClass = inventoryObject.GetComponent<InventoryActions>();

        // After the Clear, each ContainsKey guard only matters for keys that appear twice below.
        // Without the guards, Dictionary.Add would throw on the repeat.
        globVarsClass.CameFrom.Clear();
        //every time you check a room, check here!
        if (!globVarsClass.CameFrom.ContainsKey("Airlock"))
        {
            globVarsClass.CameFrom.Add("Airlock", "Loaded");
        }
        if (!globVarsClass.CameFrom.ContainsKey("Armory"))
        {
            globVarsClass.CameFrom.Add("Armory", "Loaded");
        }
        if (!globVarsClass.CameFrom.ContainsKey("BloodyPod"))
        {
            globVarsClass.CameFrom.Add("BloodyPod", "Loaded");
        }
        if (!globVarsClass.CameFrom.ContainsKey("Bridge"))
        {
            globVarsClass.CameFrom.Add("Bridge", "Loaded");
        }
        if (!globVarsClass.CameFrom.ContainsKey("CaptainQuarters"))
        {
            globVarsClass.CameFrom.Add("CaptainQuarters", "Loaded");
        }
        if (!globVarsClass.CameFrom.ContainsKey("CrewQuarters"))
        {
            globVarsClass.CameFrom.Add("CrewQuarters", "Loaded");
        }
        if (!globVarsClass.CameFrom.ContainsKey("MainConsole"))
        {
            globVarsClass.CameFrom.Add("MainConsole", "Loaded");
        }
        if (!globVarsClass.CameFrom.ContainsKey("EastBedroom"))
        {
            globVarsClass.CameFrom.Add("EastBedroom", "Loaded");
        }
        if (!globVarsClass.CameFrom.ContainsKey("Elevator"))
        {
            globVarsClass.CameFrom.Add("Elevator", "Loaded");
        }
        if (!globVarsClass.CameFrom.ContainsKey("EngineeringBay"))
        {
            globVarsClass.CameFrom.Add("EngineeringBay", "Loaded");
        }
        if (!globVarsClass.CameFrom.ContainsKey("Gym"))
        {
            globVarsClass.CameFrom.Add("Gym", "Loaded");
        }
        if (!globVarsClass.CameFrom.ContainsKey("Hibernation1"))
        {
            globVarsClass.CameFrom.Add("Hibernation1", "Loaded");
        }
        if (!globVarsClass.CameFrom.ContainsKey("Hibernation2"))
        {
            globVarsClass.CameFrom.Add("Hibernation2", "Loaded");
        }
        if (!globVarsClass.CameFrom.ContainsKey("Jettison"))
        {
            globVarsClass.CameFrom.Add("Jettison", "Loaded");
        }
        if (!globVarsClass.CameFrom.ContainsKey("JettisonRoom"))
        {
            globVarsClass.CameFrom.Add("JettisonRoom", "Loaded");
        }
        if (!globVarsClass.CameFrom.ContainsKey("Keyboard"))
        {
            globVarsClass.CameFrom.Add("Keyboard", "Loaded");
        }
        if (!globVarsClass.CameFrom.ContainsKey("Keypad"))
        {
            globVarsClass.CameFrom.Add("Keypad", "Loaded");
        }
        if (!globVarsClass.CameFrom.ContainsKey("Kitchen"))
        {
            globVarsClass.CameFrom.Add("Kitchen", "Loaded");
        }
        if (!globVarsClass.CameFrom.ContainsKey("Library"))
        {
            globVarsClass.CameFrom.Add("Library", "Loaded");
        }
        if (!globVarsClass.CameFrom.ContainsKey("LockerRoom1"))
        {
            globVarsClass.CameFrom.Add("LockerRoom1", "Loaded");
        }
        if (!globVarsClass.CameFrom.ContainsKey("LockerRoom2"))
        {
            globVarsClass.CameFrom.Add("LockerRoom2", "Loaded");
        }
        if (!globVarsClass.CameFrom.ContainsKey("LowerDeck"))
        {
            globVarsClass.CameFrom.Add("LowerDeck", "Loaded");
        }
        // MainConsole was already added above. This guard makes the second attempt do nothing.
        if (!globVarsClass.CameFrom.ContainsKey("MainConsole"))
        {
            globVarsClass.CameFrom.Add("MainConsole", "Loaded");
        }
        if (!globVarsClass.CameFrom.ContainsKey("MainHall"))
        {
            globVarsClass.CameFrom.Add("MainHall", "Loaded");
        }
        if (!globVarsClass.CameFrom.ContainsKey("MedicalBay"))
        {
            globVarsClass.CameFrom.Add("MedicalBay", "Loaded");
        }
        if (!globVarsClass.CameFrom.ContainsKey("Merger"))
        {
            globVarsClass.CameFrom.Add("Merger", "Loaded");
        }
        if (!globVarsClass.CameFrom.ContainsKey("Morgue"))
        {
            globVarsClass.CameFrom.Add("Morgue", "Loaded");
        }
        if (!globVarsClass.CameFrom.ContainsKey("Pantry"))
        {
            globVarsClass.CameFrom.Add("Pantry", "Loaded");
        }
        if (!globVarsClass.CameFrom.ContainsKey("PantryDark"))
        {
            globVarsClass.CameFrom.Add("PantryDark", "Loaded");
        }
        if (!globVarsClass.CameFrom.ContainsKey("Pharmacy"))
        {
            globVarsClass.CameFrom.Add("Pharmacy", "Loaded");
        }
        if (!globVarsClass.CameFrom.ContainsKey("LockerRoom"))
        {
            globVarsClass.CameFrom.Add("LockerRoom", "Loaded");
        }
        if (!globVarsClass.CameFrom.ContainsKey("PrototypeDrugsLab"))
        {
            globVarsClass.CameFrom.Add("PrototypeDrugsLab", "Loaded");
        }
        if (!globVarsClass.CameFrom.ContainsKey("PsychiatricWard"))
        {
            globVarsClass.CameFrom.Add("PsychiatricWard", "Loaded");
        }
        if (!globVarsClass.CameFrom.ContainsKey("ReactorRoom"))
        {
            globVarsClass.CameFrom.Add("ReactorRoom", "Loaded");
        }
        if (!globVarsClass.CameFrom.ContainsKey("RubbishChute"))
        {
            globVarsClass.CameFrom.Add("RubbishChute", "Loaded");
        }
        if (!globVarsClass.CameFrom.ContainsKey("ScienceCorridorEast"))
        {
            globVarsClass.CameFrom.Add("ScienceCorridorEast", "Loaded");
        }
        if (!globVarsClass.CameFrom.ContainsKey("ScienceCorridorWest"))
        {
            globVarsClass.CameFrom.Add("ScienceCorridorWest", "Loaded");
        }
        if (!globVarsClass.CameFrom.ContainsKey("Separator"))
        {
            globVarsClass.CameFrom.Add("Separator", "Loaded");
        }
        if (!globVarsClass.CameFrom.ContainsKey("ServerRoom"))
        {
            globVarsClass.CameFrom.Add("ServerRoom", "Loaded");
        }
        if (!globVarsClass.CameFrom.ContainsKey("Showers1"))
        {
            globVarsClass.CameFrom.Add("Showers1", "Loaded");
        }
        if (!globVarsClass.CameFrom.ContainsKey("Showers2"))
        {
            globVarsClass.CameFrom.Add("Showers2", "Loaded");
        }
        if (!globVarsClass.CameFrom.ContainsKey("TrashPit"))
        {
            globVarsClass.CameFrom.Add("TrashPit", "Loaded");
        }
        if (!globVarsClass.CameFrom.ContainsKey("UpperDeck"))
        {
            globVarsClass.CameFrom.Add("UpperDeck", "Loaded");
        }
        if (!globVarsClass.CameFrom.ContainsKey("WestBedroom"))
        {
            globVarsClass.CameFrom.Add("WestBedroom", "Loaded");
        }
        if (!globVarsClass.CameFrom.ContainsKey("SelfDestructRoom"))
        {
            globVarsClass.CameFrom.Add("SelfDestructRoom", "Loaded");
        }
        // CaptainQuarters was added earlier in the list, so this block adds nothing.
        if (!globVarsClass.CameFrom.ContainsKey("CaptainQuarters"))
        {
            globVarsClass.CameFrom.Add("CaptainQuarters", "Loaded");
        }
        if (!globVarsClass.CameFrom.ContainsKey("AlexandrasRoom"))
        {
            globVarsClass.CameFrom.Add("AlexandrasRoom", "Loaded");
        }
        if (!globVarsClass.CameFrom.ContainsKey("Garden"))
        {
            globVarsClass.CameFrom.Add("Garden", "Loaded");
        }
        if (!globVarsClass.CameFrom.ContainsKey("Bunker"))
        {
            globVarsClass.CameFrom.Add("Bunker", "Loaded");
        }
        if (!globVarsClass.CameFrom.ContainsKey("NeoPhysicsLab"))
        {
            globVarsClass.CameFrom.Add("NeoPhysicsLab", "Loaded");
        }
        if (!globVarsClass.CameFrom.ContainsKey("EpilogueGood"))
        {
            globVarsClass.CameFrom.Add("EpilogueGood", "Loaded");
        }
        if (!globVarsClass.CameFrom.ContainsKey("EpilogueBad"))
        {
            globVarsClass.CameFrom.Add("EpilogueBad", "Loaded");
        }
        if (!globVarsClass.CameFrom.ContainsKey("Headquarters"))
        {
            globVarsClass.CameFrom.Add("Headquarters", "Loaded");
        }
        if (!globVarsClass.CameFrom.ContainsKey("Poster"))
        {
            globVarsClass.CameFrom.Add("Poster", "Loaded");
        }
        if (!globVarsClass.CameFrom.ContainsKey("CrewDossier"))
        {
            globVarsClass.CameFrom.Add("CrewDossier", "Loaded");
        }
        if (!globVarsClass.CameFrom.ContainsKey("NeoPhysicsBook"))
        {
            // This is the last key. After this, CameFrom holds one "Loaded" entry for each
            // distinct name listed in this method.
            globVarsClass.CameFrom.Add("NeoPhysicsBook", "Loaded");
        }
    }
}
