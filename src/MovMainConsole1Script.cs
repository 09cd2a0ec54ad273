/*
 * Times a main console cutscene. Start stops all sounds and schedules MovMainConsole1Ended 11
 * seconds later. That method acts only if the public started flag is true: it clears the flag,
 * disables this component, and swaps the video and menu areas for the main and server room areas.
 */
using UnityEngine;
using UnityEngine.Video;

public class MovMainConsole1Script : MonoBehaviour {

	public bool started;

	void Start() {
		GameObject goCommonSounds = GameObject.Find("Common_Sounds");
		DefineAllAudioScript allAudioScript = goCommonSounds.GetComponent<DefineAllAudioScript>();
		allAudioScript.StopAllSounds();
		Invoke("MovMainConsole1Ended", 11.0f);
	}

	public void MovMainConsole1Ended() {
		// Nothing in this class sets started, so if it is still false when the timer fires, the
		// call does nothing.
		if (started == true) {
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
