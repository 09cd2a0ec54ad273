/*
 * Confirms a restart. The click shows imgConfirmRestartOk, half a second later it is hidden, and
 * half a second after that AreaContainerScript.RestartSceneByLanguage is called.
 */
using UnityEngine;
using UnityEngine.UI;

public class BtnConfirmRestartOkScript : MonoBehaviour
{
	
	public void OnMouseDown()
	{
		GameObject areaContainerObject = GameObject.Find("areaContainer");
		GameObject InventoryObjects = GameObject.Find("Inventory");
		GlobalVariables globalVariablesScript = areaContainerObject.GetComponent<GlobalVariables>();		
		GetObjectScript getObjectScript = areaContainerObject.GetComponent<GetObjectScript>();
		getObjectScript.GetObjectMenu("imgConfirmRestartOk").SetActive(true);					
		// Each step is scheduled with Invoke by method name on this component, so renaming
		// tmrConfirmRestartOkStart or tmrConfirmRestartOkEnd also requires changing the matching
		// string.
		Invoke("tmrConfirmRestartOkStart",0.5f);
	}

	public void tmrConfirmRestartOkStart()
	{
		GameObject areaContainerObject = GameObject.Find("areaContainer");
		GameObject InventoryObjects = GameObject.Find("Inventory");
		GlobalVariables globalVariablesScript = areaContainerObject.GetComponent<GlobalVariables>();		
		GetObjectScript getObjectScript = areaContainerObject.GetComponent<GetObjectScript>();
		getObjectScript.GetObjectMenu("imgConfirmRestartOk").SetActive(false);				
		Invoke("tmrConfirmRestartOkEnd",0.5f);
	}		
	
	public void tmrConfirmRestartOkEnd()
	{
		// areaContainer must still be found by name when this last step fires, about one second
		// after the click.
		GameObject areaContainerObject = GameObject.Find("areaContainer");
		GameObject InventoryObjects = GameObject.Find("Inventory");
		GlobalVariables globalVariablesScript = areaContainerObject.GetComponent<GlobalVariables>();		
		GetObjectScript getObjectScript = areaContainerObject.GetComponent<GetObjectScript>();
		AreaContainerScript areaContainerScript = areaContainerObject.GetComponent<AreaContainerScript>();
		areaContainerScript.RestartSceneByLanguage();
	}
	
}
