/*
 * Waits fifteen seconds from Start, after stopping all sounds, then closes the
 * movDeathRadiationLongSixDoor video if started was set. The lower-deck airlock door starts this
 * video when the radiation counter reaches ten. The handler hides the video and main areas, shows
 * death screen nine with its voiceover for English or Russian, and reports the lower-deck death
 * achievement.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

public class MovDeathRadiationLongSixDoorScript : MonoBehaviour
{
    public bool started;

    private void Start()
    {
        GameObject commonSounds = GameObject.Find("Common_Sounds");
        DefineAllAudioScript defineAllAudioScript = commonSounds.GetComponent<DefineAllAudioScript>();
        defineAllAudioScript.StopAllSounds();
        // The handler's name differs from this video's name, but Invoke only needs the string to
        // match a method on this class, which it does.
        base.Invoke("MovDeathRadiationNoSuitNoPodEnded", 15f);
    }

    public void MovDeathRadiationNoSuitNoPodEnded()
    {
        if (this.started)
        {
            // Disabling the component and clearing started keep a repeated call from running the
            // ending twice.
            base.enabled = false;
            this.started = false;
            GameObject areaContainer = GameObject.Find("areaContainer");
            GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
            AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
            GameObject commonSounds = GameObject.Find("Common_Sounds");
            DefineAllAudioScript defineAllAudioScript = commonSounds.GetComponent<DefineAllAudioScript>();
            areaContainerScript.StopVideo("movDeathRadiationLongSixDoor");
            areaContainerScript.DeactivateArea("areaVideo");
            areaContainerScript.DeactivateArea("areaMain");
            GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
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
