/*
 * Shows imgConfirmQuitOk on click, hides it half a second later, and half a second after that
 * quits the application through two chained Invoke calls.
 */
using UnityEngine;
using UnityEngine.UI;

public class BtnConfirmQuitOkScript : MonoBehaviour
{
	
	public void OnMouseDown()
	{
		GameObject areaContainerObject = GameObject.Find("areaContainer");
		GameObject InventoryObjects = GameObject.Find("Inventory");
		GlobalVariables globalVariablesScript = areaContainerObject.GetComponent<GlobalVariables>();		
		GetObjectScript getObjectScript = areaContainerObject.GetComponent<GetObjectScript>();
		getObjectScript.GetObjectMenu("imgConfirmQuitOk").SetActive(true);					
		Invoke("tmrConfirmQuitOkStart",0.5f);
	}

	public void tmrConfirmQuitOkStart()
	{
		GameObject areaContainerObject = GameObject.Find("areaContainer");
		GameObject InventoryObjects = GameObject.Find("Inventory");
		GlobalVariables globalVariablesScript = areaContainerObject.GetComponent<GlobalVariables>();		
		GetObjectScript getObjectScript = areaContainerObject.GetComponent<GetObjectScript>();
		getObjectScript.GetObjectMenu("imgConfirmQuitOk").SetActive(false);				
		Invoke("tmrConfirmQuitOkEnd",0.5f);
	}		
	
	public void tmrConfirmQuitOkEnd()
	{
        // Application.Quit is ignored in the Unity editor, so this step only ends a built player.
        Application.Quit();
	}
	
}
