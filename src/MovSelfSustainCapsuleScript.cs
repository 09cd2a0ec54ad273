/*
 * Plays out the self-sustain capsule video and moves the game to the bad epilogue. Start stops
 * every sound and arms a four-second Invoke. If started is set, the callback stops the video,
 * hides the video and menu areas, shows the main area, and runs the bad epilogue area's LoadMe.
 */
using UnityEngine;
using UnityEngine.Video;

public class MovSelfSustainCapsuleScript : MonoBehaviour {

    /// <summary>
    /// The callback does nothing unless this is true; it is reset with enabled at the start of the
    /// callback, so a second call is ignored.
    /// </summary>
    public bool started;


    // Start is called before the first frame update
    void Start() {
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");
        DefineAllAudioScript ctlAudio = Common_Sounds.GetComponent<DefineAllAudioScript>();

        ctlAudio.StopAllSounds();
        Invoke("MovSelfSustainCapsuleScriptEnded",4);
    }



    public void MovSelfSustainCapsuleScriptEnded() {
        if (started) {
            enabled = false;
            started = false;
        
            GameObject areaContainer = GameObject.Find("areaContainer");
            GameObject Inventory = GameObject.Find("Inventory");
            GameObject Common_Sounds = GameObject.Find("Common_Sounds");

            GlobalVariables ctlGlobal = areaContainer.GetComponent<GlobalVariables>();
            AreaContainerScript ctlAreaContainer = areaContainer.GetComponent<AreaContainerScript>();
            GetObjectScript ctlGet = areaContainer.GetComponent<GetObjectScript>();
            TextUpdateScript ctlTextUpdate = ctlGet.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
            BooleansScript ctlBooleans = areaContainer.GetComponent<BooleansScript>();
            GenericPhraseScript ctlGenericPhrase = areaContainer.GetComponent<GenericPhraseScript>();
            DefineAllAudioScript ctlAudio = Common_Sounds.GetComponent<DefineAllAudioScript>();
            InventoryActions ctlInventoryActions = Inventory.GetComponent<InventoryActions>();
            InventoryVisual ctlInventoryVisual = Inventory.GetComponent<InventoryVisual>();

            ctlAreaContainer.StopVideo("movSelfSustainCapsule");
            ctlAreaContainer.DeactivateArea("areaVideo");
            ctlAreaContainer.DeactivateArea("areaMenu");
            ctlAreaContainer.ActivateArea("areaMain");

            string destination = "areaEpilogueBad";
            //find right room by name
            GameObject dst_Room = new GameObject();
            // Finds areaEpilogueBad among MediumAreas by exact name and keeps the last match. If
            // none exists, the empty object from the line above is used, and it has no
            // AreaEpilogueBadMainScript.
            foreach(GameObject distRoom in ctlAreaContainer.MediumAreas) {
                if (distRoom.name == destination) {
                    dst_Room = distRoom;
                }
            }

            AreaEpilogueBadMainScript loadingScript = dst_Room.GetComponent<AreaEpilogueBadMainScript>();

            // Same order as the other area changes: transition, activate the destination by name,
            // run its LoadMe, then call ActionsReset.
            ctlAreaContainer.AreaTransition();
            ctlAreaContainer.ActivateArea(destination);
            loadingScript.LoadMe();
            ctlInventoryVisual.ActionsReset();
        }


    }
}
