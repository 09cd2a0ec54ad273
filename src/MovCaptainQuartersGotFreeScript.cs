/*
 * Ends the got-free cutscene on a timer and moves the player to a death screen. Start silences all
 * sounds and schedules MovCaptainQuartersGotFreeEnded 7.5 s later. That method acts only if the
 * public started flag is true; it then stops the video, hides the video and main areas, registers
 * an achievement and opens the death screen for the current language.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MovCaptainQuartersGotFreeScript : MonoBehaviour
{
    public bool started;

    // Start is called before the first frame update
    void Start()
    {
        GameObject commonSoundsObj = GameObject.Find("Common_Sounds");
        DefineAllAudioScript defineAllAudioScript = commonSoundsObj.GetComponent<DefineAllAudioScript>();
        defineAllAudioScript.StopAllSounds();

        // Unity calls Start once per component, so this timer is scheduled once; the method name
        // is passed as a string and must match exactly.
        Invoke("MovCaptainQuartersGotFreeEnded", 7.5f);
    }

    public void MovCaptainQuartersGotFreeEnded()
    {
        // If started is false when the timer fires, nothing happens and no retry is scheduled.
        // Clearing it first makes any repeated call do nothing.
        if (started)
        {
            enabled = false;
            started = false;
            GameObject areaContainer = GameObject.Find("areaContainer");
            GameObject inventory = GameObject.Find("Inventory");
            GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
            AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
            InventoryVisual inventoryVisual = inventory.GetComponent<InventoryVisual>();
            GameObject commonSoundsObj = GameObject.Find("Common_Sounds");
            DefineAllAudioScript defineAllAudioScript = commonSoundsObj.GetComponent<DefineAllAudioScript>();

            areaContainerScript.StopVideo("movCaptainQuartersGotFree");
            areaContainerScript.DeactivateArea("areaVideo");
            areaContainerScript.DeactivateArea("areaMain");

            GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();

            Achievements achievements = GameObject.Find("Steam Manager").GetComponent<Achievements>();
            achievements.RegisterAchievement("achFuseDeath");

            // Only English and Russian are handled. Any other Language value leaves the video and
            // main areas hidden with no death screen or voiceover.
            if (globalVariables.Language == "English")
            {
                areaContainerScript.ActivateArea("areaDeath");
                areaContainerScript.ActivateArea("areaDeathScreen1");
                defineAllAudioScript.PlayVoiceover("vcoScreen1");
            }
            else if (globalVariables.Language == "Russian")
            {
                areaContainerScript.ActivateArea("areaDeathRUS");
                areaContainerScript.ActivateArea("areaDeathScreen1RUS");
                defineAllAudioScript.PlayVoiceover("vcoScreen1RUS");
            }
        }
    }
}
