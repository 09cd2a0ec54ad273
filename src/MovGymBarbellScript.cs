/*
 * Ends the barbell training video. Start stops all sounds and schedules MovGymBarbellEnded after 7
 * seconds. That handler stops the video, puts areaMain and areaGym back in place of the video and
 * menu areas, and asks the Achievements component on "Steam Manager" to check achGymFullTraining
 * against statGym.
 */
using UnityEngine;
using UnityEngine.Video;
using UnityEngine.SceneManagement;

public class MovGymBarbellScript : MonoBehaviour {

	/// <summary>
	/// ObjGymBarbellScript sets this to true just before playing the video; while it is false, the
	/// end handler does nothing.
	/// </summary>
	public bool started;
	void Start () 
	{
    	//declare a bunch of global classes
		GameObject Common_Sounds = GameObject.Find("Common_Sounds");
		DefineAllAudioScript DefineAllAudioScriptInstance = Common_Sounds.GetComponent<DefineAllAudioScript>();	

    	DefineAllAudioScriptInstance.StopAllSounds();//Added to stop movement audio on movement end

		Invoke("MovGymBarbellEnded", 7f);
	}

	public void MovGymBarbellEnded()
	{
		if (started)
		{
			// Clearing the flag makes the handler one-shot, and Unity runs Start only once per
			// component, so re-enabling it later does not schedule the timer again.
			this.enabled = false;
			started = false;

			GameObject areaContainer = GameObject.Find("areaContainer");
        	GetObjectScript GetObjectScriptObject = areaContainer.GetComponent<GetObjectScript>();
			AreaContainerScript AreaContainerScriptObject = areaContainer.GetComponent<AreaContainerScript>();

			AreaContainerScriptObject.StopVideo("movGymBarbell");
			AreaContainerScriptObject.DeactivateArea("areaVideo");
			AreaContainerScriptObject.DeactivateArea("areaMenu");
			AreaContainerScriptObject.ActivateArea("areaMain");	
			AreaContainerScriptObject.ActivateArea("areaGym");

			Achievements SteamManager = GameObject.Find("Steam Manager").GetComponent<Achievements>();
			SteamManager.CheckAchievement("achGymFullTraining","statGym");
		}
	}
}
