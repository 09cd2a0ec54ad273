/*
 * Gives the broken stool in the prison its hover labels and click responses. Both handlers fetch
 * the shared manager components on each call and branch on GlobalVariables.Act. Clicks pair a text
 * line with a matching voiceover, and no story or inventory state changes, so the stool can be
 * clicked any number of times.
 */
using UnityEngine;

public class ObjPrisonChairScript : MonoBehaviour
{
	//functions
	//OnMouseOver OnMouseDown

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

		// If Act matches none of the five known verbs, the text label is left as it was.
		if (GlobalVariables_SCR.Act == "Examine")
		{
			TextUpdateScript_SCR.ShowTextOutput ("Examine the broken stool");
		}
		else if (GlobalVariables_SCR.Act == "Use")
		{
			TextUpdateScript_SCR.ShowTextOutput ("Use the broken stool");
		}
		else if (GlobalVariables_SCR.Act == "Take")
		{
			TextUpdateScript_SCR.ShowTextOutput ("Take the broken stool");
		}
		else if (GlobalVariables_SCR.Act == "OpenClose")
		{
			TextUpdateScript_SCR.ShowTextOutput ("Open the broken stool");
		}
		else if (GlobalVariables_SCR.Act == "UseWith")
		{
			//English
			if (GlobalVariables_SCR.Language == "English")
			{
				// English appends a space and the noun to ItemsUsedText; the Russian phrase is
				// joined on directly and shown with ShowTranslation. Other languages show no hover
				// text for UseWith.
				TextUpdateScript_SCR.ShowTextOutput (GlobalVariables_SCR.ItemsUsedText + " the broken stool");
			}

			//Russian
			else if (GlobalVariables_SCR.Language == "Russian")
			{
				TextUpdateScript_SCR.ShowTranslation (GlobalVariables_SCR.ItemsUsedText + "на сломанный табурет");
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

		// Examine, Use and Take each show their own text line and play a voiceover clip chosen by
		// name.
		if (GlobalVariables_SCR.Act == "Examine")
		{
			TextUpdateScript_SCR.ShowTextOutput ("A broken stool");
			DefineAllAudioScript_SCR.PlayVoiceover ("vcoInteract__Prison_A_broken_stool");
		}
		else if (GlobalVariables_SCR.Act == "Use")
		{
			TextUpdateScript_SCR.ShowTextOutput ("Nobody will ever sit on it");
			DefineAllAudioScript_SCR.PlayVoiceover ("vcoInteract__Prison_Nobody_will_ever_sit_on_it");
		}
		else if (GlobalVariables_SCR.Act == "Take")
		{
			// Taking is refused; no inventory or story state is touched.
			TextUpdateScript_SCR.ShowTextOutput ("I don't need another");
			DefineAllAudioScript_SCR.PlayVoiceover ("vcoInteract__Prison_I_dont_need_another");
		}
		else if (GlobalVariables_SCR.Act == "OpenClose")
		{
			// OpenClose has no stool-specific reply and falls back to the shared generic phrase.
			GenericPhraseScript_SCR.GenericPhrase ();
		}
		else if (GlobalVariables_SCR.Act == "UseWith")
		{
			// Item_Used is compared right after GetUsedItem is called. Only itm_chair_leg has its
			// own reply; every other item gets the generic phrase.
			InventoryActions_SCR.GetUsedItem ();
			if (GlobalVariables_SCR.Item_Used == "itm_chair_leg")
			{
				TextUpdateScript_SCR.ShowTextOutput ("I am not a carpenter");
				DefineAllAudioScript_SCR.PlayVoiceover ("vcoInteract__Prison_I_am_not_a_carpenter");
			}
			else
			{
				GenericPhraseScript_SCR.GenericPhrase ();
			}
		}
	}
}
