/*
 * Handles the acid bottle on the engineering bay shelf. Hovering shows a hint made of the current
 * verb and the bottle's name, and clicking carries out the verb held in GV.Act. The bottle counts
 * as visible when the player carries itm_flashlight, holds a light source, or has fixed the
 * reactor; otherwise it is described vaguely and every verb gets a refusal line. Taking it puts
 * itm_acid into the normal inventory or, while the spacesuit is worn, into the suit, hides its
 * images and object, and adds TookAcid so the room loader keeps it hidden. Two timed callbacks
 * after a take repeat the text and play the bottle sound.
 */
using UnityEngine;
using UnityEngine.UI;

public class ObjEngineeringBayAcidScript : MonoBehaviour {

	public ObjEngineeringBayAcidScript()
	{
	}

	/// <summary>
	/// Runs while the cursor rests on the bottle's collider and only rewrites the hint label. The
	/// hint names the large bottle once it can be seen and the bulky item otherwise; an
	/// unrecognised GV.Act writes nothing.
	/// </summary>
	public void OnMouseOver() {
		 GameObject areaContainer = GameObject.Find ("areaContainer");
		 GlobalVariables GV = areaContainer.GetComponent<GlobalVariables> ();
		 AreaContainerScript ACS = areaContainer.GetComponent<AreaContainerScript>();
		 GetObjectScript GOS = areaContainer.GetComponent<GetObjectScript>();
		 TextUpdateScript TUS = GOS.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		 BooleansScript BS = areaContainer.GetComponent<BooleansScript>();

		 // This is the same three-part visibility test as in OnMouseDown, written here as an OR
		 // and there as its negated AND, so the hover text and the click responses agree on
		 // whether the bottle is visible.
		 if(BS.CheckIfItemInInventory("itm_flashlight") || BS.HaveLightSource() || BS.CheckStoryElements("ReactorFixed"))
		 {
			 if (GV.Act == "Examine")
 		 	{
				TUS.ShowTextOutput("Examine the large bottle");
			}
			else if (GV.Act == "Use")
			{
				TUS.ShowTextOutput("Use the large bottle");
			}
			else if (GV.Act == "Take")
			{
				TUS.ShowTextOutput("Take the large bottle");
			}
			else if (GV.Act == "OpenClose")
			{
				TUS.ShowTextOutput("Close the large bottle");
			}
			else if (GV.Act == "UseWith")
			{
				// For UseWith, the text already built in GV.ItemsUsedText is used as a prefix,
				// followed by the bottle's name.
				TUS.ShowTextOutput(GV.ItemsUsedText + " the large bottle");
			}
		 }
		 else
		 {
 		 	if (GV.Act == "Examine")
 		 	{
 				 TUS.ShowTextOutput("Examine the bulky item");
 			}
 			else if (GV.Act == "Use")
 			{
 				 TUS.ShowTextOutput("Use the bulky item");
 			}
 			else if (GV.Act == "Take")
 			{
 				 TUS.ShowTextOutput("Take the bulky item");
 			}
 			else if (GV.Act == "OpenClose")
 			{
 				 TUS.ShowTextOutput("Close the bulky item");
 			}
 			else if (GV.Act == "UseWith")
 			{
 				 TUS.ShowTextOutput(GV.ItemsUsedText + " the bulky item");
 			}
		}
	}

