/*
 * Closes the landing video and opens the headquarters. Start stops all sounds, and four seconds
 * later the callback runs if started is set. It stops the video, swaps the video and menu areas
 * for the main area, and hands control to the headquarters area's LoadMe.
 */
using UnityEngine;
using UnityEngine.Video;

public class MovLandingScript : MonoBehaviour {
    /// <summary>
    /// Gate for the timer callback; it and enabled are cleared first so the transition runs once.
    /// </summary>
    public bool started;

    // Start is called before the first frame update
    void Start() {
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");
        DefineAllAudioScript ctlAudio = Common_Sounds.GetComponent<DefineAllAudioScript>();

        ctlAudio.StopAllSounds();
        Invoke("MovLandingScriptEnded",4);
        Debug.Log("Video Plays");
    }



    public void MovLandingScriptEnded() {
        if (started) {
            enabled = false;
            started = false;

            GameObject areaContainer = GameObject.Find("areaContainer");
            GameObject Inventory = GameObject.Find("Inventory");

            GetObjectScript ctlGet = areaContainer.GetComponent<GetObjectScript>();
            AreaContainerScript ctlAreaContainer = areaContainer.GetComponent<AreaContainerScript>();
            InventoryVisual ctlInventoryVisual = Inventory.GetComponent<InventoryVisual>();

            ctlAreaContainer.StopVideo("movLanding");
            ctlAreaContainer.DeactivateArea("areaVideo");
            ctlAreaContainer.DeactivateArea("areaMenu");
            ctlAreaContainer.ActivateArea("areaMain");
            ctlAreaContainer.ActivateArea("areaHeadquarters");

            string destination = "areaHeadquarters";
            //find right room by name
            GameObject dst_Room = new GameObject();
            // Linear search of MediumAreas by exact name. With several matches the last one wins,
            // and with none dst_Room stays the empty object created above, so loadingScript would
            // be null.
            foreach(GameObject distRoom in ctlAreaContainer.MediumAreas) {
                if (distRoom.name == destination) {
                    dst_Room = distRoom;
                }
            }

            AreaHeadquartersMainScript loadingScript = dst_Room.GetComponent<AreaHeadquartersMainScript>();

            // AreaTransition runs before the destination is activated by name and its LoadMe is
            // called; ActionsReset comes last.
            ctlAreaContainer.AreaTransition();
            ctlAreaContainer.ActivateArea(destination);
            loadingScript.LoadMe();
            ctlInventoryVisual.ActionsReset();
        }
    }
}
