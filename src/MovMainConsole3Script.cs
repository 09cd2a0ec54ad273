/*
 * Times a main console cutscene. Start stops all sounds and, after 11 seconds,
 * MovMainConsole3Ended returns from the video and menu areas to the main and server room areas. It
 * then registers an achievement. All of that runs only if the public started flag is true at that
 * moment.
 */
using UnityEngine;
using UnityEngine.Video;

public class MovMainConsole3Script : MonoBehaviour {

	public bool started;

	void Start() {
		GameObject goCommonSounds = GameObject.Find("Common_Sounds");
		DefineAllAudioScript allAudioScript = goCommonSounds.GetComponent<DefineAllAudioScript>();
		allAudioScript.StopAllSounds();
		Invoke("MovMainConsole3Ended", 11.0f);
	}

	public void MovMainConsole3Ended() {
		// If started is false when the timer fires, neither the area switch nor the achievement
		// happens.
		if (started == true) {
			Debug.Log("MovMainConsole3Ended");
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
            // The achievement goes through the Achievements component on the object named "Steam
            // Manager", after the areas have been switched.
            GameObject goSteamManager = GameObject.Find("Steam Manager");
            Achievements steamAchievements = goSteamManager.GetComponent<Achievements>();

            steamAchievements.RegisterAchievement("achMainComputerFixed");
        }
	}
}
