/*
 * Looks up the shared components on areaContainer and builds the paths of five .bmp slot images in
 * the StreamingAssets Saves folder, numbered 1 to 5.
 */
using UnityEngine;
using UnityEngine.UI;

public class AreaSaveMainScript : MonoBehaviour {	
	
	public void LoadMe()
	{
		GameObject areaContainerObject = GameObject.Find("areaContainer");
		GlobalVariables globalVariablesScript = areaContainerObject.GetComponent<GlobalVariables>();
		AreaContainerScript areaContainerScript = areaContainerObject.GetComponent<AreaContainerScript>();
		GetObjectScript getObjectScript = areaContainerObject.GetComponent<GetObjectScript>();
		TextUpdateScript lblTextOutputScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript booleansScript = areaContainerObject.GetComponent<BooleansScript>();

        // Each path is Application.dataPath followed by the Saves subfolder and saveimage_N.bmp,
        // where N is the slot number from 1 to 5.
        string projectPath = Application.dataPath;
		string filePath = projectPath + "\\StreamingAssets\\Saves\\saveimage_1.bmp";
		string filePath2 = projectPath + "\\StreamingAssets\\Saves\\saveimage_2.bmp";
		string filePath3 = projectPath + "\\StreamingAssets\\Saves\\saveimage_3.bmp";
		string filePath4 = projectPath + "\\StreamingAssets\\Saves\\saveimage_4.bmp";
		string filePath5 = projectPath + "\\StreamingAssets\\Saves\\saveimage_5.bmp";		
	}		
	
}
