/*
 * Handles the pointer on the lower deck's jettison-room door. OnMouseOver shows a hover label
 * built from the current action in GlobalVariables.Act, and OnMouseDown carries that action out.
 * Replies depend on whether the deck counts as dark. For OpenClose, the click advances the
 * radiation-suit counter, then either starts the radiation death video at ten transitions or opens
 * the door. Opening locks the cursor, hides the door image, plays a sound and invokes
 * tmrLowerDeckJettisonDoorOpening after 0.5 s, which switches to the jettison room and runs its
 * LoadMe.
 */
using System.Collections.Generic;
using UnityEngine;

public class ObjLowerDeckJettisonScript : MonoBehaviour
{

    public ObjLowerDeckJettisonScript()
	{

	}

    /// <summary>
    /// Builds only the hover label and changes no story state; each Act value maps to a fixed
    /// phrase, and UseWith prefixes the text of the selected item.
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
			// Only English and Russian give a UseWith label; the Russian text goes through
			// ShowTranslation, and any other Language value shows nothing from this branch.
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
		GameObject inventory = GameObject.Find ("Inventory");
		GameObject commonSounds = GameObject.Find ("Common_Sounds");

		GlobalVariables gvScript = areaContainer.GetComponent<GlobalVariables> ();
		AreaContainerScript GScript = areaContainer.GetComponent<AreaContainerScript> ();
		GetObjectScript GOScript = areaContainer.GetComponent<GetObjectScript> ();
		TextUpdateScript TUScript = GOScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript BScript = areaContainer.GetComponent<BooleansScript> ();
		GenericPhraseScript GPScript = areaContainer.GetComponent<GenericPhraseScript> ();
		DefineAllAudioScript AUScript = commonSounds.GetComponent<DefineAllAudioScript> ();
		InventoryActions IAScript = inventory.GetComponent<InventoryActions> ();
		InventoryVisual IVScript = inventory.GetComponent<InventoryVisual> ();

