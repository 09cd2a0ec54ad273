/*
 * Builds the captain's quarters scene from story flags each time the room is loaded, and times
 * what follows a first entry. LoadMe hides the occupant images and click objects, then switches on
 * the set that matches the recorded outcome, and sets the wall, book and safe objects from their
 * own flags. On the first entry it also records the visit and schedules
 * tmrCaptainCabinDoorsClosing half a second later, which shows the door and may schedule further
 * timers one second after that. All state is read from and written to components on the object
 * named areaContainer.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Attached to the room object. The cutscene scripts find it by the name areaCaptainQuarters in
/// AreaContainerScript.MediumAreas and call LoadMe on it when they hand control back to the room.
/// </summary>
public class AreaCaptainQuartersMainScript : MonoBehaviour
{
    /// <summary>
    /// Called each time the room is shown, including after a cutscene returns here, so the occupant
    /// images from an earlier call are cleared before the current outcome is applied.
    /// </summary>
    public void LoadMe()
    {
        // GameObject.Find returns null when no active object has this name, so areaContainer must
        // exist and be active when LoadMe runs, or the GetComponent calls below fail.
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();

        globalVariables.PausedRoom = "CaptainQuarters";
        // Starting point for every load: the sit, dazed and dead images and objects are hidden
        // here, and the branches below switch back on only the ones that match the flags.
        getObjectScript.GetObjectRoom("areaCaptainQuarters", "imgCaptainQuartersNavaSit").SetActive(false);
        getObjectScript.GetObjectRoom("areaCaptainQuarters", "imgCaptainQuartersNavaDazed").SetActive(false);
        getObjectScript.GetObjectRoom("areaCaptainQuarters", "imgCaptainQuartersNavaDead").SetActive(false);
        getObjectScript.GetObjectRoom("areaCaptainQuarters", "imgCaptainQuartersVeraSit").SetActive(false);
        getObjectScript.GetObjectRoom("areaCaptainQuarters", "imgCaptainQuartersVeraDazed").SetActive(false);
        getObjectScript.GetObjectRoom("areaCaptainQuarters", "imgCaptainQuartersVeraDead").SetActive(false);
        getObjectScript.GetObjectRoom("areaCaptainQuarters", "objCaptainQuartersNavaAndVeraSit").SetActive(false);
        getObjectScript.GetObjectRoom("areaCaptainQuarters", "objCaptainQuartersNavaAndVeraSit_Copy").SetActive(false);
        getObjectScript.GetObjectRoom("areaCaptainQuarters", "objCaptainQuartersNavaAndVeraDead").SetActive(false);
        getObjectScript.GetObjectRoom("areaCaptainQuarters", "objCaptainQuartersNavaAndVeraDead_Copy").SetActive(false);
        getObjectScript.GetObjectRoom("areaCaptainQuarters", "objCaptainQuartersNavaAndVeraDazed").SetActive(false);
        getObjectScript.GetObjectRoom("areaCaptainQuarters", "objCaptainQuartersNavaAndVeraDazed_Copy").SetActive(false);

        // First-entry block, keyed on the VisitedCaptainCabin flag that is itself added to
        // StoryElements inside this block.
        if (!booleansScript.CheckStoryElements("VisitedCaptainCabin"))
        {
            // Guarded so Add is not called for a key that CameFrom already holds; an existing
            // value for CaptainQuarters is left as it is.
            if (!globalVariables.CameFrom.ContainsKey("CaptainQuarters"))
            {
                globalVariables.CameFrom.Add("CaptainQuarters", "Loaded");
            }

            // Invoke finds the method by its string name, so renaming tmrCaptainCabinDoorsClosing
            // without changing this string stops the timer from reaching it. The call fires 0.5 s
            // later, after the VisitedCaptainCabin flag below has already been added.
            Invoke("tmrCaptainCabinDoorsClosing", 0.5f);
            globalVariables.StoryElements.Add("VisitedCaptainCabin");
            // The four wall pieces appear only while the bunker is known but not yet found; any
            // other combination hides them. The walls are set only on the first entry, and later
            // loads leave them as they were.
            if (booleansScript.CheckStoryElements("KnowsAboutBunker") && !booleansScript.CheckStoryElements("FoundBunker"))
            {
                getObjectScript.GetObjectRoom("areaCaptainQuarters", "objCaptainQuartersWall").SetActive(true);
                getObjectScript.GetObjectRoom("areaCaptainQuarters", "objCaptainQuartersWall_Copy").SetActive(true);
                getObjectScript.GetObjectRoom("areaCaptainQuarters", "objCaptainQuartersWall_Copy2").SetActive(true);
                getObjectScript.GetObjectRoom("areaCaptainQuarters", "objCaptainQuartersWall_Copy3").SetActive(true);
            }
            else
            {
                getObjectScript.GetObjectRoom("areaCaptainQuarters", "objCaptainQuartersWall").SetActive(false);
                getObjectScript.GetObjectRoom("areaCaptainQuarters", "objCaptainQuartersWall_Copy").SetActive(false);
                getObjectScript.GetObjectRoom("areaCaptainQuarters", "objCaptainQuartersWall_Copy2").SetActive(false);
                getObjectScript.GetObjectRoom("areaCaptainQuarters", "objCaptainQuartersWall_Copy3").SetActive(false);
            }
            // Chooses the occupants' state by the first flag that matches, in the order Nothing,
            // Harigol, Sedative, Oblivion. If several are set, only the earliest in that order is
            // shown, and if none is set the occupants stay hidden.
            if (booleansScript.CheckStoryElements("CaptainCabinUsedNothing"))
            {
                getObjectScript.GetObjectRoom("areaCaptainQuarters", "imgCaptainQuartersNavaSit").SetActive(true);
                getObjectScript.GetObjectRoom("areaCaptainQuarters", "imgCaptainQuartersVeraSit").SetActive(true);
                getObjectScript.GetObjectRoom("areaCaptainQuarters", "objCaptainQuartersNavaAndVera").SetActive(true);
            }
            else if (booleansScript.CheckStoryElements("CaptainCabinUsedHarigol"))
            {
                getObjectScript.GetObjectRoom("areaCaptainQuarters", "imgCaptainQuartersNavaDead").SetActive(true);
                getObjectScript.GetObjectRoom("areaCaptainQuarters", "imgCaptainQuartersVeraDead").SetActive(true);
                getObjectScript.GetObjectRoom("areaCaptainQuarters", "objCaptainQuartersNavaAndVeraDead").SetActive(true);
                getObjectScript.GetObjectRoom("areaCaptainQuarters", "objCaptainQuartersNavaAndVeraDead_Copy").SetActive(true);
            }
            else if (booleansScript.CheckStoryElements("CaptainCabinUsedSedative"))
            {
                getObjectScript.GetObjectRoom("areaCaptainQuarters", "imgCaptainQuartersNavaSit").SetActive(true);
                getObjectScript.GetObjectRoom("areaCaptainQuarters", "imgCaptainQuartersVeraSit").SetActive(true);
                getObjectScript.GetObjectRoom("areaCaptainQuarters", "objCaptainQuartersNavaAndVeraSit").SetActive(true);
                getObjectScript.GetObjectRoom("areaCaptainQuarters", "objCaptainQuartersNavaAndVeraSit_Copy").SetActive(true);
            }
            else if (booleansScript.CheckStoryElements("CaptainCabinUsedOblivion"))
            {
                getObjectScript.GetObjectRoom("areaCaptainQuarters", "imgCaptainQuartersNavaDazed").SetActive(true);
                getObjectScript.GetObjectRoom("areaCaptainQuarters", "imgCaptainQuartersVeraDazed").SetActive(true);
                getObjectScript.GetObjectRoom("areaCaptainQuarters", "objCaptainQuartersNavaAndVeraDazed").SetActive(true);
                getObjectScript.GetObjectRoom("areaCaptainQuarters", "objCaptainQuartersNavaAndVeraDazed_Copy").SetActive(true);
            }
        }

        else if (!booleansScript.CheckStoryElements("VeraAndNavaEscaped"))
        {
            // Later entries, reached only when VisitedCaptainCabin is set and VeraAndNavaEscaped
            // is not. Dead is shown when Harigol was used or KilledVeraAndNava is set, then
            // Sedative, then Oblivion. CaptainCabinUsedNothing has no case here, so with only that
            // flag the occupants stay hidden.
            if (booleansScript.CheckStoryElements("CaptainCabinUsedHarigol") || booleansScript.CheckStoryElements("KilledVeraAndNava"))
            {
                getObjectScript.GetObjectRoom("areaCaptainQuarters", "imgCaptainQuartersNavaDead").SetActive(true);
                getObjectScript.GetObjectRoom("areaCaptainQuarters", "imgCaptainQuartersVeraDead").SetActive(true);
                getObjectScript.GetObjectRoom("areaCaptainQuarters", "objCaptainQuartersNavaAndVeraDead").SetActive(true);
                getObjectScript.GetObjectRoom("areaCaptainQuarters", "objCaptainQuartersNavaAndVeraDead_Copy").SetActive(true);
            }
            else if (booleansScript.CheckStoryElements("CaptainCabinUsedSedative"))
            {
                getObjectScript.GetObjectRoom("areaCaptainQuarters", "imgCaptainQuartersNavaSit").SetActive(true);
                getObjectScript.GetObjectRoom("areaCaptainQuarters", "imgCaptainQuartersVeraSit").SetActive(true);
                getObjectScript.GetObjectRoom("areaCaptainQuarters", "objCaptainQuartersNavaAndVeraSit").SetActive(true);
                getObjectScript.GetObjectRoom("areaCaptainQuarters", "objCaptainQuartersNavaAndVeraSit_Copy").SetActive(true);
            }
            else if (booleansScript.CheckStoryElements("CaptainCabinUsedOblivion"))
            {
                getObjectScript.GetObjectRoom("areaCaptainQuarters", "imgCaptainQuartersNavaDazed").SetActive(true);
                getObjectScript.GetObjectRoom("areaCaptainQuarters", "imgCaptainQuartersVeraDazed").SetActive(true);
                getObjectScript.GetObjectRoom("areaCaptainQuarters", "objCaptainQuartersNavaAndVeraDazed").SetActive(true);
                getObjectScript.GetObjectRoom("areaCaptainQuarters", "objCaptainQuartersNavaAndVeraDazed_Copy").SetActive(true);
            }
        }

        // The book and its click object are shown unless TookPlagueShipBook is set; both are set
        // on every load, so nothing from an earlier state carries over.
        if (booleansScript.CheckStoryElements("TookPlagueShipBook"))
        {
            getObjectScript.GetObjectRoom("areaCaptainQuarters", "imgCaptainQuartersBook").SetActive(false);
            getObjectScript.GetObjectRoom("areaCaptainQuarters", "objCaptainQuartersBook").SetActive(false);
        }
        else
        {
            getObjectScript.GetObjectRoom("areaCaptainQuarters", "imgCaptainQuartersBook").SetActive(true);
            getObjectScript.GetObjectRoom("areaCaptainQuarters", "objCaptainQuartersBook").SetActive(true);
        }

        // Closed shows only the closed image and hides the dossier; open swaps the images and
        // shows the dossier until CrewDossierTaken is set. For example, CaptainSafeOpen together
        // with CrewDossierTaken gives the open safe with no dossier.
        if (!booleansScript.CheckStoryElements("CaptainSafeOpen"))
        {
            getObjectScript.GetObjectRoom("areaCaptainQuarters", "imgCaptainQuartersSafeOpen").SetActive(false);
            getObjectScript.GetObjectRoom("areaCaptainQuarters", "imgCaptainQuartersSafeClosed").SetActive(true);
            getObjectScript.GetObjectRoom("areaCaptainQuarters", "imgCaptainQuartersCrewDossier").SetActive(false);
            getObjectScript.GetObjectRoom("areaCaptainQuarters", "objCaptainQuartersCrewDossier").SetActive(false);
        }

        else
        {
            getObjectScript.GetObjectRoom("areaCaptainQuarters", "imgCaptainQuartersSafeOpen").SetActive(true);
            getObjectScript.GetObjectRoom("areaCaptainQuarters", "imgCaptainQuartersSafeClosed").SetActive(false);
            if (!booleansScript.CheckStoryElements("CrewDossierTaken"))
            {
                getObjectScript.GetObjectRoom("areaCaptainQuarters", "imgCaptainQuartersCrewDossier").SetActive(true);
                getObjectScript.GetObjectRoom("areaCaptainQuarters", "objCaptainQuartersCrewDossier").SetActive(true);
            }
            else
            {
                getObjectScript.GetObjectRoom("areaCaptainQuarters", "imgCaptainQuartersCrewDossier").SetActive(false);
                getObjectScript.GetObjectRoom("areaCaptainQuarters", "objCaptainQuartersCrewDossier").SetActive(false);
            }
        }
    }

    /// <summary>
    /// Runs 0.5 s after a first-entry LoadMe. It shows the door image in every case, then schedules
    /// follow-up timers only while VisitedCaptainCabin does not report as set.
    /// </summary>
    public void tmrCaptainCabinDoorsClosing()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject commonSoundsObj = GameObject.Find("Common_Sounds");
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
        DefineAllAudioScript defineAllAudioScript = commonSoundsObj.GetComponent<DefineAllAudioScript>();

        getObjectScript.GetObjectRoom("areaCaptainQuarters", "imgCaptainQuartersDoor").SetActive(true);

        // These are two separate if statements, so when CaptainCabinUsedNothing and one of the
        // other outcome flags are both set, tmrBetaDemoEndDeath and tmrCaptainQuartersFirst are
        // both scheduled.
        if (!booleansScript.CheckStoryElements("VisitedCaptainCabin"))
        {
            if (booleansScript.CheckStoryElements("CaptainCabinUsedNothing"))
            {
                Invoke("tmrBetaDemoEndDeath", 1.0f);
            }
            if (booleansScript.CheckStoryElements("CaptainCabinUsedOblivion") || booleansScript.CheckStoryElements("CaptainCabinUsedSedative") || booleansScript.CheckStoryElements("CaptainCabinUsedHarigol"))
            {
                Invoke("tmrCaptainQuartersFirst", 1.0f);
            }
        }
    }

    /// <summary>
    /// Like tmrBetaDemoEndDeath, looks up the shared components and does nothing with them.
    /// </summary>
    public void tmrCaptainQuartersFirst()
    {
        // The lookups still run, so areaContainer and Common_Sounds must exist and be active when
        // this timer fires, or the GetComponent calls fail on a null reference.
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject commonSoundsObj = GameObject.Find("Common_Sounds");
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
        DefineAllAudioScript defineAllAudioScript = commonSoundsObj.GetComponent<DefineAllAudioScript>();
    }

    /// <summary>
    /// Scheduled when CaptainCabinUsedNothing is set. It has the same requirement that
    /// areaContainer and Common_Sounds can be found when it fires.
    /// </summary>
    public void tmrBetaDemoEndDeath()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject commonSoundsObj = GameObject.Find("Common_Sounds");
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
        DefineAllAudioScript defineAllAudioScript = commonSoundsObj.GetComponent<DefineAllAudioScript>();
    }
}
