/*
 * Finishes the bad-ending video. Start stops all sounds and schedules MovEndingBadScriptEnded four
 * seconds later. If the public started flag is set, that callback stops the video, hides the video
 * and main areas, and shows the ending screens and voiceover for the current language.
 */
using UnityEngine;
using UnityEngine.Video;

public class MovEndingBadScript : MonoBehaviour {

    /// <summary>
    /// Must be true when the four-second timer fires, or the ending is skipped; it is cleared
    /// together with enabled so the teardown runs once.
    /// </summary>
    public bool started;


    // Start is called before the first frame update
    void Start() {
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");
        DefineAllAudioScript ctlAudio = Common_Sounds.GetComponent<DefineAllAudioScript>();

        ctlAudio.StopAllSounds();
        Invoke("MovEndingBadScriptEnded",4);
    }



    public void MovEndingBadScriptEnded() {
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");
        DefineAllAudioScript ctlAudio = Common_Sounds.GetComponent<DefineAllAudioScript>();

        if (started) {
            enabled = false;
            started = false;

            GameObject areaContainer = GameObject.Find("areaContainer");
            GetObjectScript ctlGet = areaContainer.GetComponent<GetObjectScript>();
            AreaContainerScript ctlAreaContainer = areaContainer.GetComponent<AreaContainerScript>();
            ctlAreaContainer.StopVideo("movEndingBad");
            ctlAreaContainer.DeactivateArea("areaVideo");
            ctlAreaContainer.DeactivateArea("areaMain");

            GlobalVariables ctlGlobal = areaContainer.GetComponent<GlobalVariables>();
            // Only English and Russian are matched; any other Language value leaves both areas
            // hidden with no ending screen or voiceover.
            if (ctlGlobal.Language == "English") {
                ctlAreaContainer.ActivateArea("areaDeath");
                ctlAreaContainer.ActivateArea("areaWinBad");
                ctlAudio.PlayVoiceover("vcoEndingBad");
            } else if (ctlGlobal.Language == "Russian") {
                ctlAreaContainer.ActivateArea("areaDeathRUS");
                ctlAreaContainer.ActivateArea("areaWinBadRUS");
                ctlAudio.PlaySoundOrVoice("RUSvcoEndingBad");
            }
        }

    }
}
