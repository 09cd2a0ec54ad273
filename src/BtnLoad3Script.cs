/*
 * Handles the slot 3 load button. It writes save_3.txt and LoadSlot 3 into GlobalVariables. It
 * then either shows the areaConfirmLoad screen, when a game is running, or bypasses it. The bypass
 * waits 0.5 seconds, activates the load and confirm areas, and directly calls the confirm screen's
 * OK handler.
 */
using UnityEngine;

public class BtnLoad3Script : MonoBehaviour {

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
		// The path and slot number are stored before branching, so both routes below see slot 3's
		// values.
		globalVariables.SaveSlotPath = strPath + "\\StreamingAssets\\Saves\\save_3.txt";
		globalVariables.LoadSlot = 3;
		
		// The confirmation is only asked for when GameStarted is true. Otherwise the method
		// schedules tmrConfirmLoadOkEnd 0.5 seconds ahead.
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
		
		// The two areas are activated before their AreaConfirmLoadMainScript is fetched, so the
		// handler runs with them switched on.
		areaContainerScript.ActivateArea("areaLoad");
		areaContainerScript.ActivateArea("areaConfirmLoad");
		
		AreaConfirmLoadMainScript confirmLoadScript = getObjectScript.GetObjectMenu("areaConfirmLoad").GetComponent<AreaConfirmLoadMainScript>();
		// This is a plain method call, so the confirm screen's OK handler runs immediately inside
		// this callback.
		confirmLoadScript.tmrConfirmLoadOkEnd();
	}
}
