/*
 * Plays the end of the captain-takes-antidote clip. Start silences all audio and sets a 6.5-second
 * timer. When the timer fires, and only if started is true, the clip is stopped, the video and
 * menu areas are hidden, and the main and bridge areas are shown.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Video;
using UnityEngine.Networking;
using UnityEngine.Events;

public class MovCaptainTakesAntidoteScript : MonoBehaviour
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
        Invoke("MovCaptainTakesAntidoteEnded", 6.5f);
	}
    
    public void MovCaptainTakesAntidoteEnded()
    {
        if(started)
        {
            // Clearing both enabled and started means a repeat call falls through the check above.
            enabled = false;
            started = false;
            GameObject areaContainer = GameObject.Find("areaContainer");
            GetObjectScript gos = areaContainer.GetComponent<GetObjectScript>();
            AreaContainerScript acs = areaContainer.GetComponent<AreaContainerScript>();

            acs.StopVideo("movCaptainTakesAntidote");
            acs.DeactivateArea("areaVideo");
            acs.DeactivateArea("areaMenu");
            acs.ActivateArea("areaMain");
            acs.ActivateArea("areaBridge");
        }
    }
}
