/*
 * Plays the end of the robot-carries-captain clip. Start stops all sounds and sets an 8.5-second
 * timer. If started is true when the timer fires, the handler stops the clip, hides the video and
 * menu areas, and returns the player to the main and bridge areas.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Video;
using UnityEngine.Networking;
using UnityEngine.Events;

public class MovRobotCarriesCaptainScript : MonoBehaviour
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
        Invoke("MovRobotCarriesCaptainScriptEnded", 8.5f);
	}
    
    public void MovRobotCarriesCaptainScriptEnded()
    {
        if(started)
        {
            // Resetting both flags makes any further call to this handler a no-op until started is
            // set again.
            enabled = false;
            started = false;
            GameObject areaContainer = GameObject.Find("areaContainer");
            GetObjectScript gos = areaContainer.GetComponent<GetObjectScript>();
            AreaContainerScript acs = areaContainer.GetComponent<AreaContainerScript>();

            acs.StopVideo("movRobotCarriesCaptain");
            acs.DeactivateArea("areaVideo");
            acs.DeactivateArea("areaMenu");
            acs.ActivateArea("areaMain");
            acs.ActivateArea("areaBridge");
        }
    }
}
