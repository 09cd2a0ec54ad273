/*
 * Gathers the shared components on the scene object named areaContainer, plus the text output
 * label, and builds the file paths of five save-slot images. Slots are numbered 1 to 5 and each
 * path sits under the data folder's StreamingAssets\Saves directory.
 */
using UnityEngine;
using UnityEngine.UI;

public class AreaLoadMainScript : MonoBehaviour {
	
	public void LoadMe() {
		
		// get the reference to the area container
		GameObject areaContainer = GameObject.Find("areaContainer");
		// Every component here comes from the one object named areaContainer. GameObject.Find
		// returns null when no active object has that name, and the GetComponent calls would then
		// throw.
		GlobalVariables getGlobal = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript tus = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript getBooleans = areaContainer.GetComponent<BooleansScript>();
		
		string strPath = Application.dataPath;
		// The paths are joined with backslashes and the slot number is part of the file name. For
		// example, a dataPath of Game_Data gives Game_Data\StreamingAssets\Saves\saveimage_1.bmp.
		string strSaveImage1 = strPath + "\\StreamingAssets\\Saves\\saveimage_1.bmp";
		string strSaveImage2 = strPath + "\\StreamingAssets\\Saves\\saveimage_2.bmp";
		string strSaveImage3 = strPath + "\\StreamingAssets\\Saves\\saveimage_3.bmp";
		string strSaveImage4 = strPath + "\\StreamingAssets\\Saves\\saveimage_4.bmp";
		string strSaveImage5 = strPath + "\\StreamingAssets\\Saves\\saveimage_5.bmp";
	}
}
