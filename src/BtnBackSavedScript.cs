/*
 * Handles the back button on the game-saved screen: it hides the game-saved and save areas and
 * turns the six menu buttons back on.
 */
using UnityEngine;
using UnityEngine.UI;

public class BtnBackSavedScript : MonoBehaviour {

	/// <summary>
	/// Unity calls OnMouseDown when this object's collider is clicked, so the button needs a
	/// collider.
	/// </summary>
	public void OnMouseDown()
	{
		GameObject areaContainerObject = GameObject.Find("areaContainer");
		GameObject InventoryObjects = GameObject.Find("Inventory");
		GlobalVariables globalVariablesScript = areaContainerObject.GetComponent<GlobalVariables>();
		GetObjectScript getObjectScript = areaContainerObject.GetComponent<GetObjectScript>();
		AreaContainerScript areaContainerScript = areaContainerObject.GetComponent<AreaContainerScript>();

		areaContainerScript.DeactivateArea("areaGameSaved");
		areaContainerScript.DeactivateArea("areaSave");
	
        getObjectScript.GetObjectMenu("btnResume_Game").SetActive(true);
        getObjectScript.GetObjectMenu("btnSave_Game").SetActive(true);        
        getObjectScript.GetObjectMenu("btnLoad_Game").SetActive(true);
        getObjectScript.GetObjectMenu("btnOptions").SetActive(true);
        getObjectScript.GetObjectMenu("btnCredits").SetActive(true);
        getObjectScript.GetObjectMenu("btnQuit").SetActive(true);
	}
	
}
