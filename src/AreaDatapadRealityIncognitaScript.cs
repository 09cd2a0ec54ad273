/*
 * LoadMe gathers the shared components from the areaContainer scene object, then checks the story
 * flag LearnedAboutRealityIncognita and branches only while that flag is unset.
 */
using UnityEngine;
using UnityEngine.UI;

public class AreaDatapadRealityIncognitaScript : MonoBehaviour {

	public void LoadMe() {

		// Find returns null when no active object has this name, and every lookup below depends on
		// this object.
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GlobalVariables GlobalVariables = areaContainer.GetComponent<GlobalVariables> ();
		AreaContainerScript AreaContainerScript = areaContainer.GetComponent<AreaContainerScript> ();
		GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript> ();
		TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript BooleansScript = areaContainer.GetComponent<BooleansScript> ();
	

		// check if player has already learned it
		if (BooleansScript.CheckStoryElements ("LearnedAboutRealityIncognita") == false) {

		}

	}

}
