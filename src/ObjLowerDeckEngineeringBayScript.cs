/*
 * Drives pointer interactions with the door from the lower deck into the engineering bay.
 * OnMouseOver captions the selected verb, and OnMouseDown replies according to whether the deck is
 * lit. Each opening of the door advances a radiation counter kept in GlobalVariables and mirrored
 * by a "RadiationSuit" story element. When that counter reaches 10, a death video plays instead of
 * the door opening. Otherwise the return route is recorded, the door image is hidden and
 * tmrLowerDeckEngineerBayDoorOpening switches to the engineering bay after half a second.
 */
using UnityEngine;

public class ObjLowerDeckEngineeringBayScript : MonoBehaviour {

	public ObjLowerDeckEngineeringBayScript () {
	}
	// Gets triggered while cursor is over GUI element
	// Also works on GameObjects with Colliders on them
	public void OnMouseOver(){
		// All collaborators are found by name on each hover, so "areaContainer" must carry them.
		GameObject gm = GameObject.Find("areaContainer");
		GlobalVariables gv = gm.GetComponent<GlobalVariables>(); 
		AreaContainerScript acs = gm.GetComponent<AreaContainerScript>();
		GetObjectScript go = gm.GetComponent<GetObjectScript> ();
		TextUpdateScript tus = go.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript bs = gm.GetComponent<BooleansScript> ();

			
		if (gv.Act == "Examine") {
			tus.ShowTextOutput ("Examine the door");
		} else if (gv.Act == "Use") {
			tus.ShowTextOutput ("Use the door");
		} else if (gv.Act == "Take") {
			tus.ShowTextOutput ("Take the door"); 
		} else if (gv.Act == "OpenClose") {
			tus.ShowTextOutput ("Open the door");
		} else if (gv.Act == "UseWith") {
			// Only "English" and "Russian" give a UseWith caption; Russian uses ShowTranslation.
			if (gv.Language == "English") {
				tus.ShowTextOutput (gv.ItemsUsedText + " the door");
			} else if (gv.Language == "Russian") {
				tus.ShowTranslation (gv.ItemsUsedText + " на дверь");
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
		DefineAllAudioScript daas = comSounds.GetComponent<DefineAllAudioScript>();

		//// Invenatory Set-up
		InventoryActions ia = invent.GetComponent<InventoryActions> ();
		InventoryVisual iv = invent.GetComponent<InventoryVisual> ();

		if (gv.Act == "Examine") {
			// The dark replies need no flashlight in inventory, HaveLightSource false and the
			// reactor not fixed; any light condition gives the normal reply.
			if(!bs.CheckIfItemInInventory("itm_flashlight") && !bs.HaveLightSource() && !bs.CheckStoryElements("ReactorFixed")){
				tus.ShowTextOutput("A door. I can't see the details");
				daas.PlayVoiceover("vcoInteract__LowerDeck_A_door_I_cant_see_the_details");
			}else{
				tus.ShowTextOutput("Another door");
				daas.PlayVoiceover("vcoInteract__LowerDeck_Another_door");
			}
		} else if (gv.Act == "Use") {
			if(!bs.CheckIfItemInInventory("itm_flashlight") && !bs.HaveLightSource() && !bs.CheckStoryElements("ReactorFixed")){
				tus.ShowTextOutput("In this darkness?");
				daas.PlayVoiceover("vcoInteract__LowerDeck_In_this_darkness2");
			}else{
				tus.ShowTextOutput("Use door? How?");
				daas.PlayVoiceover("vcoInteract__LowerDeck_Use_door_How");
			}
		} else if (gv.Act == "Take") {
			tus.ShowTextOutput ("I can't pick up a door");
			daas.PlayVoiceover("vcoInteract__LowerDeck_I_cant_pick_up_a_door");
		} else if (gv.Act == "OpenClose") {
			// The counter advances only while a story element named "RadiationSuit" plus the
			// current count exists. For example, at count 9 with "RadiationSuit9" present, that
			// element is removed, the count becomes 10 and "RadiationSuit10" is added. Without the
			// element, the count stays as it is.
			if (bs.CheckStoryElements ("RadiationSuit" + gv.RadiationTransitions.ToString ())) {
				gv.StoryElements.Remove ("RadiationSuit" + gv.RadiationTransitions.ToString ());
				gv.RadiationTransitions = gv.RadiationTransitions + 1;
				gv.StoryElements.Add ("RadiationSuit" + gv.RadiationTransitions.ToString ());
			}
			// The check is for exactly 10, using the value after any increment above. With the
			// example above, the door click that raises the count to 10 plays the death video.
			if (gv.RadiationTransitions == 10) {
				acs.DeactivateArea ("areaMain");
				acs.ActivateArea ("areaVideo");
				MovDeathRadiationLongUsualDoorScript mov = acs.GetVideo ("movDeathRadiationLongUsualDoor").GetComponent < MovDeathRadiationLongUsualDoorScript> ();
				// The video component's started flag is set before PlayVideo is called.
				mov.started = true;
				acs.PlayVideo ("movDeathRadiationLongUsualDoor");
			} else {
				// The indexer adds or overwrites the "EngineeringBay" entry, so it always holds
				// the most recent entry point.
				gv.CameFrom ["EngineeringBay"] = "LowerDeck";

				Cursor.lockState = CursorLockMode.Locked;
				Cursor.visible = false;
				// The same lighting test as above picks whichever door image, dark or lit, is
				// currently showing, so the right one is hidden.
				if (!bs.CheckIfItemInInventory ("itm_flashlight") && !bs.HaveLightSource () && !bs.CheckStoryElements ("ReactorFixed")) {
					go.GetObjectRoom ("areaLowerDeck", "imgLowerDeck_Dark_EngineeringBay").SetActive (false);
				} else {
					go.GetObjectRoom ("areaLowerDeck", "imgLowerDeck_Light_EngineeringBay").SetActive (false);
				}
				daas.PlaySoundOrVoice ("sndGlobal_Lower_deck_door_opens");
				// Invoke calls the method by its name string; 0.5f is the delay in seconds before
				// the room switch.
				Invoke ("tmrLowerDeckEngineerBayDoorOpening", 0.5f);
			}
		} else if (gv.Act == "UseWith") {
			// The item is fetched, but the reply below depends only on the lighting.
			ia.GetUsedItem();
			if(!bs.CheckIfItemInInventory("itm_flashlight") && !bs.HaveLightSource() && !bs.CheckStoryElements("ReactorFixed")){
				tus.ShowTextOutput("I won't see what I am doing");
				daas.PlayVoiceover("vcoInteract__LowerDeck_I_wont_see_what_I_am_doing");
			}else{
				tus.ShowTextOutput("There is no need for that");
				daas.PlayVoiceover("vcoInteract__LowerDeck_There_is_no_need_for_that");
			}
		}		
		iv.ActionsReset ();
	}  

	/// <summary>
	/// Runs half a second after the door opens. It finds "areaEngineeringBay" in acs.MediumAreas,
	/// then transitions, activates it and calls its LoadMe.
	/// </summary>
	public void tmrLowerDeckEngineerBayDoorOpening(){
		GameObject gm = GameObject.Find("areaContainer");
		GameObject invent = GameObject.Find("Inventory");
		GameObject comSounds = GameObject.Find ("Common_Sounds");
		// If no area has that name, this empty object has no AreaEngineeringBayMainScript, so ams
		// is null and LoadMe throws.
		GameObject area = new GameObject ();

		AreaContainerScript acs = gm.GetComponent<AreaContainerScript>();
		InventoryVisual iv = invent.GetComponent<InventoryVisual> ();

		string roomToEnter = "areaEngineeringBay";
		string nameOfRoomScript = "AreaEngineeringBayMainScript";

		foreach(var eachArea in acs.MediumAreas){
			if(eachArea.name==roomToEnter){
				area = eachArea; 
			}
		}


		GlobalVariables gv = gm.GetComponent<GlobalVariables>(); 
		AreaEngineeringBayMainScript ams = area.GetComponent<AreaEngineeringBayMainScript>();

		acs.AreaTransition();
		acs.ActivateArea(roomToEnter);
		ams.LoadMe (); 
		iv.ActionsReset ();
	}
}
