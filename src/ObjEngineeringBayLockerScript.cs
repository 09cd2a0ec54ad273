/*
 * Handles the engineering-bay locker: hovering shows a verb line for the current act, and clicking
 * acts on it. Both handlers read the chosen act from areaGlobal.Act and the story flags through
 * BooleansScript. The click handler picks dark or lit behaviour from a flashlight, a light source
 * or a fixed reactor. Opening the locker sets the EngineeringBayLockerOpen flag and reveals
 * whichever of the acid, glue and lance have not been taken, while closing clears the flag and
 * hides their images. Using one of those three items on the locker puts it back and lowers the
 * matching inventory count.
 */
using UnityEngine;
using UnityEngine.Events;
using System.Collections.Generic;

public class ObjEngineeringBayLockerScript : MonoBehaviour
{
	/// <summary>
	/// Hover text only, with no state change; the OpenClose line reads the open flag so the verb
	/// matches what a click would do.
	/// </summary>
	void OnMouseOver()
	{
		GameObject areaContainer = GameObject.Find("areaContainer");
		GlobalVariables areaGlobal = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
		
		if (areaGlobal.Act == "Examine")
		{
			textUpdateScript.ShowTextOutput("Examine the locker");
		}
		
		else if (areaGlobal.Act == "Use")
		{
			textUpdateScript.ShowTextOutput("Use the locker");
		}
		
		else if (areaGlobal.Act == "Take")
		{
			textUpdateScript.ShowTextOutput("Take the locker");
		}
		
		else if (areaGlobal.Act == "OpenClose")
		{
			if (!booleansScript.CheckStoryElements("EngineeringBayLockerOpen"))
			{
				textUpdateScript.ShowTextOutput("Open the locker");
			}
			else
			{
				textUpdateScript.ShowTextOutput("Close the locker");
			}
		}
		
		else if (areaGlobal.Act == "UseWith")
		{
			// For UseWith, ItemsUsedText gets a per-language ending: English goes through
			// ShowTextOutput and Russian through ShowTranslation, and any other Language value
			// shows nothing.
			if (areaGlobal.Language == "English")
			{
				textUpdateScript.ShowTextOutput(areaGlobal.ItemsUsedText + " locker");
			}
			else if (areaGlobal.Language == "Russian")
			{
				textUpdateScript.ShowTranslation(areaGlobal.ItemsUsedText + " на шкаф");
			}
		}
	}
	
