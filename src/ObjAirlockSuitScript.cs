/*
 * Drives the spacesuit hanging in the airlock: hover labels, and clicks that examine, put on or
 * take off the suit, search it, or store items in it. A four-part darkness test appears in several
 * places. No flashlight, no light source, reactor not fixed and lamp not placed means the suit is
 * described as strange and cannot be worn or filled. The suit's two pocket slots live in
 * GlobalVariables.inventory_suit_id, and string.Empty marks a free slot. Timed steps are chained
 * with Invoke by method name. Putting the suit on locks the cursor and adds SpacesuitOn at once,
 * then a callback 1.2 seconds later plays the sound, calls SuitOn and frees the cursor. The first
 * search adds LampFound at once and hands over the emergency lamp 3.5 seconds later.
 */
using UnityEngine;

public class ObjAirlockSuitScript : MonoBehaviour 
{
	
	
	public void OnMouseOver() 
	{
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GlobalVariables GlobalVariables = areaContainer.GetComponent<GlobalVariables> ();
		AreaContainerScript AreaContainer = areaContainer.GetComponent<AreaContainerScript> ();
		GetObjectScript GetObject = areaContainer.GetComponent <GetObjectScript> ();
		TextUpdateScript textUpdate = GetObject.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript BooleansAll = areaContainer.GetComponent<BooleansScript> ();


	
			// While the suit is worn, its hanger is empty, so every label names the empty slot and
			// Use becomes unequip.
			if (!BooleansAll.CheckStoryElements ("SpacesuitOn")) 
			{
				// The room counts as dark only when all four conditions hold. Any one of them
				// being true gives the "space suit" labels instead.
				if (!BooleansAll.CheckIfItemInInventory ("itm_flashlight") 
					&& !BooleansAll.HaveLightSource () 
					&& !BooleansAll.CheckStoryElements ("ReactorFixed") 
					&& !BooleansAll.CheckStoryElements ("AirlockLampPlaced")) 
				{
					if (GlobalVariables.Act == "Examine") 
					{
						textUpdate.ShowTextOutput ("Examine the strange suit");
					} 
					else if (GlobalVariables.Act == "Use") 
					{
						textUpdate.ShowTextOutput ("Equip the strange suit");
					}
					else if (GlobalVariables.Act == "Take") 
					{
						textUpdate.ShowTextOutput ("Search the strange suit");
					}
					else if (GlobalVariables.Act == "OpenClose") 
					{
						textUpdate.ShowTextOutput ("Open the strange suit");
					}
					else if (GlobalVariables.Act == "UseWith") 
					{
						if (GlobalVariables.Language == "English") 
						{
							textUpdate.ShowTextOutput (GlobalVariables.ItemsUsedText + " the strange suit");
						} 
						else if (GlobalVariables.Language == "Russian") 
						{
							textUpdate.ShowTranslation (GlobalVariables.ItemsUsedText + " на странный костюм");
						}
					}

				} 
				else 
				{
					if (GlobalVariables.Act == "Examine") 
					{
						textUpdate.ShowTextOutput ("Examine the space suit");
					} 
					else if (GlobalVariables.Act == "Use") 
					{
						textUpdate.ShowTextOutput ("Equip the space suit");
					}
					else if (GlobalVariables.Act == "Take") 
					{
						textUpdate.ShowTextOutput ("Search the space suit");
					}
					else if (GlobalVariables.Act == "OpenClose") 
					{
						textUpdate.ShowTextOutput ("Open the space suit");
					}
					else if (GlobalVariables.Act == "UseWith") 
					{
						if (GlobalVariables.Language == "English") 
						{
							textUpdate.ShowTextOutput (GlobalVariables.ItemsUsedText + " the space suit");
						} 
						else if (GlobalVariables.Language == "Russian") 
						{
							textUpdate.ShowTranslation (GlobalVariables.ItemsUsedText + " на космический скафандр");
						}
					}

				}
			} 
			else 
			{
				if (GlobalVariables.Act == "Examine") 
				{
					textUpdate.ShowTextOutput ("Examine the empty slot");
				} 
				else if (GlobalVariables.Act == "Use") 
				{
					textUpdate.ShowTextOutput ("Unequip the space suit");
				}
				else if (GlobalVariables.Act == "Take") 
				{
					textUpdate.ShowTextOutput ("Take the empty slot");
				}
				else if (GlobalVariables.Act == "OpenClose") 
				{
					textUpdate.ShowTextOutput ("Open the empty slot");
				}
				else if (GlobalVariables.Act == "UseWith") 
				{
					if (GlobalVariables.Language == "English") 
					{
						textUpdate.ShowTextOutput (GlobalVariables.ItemsUsedText + " the empty slot");
					} 
					else if (GlobalVariables.Language == "Russian") 
					{
						textUpdate.ShowTranslation (GlobalVariables.ItemsUsedText + " на пустое место");
					}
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
			// Writes pocket slot 0 to the log on every Examine, so the array must already hold at
			// least one element here.
			Debug.Log(GlobalVariables.inventory_suit_id [0]);
			// Examine has three answers: worn suit, dark room, or lit room.
			if (!BooleansAll.CheckStoryElements ("SpacesuitOn")) 
			{
				if (!BooleansAll.CheckIfItemInInventory ("itm_flashlight") 
					&& !BooleansAll.HaveLightSource () 
					&& !BooleansAll.CheckStoryElements ("ReactorFixed")
					&& !BooleansAll.CheckStoryElements ("AirlockLampPlaced")) 
				{
					textUpdate.ShowTextOutput ("I think it's some kind of radiation suit");
					DefineAllAudio.PlayVoiceover ("vcoInteract__Airlock_I_think_its_some_kind_of_radiation_suit");
				} 
				else 
				{
					textUpdate.ShowTextOutput ("It's a space suit");
					DefineAllAudio.PlayVoiceover ("vcoInteract__Airlock_Its_a_space_suit");
				}
			} 
			else 
			{
				textUpdate.ShowTextOutput ("That's where I took my spacesuit");
				DefineAllAudio.PlayVoiceover ("vcoInteract__Airlock_Thats_where_I_took_my_spacesuit");
			}
		} 
		else if (GlobalVariables.Act == "Use") 
		{
			if (!BooleansAll.CheckStoryElements ("SpacesuitOn")) 
			{
				// Carrying the emergency lamp blocks equipping before light is even checked.
				// Holding the lamp in a dark room still gives the lamp reply.
				if (!BooleansAll.CheckIfItemInInventory ("itm_emergency_lamp")) 
				{
					if (!BooleansAll.CheckIfItemInInventory ("itm_flashlight") 
						&& !BooleansAll.HaveLightSource () 
						&& !BooleansAll.CheckStoryElements ("ReactorFixed") 
						&& !BooleansAll.CheckStoryElements ("AirlockLampPlaced")) 
					{
						textUpdate.ShowTextOutput ("I can't equip it without light");
						DefineAllAudio.PlayVoiceover ("vcoInteract__Airlock_I_cant_equip_it_without_light");
					} 
					else 
					{
						// Equipping is refused only when both ReactorFixed and BrokenPodDestroyed
						// are set. For example, a fixed reactor with the pod still intact still
						// lets the player get in.
						if (!BooleansAll.CheckStoryElements ("ReactorFixed")
							|| !BooleansAll.CheckStoryElements ("BrokenPodDestroyed")) 
						{
							textUpdate.ShowTextOutput ("Okay, I'll get in");
							DefineAllAudio.PlayVoiceover ("vcoInteract__Airlock_Okay_Ill_get_in");
							// Only the voiceover and the 1.2-second callback run now. SuitOn and
							// the suit sound wait for the callback, while the cursor is locked and
							// hidden for that gap.
							Invoke ("VcoInteract__Airlock_Okay_Ill_get_in_MediaEnded",1.2f);
							Cursor.lockState = CursorLockMode.Locked; 
							Cursor.visible = false;
							// The flag is added straight away, so a click during the 1.2-second
							// delay already takes the worn-suit branches.
							GlobalVariables.StoryElements.Add ("SpacesuitOn");				
							// This branch can be reached through the flashlight or ReactorFixed
							// alone. In that case neither test here holds, so the dark image set
							// is chosen.
							if (BooleansAll.HaveLightSource () 
							    || BooleansAll.CheckStoryElements ("AirlockLampPlaced")) 
							{
								GetObject.GetObjectRoom ("areaAirlock", "imgAirlock_Dark").SetActive (false);
								GetObject.GetObjectRoom ("areaAirlock", "imgAirlock_Dark_Door").SetActive (false);
								GetObject.GetObjectRoom ("areaAirlock", "imgAirlock_Dark_Suit").SetActive (false);
								GetObject.GetObjectRoom ("areaAirlock", "imgAirlock_Light_Door").SetActive (true);
							} 
							else 
							{
								GetObject.GetObjectRoom ("areaAirlock", "imgAirlock_Dark").SetActive (true);
								GetObject.GetObjectRoom ("areaAirlock", "imgAirlock_Dark_Door").SetActive (true);
								GetObject.GetObjectRoom ("areaAirlock", "imgAirlock_Light_Door").SetActive (false);
								GetObject.GetObjectRoom ("areaAirlock", "imgAirlock_Light_Suit").SetActive (false);
							}
						} 
						else 
						{
							textUpdate.ShowTextOutput ("Nuh-uh, I had enough of this suit!");
						}
					}
				}
				else 
				{
					textUpdate.ShowTextOutput ("I won't be able to use the lamp from inside the suit");
					DefineAllAudio.PlayVoiceover ("vcoInteract__Airlock_I_wont_be_able_to_use_the_lamp_from_inside_the_suit");
				}
			} 
			else 
			{
				// Since && binds tighter than ||, this reads as lamp-and-fuel in either slot
				// order. It must come before the single-item checks below, or a suit holding both
				// would only report one of them.
				if ((GlobalVariables.inventory_suit_id [0] == "itm_emergency_lamp" && GlobalVariables.inventory_suit_id [1] == "itm_damaged_fuel") 
					|| ( GlobalVariables.inventory_suit_id [1] == "itm_emergency_lamp") && GlobalVariables.inventory_suit_id [0] == "itm_damaged_fuel") 
				{
					textUpdate.ShowTextOutput ("I can't leave the lamp inside the suit, and the safety system won't allow me to leave fuel pod");
					DefineAllAudio.PlayVoiceover ("vcoInteract__Airlock_I_cant_leave_the_lamp_inside_the_suit_and_the_safety_system_wont_allow_me_to_leave_fuel_pod");
				}
				else if (GlobalVariables.inventory_suit_id [0] == "itm_emergency_lamp"
					|| GlobalVariables.inventory_suit_id [1] == "itm_emergency_lamp") 
				{
					textUpdate.ShowTextOutput ("I can't leave the lamp in suit pockets");
					DefineAllAudio.PlayVoiceover ("vcoInteract__Airlock_I_cant_leave_the_lamp_in_suit_pockets");
				}
				else if (GlobalVariables.inventory_suit_id [0] == "itm_damaged_fuel"
					||  GlobalVariables.inventory_suit_id [1] == "itm_damaged_fuel")
				{
					textUpdate.ShowTextOutput ("Curses! Safety system won't allow me to unequip the suit while nuclear pod is inside");
					DefineAllAudio.PlayVoiceover ("vcoInteract__Airlock_Curses_Safety_system_wont_allow_me_to_unequip_the_suit_while_nuclear_pod_is_inside");
				}
				else 
				{
					textUpdate.ShowTextOutput ("Let's put the suit back");
					GlobalVariables.StoryElements.Remove ("SpacesuitOn");
					DefineAllAudio.PlaySoundOrVoice("sndSpacesuitOff");
					AreaContainer.SuitOff ();
				}
			}
		}
		else if (GlobalVariables.Act == "Take") 
		{
			if (!BooleansAll.CheckStoryElements ("SpacesuitOn")) 
			{	
				// The first search adds LampFound immediately, so a second Take before the timers
				// fire goes on to the pocket branches.
				if (!BooleansAll.CheckStoryElements ("LampFound")) 
				{
					GlobalVariables.StoryElements.Add ("LampFound");
					Cursor.lockState = CursorLockMode.Locked; 
					Cursor.visible = false;
					DefineAllAudio.PlaySoundOrVoice("sndAirlockSpacesuitSearch");
					// Timeline: "(searching)" appears after 0.1 seconds, and the lamp is handed
					// over after 3.5 seconds. The cursor stays locked until then.
					Invoke ("SndSpacesuitSearchLamp_Start",0.1f);
					Invoke ("SndSpacesuitSearchLamp_MediaEnded",3.5f);
				} 
				else if (GlobalVariables.inventory_suit_id [0] != string.Empty || GlobalVariables.inventory_suit_id [1] != string.Empty)
				{
					DefineAllAudio.PlaySoundOrVoice("sndSpacesuitSearch");
					// Each filled slot is moved into the inventory on its own, with a refresh
					// after each. Both slots are cleared only after both have been read.
					if (GlobalVariables.inventory_suit_id [0] != string.Empty) 
					{
						InventoryActions.AddItemToInventory(GlobalVariables.inventory_suit_id [0]);
						InventoryVisual.RefreshInventory ();
					}		
					if (GlobalVariables.inventory_suit_id [1] != string.Empty) 
					{
						InventoryActions.AddItemToInventory(GlobalVariables.inventory_suit_id [1]);
						InventoryVisual.RefreshInventory ();
					}		
					GlobalVariables.inventory_suit_id [0] = string.Empty;	
					GlobalVariables.inventory_suit_id [1] = string.Empty;		
				}
				else 
				{
					textUpdate.ShowTextOutput ("Nothing else here");
					DefineAllAudio.PlayVoiceover ("vcoInteract__Airlock_Nothing_else_here");
				}
			} 
			else 
			{
				textUpdate.ShowTextOutput ("Literally nothing to take here");
				DefineAllAudio.PlayVoiceover ("vcoInteract__Airlock_Literally_nothing_to_take_here");
			}	
		}
		else if (GlobalVariables.Act == "OpenClose") 
		{
			textUpdate.ShowTextOutput ("No, not like that");
			DefineAllAudio.PlayVoiceover ("vcoInteract__Airlock_No_not_like_that");
		}
		 else if (GlobalVariables.Act == "UseWith")
		 {
			// The branches below read Item_Used after this call.
			InventoryActions.GetUsedItem ();
			if (!BooleansAll.CheckStoryElements ("SpacesuitOn")) 
			{	
				if (!BooleansAll.CheckIfItemInInventory ("itm_flashlight") 
					&& !BooleansAll.HaveLightSource () 
					&& !BooleansAll.CheckStoryElements ("ReactorFixed")
					&& !BooleansAll.CheckStoryElements ("AirlockLampPlaced")) 
				{
					textUpdate.ShowTextOutput ("I can't, I won't see what I am doing");
					DefineAllAudio.PlayVoiceover ("vcoInteract__Airlock_I_cant_I_wont_see_what_I_am_doing");
				}
				else if (GlobalVariables.Item_Used == "itm_emergency_lamp")
				{
					textUpdate.ShowTextOutput ("No way!");
				}
				else if (GlobalVariables.inventory_suit_id [0] == string.Empty
					|| GlobalVariables.inventory_suit_id [1] == string.Empty) 
				{
					InventoryActions.AddItemToSuit (GlobalVariables.Item_Used);				
					InventoryActions.RemoveItemFromInventory (GlobalVariables.Item_Used);
					// The counter drops by one for the removed item, for example from 5 to 4.
					GlobalVariables.last_inventory = GlobalVariables.last_inventory - 1;
					InventoryVisual.RefreshInventory ();
					InventoryVisual.ActionsReset ();
					DefineAllAudio.PlaySoundOrVoice ("sndSpacesuitPut");
					// The text shows at once, while the matching voiceover plays from the callback
					// 1.2 seconds later, after the put sound.
					Invoke ("SndSpacesuitPut_MediaEnded",1.2f);
					textUpdate.ShowTextOutput ("I put it into suit pocket");
				}
				else 
				{
					textUpdate.ShowTextOutput ("No room inside");
					DefineAllAudio.PlayVoiceover ("vcoInteract__Airlock_No_room_inside");
				} 
			} 
			else 
			{
				textUpdate.ShowTextOutput ("Use something on nothing? Bad idea");
				DefineAllAudio.PlayVoiceover ("vcoInteract__Airlock_Use_something_on_nothing_Bad_idea");
			}	
		}
		// Runs after every action branch, including the put branch, which has already called it
		// once.
		InventoryVisual.ActionsReset (); 
	}

	/// <summary>
	/// Runs 1.2 seconds after an accepted equip, completing it: plays the suit-on sound, calls
	/// SuitOn and gives the cursor back.
	/// </summary>
	public void VcoInteract__Airlock_Okay_Ill_get_in_MediaEnded()
	{
		GameObject Common_Sounds = GameObject.Find ("Common_Sounds");
		DefineAllAudioScript DefineAllAudio = Common_Sounds.GetComponent<DefineAllAudioScript> ();


		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject Inventory = GameObject.Find ("Inventory");			
		GlobalVariables GlobalVariables = areaContainer.GetComponent<GlobalVariables> ();
		AreaContainerScript AreaContainer = areaContainer.GetComponent<AreaContainerScript> ();
		GetObjectScript GetObject = areaContainer.GetComponent <GetObjectScript> ();
		TextUpdateScript textUpdate = GetObject.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript BooleansAll = areaContainer.GetComponent<BooleansScript> ();
		GenericPhraseScript GenericPhrases = areaContainer.GetComponent<GenericPhraseScript> ();
		InventoryActions InventoryActions = Inventory.GetComponent<InventoryActions> ();
		InventoryVisual InventoryVisual = Inventory.GetComponent<InventoryVisual> ();
		DefineAllAudio.PlaySoundOrVoice ("sndSpacesuitOn");
		AreaContainer.SuitOn ();		
		Cursor.lockState = CursorLockMode.None;
		Cursor.visible = true;
	}


	/// <summary>
	/// Runs 1.2 seconds after an item is put into a pocket, playing the spoken line for the text
	/// already shown.
	/// </summary>
	public void SndSpacesuitPut_MediaEnded()
	{
		GameObject Common_Sounds = GameObject.Find ("Common_Sounds");
		DefineAllAudioScript DefineAllAudio = Common_Sounds.GetComponent<DefineAllAudioScript> ();


		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject Inventory = GameObject.Find ("Inventory");			
		GlobalVariables GlobalVariables = areaContainer.GetComponent<GlobalVariables> ();
		AreaContainerScript AreaContainer = areaContainer.GetComponent<AreaContainerScript> ();
		GetObjectScript GetObject = areaContainer.GetComponent <GetObjectScript> ();
		TextUpdateScript textUpdate = GetObject.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript BooleansAll = areaContainer.GetComponent<BooleansScript> ();
		GenericPhraseScript GenericPhrases = areaContainer.GetComponent<GenericPhraseScript> ();
		InventoryActions InventoryActions = Inventory.GetComponent<InventoryActions> ();
		InventoryVisual InventoryVisual = Inventory.GetComponent<InventoryVisual> ();
		DefineAllAudio.PlayVoiceover ("vcoInteract__Airlock_I_put_it_into_suit_pocket");
	}

	/// <summary>
	/// Runs 0.1 seconds into the first search, showing the searching text while the search sound
	/// plays.
	/// </summary>
	public void SndSpacesuitSearchLamp_Start()
	{
		GameObject Common_Sounds = GameObject.Find ("Common_Sounds");
		DefineAllAudioScript DefineAllAudio = Common_Sounds.GetComponent<DefineAllAudioScript> ();
		
		
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject Inventory = GameObject.Find ("Inventory");			
		GlobalVariables GlobalVariables = areaContainer.GetComponent<GlobalVariables> ();
		AreaContainerScript AreaContainer = areaContainer.GetComponent<AreaContainerScript> ();
		GetObjectScript GetObject = areaContainer.GetComponent <GetObjectScript> ();
		TextUpdateScript textUpdate = GetObject.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();		
		textUpdate.ShowTextOutput ("(searching)");
	}

	/// <summary>
	/// Runs 3.5 seconds into the first search. It hands over the lamp, frees the cursor and
	/// switches every airlock image to the lit set.
	/// </summary>
	public void SndSpacesuitSearchLamp_MediaEnded()
	{
		GameObject Common_Sounds = GameObject.Find ("Common_Sounds");
		DefineAllAudioScript DefineAllAudio = Common_Sounds.GetComponent<DefineAllAudioScript> ();
		
		
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject Inventory = GameObject.Find ("Inventory");			
		GlobalVariables GlobalVariables = areaContainer.GetComponent<GlobalVariables> ();
		AreaContainerScript AreaContainer = areaContainer.GetComponent<AreaContainerScript> ();
		GetObjectScript GetObject = areaContainer.GetComponent <GetObjectScript> ();
		TextUpdateScript textUpdate = GetObject.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript BooleansAll = areaContainer.GetComponent<BooleansScript> ();
		GenericPhraseScript GenericPhrases = areaContainer.GetComponent<GenericPhraseScript> ();
		InventoryActions InventoryActions = Inventory.GetComponent<InventoryActions> ();
		InventoryVisual InventoryVisual = Inventory.GetComponent<InventoryVisual> ();
		DefineAllAudio.PlayVoiceover ("vcoInteract__Airlock_There_was_an_emergency_lamp_inside");
		textUpdate.ShowTextOutput ("There was an emergency lamp inside!");
		// LampTaken shows the same line again 0.1 seconds later.
		Invoke ("LampTaken", 0.1f);
		Cursor.lockState = CursorLockMode.None;
		Cursor.visible = true;
		InventoryActions.AddItemToInventory ("itm_emergency_lamp");
		InventoryVisual.RefreshInventory ();
		// All four images are set here, including the lit suit, so the room is lit whatever state
		// it was in before the search.
		GetObject.GetObjectRoom ("areaAirlock", "imgAirlock_Dark").SetActive (false);
		GetObject.GetObjectRoom ("areaAirlock", "imgAirlock_Dark_Door").SetActive (false);
		GetObject.GetObjectRoom ("areaAirlock", "imgAirlock_Dark_Suit").SetActive (false);
		GetObject.GetObjectRoom ("areaAirlock", "imgAirlock_Light_Door").SetActive (true);				
		GetObject.GetObjectRoom ("areaAirlock", "imgAirlock_Light_Suit").SetActive (true);
	}

	/// <summary>
	/// Scheduled by the lamp-search callback. It rewrites the discovery line to the output label.
	/// </summary>
	public void LampTaken()
	{
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GlobalVariables GlobalVariables = areaContainer.GetComponent<GlobalVariables> ();
		AreaContainerScript AreaContainer = areaContainer.GetComponent<AreaContainerScript> ();
		GetObjectScript GetObject = areaContainer.GetComponent <GetObjectScript> ();
		TextUpdateScript textUpdate = GetObject.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();

		textUpdate.ShowTextOutput ("There was an emergency lamp inside!");
	}
}
