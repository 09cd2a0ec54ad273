/*
 * Ends the good socket video and returns the player to the crew quarters. Start stops all sounds
 * and schedules MovSocketGoodEnded 7.5 seconds later. When started is true, that handler disables
 * this component, stops the video, swaps the video and menu areas for the main and crew quarters
 * areas, and registers achFuseSelf.
 */
using UnityEngine;
using UnityEngine.UI;

public class MovSocketGoodScript : MonoBehaviour
{
	/// <summary>
	/// The launching code sets this before playing movSocketGood. The end handler clears it so its
	/// work is not repeated.
	/// </summary>
	public bool started;

	void Start ()
	{
		GameObject Common_Sounds_Object = GameObject.Find ("Common_Sounds");
		DefineAllAudioScript DefineAllAudioScript_Script = Common_Sounds_Object.GetComponent<DefineAllAudioScript>();
		DefineAllAudioScript_Script.StopAllSounds ();
		Invoke ("MovSocketGoodEnded", 7.5f);
	}

	public void MovSocketGoodEnded()
	{
		if (started == true)
		{
			this.enabled = false; // disable the script
			started = false;
			GameObject AreaController_Object = GameObject.Find ("areaContainer");
			GetObjectScript GetObjectScript_Script = AreaController_Object.GetComponent<GetObjectScript> ();
			AreaContainerScript AreaContainerScript_Script = AreaController_Object.GetComponent<AreaContainerScript> ();
			AreaContainerScript_Script.StopVideo ("movSocketGood");
			AreaContainerScript_Script.DeactivateArea ("areaVideo");
			AreaContainerScript_Script.DeactivateArea ("areaMenu");
			AreaContainerScript_Script.ActivateArea ("areaMain");
			AreaContainerScript_Script.ActivateArea ("areaCrewQuarters");
			GameObject Achievements_Object = GameObject.Find ("Steam Manager");
			Achievements Achievements_Script = Achievements_Object.GetComponent<Achievements> ();
			Achievements_Script.RegisterAchievement ("achFuseSelf");
		}
	}
}
