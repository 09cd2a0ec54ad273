/*
 * Applies the resolution stored in CurrentResolution to the screen and updates the options screen
 * so that only the matching choice marker is shown. It parses the width and height from the string
 * to choose between fullscreen and windowed mode, then calls Screen.SetResolution for whichever of
 * the six supported strings matches. The Accept, Apply and Cancel handlers call Resize after they
 * set CurrentResolution or reload the options.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class ResolutionsScript : MonoBehaviour {

	public void Resize(){
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GlobalVariables globalVar = areaContainer.GetComponent <GlobalVariables> ();
		AreaContainerScript areaVar = areaContainer.GetComponent <AreaContainerScript> ();
		GetObjectScript objVar = areaContainer.GetComponent <GetObjectScript> ();
		TextUpdateScript textVar = objVar.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> (); // текст
		BooleansScript booleVar = areaContainer.GetComponent <BooleansScript> ();
		bool fullscreenFlag = true;
		// CurrentResolution must be "widthxheight" with integer parts; for example, "1440x900"
		// gives 1440 and 900. A string without an 'x' or with non-numeric parts throws before
		// anything is changed.
		string[] nameArray = globalVar.CurrentResolution.Split('x');
		int widthWindow = Int32.Parse (nameArray[0]);
		int heightWindow = Int32.Parse (nameArray[1]);
		// Fullscreen is used only when the display's current resolution is no larger than the
		// chosen size on both axes; for example, on a 1920x1080 display "1920x1080" is fullscreen
		// and "1600x900" is windowed.
		if ((Screen.currentResolution.width <= widthWindow) && (Screen.currentResolution.height <= heightWindow)) {
			fullscreenFlag = true;
		} else {
			fullscreenFlag = false;
		}
		// All six markers are cleared first, so a CurrentResolution that matches none of the
		// checks below leaves every marker hidden and the screen size unchanged.
		objVar.GetObjectOptions ("imgOptionsChoice_1024_768").SetActive(false);
		objVar.GetObjectOptions ("imgOptionsChoice_1366_786").SetActive(false);
		objVar.GetObjectOptions ("imgOptionsChoice_1440_900").SetActive(false);
		objVar.GetObjectOptions ("imgOptionsChoice_1600_900").SetActive(false);
		objVar.GetObjectOptions ("imgOptionsChoice_1920_1080").SetActive(false);
		objVar.GetObjectOptions ("imgOptionsChoice_800_600").SetActive(false);
		//		Resolution chosen previously becpmes active
		if (globalVar.CurrentResolution == "800x600") {
			Screen.SetResolution (800, 600, fullscreenFlag);
			objVar.GetObjectOptions ("imgOptionsChoice_800_600").SetActive(true);
		}
		if (globalVar.CurrentResolution == "1024x768") {
			Screen.SetResolution (1024, 768, fullscreenFlag);
			objVar.GetObjectOptions ("imgOptionsChoice_1024_768").SetActive(true);
		}
		if (globalVar.CurrentResolution == "1366x786") {
			Screen.SetResolution (1366, 786, fullscreenFlag);
			objVar.GetObjectOptions ("imgOptionsChoice_1366_786").SetActive(true);
		}
		if (globalVar.CurrentResolution == "1440x900") {
			Screen.SetResolution (1440, 900, fullscreenFlag);
			objVar.GetObjectOptions ("imgOptionsChoice_1440_900").SetActive(true);
		}
		if (globalVar.CurrentResolution == "1600x900") {
			Screen.SetResolution (1600, 900, fullscreenFlag);
			objVar.GetObjectOptions ("imgOptionsChoice_1600_900").SetActive(true);
		}
		if (globalVar.CurrentResolution == "1920x1080") {
			Screen.SetResolution (1920, 1080, fullscreenFlag);
			objVar.GetObjectOptions ("imgOptionsChoice_1920_1080").SetActive(true);
		}
	}

}
