/*
 * Ends the movDeathAcidGood video ten seconds after Start, which also stops all sounds. The end
 * handler acts only when started was set by whoever launched the video. It then hides the video
 * and main areas, shows death screen five in the current language with its voiceover, and reports
 * the lower-deck death achievement.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

public class MovDeathAcidGoodScript : MonoBehaviour
{
    public bool started;

    private void Start()
    {
        GameObject commonSounds = GameObject.Find("Common_Sounds");
        DefineAllAudioScript defineAllAudioScript = commonSounds.GetComponent<DefineAllAudioScript>();
        defineAllAudioScript.StopAllSounds();
        base.Invoke("MovDeathAcidGoodEnded", 10f);
    }

    public void MovDeathAcidGoodEnded()
    {
        // If started is still false when the ten seconds pass, the handler exits, nothing is
        // rescheduled and no area is changed.
        if (this.started)
        {
            base.enabled = false;
            this.started = false;
            GameObject areaContainer = GameObject.Find("areaContainer");
            GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
            AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
            GameObject commonSounds = GameObject.Find("Common_Sounds");
            DefineAllAudioScript defineAllAudioScript = commonSounds.GetComponent<DefineAllAudioScript>();
            areaContainerScript.StopVideo("movDeathAcidGood");
            areaContainerScript.DeactivateArea("areaVideo");
            areaContainerScript.DeactivateArea("areaMain");
            GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
            if (globalVariables.Language == "English")
            {
                areaContainerScript.ActivateArea("areaDeath");
                areaContainerScript.ActivateArea("areaDeathScreen5");
                defineAllAudioScript.PlayVoiceover("vcoScreen5");
            }
            // This is a separate if and not an else branch, but a language string can equal at
            // most one of the two values, so at most one screen is shown.
            if (globalVariables.Language == "Russian")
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
