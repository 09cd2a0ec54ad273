/*
 * Handles the small medical bay door to the pharmacy. Hover shows a prompt for the verb, and click
 * replies to the verb or, for OpenClose, leads into the pharmacy. Take and UseWith both get the
 * generic phrase. Opening is blocked by the same partial blood-pack check as the other medical bay
 * exits. When it is allowed, the click hides the door image, locks and hides the cursor, records
 * MedicalBay as the origin for Pharmacy and plays the pharmacy door sound. It then schedules
 * tmrMedicalBayPharmacyDoorOpening through Invoke, which finds areaPharmacy among
 * AreaScript.MediumAreas and loads it.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class ObjMedicalBayPharmacyDoorScript : MonoBehaviour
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

		if (VarGlobal.Act == "Examine")
		{
			TextScript.ShowTextOutput("Examine the small door");
		}
		else if  (VarGlobal.Act == "Use")
		{
			TextScript.ShowTextOutput("Use the small door");
		}
		else if  (VarGlobal.Act == "Take")
		{
			TextScript.ShowTextOutput("Take the small door");
		}
		else if  (VarGlobal.Act == "OpenClose")
		{
			TextScript.ShowTextOutput("Open the small door");
		}
		else if (VarGlobal.Act == "UseWith")
		{
			if (VarGlobal.Language == "English")
			{TextScript.ShowTextOutput(VarGlobal.ItemsUsedText + " the small door");}

			else if (VarGlobal.Language == "Russian")
			{TextScript.ShowTranslation(VarGlobal.ItemsUsedText + "на маленькую дверь");}
		}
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

		/* Examine */
		if (VarGlobal.Act == "Examine")
		{
			TextScript.ShowTextOutput("This small door leads to Pharmacy");	
			DefAllAudio.PlayVoiceover("vcoInteract__Medical_bay_This_small_door_leads_to_Pharmacy");
		}
		/* Use */
		else if  (VarGlobal.Act == "Use")
		{
			TextScript.ShowTextOutput("Even such small doors should be opened instead of using");	
			DefAllAudio.PlayVoiceover("vcoInteract__Medical_bay_Even_such_small_doors_should_be_opened_instead_of_using");
		}
		/* Take */
		else if  (VarGlobal.Act == "Take")
		{
			// Take on this door has no reply of its own and uses the shared generic phrase.
			GenericPhrase.GenericPhrase ();
		}
		/* Open/Close */
		else if  (VarGlobal.Act == "OpenClose")
		{
			// With one or two pack flags set but not ThreeBloodPackTaken, the player is told to
			// collect the rest and nothing else happens.
			if ((Booleans.CheckStoryElements("OneBloodPackTaken") == true || Booleans.CheckStoryElements("TwoBloodPackTaken") == true) && Booleans.CheckStoryElements("ThreeBloodPackTaken") == false)
			{
				TextScript.ShowTextOutput("I think I should take remaining blood packs");
			}
			else
			{
				// The door image is hidden at once, while the area switch waits for the timer.
				GetObject.GetObjectRoom("areaMedicalBay","imgMedicalBayPharmacyDoor").SetActive(false);
				Cursor.lockState = CursorLockMode.Locked; Cursor.visible = false;
				// MedicalBay is stored under the Pharmacy key before leaving.
				VarGlobal.CameFrom["Pharmacy"] = "MedicalBay";
				DefAllAudio.PlaySoundOrVoice("sndGlobal_Pharmacy_door_opened");
				// After 0.5 seconds Invoke calls the method named by this string on this
				// component, so it must match the method below.
				Invoke("tmrMedicalBayPharmacyDoorOpening", 0.5f);
			}
		}
		/* Use With */
		else if  (VarGlobal.Act == "UseWith")
		{
			GenericPhrase.GenericPhrase ();
		}
	}

	/// <summary>
	/// Runs through the Invoke in OnMouseDown, once the door sound has had half a second.
	/// </summary>
	public void tmrMedicalBayPharmacyDoorOpening()
	{
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject Inventory = GameObject.Find("Inventory");
		GameObject Area = new GameObject();

		AreaContainerScript AreaScript = areaContainer.GetComponent<AreaContainerScript>();
		InventoryVisual InvVisual = Inventory.GetComponent<InventoryVisual>();

		var AreaRun = "areaPharmacy"; var ClassAreaRun = "AreaPharmacyMainScript";

		// The loop keeps the last area in MediumAreas named areaPharmacy.
		foreach(GameObject ArEa in AreaScript.MediumAreas)
		{
			if (ArEa.name == AreaRun) {Area = ArEa;}
		}
		GlobalVariables VarGlobal = areaContainer.GetComponent<GlobalVariables>();
		AreaPharmacyMainScript AreaPharmacyMain = Area.GetComponent<AreaPharmacyMainScript>();

		// Transition first, then activation, then the pharmacy script's LoadMe, then the inventory
		// reset.
		AreaScript.AreaTransition();
		AreaScript.ActivateArea(AreaRun);
		AreaPharmacyMain.LoadMe();
		InvVisual.ActionsReset();
	}
}