        if (gvScript.Act == "Examine") {
			// The deck counts as dark only when all three hold: no flashlight in the inventory, no
			// light source, and no ReactorFixed flag. Holding the flashlight alone, for example,
			// is enough for the lit reply.
			if (!BScript.CheckIfItemInInventory ("itm_flashlight")&&!BScript.HaveLightSource() && (!BScript.CheckStoryElements("ReactorFixed"))) {
                TUScript.ShowTextOutput("It's a door. Can't say more with such little light");
                AUScript.PlayVoiceover("vcoInteract__LowerDeck_Its_a_door_Cant_say_more_with_such_little_light");
            }
            else
            {
                TUScript.ShowTextOutput("A door just like any other");
                AUScript.PlayVoiceover("vcoInteract__LowerDeck_A_door_just_like_any_other");
            }
        } else if (gvScript.Act == "Use") {
			if (!BScript.CheckIfItemInInventory ("itm_flashlight")&&!BScript.HaveLightSource() && (!BScript.CheckStoryElements("ReactorFixed"))) {
                TUScript.ShowTextOutput("Using the door is a bad idea, especially when it's dark");
                AUScript.PlayVoiceover("vcoInteract__LowerDeck_Using_the_door_is_a_bad_idea_especially_when_its_dark");
            }
            else
            {
                TUScript.ShowTextOutput("I don't understand how a door can be used");
                AUScript.PlayVoiceover("vcoInteract__LowerDeck_I_dont_understand_how_a_door_can_be_used");
            }
        } else if (gvScript.Act == "Take") {
            TUScript.ShowTextOutput("I can't pick up a door");
            AUScript.PlayVoiceover("vcoInteract__LowerDeck_I_cant_pick_up_a_door");
        } else if (gvScript.Act == "OpenClose")
        {            
            // The suit flag carries the transition count in its name: with RadiationTransitions at
            // 3 and RadiationSuit3 recorded, the flag is swapped for RadiationSuit4 and the
            // counter becomes 4. Without a flag matching the current count the counter stays where
            // it is.
            if (BScript.CheckStoryElements("RadiationSuit" + gvScript.RadiationTransitions))
            {
                gvScript.StoryElements.Remove("RadiationSuit" + gvScript.RadiationTransitions.ToString());
                gvScript.RadiationTransitions++;
                gvScript.StoryElements.Add("RadiationSuit" + gvScript.RadiationTransitions.ToString());
            }
            // Reaching exactly 10 plays the radiation death video instead of opening the door; the
            // main area is switched off before the video area is switched on, and started is set
            // on the movie script before PlayVideo.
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
                // Records LowerDeck as the jettison room's point of arrival for that room's
                // loader, then locks and hides the cursor for the length of the door transition.
                gvScript.CameFrom["JettisonRoom"] = "LowerDeck";
                Cursor.lockState = CursorLockMode.Locked;
                Cursor.visible = false;
                // Hides whichever door image is on display, dark or lit, using the same darkness
                // test as the replies.
                if (!BScript.CheckIfItemInInventory("itm_flashlight") && !BScript.HaveLightSource() && !BScript.CheckStoryElements("ReactorFixed"))
                {
                    GOScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Dark_Jettison").SetActive(false);
                }
                else
                {
                    GOScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Light_Jettison").SetActive(false);
                }
                AUScript.PlaySoundOrVoice("sndGlobal_Lower_deck_door_opens");
                // The area change is delayed by 0.5 s through Invoke by method name, so the open
                // door and its sound come before the room switch.
                Invoke("tmrLowerDeckJettisonDoorOpening", 0.5f);
            }
        } else if (gvScript.Act == "UseWith")
        {
            // GetUsedItem runs before the reply, though the reply here depends only on the
            // darkness test, not on which item was chosen.
            IAScript.GetUsedItem();
            if (!BScript.CheckIfItemInInventory("itm_flashlight") && !BScript.HaveLightSource() && !BScript.CheckStoryElements("ReactorFixed"))
            {
                TUScript.ShowTextOutput("No chance in those conditions");
                AUScript.PlayVoiceover("vcoInteract__LowerDeck_No_chance_in_those_conditions");
            }
            else
            {
                TUScript.ShowTextOutput("No need for that");
                AUScript.PlayVoiceover("vcoInteract__LowerDeck_No_need_for_that");
            }
        }
        // Every action branch ends here, so the chosen action is cleared after each click,
        // including the OpenClose path whose room switch is still pending.
        IVScript.ActionsReset();
    }

    /// <summary>
    /// Runs from the Invoke in OnMouseDown and performs the move into the jettison room.
    /// </summary>
    public void tmrLowerDeckJettisonDoorOpening()
    {                                  
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventory = GameObject.Find("Inventory");

        GameObject newRoom = new GameObject();

        AreaContainerScript GScript = areaContainer.GetComponent<AreaContainerScript>();
        InventoryVisual IVScript = inventory.GetComponent<InventoryVisual>();        
        string roomToActivate = "areaJettisonRoom";
        string scriptToRun = "AreaJettisonRoomMainScript";
        // Looks the target up by name among MediumAreas; if several match, the last one wins. An
        // area named areaJettisonRoom carrying AreaJettisonMainScript must be present for LoadMe
        // to be reached.
        foreach (GameObject currentRoom in GScript.MediumAreas)
        {            
            if (currentRoom.name == roomToActivate)
            {                
                newRoom = currentRoom;
                
            }
        }
        GlobalVariables gvScript = areaContainer.GetComponent<GlobalVariables>();            
        AreaJettisonMainScript RMScript = newRoom.GetComponent<AreaJettisonMainScript>();
        
        // The transition runs first, then the jettison area is activated, and only then does its
        // LoadMe run, so the room sets itself up once it is the active area; ActionsReset clears
        // the action once more after the move.
        GScript.AreaTransition();        
        GScript.ActivateArea(roomToActivate);        
        RMScript.LoadMe();
        IVScript.ActionsReset();
    }
}
