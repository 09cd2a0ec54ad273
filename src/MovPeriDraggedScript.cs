/*
 * Ends the dragging video and puts the player in the Prison. After 11 seconds, and only if started
 * is true, it stops the video, shows areaMain with areaPrison, runs the Prison's LoadMe and
 * registers the achDragged achievement.
 */
using UnityEngine;
using UnityEngine.Video;
using UnityEngine.Events;
using UnityEngine.UI;

public class MovPeriDraggedScript : MonoBehaviour {

	public bool started = false;

	public MovPeriDraggedScript () {}

	void Start () {

		GameObject Common_Sounds = GameObject.Find ("Common_Sounds");
		DefineAllAudioScript DefineAllAudioScript = Common_Sounds.GetComponent <DefineAllAudioScript> ();

		DefineAllAudioScript.StopAllSounds ();

		Invoke ("MovPeriDraggedEnded", 11f);
	}

	public void MovPeriDraggedEnded () {

		if (started) {
			
			enabled = false;
			
			started = false;

			GameObject areaContainer = GameObject.Find ("areaContainer");
			GetObjectScript GetObjectScript = areaContainer.GetComponent <GetObjectScript> ();
			AreaContainerScript AreaContainerScript = areaContainer.GetComponent <AreaContainerScript> ();
			
			AreaContainerScript.StopVideo ("movPeriDragged");
			AreaContainerScript.DeactivateArea ("areaVideo");
			AreaContainerScript.DeactivateArea ("areaMenu");
			AreaContainerScript.ActivateArea ("areaMain");
			AreaContainerScript.ActivateArea ("areaPrison");

			GameObject tmpMediumArea = new GameObject ();
			
			// The last medium area named areaPrison wins; if none matches, the placeholder
			// GameObject has no AreaPrisonMainScript and the LoadMe call fails.
			foreach (GameObject gm in AreaContainerScript.MediumAreas) {
				if (gm.name == "areaPrison") {
					tmpMediumArea = gm;
				}
			}
			
			AreaPrisonMainScript AreaPrisonMainScript = tmpMediumArea.GetComponent <AreaPrisonMainScript> ();
			AreaPrisonMainScript.LoadMe ();

			// "Steam Manager" must be an active object that carries Achievements, or this lookup
			// fails after the Prison has already loaded.
			GameObject Steam_Manager = GameObject.Find ("Steam Manager");
			Achievements Achievements = Steam_Manager.GetComponent <Achievements> ();

			Achievements.RegisterAchievement ("achDragged");
		}
	}
}