	void OnMouseDown()
	{
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject inventory = GameObject.Find("Inventory");
		GameObject commonSounds = GameObject.Find("Common_Sounds");
		GlobalVariables areaGlobal = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
		GenericPhraseScript genericPhraseScript = areaContainer.GetComponent<GenericPhraseScript>();
		DefineAllAudioScript defineAllAudioScript = commonSounds.GetComponent<DefineAllAudioScript>();
		InventoryActions inventoryActions = inventory.GetComponent<InventoryActions>();
		InventoryVisual inventoryVisual = inventory.GetComponent<InventoryVisual>();
		CheckGymAchievementsScript checkGymAchievementsScript = areaContainer.GetComponent<CheckGymAchievementsScript>();
		
		if (areaGlobal.Act == "Examine")
		{
			// Dark means no flashlight in the inventory, no other light source and the reactor not
			// fixed; all three must hold, so any one of them switches to the lit texts. Example:
			// flashlight absent, no light source, but ReactorFixed set gives "Just another
			// locker".
			if (!booleansScript.CheckIfItemInInventory("itm_flashlight") && !booleansScript.HaveLightSource() && !booleansScript.CheckStoryElements("ReactorFixed"))
			{
				if (booleansScript.CheckStoryElements("EngineeringBayLockerOpen"))
				{
					textUpdateScript.ShowTextOutput("I think it's a locker. It's open");
					defineAllAudioScript.PlayVoiceover("vcoInteract__EngineeringBay_I_think_its_a_locker_Its_open");
				}
				else
				{
					textUpdateScript.ShowTextOutput("I think it's a locker. It's closed");
					defineAllAudioScript.PlayVoiceover("vcoInteract__EngineeringBay_I_think_its_a_locker_Its_closed");
				}
			}
			else if (booleansScript.CheckStoryElements("EngineeringBayLockerOpen"))
			{
				textUpdateScript.ShowTextOutput("Just another locker. It's open");
				defineAllAudioScript.PlayVoiceover("vcoInteract__EngineeringBay_Just_another_locker_Its_open");
			}
			else
			{
				textUpdateScript.ShowTextOutput("Just another locker. It's closed");
				defineAllAudioScript.PlayVoiceover("vcoInteract__EngineeringBay_Just_another_locker_Its_closed");
			}
		}
		
		else if (areaGlobal.Act == "Use")
		{
			// Same dark test as Examine; in the dark Use refuses, and in the light it only points
			// to OpenClose, with no state change either way.
			if (!booleansScript.CheckIfItemInInventory("itm_flashlight") && !booleansScript.HaveLightSource() && !booleansScript.CheckStoryElements("ReactorFixed"))
			{
				textUpdateScript.ShowTextOutput("I won't even see what I am doing!");
				defineAllAudioScript.PlayVoiceover("vcoInteract__EngineeringBay_I_wont_even_see_what_I_am_doing");
			}
			else
			{
				textUpdateScript.ShowTextOutput("Opening it might be a better solution");
				defineAllAudioScript.PlayVoiceover("vcoInteract__EngineeringBay_Opening_it_might_be_a_better_solution");
			}
		}
		
		else if (areaGlobal.Act == "Take")
		{
			// Take gives the same refusal in both lightings and changes nothing.
			textUpdateScript.ShowTextOutput("I won't carry all that!");
			defineAllAudioScript.PlayVoiceover("vcoInteract__EngineeringBay_I_wont_carry_all_that");
		}
		
		else if (areaGlobal.Act == "OpenClose")
		{
			// OpenClose toggles the open flag and swaps sprites. The dark branch touches only
			// _Dark_ images and the lit branch only _Light_ images, so each lighting set follows
			// its own state.
			if (!booleansScript.CheckIfItemInInventory("itm_flashlight") && !booleansScript.HaveLightSource() && !booleansScript.CheckStoryElements("ReactorFixed"))
			{
				if (booleansScript.CheckStoryElements("EngineeringBayLockerOpen"))
				{
					// Closing removes the flag and hides the locker image and all three item
					// images; the objEngineeringBay item objects keep whatever active state they
					// had.
					areaGlobal.StoryElements.Remove("EngineeringBayLockerOpen");
					getObjectScript.GetObjectRoom("areaEngineeringBay", "imgEngineeringBay_Dark_Acid").SetActive(false);
					getObjectScript.GetObjectRoom("areaEngineeringBay", "imgEngineeringBay_Dark_Glue").SetActive(false);
					getObjectScript.GetObjectRoom("areaEngineeringBay", "imgEngineeringBay_Dark_Lance").SetActive(false);
					getObjectScript.GetObjectRoom("areaEngineeringBay", "imgEngineeringBay_Dark_Locker").SetActive(false);
				}
				else
				{
					// This branch is reached only when the check above reported the flag absent,
					// so the add does not repeat it; the open-locker image is shown next.
					areaGlobal.StoryElements.Add("EngineeringBayLockerOpen");
					getObjectScript.GetObjectRoom("areaEngineeringBay", "imgEngineeringBay_Dark_Locker").SetActive(true);
					// Each item's image and clickable object are shown only if its Took flag is
					// absent, and hidden otherwise. Example: with TookGlue set and neither
					// TookAcid nor TookLance, acid and lance appear and glue stays hidden.
					if (!booleansScript.CheckStoryElements("TookAcid"))
					{
						getObjectScript.GetObjectRoom("areaEngineeringBay", "imgEngineeringBay_Dark_Acid").SetActive(true);
						getObjectScript.GetObjectRoom("areaEngineeringBay", "objEngineeringBayAcid").SetActive(true);
					}
					else
					{
						getObjectScript.GetObjectRoom("areaEngineeringBay", "imgEngineeringBay_Dark_Acid").SetActive(false);
						getObjectScript.GetObjectRoom("areaEngineeringBay", "objEngineeringBayAcid").SetActive(false);
					}
					if (!booleansScript.CheckStoryElements("TookGlue"))
					{
						getObjectScript.GetObjectRoom("areaEngineeringBay", "imgEngineeringBay_Dark_Glue").SetActive(true);
						getObjectScript.GetObjectRoom("areaEngineeringBay", "objEngineeringBayGlue").SetActive(true);
					}
					else
					{
						getObjectScript.GetObjectRoom("areaEngineeringBay", "imgEngineeringBay_Dark_Glue").SetActive(false);
						getObjectScript.GetObjectRoom("areaEngineeringBay", "objEngineeringBayGlue").SetActive(false);
					}
					if (!booleansScript.CheckStoryElements("TookLance"))
					{
						getObjectScript.GetObjectRoom("areaEngineeringBay", "imgEngineeringBay_Dark_Lance").SetActive(true);
						getObjectScript.GetObjectRoom("areaEngineeringBay", "objEngineeringBayLance").SetActive(true);
					}
					else
					{
						getObjectScript.GetObjectRoom("areaEngineeringBay", "imgEngineeringBay_Dark_Lance").SetActive(false);
						getObjectScript.GetObjectRoom("areaEngineeringBay", "objEngineeringBayLance").SetActive(false);
					}
				}
			}
			else
			{
				// Lit counterpart of the toggle above, following identical rules on the _Light_
				// images.
				if (booleansScript.CheckStoryElements("EngineeringBayLockerOpen"))
				{
					areaGlobal.StoryElements.Remove("EngineeringBayLockerOpen");
					getObjectScript.GetObjectRoom("areaEngineeringBay", "imgEngineeringBay_Light_Acid").SetActive(false);
					getObjectScript.GetObjectRoom("areaEngineeringBay", "imgEngineeringBay_Light_Glue").SetActive(false);
					getObjectScript.GetObjectRoom("areaEngineeringBay", "imgEngineeringBay_Light_Lance").SetActive(false);
					getObjectScript.GetObjectRoom("areaEngineeringBay", "imgEngineeringBay_Light_Locker").SetActive(false);
				}
				else
				{
					areaGlobal.StoryElements.Add("EngineeringBayLockerOpen");
					getObjectScript.GetObjectRoom("areaEngineeringBay", "imgEngineeringBay_Light_Locker").SetActive(true);
					if (!booleansScript.CheckStoryElements("TookAcid"))
					{
						getObjectScript.GetObjectRoom("areaEngineeringBay", "imgEngineeringBay_Light_Acid").SetActive(true);
						getObjectScript.GetObjectRoom("areaEngineeringBay", "objEngineeringBayAcid").SetActive(true);
					}
					else
					{
						getObjectScript.GetObjectRoom("areaEngineeringBay", "imgEngineeringBay_Light_Acid").SetActive(false);
						getObjectScript.GetObjectRoom("areaEngineeringBay", "objEngineeringBayAcid").SetActive(false);
					}
					if (!booleansScript.CheckStoryElements("TookGlue"))
					{
						getObjectScript.GetObjectRoom("areaEngineeringBay", "imgEngineeringBay_Light_Glue").SetActive(true);
						getObjectScript.GetObjectRoom("areaEngineeringBay", "objEngineeringBayGlue").SetActive(true);
					}
					else
					{
						getObjectScript.GetObjectRoom("areaEngineeringBay", "imgEngineeringBay_Light_Glue").SetActive(false);
						getObjectScript.GetObjectRoom("areaEngineeringBay", "objEngineeringBayGlue").SetActive(false);
					}
					if (!booleansScript.CheckStoryElements("TookLance"))
					{
						getObjectScript.GetObjectRoom("areaEngineeringBay", "imgEngineeringBay_Light_Lance").SetActive(true);
						getObjectScript.GetObjectRoom("areaEngineeringBay", "objEngineeringBayLance").SetActive(true);
					}
					else
					{
						getObjectScript.GetObjectRoom("areaEngineeringBay", "imgEngineeringBay_Light_Lance").SetActive(false);
						getObjectScript.GetObjectRoom("areaEngineeringBay", "objEngineeringBayLance").SetActive(false);
					}
				}
			}
		}

		else if (areaGlobal.Act == "UseWith")
		{
			// GetUsedItem runs first, ahead of every read of Item_Used below, even when the dark
			// check then refuses.
			inventoryActions.GetUsedItem();
			// The dark refusal comes before any item check, so the put-back branches below run
			// only when lit, which is why they set only _Light_ images.
			if (!booleansScript.CheckIfItemInInventory("itm_flashlight") && !booleansScript.HaveLightSource() && !booleansScript.CheckStoryElements("ReactorFixed"))
			{
				textUpdateScript.ShowTextOutput("I don't want to experiment in such blackness");
				defineAllAudioScript.PlayVoiceover("vcoInteract__EngineeringBay_I_dont_want_to_experiment_in_such_blackness");
			}
			else if (areaGlobal.Item_Used == "itm_acid")
			{
				textUpdateScript.ShowTextOutput("Here it goes");
				defineAllAudioScript.PlayVoiceover("vcoInteract__Jettison_Room_Here_it_goes");
				// Clearing TookAcid makes a later open or close treat the acid as still inside the
				// locker, so it is shown again with it.
				areaGlobal.StoryElements.Remove("TookAcid");
				getObjectScript.GetObjectRoom("areaEngineeringBay", "imgEngineeringBay_Light_Acid").SetActive(true);
				getObjectScript.GetObjectRoom("areaEngineeringBay", "objEngineeringBayAcid").SetActive(true);
				// With SpacesuitOn the item leaves the suit and suit_inventory drops by one;
				// otherwise it leaves the main inventory and last_inventory drops, e.g. 4 becomes
				// 3. RefreshInventory runs after either path so the display matches.
				if (!booleansScript.CheckStoryElements("SpacesuitOn"))
				{
					inventoryActions.RemoveItemFromInventory("itm_acid");
					areaGlobal.last_inventory--;
					inventoryVisual.RefreshInventory();
				}
				else
				{
					inventoryActions.RemoveItemFromSuit("itm_acid");
					areaGlobal.suit_inventory--;
					inventoryVisual.RefreshInventory();
				}
			}
			else if (areaGlobal.Item_Used == "itm_glue")
			{
				textUpdateScript.ShowTextOutput("Let's put it back for now");
				defineAllAudioScript.PlayVoiceover("vcoInteract__ReactorRoom_Lets_put_it_back_for_now");
				// Glue follows the same put-back steps as acid, using TookGlue and the glue
				// objects.
				areaGlobal.StoryElements.Remove("TookGlue");
				getObjectScript.GetObjectRoom("areaEngineeringBay", "imgEngineeringBay_Light_Glue").SetActive(true);
				getObjectScript.GetObjectRoom("areaEngineeringBay", "objEngineeringBayGlue").SetActive(true);
				if (!booleansScript.CheckStoryElements("SpacesuitOn"))
				{
					inventoryActions.RemoveItemFromInventory("itm_glue");
					areaGlobal.last_inventory--;
					inventoryVisual.RefreshInventory();
				}
				else
				{
					inventoryActions.RemoveItemFromSuit("itm_glue");
					areaGlobal.suit_inventory--;
					inventoryVisual.RefreshInventory();
				}
			}
			else if (areaGlobal.Item_Used == "itm_lance")
			{
				textUpdateScript.ShowTextOutput("Okay");
				defineAllAudioScript.PlayVoiceover("vcoInteract__Jettison_Room_Okay");
				// Lance follows the same put-back steps, using TookLance and the lance objects.
				areaGlobal.StoryElements.Remove("TookLance");
				getObjectScript.GetObjectRoom("areaEngineeringBay", "imgEngineeringBay_Light_Lance").SetActive(true);
				getObjectScript.GetObjectRoom("areaEngineeringBay", "objEngineeringBayLance").SetActive(true);
				if (!booleansScript.CheckStoryElements("SpacesuitOn"))
				{
					inventoryActions.RemoveItemFromInventory("itm_lance");
					areaGlobal.last_inventory--;
					inventoryVisual.RefreshInventory();
				}
				else
				{
					inventoryActions.RemoveItemFromSuit("itm_lance");
					areaGlobal.suit_inventory--;
					inventoryVisual.RefreshInventory();
				}
			}
			else
			{
				// Any other item gets the shared generic reply and changes nothing here.
				genericPhraseScript.GenericPhrase();
			}
		}
		// Resets the selected action after every click on the locker, whichever branch ran,
		// including when no act matched.
		inventoryVisual.ActionsReset();
	}
}
