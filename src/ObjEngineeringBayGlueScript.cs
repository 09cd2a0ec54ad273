/*
 * Handles the glue tube on the engineering bay shelf in the same way as the acid bottle. Hovering
 * shows a hint built from the current GV.Act, each click verb gets a voiced response, and a take
 * puts itm_glue into the inventory or the suit and sets TookGlue. For UseWith, the hover hint is
 * also given in Russian through ShowTranslation when GV.Language says so. The click handler counts
 * an AirlockLampPlaced flag as extra light, alongside the flashlight, a light source and a fixed
 * reactor, while the hover hint checks only the first three. Timed callbacks after a take repeat
 * the line and play the glue sound.
 */
using UnityEngine;
using UnityEngine.UI;

public class ObjEngineeringBayGlueScript : MonoBehaviour {

	public ObjEngineeringBayGlueScript()
	{
	}

	/// <summary>
	/// The hover hint names the tube when it is visible and the small item otherwise; any other Act
	/// value writes nothing.
	/// </summary>
	public void OnMouseOver() {
		 GameObject areaContainer = GameObject.Find ("areaContainer");
		 GlobalVariables GV = areaContainer.GetComponent<GlobalVariables> ();
		 AreaContainerScript ACS = areaContainer.GetComponent<AreaContainerScript>();
		 GetObjectScript GOS = areaContainer.GetComponent<GetObjectScript>();
		 TextUpdateScript TUS = GOS.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		 BooleansScript BS = areaContainer.GetComponent<BooleansScript>();

		 if(BS.CheckIfItemInInventory("itm_flashlight") || BS.HaveLightSource() || BS.CheckStoryElements("ReactorFixed"))
		 {
			 if (GV.Act == "Examine")
 		 	{
				TUS.ShowTextOutput("Examine the tube");
			}
			else if (GV.Act == "Use")
			{
				TUS.ShowTextOutput("Use the tube");
			}
			else if (GV.Act == "Take")
			{
				TUS.ShowTextOutput("Take the tube");
			}
			else if (GV.Act == "OpenClose")
			{
				TUS.ShowTextOutput("Close the tube");
			}
			else if (GV.Act == "UseWith")
			{
				// Only UseWith depends on the language: English goes through ShowTextOutput and
				// Russian through ShowTranslation, and any other language value writes no hint for
				// this verb.
				if (GV.Language == "English")
				{
					TUS.ShowTextOutput(GV.ItemsUsedText + " the tube");
				}
				else if (GV.Language == "Russian")
				{
					TUS.ShowTranslation(GV.ItemsUsedText + " на тюбик");
				}
			}
		 }
		 else
		 {
 		 	if (GV.Act == "Examine")
 		 	{
 				 TUS.ShowTextOutput("Examine the small item");
 			}
 			else if (GV.Act == "Use")
 			{
 				 TUS.ShowTextOutput("Use the small item");
 			}
 			else if (GV.Act == "Take")
 			{
 				 TUS.ShowTextOutput("Take the small item");
 			}
 			else if (GV.Act == "OpenClose")
 			{
 				 TUS.ShowTextOutput("Close the small item");
 			}
 			else if (GV.Act == "UseWith")
 			{
				// The same language split applies when the tube cannot be seen.
				if (GV.Language == "English")
				{
 				 	TUS.ShowTextOutput(GV.ItemsUsedText + " the small item");
				}
				else if (GV.Language == "Russian")
				{
					TUS.ShowTranslation(GV.ItemsUsedText + " на маленький предмет");
				}
 			}
		}
	}

