/*
 * Handles the exit from the jettison room back to the lower deck. A click is refused while an item
 * sits in the floor slot. Otherwise the exit may advance a radiation counter kept both in
 * global_vars.RadiationTransitions and as a numbered story element. When the counter reaches 10, a
 * death video plays instead of the exit. A normal exit plays a door sound and records the arrival
 * side, and after half a second tmrJettisonRoomDoorOpening switches to the lower deck area and
 * calls its LoadMe.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ObjJettisonRoomBackScript : MonoBehaviour {

	/// <summary>
	/// Hover text for the exit. It is the same whatever the current action or language.
	/// </summary>
	public void OnMouseOver()
	{
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GlobalVariables global_vars = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript area_container = areaContainer.GetComponent<AreaContainerScript> ();
		GetObjectScript get_object = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript TextOutput = get_object.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript Boolean = areaContainer.GetComponent<BooleansScript>();

		TextOutput.ShowTextOutput ("Back to lower decks hall");
	}

	/// <summary>
	/// Decides between refusing, the death video, and leaving. "BrokenPodDestroyed" takes
	/// precedence over the radiation step, so while it is set the counter does not advance on this
	/// click.
	/// </summary>
	public void OnMouseDown()
	{
		
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject Inventory = GameObject.Find ("Inventory");
		GameObject common_sounds = GameObject.Find ("Common_Sounds");

		GlobalVariables global_vars = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript area_container = areaContainer.GetComponent<AreaContainerScript> ();
		GetObjectScript get_object = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript TextOutput = get_object.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript Boolean = areaContainer.GetComponent<BooleansScript>();
		GenericPhraseScript GenericPhrase = areaContainer.GetComponent<GenericPhraseScript>();
		DefineAllAudioScript DefineAllAudio = common_sounds.GetComponent<DefineAllAudioScript>();
		InventoryVisual InventoryVisual = Inventory.GetComponent<InventoryVisual> ();
		InventoryActions InventoryActions = Inventory.GetComponent<InventoryActions> ();

		if (Boolean.CheckStoryElements ("JettisonItemPlaced")) {
			TextOutput.ShowTextOutput ("Door won't open while there is something on the floor");
			DefineAllAudio.PlayVoiceover ("vcoInteract__Jettison_Room_Door_wont_open_while_there_is_something_on_the_floor");
		}
		else {
			
			InventoryVisual.ActionsReset ();
			if (Boolean.CheckStoryElements ("LowerDecksTrapped")) {
				
			}
			if (Boolean.CheckStoryElements ("BrokenPodDestroyed")) {
				TextOutput.ShowTextOutput ("Whew! Good riddance!");
				DefineAllAudio.PlayVoiceover ("vcoInteract__Jettison_Room_Whew_Good_riddance");
			} else if (Boolean.CheckStoryElements ("RadiationSuit" + global_vars.RadiationTransitions.ToString ())) {
				// Removal uses the name built from the old count, and the add uses the new one, so
				// this order keeps the element in step with the counter.
				global_vars.StoryElements.Remove ("RadiationSuit" + global_vars.RadiationTransitions.ToString ());
				global_vars.RadiationTransitions++;
				global_vars.StoryElements.Add ("RadiationSuit" + global_vars.RadiationTransitions.ToString ());
			}

			// Checked on every non-refused click, even when the counter did not change this time.
			if (global_vars.RadiationTransitions == 10) {
				area_container.DeactivateArea ("areaMain");
				area_container.ActivateArea ("areaVideo");

				MovDeathRadiationLongUsualDoorScript mov = area_container.GetVideo("movDeathRadiationLongUsualDoor").GetComponent<MovDeathRadiationLongUsualDoorScript>();
				mov.started = true;
				area_container.PlayVideo ("movDeathRadiationLongUsualDoor");
			} else {
				DefineAllAudio.PlaySoundOrVoice ("sndDoorOpens");

				// The dictionary indexer adds the key or overwrites it, marking that the lower
				// deck was entered from the jettison side.
				global_vars.CameFrom ["LowerDeck"] = "Jettison";

				// Invoke calls the method by name on this component, so the name must match
				// exactly. The 0.5 second delay lets the door sound start before the area changes.
				Invoke ("tmrJettisonRoomDoorOpening", 0.5f);
			}
		}
	}

	/// <summary>
	/// Looks for the area named "areaLowerDeck" among MediumAreas. If several match, the last one
	/// wins. load_area starts as a new empty GameObject, so without a match GetComponent finds no
	/// AreaLowerDeckMainScript and the LoadMe call cannot succeed. The order is transition, then
	/// activate, then LoadMe, so the lower deck loads only after it is active.
	/// </summary>
	public void tmrJettisonRoomDoorOpening()
	{
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject Inventory = GameObject.Find ("Inventory");
		GameObject common_sounds = GameObject.Find ("Common_Sounds");

		GameObject load_area = new GameObject();
		AreaContainerScript area_container = areaContainer.GetComponent<AreaContainerScript> ();
		InventoryVisual InventoryVisual = Inventory.GetComponent<InventoryVisual> ();
		string AreaToLoad = "areaLowerDeck";
		string areaScript = "AreaLowerDeckMainScript";
		foreach (GameObject area in area_container.MediumAreas) {
			if (area.name == AreaToLoad) {
				load_area = area;
			}
		}

		GlobalVariables global_vars = areaContainer.GetComponent<GlobalVariables>();
		AreaLowerDeckMainScript AreaScript = load_area.GetComponent<AreaLowerDeckMainScript> ();

		area_container.AreaTransition ();
		area_container.ActivateArea (AreaToLoad);
		AreaScript.LoadMe ();

		InventoryVisual.ActionsReset ();
	}
}
