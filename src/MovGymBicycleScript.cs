/*
 * Ends the bicycle video. Start silences all sounds and schedules MovGymBicycleEnded after 10
 * seconds. That handler stops movGymBicycle, swaps the video and menu areas back to areaMain and
 * areaGym, and asks the "Steam Manager" Achievements component to check achGymFullTraining with
 * statGym.
 */
using UnityEngine;
using UnityEngine.Video;
using UnityEngine.SceneManagement;

public class MovGymBicycleScript : MonoBehaviour {

	/// <summary>
	/// ObjGymBycicleScript sets this to true before PlayVideo; if it is false when the timer fires,
	/// nothing happens.
	/// </summary>
	public bool started;
	void Start () 
	{
    	//declare a bunch of global classes
		GameObject Common_Sounds = GameObject.Find("Common_Sounds");
		DefineAllAudioScript DefineAllAudioScriptInstance = Common_Sounds.GetComponent<DefineAllAudioScript>();		
	
    	DefineAllAudioScriptInstance.StopAllSounds();//Added to stop movement audio on movement end

		Invoke("MovGymBicycleEnded", 10f);
	}

	public void MovGymBicycleEnded()
	{
		if (started)
		{
			// Disabling the component and clearing the flag keep the handler from acting twice,
			// and Start, which runs once per component, does not reschedule it.
			this.enabled = false;
			started = false;

			GameObject areaContainer = GameObject.Find("areaContainer");
        	GetObjectScript GetObjectScriptObject = areaContainer.GetComponent<GetObjectScript>();
			AreaContainerScript AreaContainerScriptObject = areaContainer.GetComponent<AreaContainerScript>();

			AreaContainerScriptObject.StopVideo("movGymBicycle");
			AreaContainerScriptObject.DeactivateArea("areaVideo");
			AreaContainerScriptObject.DeactivateArea("areaMenu");
			AreaContainerScriptObject.ActivateArea("areaMain");	
			AreaContainerScriptObject.ActivateArea("areaGym");

			Achievements SteamManager = GameObject.Find("Steam Manager").GetComponent<Achievements>();
			SteamManager.CheckAchievement("achGymFullTraining","statGym");
		}
	}
}
