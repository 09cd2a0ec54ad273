/*
 * Runs the two buttons of the confirm-load dialog, each in two steps: a Start method hides the
 * button image, then uses Invoke to run its End method 0.5 seconds later. Cancel closes the dialog
 * and the slot list and shows the main menu buttons again. OK reads the save file at SaveSlotPath
 * and restores inventory, suit items, jettison item, room and story elements. It then derives the
 * datapad and radiation level from those story elements, picks the music, sets the suit panel,
 * switches to the main area, unpauses the room and checks achievements. All shared state lives on
 * components found by name on areaContainer, Inventory and Common_Sounds, read fresh on every
 * call.
 */
using UnityEngine;
using System.IO;

//A variety of scripts that are attached to the common scripts (nongame-singular add-on)

public class AreaConfirmLoadMainScript : MonoBehaviour
{
	


	//Time before closing Confirm Load menu 
	public void tmrConfirmLoadCancelStart() {
		// areaContainer is found by name and its components are read with no null check, so the
		// object must be in the scene whenever these timers run; calling GetComponent on a null
		// result throws.
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject inventory = GameObject.Find("Inventory");
		GameObject common_sounds = GameObject.Find("Common_Sounds");
		GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();

		// Only the image is turned off here; the dialog itself closes when tmrConfirmLoadCancelEnd
		// runs 0.5 seconds later.
		getObjectScript.GetObjectConfirmLoad("imgConfirmLoadCancel").SetActive(false);

		// Invoke looks up the target by this name string on this component, so renaming
		// tmrConfirmLoadCancelEnd without changing the string stops the close step from running.
		Invoke ("tmrConfirmLoadCancelEnd", 0.5f);
	}
	
	//Deactivate Confirm Load menu
	public void tmrConfirmLoadCancelEnd() {
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject inventory = GameObject.Find("Inventory");
		GameObject common_sounds = GameObject.Find("Common_Sounds");
		GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
		GenericPhraseScript genericPhraseScript = areaContainer.GetComponent<GenericPhraseScript>();
		DefineAllAudioScript defineAllAudioScript = common_sounds.GetComponent<DefineAllAudioScript>();
		InventoryVisual inventoryvisual = inventory.GetComponent<InventoryVisual>();
		InventoryActions inventoryActions = inventory.GetComponent<InventoryActions>();

		// The dialog and the slot list behind it are closed, as the menu comes back.
		areaContainerScript.DeactivateArea("areaConfirmLoad");
		areaContainerScript.DeactivateArea("areaLoad");

		// All six menu buttons and imgSave are switched back on. imgConfirmLoadCancel, which
		// tmrConfirmLoadCancelStart hid, is not turned back on in this method.
		getObjectScript.GetObjectMenu("btnResume_Game").SetActive(true);
		getObjectScript.GetObjectMenu("btnSave_Game").SetActive(true);
		getObjectScript.GetObjectMenu("btnLoad_Game").SetActive(true);
		getObjectScript.GetObjectMenu("btnOptions").SetActive(true);
		getObjectScript.GetObjectMenu("btnCredits").SetActive(true);
		getObjectScript.GetObjectMenu("btnQuit").SetActive(true);
		getObjectScript.GetObjectMenu("imgSave").SetActive(true);
	}

	/// <summary>
	/// First half of the OK button, with the same 0.5 second split as the cancel path; the load
	/// itself happens in tmrConfirmLoadOkEnd.
	/// </summary>
	public void tmrConfirmLoadOkStart() {
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject inventory = GameObject.Find("Inventory");
		GameObject common_sounds = GameObject.Find("Common_Sounds");
		GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();

		getObjectScript.GetObjectConfirmLoad("imgConfirmLoadOk").SetActive(false);

		Invoke ("tmrConfirmLoadOkEnd", 0.5f);
	}
	
