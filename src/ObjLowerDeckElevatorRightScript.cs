/*
 * Drives the player's pointer interactions with the right elevator on the lower deck. It mirrors
 * the left-side handler, but hides the right lift image and records the side as "Right". Hover
 * captions depend on gv.Act and gv.Language. Clicks choose replies from the verb, the item used
 * and story flags held in the shared GlobalVariables. A successful OpenClose schedules
 * tmrUpperDeckElevatorRightDoorOpening by name, which loads the elevator area and registers an
 * achievement.
 */
using UnityEngine;

public class ObjLowerDeckElevatorRightScript : MonoBehaviour {

	public ObjLowerDeckElevatorRightScript () {
	}
	// Gets triggered while cursor is over GUI element
	// Also works on GameObjects with Colliders on them
	public void OnMouseOver(){
		// Collaborators are looked up by name on every hover instead of being cached, so
		// "areaContainer" must carry GlobalVariables and GetObjectScript here.
		GameObject gm = GameObject.Find("areaContainer");
		GlobalVariables gv = gm.GetComponent<GlobalVariables>(); 
		AreaContainerScript acs = gm.GetComponent<AreaContainerScript>();
		GetObjectScript go = gm.GetComponent<GetObjectScript> ();
		TextUpdateScript tus = go.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript bs = gm.GetComponent<BooleansScript> ();

			
		// Each verb maps to a fixed caption; an Act value outside these five leaves the text
		// unchanged.
		if (gv.Act == "Examine") {
			tus.ShowTextOutput ("Examine the elevator");
		} else if (gv.Act == "Use") {
			tus.ShowTextOutput ("Use the elevator");
		} else if (gv.Act == "Take") {
			tus.ShowTextOutput ("Take the elevator"); 
		} else if (gv.Act == "OpenClose") {
			tus.ShowTextOutput ("Open the elevator");
		} else if (gv.Act == "UseWith") {
			// A language other than "English" or "Russian" produces no UseWith caption at all.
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
		// The output label is found through GetObjectScript by its UI name "lblTextOutput".
		TextUpdateScript tus = go.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript bs = gm.GetComponent<BooleansScript> ();
		GenericPhraseScript gps = gm.GetComponent<GenericPhraseScript> ();
		DefineAllAudioScript daas = comSounds.GetComponent<DefineAllAudioScript>();

		//// Invenatory Set-up
		InventoryActions ia = invent.GetComponent<InventoryActions> ();
		InventoryVisual iv = invent.GetComponent<InventoryVisual> ();

		if (gv.Act == "Examine") {
			// The dark reply needs no flashlight in inventory, HaveLightSource false and the
			// reactor not fixed. For example, a fixed reactor alone is enough for "It's an
			// elevator".
			if(!bs.CheckIfItemInInventory("itm_flashlight") && !bs.HaveLightSource() && !bs.CheckStoryElements("ReactorFixed")){
				tus.ShowTextOutput("So dark... I think it's an elevator");
				daas.PlayVoiceover("vcoInteract__LowerDeck_So_dark_I_think_its_an_elevator");
			}else{
				tus.ShowTextOutput("It's an elevator");
				daas.PlayVoiceover("vcoInteract__LowerDeck_Its_an_elevator");
			}
		} else if (gv.Act == "Use") {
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
			// The gates run in order: the reactor must be fixed, then the broken pod destroyed,
			// and only then is the spacesuit checked. For example, with the reactor fixed and the
			// pod intact, the radioactive-thing refusal wins regardless of the suit.
			if (!bs.CheckStoryElements ("ReactorFixed")) {

				tus.ShowTextOutput ("Not a chance, until I restore the power");
				daas.PlayVoiceover("vcoInteract__LowerDeck_Not_a_chance_until_I_restore_the_power");
			} else if (!bs.CheckStoryElements ("BrokenPodDestroyed")) {
				tus.ShowTextOutput ("I won't take this radioactive thing to living quarters!");
				daas.PlayVoiceover("vcoInteract__LowerDeck_I_wont_take_this_radioactive_thing_to_living_quarters");
			} else if (!bs.CheckStoryElements ("SpacesuitOn")) {
				// The right lift's lit image in the lower deck area is hidden so the doorway reads
				// as open.
				go.GetObjectRoom ("areaLowerDeck", "imgLowerDeck_Light_Right_Lift").SetActive (false);
				daas.PlaySoundOrVoice("sndElevator_door_opens");
				Cursor.lockState = CursorLockMode.Locked;
				Cursor.visible = false;
				// gv.Elevator.From and Side are written before the delayed transition, so the
				// elevator area sees this departure when it loads.
				gv.Elevator.From = "LowerDeck";
				gv.Elevator.Side = "Right";
				// The string must match the method name below exactly; 0.5f gives the door sound
				// half a second before the area switches.
				Invoke ("tmrUpperDeckElevatorRightDoorOpening", 0.5f);
			} else {
				tus.ShowTextOutput ("I can't fit in the elevator, while in space suit!");
				daas.PlayVoiceover("vcoInteract_LowerDeck_I_cant_fit_in_the_elevator_while_in_space_suit");
			}
		} else if (gv.Act == "UseWith") {
			// Called before the comparisons below that read gv.Item_Used.
			ia.GetUsedItem();
			// With the reactor fixed, only this line is shown. Both later paths either fail on
			// ReactorFixed or sit inside a check for the reactor being broken.
			if (bs.CheckStoryElements ("ReactorFixed")) {
				tus.ShowTextOutput ("Elevator is working fine, I don't need to do anything");
				daas.PlayVoiceover("vcoInteract__LowerDeck_Elevator_is_working_fine_I_dont_need_to_do_anything");
			}
			// With the reactor broken but a light source reported by HaveLightSource, and neither
			// the flashlight nor the lamp in inventory, no branch runs and the click gives no
			// reply.
			if(!bs.CheckIfItemInInventory("itm_flashlight") && !bs.HaveLightSource() && !bs.CheckStoryElements("ReactorFixed")){
				tus.ShowTextOutput("It's too dark here to try anything");
				daas.PlayVoiceover("vcoInteract__LowerDeck_Its_too_dark_here_to_try_anything");
				// Continue if holding flashlight or emergency lamp
			}else if(bs.CheckIfItemInInventory("itm_flashlight") || bs.CheckIfItemInInventory("itm_emergency_lamp")){

				if (!bs.CheckStoryElements ("ReactorFixed")) {
					// The item reply is picked by exact string comparison against gv.Item_Used;
					// unlisted items get the final generic reply.
					if(gv.Item_Used=="itm_crowbar"){
						tus.ShowTextOutput ("Even if I force the door, it won't help me get back up");
						daas.PlayVoiceover("vcoInteract__LowerDeck_Even_if_I_force_the_door_it_wont_help_me_get_back_up");
					}else if(gv.Item_Used=="itm_book_electronics"){
						tus.ShowTextOutput ("Useless, the problem with isn't here");
						daas.PlayVoiceover("vcoInteract__LowerDeck_Useless_the_problem_isnt_here");
					}else if(gv.Item_Used=="itm_parts"){
						tus.ShowTextOutput ("Those parts won't help me get it back online");
					}else if(gv.Item_Used=="itm_toolbox"){
						tus.ShowTextOutput ("Nothing to repair here, problem is elsewhere");
						daas.PlayVoiceover("vcoInteract__LowerDeck_Nothing_to_repair_here_problem_is_elsewhere");
					}else if(gv.Item_Used=="itm_short_rope"){
						tus.ShowTextOutput ("Break the door, the use rope to climb back up? No");
						daas.PlayVoiceover("vcoInteract__LowerDeck_Break_the_door_then_use_rope_to_climb_back_up_No");
					}else if(gv.Item_Used=="itm_flashlight"){
						tus.ShowTextOutput ("I am already using it");
					}else if(gv.Item_Used=="itm_flashlight_with_rope"){
						tus.ShowTextOutput ("Tie flashlight here? Bad idea");
					}else if(gv.Item_Used=="itm_flashlight_band"){
						tus.ShowTextOutput ("Tie flashlight here? Bad idea");
					}else if(gv.Item_Used=="itm_emergency_lamp"){
						tus.ShowTextOutput ("I can't use the lamp on elevator");
						daas.PlayVoiceover("vcoInteract__LowerDeck_I_cant_use_the_lamp_on_elevator");
					}else if(gv.Item_Used=="itm_damaged_fuel"){
						tus.ShowTextOutput ("No! I must find a way to rid of it!");
						daas.PlayVoiceover("vcoInteract__LowerDeck_No_I_must_find_a_way_to_get_rid_of_it");
					}else if(gv.Item_Used=="itm_intact_fuel"){
						tus.ShowTextOutput ("This can provide power, but i can't connect it to elevator");
						daas.PlayVoiceover("vcoInteract__LowerDeck_This_can_provide_power_but_I_cant_connect_it_to_elevator");
					}else if(gv.Item_Used=="itm_chain"){
						tus.ShowTextOutput ("Force the door, then somehow use chain to get back up? Bad idea");
						daas.PlayVoiceover("vcoInteract__LowerDeck_Force_the_door_then_somehow_use_chain_to_get_back_up_Bad_idea");
					}else if(gv.Item_Used=="itm_lance"){
						tus.ShowTextOutput ("I can unlock the door with it, but it would be of no use");
						daas.PlayVoiceover("vcoInteract__LowerDeck_I_can_unlock_the_door_with_it_but_it_would_be_of_no_use");
					}else{
						tus.ShowTextOutput ("No chance this helps me with disabled elevator");
					}
				}
				
				
			}
		}	
		// Reached on every path, so the inventory's action state is reset after each click.
		iv.ActionsReset ();
	}  

	/// <summary>
	/// Runs half a second after the door opens. It finds "areaElevator" in acs.MediumAreas and
	/// calls AreaTransition, ActivateArea and that area's LoadMe in sequence.
	/// </summary>
	public void tmrUpperDeckElevatorRightDoorOpening(){
		GameObject gm = GameObject.Find("areaContainer");
		GameObject invent = GameObject.Find("Inventory");
		GameObject comSounds = GameObject.Find ("Common_Sounds");
		// Without a match, area remains this new empty object, so GetComponent yields null and
		// LoadMe throws.
		GameObject area = new GameObject ();

		AreaContainerScript acs = gm.GetComponent<AreaContainerScript>();
		InventoryVisual iv = invent.GetComponent<InventoryVisual> ();

		string roomToEnter = "areaElevator";
		string nameOfRoomScript = "AreaElevatorMainScript";

		// Every entry is checked; duplicate names resolve to the last match.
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
		Achievements steamManagerScript = steamManager.GetComponent<Achievements>();
		// Entering the elevator from this side registers the same "achEndLowerDeck" achievement as
		// the left side.
		steamManagerScript.RegisterAchievement("achEndLowerDeck");
	}
}
