/*
 * Closes the NeoPhysics book. Hovering shows a hint. Clicking activates the main area, deactivates
 * the book area, calls UnPauseRoom, and resets the chosen inventory action.
 */
using UnityEngine;

public class BtnNeoPhysicsBookOutScript : MonoBehaviour
{
	public void OnMouseOver()
	{
		GameObject SystemDataContainer;

		SystemDataContainer = GameObject.Find("areaContainer");
		GlobalVariables gv = SystemDataContainer.GetComponent<GlobalVariables>();
		AreaContainerScript ac = SystemDataContainer.GetComponent<AreaContainerScript>();
		GetObjectScript go = SystemDataContainer.GetComponent<GetObjectScript>();
		TextUpdateScript tu = go.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript bs = SystemDataContainer.GetComponent<BooleansScript>();

		// Unlike the object scripts, this hint does not depend on gv.Act.
		tu.ShowTextOutput("Put the book away");
	}


	public void OnMouseDown()
	{
		GameObject SystemDataContainer;
		GameObject Inventory;
		GameObject Common_Sounds;

		SystemDataContainer = GameObject.Find("areaContainer");
		Inventory = GameObject.Find("Inventory");
		Common_Sounds = GameObject.Find("Common_Sounds");
		GlobalVariables gv = SystemDataContainer.GetComponent<GlobalVariables>();
		AreaContainerScript ac = SystemDataContainer.GetComponent<AreaContainerScript>();
		GetObjectScript go = SystemDataContainer.GetComponent<GetObjectScript>();
		TextUpdateScript tu = go.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript bs = SystemDataContainer.GetComponent<BooleansScript>();
		GenericPhraseScript gp = SystemDataContainer.GetComponent<GenericPhraseScript>();
		DefineAllAudioScript da = Common_Sounds.GetComponent<DefineAllAudioScript>();
		InventoryVisual iv = Inventory.GetComponent<InventoryVisual>();
		InventoryActions ia = Inventory.GetComponent<InventoryActions>();
		UnPauseRoomScript upr = SystemDataContainer.GetComponent<UnPauseRoomScript>();

		// areaMain is activated before the book area is deactivated. UnPauseRoom and ActionsReset
		// run only after the area switch.
		ac.ActivateArea("areaMain");
		ac.DeactivateArea("areaNeoPhysicsBook");
		upr.UnPauseRoom();
		iv.ActionsReset();
	}
}
