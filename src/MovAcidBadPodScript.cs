/*
 * Times the end of the movAcidBadPod video. When the component starts, it silences all sounds and
 * schedules its end handler nine seconds later. If a caller has set started by then, the handler
 * hides the video and menu areas, returns to areaMain, unpauses the room and reports the
 * lower-deck victory achievement.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

public class MovAcidBadPodScript : MonoBehaviour
{
    /// <summary>
    /// Must be set true before the timer fires; otherwise the handler does nothing and no second
    /// attempt is scheduled.
    /// </summary>
    public bool started;

    private void Start()
    {
        GameObject commonSounds = GameObject.Find("Common_Sounds");
        DefineAllAudioScript defineAllAudioScript = commonSounds.GetComponent<DefineAllAudioScript>();
        defineAllAudioScript.StopAllSounds();
        base.Invoke("MovAcidBadPodEnded", 9f);
    }

    public void MovAcidBadPodEnded()
    {
        if (this.started)
        {
            base.enabled = false;
            this.started = false;
            GameObject areaContainer = GameObject.Find("areaContainer");
            GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
            AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
            GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
            UnPauseRoomScript unPauseRoomScript = areaContainer.GetComponent<UnPauseRoomScript>();
            areaContainerScript.StopVideo("movAcidBadPod");
            areaContainerScript.DeactivateArea("areaVideo");
            areaContainerScript.DeactivateArea("areaMenu");
            areaContainerScript.ActivateArea("areaMain");
            unPauseRoomScript.UnPauseRoom();
            Achievements achievements = GameObject.Find("Steam Manager").GetComponent<Achievements>();
            achievements.CheckAchievement("achLowerDeckAllVictory", "statLD_Victory");
        }
    }
}
