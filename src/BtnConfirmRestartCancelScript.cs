/*
 * Cancels the restart dialog with the same show, hide and close steps half a second apart as the
 * other confirm buttons. It then leaves areaConfirmRestart for the options screen and reloads the
 * saved options into GlobalVariables on the way.
 */
using UnityEngine;
using UnityEngine.UI;

public class BtnConfirmRestartCancelScript : MonoBehaviour
{
	
	public void OnMouseDown()
	{
		GameObject areaContainerObject = GameObject.Find("areaContainer");
		GameObject InventoryObjects = GameObject.Find("Inventory");
		GlobalVariables globalVariablesScript = areaContainerObject.GetComponent<GlobalVariables>();		
		GetObjectScript getObjectScript = areaContainerObject.GetComponent<GetObjectScript>();
		getObjectScript.GetObjectQuit("imgConfirmRestartCancel").SetActive(true);			
		Invoke("tmrConfirmRestartCancelStart",0.5f);
	}

	public void tmrConfirmRestartCancelStart()
	{
		GameObject areaContainerObject = GameObject.Find("areaContainer");
		GameObject InventoryObjects = GameObject.Find("Inventory");
		GlobalVariables globalVariablesScript = areaContainerObject.GetComponent<GlobalVariables>();		
		GetObjectScript getObjectScript = areaContainerObject.GetComponent<GetObjectScript>();
		getObjectScript.GetObjectQuit("imgConfirmRestartCancel").SetActive(false);		
		Invoke("tmrConfirmRestartCancelEnd",0.5f);
	}		
	
	public void tmrConfirmRestartCancelEnd()
	{
		GameObject areaContainerObject = GameObject.Find("areaContainer");
		GameObject InventoryObjects = GameObject.Find("Inventory");
		GlobalVariables globalVariablesScript = areaContainerObject.GetComponent<GlobalVariables>();		
		GetObjectScript getObjectScript = areaContainerObject.GetComponent<GetObjectScript>();
		AreaContainerScript areaContainerScript = areaContainerObject.GetComponent<AreaContainerScript>();
		areaContainerScript.DeactivateArea("areaConfirmRestart");
		
		// areaOptions is activated before the GameObject.Find below, which only returns active
		// objects.
		areaContainerScript.ActivateArea("areaOptions");	
		

		SaveAndLoadOptionsScript finder = GameObject.Find("areaOptions").GetComponent<SaveAndLoadOptionsScript>();
		// LoadOptions reads options.txt and overwrites the resolution, volumes, first-run flag and
		// language in GlobalVariables. It throws if the file is missing or has fewer than six
		// lines.
		finder.LoadOptions();			
						
		areaContainerScript.DeactivateArea("areaMenu");
		areaContainerScript.ActivateArea("areaOptions");		

	}
	
}
