/*
 * Handles the pointer on the broken chair leg in the prison: hovering previews the chosen verb as
 * a line of text, and clicking carries it out. Both handlers look up the shared manager components
 * on each call and branch on GlobalVariables.Act. Taking the leg hides its picture and its
 * clickable object, records TookPrisonChairLeg, adds itm_chair_leg to the inventory, and a tenth
 * of a second later shows the pickup line again through LegTaken.
 */
using UnityEngine;

public class ObjChairLegScript : MonoBehaviour
{
	//functions
	//OnMouseOver OnMouseDown LegTaken(cutscene)

	public void OnMouseOver ()
	{
		//find global game manager object
		GameObject GameManager = GameObject.Find ("areaContainer");
		//access it's script components
		GlobalVariables GlobalVariables_SCR = GameManager.GetComponent <GlobalVariables> ();
		AreaContainerScript AreaContainerScript_SCR = GameManager.GetComponent <AreaContainerScript> ();
		GetObjectScript GetObjectScript_SCR = GameManager.GetComponent <GetObjectScript> ();
		TextUpdateScript TextUpdateScript_SCR = GetObjectScript_SCR.GetUIObject ("lblTextOutput").GetComponent <TextUpdateScript> ();
		BooleansScript BooleansScript_SCR = GameManager.GetComponent <BooleansScript> ();

		// If Act matches none of the five verb strings, the label is left as it was.
		if (GlobalVariables_SCR.Act == "Examine")
		{
			TextUpdateScript_SCR.ShowTextOutput ("Examine the broken chair leg");
		}
		else if (GlobalVariables_SCR.Act == "Use")
		{
			TextUpdateScript_SCR.ShowTextOutput ("Use the broken chair leg");
		}
		else if (GlobalVariables_SCR.Act == "Take")
		{
			TextUpdateScript_SCR.ShowTextOutput ("Take the broken chair leg");
		}
		else if (GlobalVariables_SCR.Act == "OpenClose")
		{
			TextUpdateScript_SCR.ShowTextOutput ("Open the broken chair leg");
		}
		else if (GlobalVariables_SCR.Act == "UseWith")
		{
			//English
			if (GlobalVariables_SCR.Language == "English")
			{
				// For UseWith the noun is appended to ItemsUsedText: English puts a space before
				// it, while the Russian phrase is joined on directly and shown through
				// ShowTranslation. Any other Language shows nothing.
				TextUpdateScript_SCR.ShowTextOutput (GlobalVariables_SCR.ItemsUsedText + " the broken chair leg");
			}

			//Russian
			else if (GlobalVariables_SCR.Language == "Russian")
			{
				TextUpdateScript_SCR.ShowTranslation (GlobalVariables_SCR.ItemsUsedText + "на сломанную ножку от стула");
			}
		}
	}

	public void OnMouseDown ()
	{
		//find global game manager object
		GameObject GameManager = GameObject.Find ("areaContainer");
		GameObject Inventory_gameobject = GameObject.Find ("Inventory");
		GameObject Common_Sounds_gameobject = GameObject.Find ("Common_Sounds");
		//access it's script components
		GlobalVariables GlobalVariables_SCR = GameManager.GetComponent <GlobalVariables> ();
		AreaContainerScript AreaContainerScript_SCR = GameManager.GetComponent <AreaContainerScript> ();
		GetObjectScript GetObjectScript_SCR = GameManager.GetComponent <GetObjectScript> ();
		TextUpdateScript TextUpdateScript_SCR = GetObjectScript_SCR.GetUIObject ("lblTextOutput").GetComponent <TextUpdateScript> ();
		BooleansScript BooleansScript_SCR = GameManager.GetComponent <BooleansScript> ();
		GenericPhraseScript GenericPhraseScript_SCR = GameManager.GetComponent <GenericPhraseScript> ();

		DefineAllAudioScript DefineAllAudioScript_SCR = Common_Sounds_gameobject.GetComponent <DefineAllAudioScript> ();
		InventoryActions InventoryActions_SCR = Inventory_gameobject.GetComponent <InventoryActions> ();
		InventoryVisual InventoryVisual_SCR = Inventory_gameobject.GetComponent <InventoryVisual> ();

		if (GlobalVariables_SCR.Act == "Examine")
		{
			TextUpdateScript_SCR.ShowTextOutput ("This wooden leg broke off");
		}
		else if (GlobalVariables_SCR.Act == "Use")
		{
			TextUpdateScript_SCR.ShowTextOutput ("Not from the floor");
			DefineAllAudioScript_SCR.PlayVoiceover ("vcoInteract__Medical_bay_Not_from_the_floor");
		}
		else if (GlobalVariables_SCR.Act == "Take")
		{
			TextUpdateScript_SCR.ShowTextOutput ("I wonder how it can be used...");
			// LegTaken runs in a later frame, after the inventory refresh and ActionsReset below
			// have already executed, and writes the same line again.
			Invoke ("LegTaken", 0.1f);
			DefineAllAudioScript_SCR.PlaySoundOrVoice ("sndPrison_Wooden_chair_leg_taken_from_the_floor");
			// Deactivating both the picture and the clickable object stops mouse events on the
			// leg. AreaPrisonMainScript.LoadMe keeps them hidden on later visits because
			// TookPrisonChairLeg is now in StoryElements.
			GetObjectScript_SCR.GetObjectRoom ("areaPrison", "imgPrisonWood").SetActive (false);
			GetObjectScript_SCR.GetObjectRoom ("areaPrison", "objPrisonChairLeg").SetActive (false);
			GlobalVariables_SCR.StoryElements.Add ("TookPrisonChairLeg");
			// RefreshInventory follows the add so the inventory display picks up itm_chair_leg.
			InventoryActions_SCR.AddItemToInventory ("itm_chair_leg");
			InventoryVisual_SCR.RefreshInventory ();
			InventoryVisual_SCR.ActionsReset ();
		}
		else if (GlobalVariables_SCR.Act == "OpenClose")
		{
			GenericPhraseScript_SCR.GenericPhrase ();
		}
		else if (GlobalVariables_SCR.Act == "UseWith")
		{
			// GetUsedItem is still called, but the reply is the same whatever item is held.
			InventoryActions_SCR.GetUsedItem ();
			TextUpdateScript_SCR.ShowTextOutput ("If I pick it up, my chances will be brighter");
		}
	}

	//wait a little
	public void LegTaken ()
	{
		GameObject GameManager = GameObject.Find ("areaContainer");
		GlobalVariables GlobalVariables_SCR = GameManager.GetComponent <GlobalVariables> ();
		AreaContainerScript AreaContainerScript_SCR = GameManager.GetComponent <AreaContainerScript> ();
		GetObjectScript GetObjectScript_SCR = GameManager.GetComponent <GetObjectScript> ();
		TextUpdateScript TextUpdateScript_SCR = GetObjectScript_SCR.GetUIObject ("lblTextOutput").GetComponent <TextUpdateScript> ();

		// Same text as the Take branch of OnMouseDown; LegTaken does nothing else.
		TextUpdateScript_SCR.ShowTextOutput ("I wonder how it can be used...");
	}
}
