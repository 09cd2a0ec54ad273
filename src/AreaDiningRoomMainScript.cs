/*
 * Restores the dining room's visible objects whenever the area is entered, and runs a door-closing
 * step after a fresh arrival. LoadMe reads the shared GlobalVariables.CameFrom entry for
 * "DiningRoom". A room name there hides that room's door image so the door looks open, while
 * "Loaded" means no arrival is pending. It also shows the crate image if any of six crate story
 * flags is set, and hides the vent image once the grate is removed. On an arrival it stores
 * "Loaded", and 0.5 s later tmrDiningRoomDoorsClosing plays the closing sound, frees the cursor
 * and shows both doors again.
 */
using UnityEngine;

public class AreaDiningRoomMainScript : MonoBehaviour {

    public void LoadMe() {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();

        globalVariables.PausedRoom = "DiningRoom";

        // On the first load the entry is created as "Loaded". The indexer reads below then cannot
        // fail on a missing key, and both doors are simply shown.
        if (!globalVariables.CameFrom.ContainsKey("DiningRoom")) {
            globalVariables.CameFrom.Add("DiningRoom", "Loaded");
        }

        // Door
        if (globalVariables.CameFrom["DiningRoom"] == "CrewQuarters") {
            getObjectScript.GetObjectRoom("areaDiningRoom", "imgDiningRoomCrewQuartersDoor").SetActive(false);
        }
        if (globalVariables.CameFrom["DiningRoom"] == "Kitchen") {
            getObjectScript.GetObjectRoom("areaDiningRoom", "imgDiningRoomKitchenDoor").SetActive(false);
        }

        // Crate
        if (!booleansScript.CheckStoryElements("CrateUsed") && !booleansScript.CheckStoryElements("WiredCrateUsed") && !booleansScript.CheckStoryElements("HeavyCrateUsed") && !booleansScript.CheckStoryElements("WiredHeavyCrateUsed") && !booleansScript.CheckStoryElements("VeryHeavyCrateUsed") && !booleansScript.CheckStoryElements("WiredVeryHeavyCrateUsed")) {
            getObjectScript.GetObjectRoom("areaDiningRoom", "imgDiningRoomCrate").SetActive(false);
        } else {
            getObjectScript.GetObjectRoom("areaDiningRoom", "imgDiningRoomCrate").SetActive(true);
        }

        // Vent
        if (!booleansScript.CheckStoryElements("VentilationGrateRemoved")) {
            getObjectScript.GetObjectRoom("areaDiningRoom", "imgDiningRoomVent").SetActive(true);
        } else {
            getObjectScript.GetObjectRoom("areaDiningRoom", "imgDiningRoomVent").SetActive(false);
        }

        // Doors
        if (globalVariables.CameFrom["DiningRoom"] != "Loaded") {
            UpdateTransitionsScript updateTransitionsScript = areaContainer.GetComponent<UpdateTransitionsScript>();

            globalVariables.CameFrom["DiningRoom"] = "Loaded";

            // Invoke finds the method by name, so renaming tmrDiningRoomDoorsClosing breaks this
            // call without a compile error.
            Invoke("tmrDiningRoomDoorsClosing", 0.5f);
        } else if (globalVariables.CameFrom["DiningRoom"] == "Loaded") {
            getObjectScript.GetObjectRoom("areaDiningRoom", "imgDiningRoomCrewQuartersDoor").SetActive(true);
            getObjectScript.GetObjectRoom("areaDiningRoom", "imgDiningRoomKitchenDoor").SetActive(true);
        }
    }

    public void tmrDiningRoomDoorsClosing() {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject commonSounds = GameObject.Find("Common_Sounds");
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
        DefineAllAudioScript defineAllAudioScript = commonSounds.GetComponent<DefineAllAudioScript>();

        defineAllAudioScript.PlaySoundOrVoice("sndDoorCloses");

        // Undoes the locked, hidden cursor that the door scripts set when they open a door, so the
        // pointer returns once the door has closed.
        Cursor.lockState = CursorLockMode.None;
        Cursor.visible = true;

        getObjectScript.GetObjectRoom("areaDiningRoom", "imgDiningRoomCrewQuartersDoor").SetActive(true);
        getObjectScript.GetObjectRoom("areaDiningRoom", "imgDiningRoomKitchenDoor").SetActive(true);
    }
}
