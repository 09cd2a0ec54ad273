/*
 * Handles a click on save slot 5. It stores slot 5 and the save_5.txt path in GlobalVariables,
 * hides the save area and reads the file. It asks for confirmation unless the first line is
 * exactly X, which saves after a half-second delay.
 */
using UnityEngine;
using UnityEngine.UI;
using System.IO;

public class BtnSave5Script : MonoBehaviour {
	public void OnMouseDown()
	{
		GameObject areaContainerObject = GameObject.Find("areaContainer");
		GlobalVariables globalVariablesScript = areaContainerObject.GetComponent<GlobalVariables>();
		GetObjectScript getObjectScript = areaContainerObject.GetComponent<GetObjectScript>();
		TextUpdateScript lblTextOutputScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		AreaContainerScript areaContainerScript = areaContainerObject.GetComponent<AreaContainerScript>();

        string projectPath = Application.dataPath;
        globalVariablesScript.SaveSlotPath = projectPath + "\\StreamingAssets\\Saves\\save_5.txt";
        globalVariablesScript.SaveSlot = 5;

        // Hiding areaSave before the read means a missing or empty save_5.txt throws with neither
        // the save area nor the confirm area on screen.
        areaContainerScript.DeactivateArea("areaSave");
	
        string[] tempStringArray = System.IO.File.ReadAllLines(globalVariablesScript.SaveSlotPath);
        if (tempStringArray[0] != "X")
        {
            areaContainerScript.ActivateArea("areaConfirmSave");
        }
        else
        {			
            Invoke("tmrConfirmSaveOkEnd", 0.5f);
        }		
	}		

    /// <summary>
    /// Activates the save and confirm areas and calls AreaConfirmSaveMainScript.tmrConfirmSaveOkEnd
    /// at once. With SaveSlot 5, it writes save_5.txt and swaps both areas for areaGameSaved.
    /// </summary>
    public void tmrConfirmSaveOkEnd()
    {
		GameObject areaContainerObject = GameObject.Find("areaContainer");
		AreaContainerScript areaContainerScript = areaContainerObject.GetComponent<AreaContainerScript>();
		GetObjectScript getObjectScript = areaContainerObject.GetComponent<GetObjectScript>();
		
		areaContainerScript.ActivateArea("areaSave");
		areaContainerScript.ActivateArea("areaConfirmSave");		
		AreaConfirmSaveMainScript areaConfirmSaveMainScriptScript = getObjectScript.GetObjectMenu("areaConfirmSave").GetComponent<AreaConfirmSaveMainScript>();
		areaConfirmSaveMainScriptScript.tmrConfirmSaveOkEnd();
    }
}
