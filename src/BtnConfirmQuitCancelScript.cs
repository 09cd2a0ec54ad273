/*
 * Cancels the quit dialog in three steps half a second apart. The click shows
 * imgConfirmQuitCancel, the next step hides it, and the last step closes areaConfirmQuit and turns
 * the menu buttons back on. Each step schedules the next through Invoke on this component, so the
 * sequence takes about one second and the game does not quit.
 */
using UnityEngine;
using UnityEngine.UI;

public class BtnConfirmQuitCancelScript : MonoBehaviour
{
	
	public void OnMouseDown()
	{
		GameObject areaContainerObject = GameObject.Find("areaContainer");
		GameObject InventoryObjects = GameObject.Find("Inventory");
	
		GlobalVariables globalVariablesScript = areaContainerObject.GetComponent<GlobalVariables>();		
		GetObjectScript getObjectScript = areaContainerObject.GetComponent<GetObjectScript>();
		Debug.Log("Confirm Quit Cancel 1");
		getObjectScript.GetObjectQuit("imgConfirmQuitCancel").SetActive(true);			
		// Invoke finds the target by string name on this component; if the name does not match a
		// method exactly, the chain stops at this point.
		Invoke("tmrConfirmQuitCancelStart",0.5f);
	}

	public void tmrConfirmQuitCancelStart()
	{
		GameObject areaContainerObject = GameObject.Find("areaContainer");
		GameObject InventoryObjects = GameObject.Find("Inventory");
		GlobalVariables globalVariablesScript = areaContainerObject.GetComponent<GlobalVariables>();		
		GetObjectScript getObjectScript = areaContainerObject.GetComponent<GetObjectScript>();
		Debug.Log("Confirm Quit Cancel 2");
		getObjectScript.GetObjectQuit("imgConfirmQuitCancel").SetActive(false);		
		// The second delay keeps the dialog open for another half second after the highlight
		// disappears.
		Invoke("tmrConfirmQuitCancelEnd",0.5f);
	}		
	
	public void tmrConfirmQuitCancelEnd()
	{
		GameObject areaContainerObject = GameObject.Find("areaContainer");
		GameObject InventoryObjects = GameObject.Find("Inventory");
		GlobalVariables globalVariablesScript = areaContainerObject.GetComponent<GlobalVariables>();		
		GetObjectScript getObjectScript = areaContainerObject.GetComponent<GetObjectScript>();
		AreaContainerScript areaContainerScript = areaContainerObject.GetComponent<AreaContainerScript>();
		Debug.Log("Confirm Quit Cancel 3");
		areaContainerScript.DeactivateArea("areaConfirmQuit");
		
        getObjectScript.GetObjectMenu("btnResume_Game").SetActive(true);
        getObjectScript.GetObjectMenu("btnSave_Game").SetActive(true);        
        getObjectScript.GetObjectMenu("btnLoad_Game").SetActive(true);
        getObjectScript.GetObjectMenu("btnOptions").SetActive(true);
        getObjectScript.GetObjectMenu("btnCredits").SetActive(true);
        getObjectScript.GetObjectMenu("btnQuit").SetActive(true);		
	}
	
}