	/// <summary>
	/// Every verb branch pairs a label line with a matching voiceover. Whichever branch runs, or
	/// none, IV.ActionsReset at the end clears the selected action.
	/// </summary>
	public void OnMouseDown() {
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject Inventory = GameObject.Find("Inventory");
		GameObject Common_Sounds = GameObject.Find ("Common_Sounds");
		GlobalVariables GV = areaContainer.GetComponent<GlobalVariables> ();
		AreaContainerScript ACS = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript GOS = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript TUS = GOS.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript BS = areaContainer.GetComponent<BooleansScript>();
		GenericPhraseScript GPS = areaContainer.GetComponent<GenericPhraseScript>();
		DefineAllAudioScript DAAS = Common_Sounds.GetComponent<DefineAllAudioScript>();
		InventoryActions IA = Inventory.GetComponent<InventoryActions>();
		InventoryVisual IV = Inventory.GetComponent<InventoryVisual>();
		CheckGymAchievementsScript CGAS = areaContainer.GetComponent<CheckGymAchievementsScript>();

		if(GV.Act == "Examine")
		{
			if(!BS.CheckIfItemInInventory("itm_flashlight") && !BS.HaveLightSource() && !BS.CheckStoryElements("ReactorFixed"))
			{
				TUS.ShowTextOutput("I can't see... something rather large");
				DAAS.PlayVoiceover("vcoInteract__EngineeringBay_I_cant_see_something_rather_large");
			}
			else
			{
				TUS.ShowTextOutput("It's labeled 'Acid'");
				DAAS.PlayVoiceover("vcoInteract__EngineeringBay_Its_labeled_Acid");
			}
		}
		else if(GV.Act == "Use")
		{
			if(!BS.CheckIfItemInInventory("itm_flashlight") && !BS.HaveLightSource() && !BS.CheckStoryElements("ReactorFixed"))
			{
				TUS.ShowTextOutput("I won't even attempt while it's so dark!");
				DAAS.PlayVoiceover("vcoInteract__EngineeringBay_I_wont_even_attempt_while_its_so_dark");
			}
			else
			{
				TUS.ShowTextOutput("I might try, but first I need to take it");
				DAAS.PlayVoiceover("vcoInteract__EngineeringBay_I_might_try_but_first_I_need_to_take_it");
			}
		}
		else if(GV.Act == "Take")
		{
			if(!BS.CheckIfItemInInventory("itm_flashlight") && !BS.HaveLightSource() && !BS.CheckStoryElements("ReactorFixed"))
			{
				TUS.ShowTextOutput("No way! I don't even see what it is!");
				DAAS.PlayVoiceover("vcoInteract__EngineeringBay_No_way_I_dont_even_see_what_it_is");
			}
			else
			{
				// Where the item goes depends on the suit. Without SpacesuitOn it goes to the
				// normal inventory. With the suit on, it is accepted only while GV.suit_inventory
				// is below 2, so a suit holding 0 or 1 items takes it and a suit holding 2
				// refuses.
				if(!BS.CheckStoryElements("SpacesuitOn"))
				{
					DAAS.PlayVoiceover("vcoInteract__EngineeringBay_I_hope_I_dont_spill_it");
					TUS.ShowTextOutput("I hope I don't spill it");
					// After 0.1 seconds AcidTaken shows the same line again, and after 1.5 seconds
					// the media-ended method plays the bottle sound. Both are called through
					// Unity's Invoke by method name, so the method names and these strings must
					// stay in step.
					Invoke("AcidTaken", 0.1f);
					Invoke("VcoInteract__EngineeringBay_I_hope_I_dont_spill_it_MediaEnded", 1.5f);
					IA.AddItemToInventory("itm_acid");
					// Refreshing right after adding shows the new item at once. Hiding the room
					// images and the clickable object stops the bottle from being taken twice.
					IV.RefreshInventory();
					GOS.GetObjectRoom("areaEngineeringBay", "imgEngineeringBay_Dark_Acid").SetActive(false);
					GOS.GetObjectRoom("areaEngineeringBay", "imgEngineeringBay_Light_Acid").SetActive(false);
					GOS.GetObjectRoom("areaEngineeringBay", "objEngineeringBayAcid").SetActive(false);
					// TookAcid is the flag the room loader checks on later entries to keep the
					// bottle hidden.
					GV.StoryElements.Add("TookAcid");
				}
				else if(GV.suit_inventory < 2)
				{
					TUS.ShowTextOutput("I hope I don't spill it");
					Invoke("AcidTaken", 0.1f);
					DAAS.PlayVoiceover("vcoInteract__EngineeringBay_I_hope_I_dont_spill_it");
					Invoke("VcoInteract__EngineeringBay_I_hope_I_dont_spill_it_MediaEnded", 1.5f);
					// The suit branch repeats the inventory branch but stores the item with
					// AddItemToSuit.
					IA.AddItemToSuit("itm_acid");
					IV.RefreshInventory();
					GOS.GetObjectRoom("areaEngineeringBay", "imgEngineeringBay_Dark_Acid").SetActive(false);
					GOS.GetObjectRoom("areaEngineeringBay", "imgEngineeringBay_Light_Acid").SetActive(false);
					GOS.GetObjectRoom("areaEngineeringBay", "objEngineeringBayAcid").SetActive(false);
					GV.StoryElements.Add("TookAcid");
				}
				else
				{
					// When the suit is full, nothing is added and no flag changes, so the bottle
					// stays in place for another try.
					TUS.ShowTextOutput("I am out of free space");
					DAAS.PlayVoiceover("vcoInteract__EngineeringBay_I_am_out_of_free_space");
				}
			}
		}
		else if(GV.Act == "OpenClose")
		{
			if(!BS.CheckIfItemInInventory("itm_flashlight") && !BS.HaveLightSource() && !BS.CheckStoryElements("ReactorFixed"))
			{
				TUS.ShowTextOutput("Better not, not without a strong light");
				DAAS.PlayVoiceover("vcoInteract__EngineeringBay_Better_not_not_without_a_strong_light");
			}
			else
			{
				TUS.ShowTextOutput("I will risk opening it, only when I am sure where I use it");
				DAAS.PlayVoiceover("vcoInteract__EngineeringBay_I_will_risk_opening_it_only_when_I_am_sure_where_I_use_it");
			}
		}
		else if(GV.Act == "UseWith")
		{
			// GetUsedItem is called before the visibility test, so it runs whether or not the
			// bottle can be seen.
			IA.GetUsedItem();
			if(!BS.CheckIfItemInInventory("itm_flashlight") && !BS.HaveLightSource() && !BS.CheckStoryElements("ReactorFixed"))
			{
				TUS.ShowTextOutput("Use what and where? I barely see anything");
				DAAS.PlayVoiceover("vcoInteract__EngineeringBay_Use_what_and_where_I_barely_see_anything");
			}
			else
			{
				TUS.ShowTextOutput("Such things are better to try when holding both items!");
				DAAS.PlayVoiceover("vcoInteract__EngineeringBay_Such_things_are_better_to_try_when_holding_both_items");
			}
		}
		IV.ActionsReset();
	}//OnMouseDown

	//////////////////////////////////////////////// Media methods
	public void VcoInteract__EngineeringBay_I_hope_I_dont_spill_it_MediaEnded()
	{
		GameObject Common_Sounds = GameObject.Find("Common_Sounds");
		DefineAllAudioScript DAAS = Common_Sounds.GetComponent<DefineAllAudioScript>();
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GetObjectScript GOS = areaContainer.GetComponent<GetObjectScript>();
		AreaContainerScript ACS = areaContainer.GetComponent<AreaContainerScript>();

		// Its name matches the Invoke string in both take branches; all it does is play the
		// sndEngineeringBayAcid sound.
		DAAS.PlaySoundOrVoice("sndEngineeringBayAcid");
	}

	//////////////////////////////////////////// Invoked methods
	public void AcidTaken()
	{
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GlobalVariables GV = areaContainer.GetComponent<GlobalVariables> ();
		AreaContainerScript ACS = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript GOS = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript TUS = GOS.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

		// Rewrites the label 0.1 seconds after a take, restating the line shown at the moment of
		// taking.
		TUS.ShowTextOutput("I hope I don't spill it");
	}
}
