/*
 * Opens the load screen through a one-second, three-step sequence chained with Invoke. A click
 * hides the six menu buttons and imgLoad. Half a second later imgLoad is shown. After another half
 * second areaLoad is activated, the menu buttons are hidden again, and the five save files are
 * read. Each slot's load button is then shown only when its file's first line is not "X".
 */
using System.IO;
using UnityEngine;
using UnityEngine.UI;

public class BtnLoadGameScript : MonoBehaviour {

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
		getObjectScript.GetObjectMenu("imgLoad").SetActive(false);
		
		// Invoke finds the method by its name string, so renaming tmrMenuLoadStart without
		// changing this string breaks the chain.
		Invoke("tmrMenuLoadStart", 0.5f);
	}
	
	public void tmrMenuLoadStart() {
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject Inventory = GameObject.Find("Inventory");
		GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
		
		// imgLoad is off for the first half second and on for the second, before areaLoad opens.
		getObjectScript.GetObjectMenu("imgLoad").SetActive(true);

		Invoke("tmrMenuLoadEnd", 0.5f);
	}

	public void tmrMenuLoadEnd() {
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject Inventory = GameObject.Find("Inventory");
		GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
		AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();

		areaContainerScript.ActivateArea("areaLoad");
		
		// The same six buttons turned off on the click are set off again here, after areaLoad has
		// been activated.
		getObjectScript.GetObjectMenu("btnResume_Game").SetActive(false);
		getObjectScript.GetObjectMenu("btnSave_Game").SetActive(false);
		getObjectScript.GetObjectMenu("btnLoad_Game").SetActive(false);
		getObjectScript.GetObjectMenu("btnOptions").SetActive(false);
		getObjectScript.GetObjectMenu("btnCredits").SetActive(false);
		getObjectScript.GetObjectMenu("btnQuit").SetActive(false);

		// Show a load button only for the save slots that hold a save
		string strPath = Application.dataPath;
		string strFileName1 = strPath + "\\StreamingAssets\\Saves\\save_1.txt";
		string[] lines1 = System.IO.File.ReadAllLines(strFileName1);
		
		string strFileName2 = strPath + "\\StreamingAssets\\Saves\\save_2.txt";
		string[] lines2 = System.IO.File.ReadAllLines(strFileName2);
		
		string strFileName3 = strPath + "\\StreamingAssets\\Saves\\save_3.txt";
		string[] lines3 = System.IO.File.ReadAllLines(strFileName3);
		
		string strFileName4 = strPath + "\\StreamingAssets\\Saves\\save_4.txt";
		string[] lines4 = System.IO.File.ReadAllLines(strFileName4);
		
		string strFileName5 = strPath + "\\StreamingAssets\\Saves\\save_5.txt";
		string[] lines5 = System.IO.File.ReadAllLines(strFileName5);
		
		// A slot counts as empty only when its first line is exactly "X", and the comparison is
		// case-sensitive. For example, a first line of "X" hides btnLoad1. A first line of "x", or
		// a blank first line, shows it.
		if (lines1[0] == "X") {
			// Slot buttons are looked up with GetLoadObject, not the GetObjectMenu lookup used for
			// the menu buttons.
			getObjectScript.GetLoadObject("btnLoad1").SetActive(false);
		} else {
			getObjectScript.GetLoadObject("btnLoad1").SetActive(true);
		}
		
		if (lines2[0] == "X") {
			getObjectScript.GetLoadObject("btnLoad2").SetActive(false);
		} else {
			getObjectScript.GetLoadObject("btnLoad2").SetActive(true);
		}
		
		if (lines3[0] == "X") {
			getObjectScript.GetLoadObject("btnLoad3").SetActive(false);
		} else {
			getObjectScript.GetLoadObject("btnLoad3").SetActive(true);
		}
		
		if (lines4[0] == "X") {
			getObjectScript.GetLoadObject("btnLoad4").SetActive(false);
		} else {
			getObjectScript.GetLoadObject("btnLoad4").SetActive(true);
		}
		
		if (lines5[0] == "X") {
			getObjectScript.GetLoadObject("btnLoad5").SetActive(false);
		} else {
			getObjectScript.GetLoadObject("btnLoad5").SetActive(true);
		}
	}
}
