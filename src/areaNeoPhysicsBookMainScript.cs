/*
 * Shows the NeoPhysics book one page at a time, using either the English or the Russian image for
 * the current page. StartNeoPhysicsBook hides every page image, sets the page counter in
 * GlobalVariables to 1, and shows that page. The page counter and NeoPhysicsBookMax are stored on
 * the areaContainer object, so the turn-page button reads and changes the same values.
 */
using UnityEngine;

public class AreaNeoPhysicsBookMainScript : MonoBehaviour
{
	public void StartNeoPhysicsBook()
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


		// Hiding every page first leaves only the page shown below active, even if the book was
		// last left on another page or in the other language.
		NeoPhysicsBookHideAllPages();
		gv.NeoPhysicsBookPage = 1;
		NeoPhysicsBookShowPage();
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
		GetObjectScript go = SystemDataContainer.GetComponent<GetObjectScript>();

		// Pages run from 1 to NeoPhysicsBookMax inclusive. Both language variants are hidden, so a
		// page shown in the other language cannot stay visible.
		for(int i = 1; i <= gv.NeoPhysicsBookMax; i++)
		{
			ObjName = "imgNeoPhysicsBook" + i.ToString();
			ObjNameRUS = "imgNeoPhysicsBook" + i.ToString() + "RUS";
			go.GetNeoPhysicsBookObject(ObjName).SetActive(false);
			go.GetNeoPhysicsBookObject(ObjNameRUS).SetActive(false);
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
		GetObjectScript go = SystemDataContainer.GetComponent<GetObjectScript>();

		ObjName = string.Empty;
		
		// For page 3, English gives "imgNeoPhysicsBook3" and Russian gives
		// "imgNeoPhysicsBook3RUS".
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
}
