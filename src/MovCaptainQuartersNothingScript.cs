/*
 * Ends the cutscene for the case where nothing was used, after a fixed 7.5 s, and leaves the
 * player on a death screen. Start silences sounds and schedules MovCaptainQuartersNothingEnded. If
 * started is true, that method stops the video, hides the video and main areas and opens death
 * screen 15 with its voiceover in English or Russian.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MovCaptainQuartersNothingScript : MonoBehaviour
{
    public bool started;

    // Start is called before the first frame update
    void Start()
    {
        GameObject commonSoundsObj = GameObject.Find("Common_Sounds");
        DefineAllAudioScript defineAllAudioScript = commonSoundsObj.GetComponent<DefineAllAudioScript>();
        defineAllAudioScript.StopAllSounds();

        Invoke("MovCaptainQuartersNothingEnded", 7.5f);
    }

    public void MovCaptainQuartersNothingEnded()
    {
        // Does nothing unless started is true when the timer fires, and clears it first, so the
        // death screen opens once for each time started is set.
        if (started)
        {
            enabled = false;
            started = false;
            GameObject areaContainer = GameObject.Find("areaContainer");
            GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
            AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
            GameObject commonSoundsObj = GameObject.Find("Common_Sounds");
            DefineAllAudioScript defineAllAudioScript = commonSoundsObj.GetComponent<DefineAllAudioScript>();

            areaContainerScript.StopVideo("movCaptainQuartersNothing");
            areaContainerScript.DeactivateArea("areaVideo");
            areaContainerScript.DeactivateArea("areaMain");

            GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();

            // A Language other than English or Russian opens no death screen and leaves only the
            // hidden areas.
            if (globalVariables.Language == "English")
            {
                areaContainerScript.ActivateArea("areaDeath");
                areaContainerScript.ActivateArea("areaDeathScreen15");
                defineAllAudioScript.PlayVoiceover("vcoScreen15");
            }
            else if (globalVariables.Language == "Russian")
            {
                areaContainerScript.ActivateArea("areaDeathRUS");
                areaContainerScript.ActivateArea("areaDeathScreen15RUS");
                defineAllAudioScript.PlayVoiceover("vcoScreen15RUS");
            }


            // The cursor is unlocked and shown after the screen switch, whatever the language
            // branch did.
            Cursor.lockState = CursorLockMode.None;
            Cursor.visible = true;
        }
    }
}
