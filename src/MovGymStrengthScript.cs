/*
 * Ends the strength-training video. Start stops all sounds and schedules MovGymStrengthEnded after
 * 8 seconds. That handler stops movGymStrength, swaps the video and menu areas back to areaMain
 * and areaGym, and has the "Steam Manager" Achievements component check achGymFullTraining against
 * statGym.
 */
using UnityEngine;
using UnityEngine.Video;
using UnityEngine.SceneManagement;

public class MovGymStrengthScript : MonoBehaviour {

	/// <summary>
	/// Set to true by the code that plays movGymStrength; while it stays false, the end handler
	/// leaves the scene untouched.
	/// </summary>
	public bool started;
	void Start () 
	{
    	//declare a bunch of global classes
		GameObject Common_Sounds = GameObject.Find("Common_Sounds");
		DefineAllAudioScript DefineAllAudioScriptInstance = Common_Sounds.GetComponent<DefineAllAudioScript>();	
    	
		DefineAllAudioScriptInstance.StopAllSounds();//Added to stop movement audio on movement end

		Invoke("MovGymStrengthEnded", 8f);
	}

	public void MovGymStrengthEnded()
	{
		if (started)
		{
			// The handler is one-shot: the flag is cleared here, and Start, run once per
			// component, never schedules a second timer.
			this.enabled = false;
			started = false;

			GameObject areaContainer = GameObject.Find("areaContainer");
        	GetObjectScript GetObjectScriptObject = areaContainer.GetComponent<GetObjectScript>();
			AreaContainerScript AreaContainerScriptObject = areaContainer.GetComponent<AreaContainerScript>();

			AreaContainerScriptObject.StopVideo("movGymStrength");
			AreaContainerScriptObject.DeactivateArea("areaVideo");
			AreaContainerScriptObject.DeactivateArea("areaMenu");
			AreaContainerScriptObject.ActivateArea("areaMain");	
			AreaContainerScriptObject.ActivateArea("areaGym");

			Achievements SteamManager = GameObject.Find("Steam Manager").GetComponent<Achievements>();
			SteamManager.CheckAchievement("achGymFullTraining","statGym");
		}
	}
}
