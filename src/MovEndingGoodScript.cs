/*
 * Ends the good-ending video the same way as the bad ending. After all sounds are stopped on
 * Start, a four-second Invoke calls MovEndingGoodScriptEnded. If started is set, that callback
 * stops movEndingGood, hides the video and main areas, and shows the good ending for the chosen
 * language.
 */
using UnityEngine;
using UnityEngine.Video;

public class MovEndingGoodScript : MonoBehaviour {

    /// <summary>
    /// Read by the timer callback: if it is still false after four seconds nothing happens, and
    /// once the ending runs it is set back to false.
    /// </summary>
    public bool started;


    // Start is called before the first frame update
    void Start() {
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");
        DefineAllAudioScript ctlAudio = Common_Sounds.GetComponent<DefineAllAudioScript>();

        ctlAudio.StopAllSounds();
        Invoke("MovEndingGoodScriptEnded",4);
    }



    public void MovEndingGoodScriptEnded() {
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");
        DefineAllAudioScript ctlAudio = Common_Sounds.GetComponent<DefineAllAudioScript>();

        if (started) {
            enabled = false;
            started = false;

            GameObject areaContainer = GameObject.Find("areaContainer");
            GetObjectScript ctlGet = areaContainer.GetComponent<GetObjectScript>();
            AreaContainerScript ctlAreaContainer = areaContainer.GetComponent<AreaContainerScript>();
            ctlAreaContainer.StopVideo("movEndingGood");
            ctlAreaContainer.DeactivateArea("areaVideo");
            ctlAreaContainer.DeactivateArea("areaMain");

            GlobalVariables ctlGlobal = areaContainer.GetComponent<GlobalVariables>();
            // English and Russian each get their own death and win areas; the Russian branch plays
            // its line through PlaySoundOrVoice rather than PlayVoiceover.
            if (ctlGlobal.Language == "English") {
                ctlAreaContainer.ActivateArea("areaDeath");
                ctlAreaContainer.ActivateArea("areaWinGood");
                ctlAudio.PlayVoiceover("vcoEndingGood");
            } else if (ctlGlobal.Language == "Russian") {
                ctlAreaContainer.ActivateArea("areaDeathRUS");
                ctlAreaContainer.ActivateArea("areaWinGoodRUS");
                ctlAudio.PlaySoundOrVoice("RUSvcoEndingGood");
            }
        }

    }
}
