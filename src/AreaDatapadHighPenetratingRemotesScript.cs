/*
 * Runs when the High Penetrating Remotes page loads. It reaches the shared components on
 * areaContainer and asks BooleansScript about the story element this page's disc records.
 */
using UnityEngine.UI;
using UnityEngine;
using UnityEngine.SceneManagement;

public class AreaDatapadHighPenetratingRemotesScript : MonoBehaviour
{
	public void LoadMe ()
	{
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GlobalVariables thisGlobalVariablesScript = areaContainer.GetComponent<GlobalVariables> ();
		AreaContainerScript thisAreaContainerScript = areaContainer.GetComponent<AreaContainerScript> ();
		GetObjectScript thisGetObjectScript = areaContainer.GetComponent<GetObjectScript> ();
		TextUpdateScript thisTextUpdateScript = thisGetObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript thisBooleansScript = areaContainer.GetComponent<BooleansScript> ();

		// DatapadGenericMouseClick adds this exact element, with its double l, when this title is
		// clicked.
		if (!thisBooleansScript.CheckStoryElements ("LearnedAboutAntriteCrystalls")) {
		
		}
	}
}
