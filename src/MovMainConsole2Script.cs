/*
 * Times a main console cutscene. Start silences all sounds and schedules MovMainConsole2Ended
 * after 9 seconds. That handler swaps the video and menu areas for the main and server room areas,
 * but only if started is true.
 */
using UnityEngine;
using UnityEngine.Video;

public class MovMainConsole2Script : MonoBehaviour {

	public bool started;

	void Start() {
		GameObject goCommonSounds = GameObject.Find("Common_Sounds");
		DefineAllAudioScript allAudioScript = goCommonSounds.GetComponent<DefineAllAudioScript>();
		allAudioScript.StopAllSounds();
		Invoke("MovMainConsole2Ended", 9.0f);
	}

	//Cinematic sequence (video)
	//When intro video on main console has ended - end of cinematic sequence

	public void MovMainConsole2Ended() {
		// started is public and is not set in this class; when it is false at the 9 second mark,
		// no area switch happens.
		if (started == true) {
			// Clearing started and disabling the component keep the switch from running a second
			// time through this path.
			this.enabled = false;
			started = false;
			//Switching areas, shutting down videoPlayer
			GameObject goAreaContainer = GameObject.Find("areaContainer");
			GetObjectScript getObjectScript = goAreaContainer.GetComponent<GetObjectScript>();
			AreaContainerScript areaContainerScript = goAreaContainer.GetComponent<AreaContainerScript>();
			areaContainerScript.DeactivateArea("areaVideo");
			areaContainerScript.DeactivateArea("areaMenu");
			areaContainerScript.ActivateArea("areaMain");
            areaContainerScript.ActivateArea("areaServerRoom");
        }
	}
}
