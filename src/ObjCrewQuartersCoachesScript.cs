/*
 * Handles hovering and clicking on the coaches in the crew quarters according to the verb held in
 * GlobalVariables.Act. Hovering writes a label naming the action. Clicking gives a spoken line, or
 * starts one of two videos. The story flags SlashedCoaches and RestedOnCoaches, stored in
 * StoryElements, decide which response a click gets. They also let LoadMe and the video end
 * handlers restore the room consistently. Act values other than the five handled do nothing.
 */
using UnityEngine;

public class ObjCrewQuartersCoachesScript : MonoBehaviour 
{
	/// <summary>
	/// Builds the hover label from the current verb. For UseWith, the label is the held-item text
	/// from ItemsUsedText with the target appended.
	/// </summary>
	public void OnMouseOver()
	{
		GameObject AreaController_Object = GameObject.Find("areaContainer");
		GlobalVariables GlobalVariables_Script = AreaController_Object.GetComponent<GlobalVariables>();
		AreaContainerScript AreaContainerScript_Script = AreaController_Object.GetComponent<AreaContainerScript>();
		GetObjectScript GetObjectScript_Script = AreaController_Object.GetComponent<GetObjectScript>();
		var lblTextOutput_Object = GetObjectScript_Script.GetUIObject ("lblTextOutput");
		var lblTextOutput_Script = lblTextOutput_Object.GetComponent<TextUpdateScript> ();
		BooleansScript BooleansScript_Script = AreaController_Object.GetComponent<BooleansScript>();

		if (GlobalVariables_Script.Act == "Examine")
		{
			lblTextOutput_Script.ShowTextOutput ("Examine coaches");
		}
		else if (GlobalVariables_Script.Act == "Use")
		{
			lblTextOutput_Script.ShowTextOutput ("Use coaches");
		}
		else if (GlobalVariables_Script.Act == "Take")
		{
			lblTextOutput_Script.ShowTextOutput ("Take coaches");
		}
		else if (GlobalVariables_Script.Act == "OpenClose")
		{
			lblTextOutput_Script.ShowTextOutput ("Open coaches");
		}
		else if (GlobalVariables_Script.Act == "UseWith")
		{
			// English labels go through ShowTextOutput and Russian ones through ShowTranslation
			// with a Russian suffix. Any other language value shows no UseWith label.
			if (GlobalVariables_Script.Language == "English")
			{
				lblTextOutput_Script.ShowTextOutput (GlobalVariables_Script.ItemsUsedText + " coaches");
			}
			else if (GlobalVariables_Script.Language == "Russian")
			{
				lblTextOutput_Script.ShowTranslation (GlobalVariables_Script.ItemsUsedText + " на кресла");
			} 
		}
	}