	/// <summary>
	/// Each verb runs the four-part visibility test, and IV.ActionsReset at the end runs after
	/// every click.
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
			// The tube counts as seen if any of four things is true: itm_flashlight is carried, a
			// light source is held, ReactorFixed is set, or AirlockLampPlaced is set. So a player
			// with only AirlockLampPlaced sees the vague hover hint but gets the full click
			// responses.
			if(!BS.CheckIfItemInInventory("itm_flashlight") && !BS.HaveLightSource() && !BS.CheckStoryElements("ReactorFixed") && !BS.CheckStoryElements("AirlockLampPlaced"))
			{
				TUS.ShowTextOutput("I can't see... something very small");
				DAAS.PlayVoiceover("vcoInteract__EngineeringBay_I_cant_see_something_very_small");
			}
			else
			{
				TUS.ShowTextOutput("A small tube labeled 'Glue'");
				DAAS.PlayVoiceover("vcoInteract__EngineeringBay_A_small_tube_labeled_Glue");
			}
		}
		else if(GV.Act == "Use")
		{
			if(!BS.CheckIfItemInInventory("itm_flashlight") && !BS.HaveLightSource() && !BS.CheckStoryElements("ReactorFixed") && !BS.CheckStoryElements("AirlockLampPlaced"))
			{
				TUS.ShowTextOutput("How I can use it, if I don't even see what it is?");
				DAAS.PlayVoiceover("vcoInteract__EngineeringBay_How_I_can_use_it_if_I_dont_even_see_what_it_is");
			}
			else
			{
				TUS.ShowTextOutput("Maybe - after I pick it up");
				DAAS.PlayVoiceover("vcoInteract__EngineeringBay_Maybe_after_I_pick_it_up");
			}
		}
		else if(GV.Act == "Take")
		{
			if(!BS.CheckIfItemInInventory("itm_flashlight") && !BS.HaveLightSource() && !BS.CheckStoryElements("ReactorFixed") && !BS.CheckStoryElements("AirlockLampPlaced"))
			{
				TUS.ShowTextOutput("Nuh-uh! I am not touching what I don't see");
				DAAS.PlayVoiceover("vcoInteract__EngineeringBay_Nuh_uh_I_am_not_touching_what_I_dont_see");
			}
			else
			{
				// Without the spacesuit, the tube goes to the normal inventory; with the suit on,
				// the suit must hold fewer than 2 items.
				if(!BS.CheckStoryElements("SpacesuitOn"))
				{
					DAAS.PlayVoiceover("vcoInteract__EngineeringBay_Yes_I_might_find_a_use_for_it");
					// Here the sound callback fires after 1.5 seconds, and GlueTaken rewrites the
					// label with the same line after 0.1 seconds.
					Invoke("VcoInteract__EngineeringBay_Yes_I_might_find_a_use_for_it_MediaEnded", 1.5f);
					TUS.ShowTextOutput("Yes, I might find a use for it");
					Invoke("GlueTaken", 0.1f);
					IA.AddItemToInventory("itm_glue");
					// The images and the object are hidden so the tube can't be clicked again, and
					// TookGlue keeps it hidden when the room loader runs.
					IV.RefreshInventory();
					GOS.GetObjectRoom("areaEngineeringBay", "imgEngineeringBay_Dark_Glue").SetActive(false);
					GOS.GetObjectRoom("areaEngineeringBay", "imgEngineeringBay_Light_Glue").SetActive(false);
				  GOS.GetObjectRoom("areaEngineeringBay", "objEngineeringBayGlue").SetActive(false);
					GV.StoryElements.Add("TookGlue");
				}
				else if(GV.suit_inventory < 2)
				{
					// In the suit branch, the voice clip's script is marked as started before the
					// clip plays. The text carries an exclamation mark, which GlueTaken replaces
					// 0.1 seconds later, and the sound callback fires after 0.5 seconds instead of
					// 1.5.
					VcoInteract__EngineeringBay_Yes_I_might_find_a_use_for_itScript DAASVI1 = DAAS.GetSoundOrVoice("vcoInteract__EngineeringBay_Yes_I_might_find_a_use_for_it").GetComponent<VcoInteract__EngineeringBay_Yes_I_might_find_a_use_for_itScript>();
					DAASVI1.started = true;
					TUS.ShowTextOutput("Yes, I might find a use for it!");
					Invoke("GlueTaken", 0.1f);
					DAAS.PlayVoiceover("vcoInteract__EngineeringBay_Yes_I_might_find_a_use_for_it");
					Invoke("VcoInteract__EngineeringBay_Yes_I_might_find_a_use_for_it_MediaEnded", 0.5f);
					IA.AddItemToSuit("itm_glue");
					IV.RefreshInventory();
					GOS.GetObjectRoom("areaEngineeringBay", "imgEngineeringBay_Dark_Glue").SetActive(false);
					GOS.GetObjectRoom("areaEngineeringBay", "imgEngineeringBay_Light_Glue").SetActive(false);
				  GOS.GetObjectRoom("areaEngineeringBay", "objEngineeringBayGlue").SetActive(false);
					GV.StoryElements.Add("TookGlue");
				}
				else
				{
					// When there is no space, no item, flag or visibility change takes place.
					TUS.ShowTextOutput("No space even for such small item");
					DAAS.PlayVoiceover("vcoInteract__EngineeringBay_No_space_even_for_such_small_item");
				}
			}
		}
		else if(GV.Act == "OpenClose")
		{
			if(!BS.CheckIfItemInInventory("itm_flashlight") && !BS.HaveLightSource() && !BS.CheckStoryElements("ReactorFixed") && !BS.CheckStoryElements("AirlockLampPlaced"))
			{
				TUS.ShowTextOutput("Open what exactly? I can't see it");
				DAAS.PlayVoiceover("vcoInteract__EngineeringBay_Open_what_exactly_I_cant_see_it");
			}
			else
			{
				TUS.ShowTextOutput("Okay, but picking it up first might help");
				DAAS.PlayVoiceover("vcoInteract__EngineeringBay_Okay_but_picking_it_up_first_might_help");
			}
		}
		else if(GV.Act == "UseWith")
		{
			// GetUsedItem runs before the visibility test, whatever its outcome.
			IA.GetUsedItem();
			if(!BS.CheckIfItemInInventory("itm_flashlight") && !BS.HaveLightSource() && !BS.CheckStoryElements("ReactorFixed") && !BS.CheckStoryElements("AirlockLampPlaced"))
			{
				TUS.ShowTextOutput("How? I don't even know what this item is");
				DAAS.PlayVoiceover("vcoInteract__EngineeringBay_How_I_dont_even_know_what_this_item_is");
			}
			else
			{
				// Neither response combines anything; the visible case points the player to taking
				// the glue first.
				TUS.ShowTextOutput("This might be a good idea, but not while this glue is still on the shelf");
				DAAS.PlayVoiceover("vcoInteract__EngineeringBay_This_might_be_a_good_idea_but_not_while_this_glue_is_still_on_the_shelf");
			}
		}
		IV.ActionsReset();
	}//OnMouseDown

	//////////////////////////////////////////////// Media methods
	public void VcoInteract__EngineeringBay_Yes_I_might_find_a_use_for_it_MediaEnded()
	{
		GameObject Common_Sounds = GameObject.Find("Common_Sounds");
		DefineAllAudioScript DAAS = Common_Sounds.GetComponent<DefineAllAudioScript>();
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GetObjectScript GOS = areaContainer.GetComponent<GetObjectScript>();
		AreaContainerScript ACS = areaContainer.GetComponent<AreaContainerScript>();

		// Called by name from both take branches; all it does is play sndEngineeringBayGlue.
		DAAS.PlaySoundOrVoice("sndEngineeringBayGlue");
	}

	//////////////////////////////////////////// Invoked methods
	public void GlueTaken()
	{
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GlobalVariables GV = areaContainer.GetComponent<GlobalVariables> ();
		AreaContainerScript ACS = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript GOS = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript TUS = GOS.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

		// Restores the plain wording on the label 0.1 seconds after a take in either branch.
		TUS.ShowTextOutput("Yes, I might find a use for it");
	}
}
