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

		// Invoke looks for tmrBackCreditsStart on this component by name.
		Invoke ("tmrBackCreditsStart", 0.5f);
	}

	/// <summary>
	/// Hides the highlight image again and hands the return to the menu to BtnCreditsBackScript,
	/// which does that job in full.
	/// </summary>
	public void tmrBackCreditsStart() {
		GameObject areaContainer = GameObject.Find("areaContainer");
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();

		getObjectScript.GetObjectMenu("imgBackCredits").SetActive(false);
		BtnCreditsBackScript[] creditsBack = FindObjectsOfType(typeof(BtnCreditsBackScript)) as BtnCreditsBackScript[];
		creditsBack[0].OnMouseDown();
	}
}
