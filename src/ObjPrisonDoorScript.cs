/*
 * Drives the prison cell's exit through three states kept in StoryElements: laser grid active,
 * grid gone but PrisonDoorUnlocked not recorded, and door unlocked. Hover text names either the
 * laser grid or the door to Main Hall, and depends only on PrisonLaserGridDisabled. Using the EMP
 * item records the grid as disabled, plays the explosion and hides the cursor; 4.5 seconds later
 * SndPrison_Explosion_that_suits_EMP_devicesMediaEnded hides the laser, swaps the EMP for
 * itm_laser_grid_generator and restores the cursor. Once the door is unlocked, OpenClose plays the
 * door sound, and half a second later tmrPrisonDoorOpening switches to the Main Hall area and
 * starts it.
 */
using UnityEngine;

public class ObjPrisonDoorScript : MonoBehaviour
{
	//functions
	//OnMouseOver OnMouseDown SndPrison_Explosion_that_suits_EMP_devicesMediaEnded tmrPrisonDoorOpening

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

		// Hover only checks whether the laser is still up. Once PrisonLaserGridDisabled is
		// recorded, the same object is described as the door to Main Hall, whether or not it is
		// unlocked.
		if (BooleansScript_SCR.CheckStoryElements ("PrisonLaserGridDisabled") == false)
		{
			if (GlobalVariables_SCR.Act == "Examine")
			{
				TextUpdateScript_SCR.ShowTextOutput ("Examine the laser grid");
			}
			else if (GlobalVariables_SCR.Act == "Use")
			{
				TextUpdateScript_SCR.ShowTextOutput ("Use the laser grid");
			}
			else if (GlobalVariables_SCR.Act == "Take")
			{
				TextUpdateScript_SCR.ShowTextOutput ("Take the laser grid");
			}
			else if (GlobalVariables_SCR.Act == "OpenClose")
			{
				TextUpdateScript_SCR.ShowTextOutput ("Open the laser grid");
			}
			else if (GlobalVariables_SCR.Act == "UseWith")
			{
				//English
				if (GlobalVariables_SCR.Language == "English")
				{
					// UseWith hover: English puts a space before the noun, while Russian joins the
					// noun straight onto ItemsUsedText and uses ShowTranslation. Any other
					// Language shows nothing.
					TextUpdateScript_SCR.ShowTextOutput (GlobalVariables_SCR.ItemsUsedText + " the laser grid");
				}

				//Russian
				else if (GlobalVariables_SCR.Language == "Russian")
				{
					TextUpdateScript_SCR.ShowTranslation (GlobalVariables_SCR.ItemsUsedText + "на лазерную решетку");
				}
			}
		}
		else
		{
			if (GlobalVariables_SCR.Act == "Examine")
			{
				TextUpdateScript_SCR.ShowTextOutput ("Examine the door to Main Hall");
			}
			else if (GlobalVariables_SCR.Act == "Use")
			{
				TextUpdateScript_SCR.ShowTextOutput ("Use the door to Main Hall");
			}
			else if (GlobalVariables_SCR.Act == "Take")
			{
				TextUpdateScript_SCR.ShowTextOutput ("Take the door to Main Hall");
			}
			else if (GlobalVariables_SCR.Act == "OpenClose")
			{
				TextUpdateScript_SCR.ShowTextOutput ("Open the door to Main Hall");
			}
			else if (GlobalVariables_SCR.Act == "UseWith")
			{
				//English
				if (GlobalVariables_SCR.Language == "English")
				{
					TextUpdateScript_SCR.ShowTextOutput (GlobalVariables_SCR.ItemsUsedText + " the door to Main Hall");
				}

				//Russian
				else if (GlobalVariables_SCR.Language == "Russian")
				{
					TextUpdateScript_SCR.ShowTranslation (GlobalVariables_SCR.ItemsUsedText + "на дверь в Главный Зал");
				}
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

		// Click replies pick one of three states in order: laser up, then laser gone with the door
		// locked, then unlocked. PrisonDoorUnlocked is tested only after the grid is disabled.
		if (BooleansScript_SCR.CheckStoryElements ("PrisonLaserGridDisabled") == false)
		{
			// Examine and Use have laser-specific lines; Take and OpenClose fall back to the
			// generic phrase.
			if (GlobalVariables_SCR.Act == "Examine")
			{
				TextUpdateScript_SCR.ShowTextOutput ("This laser will disintegrate me if I try to walk through it!");
				DefineAllAudioScript_SCR.PlayVoiceover ("vcoInteract__Prison_This_laser_will_disintegrate_me_if_I_try_to_walk_through_it");
			}
			else if (GlobalVariables_SCR.Act == "Use")
			{
				TextUpdateScript_SCR.ShowTextOutput ("I can't disable it from here!");
				DefineAllAudioScript_SCR.PlayVoiceover ("vcoInteract__Prison_I_cant_disable_it_from_here");
			}
			else if (GlobalVariables_SCR.Act == "Take")
			{
				GenericPhraseScript_SCR.GenericPhrase ();
			}
			else if (GlobalVariables_SCR.Act == "OpenClose")
			{
				GenericPhraseScript_SCR.GenericPhrase ();
			}
			else if (GlobalVariables_SCR.Act == "UseWith")
			{
				// Item_Used is matched right after GetUsedItem. Only itm_EMP changes game state;
				// the other listed items answer with a line and a voiceover, and unlisted items
				// get the generic phrase.
				InventoryActions_SCR.GetUsedItem ();
				if (GlobalVariables_SCR.Item_Used == "itm_chair_leg")
				{
					TextUpdateScript_SCR.ShowTextOutput ("No, the laser will just burn it");
					DefineAllAudioScript_SCR.PlayVoiceover ("vcoInteract__Prison_No_the_laser_will_just_burn_it");
				}
				else if (GlobalVariables_SCR.Item_Used == "itm_EMP")
				{
					// Recording the tag at the moment of use moves hover and click handling to the
					// laser-gone branches at once, while the laser image stays visible until the
					// delayed callback hides it.
					GlobalVariables_SCR.StoryElements.Add ("PrisonLaserGridDisabled");
					DefineAllAudioScript_SCR.PlaySoundOrVoice ("sndPrison_Explosion_that_suits_EMP_devices");
					// The 4.5 s delay covers the explosion sound; the callback then finishes the
					// item swap and unlocks the cursor.
					Invoke ("SndPrison_Explosion_that_suits_EMP_devicesMediaEnded", 4.5f);
					// The cursor is locked and hidden for the length of the explosion;
					// SndPrison_Explosion_that_suits_EMP_devicesMediaEnded sets it back to None
					// and visible.
					Cursor.lockState = CursorLockMode.Locked;
					Cursor.visible = false;
				}
				else if (GlobalVariables_SCR.Item_Used == "itm_cat")
				{
					// The cat, both mirrors, the shiv, the mini-disc and the pemmican each get a
					// fixed refusal in this state.
					TextUpdateScript_SCR.ShowTextOutput ("No, he will be killed!");
					DefineAllAudioScript_SCR.PlayVoiceover ("vcoInteract__Prison_No_he_will_be_killed");
				}
				else if (GlobalVariables_SCR.Item_Used == "itm_mirror_on_pole")
				{
					TextUpdateScript_SCR.ShowTextOutput ("I can see this accursed laser without mirror!");
					DefineAllAudioScript_SCR.PlayVoiceover ("vcoInteract__Prison_I_can_see_this_accursed_laser_without_mirror");
				}
				else if (GlobalVariables_SCR.Item_Used == "itm_mirror")
				{
					TextUpdateScript_SCR.ShowTextOutput ("I can see this accursed laser without mirror!");
					DefineAllAudioScript_SCR.PlayVoiceover ("vcoInteract__Prison_I_can_see_this_accursed_laser_without_mirror");
				}
				else if (GlobalVariables_SCR.Item_Used == "itm_shiv")
				{
					TextUpdateScript_SCR.ShowTextOutput ("Laser grid isn't kind of enemy that can be defeated with shiv");
					DefineAllAudioScript_SCR.PlayVoiceover ("vcoInteract__Prison_Laser_grid_isnt_kind_of_enemy_that_can_be_defeated_with_shiv");
				}
				else if (GlobalVariables_SCR.Item_Used == "itm_mini_disc_modern_locks")
				{
					TextUpdateScript_SCR.ShowTextOutput ("This is library mini-disc, not access key");
					DefineAllAudioScript_SCR.PlayVoiceover ("vcoInteract__Prison_This_is_library_mini_disc_not_access_key");
				}
				else if (GlobalVariables_SCR.Item_Used == "itm_pemmican")
				{
					TextUpdateScript_SCR.ShowTextOutput ("I could call my cat back, if the door wasn't locked tightly");
					DefineAllAudioScript_SCR.PlayVoiceover ("vcoInteract__Prison_I_could_call_my_cat_back_if_the_door_wasnt_locked_tightly");
				}
				else
				{
					GenericPhraseScript_SCR.GenericPhrase ();
				}
				// ActionsReset runs after every UseWith outcome in the laser state, including the
				// EMP case, before its delayed callback fires.
				InventoryVisual_SCR.ActionsReset ();
			}
		}
		else if (BooleansScript_SCR.CheckStoryElements ("PrisonDoorUnlocked") == false)
		{
			// Second state: the grid is gone but PrisonDoorUnlocked is not yet recorded. Nothing
			// in this branch changes state, so every action only produces a reply.
			if (GlobalVariables_SCR.Act == "Examine")
			{
				TextUpdateScript_SCR.ShowTextOutput ("This laser is gone, but door is still locked");
				DefineAllAudioScript_SCR.PlayVoiceover ("vcoInteract__Prison_This_laser_is_gone_but_door_is_still_locked");
			}
			else if (GlobalVariables_SCR.Act == "Use")
			{
				GenericPhraseScript_SCR.GenericPhrase ();
			}
			else if (GlobalVariables_SCR.Act == "Take")
			{
				TextUpdateScript_SCR.ShowTextOutput ("I don't think so");
				DefineAllAudioScript_SCR.PlayVoiceover ("vcoInteract__Prison_I_dont_think_so");
			}
			else if (GlobalVariables_SCR.Act == "OpenClose")
			{
				// OpenClose while the door is locked gives a refusal and changes nothing.
				TextUpdateScript_SCR.ShowTextOutput ("This door can only be opened from outside");
				DefineAllAudioScript_SCR.PlayVoiceover ("vcoInteract__Prison_This_door_can_only_be_opened_from_outside");
			}
			else if (GlobalVariables_SCR.Act == "UseWith")
			{
				// Same item matching as the laser state, with door-specific lines; itm_EMP is not
				// listed here and gets the generic phrase.
				InventoryActions_SCR.GetUsedItem ();
				if (GlobalVariables_SCR.Item_Used == "itm_chair_leg")
				{
					TextUpdateScript_SCR.ShowTextOutput ("This piece of wood won't break the door");
					DefineAllAudioScript_SCR.PlayVoiceover ("vcoInteract__Prison_This_piece_of_wood_wont_break_the_door");
				}
				else if (GlobalVariables_SCR.Item_Used == "itm_cat")
				{
					TextUpdateScript_SCR.ShowTextOutput ("I don't see how he can help me unlock the door");
					DefineAllAudioScript_SCR.PlayVoiceover ("vcoInteract__Prison_I_dont_see_how_he_can_help_me_unlock_the_door");
				}
				else if (GlobalVariables_SCR.Item_Used == "itm_mirror_on_pole")
				{
					TextUpdateScript_SCR.ShowTextOutput ("I can see this accursed door without mirror!");
					DefineAllAudioScript_SCR.PlayVoiceover ("vcoInteract_Prison_I_can_see_this_accursed_door_without_mirror");
				}
				else if (GlobalVariables_SCR.Item_Used == "itm_mirror")
				{
					TextUpdateScript_SCR.ShowTextOutput ("I can see this accursed door without mirror!");
					DefineAllAudioScript_SCR.PlayVoiceover ("vcoInteract_Prison_I_can_see_this_accursed_door_without_mirror");
				}
				else if (GlobalVariables_SCR.Item_Used == "itm_shiv")
				{
					TextUpdateScript_SCR.ShowTextOutput ("There is no lock to pick");
					DefineAllAudioScript_SCR.PlayVoiceover ("vcoInteract__Prison_There_is_no_lock_to_pick");
				}
				else if (GlobalVariables_SCR.Item_Used == "itm_mini_disc_modern_locks")
				{
					TextUpdateScript_SCR.ShowTextOutput ("This is library mini-disc, not access key");
					DefineAllAudioScript_SCR.PlayVoiceover ("vcoInteract__Prison_This_is_library_mini_disc_not_access_key");
				}
				else if (GlobalVariables_SCR.Item_Used == "itm_pemmican")
				{
					TextUpdateScript_SCR.ShowTextOutput ("I could call my cat back, if the door wasn't locked tightly");
					DefineAllAudioScript_SCR.PlayVoiceover ("vcoInteract__Prison_I_could_call_my_cat_back_if_the_door_wasnt_locked_tightly");
				}
				else
				{
					GenericPhraseScript_SCR.GenericPhrase ();
				}
			}
		}
		else
		{
			// Third state: PrisonDoorUnlocked is recorded, and only OpenClose leaves the room.
			if (GlobalVariables_SCR.Act == "Examine")
			{
				TextUpdateScript_SCR.ShowTextOutput ("Finally, the door is unlocked");
				DefineAllAudioScript_SCR.PlayVoiceover ("vcoInteract__Prison_Finally_the_door_is_unlocked");
			}
			else if (GlobalVariables_SCR.Act == "Use")
			{
				// Use in this state only gives a line; leaving the room takes OpenClose.
				TextUpdateScript_SCR.ShowTextOutput ("Now, I can just walk through it");
				DefineAllAudioScript_SCR.PlayVoiceover ("vcoInteract__Prison_Now_I_can_just_walk_through_it");
			}
			else if (GlobalVariables_SCR.Act == "Take")
			{
				GenericPhraseScript_SCR.GenericPhrase ();
			}
			else if (GlobalVariables_SCR.Act == "OpenClose")
			{
				// Locks and hides the cursor for the door transition.
				Cursor.lockState = CursorLockMode.Locked;
				Cursor.visible = false;
				// The indexer adds or overwrites the MainHall entry with Prison, recording where
				// the player came from. The prison's own LoadMe reads CameFrom the same way and
				// plays its door-closing intro only when its entry is something other than Loaded.
				GlobalVariables_SCR.CameFrom ["MainHall"] = "Prison";
				DefineAllAudioScript_SCR.PlaySoundOrVoice ("sndGlobal_Interior_door_opened");
				Invoke ("tmrPrisonDoorOpening", 0.5f); //delay some actions
			}
			else if (GlobalVariables_SCR.Act == "UseWith")
			{
				GenericPhraseScript_SCR.GenericPhrase ();
			}
		}
	}

	//EMP device blows up the laser grid - end of gameplay set
	public void SndPrison_Explosion_that_suits_EMP_devicesMediaEnded ()
	{
		GameObject Common_Sounds_gameobject = GameObject.Find ("Common_Sounds");
		DefineAllAudioScript DefineAllAudioScript_SCR = Common_Sounds_gameobject.GetComponent <DefineAllAudioScript> ();

		GameObject GameManager = GameObject.Find ("areaContainer");
		GameObject Inventory_gameobject = GameObject.Find ("Inventory");
		GetObjectScript GetObjectScript_SCR = GameManager.GetComponent <GetObjectScript> ();
		AreaContainerScript AreaContainerScript_SCR = GameManager.GetComponent <AreaContainerScript> ();
		GlobalVariables GlobalVariables_SCR = GameManager.GetComponent <GlobalVariables> ();
		InventoryActions InventoryActions_SCR = Inventory_gameobject.GetComponent <InventoryActions> ();
		InventoryVisual InventoryVisual_SCR = Inventory_gameobject.GetComponent <InventoryVisual> ();

		// The laser image is hidden only now, after the 4.5 s explosion delay.
		GetObjectScript_SCR.GetObjectRoom ("areaPrison", "imgPrisonLaser").SetActive (false);

		//remove EMP device from inventory
		InventoryActions_SCR.RemoveItemFromInventory ("itm_EMP");
		// last_inventory drops by one after the EMP is removed and before the replacement item
		// below is added.
		GlobalVariables_SCR.last_inventory--;

		//EMP device remains can still be used for stuff
		InventoryActions_SCR.AddItemToInventory ("itm_laser_grid_generator"); //new item
		// One refresh covers both the removal and the addition.
		InventoryVisual_SCR.RefreshInventory ();
		InventoryVisual_SCR.ActionsReset ();

		GlobalVariables_SCR.StoryElements.Add ("PrisonLaserGridDisabled");

		// Undoes the cursor lock set when the EMP was used.
		Cursor.lockState = CursorLockMode.None;
		Cursor.visible = true;
	}

	//door opened, go to Main Hall
	public void tmrPrisonDoorOpening ()
	{
		GameObject GameManager = GameObject.Find ("areaContainer");
		GameObject Inventory_gameobject = GameObject.Find ("Inventory");
		// Main_Hall_gameobject starts as a new empty object and is replaced by the MediumAreas
		// entry named areaMainHall; if several entries match, the last one wins.
		GameObject Main_Hall_gameobject = new GameObject ();
		AreaContainerScript AreaContainerScript_SCR = GameManager.GetComponent <AreaContainerScript> ();
		InventoryVisual InventoryVisual_SCR = Inventory_gameobject.GetComponent <InventoryVisual> ();

		string AreaPowerOn_Name = "areaMainHall";
		string Main_Hall_name = "AreaMainHallMainScript";

		// Scans MediumAreas by name with no break, so every entry is visited.
		foreach (GameObject MediumAreasIterator in AreaContainerScript_SCR.MediumAreas)
		{
			if (MediumAreasIterator.name == AreaPowerOn_Name)
			{
				Main_Hall_gameobject = MediumAreasIterator;
			}
		}

		GlobalVariables GlobalVariables_SCR = GameManager.GetComponent <GlobalVariables> ();
		// Records EscapedFromPrison, then registers achEscape through the Achievements component
		// on the Steam Manager object, before the transition runs.
		GlobalVariables_SCR.StoryElements.Add ("EscapedFromPrison");

		Achievements Steam_Manager = GameObject.Find ("Steam Manager").GetComponent<Achievements> ();
		Steam_Manager.RegisterAchievement ("achEscape");

		AreaMainHallMainScript Activate_Main_Hall_SCR = Main_Hall_gameobject.GetComponent<AreaMainHallMainScript> ();

		// Steps run in this order: AreaTransition, activation of areaMainHall,
		// AreaMainHallMainScript.LoadMe to start that room, and ActionsReset last.
		AreaContainerScript_SCR.AreaTransition ();
		AreaContainerScript_SCR.ActivateArea (AreaPowerOn_Name);
		Activate_Main_Hall_SCR.LoadMe (); //start gameplay set
		InventoryVisual_SCR.ActionsReset ();
	}
}
