/*
 * Handles a click on the Russian option of the language setting. When the stored language is
 * English, it swaps the flag images and buttons and switches the language to Russian.
 */
using UnityEngine;
using UnityEngine.UI;

public class BtnLanguageRusScript : MonoBehaviour {

	public void OnMouseDown(){
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject inventory = GameObject.Find ("Inventory");
		GlobalVariables globalVar = areaContainer.GetComponent <GlobalVariables> ();
		GetObjectScript objVar = areaContainer.GetComponent <GetObjectScript> ();
		AreaContainerScript areaVar = areaContainer.GetComponent <AreaContainerScript> ();
		if (globalVar.Language == "English") {
			objVar.GetObjectOptions ("imgOptionsLanguageRus").SetActive (true);
			objVar.GetObjectOptions ("imgOptionsLanguageEng").SetActive (false);
			objVar.GetObjectOptions ("btnOptionsLanguageEng").SetActive (true);
			objVar.GetObjectOptions ("btnOptionsLanguageRus").SetActive (false);
			globalVar.Language = "Russian";
			// The Accept and Apply handlers test LanguageChanged to decide whether to open the
			// restart prompt, so this flag is what triggers it.
			globalVar.LanguageChanged = true;
		}
	}

}
