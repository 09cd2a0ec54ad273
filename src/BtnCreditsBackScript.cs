/*
 * Returns from the credits screen to the main menu. It turns the main and menu areas back on and
 * turns off both the English and the Russian credits areas. It then re-enables the menu buttons,
 * shows the save button only while a game is in progress, and clears the shared text label.
 */
using UnityEngine;
using UnityEngine.UI;

public class BtnCreditsBackScript : MonoBehaviour {

	public void OnMouseDown() {
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject Inventory = GameObject.Find("Inventory");
		GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
		AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
		ResolutionsScript resolutions = areaContainer.GetComponent<ResolutionsScript>();
		AudioVolumeScript audioVolume = areaContainer.GetComponent<AudioVolumeScript>();
		SaveAndLoadOptionsScript saveLoadOptions = areaContainer.GetComponent<SaveAndLoadOptionsScript>();
		TextUpdateScript tus = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		
		// The main and menu areas are switched on before the credits are closed. Both credits
		// areas are turned off whatever the current language is, so this works for either one that
		// was showing.
		areaContainerScript.ActivateArea("areaMain");
		areaContainerScript.ActivateArea("areaMenu");
		areaContainerScript.DeactivateArea("areaCredits");
		areaContainerScript.DeactivateArea("areaCreditsRus");
		
		getObjectScript.GetObjectMenu("btnResume_Game").SetActive(true);

		// The save button is set explicitly in both branches, so its visibility always matches
		// GameStarted when the menu comes back.
		if (globalVariables.GameStarted) {
			getObjectScript.GetObjectMenu("btnSave_Game").SetActive(true);
		} else {
			getObjectScript.GetObjectMenu("btnSave_Game").SetActive(false);
		}

		getObjectScript.GetObjectMenu("btnLoad_Game").SetActive(true);
		getObjectScript.GetObjectMenu("btnOptions").SetActive(true);
		getObjectScript.GetObjectMenu("btnCredits").SetActive(true);
		getObjectScript.GetObjectMenu("btnQuit").SetActive(true);
		
		// Clears the lblTextOutput label by passing it an empty string.
		tus.ShowTextOutput("");
	}
}
