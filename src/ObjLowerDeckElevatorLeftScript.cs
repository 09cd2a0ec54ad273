/*
 * Drives the player's pointer interactions with the left elevator on the lower deck. OnMouseOver
 * writes a hover caption for the selected verb in gv.Act. OnMouseDown picks a text line and
 * matching voiceover from that verb and from the story flags "ReactorFixed", "BrokenPodDestroyed"
 * and "SpacesuitOn". When the door may open, it records the departure in gv.Elevator, hides the
 * cursor and schedules tmrLowerDeckElevatorLeftDoorOpening half a second later. That method
 * switches to the elevator area and registers an achievement.
 */
using UnityEngine;

public class ObjLowerDeckElevatorLeftScript : MonoBehaviour {

	public ObjLowerDeckElevatorLeftScript () {
	}
	// Gets triggered while cursor is over GUI element
	// Also works on GameObjects with Colliders on them
	public void OnMouseOver(){
		// Collaborators are looked up by name on every call rather than cached, so an object named
		// "areaContainer" carrying these components must exist whenever the pointer is over the
		// elevator.
		GameObject gm = GameObject.Find("areaContainer");
		GlobalVariables gv = gm.GetComponent<GlobalVariables>(); 
		AreaContainerScript acs = gm.GetComponent<AreaContainerScript>();
		GetObjectScript go = gm.GetComponent<GetObjectScript> ();
		TextUpdateScript tus = go.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript bs = gm.GetComponent<BooleansScript> ();

			
		// An Act value that matches none of these five verbs leaves the caption as it was.
		if (gv.Act == "Examine") {
			tus.ShowTextOutput ("Examine the elevator");
		} else if (gv.Act == "Use") {
			tus.ShowTextOutput ("Use the elevator");
		} else if (gv.Act == "Take") {
			tus.ShowTextOutput ("Take the elevator"); 
		} else if (gv.Act == "OpenClose") {
			tus.ShowTextOutput ("Open the elevator");
		} else if (gv.Act == "UseWith") {
			// For UseWith the caption is built from gv.ItemsUsedText plus a fixed suffix, and only
			// "English" and "Russian" produce one. Russian goes through ShowTranslation instead of
			// ShowTextOutput.
			if (gv.Language == "English") {
				tus.ShowTextOutput (gv.ItemsUsedText + " the elevator");
			} else if (gv.Language == "Russian") {
				tus.ShowTranslation (gv.ItemsUsedText + " на лифт");
			}
		}
	}  // OnMouseOver ()
	 
