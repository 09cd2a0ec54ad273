/*
 * Handles the pointer on the lower deck's reactor-room door, following the same pattern as the
 * jettison door. Hovering shows a label for the current action, and clicking gives replies that
 * depend on whether the deck is dark. OpenClose records the arrival for ReactorRoom, steps the
 * radiation-suit counter and then either plays the radiation death video at ten transitions or
 * opens the door. The opening path hides the door image and plays a sound. After 0.5 s,
 * tmrLowerDeckReactorDoorOpening activates areaReactor and calls its LoadMe.
 */
using System.Collections.Generic;
using UnityEngine;

public class ObjLowerDeckReactorScript : MonoBehaviour
{

    public ObjLowerDeckReactorScript()
	{

	}

    /// <summary>
    /// Hover text only: each action gets a fixed phrase about the door, and UseWith puts
    /// ItemsUsedText in front of it.
    /// </summary>
    public void OnMouseOver()
	{
		GameObject areaContainer = GameObject.Find ("areaContainer");

		GlobalVariables gvScript = areaContainer.GetComponent<GlobalVariables> ();
		AreaContainerScript GScript = areaContainer.GetComponent<AreaContainerScript> ();
		GetObjectScript GOScript = areaContainer.GetComponent<GetObjectScript> ();
		TextUpdateScript TUScript = GOScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript BScript = areaContainer.GetComponent<BooleansScript> ();

        if (gvScript.Act == "Examine") {
			TUScript.ShowTextOutput ("Examine the door");
		} else if (gvScript.Act == "Use") {
			TUScript.ShowTextOutput ("Use the door");
		} else if (gvScript.Act == "Take") {				
			TUScript.ShowTextOutput ("Take the door");
		} else if (gvScript.Act == "OpenClose") {
			TUScript.ShowTextOutput ("Open the door");
		} else if (gvScript.Act == "UseWith") {
			// English and Russian are the only languages with a UseWith label here; any other
			// Language value leaves this branch without output.
			if (gvScript.Language == "English") {
				TUScript.ShowTextOutput (gvScript.ItemsUsedText + " the door");
			} else if (gvScript.Language == "Russian") {
				TUScript.ShowTranslation (gvScript.ItemsUsedText + " на дверь");
			}

		}
	}

