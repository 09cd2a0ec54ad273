/*
 * Plays a one-second, three-step transition from the menu to the credits, chained through Invoke.
 * A click hides every menu button and the imgCredits image. Half a second later imgCredits is
 * shown. After another half second the credits area for the current language is opened and the
 * main and menu areas are closed. Each step looks up areaContainer and its components again rather
 * than keeping them between calls.
 */
using UnityEngine;
using UnityEngine.UI;

public class BtnCreditsGameScript : MonoBehaviour {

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
		getObjectScript.GetObjectMenu("imgCredits").SetActive(false);
		
		// Invoke calls a method by its name as a string, so the name must exactly match the method
		// below, or the chain silently stops here.
		Invoke("tmrMenuCreditsStart", 0.5f);
	}
	
	public void tmrMenuCreditsStart() {
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject Inventory = GameObject.Find("Inventory");
		GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
		AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
		
		// imgCredits is off for the first half second and on for the second, between the click and
		// the switch of areas.
		getObjectScript.GetObjectMenu("imgCredits").SetActive(true);

		Invoke("tmrMenuCreditsEnd", 0.5f);
	}

	public void tmrMenuCreditsEnd() {
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject Inventory = GameObject.Find("Inventory");
		GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
		AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
		
		// Language is compared with the exact strings "English" and "Russian". Any other value
		// opens no credits area, yet main and menu are still closed below.
		if (globalVariables.Language == "English") {
			areaContainerScript.ActivateArea("areaCredits");
		}

		if (globalVariables.Language == "Russian") {
			areaContainerScript.ActivateArea("areaCreditsRus");
		}

		areaContainerScript.DeactivateArea("areaMain");
		areaContainerScript.DeactivateArea("areaMenu");
	}
}