	//Load main game, load inventory and load player rotation/position
	public void tmrConfirmLoadOkEnd() {
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject inventory = GameObject.Find("Inventory");
		GameObject common_sounds = GameObject.Find("Common_Sounds");
		GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
		GenericPhraseScript genericPhraseScript = areaContainer.GetComponent<GenericPhraseScript>();
		DefineAllAudioScript defineAllAudioScript = common_sounds.GetComponent<DefineAllAudioScript>();
		InventoryVisual inventoryvisual = inventory.GetComponent<InventoryVisual>();
		InventoryActions inventoryActions = inventory.GetComponent<InventoryActions>();

		UnPauseRoomScript unpauseRoomScript = areaContainer.GetComponent<UnPauseRoomScript>();

		// The whole file is read in one go from SaveSlotPath as it stands before this call. A
		// missing file makes File.ReadAllLines throw, and nothing below runs. A file shorter than
		// the layout needs throws IndexOutOfRangeException further down.
		var saveslot = File.ReadAllLines(globalVariables.SaveSlotPath);

		//Load the inventory
		if (saveslot[0] != "X"){
			// Inventory, story elements and the transition counters are wiped before anything is
			// read back, so no state from the running session mixes with the loaded slot.
			inventoryActions.ClearInventory();
			globalVariables.StoryElements.Clear();	
			globalVariables.RadiationTransitions = 0;
			globalVariables.RupaTransitions = 0;
			globalVariables.RupaTransitions = 0;
			globalVariables.SleepTransitions = 0;
			
			int amountitems = 0;
			// lastItemLine is the saved count plus one. With "3" on line 0, lines 1 to 4 are read as
			// items, the suit items sit on lines 5 and 6, the jettison item on 7, the room on 8
			// and the story count on 10.
			int lastItemLine = int.Parse(saveslot[0]) + 1;
			

			// The bound is inclusive, so the loop adds lastItemLine item lines, one more than the
			// saved count. Every line goes to AddItemToInventory, whether it is empty or not.
			for (int countitem = 1; countitem <= lastItemLine; countitem++)
			{
				inventoryActions.AddItemToInventory(saveslot[countitem]);

				if(saveslot[countitem] != string.Empty) {
					amountitems ++;
				}

			}

			globalVariables.suit_inventory = 0;
			// suit_inventory is set to 0 first. Each of the two suit lines reaches AddItemToSuit
			// only when it is non-empty, so an empty line just skips that call.
			if(saveslot[lastItemLine + 1] != string.Empty) {
				inventoryActions.AddItemToSuit(saveslot[lastItemLine + 1]);		

			}

			if(saveslot[lastItemLine + 2] != string.Empty) {
				inventoryActions.AddItemToSuit(saveslot[lastItemLine + 2]);
			}

			// The refresh runs only after both the bag and the suit lines have been applied.
			inventoryvisual.RefreshInventory();

			globalVariables.itm_jettison = saveslot[lastItemLine + 3];	

			// Only itm_damaged_fuel survives as a jettison item. Any other saved text, an empty
			// line included, becomes itm_none.
			if (globalVariables.itm_jettison != "itm_damaged_fuel"){
				globalVariables.itm_jettison = "itm_none";
			}

			// With "3" on line 0, lastItemLine is 4 and last_inventory becomes 3.
			globalVariables.last_inventory = lastItemLine - 1;
			
			// UpdateLayer runs with InventoryLayer at 0, whatever layer was showing before the
			// load.
			globalVariables.InventoryLayer = 0;
			inventoryActions.UpdateLayer();

			// SaveSlotPath is rebuilt from LoadSlot under Application.dataPath with backslash
			// separators. A LoadSlot outside 1 to 5 keeps the previous path. The file already read
			// above is not read again.
			string pathtocurrentfolder = Application.dataPath;
			if (globalVariables.LoadSlot == 1) {
				globalVariables.SaveSlotPath = pathtocurrentfolder + "\\StreamingAssets\\Saves\\save_1.txt";}
			if (globalVariables.LoadSlot == 2) {
				globalVariables.SaveSlotPath = pathtocurrentfolder + "\\StreamingAssets\\Saves\\save_2.txt";}
			if (globalVariables.LoadSlot == 3) {
				globalVariables.SaveSlotPath = pathtocurrentfolder + "\\StreamingAssets\\Saves\\save_3.txt";}
			if (globalVariables.LoadSlot == 4) {
				globalVariables.SaveSlotPath = pathtocurrentfolder + "\\StreamingAssets\\Saves\\save_4.txt";}
			if (globalVariables.LoadSlot == 5) {
				globalVariables.SaveSlotPath = pathtocurrentfolder + "\\StreamingAssets\\Saves\\save_5.txt";}

			//Load the player's location
			globalVariables.PausedRoom = saveslot[lastItemLine + 4];

			int totalstoryelement = int.Parse(saveslot[lastItemLine + 6]);

			if (totalstoryelement != 0)
			{
					for (int countitem = (lastItemLine + 7); countitem < saveslot.Length; countitem++)
					{
						globalVariables.StoryElements.Add(saveslot[countitem]);
						
					}
			}

					// The datapad is not read from the file. It is cleared, then gets each mini
					// disc id found among the story elements just loaded, so this block must stay
					// after the story loop. Discs are added in the fixed order below.
					globalVariables.Datapad.Clear();

					//Check datapad items
					if (booleansScript.CheckStoryElements("itm_mini_disc_modern_locks"))
					{
						globalVariables.Datapad.Add("itm_mini_disc_modern_locks");		
					}
					if (booleansScript.CheckStoryElements("itm_mini_disc_safety_at_reactor_operation"))
					{
						globalVariables.Datapad.Add("itm_mini_disc_safety_at_reactor_operation");		
					}
					if (booleansScript.CheckStoryElements("itm_mini_disc_vxztp_357_server_maintenance"))
					{
						globalVariables.Datapad.Add("itm_mini_disc_vxztp_357_server_maintenance");		
					}
					if (booleansScript.CheckStoryElements("itm_mini_disc_quantum_hardware_manufacturing"))
					{
						globalVariables.Datapad.Add("itm_mini_disc_quantum_hardware_manufacturing");		
					}
					if (booleansScript.CheckStoryElements("itm_mini_disc_brain_stimulating_hardware"))
					{
						globalVariables.Datapad.Add("itm_mini_disc_brain_stimulating_hardware");		
					}
					if (booleansScript.CheckStoryElements("itm_mini_disc_security_minibombs"))
					{
						globalVariables.Datapad.Add("itm_mini_disc_security_minibombs");		
					}
					if (booleansScript.CheckStoryElements("itm_mini_disc_antimatter_container"))
					{
						globalVariables.Datapad.Add("itm_mini_disc_antimatter_container");		
					}
					if (booleansScript.CheckStoryElements("itm_mini_disc_high_penetrating_remotes"))
					{
						globalVariables.Datapad.Add("itm_mini_disc_high_penetrating_remotes");		
					}
					if (booleansScript.CheckStoryElements("itm_mini_disc_antrite_crystals"))
					{
						globalVariables.Datapad.Add("itm_mini_disc_antrite_crystals");		
					}
					if (booleansScript.CheckStoryElements("itm_mini_disc_modern_lasers"))
					{
						globalVariables.Datapad.Add("itm_mini_disc_modern_lasers");		
					}
					if (booleansScript.CheckStoryElements("itm_mini_disc_advanced_psychological_treatments"))
					{
						globalVariables.Datapad.Add("itm_mini_disc_advanced_psychological_treatments");		
					}
					if (booleansScript.CheckStoryElements("itm_mini_disc_reality_incognita"))
					{
						globalVariables.Datapad.Add("itm_mini_disc_reality_incognita");		
					}
					if (booleansScript.CheckStoryElements("itm_mini_disc_mirror_alloys"))
					{
						globalVariables.Datapad.Add("itm_mini_disc_mirror_alloys");		
					}
					if (booleansScript.CheckStoryElements("itm_mini_disc_veles"))
					{
						globalVariables.Datapad.Add("itm_mini_disc_veles");		
					}



					//Set current radiation level to match saved level
					if (booleansScript.CheckStoryElements("RadiationSuit0"))	
					{
						// The checks run from 0 up to 9 and each match overwrites the one before,
						// so the highest RadiationSuit element present wins. With RadiationSuit2
						// and RadiationSuit5 both stored, the result is 5. With none stored, the 0
						// set at the start of the load stays.
						globalVariables.RadiationTransitions = 0;
					}

					if (booleansScript.CheckStoryElements("RadiationSuit1"))	
					{
						globalVariables.RadiationTransitions = 1;
					}

					if (booleansScript.CheckStoryElements("RadiationSuit2"))	
					{
						globalVariables.RadiationTransitions = 2;
					}

					if (booleansScript.CheckStoryElements("RadiationSuit3"))	
					{
						globalVariables.RadiationTransitions = 3;
					}

					if (booleansScript.CheckStoryElements("RadiationSuit4"))	
					{
						globalVariables.RadiationTransitions = 4;
					}

					if (booleansScript.CheckStoryElements("RadiationSuit5"))	
					{
						globalVariables.RadiationTransitions = 5;
					}

					if (booleansScript.CheckStoryElements("RadiationSuit6"))	
					{
						globalVariables.RadiationTransitions = 6;
					}

					if (booleansScript.CheckStoryElements("RadiationSuit7"))	
					{
						globalVariables.RadiationTransitions = 7;
					}

					if (booleansScript.CheckStoryElements("RadiationSuit8"))	
					{
						globalVariables.RadiationTransitions = 8;
					}

					if (booleansScript.CheckStoryElements("RadiationSuit9"))	
					{
						globalVariables.RadiationTransitions = 9;
					}
			
			

			//Deactivate menu areas
			areaContainerScript.DeactivateArea("areaMenu");
			areaContainerScript.DeactivateArea("areaLoad");
			areaContainerScript.DeactivateArea("areaConfirmLoad");
			
			//Unload previous area
			areaContainerScript.UnloadCameFrom();

			//Stop all music and start main game song, load area
			defineAllAudioScript.StopAllSounds();
			// Sounds and music are both stopped before a theme is chosen, so only the track picked
			// below plays after the load.
			defineAllAudioScript.StopAllMusic();

			// The branches are tested in order and the first match wins: an ending element beats
			// PeriPossessed, which beats VisitedCaptainCabin, which beats the room test. The room
			// test reads PausedRoom, so it relies on the room line restored above.
			if (booleansScript.CheckStoryElements("MayaAdaDead") || booleansScript.CheckStoryElements("PeriPossessionEnded")){
				defineAllAudioScript.PlayMusic("musThemeUplifting");
			} else if (booleansScript.CheckStoryElements("PeriPossessed") && !booleansScript.CheckStoryElements("PeriPossessionEnded")){
				defineAllAudioScript.PlayMusic("musThemeMindControl");
			} else if (booleansScript.CheckStoryElements("VisitedCaptainCabin")) {
				defineAllAudioScript.PlayMusic("musTheme4");
			} else if (globalVariables.PausedRoom == "LowerDeck" || globalVariables.PausedRoom == "Airlock" || globalVariables.PausedRoom == "Reactor" || globalVariables.PausedRoom == "EngineeringBay" || globalVariables.PausedRoom == "Jettison"){

				// In the five lower deck rooms, a placed lamp in Reactor or Airlock gives the
				// light theme. Otherwise the dark theme plays only when ReactorFixed is absent and
				// HaveLightSource is false. For example, Jettison with neither gives
				// musTheme_lower_deck_dark, and the same room after ReactorFixed gives the light
				// theme.
				if (globalVariables.PausedRoom == "Reactor" && booleansScript.CheckStoryElements("ReactorLampPlaced")){
					defineAllAudioScript.PlayMusic("musTheme_lower_deck_light");
				} else if (globalVariables.PausedRoom == "Airlock" && booleansScript.CheckStoryElements("AirlockLampPlaced")){
					defineAllAudioScript.PlayMusic("musTheme_lower_deck_light");
				} else if (!booleansScript.CheckStoryElements("ReactorFixed") && !booleansScript.HaveLightSource()) {
					defineAllAudioScript.PlayMusic("musTheme_lower_deck_dark");
				} else {
					defineAllAudioScript.PlayMusic("musTheme_lower_deck_light");
				}



			} else {
				defineAllAudioScript.PlayMusic("musTheme1");
			}

			//Check suitOn story element and enable/disable the suit panel accordingly
			if(!booleansScript.CheckStoryElements("SpacesuitOn")) {
				// The suit panel follows the SpacesuitOn story element, not the suit item lines of
				// the save.
				areaContainerScript.SuitOff();
			} else{
				areaContainerScript.SuitOn();
			}

			// areaMain is switched on, and AreaTransition and UnPauseRoom are called, only after
			// inventory, story elements, room and music have all been restored.
			areaContainerScript.ActivateArea("areaMain");
			areaContainerScript.DeactivateArea("areaMenu");
			areaContainerScript.UnloadCameFrom();
			areaContainerScript.AreaTransition();
			
			unpauseRoomScript.UnPauseRoom();
			
			// Achievements are checked last, once StoryElements holds the loaded list. This needs
			// an object named Steam Manager with an Achievements component, since GameObject.Find
			// and GetComponent are used with no null check.
			Achievements achievements = GameObject.Find("Steam Manager").GetComponent <Achievements> ();
			achievements.CheckAchievementsOnLoad();
	
		}
	}
}
