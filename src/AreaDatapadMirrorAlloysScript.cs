/*
 * Runs when the Mirror Alloys page loads. It reaches the shared components on areaContainer and
 * asks BooleansScript about the story element this page's disc records.
 */
using UnityEngine.UI;
using UnityEngine;
using UnityEngine.SceneManagement;

public class AreaDatapadMirrorAlloysScript : MonoBehaviour
{
	public void LoadMe ()
	{
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GlobalVariables thisGlobalVariablesScript = areaContainer.GetComponent<GlobalVariables> ();
		AreaContainerScript thisAreaContainerScript = areaContainer.GetComponent<AreaContainerScript> ();
		GetObjectScript thisGetObjectScript = areaContainer.GetComponent<GetObjectScript> ();
		TextUpdateScript thisTextUpdateScript = thisGetObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript thisBooleansScript = areaContainer.GetComponent<BooleansScript> ();

		// DatapadGenericMouseClick logs and adds this same string when the Mirror Alloys title is
		// clicked.
		if (!thisBooleansScript.CheckStoryElements ("LearnedToCraftMirrorAlloys")) {
		
		}
	}
}
