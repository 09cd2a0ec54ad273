/*
 * Ends the bathing video after a fixed delay. Start stops every sound and schedules
 * MovBathingEnded 5.5 seconds later. Only if the started flag was set by then does that method
 * clear the flag, disable this component, stop the clip and switch from the video and menu areas
 * back to the main view with the first showers room active.
 */
using UnityEngine;

public class MovBathingScript : MonoBehaviour {

	public bool started;

	// Unity methods
	void Start() {
		GameObject commonSounds = GameObject.Find("Common_Sounds");
		DefineAllAudioScript DefineAllAudioScript = commonSounds.GetComponent<DefineAllAudioScript>();
		DefineAllAudioScript.StopAllSounds();
		Invoke("MovBathingEnded", 5.5f);
	}

	public void MovBathingEnded() {
			if ( started ) {
				this.enabled = false;
				started = false;
				GameObject areaContainer = GameObject.Find("areaContainer");
				GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
				AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
				areaContainerScript.StopVideo("movBathing");
				areaContainerScript.DeactivateArea("areaVideo");
				areaContainerScript.DeactivateArea("areaMenu");
				areaContainerScript.ActivateArea("areaMain");
				areaContainerScript.ActivateArea("areaShowers1");
			}
	}
}
