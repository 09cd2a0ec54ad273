/*
 * Opens the save-slot screen through the same one-second, three-step Invoke chain as the other
 * menu buttons. A click hides the six menu buttons and imgSave. Half a second later imgSave is
 * shown. After another half second areaSave is activated and the menu buttons are set off again.
 */
using UnityEngine;
using UnityEngine.UI;

public class BtnSaveGameScript : MonoBehaviour {

	public void OnMouseDown() {
		// get the gameobject object reference
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject Inventory = GameObject.Find("Inventory");
		GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
		AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
		
		getObjectScript.GetObjectMenu("btnResume_Game").SetActive(false);
		getObjectScript.GetObjectMenu("btnSave_Game").SetActive(false);
		getObjectScript.GetObjectMenu("btnLoad_Game").SetActive(false);
		getObjectScript.GetObjectMenu("btnOptions").SetActive(false);
		getObjectScript.GetObjectMenu("btnCredits").SetActive(false);
		getObjectScript.GetObjectMenu("btnQuit").SetActive(false);
		getObjectScript.GetObjectMenu("imgSave").SetActive(false);
		
		// Invoke looks methods up by name, so this string and the one for tmrMenuSaveEnd must
		// match the method names exactly.
		Invoke("tmrMenuSaveStart", 0.5f);
	}

	public void tmrMenuSaveStart() {
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject Inventory = GameObject.Find("Inventory");
		GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
		AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
		
		// imgSave is off for the first half second after the click and on for the second.
		getObjectScript.GetObjectMenu("imgSave").SetActive(true);

		Invoke("tmrMenuSaveEnd", 0.5f);
	}

	public void tmrMenuSaveEnd() {
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject Inventory = GameObject.Find("Inventory");
		GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
		AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
		
		// areaSave is activated first, and then the same six buttons hidden on the click are
		// hidden again.
		areaContainerScript.ActivateArea("areaSave");
		getObjectScript.GetObjectMenu("btnResume_Game").SetActive(false);
		getObjectScript.GetObjectMenu("btnSave_Game").SetActive(false);
		getObjectScript.GetObjectMenu("btnLoad_Game").SetActive(false);
		getObjectScript.GetObjectMenu("btnOptions").SetActive(false);
		getObjectScript.GetObjectMenu("btnCredits").SetActive(false);
		getObjectScript.GetObjectMenu("btnQuit").SetActive(false);
	}
}
