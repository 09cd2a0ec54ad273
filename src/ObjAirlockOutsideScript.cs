/*
 * Handles pointer hover and click on the airlock's exterior door, choosing its response from the
 * current action string in GlobalVariables.Act. Hover only writes an action label. For UseWith,
 * the label is built from ItemsUsedText plus an English or Russian suffix, and any other language
 * leaves the label untouched. Click gives fixed lines and voiceovers, except OpenClose. That
 * action checks in turn the PeriPossessionEnded flag, whether the suit is worn, and whether the
 * capsule item is carried. With the capsule, the main area is swapped for the video area and the
 * capsule video is started.
 */
using UnityEngine;

public class ObjAirlockOutsideScript : MonoBehaviour {

	public void OnMouseOver() 
	{
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GlobalVariables GlobalVariables = areaContainer.GetComponent<GlobalVariables> ();
		AreaContainerScript AreaContainer = areaContainer.GetComponent<AreaContainerScript> ();
		GetObjectScript GetObject = areaContainer.GetComponent <GetObjectScript> ();
	
		TextUpdateScript textUpdate = GetObject.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript BooleansAll = areaContainer.GetComponent<BooleansScript> ();

		// Act is compared as an exact string. An Act value matching none of these branches leaves
		// the label unchanged.
		if (GlobalVariables.Act == "Examine") 
		{
			textUpdate.ShowTextOutput ("Examine the airlock exterior door");
		} 
		else if (GlobalVariables.Act == "Use") 
		{
			textUpdate.ShowTextOutput ("Use the airlock exterior door");
		}
		else if (GlobalVariables.Act == "Take") 
		{
			textUpdate.ShowTextOutput ("Take the airlock exterior door");
		}
		else if (GlobalVariables.Act == "OpenClose") 
		{
			textUpdate.ShowTextOutput ("Open the airlock exterior door");
		}
		else if (GlobalVariables.Act == "UseWith") 
		{
			if (GlobalVariables.Language == "English") 
			{
				textUpdate.ShowTextOutput (GlobalVariables.ItemsUsedText + " the airlock exterior door");
			} 
			else if (GlobalVariables.Language == "Russian") 
			{
				textUpdate.ShowTranslation (GlobalVariables.ItemsUsedText + " на внешнюю дверь шлюза");
			}
		}
	}

		
	public void OnMouseDown() 
	{		
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject Inventory = GameObject.Find ("Inventory");
		GameObject Common_Sounds = GameObject.Find ("Common_Sounds");
		GlobalVariables GlobalVariables = areaContainer.GetComponent<GlobalVariables> ();
		AreaContainerScript AreaContainer = areaContainer.GetComponent<AreaContainerScript> ();
		GetObjectScript GetObject = areaContainer.GetComponent <GetObjectScript> ();
		TextUpdateScript textUpdate = GetObject.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript BooleansAll = areaContainer.GetComponent<BooleansScript> ();
		GenericPhraseScript GenericPhrases = areaContainer.GetComponent<GenericPhraseScript> ();
		DefineAllAudioScript DefineAllAudio = Common_Sounds.GetComponent<DefineAllAudioScript> ();
		InventoryVisual InventoryVisual = Inventory.GetComponent<InventoryVisual> ();
		InventoryActions InventoryActions = Inventory.GetComponent<InventoryActions> ();
	
	
		if (GlobalVariables.Act == "Examine") 
		{
			textUpdate.ShowTextOutput ("An exterior airlock door");
			DefineAllAudio.PlayVoiceover ("vcoInteract__Airlock_An_exterior_airlock_door");
		} 
		else if (GlobalVariables.Act == "Use") 
		{
			textUpdate.ShowTextOutput ("Better not touch it – I don’t want it to open while we are still in space");
			DefineAllAudio.PlayVoiceover ("vcoInteract__Airlock_Better_not_touch_it_I_dont_want_it_to_open_while_we_are_still_in_space");
		}
		else if (GlobalVariables.Act == "Take") 
		{
			textUpdate.ShowTextOutput ("I can't carry this door");
			DefineAllAudio.PlayVoiceover ("vcoInteract__Airlock_I_cant_carry_this_door");
		}
		else if (GlobalVariables.Act == "OpenClose") 
		{
			// The order of checks matters. Before PeriPossessionEnded, every OpenClose gets the
			// "after landing" line. After it, wearing the suit blocks leaving even when the
			// capsule is carried, because SpacesuitOn is tested first.
			if (BooleansAll.CheckStoryElements ("PeriPossessionEnded")) 
			{
				if (BooleansAll.CheckStoryElements ("SpacesuitOn")) 
				{
					textUpdate.ShowTextOutput ("This space suit isn't good enough to use it for landing!");
					DefineAllAudio.PlayVoiceover ("vco_Interact_Airlock_This_space_suit_isn_t_good_enough_to_use_it_for_landing_");
				}
				else if (BooleansAll.CheckIfItemInInventory ("itm_self_sustaining_space_capsule")) 
				{					
					// The main area is switched off before the video area is switched on. The
					// video script's started field is set before PlayVideo, so it is already true
					// when playback begins.
					AreaContainer.DeactivateArea ("areaMain");					
					AreaContainer.ActivateArea ("areaVideo");					
					MovSelfSustainCapsuleScript MovSelfSustainCapsule = AreaContainer.GetVideo("movSelfSustainCapsule").GetComponent<MovSelfSustainCapsuleScript>();					
					MovSelfSustainCapsule.started = true;   	        			
					AreaContainer.PlayVideo ("movSelfSustainCapsule");
				}
				else 
				{
					// This branch shows text only and plays no voiceover, unlike the other
					// OpenClose replies.
					textUpdate.ShowTextOutput ("I need to use something to survive the landing!");
				}	
			}
			else 
			{
				textUpdate.ShowTextOutput ("I’ll open this, only after safe landing on Mars ");
				DefineAllAudio.PlayVoiceover ("vcoInteract__Airlock_Ill_open_this_only_after_safe_landing_on_Mars");
			}			
		}
		else if (GlobalVariables.Act == "UseWith") 
		{
			// GetUsedItem is called before the reply. The reply itself is the same whatever item
			// was used.
			InventoryActions.GetUsedItem ();
			textUpdate.ShowTextOutput ("Better not touch it – I don’t want it to open while we are still in space");
			DefineAllAudio.PlayVoiceover ("vcoInteract__Airlock_Better_not_touch_it_I_dont_want_it_to_open_while_we_are_still_in_space");
		}
	}
}
