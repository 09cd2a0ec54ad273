/*
 * Closes movDeathRadiationLongUsualDoor fifteen seconds after Start, which stops all sounds
 * beforehand. When started is set, the end handler clears it, disables itself and hides areaVideo
 * and areaMain. It then opens death screen nine and its voiceover in English or Russian and
 * reports the shared lower-deck death achievement, ending on the same screen as the six-door
 * radiation video.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

public class MovDeathRadiationLongUsualDoorScript : MonoBehaviour
{
    public bool started;

    private void Start()
    {
        GameObject commonSounds = GameObject.Find("Common_Sounds");
        DefineAllAudioScript defineAllAudioScript = commonSounds.GetComponent<DefineAllAudioScript>();
        defineAllAudioScript.StopAllSounds();
        // The fifteen seconds count from Start, which Unity calls once, the first time this
        // component is enabled on an active object, not from PlayVideo.
        base.Invoke("MovDeathRadiationLongUsualDoorEnded", 15f);
    }

    public void MovDeathRadiationLongUsualDoorEnded()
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
            areaContainerScript.StopVideo("movDeathRadiationLongUsualDoor");
            areaContainerScript.DeactivateArea("areaVideo");
            areaContainerScript.DeactivateArea("areaMain");
            GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
            // A language other than English or Russian leaves no death area active after areaMain
            // is hidden.
            if (globalVariables.Language == "English")
            {
                areaContainerScript.ActivateArea("areaDeath");
                areaContainerScript.ActivateArea("areaDeathScreen9");
                defineAllAudioScript.PlayVoiceover("vcoScreen9");
            }
            else if (globalVariables.Language == "Russian")
            {
                areaContainerScript.ActivateArea("areaDeathRUS");
                areaContainerScript.ActivateArea("areaDeathScreen9RUS");
                defineAllAudioScript.PlayVoiceover("vcoScreen9RUS");
            }
            Achievements achievements = GameObject.Find("Steam Manager").GetComponent<Achievements>();
            achievements.CheckAchievement("achLowerDeckAllDeath", "statLD_Death");
        }
    }
}
