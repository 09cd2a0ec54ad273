/*
 * Ends the bad socket video with a death screen instead of a return to the room. Start stops all
 * sounds and schedules MovSocketBadEnded 7.5 seconds later. When started is set, that handler
 * stops the video, turns off both the video and main areas, and registers achFuseDeath. It then
 * opens the death screen and voiceover that match the current language.
 */
using UnityEngine;
using UnityEngine.UI;

public class MovSocketBadScript : MonoBehaviour
{
	/// <summary>
	/// Must be set true by whatever plays movSocketBad. Otherwise the timed handler leaves the
	/// video and areas as they are.
	/// </summary>
	public bool started;

	void Start ()
	{
		GameObject Common_Sounds_Object = GameObject.Find ("Common_Sounds");
		DefineAllAudioScript DefineAllAudioScript_Script = Common_Sounds_Object.GetComponent<DefineAllAudioScript>();
		DefineAllAudioScript_Script.StopAllSounds ();
		Invoke ("MovSocketBadEnded", 7.5f);
	}

	public void MovSocketBadEnded()
	{
		if (started == true)
		{
			this.enabled = false; // disable the script
			started = false;
			GameObject AreaController_Object = GameObject.Find ("areaContainer");
			GetObjectScript GetObjectScript_Script = AreaController_Object.GetComponent<GetObjectScript> ();
			AreaContainerScript AreaContainerScript_Script = AreaController_Object.GetComponent<AreaContainerScript> ();
			GameObject Common_Sounds_Object = GameObject.Find("Common_Sounds");
			DefineAllAudioScript DefineAllAudioScript_Script = Common_Sounds_Object.GetComponent<DefineAllAudioScript>();
			AreaContainerScript_Script.StopVideo ("movSocketBad");
			AreaContainerScript_Script.DeactivateArea ("areaVideo");
			AreaContainerScript_Script.DeactivateArea ("areaMain");
			GlobalVariables GlobalVariables_Script = AreaController_Object.GetComponent<GlobalVariables>();
			GameObject Achievements_Object = GameObject.Find ("Steam Manager");
			Achievements Achievements_Script = Achievements_Object.GetComponent<Achievements> ();
			Achievements_Script.RegisterAchievement ("achFuseDeath");
			// The language picks the death area, the screen and the voiceover together: English
			// uses the plain names and Russian the RUS-suffixed ones. Any other Language value
			// activates no screen.
			if (GlobalVariables_Script.Language == "English")
			{
				AreaContainerScript_Script.ActivateArea ("areaDeath");
				AreaContainerScript_Script.ActivateArea("areaDeathScreen1");
				DefineAllAudioScript_Script.PlayVoiceover("vcoScreen1");
			}
			else if (GlobalVariables_Script.Language == "Russian")
			{
				AreaContainerScript_Script.ActivateArea ("areaDeathRUS");
				AreaContainerScript_Script.ActivateArea("areaDeathScreen1RUS");
				DefineAllAudioScript_Script.PlayVoiceover("vcoScreen1RUS");
			}
		}
	}
}
