using UnityEngine;

/// <summary>
/// Door from the Morgue back to the Medical Bay. Opening it plays a sound, then switches to the
/// Medical Bay after a short delay.
/// </summary>
public class ObjMorgueDoorScript : MonoBehaviour
{

	/* Hover text show methods */
	public void OnMouseOver()
	{
		GameObject areaContainer = GameObject.Find("areaContainer");
		GlobalVariables VarGlobal = areaContainer.GetComponent<GlobalVariables>();
		GetObjectScript GetObject = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript TextScript = GetObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript> ();

		if (VarGlobal.Act == "Examine")
		{
			TextScript.ShowTextOutput("Examine the door to Medical Bay");
		}
		else if  (VarGlobal.Act == "Use")
		{
			TextScript.ShowTextOutput("Use the door to Medical Bay");
		}
		else if  (VarGlobal.Act == "Take")
		{
			TextScript.ShowTextOutput("Take the door to Medical Bay");
		}
		else if  (VarGlobal.Act == "OpenClose")
		{
			TextScript.ShowTextOutput("Open the door to Medical Bay");
		}
		else if (VarGlobal.Act == "UseWith")
		{
			if (VarGlobal.Language == "English")
			{TextScript.ShowTextOutput(VarGlobal.ItemsUsedText + " the door to Medical Bay");}

			else if (VarGlobal.Language == "Russian")
			{TextScript.ShowTranslation(VarGlobal.ItemsUsedText + "на дверь в Медицинский Отсек");}
		}
	}

	/* On click actions */
	public void OnMouseDown()
	{
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject Inventory = GameObject.Find("Inventory");
		GameObject Sound = GameObject.Find("Common_Sounds");

		GlobalVariables VarGlobal = areaContainer.GetComponent<GlobalVariables>();
		GetObjectScript GetObject = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript TextScript = GetObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript> ();
		DefineAllAudioScript DefAllAudio = Sound.GetComponent<DefineAllAudioScript>();
		InventoryActions InvActions = Inventory.GetComponent<InventoryActions>();

		/* Examine */
		if (VarGlobal.Act == "Examine")
		{
			TextScript.ShowTextOutput("Door back to Medical Bay");
		}
		/* Use */
		else if  (VarGlobal.Act == "Use")
		{
			TextScript.ShowTextOutput("Why use and not open?");
		}
		/* Take */
		else if  (VarGlobal.Act == "Take")
		{
			TextScript.ShowTextOutput("I don't think I can");
		}
		/* Open/Close */
		else if  (VarGlobal.Act == "OpenClose")
		{
			// The cursor is locked during the 0.5 s delay; the Medical Bay's closing timer gives
			// it back.
			Cursor.lockState = CursorLockMode.Locked; Cursor.visible = false;
			// Lets the Medical Bay hide its Morgue door on arrival.
			VarGlobal.CameFrom["MedicalBay"] = "Morgue";
			DefAllAudio.PlaySoundOrVoice("sndDoorOpens");
			Invoke("tmrMorgueDoorOpening", 0.5f);
		}
		/* Use With */
		else if  (VarGlobal.Act == "UseWith")
		{
			InvActions.GetUsedItem();
			TextScript.ShowTextOutput("The door is working fine, I don't need to do anything with it");
		}
	}

	/// <summary>
	/// Runs through Invoke. Finds the Medical Bay among MediumAreas by its GameObject name, then
	/// transitions, activates the area and loads it.
	/// </summary>
	public void tmrMorgueDoorOpening()
	{
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject Inventory = GameObject.Find("Inventory");
		GameObject Area = new GameObject();

		AreaContainerScript AreaScript = areaContainer.GetComponent<AreaContainerScript>();
		InventoryVisual InvVisual = Inventory.GetComponent<InventoryVisual>();

		var AreaRun = "areaMedicalBay";

		foreach(GameObject ArEa in AreaScript.MediumAreas)
		{
			if (ArEa.name == AreaRun) {Area = ArEa;}
		}
		AreaMedicalBayMainScript AreaMedicalBayMain = Area.GetComponent<AreaMedicalBayMainScript>();

		AreaScript.AreaTransition();
		AreaScript.ActivateArea(AreaRun);
		AreaMedicalBayMain.LoadMe();
		InvVisual.ActionsReset();
	}
}
