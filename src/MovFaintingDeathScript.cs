/*
 * Ends the fainting-death video and moves to the death screen. Start stops all sound and schedules
 * MovFaintingDeathScriptEnded 11 seconds later. That method acts only if the public started flag
 * is true, then swaps the video area for the death screen and voiceover of the current language.
 */
using UnityEngine;
using UnityEngine.Video;
using UnityEngine.Events;
using UnityEngine.UI;

public class MovFaintingDeathScript : MonoBehaviour {

	public bool started = false;

	public MovFaintingDeathScript () {}

	void Start () {

		GameObject Common_Sounds = GameObject.Find ("Common_Sounds");
		DefineAllAudioScript DefineAllAudioScript = Common_Sounds.GetComponent <DefineAllAudioScript> ();

		DefineAllAudioScript.StopAllSounds ();

		// Start runs once, when the component is first enabled, so the 11-second delay counts from
		// that moment.
		Invoke ("MovFaintingDeathScriptEnded", 11f);
	}

	public void MovFaintingDeathScriptEnded () {
		
		if (started) {

			// Disabling the component and clearing started make any second call do nothing.
			enabled = false;
			
			started = false;

			GameObject areaContainer = GameObject.Find ("areaContainer");
			GetObjectScript GetObjectScript = areaContainer.GetComponent <GetObjectScript> ();
			AreaContainerScript AreaContainerScript = areaContainer.GetComponent <AreaContainerScript> ();
			GameObject Common_Sounds = GameObject.Find ("Common_Sounds");
			DefineAllAudioScript DefineAllAudioScript = Common_Sounds.GetComponent <DefineAllAudioScript> ();

			AreaContainerScript.StopVideo ("movFaintingDeath");
			AreaContainerScript.DeactivateArea ("areaVideo");
			// areaDeath is activated here for every language except Russian.
			AreaContainerScript.DeactivateArea ("areaMain");
			if (areaContainer.GetComponent <GlobalVariables> ().Language != "Russian") {
				AreaContainerScript.ActivateArea ("areaDeath");
			}

			GlobalVariables GlobalVariables = areaContainer.GetComponent <GlobalVariables> ();

			// English and Russian each get their own screen and voiceover; any other Language
			// value is left with areaDeath and no voiceover.
			if (GlobalVariables.Language == "English") {
				AreaContainerScript.ActivateArea ("areaDeath");
				AreaContainerScript.ActivateArea ("areaDeathScreen16");
				DefineAllAudioScript.PlayVoiceover ("vcoScreen16");
			} else if (GlobalVariables.Language == "Russian") {
				AreaContainerScript.ActivateArea ("areaDeathRUS");
				AreaContainerScript.ActivateArea ("areaDeathScreen16RUS");
				DefineAllAudioScript.PlayVoiceover ("vcoScreen16RUS");
			}
		}
	}
}
