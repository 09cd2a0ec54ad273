/*
 * Handles the quit button. It hides the menu buttons and shows imgQuit. If no game has been
 * started, it calls Application.Quit at once. During a game it instead runs a two-step, one-second
 * Invoke chain. The first step hides imgQuit after half a second. The second opens
 * areaConfirmQuit, again with the menu buttons hidden.
 */
using UnityEngine;
using UnityEngine.UI;

public class BtnQuitGameScript : MonoBehaviour {

	public void OnMouseDown() {
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject Inventory = GameObject.Find("Inventory");
		GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
		
		getObjectScript.GetObjectMenu("btnResume_Game").SetActive(false);
		getObjectScript.GetObjectMenu("btnSave_Game").SetActive(false);
		getObjectScript.GetObjectMenu("btnLoad_Game").SetActive(false);
		getObjectScript.GetObjectMenu("btnOptions").SetActive(false);
		getObjectScript.GetObjectMenu("btnCredits").SetActive(false);
		getObjectScript.GetObjectMenu("btnQuit").SetActive(false);
		// Unlike the other menu buttons, this one turns its image on at the click and off at the
		// next step.
		getObjectScript.GetObjectMenu("imgQuit").SetActive(true);
		
		// Application.Quit does nothing when run inside the Unity editor, so the no-game branch
		// only exits a built player.
		if (globalVariables.GameStarted) {
			Invoke("tmrQuitStart", 0.5f);
		} else {
			Application.Quit();			
		}
	}

	public void tmrQuitStart() {
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject Inventory = GameObject.Find("Inventory");
		GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
		AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
		
		// turn off the img menu Quit
		getObjectScript.GetObjectMenu("imgQuit").SetActive(false);

		// 0.5 seconds after imgQuit is hidden, tmrQuitEnd opens the confirmation area.
		Invoke("tmrQuitEnd", 0.5f);
	}

	public void tmrQuitEnd() {
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject Inventory = GameObject.Find("Inventory");
		GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
		AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
		
		Debug.Log("Show confirmn quit");
		// The menu buttons are hidden again after areaConfirmQuit is activated, matching the state
		// they were set to on the click.
		areaContainerScript.ActivateArea("areaConfirmQuit");
		getObjectScript.GetObjectMenu("btnResume_Game").SetActive(false);
		getObjectScript.GetObjectMenu("btnSave_Game").SetActive(false);
		getObjectScript.GetObjectMenu("btnLoad_Game").SetActive(false);
		getObjectScript.GetObjectMenu("btnOptions").SetActive(false);
		getObjectScript.GetObjectMenu("btnCredits").SetActive(false);
		getObjectScript.GetObjectMenu("btnQuit").SetActive(false);
	}
}
