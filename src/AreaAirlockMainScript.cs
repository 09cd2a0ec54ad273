/*
 * Sets up the airlock room's images each time the area is entered. It picks dark or lit versions,
 * decides whether the hanging spacesuit and the placed lamp show, and decides whether to play a
 * door-closing sequence. LoadMe is the entry point. On an entry whose CameFrom["Airlock"] value is
 * not "Loaded", it hides the door image and schedules tmrAirlockDoorClosing on this component half
 * a second later; that method plays the closing sound, unlocks the cursor and shows the door
 * again. All state is read from and written to GlobalVariables and BooleansScript on the
 * areaContainer object, which GameObject.Find only returns while that object is active.
 */
using UnityEngine;
using UnityEngine.UI; //Needed for UI Components like Image
using UnityEngine.Video; //Needed for Video Components
using UnityEngine.Networking;

public class AreaAirlockMainScript : MonoBehaviour {

    //----------------------------------------------TRIGGER FROM / TRANSITION TO-------------------------------------//
    public void LoadMe() { // Function is executed by AreaContainerScript. Keep the name same.

        // Each call finds areaContainer by name again; if no active object has that name, the
        // GetComponent calls below throw instead of returning.
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript areaContainerGetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textOutputItemScript = areaContainerGetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();

        // Overwrites the shared PausedRoom field with this room's name, replacing whatever room
        // set it before.
        globalVariables.PausedRoom = "Airlock";

        // On the first entry ever, the key is created with "Loaded", so the check further down
        // sees "Loaded" and the door-closing sequence is skipped.
        if (!(globalVariables.CameFrom.ContainsKey("Airlock"))) {

            globalVariables.CameFrom.Add("Airlock", "Loaded");

        }

        // The room is dark only when all three hold: no light source, reactor not fixed and no
        // lamp placed; any one of them selects the lit images. The same three-part test appears
        // again below and in tmrAirlockDoorClosing, so a change to it must be made in each place.
        if (booleansScript.HaveLightSource() == false && booleansScript.CheckStoryElements("ReactorFixed") == false && booleansScript.CheckStoryElements("AirlockLampPlaced") == false) {

            Debug.Log("Airlock Dark");
            // The dark suit image turned on here is corrected by the SpacesuitOn branch below, so
            // its final state depends on that branch, not on this line.
            areaContainerGetObjectScript.GetObjectRoom("areaAirlock", "imgAirlock_Dark").SetActive(true);
            areaContainerGetObjectScript.GetObjectRoom("areaAirlock", "imgAirlock_Dark_Door").SetActive(true);
            areaContainerGetObjectScript.GetObjectRoom("areaAirlock", "imgAirlock_Dark_Suit").SetActive(true);

            areaContainerGetObjectScript.GetObjectRoom("areaAirlock", "imgAirlock_Light_Door").SetActive(false);
            areaContainerGetObjectScript.GetObjectRoom("areaAirlock", "imgAirlock_Light_Suit").SetActive(false);

            // A worn spacesuit hides both suit images; otherwise only the dark suit shows, because
            // the lit suit image never appears in darkness.
            if (booleansScript.CheckStoryElements("SpacesuitOn")) {
                areaContainerGetObjectScript.GetObjectRoom("areaAirlock", "imgAirlock_Dark_Suit").SetActive(false);
                areaContainerGetObjectScript.GetObjectRoom("areaAirlock", "imgAirlock_Light_Suit").SetActive(false);
            } else { 
                areaContainerGetObjectScript.GetObjectRoom("areaAirlock", "imgAirlock_Dark_Suit").SetActive(true);
                areaContainerGetObjectScript.GetObjectRoom("areaAirlock", "imgAirlock_Light_Suit").SetActive(false);
            }

        } else {

            areaContainerGetObjectScript.GetObjectRoom("areaAirlock", "imgAirlock_Dark").SetActive(false);
            areaContainerGetObjectScript.GetObjectRoom("areaAirlock", "imgAirlock_Dark_Door").SetActive(false);
            areaContainerGetObjectScript.GetObjectRoom("areaAirlock", "imgAirlock_Dark_Suit").SetActive(false);

            areaContainerGetObjectScript.GetObjectRoom("areaAirlock", "imgAirlock_Light_Door").SetActive(true);
            areaContainerGetObjectScript.GetObjectRoom("areaAirlock", "imgAirlock_Light_Suit").SetActive(true);

            // This mirrors the dark case: with the suit worn both suit images are hidden, and
            // otherwise only the lit suit shows.
            if (booleansScript.CheckStoryElements("SpacesuitOn")) {
                areaContainerGetObjectScript.GetObjectRoom("areaAirlock", "imgAirlock_Dark_Suit").SetActive(false);
                areaContainerGetObjectScript.GetObjectRoom("areaAirlock", "imgAirlock_Light_Suit").SetActive(false);
            } else { 
                areaContainerGetObjectScript.GetObjectRoom("areaAirlock", "imgAirlock_Dark_Suit").SetActive(false);
                areaContainerGetObjectScript.GetObjectRoom("areaAirlock", "imgAirlock_Light_Suit").SetActive(true);
            }
        }

        // Lamp visibility follows the story flag alone, apart from the dark/lit choice above, so a
        // placed lamp shows in both image sets.
        if (booleansScript.CheckStoryElements("AirlockLampPlaced")) {
            areaContainerGetObjectScript.GetObjectRoom("areaAirlock", "imgAirlockLamp").SetActive(true);
        } else { 
            areaContainerGetObjectScript.GetObjectRoom("areaAirlock", "imgAirlockLamp").SetActive(false);
        }

        // This is true only when other code has replaced "Loaded" with another value before this
        // call; the first-visit path above always leaves "Loaded" in place.
        if (globalVariables.CameFrom["Airlock"] != "Loaded") {

            UpdateTransitionsScript updateTransitionsScript = areaContainer.GetComponent<UpdateTransitionsScript>();

            // The door image for the current lighting is hidden, so the doorway looks open until
            // the timer shows it again.
            if (booleansScript.CheckStoryElements("ReactorFixed") == false && booleansScript.HaveLightSource() == false && booleansScript.CheckStoryElements("AirlockLampPlaced") == false) {
                areaContainerGetObjectScript.GetObjectRoom("areaAirlock", "imgAirlock_Dark_Door").SetActive(false);
            } else { 
                areaContainerGetObjectScript.GetObjectRoom("areaAirlock", "imgAirlock_Light_Door").SetActive(false);
            }

            // Invoke calls tmrAirlockDoorClosing by name on this component 0.5 s later, so
            // renaming that method breaks the call without a compile error.
            Invoke("tmrAirlockDoorClosing", 0.5f - 0f);
            // Resetting the value to "Loaded" makes later LoadMe calls take the else branch and
            // show the door at once instead of replaying the closing.
            globalVariables.CameFrom["Airlock"] = "Loaded";

        } else if (globalVariables.CameFrom["Airlock"] == "Loaded") {

            // Re-shows the door image for the current lighting, undoing a door that
            // ObjAirlockDoorScript hid during an earlier opening.
            if (booleansScript.CheckStoryElements("ReactorFixed") == false && booleansScript.HaveLightSource() == false && booleansScript.CheckStoryElements("AirlockLampPlaced") == false) {
                areaContainerGetObjectScript.GetObjectRoom("areaAirlock", "imgAirlock_Dark_Door").SetActive(true);
            } else { 
                areaContainerGetObjectScript.GetObjectRoom("areaAirlock", "imgAirlock_Light_Door").SetActive(true);
            }
        }
    }

