/*
 * Ends the movAcidGoodPod video on a nine-second timer armed in Start, which first stops all
 * sounds. When the handler runs with started set, it clears the flag, hides the video and menu
 * areas and activates areaMain. It then layers the language-specific death area, screen six and
 * its voiceover on top, and reports the lower-deck death achievement.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

public class MovAcidGoodPodScript : MonoBehaviour
{
    public bool started;

    private void Start()
    {
        GameObject commonSounds = GameObject.Find("Common_Sounds");
        DefineAllAudioScript defineAllAudioScript = commonSounds.GetComponent<DefineAllAudioScript>();
        defineAllAudioScript.StopAllSounds();
        // Invoke finds the method by its string name, so the string and MovAcidGoodPodEnded must
        // be renamed together.
        base.Invoke("MovAcidGoodPodEnded", 9f);
    }

    public void MovAcidGoodPodEnded()
    {
        // Because started is cleared and the component disabled first, a second call finds the
        // flag false and does nothing.
        if (this.started)
        {
            base.enabled = false;
            this.started = false;
            GameObject areaContainer = GameObject.Find("areaContainer");
            GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
            AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
            GameObject commonSounds = GameObject.Find("Common_Sounds");
            DefineAllAudioScript defineAllAudioScript = commonSounds.GetComponent<DefineAllAudioScript>();
            areaContainerScript.StopVideo("movAcidGoodPod");
            areaContainerScript.DeactivateArea("areaVideo");
            areaContainerScript.DeactivateArea("areaMenu");
            areaContainerScript.ActivateArea("areaMain");
            GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
            // Only English and Russian get a death screen; any other value still returns to
            // areaMain and reports the achievement.
            if (globalVariables.Language == "English")
            {
                areaContainerScript.ActivateArea("areaDeath");
                areaContainerScript.ActivateArea("areaDeathScreen6");
                defineAllAudioScript.PlayVoiceover("vcoScreen6");
            }
            else if (globalVariables.Language == "Russian")
            {
                areaContainerScript.ActivateArea("areaDeathRUS");
                areaContainerScript.ActivateArea("areaDeathScreen6RUS");
                defineAllAudioScript.PlayVoiceover("vcoScreen6RUS");
            }
            Achievements achievements = GameObject.Find("Steam Manager").GetComponent<Achievements>();
            achievements.CheckAchievement("achLowerDeckAllDeath", "statLD_Death");
        }
    }
}
