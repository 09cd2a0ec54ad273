/*
 * Stops all sounds through the Common_Sounds object at start, then schedules MovPoisonLivesEnded
 * 18 seconds later by name. When it fires with the public started flag set, it disables this
 * component, clears the flag, hides the video and menu areas and shows the main hall.
 */
using UnityEngine;

public class MovPoisonLivesScript : MonoBehaviour
{
    //Variables - bool
    public bool started;

    private void Start()
    {
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");
        DefineAllAudioScript DefineAllAudio = Common_Sounds.GetComponent<DefineAllAudioScript>();

        DefineAllAudio.StopAllSounds();

        Invoke("MovPoisonLivesEnded", 18f);
    }

    public void MovPoisonLivesEnded()
    {
        // If started is false when the timer fires, nothing is changed, so the areas stay as they
        // were.
        if (started == true)
        {
            this.enabled = false;
            started = false;

            GameObject areaContainer = GameObject.Find("areaContainer");
            GetObjectScript GetObject = areaContainer.GetComponent<GetObjectScript>();
            AreaContainerScript AreaContainer = areaContainer.GetComponent<AreaContainerScript>();
            GlobalVariables GlobalVar = areaContainer.GetComponent<GlobalVariables>();

            AreaContainer.DeactivateArea("areaVideo");
            AreaContainer.DeactivateArea("areaMenu");
            AreaContainer.ActivateArea("areaMain");
            AreaContainer.ActivateArea("areaMainHall");
        }
    } //End of MovPoisonLivesEnded()
}