    /// <summary>
    /// Timer callback of the closing sequence. It re-evaluates the darkness test when it fires, so
    /// a lighting change during the 0.5 s delay picks the new door image.
    /// </summary>
    public void tmrAirlockDoorClosing() {

        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject commonSounds = GameObject.Find("Common_Sounds");
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript areaContainerGetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textOutputItemScript = areaContainerGetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
        DefineAllAudioScript defineAllAudioScript = commonSounds.GetComponent<DefineAllAudioScript>(); 

        defineAllAudioScript.PlaySoundOrVoice("sndGlobal_Lower_deck_door_closes");

        // Unlocks and shows the cursor, reversing the locked, hidden state that
        // ObjAirlockDoorScript sets before a door transition.
        Cursor.lockState = CursorLockMode.None;
        Cursor.visible = true;

        if (booleansScript.CheckStoryElements("ReactorFixed") == false && booleansScript.HaveLightSource() == false && booleansScript.CheckStoryElements("AirlockLampPlaced") == false) {
            areaContainerGetObjectScript.GetObjectRoom("areaAirlock", "imgAirlock_Dark_Door").SetActive(true);
        } else { 
            areaContainerGetObjectScript.GetObjectRoom("areaAirlock", "imgAirlock_Light_Door").SetActive(true);
        }
    }
}
