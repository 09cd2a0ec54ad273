/*
 * Plays the no-suit space death. Start stops every sound and schedules the end handler for 12
 * seconds later. The handler stops the video and replaces the video and main areas with death
 * screen 10 and its voiceover, in English or Russian. It also reports a lower-deck death to the
 * achievement check.
 */
using UnityEngine;

public class MovDeathSpaceNoSuitScript : MonoBehaviour {
	public bool started;

	void Start () {
		GameObject sndS = GameObject.Find("Common_Sounds");
		DefineAllAudioScript soundScript = sndS.GetComponent<DefineAllAudioScript>();
		soundScript.StopAllSounds ();
		Invoke ("MovDeathSpaceNoSuitEnded", 12.0f);
	}

	public void MovDeathSpaceNoSuitEnded()
	{
		// Invoke fires whether or not started was set, so this flag gates the work. Clearing it
		// makes any later call do nothing.
		if (started) {
			this.enabled = false;
			started = false;
			GameObject areaContainer = GameObject.Find("areaContainer");
			GetObjectScript GOScript = areaContainer.GetComponent<GetObjectScript>();
			AreaContainerScript ACScript = areaContainer.GetComponent<AreaContainerScript>();
			GameObject sndS = GameObject.Find("Common_Sounds");
			DefineAllAudioScript soundScript = sndS.GetComponent<DefineAllAudioScript>();
			ACScript.StopVideo ("movDeathSpaceNoSuit");
			ACScript.DeactivateArea ("areaVideo");
			ACScript.DeactivateArea ("areaMain");
			GlobalVariables GScript = areaContainer.GetComponent<GlobalVariables>();
			// With a language other than English or Russian, no death screen or voiceover is
			// shown, although the video and main areas are already deactivated.
			if (GScript.Language == "English") {
				ACScript.ActivateArea ("areaDeath");
				ACScript.ActivateArea ("areaDeathScreen10");
				soundScript.PlayVoiceover ("vcoScreen10");	
			} else if (GScript.Language == "Russian") {
				ACScript.ActivateArea ("areaDeathRUS");
				ACScript.ActivateArea ("areaDeathScreen10RUS");
				soundScript.PlayVoiceover ("vcoScreen10RUS");	
			}
			GameObject SteamManager = GameObject.Find ("Steam Manager");
			Achievements ACHscript = SteamManager.GetComponent <Achievements> ();
			ACHscript.CheckAchievement ("achLowerDeckAllDeath", "statLD_Death");
		}
	}
}
