/*
 * Ends the movDeathRadiationNoSuitPod video eleven seconds after Start, which stops all sounds. If
 * started is set, the handler clears it and hides areaVideo and areaMain. It then shows death
 * screen eight in English or Russian with its voiceover and reports the lower-deck death
 * achievement, ending on the same screen as the no-suit, no-pod radiation video.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

public class MovDeathRadiationNoSuitPodScript : MonoBehaviour
{
    public bool started;

    private void Start()
    {
        GameObject commonSounds = GameObject.Find("Common_Sounds");
        DefineAllAudioScript defineAllAudioScript = commonSounds.GetComponent<DefineAllAudioScript>();
        defineAllAudioScript.StopAllSounds();
        // The delay counts from Start, which Unity calls once, the first time this component is
        // enabled on an active object.
        base.Invoke("MovDeathRadiationNoSuitPodEnded", 11f);
    }

    public void MovDeathRadiationNoSuitPodEnded()
    {
        // Whoever plays the video must set started first; if it is still false when the timer
        // fires, nothing changes and the timer is not rearmed.
        if (this.started)
        {
            base.enabled = false;
            this.started = false;
            GameObject areaContainer = GameObject.Find("areaContainer");
            GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
            AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
            GameObject commonSounds = GameObject.Find("Common_Sounds");
            DefineAllAudioScript defineAllAudioScript = commonSounds.GetComponent<DefineAllAudioScript>();
            areaContainerScript.StopVideo("movDeathRadiationNoSuitPod");
            areaContainerScript.DeactivateArea("areaVideo");
            areaContainerScript.DeactivateArea("areaMain");
            GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
            if (globalVariables.Language == "English")
            {
                areaContainerScript.ActivateArea("areaDeath");
                areaContainerScript.ActivateArea("areaDeathScreen8");
                defineAllAudioScript.PlayVoiceover("vcoScreen8");
            }
            else if (globalVariables.Language == "Russian")
            {
                areaContainerScript.ActivateArea("areaDeathRUS");
                areaContainerScript.ActivateArea("areaDeathScreen8RUS");
                defineAllAudioScript.PlayVoiceover("vcoScreen8RUS");
            }
            Achievements achievements = GameObject.Find("Steam Manager").GetComponent<Achievements>();
            achievements.CheckAchievement("achLowerDeckAllDeath", "statLD_Death");
        }
    }
}
