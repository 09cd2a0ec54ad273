using System.Runtime.CompilerServices;
using UnityEngine;

/// <summary>
/// Cutscene handler for the radiation death without a suit but with a pod. It shows the death
/// screen 8.
/// </summary>
public class MovDeathRadiationNoSuitPodScript : MonoBehaviour
{
    public bool started;

    private void Start()
    {
        GameObject gameObject = GameObject.Find("Common_Sounds");
        DefineAllAudioScript defineAllAudioScript = gameObject.GetComponent<DefineAllAudioScript>();
        defineAllAudioScript.StopAllSounds();
        // The 11 seconds are the video length. The handler name string must stay in step with the
        // method below.
        base.Invoke("MovDeathRadiationNoSuitPodEnded", 11f);
    }

    public void MovDeathRadiationNoSuitPodEnded()
    {
        // This runs only after the video has been flagged as started. Resetting the flag makes
        // repeat calls no-ops.
        if (this.started)
        {
            base.enabled = false;
            this.started = false;
            GameObject gameObject = GameObject.Find("areaContainer");
            GetObjectScript getObjectScript = gameObject.GetComponent<GetObjectScript>();
            AreaContainerScript areaContainerScript = gameObject.GetComponent<AreaContainerScript>();
            GameObject gameObject2 = GameObject.Find("Common_Sounds");
            DefineAllAudioScript defineAllAudioScript = gameObject2.GetComponent<DefineAllAudioScript>();
            areaContainerScript.StopVideo("movDeathRadiationNoSuitPod");
            areaContainerScript.DeactivateArea("areaVideo");
            // The room is hidden, so the death overlay fully replaces it.
            areaContainerScript.DeactivateArea("areaMain");
            GlobalVariables globalVariables = gameObject.GetComponent<GlobalVariables>();
            // Only English and Russian show an overlay. Other languages get only the achievement
            // check.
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
            Achievements component = GameObject.Find("Steam Manager").GetComponent<Achievements>();
            component.CheckAchievement("achLowerDeckAllDeath", "statLD_Death");
        }
    }
}
