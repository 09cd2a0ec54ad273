/*
 * Records 1600x900 as the pending CurrentResolution, notes whether it differs from the previous
 * choice and marks it as the only selected choice; Resize changes the screen later.
 */
using UnityEngine;
using UnityEngine.UI;

public class BtnOptionsResolution_1600_900Script : MonoBehaviour {

	public void OnMouseDown(){
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject inventory = GameObject.Find ("Inventory");
		GlobalVariables globalVar = areaContainer.GetComponent <GlobalVariables> ();
		GetObjectScript objVar = areaContainer.GetComponent <GetObjectScript> ();
		// ResolutionChanged compares only with the choice just before this click. From "800x600" a
		// click sets it true, and a second click here compares with "1600x900" and sets it false.
		if (globalVar.CurrentResolution != "1600x900") {
			globalVar.ResolutionChanged = true;
		} else {
			globalVar.ResolutionChanged = false;
		}
		globalVar.OldResolution = globalVar.CurrentResolution;
		globalVar.CurrentResolution = "1600x900";
		globalVar.NewResolution = "1600x900";
		objVar.GetObjectOptions ("imgOptionsChoice_1024_768").SetActive(false);
		objVar.GetObjectOptions ("imgOptionsChoice_1366_786").SetActive(false);
		objVar.GetObjectOptions ("imgOptionsChoice_1440_900").SetActive(false);
		objVar.GetObjectOptions ("imgOptionsChoice_1600_900").SetActive(false);
		objVar.GetObjectOptions ("imgOptionsChoice_1920_1080").SetActive(false);
		objVar.GetObjectOptions ("imgOptionsChoice_800_600").SetActive(false);
		objVar.GetObjectOptions ("imgOptionsChoice_1600_900").SetActive(true);
	}

}
