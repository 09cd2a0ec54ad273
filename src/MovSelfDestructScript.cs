/*
 * Stops all sounds at start and schedules MovSelfDestructScriptEnded four seconds later by name.
 * When it fires with started set, it disables this component, clears the flag, stops the
 * movSelfDestruct video, hides the video and main areas, then shows the death screen and voiceover
 * for the current GlobalVar.Language.
 */
using UnityEngine;

public class MovSelfDestructScript : MonoBehaviour
{
    //Variables - bool
    public bool started;

    // Start is called before the first frame update
    void Start()
    {
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");
        DefineAllAudioScript DefineAllAudio = Common_Sounds.GetComponent<DefineAllAudioScript>();

        DefineAllAudio.StopAllSounds();

        Invoke("MovSelfDestructScriptEnded", 4f);
    } //End of Start()

    public void MovSelfDestructScriptEnded()
    {
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");
        DefineAllAudioScript DefineAllAudio = Common_Sounds.GetComponent<DefineAllAudioScript>();

        // With started false the call does nothing, so the video and its areas are left as they
        // are.
        if (started == true)
        {
            this.enabled = false;
            started = false;

            GameObject areaContainer = GameObject.Find("areaContainer");
            GetObjectScript GetObject = areaContainer.GetComponent<GetObjectScript>();
            AreaContainerScript AreaContainer = areaContainer.GetComponent<AreaContainerScript>();
            AreaContainer.StopVideo("movSelfDestruct");
            AreaContainer.DeactivateArea("areaVideo");
            AreaContainer.DeactivateArea("areaMain");
            GlobalVariables GlobalVar = areaContainer.GetComponent<GlobalVariables>();

            // Only English and Russian are handled; any other Language value leaves both areas
            // hidden with no death screen or voiceover.
            if (GlobalVar.Language == "English")
            {
                AreaContainer.ActivateArea("areaDeath");
                AreaContainer.ActivateArea("areaDeathScreen18");
                DefineAllAudio.PlayVoiceover("vcoScreen18");
            }
            else if (GlobalVar.Language == "Russian")
            {
                AreaContainer.ActivateArea("areaDeathRUS");
                AreaContainer.ActivateArea("areaDeathScreen18RUS");
                DefineAllAudio.PlayVoiceover("vcoScreen18RUS");
            }
        } //End of if 'bool == true'
    } //End of MovSelfDestructScriptEnded()
}