	/// <summary>
	/// Click handler. The text line and the voiceover clip are always paired, so changing one means
	/// changing the other.
	/// </summary>
	public void OnMouseDown()
	{
		GameObject AreaController_Object = GameObject.Find("areaContainer");
		GameObject Inventory_Object = GameObject.Find("Inventory");
		GameObject Common_Sounds_Object = GameObject.Find("Common_Sounds");
		GlobalVariables GlobalVariables_Script = AreaController_Object.GetComponent<GlobalVariables>();
		AreaContainerScript AreaContainerScript_Script = AreaController_Object.GetComponent<AreaContainerScript>();
		GetObjectScript GetObjectScript_Script = AreaController_Object.GetComponent<GetObjectScript>();
		var lblTextOutput_Object = GetObjectScript_Script.GetUIObject ("lblTextOutput");
		var lblTextOutput_Script = lblTextOutput_Object.GetComponent<TextUpdateScript> ();
		BooleansScript BooleansScript_Script = AreaController_Object.GetComponent<BooleansScript>();
		GenericPhraseScript GenericPhraseScript_Script = AreaController_Object.GetComponent<GenericPhraseScript>();
		DefineAllAudioScript DefineAllAudioScript_Script = Common_Sounds_Object.GetComponent<DefineAllAudioScript>();
		InventoryVisual InventoryVisual_Script = Inventory_Object.GetComponent<InventoryVisual>();
		InventoryActions InventoryActions_Script = Inventory_Object.GetComponent <InventoryActions> ();
		if (GlobalVariables_Script.Act == "Examine")
		{
			// Examine switches its line after the glass has slashed the coaches.
			if (!BooleansScript_Script.CheckStoryElements ("SlashedCoaches"))
			{
				lblTextOutput_Script.ShowTextOutput("Looking so comfortable");
				DefineAllAudioScript_Script.PlayVoiceover ("vcoInteract__Crew Quarters_looking so comfortable");
			}
			else
			{
				lblTextOutput_Script.ShowTextOutput("What a fool I am! Destroyed so pretty coaches");
				DefineAllAudioScript_Script.PlayVoiceover ("vcoInteract__Crew Quarters_what a fool i am destroyed so pretty coaches");
			}
		}
		else if (GlobalVariables_Script.Act == "Use")
		{
			// Use has three outcomes. Intact coaches that have not been rested on play the resting
			// video. After resting, the player says they have rested enough. Once the coaches are
			// slashed, the player says they can no longer sit on them.
			if (!BooleansScript_Script.CheckStoryElements ("SlashedCoaches"))
			{
				if (!BooleansScript_Script.CheckStoryElements ("RestedOnCoaches"))
				{
					// Hides the room and shows the video area. started is set on the video's
					// component before PlayVideo, because that component's four-second end handler
					// only restores the areas when started is true.
					AreaContainerScript_Script.DeactivateArea ("areaMain");
					AreaContainerScript_Script.ActivateArea ("areaVideo");
					MovChairsRestingScript _MovChairsRestingScript = AreaContainerScript_Script.GetVideo ("movChairsResting").GetComponent<MovChairsRestingScript> ();
					_MovChairsRestingScript.started = true;
					AreaContainerScript_Script.PlayVideo ("movChairsResting");
					// Recording the flag makes a second Use give the "rested enough" line instead
					// of replaying the video.
					GlobalVariables_Script.StoryElements.Add ("RestedOnCoaches");
				}
				else
				{
					lblTextOutput_Script.ShowTextOutput("I rested enough!");
					DefineAllAudioScript_Script.PlayVoiceover ("vco_Interact_CrewQuarters_I_rested_enough_");
				}
			}
			else
			{
				lblTextOutput_Script.ShowTextOutput("They are no longer good for sitting");
				DefineAllAudioScript_Script.PlayVoiceover ("vcoInteract__Crew Quarters_they are no longer good for sitting");
			}
		}
		else if (GlobalVariables_Script.Act == "Take")
		{
			lblTextOutput_Script.ShowTextOutput("They are too heavy");
			DefineAllAudioScript_Script.PlayVoiceover ("vcoInteract__Crew Quarters_they are to heavy");
		}
		else if (GlobalVariables_Script.Act == "OpenClose")
		{
			lblTextOutput_Script.ShowTextOutput("There may be something valuable inside, I'll need something to slash them");
			DefineAllAudioScript_Script.PlayVoiceover ("vcoInteract__Crew Quarters_there may be something valuble inside ill need to slash them");
		}
		else if (GlobalVariables_Script.Act == "UseWith")
		{
			// The item chain below compares Item_Used, which is read after GetUsedItem. Any item
			// that is not listed falls through to GenericPhrase.
			InventoryActions_Script.GetUsedItem ();
			if (GlobalVariables_Script.Item_Used == "itm_soap")
			{
				lblTextOutput_Script.ShowTextOutput("Let this robot over there do it");
				DefineAllAudioScript_Script.PlayVoiceover ("vcoInteract__Crew Quarters_let this robot over there do it");
			}
			else if (GlobalVariables_Script.Item_Used == "itm_glass")
			{
				// The glass slashes the coaches only once. It plays the slicing video, whose end
				// handler returns to the room after 10.5 s, records SlashedCoaches, and shows the
				// torn sofa at once. That flag also blocks resting from then on.
				if (!BooleansScript_Script.CheckStoryElements ("SlashedCoaches"))
				{
					AreaContainerScript_Script.DeactivateArea ("areaMain");
					AreaContainerScript_Script.ActivateArea ("areaVideo");
					MovChairsSlicingScript _MovChairsSlicingScript = AreaContainerScript_Script.GetVideo ("movChairsSlicing").GetComponent<MovChairsSlicingScript> ();
					_MovChairsSlicingScript.started = true;
					AreaContainerScript_Script.PlayVideo ("movChairsSlicing");
					GlobalVariables_Script.StoryElements.Add ("SlashedCoaches");
					// Turned on here for the current visit. LoadMe turns it on again from the
					// SlashedCoaches flag on later visits.
					GetObjectScript_Script.GetObjectRoom ("areaCrewQuarters", "imgCrewQuartersSofaTorn").SetActive(true);
				}
				else
				{
					lblTextOutput_Script.ShowTextOutput("I have done enough damage");
					DefineAllAudioScript_Script.PlayVoiceover ("vcoInteract__Crew Quarters_ive done enough damage");
				}
			}
			else if (GlobalVariables_Script.Item_Used == "itm_hair")
			{
				lblTextOutput_Script.ShowTextOutput("It isn't the right place");
				DefineAllAudioScript_Script.PlayVoiceover ("vcoInteract__Crew Quarters_it isnt the right place");
			}
			else if (GlobalVariables_Script.Item_Used == "itm_book_edda")
			{
				lblTextOutput_Script.ShowTextOutput("All is missing, is a fireplace. So, no");
				DefineAllAudioScript_Script.PlayVoiceover ("vcoInteract__Crew Quarters_all that is missing is a fireplace so no");
			}
			else if (GlobalVariables_Script.Item_Used == "itm_book_odyssey")
			{
				lblTextOutput_Script.ShowTextOutput("All is missing, is a fireplace. So, no");
				DefineAllAudioScript_Script.PlayVoiceover ("vcoInteract__Crew Quarters_all that is missing is a fireplace so no");
			}
			else if (GlobalVariables_Script.Item_Used == "itm_crowbar")
			{
				lblTextOutput_Script.ShowTextOutput("That isn't correct tool, I'll need something more... subtle");
				DefineAllAudioScript_Script.PlayVoiceover ("vcoInteract__Crew Quarters_that isnt correct at all ill need something more subtle");
			}
			else if (GlobalVariables_Script.Item_Used == "itm_book_electronics")
			{
				lblTextOutput_Script.ShowTextOutput("I shall read it when dealing with electricity, not just for fun");
				DefineAllAudioScript_Script.PlayVoiceover ("vcoInteract__Crew Quarters_i shall read when dealing with electricity not just for fun");
			}
			else if (GlobalVariables_Script.Item_Used == "itm_parts")
			{
				lblTextOutput_Script.ShowTextOutput("Where I can put them here?");
				DefineAllAudioScript_Script.PlayVoiceover ("vcoInteract__Crew Quarters_where can i put them here");
			}
			else if (GlobalVariables_Script.Item_Used == "itm_toolbox")
			{
				lblTextOutput_Script.ShowTextOutput("Useless for that");
				DefineAllAudioScript_Script.PlayVoiceover ("vcoInteract__Crew Quarters_useless for that");
			}
			else if (GlobalVariables_Script.Item_Used == "itm_gloves")
			{
				lblTextOutput_Script.ShowTextOutput("It isn't dangerous");
				DefineAllAudioScript_Script.PlayVoiceover ("vcoInteract__Crew Quarters_it isnt dangerous");
			}
			else if (GlobalVariables_Script.Item_Used == "itm_sandwich")
			{
				lblTextOutput_Script.ShowTextOutput("Why would I put sandwich here?");
				DefineAllAudioScript_Script.PlayVoiceover ("vcoInteract__Crew Quarters_why would i put sandwich here");
			}
			else
			{
				// The catch-all response for any item without its own line above.
				GenericPhraseScript_Script.GenericPhrase();
			}
		}
	}
}
