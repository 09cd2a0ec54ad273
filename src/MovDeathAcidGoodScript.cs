using System.Runtime.CompilerServices;
using UnityEngine;

/// <summary>
/// Cutscene handler for the acid death video. It hides the main area and shows the death screen 5
/// with voiceover.
/// </summary>
public class MovDeathAcidGoodScript : MonoBehaviour
{
    public bool started;

    private void Start()
    {
        GameObject gameObject = GameObject.Find("Common_Sounds");
        DefineAllAudioScript defineAllAudioScript = gameObject.GetComponent<DefineAllAudioScript>();
        defineAllAudioScript.StopAllSounds();
        // The 10 seconds are the fixed running time of this video. The string must match the
        // method name below.
        base.Invoke("MovDeathAcidGoodEnded", 10f);
    }

    public void MovDeathAcidGoodEnded()
    {
        // The started flag is set by whoever plays the video. Clearing it makes the end handler
        // run once per play.
        if (this.started)
        {
            base.enabled = false;
            this.started = false;
            GameObject gameObject = GameObject.Find("areaContainer");
            GetObjectScript getObjectScript = gameObject.GetComponent<GetObjectScript>();
            AreaContainerScript areaContainerScript = gameObject.GetComponent<AreaContainerScript>();
            GameObject gameObject2 = GameObject.Find("Common_Sounds");
            DefineAllAudioScript defineAllAudioScript = gameObject2.GetComponent<DefineAllAudioScript>();
            areaContainerScript.StopVideo("movDeathAcidGood");
            areaContainerScript.DeactivateArea("areaVideo");
            areaContainerScript.DeactivateArea("areaMain");
            GlobalVariables globalVariables = gameObject.GetComponent<GlobalVariables>();
            // The two language checks are independent, but Language holds one value, so at most
            // one block runs. Any other value shows no death screen.
            if (globalVariables.Language == "English")
            {
                areaContainerScript.ActivateArea("areaDeath");
                areaContainerScript.ActivateArea("areaDeathScreen5");
                defineAllAudioScript.PlayVoiceover("vcoScreen5");
            }
            if (globalVariables.Language == "Russian")
            {
                areaContainerScript.ActivateArea("areaDeathRUS");
                areaContainerScript.ActivateArea("areaDeathScreen5RUS");
                defineAllAudioScript.PlayVoiceover("vcoScreen5RUS");
            }
            // Every lower-deck death counts toward the same achievement and statistic pair.
            Achievements component = GameObject.Find("Steam Manager").GetComponent<Achievements>();
            component.CheckAchievement("achLowerDeckAllDeath", "statLD_Death");
        }
    }
}