	public void OnMouseDown() {
		GameObject gm = GameObject.Find("areaContainer");
		GameObject invent = GameObject.Find("Inventory");  // Variables in inventoryActions.cs
		GameObject comSounds = GameObject.Find ("Common_Sounds");

		GlobalVariables gv = gm.GetComponent<GlobalVariables>(); 
		AreaContainerScript acs = gm.GetComponent<AreaContainerScript>();
		GetObjectScript go = gm.GetComponent<GetObjectScript> ();
		TextUpdateScript tus = go.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript bs = gm.GetComponent<BooleansScript> ();
		GenericPhraseScript gps = gm.GetComponent<GenericPhraseScript> ();
		// Voiceovers are played through the component on "Common_Sounds", keyed by a clip name
		// that mirrors the text shown.
		DefineAllAudioScript daas = comSounds.GetComponent<DefineAllAudioScript>();

		//// Invenatory Set-up
		InventoryActions ia = invent.GetComponent<InventoryActions> ();
		InventoryVisual iv = invent.GetComponent<InventoryVisual> ();

		if (gv.Act == "Examine") {
			// The dark line is chosen only when all three light conditions fail: no flashlight in
			// inventory, HaveLightSource false, and the reactor not fixed. Any one of them gives
			// the plain line.
			if(!bs.CheckIfItemInInventory("itm_flashlight") && !bs.HaveLightSource() && !bs.CheckStoryElements("ReactorFixed")){
				tus.ShowTextOutput("So dark... I think it's an elevator");
				daas.PlayVoiceover("vcoInteract__LowerDeck_So_dark_I_think_its_an_elevator");
			}else{
				tus.ShowTextOutput("It's an elevator");
				daas.PlayVoiceover("vcoInteract__LowerDeck_Its_an_elevator");
			}
		} else if (gv.Act == "Use") {
			// Use never operates the elevator; the refusal only varies with the reactor state.
			if(!bs.CheckStoryElements("ReactorFixed")){
				tus.ShowTextOutput("I'd rather open it, anyway, it's not working");
				daas.PlayVoiceover("vcoInteract__LowerDeck_Id_rather_open_it_anyway_its_not_working");
			}else{
				tus.ShowTextOutput("I'd rather open it");
				daas.PlayVoiceover("vcoInteract__LowerDeck_Id_rather_open_it");
			}
		} else if (gv.Act == "Take") {
			tus.ShowTextOutput ("That's not possible");
			daas.PlayVoiceover("vcoInteract__LowerDeck_Thats_not_possible");
		} else if (gv.Act == "OpenClose") {
			// These are ordered gates: power first, then the broken pod, then the spacesuit. The
			// door opens only when ReactorFixed and BrokenPodDestroyed are both set and
			// SpacesuitOn is not.
			if (!bs.CheckStoryElements ("ReactorFixed")) {

				tus.ShowTextOutput ("Not a chance, until I restore the power");
				daas.PlayVoiceover("vcoInteract__LowerDeck_Not_a_chance_until_I_restore_the_power");
			} else if (!bs.CheckStoryElements ("BrokenPodDestroyed")) {
				tus.ShowTextOutput ("I won't take this radioactive thing to living quarters!");
				daas.PlayVoiceover("vcoInteract__LowerDeck_I_wont_take_this_radioactive_thing_to_living_quarters");
			} else if (!bs.CheckStoryElements ("SpacesuitOn")) {
				// Hiding the lit lift image in the lower deck area makes the door look open while
				// the sound plays.
				go.GetObjectRoom ("areaLowerDeck", "imgLowerDeck_Light_Left_Lift").SetActive (false);
				daas.PlaySoundOrVoice("sndElevator_door_opens");
				Cursor.lockState = CursorLockMode.Locked;
				Cursor.visible = false;
				// The start floor and side go into shared state before the delayed transition
				// fires, so they are in place when the elevator area is loaded.
				gv.Elevator.From = "LowerDeck";
				gv.Elevator.Side = "Left";
				// Invoke finds the method by its name string, so renaming
				// tmrLowerDeckElevatorLeftDoorOpening needs this literal changed too; 0.5f is the
				// delay in seconds.
				Invoke ("tmrLowerDeckElevatorLeftDoorOpening", 0.5f);
			} else {
				tus.ShowTextOutput ("I can't fit in the elevator, while in space suit!");
				daas.PlayVoiceover("vcoInteract_LowerDeck_I_cant_fit_in_the_elevator_while_in_space_suit");
			}
		} else if (gv.Act == "UseWith") {
			// Called before any of the checks below that read gv.Item_Used.
			ia.GetUsedItem();
			// With the reactor fixed, this is the only reply. The next condition fails on
			// ReactorFixed, and the inner check in the else-if branch requires the reactor to be
			// broken.
			if (bs.CheckStoryElements ("ReactorFixed")) {
				tus.ShowTextOutput ("Elevator is working fine, I don't need to do anything");
				daas.PlayVoiceover("vcoInteract__LowerDeck_Elevator_is_working_fine_I_dont_need_to_do_anything");
			}
			// With the reactor broken, an item reaction is given only while the flashlight or
			// emergency lamp is in the inventory. If HaveLightSource is true but neither item is
			// held, neither branch runs and the click gives no reply.
			if(!bs.CheckIfItemInInventory("itm_flashlight") && !bs.HaveLightSource() && !bs.CheckStoryElements("ReactorFixed")){
				tus.ShowTextOutput("It's too dark here to try anything");
				daas.PlayVoiceover("vcoInteract__LowerDeck_Its_too_dark_here_to_try_anything");
				// Continue if holding flashlight or emergency lamp
			}else if(bs.CheckIfItemInInventory("itm_flashlight") || bs.CheckIfItemInInventory("itm_emergency_lamp")){
				
				if (!bs.CheckStoryElements ("ReactorFixed")) {
					// Each listed item has its own reply; any other item falls through to the
					// generic disabled-elevator reply at the end.
					if(gv.Item_Used=="itm_crowbar"){
						tus.ShowTextOutput ("Even if I force the door, it won't help me get back up");
						daas.PlayVoiceover("vcoInteract__LowerDeck_Even_if_I_force_the_door_it_wont_help_me_get_back_up");
					}else if(gv.Item_Used=="itm_book_electronics"){
						tus.ShowTextOutput ("Useless, the problem with isn't here");
						daas.PlayVoiceover("vcoInteract__LowerDeck_Useless_the_problem_isnt_here");
					}else if(gv.Item_Used=="itm_parts"){
						tus.ShowTextOutput ("Those parts won't help me get it back online");
						daas.PlayVoiceover("vcoInteract__LowerDeck_Those_parts_wont_help_me_get_it_back_online");
					}else if(gv.Item_Used=="itm_toolbox"){
						tus.ShowTextOutput ("Nothing to repair here, problem is elsewhere");
						daas.PlayVoiceover("vcoInteract__LowerDeck_Nothing_to_repair_here_problem_is_elsewhere");
					}else if(gv.Item_Used=="itm_short_rope"){
						tus.ShowTextOutput ("Break the door, the use rope to climb back up? No");
						daas.PlayVoiceover("vcoInteract__LowerDeck_Break_the_door_then_use_rope_to_climb_back_up_No");
					}else if(gv.Item_Used=="itm_flashlight"){
						tus.ShowTextOutput ("I am already using it");
						daas.PlayVoiceover("vcoInteract__LowerDeck_I_am_already_using_it");
					}else if(gv.Item_Used=="itm_flashlight_with_rope"){
						tus.ShowTextOutput ("Tie flashlight here? Bad idea");
						daas.PlayVoiceover("vcoInteract__LowerDeck_Tie_flashlight_here_Bad_idea");
					}else if(gv.Item_Used=="itm_flashlight_band"){
						tus.ShowTextOutput ("Tie flashlight here? Bad idea");
						daas.PlayVoiceover("vcoInteract__LowerDeck_Tie_flashlight_here_Bad_idea");
					}else if(gv.Item_Used=="itm_emergency_lamp"){
						tus.ShowTextOutput ("I can't use the lamp on elevator");
						daas.PlayVoiceover("vcoInteract__LowerDeck_I_cant_use_the_lamp_on_elevator");
					}else if(gv.Item_Used=="itm_damaged_fuel"){
						tus.ShowTextOutput ("No! I must find a way to rid of it!");
						daas.PlayVoiceover("vcoInteract__LowerDeck_No_I_must_find_a_way_to_get_rid_of_it");
					}else if(gv.Item_Used=="itm_intact_fuel"){
						tus.ShowTextOutput ("This can provide power, but I can't connect it to elevator");
						daas.PlayVoiceover("vcoInteract__LowerDeck_This_can_provide_power_but_I_cant_connect_it_to_elevator");
					}else if(gv.Item_Used=="itm_chain"){
						tus.ShowTextOutput ("Force the door, then somehow use chain to get back up? Bad idea");
						daas.PlayVoiceover("vcoInteract__LowerDeck_Force_the_door_then_somehow_use_chain_to_get_back_up_Bad_idea");
					}else if(gv.Item_Used=="itm_lance"){
						tus.ShowTextOutput ("I can unlock the door with it, but it would be of no use");
						daas.PlayVoiceover("vcoInteract__LowerDeck_I_can_unlock_the_door_with_it_but_it_would_be_of_no_use");
					}else{
						tus.ShowTextOutput ("No chance this helps me with disabled elevator");
						daas.PlayVoiceover("vcoInteract__LowerDeck_No_chance_this_helps_me_with_disabled_elevator");
					}
				}
				
				
			}
		}	
		// Runs after every branch, including an unrecognised verb, so each click ends with the
		// inventory's action state reset.
		iv.ActionsReset ();
	}  

