/*
 * Closes the load-slot screen and brings back the main menu buttons. The save button is only
 * switched on when a game has been started.
 */
using UnityEngine;
using UnityEngine.UI;

public class BtnLoadCancelScript : MonoBehaviour {

	public void OnMouseDown() {
		GameObject areaContainer = GameObject.Find("areaContainer");
		GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript tus = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
		
		areaContainerScript.DeactivateArea("areaLoad");

		getObjectScript.GetObjectMenu("btnResume_Game").SetActive(true);

		// This branch only ever turns the save button on. With no game running, the save button
		// keeps whatever visibility it already had.
		if (globalVariables.GameStarted) {
			getObjectScript.GetObjectMenu("btnSave_Game").SetActive(true);
		}

		getObjectScript.GetObjectMenu("btnLoad_Game").SetActive(true);
		getObjectScript.GetObjectMenu("btnOptions").SetActive(true);
		getObjectScript.GetObjectMenu("btnCredits").SetActive(true);
		getObjectScript.GetObjectMenu("btnQuit").SetActive(true);
	}
}
