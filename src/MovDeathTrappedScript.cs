/*
 * Plays the trapped death. Start stops every sound and schedules the end handler for 13 seconds
 * later. The handler stops the video and replaces the video and main areas with death screen 6 and
 * its voiceover, in English or Russian. Unlike the other death videos, it makes no achievement
 * call.
 */
using UnityEngine;

public class MovDeathTrappedScript : MonoBehaviour {
	public bool started;

	void Start () {
		GameObject sndS = GameObject.Find("Common_Sounds");
		DefineAllAudioScript soundScript = sndS.GetComponent<DefineAllAudioScript>();
		soundScript.StopAllSounds ();
		Invoke ("MovDeathTrappedEnded", 13.0f);
	}

	public void MovDeathTrappedEnded()
	{
		// Invoke fires whether or not started was set, so this flag gates the work; clearing it
		// makes later calls do nothing.
		if (started) {
			this.enabled = false;
			started = false;
			GameObject areaContainer = GameObject.Find("areaContainer");
			GetObjectScript GOScript = areaContainer.GetComponent<GetObjectScript>();
			AreaContainerScript ACScript = areaContainer.GetComponent<AreaContainerScript>();
			GameObject sndS = GameObject.Find("Common_Sounds");
			DefineAllAudioScript soundScript = sndS.GetComponent<DefineAllAudioScript>();
			ACScript.StopVideo ("movDeathTrapped");
			ACScript.DeactivateArea ("areaVideo");
			ACScript.DeactivateArea ("areaMain");
			GlobalVariables GScript = areaContainer.GetComponent<GlobalVariables>();
			if (GScript.Language == "English") {
				ACScript.ActivateArea ("areaDeath");
				ACScript.ActivateArea ("areaDeathScreen6");
				soundScript.PlayVoiceover ("vcoScreen6");	
			} else if (GScript.Language == "Russian") {
				ACScript.ActivateArea ("areaDeathRUS");
				ACScript.ActivateArea ("areaDeathScreen6RUS");
				soundScript.PlayVoiceover ("vcoScreen6RUS");	
			}
		}
	}
}
