/*
 * Handles the baton shelf in the armory, whose behaviour depends on two story flags.
 * BatonStandBroken unlocks the stand, and BatonTaken marks the one baton as collected. The Take
 * click is the only path here that changes state: it hides the baton image, sets BatonTaken, adds
 * itm_baton to the inventory and refreshes the inventory view. It also schedules BatonTaken
 * through Invoke, which prints the pickup line again a moment later.
 */
using UnityEngine;
using UnityEngine.UI;

public class ObjArmoryBatonShelfScript : MonoBehaviour {

	/// <summary>
	/// Produces the hover label. OpenClose reads "Open" while the stand is intact and "Close" once
	/// it is broken.
	/// </summary>
	public void OnMouseOver() {

		GameObject areaContainer = GameObject.Find("areaContainer");

		GlobalVariables gv = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript ac = areaContainer.GetComponent<AreaContainerScript>();

		GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript>();	

		TextUpdateScript textOutputMain = getObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

		BooleansScript bScript = areaContainer.GetComponent<BooleansScript>();

		if (gv.Act == "Examine")
		{
			textOutputMain.ShowTextOutput("Examine the shelf with batons");
		}else if (gv.Act == "Use")
		{
			textOutputMain.ShowTextOutput("Use the shelf with batons");
		}else if (gv.Act == "Take")
		{
			textOutputMain.ShowTextOutput("Take the baton from the shelf");
		}else if (gv.Act == "OpenClose")
		{
			if (!bScript.CheckStoryElements("BatonStandBroken"))
			{
				textOutputMain.ShowTextOutput("Open the shelf with batons");
			}else
			{
				textOutputMain.ShowTextOutput("Close the shelf with batons");
			}
		}else if (gv.Act == "UseWith")
		{
			if (gv.Language == "English")
			{
				textOutputMain.ShowTextOutput(gv.ItemsUsedText + " the shelf with batons");
			}else if (gv.Language == "Russian")
			{
				textOutputMain.ShowTranslation(gv.ItemsUsedText + " на полку с дубинками");
			}			
		}
	}

	public void OnMouseDown() {

		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject inventory = GameObject.Find("Inventory");
		GameObject commonSounds = GameObject.Find("Common_Sounds");

		GlobalVariables gv = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript ac = areaContainer.GetComponent<AreaContainerScript>();

		GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript>();	

		TextUpdateScript textOutputMain = getObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

		BooleansScript bScript = areaContainer.GetComponent<BooleansScript>();

		GenericPhraseScript genericPhraseScript = areaContainer.GetComponent<GenericPhraseScript>();

		DefineAllAudioScript audioScriptDefinition = commonSounds.GetComponent<DefineAllAudioScript>();

		InventoryVisual invVisualScript = inventory.GetComponent<InventoryVisual>();
		InventoryActions invActionsScript = inventory.GetComponent<InventoryActions>();	

		if (gv.Act == "Examine")
		{
			textOutputMain.ShowTextOutput("A few batons are hanging here");				
            audioScriptDefinition.PlayVoiceover("vcoInteract__Armory_A_few_batons_are_hanging_here");
		}else if (gv.Act == "Use")
		{
			textOutputMain.ShowTextOutput("I can't do anything with the shelf");				
            audioScriptDefinition.PlayVoiceover("vcoInteract__Armory_I_cant_do_anything_with_the_shelf");
		}else if (gv.Act == "Take")
		{
			// The three conditions cover every flag combination. Broken and not taken gives the
			// baton, intact refuses because of the hand scanner, and broken and taken refuses a
			// second baton. With only BatonStandBroken set, the first click adds itm_baton and
			// sets BatonTaken, so the next click lands in the last branch.
			if (bScript.CheckStoryElements("BatonStandBroken") && !bScript.CheckStoryElements("BatonTaken"))
			{
				textOutputMain.ShowTextOutput("Yes, such baton can improve my chances!");				
                audioScriptDefinition.PlayVoiceover("vcoInteract__Armory_Yes_such_baton_can_improve_my_chances");
				
				// Invoke finds BatonTaken by this name, so the method must keep that name. 0.1 s
				// later it shows the same pickup line again.
				Invoke ("BatonTaken", .1f);	

				getObject.GetObjectRoom ("areaArmory", "imgArmoryBaton").SetActive (false);	
				// Setting BatonTaken is what sends later Take clicks to the refusal branch instead
				// of a second pickup.
				gv.StoryElements.Add ("BatonTaken");

				invActionsScript.AddItemToInventory("itm_baton");

				// The refresh follows AddItemToInventory, and then the chosen action is reset.
				invVisualScript.RefreshInventory();
				invVisualScript.ActionsReset();

			}else if (!bScript.CheckStoryElements("BatonStandBroken"))
			{
				textOutputMain.ShowTextOutput("I can't! This stand is locked by hand scanner!");				
                audioScriptDefinition.PlayVoiceover("vcoInteract__Armory_I_cant_This_stand_is_locked_by_hand_scanner");
			}else if (bScript.CheckStoryElements("BatonTaken"))
			{
				textOutputMain.ShowTextOutput("Two batons aren't better then just one");				
                audioScriptDefinition.PlayVoiceover("vcoInteract__Armory_Two_batons_arent_better_than_just_one");
			}
		}else if (gv.Act == "OpenClose")
		{
            // Only a broken stand gets a reply; while it is intact, an OpenClose click shows
            // nothing.
            if (bScript.CheckStoryElements("BatonStandBroken"))
            {
				textOutputMain.ShowTextOutput("Now, with the scanner broken, I can't close it back");             
            	audioScriptDefinition.PlayVoiceover("vcoInteract__Armory_Now_with_the_scanner_broken_I_cant_close_it_back");
            }
		}else if (gv.Act == "UseWith")
		{
			// Called before either branch. Neither branch compares gv.Item_Used, so every item
			// gets the same reply for a given stand state.
			invActionsScript.GetUsedItem();

			if (!bScript.CheckStoryElements("BatonStandBroken"))
			{
				genericPhraseScript.GenericPhrase();
			}else
			{
				textOutputMain.ShowTextOutput("I don't need to do anything with this shelf now");				
	            audioScriptDefinition.PlayVoiceover("vcoInteract__Armory_I_dont_need_to_do_anything_with_this_shelf_now");
			}
		}
	}

	/// <summary>
	/// Target of the delayed Invoke in OnMouseDown. It only prints the pickup line again and
	/// changes no state.
	/// </summary>
	public void BatonTaken() {

		GameObject areaContainer = GameObject.Find("areaContainer");

		GlobalVariables gv = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript ac = areaContainer.GetComponent<AreaContainerScript>();

		GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript>();	

		TextUpdateScript textOutputMain = getObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

		textOutputMain.ShowTextOutput("Yes, such baton can improve my chances!");
	}
}
