/*
 * Ends the chair-resting video and returns the player to the crew quarters. Start stops all sounds
 * and schedules MovChairsRestingScriptEnded four seconds later, on a fixed timer rather than a
 * video-end event. The end handler acts only when started was set by the code that launched the
 * video. It then swaps the video and menu areas for the main and crew quarters areas and registers
 * achChairsRested.
 */
using UnityEngine;
using UnityEngine.UI;

public class MovChairsRestingScript : MonoBehaviour
{
	/// <summary>
	/// Set to true by the coaches click handler before it plays the video, and cleared here
	/// together with disabling the component, so the return to the room happens once.
	/// </summary>
	public bool started;

	void Start ()
	{
		GameObject Common_Sounds_Object = GameObject.Find ("Common_Sounds");
		DefineAllAudioScript DefineAllAudioScript_Script = Common_Sounds_Object.GetComponent<DefineAllAudioScript>();
		DefineAllAudioScript_Script.StopAllSounds ();
		Invoke ("MovChairsRestingScriptEnded", 4.0f);
	}

	public void MovChairsRestingScriptEnded()
	{
		if (started == true)
		{
			this.enabled = false; // disable the script
			started = false;
			GameObject AreaController_Object = GameObject.Find ("areaContainer");
			GetObjectScript GetObjectScript_Script = AreaController_Object.GetComponent<GetObjectScript> ();
			AreaContainerScript AreaContainerScript_Script = AreaController_Object.GetComponent<AreaContainerScript> ();
			AreaContainerScript_Script.StopVideo ("movChairsResting");
			AreaContainerScript_Script.DeactivateArea ("areaVideo");
			AreaContainerScript_Script.DeactivateArea ("areaMenu");
			AreaContainerScript_Script.ActivateArea ("areaMain");
			AreaContainerScript_Script.ActivateArea ("areaCrewQuarters");
			GameObject Achievements_Object = GameObject.Find ("Steam Manager");
			Achievements Achievements_Script = Achievements_Object.GetComponent<Achievements> ();
			Achievements_Script.RegisterAchievement ("achChairsRested");
		}
	}
}
