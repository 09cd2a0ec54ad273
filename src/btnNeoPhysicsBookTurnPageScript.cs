/*
 * Moves the NeoPhysics book to its next page when clicked. OnMouseDown hides every page image,
 * advances the shared gv.NeoPhysicsBookPage counter with wrap-around, and shows the new page in
 * the current language. The hide and show helpers build the same image names as
 * AreaNeoPhysicsBookMainScript, which opens the book at page 1.
 */
using UnityEngine;

public class BtnNeoPhysicsBookTurnPageScript : MonoBehaviour {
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


		// Showing must come after the page turn, or the old page would be shown again. Hiding all
		// pages first leaves only the new page active.
		NeoPhysicsBookHideAllPages();
		NeoPhysicsBookTurnPage();
		NeoPhysicsBookShowPage();
	}


	/// <summary>
	/// Cycles 1→2→3→4→5→1: after page gv.NeoPhysicsBookMax comes page 1.
	/// </summary>
	public void NeoPhysicsBookTurnPage()
	{
		GameObject SystemDataContainer;
		GameObject Inventory;
		GameObject Common_Sounds;

		SystemDataContainer = GameObject.Find("areaContainer");
		Inventory = GameObject.Find("Inventory");
		Common_Sounds = GameObject.Find("Common_Sounds");
		GlobalVariables gv = SystemDataContainer.GetComponent<GlobalVariables>();

		// Only an exact match with NeoPhysicsBookMax wraps around. With a max of 4, page 4 goes to
		// 1, and pages 1 to 3 each go up by one.
		if(gv.NeoPhysicsBookPage == gv.NeoPhysicsBookMax)
		{
			gv.NeoPhysicsBookPage = 1;
		}
		else
		{
			gv.NeoPhysicsBookPage++;
		}
	}


	public void NeoPhysicsBookShowPage()
	{
		GameObject SystemDataContainer;
		GameObject Inventory;
		GameObject Common_Sounds;
		string ObjName;

		SystemDataContainer = GameObject.Find("areaContainer");
		Inventory = GameObject.Find("Inventory");
		Common_Sounds = GameObject.Find("Common_Sounds");
		GlobalVariables gv = SystemDataContainer.GetComponent<GlobalVariables>();
		AreaContainerScript ac = SystemDataContainer.GetComponent<AreaContainerScript>();
		GetObjectScript go = SystemDataContainer.GetComponent<GetObjectScript>();

		ObjName = string.Empty;
		
		// For page 2, English gives "imgNeoPhysicsBook2" and Russian gives
		// "imgNeoPhysicsBook2RUS".
		if(gv.Language == "English")
		{
			ObjName = "imgNeoPhysicsBook" + gv.NeoPhysicsBookPage.ToString();
		}
		else if(gv.Language == "Russian")
		{
			ObjName = "imgNeoPhysicsBook" + gv.NeoPhysicsBookPage.ToString() + "RUS";
		}
		
		go.GetNeoPhysicsBookObject(ObjName).SetActive(true);
	}


	public void NeoPhysicsBookHideAllPages()
	{
		GameObject SystemDataContainer;
		GameObject Inventory;
		GameObject Common_Sounds;
		string ObjName;
		string ObjNameRUS;

		SystemDataContainer = GameObject.Find("areaContainer");
		Inventory = GameObject.Find("Inventory");
		Common_Sounds = GameObject.Find("Common_Sounds");
		GlobalVariables gv = SystemDataContainer.GetComponent<GlobalVariables>();
		AreaContainerScript ac = SystemDataContainer.GetComponent<AreaContainerScript>();
		GetObjectScript go = SystemDataContainer.GetComponent<GetObjectScript>();

		// Both language variants of every page from 1 to NeoPhysicsBookMax are hidden, so a page
		// shown in either language is cleared.
		for(int i = 1; i <= gv.NeoPhysicsBookMax; i++)
		{
			ObjName = "imgNeoPhysicsBook" + i.ToString();
			ObjNameRUS = "imgNeoPhysicsBook" + i.ToString() + "RUS";
			go.GetNeoPhysicsBookObject(ObjName).SetActive(false);
			go.GetNeoPhysicsBookObject(ObjNameRUS).SetActive(false);
		}
	}
}
