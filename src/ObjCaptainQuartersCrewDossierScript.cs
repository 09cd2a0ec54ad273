/*
 * Handles the crew dossier folder in the captain's quarters, using the same pattern as the book.
 * OnMouseOver shows a verb caption chosen by GlobalVariables.Act, and OnMouseDown runs the chosen
 * action. Take is the only branch that changes state: it records a flag, hides the folder's object
 * and image, adds one item and schedules two callbacks by name. OpenClose and UseWith both fall
 * back to GenericPhraseScript.GenericPhrase.
 */
using UnityEngine;
using UnityEngine.UI;

public class ObjCaptainQuartersCrewDossierScript : MonoBehaviour {

	/// <summary>
	/// This runs every frame the cursor is over the collider. Acts that match no branch show
	/// nothing.
	/// </summary>
	public void OnMouseOver()
	{
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GlobalVariables globalVariablesScript = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript textUpdateObject = getObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();

		if(globalVariablesScript.Act == "Examine")
		{
			textUpdateObject.ShowTextOutput("Examine the folder");
		}
		else if(globalVariablesScript.Act == "Use")
		{
			textUpdateObject.ShowTextOutput("Use the folder");
		}
		else if(globalVariablesScript.Act == "Take")
		{
			textUpdateObject.ShowTextOutput("Take the folder");
		}
		else if(globalVariablesScript.Act == "OpenClose")
		{
			textUpdateObject.ShowTextOutput("Open the folder");
		}
		else if(globalVariablesScript.Act == "UseWith")
		{
			// Only English and Russian produce a UseWith caption. The Russian branch passes the
			// item text plus a Russian suffix to ShowTranslation.
			if (globalVariablesScript.Language == "English") 
			{
				textUpdateObject.ShowTextOutput(globalVariablesScript.ItemsUsedText + " the folder");
			} 
			else if (globalVariablesScript.Language == "Russian") 
			{
				textUpdateObject.ShowTranslation (globalVariablesScript.ItemsUsedText + " на папку");
			}
		}
	}

	/// <summary>
	/// All lookups repeat on each click. The two non-Take branches that have their own lines play
	/// text and a voiceover together.
	/// </summary>
	public void OnMouseDown()
	{
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject inventory = GameObject.Find ("Inventory");
		GameObject commonSounds = GameObject.Find ("Common_Sounds");
		GlobalVariables globalVariablesScript = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript textUpdateObject = getObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
		GenericPhraseScript genericPhraseScript = areaContainer.GetComponent<GenericPhraseScript>();
		DefineAllAudioScript defineAllAudioScript = commonSounds.GetComponent<DefineAllAudioScript>();
		InventoryVisual inventoryVisual = inventory.GetComponent<InventoryVisual>();
		InventoryActions inventoryActions = inventory.GetComponent<InventoryActions>();

		if (globalVariablesScript.Act == "Examine")
		{
			textUpdateObject.ShowTextOutput("It's a folder with printed paper inside");
			defineAllAudioScript.PlayVoiceover ("vco_Interact_CaptainQuarters_It_s_a_folder_with_printed_paper_inside");
		} 
		else if (globalVariablesScript.Act == "Use")
		{
			textUpdateObject.ShowTextOutput("To examine it closer, I need to take it");
			defineAllAudioScript.PlayVoiceover ("vco_Interact_CaptainQuarters_To_examine_it_closer_I_need_to_take_it");
		} 
		else if (globalVariablesScript.Act == "Take")
		{
			textUpdateObject.ShowTextOutput("Aha, it's a 'Columbus' crew dossier!");
			defineAllAudioScript.PlayVoiceover ("vco_Interact_CaptainQuarters_Aha_it_s_a_Columbus_crew_dossier_");
			// The method name string must match CrewDossierTaken exactly. It runs at least 0.1 s
			// later, after ActionsReset below, and shows the same caption again.
			Invoke ("CrewDossierTaken", 0.1F);
			// Unlike the book, the flag is recorded before the objects are hidden and before the
			// item is added. The order does not change the result within this frame.
			globalVariablesScript.StoryElements.Add ("CrewDossierTaken");
			getObject.GetObjectRoom("areaCaptainQuarters", "objCaptainQuartersCrewDossier").SetActive(false);
			getObject.GetObjectRoom("areaCaptainQuarters", "imgCaptainQuartersCrewDossier").SetActive(false);
			// This plays the same sound the book uses when it is taken.
			defineAllAudioScript.PlaySoundOrVoice ("sndCaptainBookTaken");
			Invoke ("sndDossierTaken_MediaEnded", 0.5F);
			// Only one item is added here, followed by a single refresh and then a reset of the
			// selected action.
			inventoryActions.AddItemToInventory ("itm_crew_dossier");
			inventoryVisual.RefreshInventory ();
			inventoryVisual.ActionsReset ();
		}
		else if (globalVariablesScript.Act == "OpenClose")
		{
			genericPhraseScript.GenericPhrase();
		}
		else if (globalVariablesScript.Act == "UseWith")
		{
			genericPhraseScript.GenericPhrase();
		}
	}

	/// <summary>
	/// This is the target of the 0.5 s Invoke in the Take branch. The string there must match this
	/// name.
	/// </summary>
	public void sndDossierTaken_MediaEnded()
	{
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject inventory = GameObject.Find ("Inventory");
		GameObject commonSounds = GameObject.Find ("Common_Sounds");
		DefineAllAudioScript defineAllAudioScript = commonSounds.GetComponent<DefineAllAudioScript>();
		BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
		GlobalVariables globalVariablesScript = areaContainer.GetComponent<GlobalVariables>();
	}


	/// <summary>
	/// This is the target of the 0.1 s Invoke. It looks up the label again and repeats the text
	/// shown at the moment of taking.
	/// </summary>
	public void CrewDossierTaken()
	{
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GlobalVariables globalVariablesScript = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript textUpdateObject = getObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		textUpdateObject.ShowTextOutput("Aha, it's a 'Columbus' crew dossier!");
	}	
}