	public void OnMouseDown()
	{
		GameObject areaContainer = GameObject.Find ("areaContainer");
        GameObject inventory = GameObject.Find("Inventory");
        GameObject commonSounds = GameObject.Find("Common_Sounds");

        GlobalVariables gvScript = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript GScript = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript GOScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript TUScript = GOScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript BScript = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript GPScript = areaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript AUScript = commonSounds.GetComponent<DefineAllAudioScript>();
        InventoryActions IAScript = inventory.GetComponent<InventoryActions>();
        InventoryVisual IVScript = inventory.GetComponent<InventoryVisual>();

        if (gvScript.Act == "Examine") {
            // Dark here means no flashlight item, no light source and no ReactorFixed flag, all at
            // once; any one of the three gives the lit wording.
            if (!BScript.CheckIfItemInInventory ("itm_flashlight")&&!BScript.HaveLightSource() && (!BScript.CheckStoryElements("ReactorFixed"))) {
                TUScript.ShowTextOutput("Some kind of door... too dark in here to say more");
                AUScript.PlayVoiceover("vcoInteract__LowerDeck_Some_kind_of_door_too_dark_in_here_to_say_more");
            }
            else
            {
                TUScript.ShowTextOutput("A large door with radiation sign on it");
                AUScript.PlayVoiceover("vcoInteract__LowerDeck_A_large_door_with_radiation_sign_on_it");
            }
        } else if (gvScript.Act == "Use") {
			if (!BScript.CheckIfItemInInventory ("itm_flashlight")&&!BScript.HaveLightSource() && (!BScript.CheckStoryElements("ReactorFixed"))) {
                TUScript.ShowTextOutput("Too dark to try using the door");
                AUScript.PlayVoiceover("vcoInteract__LowerDeck_Too_dark_to_try_using_the_door");
            }
            else
            {
                TUScript.ShowTextOutput("Not like that, I need just to open it");
                AUScript.PlayVoiceover("vcoInteract__LowerDeck_Not_like_that_I_need_just_to_open_it");
            }
        } else if (gvScript.Act == "Take") {
            TUScript.ShowTextOutput("Taking doors is not possible");
            AUScript.PlayVoiceover("vcoInteract__LowerDeck_Taking_doors_is_not_possible");
        } else if (gvScript.Act == "OpenClose")
        {
            // CameFrom for ReactorRoom is set before the radiation check, so it holds LowerDeck
            // even when the death video plays instead of the door opening.
            gvScript.CameFrom["ReactorRoom"] = "LowerDeck";
            // Each crossing with a suit flag moves the flag to the next number: RadiationSuit7
            // with a counter of 7 becomes RadiationSuit8 with a counter of 8. If the flag for the
            // current count is absent, nothing is incremented.
            if (BScript.CheckStoryElements("RadiationSuit" + gvScript.RadiationTransitions))
            {
                gvScript.StoryElements.Remove("RadiationSuit" + gvScript.RadiationTransitions.ToString());
                gvScript.RadiationTransitions++;
                gvScript.StoryElements.Add("RadiationSuit" + gvScript.RadiationTransitions.ToString());
            }
            // Ten is checked after the increment, so the crossing that lifts the counter from 9 to
            // 10 is the one that starts the death video.
            if (gvScript.RadiationTransitions == 10)
            {
                GScript.DeactivateArea("areaMain");
                GScript.ActivateArea("areaVideo");
                MovDeathRadiationLongUsualDoorScript MScript = GScript.GetVideo("movDeathRadiationLongUsualDoor").GetComponent<MovDeathRadiationLongUsualDoorScript>();
                MScript.started = true;
                GScript.PlayVideo("movDeathRadiationLongUsualDoor");
            }
            else
            {
                gvScript.CameFrom["ReactorRoom"] = "LowerDeck";
                // The cursor stays locked and hidden while the door opens and the room changes.
                Cursor.lockState = CursorLockMode.Locked;
                Cursor.visible = false;
                // Picks the dark or lit door image to hide, matching what the deck currently
                // shows.
                if (!BScript.CheckIfItemInInventory("itm_flashlight") && !BScript.HaveLightSource() && !BScript.CheckStoryElements("ReactorFixed"))
                    {
                        GOScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Dark_Reactor").SetActive(false);
                    }
                    else
                    {
                        GOScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Light_Reactor").SetActive(false);
                    }
                    AUScript.PlaySoundOrVoice("sndGlobal_Lower_deck_door_opens");
                    // Schedules the room switch half a second later by method name through Invoke;
                    // renaming tmrLowerDeckReactorDoorOpening means updating this string.
                    Invoke("tmrLowerDeckReactorDoorOpening", 0.5f);
            }
        } else if (gvScript.Act == "UseWith")
        {
            // Registers the selected item before replying; every item gets the same reply apart
            // from the darkness split.
            IAScript.GetUsedItem();
            if (!BScript.CheckIfItemInInventory("itm_flashlight") && !BScript.HaveLightSource() && !BScript.CheckStoryElements("ReactorFixed"))
            {
                TUScript.ShowTextOutput("I can barely see it, less try anything on it");
                AUScript.PlayVoiceover("vcoInteract__LowerDeck_I_can_barely_see_it_less_try_anything_on_it");
            }
            else
            {
                TUScript.ShowTextOutput("There is no need to try anything on this door");
                AUScript.PlayVoiceover("vcoInteract__LowerDeck_There_is_no_need_to_try_anything_on_this_door");
            }
        }
        // Reached after any action branch, so the current action is cleared once each click is
        // handled.
        IVScript.ActionsReset();
    }

    /// <summary>
    /// Runs from the Invoke in OnMouseDown and performs the move into the reactor room.
    /// </summary>
    public void tmrLowerDeckReactorDoorOpening()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventory = GameObject.Find("Inventory");

        GameObject newRoom = new GameObject();

        AreaContainerScript GScript = areaContainer.GetComponent<AreaContainerScript>();
        InventoryVisual IVScript = inventory.GetComponent<InventoryVisual>();
        string roomToActivate = "areaReactor";
        string scriptToRun = "AreaReactorRoomMainScript";
        // Finds areaReactor by name in MediumAreas; if several match, the last one is used. The
        // area must exist with an AreaReactorMainScript attached for LoadMe to be reached.
        foreach (GameObject currentRoom in GScript.MediumAreas)
        {
            if (currentRoom.name == roomToActivate)
            {
                newRoom = currentRoom;
               
            }
        }
        GlobalVariables gvScript = areaContainer.GetComponent<GlobalVariables>();
        AreaReactorMainScript RMScript = newRoom.GetComponent<AreaReactorMainScript>();
        
        // The area transition runs before activation, and LoadMe only after activation, so the
        // reactor room sets itself up once it is the active area.
        GScript.AreaTransition();
        GScript.ActivateArea(roomToActivate);
        RMScript.LoadMe();
        IVScript.ActionsReset();
    }
}
