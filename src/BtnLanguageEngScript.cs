/*
 * Handles a click on the English option of the language setting. When the stored language is
 * Russian, it swaps the flag images and buttons and switches the language to English.
 */
using UnityEngine;
using UnityEngine.UI;

public class BtnLanguageEngScript : MonoBehaviour {

	public void OnMouseDown(){
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject inventory = GameObject.Find ("Inventory");
		GlobalVariables globalVar = areaContainer.GetComponent <GlobalVariables> ();
		GetObjectScript objVar = areaContainer.GetComponent <GetObjectScript> ();
		AreaContainerScript areaVar = areaContainer.GetComponent <AreaContainerScript> ();
		if (globalVar.Language == "Russian") {
			objVar.GetObjectOptions ("imgOptionsLanguageRus").SetActive (false);
			objVar.GetObjectOptions ("imgOptionsLanguageEng").SetActive (true);
			objVar.GetObjectOptions ("btnOptionsLanguageEng").SetActive (false);
			objVar.GetObjectOptions ("btnOptionsLanguageRus").SetActive (true);
			globalVar.Language = "English";
			// The Accept and Apply handlers test LanguageChanged to decide whether to open the
			// restart prompt, so this flag is what triggers it.
			globalVar.LanguageChanged = true;
		}
	}

}
