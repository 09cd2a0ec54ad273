/*
 * Handles the slot 1 load button. It stores slot 1's save file path and the slot number in
 * GlobalVariables. If a game is already running, it only opens the areaConfirmLoad screen. If not,
 * it skips that screen and, after half a second, calls the confirm screen's own OK handler itself.
 */
using UnityEngine;

public class BtnLoad1Script : MonoBehaviour {

	// load slot button pressed: remember the slot's save file
	public void OnMouseDown() {
		// get the gameobject object reference
		GameObject areaContainer = GameObject.Find("areaContainer");
		GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript tus = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		
		// get the reference to the area container
		AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();

		string strPath = Application.dataPath;
		// Both globals are written before the branch below. This means they are already set when
		// either areaConfirmLoad appears or the timer fires.
		globalVariables.SaveSlotPath = strPath + "\\StreamingAssets\\Saves\\save_1.txt";
		globalVariables.LoadSlot = 1;
		
		// With a game in progress, the method stops after showing areaConfirmLoad. Without one, it
		// schedules tmrConfirmLoadOkEnd 0.5 seconds later.
		if (globalVariables.GameStarted) {
			areaContainerScript.ActivateArea("areaConfirmLoad");
		} else {
			Invoke("tmrConfirmLoadOkEnd", 0.5f);
		}
	}
	
	// timer callback that confirms the load
	public void tmrConfirmLoadOkEnd() {
		GameObject areaContainer = GameObject.Find("areaContainer");
		AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
		
		// Both areas are activated before the AreaConfirmLoadMainScript is fetched, so its handler
		// runs with its area switched on.
		areaContainerScript.ActivateArea("areaLoad");
		areaContainerScript.ActivateArea("areaConfirmLoad");
		
		AreaConfirmLoadMainScript confirmLoadScript = getObjectScript.GetObjectMenu("areaConfirmLoad").GetComponent<AreaConfirmLoadMainScript>();
		// This is a direct call, not an Invoke, so the handler on the confirm screen runs at once
		// within this timer callback.
		confirmLoadScript.tmrConfirmLoadOkEnd();
	}
}
