/*
 * Ends the blood-wipe video. When its Start runs, it silences all sounds and schedules
 * MovBloodWipeEnded eight seconds later. That call returns to the rubbish chute room, records
 * WipedBloodInRubbishChute and registers an achievement, but only if started was set beforehand.
 */
using UnityEngine;

public class MovBloodWipeScript : MonoBehaviour {

	/// <summary>
	/// Set true by the blood trail click handler just before the video plays; MovBloodWipeEnded
	/// acts only while it is true, and clears it.
	/// </summary>
	public bool started;

	void Start () {
		GameObject Common_Sounds;
		Common_Sounds = GameObject.Find("Common_Sounds");
		DefineAllAudioScript DEFINEALLAUDIOSCRIPT = Common_Sounds.GetComponent<DefineAllAudioScript>();
		DEFINEALLAUDIOSCRIPT.StopAllSounds();
		Invoke("MovBloodWipeEnded",8f);
	}

	public void MovBloodWipeEnded() {
		GameObject area_container;
		area_container =GameObject.Find("areaContainer");
		GlobalVariables GLOBALVARIABLES = area_container.GetComponent<GlobalVariables>();
		if (started == true)
		{
			this.enabled = false; 
			started = false;
			GetObjectScript GETOBJECTSCRIPT = area_container.GetComponent<GetObjectScript>();
			AreaContainerScript AREACONTAINERSCRIPT = area_container.GetComponent<AreaContainerScript>();
			AREACONTAINERSCRIPT.StopVideo("movBloodWipe");
			AREACONTAINERSCRIPT.DeactivateArea("areaVideo");
			AREACONTAINERSCRIPT.DeactivateArea("areaMenu");
			AREACONTAINERSCRIPT.ActivateArea("areaMain");
			AREACONTAINERSCRIPT.ActivateArea("areaRubbishChute");
			GLOBALVARIABLES.StoryElements.Add("WipedBloodInRubbishChute");
			GameObject Achievements;
			Achievements = GameObject.Find("Steam Manager");
			Achievements ACHIEVEMENTS = Achievements.GetComponent<Achievements>();
			ACHIEVEMENTS.RegisterAchievement("achWipeBlood");
		}
	}// void MovBloodWipeEnded()
} // MovBloodWipeScript
