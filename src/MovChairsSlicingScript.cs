/*
 * Ends the chair-slicing video and returns the player to the crew quarters. Start stops all sounds
 * and schedules MovChairsSlicingEnded 10.5 seconds later, on a fixed timer. That handler acts only
 * while started is true. It then stops the video, turns off the video and menu areas, turns on the
 * main and crew quarters areas, and registers achChairs.
 */
using UnityEngine;
using UnityEngine.UI;

public class MovChairsSlicingScript : MonoBehaviour
{
	/// <summary>
	/// Raised by the coaches handler when the glass is used on them, just before PlayVideo. It is
	/// lowered here so the hand-back runs once.
	/// </summary>
	public bool started;

	void Start ()
	{
		GameObject Common_Sounds_Object = GameObject.Find ("Common_Sounds");
		DefineAllAudioScript DefineAllAudioScript_Script = Common_Sounds_Object.GetComponent<DefineAllAudioScript>();
		DefineAllAudioScript_Script.StopAllSounds ();
		Invoke ("MovChairsSlicingEnded", 10.5f);
	}

	public void MovChairsSlicingEnded()
	{
		if (started == true)
		{
			this.enabled = false; // disable the script
			started = false;
			GameObject AreaController_Object = GameObject.Find ("areaContainer");
			GetObjectScript GetObjectScript_Script = AreaController_Object.GetComponent<GetObjectScript> ();
			AreaContainerScript AreaContainerScript_Script = AreaController_Object.GetComponent<AreaContainerScript> ();
			AreaContainerScript_Script.StopVideo ("movChairsSlicing");
			AreaContainerScript_Script.DeactivateArea ("areaVideo");
			AreaContainerScript_Script.DeactivateArea ("areaMenu");
			AreaContainerScript_Script.ActivateArea ("areaMain");
			AreaContainerScript_Script.ActivateArea ("areaCrewQuarters");
			GameObject Achievements_Object = GameObject.Find ("Steam Manager");
			Achievements Achievements_Script = Achievements_Object.GetComponent<Achievements> ();
			Achievements_Script.RegisterAchievement ("achChairs");
		}
	}
}
