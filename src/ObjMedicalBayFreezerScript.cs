/*
 * Drives the medical bay freezer. Hover shows a prompt for the verb, and a click replies to the
 * verb, opens or closes the freezer, or reacts to an item used on it. The open state is kept in
 * the MedicalBayFreezerOpen story element: the hover prompt and the Examine reply read it, and
 * OpenClose adds or removes it. Opening swaps the closed image for the open one and shows each of
 * the three blood packs, image and clickable object together, only while its Taken flag is absent.
 * Closing hides all six. MedicalBayFreezerFirstOpen is added on the first open only; apart from
 * that the two open paths do the same work.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Linq;

public class ObjMedicalBayFreezerScript : MonoBehaviour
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
			TextScript.ShowTextOutput("Examine the freezer");
		}
		else if  (VarGlobal.Act == "Use")
		{
			TextScript.ShowTextOutput("Use the freezer");
		}
		else if  (VarGlobal.Act == "Take")
		{
			TextScript.ShowTextOutput("Take the freezer");
		}
		else if  (VarGlobal.Act == "OpenClose")
		{
			// The prompt follows the current state, so it reads "Close the freezer" once
			// MedicalBayFreezerOpen is set.
			if (Booleans.CheckStoryElements("MedicalBayFreezerOpen") == false)
				{TextScript.ShowTextOutput("Open the freezer");}
			else
				{TextScript.ShowTextOutput("Close the freezer");}
		}
		else if (VarGlobal.Act == "UseWith")
		{
			if (VarGlobal.Language == "English")
			{TextScript.ShowTextOutput(VarGlobal.ItemsUsedText + " the freezer");}

			else if (VarGlobal.Language == "Russian")
			{TextScript.ShowTranslation(VarGlobal.ItemsUsedText + "на холодильник");}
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
		InventoryActions InvUsed = Inventory.GetComponent<InventoryActions>();

		/* Examine */
		if (VarGlobal.Act == "Examine")
		{
			// An open freezer is described as empty whatever number of packs remain in it.
			if (Booleans.CheckStoryElements("MedicalBayFreezerOpen") == false)
			{
				TextScript.ShowTextOutput("Freezer for storing blood for transfusion. It's closed");
				DefAllAudio.PlayVoiceover("vcoInteract__Medical_bay_Freezer_for_storing_blood_for_transfusion_Its_closed");
			}
			else
			{
				TextScript.ShowTextOutput("Freezer for storing blood for transfusion. It's empty");
				DefAllAudio.PlayVoiceover("vcoInteract__Medical_bay_Freezer_for_storing_blood_for_transfusion_Its_empty");
			}
		}
		/* Use */
		else if  (VarGlobal.Act == "Use")
		{
			TextScript.ShowTextOutput("It's broken");	
			DefAllAudio.PlayVoiceover("vcoInteract__Medical_bay_Its_broken");
		}
		/* Take */
		else if  (VarGlobal.Act == "Take")
		{
			TextScript.ShowTextOutput("I don't need a broken freezer");
			DefAllAudio.PlayVoiceover("vcoInteract__Medical_bay_I_dont_need_a_broken_freezer");
		}
		/* Open/Close */
		else if  (VarGlobal.Act == "OpenClose")
		{
			if (Booleans.CheckStoryElements("MedicalBayFreezerOpen") == false)
			{
				// The first open also records MedicalBayFreezerFirstOpen, so every later open
				// takes the else branch below.
				if (Booleans.CheckStoryElements("MedicalBayFreezerFirstOpen") == false)
				{
					TextScript.ShowTextOutput("Let's open it");
					DefAllAudio.PlaySoundOrVoice("sndMedicalBay_Small_freezer_opened");

					// Both flags are added here. The close branch removes only
					// MedicalBayFreezerOpen, so FirstOpen stays set for the rest of the game.
					VarGlobal.StoryElements.Add("MedicalBayFreezerFirstOpen");
					VarGlobal.StoryElements.Add("MedicalBayFreezerOpen");

					// Objects are found by area and name. The open and closed images are swapped
					// so that only the open one stays active.
					GetObject.GetObjectRoom("areaMedicalBay","imgMedicalBayFreezerOpen").SetActive(true);
					GetObject.GetObjectRoom("areaMedicalBay","imgMedicalBayFreezerClosed").SetActive(false);

					// A pack is shown only while its Taken flag is absent. For example, with
					// MedicalBayBloodpack2Taken set, packs 1 and 3 appear and pack 2 stays hidden.
					// Image and object get the same state, so a pack is never clickable without
					// being seen.
					if (Booleans.CheckStoryElements("MedicalBayBloodpack1Taken") == false)
					{
						GetObject.GetObjectRoom("areaMedicalBay", "imgMedicalBayBloodpack1").SetActive(true);
						GetObject.GetObjectRoom("areaMedicalBay", "objMedicalBayBloodPack1").SetActive(true);
					}
					else
					{
						GetObject.GetObjectRoom("areaMedicalBay", "imgMedicalBayBloodpack1").SetActive(false);
						GetObject.GetObjectRoom("areaMedicalBay", "objMedicalBayBloodPack1").SetActive(false);
					}

					if (Booleans.CheckStoryElements("MedicalBayBloodpack2Taken") == false)
					{
						GetObject.GetObjectRoom("areaMedicalBay", "imgMedicalBayBloodpack2").SetActive(true);
						GetObject.GetObjectRoom("areaMedicalBay", "objMedicalBayBloodPack2").SetActive(true);
					}
					else
					{
						GetObject.GetObjectRoom("areaMedicalBay", "imgMedicalBayBloodpack2").SetActive(false);
						GetObject.GetObjectRoom("areaMedicalBay", "objMedicalBayBloodPack2").SetActive(false);
					}

					if (Booleans.CheckStoryElements("MedicalBayBloodpack3Taken") == false)
					{
						GetObject.GetObjectRoom("areaMedicalBay", "imgMedicalBayBloodpack3").SetActive(true);
						GetObject.GetObjectRoom("areaMedicalBay", "objMedicalBayBloodPack3").SetActive(true);
					}
					else
					{
						GetObject.GetObjectRoom("areaMedicalBay", "imgMedicalBayBloodpack3").SetActive(false);
						GetObject.GetObjectRoom("areaMedicalBay", "objMedicalBayBloodPack3").SetActive(false);
					}
				}
				else
				{
					TextScript.ShowTextOutput("Let's open it");
					DefAllAudio.PlaySoundOrVoice("sndMedicalBay_Small_freezer_opened");
					// Only the open flag is added again here, since FirstOpen is already present.
					VarGlobal.StoryElements.Add("MedicalBayFreezerOpen");

					GetObject.GetObjectRoom("areaMedicalBay","imgMedicalBayFreezerOpen").SetActive(true);
					GetObject.GetObjectRoom("areaMedicalBay","imgMedicalBayFreezerClosed").SetActive(false);

					// On a reopen each blood pack is restored from its Taken flag, as on the
					// first open.
					if (Booleans.CheckStoryElements("MedicalBayBloodpack1Taken") == false)
					{
						GetObject.GetObjectRoom("areaMedicalBay", "imgMedicalBayBloodpack1").SetActive(true);
						GetObject.GetObjectRoom("areaMedicalBay", "objMedicalBayBloodPack1").SetActive(true);
					}
					else
					{
						GetObject.GetObjectRoom("areaMedicalBay", "imgMedicalBayBloodpack1").SetActive(false);
						GetObject.GetObjectRoom("areaMedicalBay", "objMedicalBayBloodPack1").SetActive(false);
					}

					if (Booleans.CheckStoryElements("MedicalBayBloodpack2Taken") == false)
					{
						GetObject.GetObjectRoom("areaMedicalBay", "imgMedicalBayBloodpack2").SetActive(true);
						GetObject.GetObjectRoom("areaMedicalBay", "objMedicalBayBloodPack2").SetActive(true);
					}
					else
					{
						GetObject.GetObjectRoom("areaMedicalBay", "imgMedicalBayBloodpack2").SetActive(false);
						GetObject.GetObjectRoom("areaMedicalBay", "objMedicalBayBloodPack2").SetActive(false);
					}

					if (Booleans.CheckStoryElements("MedicalBayBloodpack3Taken") == false)
					{
						GetObject.GetObjectRoom("areaMedicalBay", "imgMedicalBayBloodpack3").SetActive(true);
						GetObject.GetObjectRoom("areaMedicalBay", "objMedicalBayBloodPack3").SetActive(true);
					}
					else
					{
						GetObject.GetObjectRoom("areaMedicalBay", "imgMedicalBayBloodpack3").SetActive(false);
						GetObject.GetObjectRoom("areaMedicalBay", "objMedicalBayBloodPack3").SetActive(false);
					}
				}
			}
			else
			{
				TextScript.ShowTextOutput("Let's close it");
				DefAllAudio.PlaySoundOrVoice("sndMedicalBay_Small_freezer_closed");
				// With MedicalBayFreezerOpen removed, the next OpenClose takes the open path and
				// the hover prompt reads Open again.
				VarGlobal.StoryElements.Remove("MedicalBayFreezerOpen");

				GetObject.GetObjectRoom("areaMedicalBay","imgMedicalBayFreezerOpen").SetActive(false);
				GetObject.GetObjectRoom("areaMedicalBay","imgMedicalBayFreezerClosed").SetActive(true);

				// Closing hides all three packs whether or not they were taken. Their visibility is
				// worked out again on the next open.
				GetObject.GetObjectRoom("areaMedicalBay", "imgMedicalBayBloodpack1").SetActive(false);
				GetObject.GetObjectRoom("areaMedicalBay", "imgMedicalBayBloodpack2").SetActive(false);
				GetObject.GetObjectRoom("areaMedicalBay", "imgMedicalBayBloodpack3").SetActive(false);

				GetObject.GetObjectRoom("areaMedicalBay", "objMedicalBayBloodPack1").SetActive(false);
				GetObject.GetObjectRoom("areaMedicalBay", "objMedicalBayBloodPack2").SetActive(false);
				GetObject.GetObjectRoom("areaMedicalBay", "objMedicalBayBloodPack3").SetActive(false);
			}
		}
		/* Use With */
		else if (VarGlobal.Act == "UseWith")
		{
			/* Sets up VarGlobal.Item_Used var with the current item used */
			InvUsed.GetUsedItem();

			// Item ids are matched exactly; any id not listed below falls to the generic phrase.
			if (VarGlobal.Item_Used == "itm_crowbar")
			{
				TextScript.ShowTextOutput("Break this freezer? Why?");
				DefAllAudio.PlayVoiceover("vco_Interact_MedicalBay_Break_this_freezer__Why_");
			}
			else if (VarGlobal.Item_Used == "itm_toolbox")
			{
				TextScript.ShowTextOutput("I don't need its parts, neither I think there is something inside");
				DefAllAudio.PlayVoiceover("vco_Interact_MedicalBay_I_don_t_need_its_parts_neither_I_think_there_is_something_inside");
			}
			else if (VarGlobal.Item_Used == "itm_bloodpack_1" || VarGlobal.Item_Used == "itm_bloodpack_2" || VarGlobal.Item_Used == "itm_bloodpack_3" || VarGlobal.Item_Used == "itm_bloodpack_maya_ada" || VarGlobal.Item_Used == "itm_bloodpack_peri_res" || VarGlobal.Item_Used == "itm_bloodpack_vera_atid")
			{
				// The same reply covers all six blood pack items, numbered and named alike.
				TextScript.ShowTextOutput("That's where I took it from");
				DefAllAudio.PlayVoiceover("vco_Interact_MedicalBay_That_s_where_I_took_it_from");
			}
			else if (VarGlobal.Item_Used == "itm_apple" || VarGlobal.Item_Used == "itm_sandwich" || VarGlobal.Item_Used == "itm_canned_food")
			{
				// Apple, sandwich and canned food share one reply.
				TextScript.ShowTextOutput("I don't need to store food");
				DefAllAudio.PlayVoiceover("vco_Interact_MedicalBay_I_don_t_need_to_store_food");
			}
			else
				{GenericPhrase.GenericPhrase ();}
		}
	}
}
