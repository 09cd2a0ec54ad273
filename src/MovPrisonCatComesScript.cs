/*
 * Runs the timing for the prison cat video. Start silences any running sounds and schedules
 * MovPrisonCatComesEnded nine seconds later. That method stops the video, closes the video and
 * menu areas and reopens the main and prison areas, but only when started is true.
 */
using UnityEngine;

public class MovPrisonCatComesScript : MonoBehaviour
{
	public bool started;

	private void Start ()
	{
		GameObject Common_Sounds_gameobject = GameObject.Find ("Common_Sounds");
		DefineAllAudioScript DefineAllAudioScript_SCR = Common_Sounds_gameobject.GetComponent <DefineAllAudioScript> ();
		DefineAllAudioScript_SCR.StopAllSounds (); //some voiceovers can be playing

		Invoke ("MovPrisonCatComesEnded", 9.0f); //video duration + seconds of black
	}

	//ending
	public void MovPrisonCatComesEnded ()
	{
		// started is cleared below, so a second call does nothing.
		if (started == true)
		{
			GameObject GameManager = GameObject.Find ("areaContainer");
			GetObjectScript GetObjectScript_SCR = GameManager.GetComponent <GetObjectScript> ();
			AreaContainerScript AreaContainerScript_SCR = GameManager.GetComponent <AreaContainerScript> ();

			this.enabled = false;
			started = false;
			AreaContainerScript_SCR.StopVideo ("movPrisonCatComes");
			AreaContainerScript_SCR.DeactivateArea ("areaVideo");
			AreaContainerScript_SCR.DeactivateArea ("areaMenu");
			AreaContainerScript_SCR.ActivateArea ("areaMain");
			AreaContainerScript_SCR.ActivateArea ("areaPrison");
		}
	}
}
