/*
 * Sends hover and click on datapad button 13 to a shared handler: each callback finds the
 * areaContainer components, stores 13 in GlobalVariables.ThisDatapadButton, then calls the generic
 * enter or click method on GlobalVariables.areaDatapad.
 */
using UnityEngine;
using UnityEngine.UI;

public class BtnDatapad13Script : MonoBehaviour {

	/// <summary>
	/// Unity calls this on every frame the pointer stays over the collider, so the lookups and the
	/// enter call repeat for each such frame.
	/// </summary>
	public void OnMouseOver()
	{
		// Define MAIN objects referenced from other scripts
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GlobalVariables GlobalVariables = areaContainer.GetComponent<GlobalVariables> ();
		AreaContainerScript AreaContainerScript = areaContainer.GetComponent<AreaContainerScript> ();
		GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript> ();
		TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript BooleansScript = areaContainer.GetComponent<BooleansScript> ();
		// GlobalVariables.areaDatapad must already point to the object that carries the datapad
		// handler before the pointer reaches this button.
		AreaDatapadGlobalMainScript AreaDatapadGlobalMainScript = GlobalVariables.areaDatapad.GetComponent<AreaDatapadGlobalMainScript> ();
		// ============================== ENDENFEDENFUNDOLECO


		// NEW STUFF for Datapads
		GlobalVariables.ThisDatapadButton = 13;
		// 13 is stored first, so the shared field already holds this button's number when the
		// generic handler is entered.
		AreaDatapadGlobalMainScript.DatapadGenericMouseEnter();
		// ============================== ENDENFEDENFUNDOLECO
	}

	/// <summary>
	/// Unity calls this once per mouse press over the collider, not on every frame like the hover
	/// callback.
	/// </summary>
	public void OnMouseDown()
	{
		// Define MAIN objects referenced from other scripts
		GameObject areaContainer = GameObject.Find ("areaContainer");
		// The click path also needs scene objects named Inventory and Common_Sounds, because
		// components are read from both.
		GameObject Inventory = GameObject.Find ("Inventory");
		GameObject accesstoAudio = GameObject.Find ("Common_Sounds");
		GlobalVariables GlobalVariables = areaContainer.GetComponent<GlobalVariables> ();
		AreaContainerScript AreaContainerScript = areaContainer.GetComponent<AreaContainerScript> ();
		GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript> ();
		TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript BooleansScript = areaContainer.GetComponent<BooleansScript> ();
		GenericPhraseScript GenericPhraseScript = areaContainer.GetComponent<GenericPhraseScript> ();
		DefineAllAudioScript DefineAllAudioScript = accesstoAudio.GetComponent<DefineAllAudioScript>();
		InventoryActions InventoryActions = Inventory.GetComponent<InventoryActions> ();
		InventoryVisual InventoryVisual = Inventory.GetComponent<InventoryVisual> ();
		AreaDatapadGlobalMainScript AreaDatapadGlobalMainScript = GlobalVariables.areaDatapad.GetComponent<AreaDatapadGlobalMainScript> ();
		// ============================== ENDENFEDENFUNDOLECO


		// NEW STUFF for Datapads
		GlobalVariables.ThisDatapadButton = 13;
		AreaDatapadGlobalMainScript.DatapadGenericMouseClick();
		// ============================== ENDENFEDENFUNDOLECO
	}

}
