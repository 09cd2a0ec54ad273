/*
 * Drives the reactor prop in the reactor room. Hovering shows a verb prompt, and clicking answers
 * the verb held in GlobalVariables.Act, checked against story flags kept in
 * GlobalVariables.StoryElements. Until the room counts as lit, the prop is named and answered as
 * an unidentified huge machine; it is lit by a carried light source or by the flags ReactorFixed
 * or ReactorLampPlaced. Opening it with the toolbox marks the lid open with the damaged pod
 * seated. Seating the intact pod sets ReactorFixed and starts a timed chain of Invoke callbacks
 * that plays the slot and power-up sounds and then gives the cursor back. Every method finds its
 * collaborators by GameObject name on each call rather than caching them.
 */
using System.Collections.Generic;
using UnityEngine;

public class ObjReactorRoomReactorScript : MonoBehaviour {

	/// <summary>
	/// Runs each frame while the pointer rests on the prop's collider, so it only rewrites the
	/// prompt label and changes no state. Its lit test must stay identical to the one in
	/// OnMouseDown so the prompt names the same object the click will answer for.
	/// </summary>
	public void OnMouseOver() {
		GameObject areaContainer = GameObject.Find ("areaContainer");
		var GlobalVariables_script = areaContainer.GetComponent<GlobalVariables> ();
		var AreaContainerScript_script = areaContainer.GetComponent<AreaContainerScript> ();
		var GetObjectScript_script = areaContainer.GetComponent<GetObjectScript> ();
		var TextUpdateScript_script = GetObjectScript_script.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		var BooleansScript_script = areaContainer.GetComponent<BooleansScript> ();

		// Any one of the three conditions is enough, so once the intact pod adds ReactorFixed the
		// reactor stays identified even with no light source carried.
		if (BooleansScript_script.HaveLightSource () || BooleansScript_script.CheckStoryElements ("ReactorFixed") || BooleansScript_script.CheckStoryElements ("ReactorLampPlaced")) {
			if (GlobalVariables_script.Act == "Examine") {
				TextUpdateScript_script.ShowTextOutput ("Examine the reactor");
			}
			if (GlobalVariables_script.Act == "Use") {
				TextUpdateScript_script.ShowTextOutput ("Use the reactor");
			}
			if (GlobalVariables_script.Act == "Take") {
				TextUpdateScript_script.ShowTextOutput ("Take the reactor");
			}
			if (GlobalVariables_script.Act == "OpenClose") {
				TextUpdateScript_script.ShowTextOutput ("Open the reactor");
			}
			// The UseWith prompt is ItemsUsedText followed by the target. English goes through
			// ShowTextOutput and Russian through ShowTranslation; any other Language value shows
			// nothing.
			if (GlobalVariables_script.Act == "UseWith") {
				if (GlobalVariables_script.Language == "English") {
					TextUpdateScript_script.ShowTextOutput (GlobalVariables_script.ItemsUsedText + " the reactor");
				}
				if (GlobalVariables_script.Language == "Russian") {
					TextUpdateScript_script.ShowTranslation (GlobalVariables_script.ItemsUsedText + "на реактор");
				}
			}
		} else {
			if (GlobalVariables_script.Act == "Examine") {
				TextUpdateScript_script.ShowTextOutput ("Examine the huge machine");
			}
			if (GlobalVariables_script.Act == "Use") {
				TextUpdateScript_script.ShowTextOutput ("Use the huge machine");
			}
			if (GlobalVariables_script.Act == "Take") {
				TextUpdateScript_script.ShowTextOutput ("Take the huge machine");
			}
			if (GlobalVariables_script.Act == "OpenClose") {
				TextUpdateScript_script.ShowTextOutput ("Open the huge machine");
			}
			if (GlobalVariables_script.Act == "UseWith") {
				if (GlobalVariables_script.Language == "English") {
					TextUpdateScript_script.ShowTextOutput (GlobalVariables_script.ItemsUsedText + " the huge machine");
				}
				if (GlobalVariables_script.Language == "Russian") {
					TextUpdateScript_script.ShowTranslation (GlobalVariables_script.ItemsUsedText + "на огромную машину");
				}
			}
		}
	}
	/// <summary>
	/// Resolves a click by exact string comparison on Act, pairing each text line with its
	/// voiceover. Take has text only.
	/// </summary>
	public void OnMouseDown() {
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject Inventory = GameObject.Find ("Inventory");
		GameObject Common_Sounds = GameObject.Find ("Common_Sounds");
		var GlobalVariables_script = areaContainer.GetComponent<GlobalVariables> ();
		var AreaContainerScript_script = areaContainer.GetComponent<AreaContainerScript> ();
		var GetObjectScript_script = areaContainer.GetComponent<GetObjectScript> ();
		var TextUpdateScript_script = GetObjectScript_script.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		var BooleansScript_script = areaContainer.GetComponent<BooleansScript> ();
		var GenericPhraseScript_script = areaContainer.GetComponent<GenericPhraseScript> ();
		var DefineAllAudioScript_script = Common_Sounds.GetComponent<DefineAllAudioScript> ();
		var InventoryVisual_script = Inventory.GetComponent<InventoryVisual> ();
		var InventoryActions_script = Inventory.GetComponent<InventoryActions> ();

		// Same lit test as in OnMouseOver. In the dark branch every verb gets a refusal and no
		// story flag changes.
		if (BooleansScript_script.HaveLightSource () || BooleansScript_script.CheckStoryElements ("ReactorFixed") || BooleansScript_script.CheckStoryElements ("ReactorLampPlaced")) {
			if (GlobalVariables_script.Act == "Examine") {
				TextUpdateScript_script.ShowTextOutput ("Its the reactor that feeds this whole ship");
				DefineAllAudioScript_script.PlayVoiceover ("vcoInteract__ReactorRoom_Its_the_reactor_that_feeds_this_whole_ship");
			}
			if (GlobalVariables_script.Act == "Use") {
				TextUpdateScript_script.ShowTextOutput ("How I can use a reactor?!");
				DefineAllAudioScript_script.PlayVoiceover ("vcoInteract__ReactorRoom_How_I_can_use_a_reactor");
			}
			if (GlobalVariables_script.Act == "Take") {
				TextUpdateScript_script.ShowTextOutput ("Impossible");
			}
			// The reply here depends only on ReactorOpen. Within this class the lid is opened
			// solely through the toolbox under UseWith, never through this verb.
			if (GlobalVariables_script.Act == "OpenClose") {
				if (!BooleansScript_script.CheckStoryElements ("ReactorOpen")) {
					TextUpdateScript_script.ShowTextOutput ("I can't do it with my bare hands");
					DefineAllAudioScript_script.PlayVoiceover ("vcoInteract__ReactorRoom_I_cant_do_it_with_my_bare_hands");
				} else {
					TextUpdateScript_script.ShowTextOutput ("It's already open and I don't want to close it back until I finish fixing it");
					DefineAllAudioScript_script.PlayVoiceover ("vcoInteract__ReactorRoom_Its_already_open_and_I_dont_want_to_close_it_back_until_I_finish_fixing_it");
				}

			}
			if (GlobalVariables_script.Act == "UseWith") {
				// Item_Used is compared only after this call, so the call must stay ahead of the
				// chain of item checks below.
				InventoryActions_script.GetUsedItem ();
				if (GlobalVariables_script.Item_Used == "itm_crowbar") {
					TextUpdateScript_script.ShowTextOutput ("This tool is way too bulky for it"); 
					DefineAllAudioScript_script.PlayVoiceover ("vcoInteract__ReactorRoom_This_tool_is_way_too_bulky_for_it");
				}
				else if (GlobalVariables_script.Item_Used == "itm_book_electronics") {
					TextUpdateScript_script.ShowTextOutput ("I can manage without this guide"); 
					DefineAllAudioScript_script.PlayVoiceover ("vcoInteract__ReactorRoom_I_can_manage_without_this_guide");
				}
				else if (GlobalVariables_script.Item_Used == "itm_parts") {
					TextUpdateScript_script.ShowTextOutput ("They don't fit here"); 
					DefineAllAudioScript_script.PlayVoiceover ("vcoInteract__ReactorRoom_They_dont_fit_here");
				}
				else if (GlobalVariables_script.Item_Used == "itm_toolbox") {
					// The toolbox works once: it acts only while ReactorOpen is absent, and adding
					// that flag below turns every later toolbox use into the refusal branch.
					if (!BooleansScript_script.CheckStoryElements ("ReactorOpen")) {
						TextUpdateScript_script.ShowTextOutput ("Yes! Let's open it and see what's inside!"); 
						DefineAllAudioScript_script.PlayVoiceover ("vcoInteract__ReactorRoom_Yes_Lets_open_it_and_see_whats_inside");
						// The unscrew sound is delayed 2.5 seconds so it follows the spoken line.
						// The string must match the callback's method name exactly, because Invoke
						// finds the method by name.
						Invoke ("vcoInteract__ReactorRoom_Yes_Lets_open_it_and_see_whats_inside_MediaEnded", 2.5f);
						// Swaps the visuals to the opened state: the cover and good-pod layers go
						// off, the broken-pod layer and the clickable broken pod come on, and the
						// good pod object goes off.
						GetObjectScript_script.GetObjectRoom ("areaReactor", "imgReactor_Light_Cover").SetActive (false);
						GetObjectScript_script.GetObjectRoom ("areaReactor", "imgReactor_Light_GoodPod").SetActive (false);
						GetObjectScript_script.GetObjectRoom ("areaReactor", "imgReactor_Light_BrokenPod").SetActive (true);
						GetObjectScript_script.GetObjectRoom ("areaReactor", "objReactorRoomBrokenPod").SetActive (true);
						GetObjectScript_script.GetObjectRoom ("areaReactor", "objReactorRoomGoodPod").SetActive (false);
						// Both flags are added together, so an opened reactor starts with the
						// damaged pod seated. The intact pod is then refused as occupied until
						// BadPodInside is cleared.
						GlobalVariables_script.StoryElements.Add ("ReactorOpen");
						GlobalVariables_script.StoryElements.Add ("BadPodInside");
					} else {
						TextUpdateScript_script.ShowTextOutput ("Not until I fix it!"); 
						DefineAllAudioScript_script.PlayVoiceover ("vcoInteract__ReactorRoom_Not_until_I_fix_it");
					}
				}
				else if (GlobalVariables_script.Item_Used == "itm_flashlight") {
					TextUpdateScript_script.ShowTextOutput ("I am already using it"); 
					DefineAllAudioScript_script.PlayVoiceover ("vcoInteract__LowerDeck_I_am_already_using_it");
				}
				else if (GlobalVariables_script.Item_Used == "itm_damaged_fuel") {
					// Returning the damaged pod needs the lid open and the socket free of the
					// intact pod.
					if (BooleansScript_script.CheckStoryElements ("ReactorOpen")) {
						if (BooleansScript_script.CheckStoryElements ("GoodPodInside")) {
							TextUpdateScript_script.ShowTextOutput ("This socket is occupied"); 
							DefineAllAudioScript_script.PlayVoiceover ("vcoInteract__ReactorRoom_This_socket_is_occupied");
						} else {
							// The key is built from the current count before the counter is reset
							// below, so the order matters. With RadiationTransitions at 3 this
							// removes "RadiationSuit3", and only then is the counter set to 0;
							// swapping the two lines would remove "RadiationSuit0" instead.
							GlobalVariables_script.StoryElements.Remove ("RadiationSuit" + GlobalVariables_script.RadiationTransitions);
							GlobalVariables_script.StoryElements.Remove ("RadiationNoSuit");
							GlobalVariables_script.StoryElements.Add ("BadPodInside");
							GlobalVariables_script.RadiationTransitions = 0;
							GlobalVariables_script.StoryElements.Remove ("RadiationPoisoned");
							TextUpdateScript_script.ShowTextOutput ("Let's put it back for now"); 
							DefineAllAudioScript_script.PlayVoiceover ("vcoInteract__ReactorRoom_Lets_put_it_back_for_now");
							// Plays the bad-pod slot sound 1.5 seconds later through a callback
							// looked up by name.
							Invoke ("vcoInteract__ReactorRoom_Lets_put_it_back_for_now_MediaEnded", 1.5f);
							GetObjectScript_script.GetObjectRoom ("areaReactor", "imgReactor_Light_BrokenPod").SetActive (true);
							GetObjectScript_script.GetObjectRoom ("areaReactor", "objReactorRoomBrokenPod").SetActive (true);
							// The pod is taken from suit storage while SpacesuitOn is set and from
							// the normal inventory otherwise. Each path decrements its own counter
							// before RefreshInventory redraws.
							if (!BooleansScript_script.CheckStoryElements ("SpacesuitOn")) {
								InventoryActions_script.RemoveItemFromInventory ("itm_damaged_fuel");
								GlobalVariables_script.last_inventory -= 1;
								InventoryVisual_script.RefreshInventory ();
							} else {
								InventoryActions_script.RemoveItemFromSuit ("itm_damaged_fuel");
								GlobalVariables_script.suit_inventory -= 1;
								InventoryVisual_script.RefreshInventory ();
							}
						}
					} else {
						TextUpdateScript_script.ShowTextOutput ("I need to open the lid first"); 
						DefineAllAudioScript_script.PlayVoiceover ("vcoInteract__ReactorRoom_I_need_to_open_the_lid_first");
					}
				}
				else if (GlobalVariables_script.Item_Used == "itm_intact_fuel") {
					// Seating the intact pod needs the lid open and BadPodInside absent; with the
					// damaged pod still seated, the socket is reported occupied.
					if (BooleansScript_script.CheckStoryElements ("ReactorOpen")) {
						if (BooleansScript_script.CheckStoryElements ("BadPodInside")) {
							TextUpdateScript_script.ShowTextOutput ("This socket is occupied"); 
							DefineAllAudioScript_script.PlayVoiceover ("vcoInteract__ReactorRoom_This_socket_is_occupied");
						} else {
							TextUpdateScript_script.ShowTextOutput ("I hope this works!"); 
							// The cursor is locked and hidden here and restored only by
							// sndLowerDeckLightsOnMediaEnd at the end of the Invoke chain, 1.5 +
							// 0.5 + 3.5 = 5.5 seconds later. Renaming any callback or its Invoke
							// string breaks the chain and leaves the cursor hidden.
							Cursor.lockState = CursorLockMode.Locked;
							Cursor.visible = false; 
							DefineAllAudioScript_script.PlayVoiceover ("vcoInteract__Server_room_I_hope_this_works");
							Invoke ("vcoInteract__Server_room_I_hope_this_works_MediaEnded",  1.5f);
							GlobalVariables_script.StoryElements.Add ("GoodPodInside");
							GetObjectScript_script.GetObjectRoom ("areaReactor", "imgReactor_Light_GoodPod").SetActive (true);
							GetObjectScript_script.GetObjectRoom ("areaReactor", "objReactorRoomGoodPod").SetActive (true);
							// ReactorFixed satisfies the lit test in both mouse handlers, so the
							// reactor is identified from now on regardless of light.
							GlobalVariables_script.StoryElements.Add ("ReactorFixed");
							if (!BooleansScript_script.CheckStoryElements ("SpacesuitOn")) {
								InventoryActions_script.RemoveItemFromInventory ("itm_intact_fuel");
								GlobalVariables_script.last_inventory -= 1;
								InventoryVisual_script.RefreshInventory ();
							} else {
								InventoryActions_script.RemoveItemFromSuit ("itm_intact_fuel");
								GlobalVariables_script.suit_inventory -= 1;
								InventoryVisual_script.RefreshInventory ();
							}
						}
					} else {
						TextUpdateScript_script.ShowTextOutput ("I need to open the lid first"); 
						DefineAllAudioScript_script.PlayVoiceover ("vcoInteract__ReactorRoom_I_need_to_open_the_lid_first");
					}
				} 
				else if (GlobalVariables_script.Item_Used == "itm_chain") {
					TextUpdateScript_script.ShowTextOutput ("I really don't see how a chain can help here"); 
					DefineAllAudioScript_script.PlayVoiceover ("vcoInteract__ReactorRoom_I_really_dont_see_how_a_chain_can_help_here");
				}
				else if (GlobalVariables_script.Item_Used == "itm_lance") {
					TextUpdateScript_script.ShowTextOutput ("I can unlock the door with it, but it would be of no use"); 
					DefineAllAudioScript_script.PlayVoiceover ("vcoInteract__ReactorRoom_I_can_unlock_the_door_with_it_but_it_would_be_of_no_use");
				}
				else {
					GenericPhraseScript_script.GenericPhrase ();
				}
			
			}
		} else {
			if (GlobalVariables_script.Act == "Examine") {
				TextUpdateScript_script.ShowTextOutput ("Something large, but no idea what exactly");
				DefineAllAudioScript_script.PlayVoiceover ("vcoInteract__ReactorRoom_Something_large_but_no_idea_what_exactly");
			}
			if (GlobalVariables_script.Act == "Use") {
				TextUpdateScript_script.ShowTextOutput ("I won't even see what I am doing");
				DefineAllAudioScript_script.PlayVoiceover ("vcoInteract__ReactorRoom_I_wont_even_see_what_I_am_doing");
			}
			if (GlobalVariables_script.Act == "Take") {
				TextUpdateScript_script.ShowTextOutput ("Impossible");
			}
			if (GlobalVariables_script.Act == "OpenClose") {
				TextUpdateScript_script.ShowTextOutput ("Which part of it exactly? I can't see anything!");
				DefineAllAudioScript_script.PlayVoiceover ("vcoInteract__ReactorRoom_Which_part_of_it_exactly_I_cant_see_anything");
			}
			if (GlobalVariables_script.Act == "UseWith") {
				// The used item is still fetched here, but the reply is the same darkness refusal
				// for every item.
				InventoryActions_script.GetUsedItem ();
				TextUpdateScript_script.ShowTextOutput ("I won't even guess how, in such blackness");
				DefineAllAudioScript_script.PlayVoiceover ("vcoInteract__ReactorRoom_I_wont_even_guess_how_in_such_blackness");
			}
		}
		// ActionsReset is called after every click on the prop, lit or dark, and also when Act
		// matched none of the five verbs.
		InventoryVisual_script.ActionsReset ();
	}
	/// <summary>
	/// Second link of the power-up chain, run 1.5 seconds after the intact pod is seated. It plays
	/// the slot sound and schedules the next link half a second later.
	/// </summary>
	public void vcoInteract__Server_room_I_hope_this_works_MediaEnded() {
		
		GameObject Common_Sounds = GameObject.Find ("Common_Sounds");
		var DefineAllAudioScript_script = Common_Sounds.GetComponent<DefineAllAudioScript> ();
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject Inventory = GameObject.Find ("Inventory");
		var GlobalVariables_script = areaContainer.GetComponent<GlobalVariables> ();
		var AreaContainerScript_script = areaContainer.GetComponent<AreaContainerScript> ();
		var GetObjectScript_script = areaContainer.GetComponent<GetObjectScript> ();
		var TextUpdateScript_script = GetObjectScript_script.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		var BooleansScript_script = areaContainer.GetComponent<BooleansScript> ();
		var GenericPhraseScript_script = areaContainer.GetComponent<GenericPhraseScript> ();
		var InventoryActions_script = Inventory.GetComponent<InventoryActions> ();
		var InventoryVisual_script = Inventory.GetComponent<InventoryVisual> ();
		DefineAllAudioScript_script.PlaySoundOrVoice ("sndReactorPutToSlot");
		Invoke ("sndReactorPutToSlot_MediaEnded",  0.5f);
	}
	/// <summary>
	/// Third link: plays the lights-on sound, shows the power-online line, and schedules the cursor
	/// restore 3.5 seconds later.
	/// </summary>
	public void sndReactorPutToSlot_MediaEnded() {

		GameObject Common_Sounds = GameObject.Find ("Common_Sounds");
		var DefineAllAudioScript_script = Common_Sounds.GetComponent<DefineAllAudioScript> ();
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject Inventory = GameObject.Find ("Inventory");
		var GlobalVariables_script = areaContainer.GetComponent<GlobalVariables> ();
		var AreaContainerScript_script = areaContainer.GetComponent<AreaContainerScript> ();
		var GetObjectScript_script = areaContainer.GetComponent<GetObjectScript> ();
		var TextUpdateScript_script = GetObjectScript_script.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		var BooleansScript_script = areaContainer.GetComponent<BooleansScript> ();
		var GenericPhraseScript_script = areaContainer.GetComponent<GenericPhraseScript> ();
		var InventoryActions_script = Inventory.GetComponent<InventoryActions> ();
		var InventoryVisual_script = Inventory.GetComponent<InventoryVisual> ();
		DefineAllAudioScript_script.PlaySoundOrVoice ("sndLowerDeckLightsOn");
		TextUpdateScript_script.ShowTextOutput ("(power system comes online)"); 
		Invoke ("sndLowerDeckLightsOnMediaEnd",  3.5f);
	}

