/*
 * Plays a cutscene that ends in death instead of a return. Start stops all sounds, and 12.5 s
 * later, if started is set, the video and areaMain are turned off and death screen 17 is shown
 * with its voiceover in English or Russian.
 */
using UnityEngine;

public class MovBunkerPeriKilledScript : MonoBehaviour {
	public bool started;
	
	private void Start() {
		
		GameObject common_Sounds = GameObject.Find("Common_Sounds");
		DefineAllAudioScript defineAllAudio = (DefineAllAudioScript) common_Sounds.GetComponent(typeof(DefineAllAudioScript));
		
		defineAllAudio.StopAllSounds();
		
		Invoke("MovBunkerPeriKilledScriptEnded",12.5f);
	}
	
	public void MovBunkerPeriKilledScriptEnded() {
		
		GameObject common_Sounds = GameObject.Find("Common_Sounds");
		DefineAllAudioScript defineAllAudio = (DefineAllAudioScript) common_Sounds.GetComponent(typeof(DefineAllAudioScript));
		
		// Clearing started and disabling the component first means a repeated call has no effect
		// until started is set again.
		if (started == true) {
			
			enabled = false;
			started = false;
			
			GameObject areaContainer = GameObject.Find("areaContainer");
			GetObjectScript getObjectScript = (GetObjectScript) areaContainer.GetComponent(typeof(GetObjectScript));
			AreaContainerScript areaContainerScript = (AreaContainerScript) areaContainer.GetComponent(typeof(AreaContainerScript));
			
			areaContainerScript.StopVideo("movBunkerPeriKilled");
			areaContainerScript.DeactivateArea("areaVideo");
			areaContainerScript.DeactivateArea("areaMain");
			
			GlobalVariables global = (GlobalVariables) areaContainer.GetComponent(typeof(GlobalVariables));
		
			if (global.Language == "English") {
				areaContainerScript.ActivateArea("areaDeath");
				areaContainerScript.ActivateArea("areaDeathScreen17");
				defineAllAudio.PlayVoiceover("vcoScreen17");
			}
			
			else if (global.Language == "Russian") {
				areaContainerScript.ActivateArea("areaDeathRUS");	
				areaContainerScript.ActivateArea("areaDeathScreen17RUS");
				defineAllAudio.PlayVoiceover("vcoScreen17RUS");
			}
		}
	}
}
