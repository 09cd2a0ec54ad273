/*
 * Closes the movDeathAcid video nine seconds after Start, which silences all sounds first. The
 * timed handler, MovPoisonDeathEnded, acts only once started is true. It stops the video, swaps
 * areaVideo and areaMain out for the death area and screen five of the chosen language, plays the
 * matching voiceover and reports the lower-deck death achievement.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

public class MovDeathAcidScript : MonoBehaviour
{
    public bool started;

    private void Start()
    {
        GameObject commonSounds = GameObject.Find("Common_Sounds");
        DefineAllAudioScript defineAllAudioScript = commonSounds.GetComponent<DefineAllAudioScript>();
        defineAllAudioScript.StopAllSounds();
        // The string passed to Invoke must match the handler's method name exactly; Unity resolves
        // it by name when the timer fires, and with a mismatch this script never closes the video.
        base.Invoke("MovPoisonDeathEnded", 9f);
    }

    public void MovPoisonDeathEnded()
    {
        if (this.started)
        {
            base.enabled = false;
            this.started = false;
            GameObject areaContainer = GameObject.Find("areaContainer");
            GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
            AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
            GameObject commonSounds = GameObject.Find("Common_Sounds");
            DefineAllAudioScript defineAllAudioScript = commonSounds.GetComponent<DefineAllAudioScript>();
            areaContainerScript.StopVideo("movDeathAcid");
            areaContainerScript.DeactivateArea("areaVideo");
            // areaMain is hidden here and not reactivated, so the death screen replaces the room
            // instead of returning to it.
            areaContainerScript.DeactivateArea("areaMain");
            GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
            if (globalVariables.Language == "English")
            {
                areaContainerScript.ActivateArea("areaDeath");
                areaContainerScript.ActivateArea("areaDeathScreen5");
                defineAllAudioScript.PlayVoiceover("vcoScreen5");
            }
            else if (globalVariables.Language == "Russian")
            {
                areaContainerScript.ActivateArea("areaDeathRUS");
                areaContainerScript.ActivateArea("areaDeathScreen5RUS");
                defineAllAudioScript.PlayVoiceover("vcoScreen5RUS");
            }
            Achievements achievements = GameObject.Find("Steam Manager").GetComponent<Achievements>();
            achievements.CheckAchievement("achLowerDeckAllDeath", "statLD_Death");
        }
    }
}