	/// <summary>
	/// Last link of the chain. Within this class it is the only place that unlocks and shows the
	/// cursor hidden when the intact pod was seated.
	/// </summary>
	public void sndLowerDeckLightsOnMediaEnd () {
		
		GameObject Common_Sounds = GameObject.Find ("Common_Sounds");
		var DefineAllAudioScript_script = Common_Sounds.GetComponent<DefineAllAudioScript> ();
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject Inventory = GameObject.Find ("Inventory");
		var GlobalVariables_script = areaContainer.GetComponent<GlobalVariables> ();
		var AreaContainerScript_script = areaContainer.GetComponent<AreaContainerScript> ();
		var GetObjectScript_script = areaContainer.GetComponent<GetObjectScript> ();
		var TextUpdateScript_script = GetObjectScript_script.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		var BooleansScript_script = areaContainer.GetComponent<BooleansScript> ();
		var GenericPhraseScript_script = areaContainer.GetComponent<GenericPhraseScript> ();
		Cursor.lockState = CursorLockMode.None;
		Cursor.visible = true; 
	}

	/// <summary>
	/// Run 1.5 seconds after the damaged pod is returned. It plays only the bad-pod slot sound and
	/// schedules nothing further.
	/// </summary>
	public void vcoInteract__ReactorRoom_Lets_put_it_back_for_now_MediaEnded () {
		
		GameObject Common_Sounds = GameObject.Find ("Common_Sounds");
		var DefineAllAudioScript_script = Common_Sounds.GetComponent<DefineAllAudioScript> ();
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject Inventory = GameObject.Find ("Inventory");
		var GlobalVariables_script = areaContainer.GetComponent<GlobalVariables> ();
		var AreaContainerScript_script = areaContainer.GetComponent<AreaContainerScript> ();
		var GetObjectScript_script = areaContainer.GetComponent<GetObjectScript> ();
		var TextUpdateScript_script = GetObjectScript_script.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		var BooleansScript_script = areaContainer.GetComponent<BooleansScript> ();
		var GenericPhraseScript_script = areaContainer.GetComponent<GenericPhraseScript> ();
		var InventoryActions_script = Inventory.GetComponent<InventoryActions> ();
		var InventoryVisual_script = Inventory.GetComponent<InventoryVisual> ();
		DefineAllAudioScript_script.PlaySoundOrVoice ("sndReactorPutToSlotBad");
	}
	/// <summary>
	/// Run 2.5 seconds after the toolbox opens the lid. It plays only the unscrew sound.
	/// </summary>
	public void vcoInteract__ReactorRoom_Yes_Lets_open_it_and_see_whats_inside_MediaEnded () {
		
		GameObject Common_Sounds = GameObject.Find ("Common_Sounds");
		var DefineAllAudioScript_script = Common_Sounds.GetComponent<DefineAllAudioScript> ();
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject Inventory = GameObject.Find ("Inventory");
		var GlobalVariables_script = areaContainer.GetComponent<GlobalVariables> ();
		var AreaContainerScript_script = areaContainer.GetComponent<AreaContainerScript> ();
		var GetObjectScript_script = areaContainer.GetComponent<GetObjectScript> ();
		var TextUpdateScript_script = GetObjectScript_script.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		var BooleansScript_script = areaContainer.GetComponent<BooleansScript> ();
		var GenericPhraseScript_script = areaContainer.GetComponent<GenericPhraseScript> ();
		var InventoryActions_script = Inventory.GetComponent<InventoryActions> ();
		var InventoryVisual_script = Inventory.GetComponent<InventoryVisual> ();
		DefineAllAudioScript_script.PlaySoundOrVoice ("sndReactorLidUnscrew");
	}
}
