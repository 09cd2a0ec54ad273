/*
 * Handles a click on save slot 1. It stores slot 1 and its file path in GlobalVariables and reads
 * save_1.txt. It then either opens the confirm-save area or, when the first line is exactly X,
 * saves without asking after half a second.
 */
using UnityEngine;
using UnityEngine.UI;

public class BtnSave1Script : MonoBehaviour {
	public void OnMouseDown()
	{
		GameObject areaContainerObject = GameObject.Find("areaContainer");
		GlobalVariables globalVariablesScript = areaContainerObject.GetComponent<GlobalVariables>();
		GetObjectScript getObjectScript = areaContainerObject.GetComponent<GetObjectScript>();
		TextUpdateScript lblTextOutputScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		AreaContainerScript areaContainerScript = areaContainerObject.GetComponent<AreaContainerScript>();

        string projectPath = Application.dataPath;
        globalVariablesScript.SaveSlotPath = projectPath + "\\StreamingAssets\\Saves\\save_1.txt";
        globalVariablesScript.SaveSlot = 1;

        // ReadAllLines throws if save_1.txt is missing, and an empty file makes tempStringArray[0]
        // throw; both happen before areaSave is hidden, so the save screen stays as it was.
        string[] tempStringArray = System.IO.File.ReadAllLines(globalVariablesScript.SaveSlotPath);        

        areaContainerScript.DeactivateArea("areaSave");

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
    /// Shows the save and confirm areas, then calls AreaConfirmSaveMainScript.tmrConfirmSaveOkEnd
    /// directly. Because SaveSlot is 1, that call writes the slot and hides both areas again in
    /// favour of areaGameSaved.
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
