/*
 * LoadMe gathers the shared components from the areaContainer scene object, then checks two story
 * flags and branches only when both of them are unset.
 */
using UnityEngine;
using UnityEngine.UI;

public class AreaDatapadModernLocksMainScript : MonoBehaviour {

	public void LoadMe() {

		GameObject areaContainer = GameObject.Find ("areaContainer");
		GlobalVariables GlobalVariables = areaContainer.GetComponent<GlobalVariables> ();
		AreaContainerScript AreaContainerScript = areaContainer.GetComponent<AreaContainerScript> ();
		GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript> ();
		TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		// The branch below needs LearnedToCraftSkeletonKey and LearnedToExtractXenride both false,
		// so it is skipped as soon as either flag is set.
		BooleansScript BooleansScript = areaContainer.GetComponent<BooleansScript> ();
	

		// check if player has already learned it
		if (BooleansScript.CheckStoryElements ("LearnedToCraftSkeletonKey") == false && 
		    BooleansScript.CheckStoryElements ("LearnedToExtractXenride") == false) {
		
		} 

	}

}
