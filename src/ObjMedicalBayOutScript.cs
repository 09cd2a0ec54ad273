/*
 * Exit from the medical bay to Crew Quarters. Hover shows the same prompt whatever the verb. A
 * click is refused with a hint while one or two blood packs are taken but not three. Otherwise it
 * locks and hides the cursor, records MedicalBay as the origin for CrewQuarters, finds
 * areaCrewQuarters in AreaScript.MediumAreas, and runs the transition, activation and LoadMe at
 * once, without a timer.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class ObjMedicalBayOutScript : MonoBehaviour
{

	/* Hover text show methods */
	public void OnMouseOver()
	{
		//=== Source for translation ===
		GameObject areaContainer = GameObject.Find("areaContainer");
		GlobalVariables VarGlobal = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript AreaScript = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript GetObject = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript TextScript = GetObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript Booleans = areaContainer.GetComponent<BooleansScript>();

		TextScript.ShowTextOutput("Go to Crew Quarters");
	}

	/* On click actions */
	public void OnMouseDown()
	{
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject Inventory = GameObject.Find("Inventory");
		GameObject Sound = GameObject.Find("Common_Sounds");

		GlobalVariables VarGlobal = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript AreaScript = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript GetObject = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript TextScript = GetObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript Booleans = areaContainer.GetComponent<BooleansScript>();
		GenericPhraseScript GenericPhrase = areaContainer.GetComponent<GenericPhraseScript>();
		DefineAllAudioScript DefAllAudio = Sound.GetComponent<DefineAllAudioScript>();
		InventoryActions InvUsed = Inventory.GetComponent<InventoryActions>();
		InventoryVisual InvVisual = Inventory.GetComponent<InventoryVisual>();

		// This is the same blood-pack gate as the morgue and pharmacy doors: only a partial take
		// (one or two flags without the third) blocks the exit.
		if ((Booleans.CheckStoryElements("OneBloodPackTaken") == true || Booleans.CheckStoryElements("TwoBloodPackTaken") == true) && Booleans.CheckStoryElements("ThreeBloodPackTaken") == false)
		{
			TextScript.ShowTextOutput("I think I should take remaining blood packs");
		}
		else{
			Cursor.lockState = CursorLockMode.Locked; Cursor.visible = false;
			DefAllAudio.PlaySoundOrVoice("sndDoorOpens"); 

			// MedicalBay is stored under the CrewQuarters key before the switch.
			VarGlobal.CameFrom["CrewQuarters"] = "MedicalBay";
			GameObject Area = new GameObject();
			var AreaRun = "areaCrewQuarters";
			var AreaClass = "AreaCrewQuartersMainScript";

			// The last area in MediumAreas named areaCrewQuarters is the one loaded.
			foreach(GameObject ArEa in AreaScript.MediumAreas)
			{
				if (ArEa.name == AreaRun) {Area = ArEa;}
			}

			DefAllAudio.PlaySoundOrVoice("sndDoorOpens"); 

			AreaCrewQuartersMainScript AreaMain = Area.GetComponent<AreaCrewQuartersMainScript>();

			// The area switch happens in the same click, with activation before LoadMe and the
			// inventory reset after it.
			AreaScript.AreaTransition();
			AreaScript.ActivateArea(AreaRun);
			AreaMain.LoadMe();
			InvVisual.ActionsReset();
			InvVisual.ActionsReset();
		}
	}
}
