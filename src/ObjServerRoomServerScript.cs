/*
 * Drives the large server in the server room through a chain of story stages. OnMouseOver only
 * writes hover labels for the current action. OnMouseDown picks a stage from story elements
 * checked in a fixed order, then the reply for globals.Act. Fitting the quantronic core starts a
 * timed chain: the first MediaEnded method runs 1.5 seconds later and plays the repair video, and
 * the second runs 0.5 seconds after that to give the cursor back; both are reached only through
 * Invoke by their exact names.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Video;
using UnityEngine.Networking;


public class ObjServerRoomServerScript : MonoBehaviour {

	// Unity methods

	public void OnMouseOver() {

		GameObject areaContainer = GameObject.Find("areaContainer");
		GlobalVariables globals = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();

		TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
		
		// Hover labels cover five action names; for any other Act value no label call is made.
		if ( globals.Act == "Examine" ) {
			textUpdateScript.ShowTextOutput(
				"Examine the large computer server"
			);
		} else if ( globals.Act == "Use" ) {
			textUpdateScript.ShowTextOutput(
				"Use the large computer server"
			);
		} else if ( globals.Act == "Take" ) {
			// The Take label follows the same flags as the click handler: before RobotsAreOff it
			// offers to take the server, then to detach the core once, then another core.
			if ( ! booleansScript.CheckStoryElements("RobotsAreOff") ) {
				textUpdateScript.ShowTextOutput(
					"Take the large computer server"
				);
			} else if ( ! booleansScript.CheckStoryElements("TookQuantronicCoreAgain") ) {
				textUpdateScript.ShowTextOutput(
					"Detach quantronic core back"
				);
			} else {
				textUpdateScript.ShowTextOutput(
					"Detach another quantronic core"
				);
			}
		} else if ( globals.Act == "OpenClose" ) {
			textUpdateScript.ShowTextOutput(
				"Open the large computer server"
			);
		} else if ( globals.Act == "UseWith" ) {
			// Only English and Russian get a UseWith label; English goes through ShowTextOutput
			// and Russian through ShowTranslation, both prefixed with ItemsUsedText.
			if ( globals.Language == "English" ) {
				textUpdateScript.ShowTextOutput(
					globals.ItemsUsedText + " the large computer server"
				);
			} else if ( globals.Language == "Russian" ) {
				textUpdateScript.ShowTranslation(
					globals.ItemsUsedText + " на большой компьютерный сервер"
				);
			}
		}
	}

	public void OnMouseDown() {
		
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject inventory = GameObject.Find("Inventory");
		GameObject commonSounds = GameObject.Find("Common_Sounds");

		GlobalVariables globals = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();

		TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
		GenericPhraseScript genericPhraseScript = areaContainer.GetComponent<GenericPhraseScript>();
		DefineAllAudioScript DefineAllAudioScript = commonSounds.GetComponent<DefineAllAudioScript>();
		InventoryActions inventoryActions = inventory.GetComponent<InventoryActions>();
		InventoryVisual inventoryVisual = inventory.GetComponent<InventoryVisual>();

		// robots are off,
		if ( booleansScript.CheckStoryElements("RobotsAreOff") ) {
			
			// examine
			if ( globals.Act == "Examine" ) {
				// Stages are tested in order and the first match wins, so RobotsAreOff overrides
				// every later flag: while it is set, the fixed-server replies at the end are never
				// reached, even with ServersFixed set.
				textUpdateScript.ShowTextOutput("I think it's the 'brain' of the main console");
				DefineAllAudioScript.PlayVoiceover("vcoInteract__Server_room_I_think_its_the_brain_of_the_main_console");
			//use
			} else if ( globals.Act == "Use" ) {
				textUpdateScript.ShowTextOutput("Why would I do anything here?");
				DefineAllAudioScript.PlayVoiceover("vcoInteract__Server_room_Why_would_I_do_anything_here");
			//take
			} else if ( globals.Act == "Take" ) {
				// TookQuantronicCoreAgain limits this to one core: the first Take adds it together
				// with itm_quantronic_core, and later Takes only get the refusal line.
				if ( ! booleansScript.CheckStoryElements("TookQuantronicCoreAgain") ) {
					textUpdateScript.ShowTextOutput("I hope Main AI can really survive this!");
					DefineAllAudioScript.PlayVoiceover("vcoInteract_ServerRoom_I_hope_Main_AI_can_really_survive_this_");
					globals.StoryElements.Add("TookQuantronicCoreAgain");
					inventoryActions.AddItemToInventory("itm_quantronic_core");
					inventoryVisual.RefreshInventory();
					inventoryVisual.ActionsReset();
					// Hiding imgServerRoomCore as the item is added keeps the room image in step
					// with the inventory.
					getObjectScript.GetObjectRoom("areaServerRoom", "imgServerRoomCore").SetActive(false);
				} else {
					textUpdateScript.ShowTextOutput("No, Main AI told me to detach just one");
					DefineAllAudioScript.PlayVoiceover("vcoInteract_ServerRoom_No_Main_AI_told_me_to_detach_just_one");
				}
			//open
			} else if ( globals.Act == "OpenClose" ) {
				genericPhraseScript.GenericPhrase();
			//use with
			} else if ( globals.Act == "UseWith" ) {
				// GetUsedItem is called before Item_Used is compared; each UseWith branch in this
				// method calls it, including those that ignore the item.
				inventoryActions.GetUsedItem();
				// In this stage only the quantronic core gets its own reply; any other item gets
				// the generic phrase.
				if ( globals.Item_Used == "itm_quantronic_core" ) {
					textUpdateScript.ShowTextOutput("No, Main AI conscience is coming with me");
					DefineAllAudioScript.PlayVoiceover("vcoInteract_ServerRoom_No_Main_AI_conscience_is_coming_with_me");
				} else {
					genericPhraseScript.GenericPhrase();
				}
			}
		}

		// serves not yet analyzed,
		else if ( ! booleansScript.CheckStoryElements("ServersAnalyzed") ) {
			
			// examine
			if ( globals.Act == "Examine" ) {
				// Examine is the only action in this stage that moves the story on: adding
				// ServersAnalyzed makes the next click fall into the following stage.
				textUpdateScript.ShowTextOutput("I think it's the 'brain' of the main console");
				DefineAllAudioScript.PlayVoiceover("vcoInteract__Server_room_I_think_its_the_brain_of_the_main_console");
				globals.StoryElements.Add("ServersAnalyzed");
			//use
			} else if ( globals.Act == "Use" ) {
				textUpdateScript.ShowTextOutput("Why would I do anything here?");
				DefineAllAudioScript.PlayVoiceover("vcoInteract__Server_room_Why_would_I_do_anything_here");
			//take
			} else if ( globals.Act == "Take" ) {
				textUpdateScript.ShowTextOutput("I can't carry all this!");
				DefineAllAudioScript.PlayVoiceover("vcoInteract__Server_room_I_cant_carry_all_this");
			//open
			} else if ( globals.Act == "OpenClose" ) {
				textUpdateScript.ShowTextOutput("Why interfere with it at all?");
				DefineAllAudioScript.PlayVoiceover("vcoInteract__Server_room_Why_interfere_with_it_at_all");
			//use with
           } else if ( globals.Act == "UseWith" ) {
                inventoryActions.GetUsedItem();
				textUpdateScript.ShowTextOutput("Why interfere with it at all?");
				DefineAllAudioScript.PlayVoiceover("vcoInteract__Server_room_Why_interfere_with_it_at_all");
			}

		// serves already analyzed but not repaired
		} else if ( ! booleansScript.CheckStoryElements("LearnedQuantronicCores") ) {
			//examine
			if ( globals.Act == "Examine" ) {
					//play video once,
					if ( ! booleansScript.CheckStoryElements("SeenServer1") ) {
						// The first Examine swaps the main area for the video area and plays
						// movMainConsole1, setting the clip script's started flag before
						// PlayVideo. SeenServer1 is added so later Examines only get the spoken
						// line. This stage holds until LearnedQuantronicCores is set, which
						// nothing in this method does.
						areaContainerScript.DeactivateArea("areaMain");
						areaContainerScript.ActivateArea("areaVideo");
						MovMainConsole1Script movMainConsole1 = areaContainerScript.GetVideo("movMainConsole1").GetComponent<MovMainConsole1Script>();
						movMainConsole1.started = true;
						areaContainerScript.PlayVideo("movMainConsole1");
						globals.StoryElements.Add("SeenServer1");
					} else {
						textUpdateScript.ShowTextOutput("The server isn't working, but I have no clue why");
						DefineAllAudioScript.PlayVoiceover("vcoInteract__Server_room_The_server_isnt_working__but_I_have_no_clue_why");
					}
			//use	
			} else if ( globals.Act == "Use" ) {
				// Between analysis and LearnedQuantronicCores, no action other than the first
				// Examine changes any flag.
				textUpdateScript.ShowTextOutput("Use how exactly? I have no clue about devices like this one");
				DefineAllAudioScript.PlayVoiceover("vcoInteract__Server_room_Use_how_exactly__I_have_no_clue_about_devices_like_this_one");
    		//take
			} else if ( globals.Act == "Take" ) {
				textUpdateScript.ShowTextOutput("I can't carry all this!");
				DefineAllAudioScript.PlayVoiceover("vcoInteract__Server_room_I_cant_carry_all_this");
			//open
			} else if ( globals.Act == "OpenClose" ) {
				textUpdateScript.ShowTextOutput("Maybe I could see what's inside, but I know nothing about such devices");
				DefineAllAudioScript.PlayVoiceover("vcoInteract__Server_room_Maybe_I_could_see_whats_inside__but_I_know_nothing_about_such_devices");
			//use with
           } else if ( globals.Act == "UseWith" ) {
                inventoryActions.GetUsedItem();
				textUpdateScript.ShowTextOutput("I won't risk it, I know nothing about such devices");
			}

		// serves are known but not repaired,
		} else if ( ! booleansScript.CheckStoryElements("ServersFixed") ) {
			//examine
			if ( globals.Act == "Examine" ) {
					//play video once,
					if ( ! booleansScript.CheckStoryElements("SeenServer2") ) {
						// Same once-only video pattern as the previous stage, with movMainConsole2
						// and SeenServer2.
						areaContainerScript.DeactivateArea("areaMain");
						areaContainerScript.ActivateArea("areaVideo");
						MovMainConsole2Script movMainConsole2 = areaContainerScript.GetVideo("movMainConsole2").GetComponent<MovMainConsole2Script>();
						movMainConsole2.started = true;
						areaContainerScript.PlayVideo("movMainConsole2");
						globals.StoryElements.Add("SeenServer2");
					} else {
						textUpdateScript.ShowTextOutput("The server won't work until I get Quantronic Core somewhere");
						DefineAllAudioScript.PlayVoiceover("vcoInteract__Server_room_The_server_wont_work_until_I_get_Quantronic_Core_somewhere");
					}
			//use	
			} else if ( globals.Act == "Use" ) {
				// Use and OpenClose in this stage answer by SeenServer2, so until the second video
				// has been seen they ask for a closer look first.
				if ( ! booleansScript.CheckStoryElements("SeenServer2") ) {
					textUpdateScript.ShowTextOutput("I need to examine it more closely first");
					DefineAllAudioScript.PlayVoiceover("vcoInteract__Server_room_I_need_to_examine_it_more_closely_first");
				} else {
					textUpdateScript.ShowTextOutput("I only need to replace Quantronic Core");
					DefineAllAudioScript.PlayVoiceover("vcoInteract__Server_room_I_only_need_to_replace_Quantronic_Core");
				}
    		//take
			} else if ( globals.Act == "Take" ) {
				textUpdateScript.ShowTextOutput("I can't carry all this!");
				DefineAllAudioScript.PlayVoiceover("vcoInteract__Server_room_I_cant_carry_all_this");
			//open
			} else if ( globals.Act == "OpenClose" ) {
				if ( ! booleansScript.CheckStoryElements("SeenServer2") ) {
					textUpdateScript.ShowTextOutput("Better not to open it, until I check it thoroughly from outside");
					DefineAllAudioScript.PlayVoiceover("vcoInteract__Server_room_Better_not_to_open_it__until_I_check_it_thoroughly_from_outside");
				} else {
					textUpdateScript.ShowTextOutput("The Quantronic Cores are external parts");
					DefineAllAudioScript.PlayVoiceover("vcoInteract__Server_room_The_Quantronic_Cores_are_external_parts");
				}
			//use with
			} else if ( globals.Act == "UseWith" ) {
                inventoryActions.GetUsedItem();
				// Fitting the core adds ServersFixed at once, removes the core and locks and hides
				// the cursor. The cursor stays locked until the last timed method runs, 1.5 + 0.5
				// = 2 seconds after this click.
				if ( globals.Item_Used == "itm_quantronic_core" ) {
					Cursor.visible = true;
					textUpdateScript.ShowTextOutput("I hope this works!");
					DefineAllAudioScript.PlayVoiceover("vcoInteract__Server_room_I_hope_this_works");
					globals.StoryElements.Add("ServersFixed");
					// The Invoke strings in this class name its own methods and must match them
					// exactly.
					Invoke("VcoInteract__Server_room_I_hope_this_worksMediaEnded", 1.5f);
					inventoryActions.RemoveItemFromInventory("itm_quantronic_core");
					// last_inventory is decreased by hand right after RemoveItemFromInventory, as
					// in the drying machine's towel swap; keep the two together.
					globals.last_inventory -= 1;
					inventoryVisual.RefreshInventory();
					inventoryVisual.ActionsReset();
					Cursor.lockState = CursorLockMode.Locked;
					Cursor.visible = false;
				} else {
					genericPhraseScript.GenericPhrase();
				}
			}

		// servers are fixed
		} else {
			// Fixed stage: every action only speaks, and UseWith falls back to the generic phrase
			// for any item.
			if ( globals.Act == "Examine" ) {
				textUpdateScript.ShowTextOutput("The server now works perfectly!");
				DefineAllAudioScript.PlayVoiceover("vcoInteract__Server_room_The_server_now_works_perfectly");
			} else if ( globals.Act == "Use" ) {
				textUpdateScript.ShowTextOutput("I don't need to do anything else with it");
				DefineAllAudioScript.PlayVoiceover("vcoInteract__Server_room_I_dont_need_to_do_anything_else_with_it");
			} else if ( globals.Act == "Take" ) {
				textUpdateScript.ShowTextOutput("I can't carry all this!");
				DefineAllAudioScript.PlayVoiceover("vcoInteract__Server_room_I_cant_carry_all_this");
			} else if ( globals.Act == "OpenClose" ) {
				textUpdateScript.ShowTextOutput("Of course not!");
				DefineAllAudioScript.PlayVoiceover("vcoRepeated_Of_course_not");
			} else if ( globals.Act == "UseWith" ) {
                inventoryActions.GetUsedItem();
				genericPhraseScript.GenericPhrase();
			}
		}
	}

	/// <summary>
	/// Runs 1.5 seconds after the core is fitted. It hides the main area, plays movMainConsole3
	/// with its started flag set, refreshes the inventory, adds ServersFixed, shows the core image
	/// and queues the cursor release half a second later.
	/// </summary>
	public void VcoInteract__Server_room_I_hope_this_worksMediaEnded() {
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject inventory = GameObject.Find("Inventory");
		GameObject commonSounds = GameObject.Find("Common_Sounds");

		GlobalVariables globals = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();

		TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
		GenericPhraseScript genericPhraseScript = areaContainer.GetComponent<GenericPhraseScript>();
		DefineAllAudioScript DefineAllAudioScript = commonSounds.GetComponent<DefineAllAudioScript>();
		InventoryActions inventoryActions = inventory.GetComponent<InventoryActions>();
		InventoryVisual inventoryVisual = inventory.GetComponent<InventoryVisual>();

		areaContainerScript.DeactivateArea("areaMain");
		areaContainerScript.ActivateArea("areaVideo");
		MovMainConsole3Script movMainConsole3 = areaContainerScript.GetVideo("movMainConsole3").GetComponent<MovMainConsole3Script>();
		movMainConsole3.started = true;
		areaContainerScript.PlayVideo("movMainConsole3");
		inventoryVisual.RefreshInventory();
		inventoryVisual.ActionsReset();
		globals.StoryElements.Add("ServersFixed");
		// imgServerRoomCore is the image the Take in the RobotsAreOff stage hides, so it stays
		// visible from this repair until that Take.
		getObjectScript.GetObjectRoom("areaServerRoom", "imgServerRoomCore").SetActive(true);
		Invoke("SndServerRoom_A_large_important_locking_part_is_put_into_slot_of_the_large_deviceMediaEnded", 0.5f);
	}

	/// <summary>
	/// Last step of the repair chain, run 0.5 seconds after the video starts: it unlocks and shows
	/// the cursor that the core fitting locked.
	/// </summary>
	public void SndServerRoom_A_large_important_locking_part_is_put_into_slot_of_the_large_deviceMediaEnded() {
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject inventory = GameObject.Find("Inventory");
		GameObject commonSounds = GameObject.Find("Common_Sounds");

		GlobalVariables globals = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();

		TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
		GenericPhraseScript genericPhraseScript = areaContainer.GetComponent<GenericPhraseScript>();
		DefineAllAudioScript DefineAllAudioScript = commonSounds.GetComponent<DefineAllAudioScript>();
		InventoryActions inventoryActions = inventory.GetComponent<InventoryActions>();
		InventoryVisual inventoryVisual = inventory.GetComponent<InventoryVisual>();

		Cursor.lockState = CursorLockMode.None;
		Cursor.visible = true;
	}
}
