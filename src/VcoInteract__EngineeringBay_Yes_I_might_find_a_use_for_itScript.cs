/*
 * Plays the glue sound after a short timer. Start stops all sounds and schedules the ending method
 * 2.5 seconds later, which plays sndEngineeringBayGlue only if started is true at that moment.
 */
using UnityEngine;

public class VcoInteract__EngineeringBay_Yes_I_might_find_a_use_for_itScript : MonoBehaviour
{
	/// <summary>
	/// Read only when the timer fires and never set to true by this class; if it is false then, the
	/// sound is skipped and nothing reschedules the timer.
	/// </summary>
	public bool started;
	
	void Start()
	{
		GameObject commonSounds = GameObject.Find("Common_Sounds");
		DefineAllAudioScript defineAllAudioScript = commonSounds.GetComponent<DefineAllAudioScript>();
		defineAllAudioScript.StopAllSounds();
		Invoke ("VcoInteract__EngineeringBay_Yes_I_might_find_a_use_for_it_MediaEnded", 2.5f);
	}
	
	public void VcoInteract__EngineeringBay_Yes_I_might_find_a_use_for_it_MediaEnded()
	{
		GameObject commonSounds = GameObject.Find("Common_Sounds");
		DefineAllAudioScript defineAllAudioScript = commonSounds.GetComponent<DefineAllAudioScript>();
		if (started) {
			enabled = false; // Disables this script
			started = false;		
			GameObject areaContainer = GameObject.Find("areaContainer");
			GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
			AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
			defineAllAudioScript.PlaySoundOrVoice("sndEngineeringBayGlue");
				
		}
	}
}
