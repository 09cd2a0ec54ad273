using UnityEngine;

//A variety of scripts that are attached to the common scripts (nongame-singular add-on)

public class BtnBackCreditsScript : MonoBehaviour
{	
	
	/// <summary>
	/// Shows the back-to-credits highlight image, then hides it after half a second through a timer
	/// method called by name.
	/// </summary>
	public void OnMouseDown() {

		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject inventory = GameObject.Find("Inventory");
		GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();

		getObjectScript.GetObjectMenu("imgBackCredits").SetActive(true);

		// Invoke looks for tmrBackCreditsStart on this component. If no method of that name exists
		// here, Unity only logs a warning at runtime and the timer never fires.
		Invoke ("tmrBackCreditsStart", 0.5f);
	}
}
