/*
 * Ends the poison-death video after 15 seconds and shows death screen 13. The work happens only
 * while started is true, and both the component and started are switched off first, so it runs
 * once.
 */
using UnityEngine;
using UnityEngine.Video;
using UnityEngine.Events;
using UnityEngine.UI;

public class MovPoisonDeathScript : MonoBehaviour {

	public bool started = false;

	public MovPoisonDeathScript () {}

	void Start () {

		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject Common_Sounds = GameObject.Find ("Common_Sounds");
		DefineAllAudioScript DefineAllAudioScript = Common_Sounds.GetComponent <DefineAllAudioScript> ();
		BooleansScript BooleansScript = areaContainer.GetComponent <BooleansScript> ();

		DefineAllAudioScript.StopAllSounds ();

		Invoke ("MovPoisonDeathEnded", 15f);
	}

	public void MovPoisonDeathEnded () {
		
		if (started) {
			
			enabled = false;
			
			started = false;

			GameObject areaContainer = GameObject.Find ("areaContainer");
			GetObjectScript GetObjectScript = areaContainer.GetComponent <GetObjectScript> ();
			AreaContainerScript AreaContainerScript = areaContainer.GetComponent <AreaContainerScript> ();
			GameObject Common_Sounds = GameObject.Find ("Common_Sounds");
			DefineAllAudioScript DefineAllAudioScript = Common_Sounds.GetComponent <DefineAllAudioScript> ();
			BooleansScript BooleansScript = areaContainer.GetComponent <BooleansScript> ();

			AreaContainerScript.StopVideo ("movPoisonDeath");
			AreaContainerScript.DeactivateArea ("areaVideo");
			AreaContainerScript.DeactivateArea ("areaMain");
			// Every language but Russian gets areaDeath here; Russian gets areaDeathRUS further
			// down.
			if (areaContainer.GetComponent <GlobalVariables> ().Language != "Russian") {
				AreaContainerScript.ActivateArea ("areaDeath");
			}

			GlobalVariables GlobalVariables = areaContainer.GetComponent <GlobalVariables> ();

			// achPoisoned is registered only while CaptainRescued is not yet set; after that the
			// death screen shows without it.
			if (!BooleansScript.CheckStoryElements ("CaptainRescued")) {
				GameObject Steam_Manager = GameObject.Find ("Steam Manager");
				Achievements Achievements = Steam_Manager.GetComponent <Achievements> ();
			
				Achievements.RegisterAchievement ("achPoisoned");
			}

			// Only English and Russian get screen 13 and a voiceover; any other Language value
			// ends with areaDeath alone.
			if (GlobalVariables.Language == "English") {
				AreaContainerScript.ActivateArea ("areaDeath");
				AreaContainerScript.ActivateArea ("areaDeathScreen13");
				DefineAllAudioScript.PlayVoiceover ("vcoScreen13");
			} else if (GlobalVariables.Language == "Russian") {
				AreaContainerScript.ActivateArea ("areaDeathRUS");
				AreaContainerScript.ActivateArea ("areaDeathScreen13RUS");
				DefineAllAudioScript.PlayVoiceover ("vcoScreen13RUS");
			}
		}
	}
}
