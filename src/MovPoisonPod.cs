/*
 * Turns the end of the poison-pod clip into a death. Start stops all sounds and schedules
 * MovPoisonPodEnded after 12.5 seconds. The capsule script's Take branch sets started to true
 * before it plays this clip. If started is true when the timer fires, the handler stops the video,
 * hides the video and main areas, and shows the death screen with its voiceover.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Video;
using UnityEngine.Networking;
using UnityEngine.Events;

public class MovPoisonPod : MonoBehaviour
{
    public bool started = false;
    
	// Start is called before the first frame update
    private void Start()
    {
        //define video audio
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");
        DefineAllAudioScript dazs = Common_Sounds.GetComponent<DefineAllAudioScript>();
        
        dazs.StopAllSounds();

        //define video length
        Invoke("MovPoisonPodEnded", 12.5f);
    }
    
    public void MovPoisonPodEnded()
    {
        // If started is still false when the 12.5 seconds run out, nothing changes, and Start does
        // not schedule the timer again.
        if(started)
        {
            enabled = false;
            started = false;
        
            GameObject areaContainer = GameObject.Find("areaContainer");
            GetObjectScript gos = areaContainer.GetComponent<GetObjectScript>();
            AreaContainerScript acs = areaContainer.GetComponent<AreaContainerScript>();
            GameObject Common_Sounds = GameObject.Find("Common_Sounds");
            DefineAllAudioScript dazs = Common_Sounds.GetComponent<DefineAllAudioScript>();
            acs.StopVideo("movPoisonPod");
            
            // Unlike the other clip handlers, this one hides areaMain, not areaMenu. The death
            // areas are activated before the voiceover is played.
            acs.DeactivateArea("areaVideo");
            acs.DeactivateArea("areaMain");
            acs.ActivateArea("areaDeath");
            acs.ActivateArea("areaDeathScreen13");
            dazs.PlayVoiceover("vcoScreen13");
        }
    }
}
