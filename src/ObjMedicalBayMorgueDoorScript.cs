/*
 * Handles the medical bay door to the morgue. Hover shows a prompt for the verb, click replies to
 * the verb, and OpenClose leads into the morgue. The door refuses to open while one or two blood
 * packs are taken but not three, as shown by the OneBloodPackTaken, TwoBloodPackTaken and
 * ThreeBloodPackTaken story elements. Otherwise the click hides the door image, locks and hides
 * the cursor, records MedicalBay as the origin for Morgue, plays the door sound and schedules
 * tmrMedicalBayMorgueDoorOpening through Invoke. That method finds areaMorgue among
 * AreaScript.MediumAreas, runs the area transition, activates the area, calls its LoadMe and
 * resets the inventory actions.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class ObjMedicalBayMorgueDoorScript : MonoBehaviour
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
			TextScript.ShowTextOutput("Examine the door");
		}
		else if  (VarGlobal.Act == "Use")
		{
			TextScript.ShowTextOutput("Use the door");
		}
		else if  (VarGlobal.Act == "Take")
		{
			TextScript.ShowTextOutput("Take the door");
		}
		else if  (VarGlobal.Act == "OpenClose")
		{
			TextScript.ShowTextOutput("Open the door");
		}
		else if (VarGlobal.Act == "UseWith")
		{
			if (VarGlobal.Language == "English")
			{TextScript.ShowTextOutput(VarGlobal.ItemsUsedText + " the door");}

			else if (VarGlobal.Language == "Russian")
			{TextScript.ShowTranslation(VarGlobal.ItemsUsedText + "на дверь");}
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
			TextScript.ShowTextOutput("This is the door to Morgue");	
			DefAllAudio.PlayVoiceover("vcoInteract__Medical_bay_This_is_the_door_to_Morgue");
		}
		/* Use */
		else if  (VarGlobal.Act == "Use")
		{
			TextScript.ShowTextOutput("Opening it is more sound plan");	
			DefAllAudio.PlayVoiceover("vcoInteract__Medical_bay_Opening_it_is_more_sound_plan");
		}
		/* Take */
		else if  (VarGlobal.Act == "Take")
		{
			TextScript.ShowTextOutput("I don't think I can");
			DefAllAudio.PlayVoiceover("vcoInteract__Medical_bay_I_dont_think_I_can");
		}
		/* Open/Close */
		else if  (VarGlobal.Act == "OpenClose")
		{
			// Worked cases: OneBloodPackTaken set with ThreeBloodPackTaken absent blocks the door.
			// With none of the three set, or with ThreeBloodPackTaken set, the door opens.
			if ((Booleans.CheckStoryElements("OneBloodPackTaken") == true || Booleans.CheckStoryElements("TwoBloodPackTaken") == true) && Booleans.CheckStoryElements("ThreeBloodPackTaken") == false)
			{
				TextScript.ShowTextOutput("I think I should take remaining blood packs");
			}
			else
			{
				GetObject.GetObjectRoom("areaMedicalBay","imgMedicalBayMorgueDoor").SetActive(false);
				Cursor.lockState = CursorLockMode.Locked; Cursor.visible = false;
				// MedicalBay is stored under the Morgue key before the area changes.
				VarGlobal.CameFrom["Morgue"] = "MedicalBay";
				DefAllAudio.PlaySoundOrVoice("sndDoorOpens"); 
				// Invoke calls the method by its name on this component after 0.5 seconds, so the
				// door sound starts before the area switch. The string must match the method name
				// below.
				Invoke("tmrMedicalBayMorgueDoorOpening", 0.5f);
			}
		}
		/* Use With */
		else if  (VarGlobal.Act == "UseWith")
		{
			GenericPhrase.GenericPhrase ();
		}
	}

	/// <summary>
	/// Runs through the Invoke in OnMouseDown, half a second after the door was clicked.
	/// </summary>
	public void tmrMedicalBayMorgueDoorOpening()
	{
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject Inventory = GameObject.Find("Inventory");
		GameObject Area = new GameObject();

		AreaContainerScript AreaScript = areaContainer.GetComponent<AreaContainerScript>();
		InventoryVisual InvVisual = Inventory.GetComponent<InventoryVisual>();

		var AreaRun = "areaMorgue"; var ClassAreaRun = "AreaMorgueMainScript";

		// The loop keeps the last area in MediumAreas whose name equals AreaRun.
		foreach(GameObject ArEa in AreaScript.MediumAreas)
		{
			if (ArEa.name == AreaRun) {Area = ArEa;}
		}
		GlobalVariables VarGlobal = areaContainer.GetComponent<GlobalVariables>();
		AreaMorgueMainScript AreaMorgueMain = Area.GetComponent<AreaMorgueMainScript>();

		// The area is activated before its script's LoadMe runs, and the inventory actions are
		// reset last.
		AreaScript.AreaTransition();
		AreaScript.ActivateArea(AreaRun);
		AreaMorgueMain.LoadMe();
		InvVisual.ActionsReset();
	}
}
