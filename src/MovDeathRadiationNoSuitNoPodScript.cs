/*
 * Ends movDeathRadiationNoSuitNoPod eleven seconds after Start, which stops all sounds. Once
 * started is set, the handler logs the end, clears the flag and hides the video and main areas. It
 * then shows death screen eight with its voiceover and reports the lower-deck death achievement.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

public class MovDeathRadiationNoSuitNoPodScript : MonoBehaviour
{
    public bool started;

    private void Start()
    {
        GameObject commonSounds = GameObject.Find("Common_Sounds");
        DefineAllAudioScript defineAllAudioScript = commonSounds.GetComponent<DefineAllAudioScript>();
        defineAllAudioScript.StopAllSounds();
        // Invoke resolves MovDeathRadiationNoSuitNoPodEnded by name on this class; the handler
        // does nothing if started is still false at that moment.
        base.Invoke("MovDeathRadiationNoSuitNoPodEnded", 11f);
    }

    public void MovDeathRadiationNoSuitNoPodEnded()
    {
        if (this.started)
        {
            Debug.Log("Video ended");
            base.enabled = false;
            this.started = false;
            GameObject areaContainer = GameObject.Find("areaContainer");
            GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
            AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
            GameObject commonSounds = GameObject.Find("Common_Sounds");
            DefineAllAudioScript defineAllAudioScript = commonSounds.GetComponent<DefineAllAudioScript>();
            areaContainerScript.StopVideo("movDeathRadiationNoSuitNoPod");
            areaContainerScript.DeactivateArea("areaVideo");
            areaContainerScript.DeactivateArea("areaMain");
            GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
            // The English death area is activated here before the language check, for every language
            // except Russian, which has its own area.
            if (globalVariables.Language != "Russian")
            {
                areaContainerScript.ActivateArea("areaDeath");
            }
            // For English, areaDeath is activated again inside this branch. For languages other
            // than English and Russian, areaDeath alone is shown, with no screen eight and no
            // voiceover.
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
            // The achievement check runs for every language once started was true.
            Achievements achievements = GameObject.Find("Steam Manager").GetComponent<Achievements>();
            achievements.CheckAchievement("achLowerDeckAllDeath", "statLD_Death");
        }
    }
}