	/// <summary>
	/// Invoked half a second after the door opens. It finds the area named "areaElevator" among
	/// acs.MediumAreas, then runs the transition, activates that area and calls its LoadMe, in that
	/// order.
	/// </summary>
	public void tmrLowerDeckElevatorLeftDoorOpening(){
		GameObject gm = GameObject.Find("areaContainer");
		GameObject invent = GameObject.Find("Inventory");
		GameObject comSounds = GameObject.Find ("Common_Sounds");
		// If no MediumAreas entry matches, area stays this empty object, which has no
		// AreaElevatorMainScript. In that case ams is null and the LoadMe call throws.
		GameObject area = new GameObject ();

		AreaContainerScript acs = gm.GetComponent<AreaContainerScript>();
		InventoryVisual iv = invent.GetComponent<InventoryVisual> ();

		string roomToEnter = "areaElevator";
		string nameOfRoomScript = "AreaElevatorMainScript";

		// The loop does not stop at a match, so if two areas share the name, the last one wins.
		foreach(var eachArea in acs.MediumAreas){
			if(eachArea.name==roomToEnter){
				area = eachArea; 
			}
		}


		GlobalVariables gv = gm.GetComponent<GlobalVariables>(); 
		AreaElevatorMainScript ams = area.GetComponent<AreaElevatorMainScript>();

		acs.AreaTransition();
		acs.ActivateArea(roomToEnter);
		ams.LoadMe (); 
		iv.ActionsReset ();

		// Achievement
		GameObject steamManager = GameObject.Find("Steam Manager");
		// The achievement component is found on the object named "Steam Manager".
		// "achEndLowerDeck" is registered on every ride taken from this side.
		Achievements steamManagerScript = steamManager.GetComponent<Achievements>();
		steamManagerScript.RegisterAchievement("achEndLowerDeck");
	}
}
