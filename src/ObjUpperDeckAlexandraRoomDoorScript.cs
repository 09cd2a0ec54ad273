/*
 * Handles mouse interaction with the upper-deck door to the secondary officer's room, branching on
 * the current action in the shared GlobalVariables on the areaContainer object. Hovering shows a
 * label for the pending action. Clicking gives a reply and a voiceover, unlocks the door when the
 * captain's key card is used on it, or opens it once the AlexandrasRoomUnlocked story element
 * exists. Opening hides the door image, locks the cursor and schedules
 * tmrUpperDeckAlexandrasRoomDoorOpening half a second later, which switches to the
 * areaAlexandrasRoom area and loads it.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ObjUpperDeckAlexandraRoomDoorScript : MonoBehaviour
{
    /// <summary>
    /// Unity calls this every frame while the pointer is over the collider, so the label is
    /// rewritten each frame with text for the action in globals.Act. An action that matches none of
    /// the branches leaves the label untouched.
    /// </summary>
    public void OnMouseOver()
    {
        // Every collaborator is looked up by name on each call. If areaContainer or the
        // lblTextOutput object is missing, the dereferences below throw before any text is shown.
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globals = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areas = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdate = (getObject.GetUIObject("lblTextOutput")).GetComponent<TextUpdateScript>();
        BooleansScript booleans = areaContainer.GetComponent<BooleansScript>();

        if (globals.Act == "Examine")
        {
            textUpdate.ShowTextOutput("Examine the door to the Secondary Officer Room");
        }
        else if (globals.Act == "Use")
        {
            textUpdate.ShowTextOutput("Use the door to the Secondary Officer Room");
        }
        else if (globals.Act == "Take")
        {
            textUpdate.ShowTextOutput("Take the door to the Secondary Officer Room");
        }
        else if (globals.Act == "OpenClose")
        {
            textUpdate.ShowTextOutput("Open the door to the Secondary Officer Room");
        }
        else if (globals.Act == "UseWith")
        {
            // Only the UseWith label depends on language. English appends to ItemsUsedText through
            // ShowTextOutput, Russian uses ShowTranslation with a Russian suffix, and any other
            // language value shows nothing.
            if (globals.Language == "English")
            {
                textUpdate.ShowTextOutput(globals.ItemsUsedText + " the door to the Secondary Officer Room");
            }
            else if (globals.Language == "Russian")
            {
                textUpdate.ShowTranslation(globals.ItemsUsedText + " на дверь в Каюту Старшего Помошника");
            }
        }
    }


    /// <summary>
    /// Unity calls this once per mouse-button press over the collider, and it carries out the
    /// action held in globals.Act.
    /// </summary>
    public void OnMouseDown()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventory = GameObject.Find("Inventory");
        GameObject common_sounds = GameObject.Find("Common_Sounds");
        GlobalVariables globals = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areas = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdate = (getObject.GetUIObject("lblTextOutput")).GetComponent<TextUpdateScript>();
        BooleansScript booleans = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript genericPhrase = areaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript definedAllAudio = common_sounds.GetComponent<DefineAllAudioScript>();
        InventoryActions invenActions = inventory.GetComponent<InventoryActions>();


        if (globals.Act == "Examine")
        {
            textUpdate.ShowTextOutput("This room should belong to secondary officer");
            definedAllAudio.PlayVoiceover("vco_Interact_UpperDeck_This_room_should_belong_to_secondary_officer");
        }
        else if (globals.Act == "Use")
        {
            textUpdate.ShowTextOutput("Why not open?");
            definedAllAudio.PlayVoiceover("vco_Interact_UpperDeck_Why_not_open_");
        }
        else if (globals.Act == "Take")
        {
            textUpdate.ShowTextOutput("Why would I pick up a door?");
            definedAllAudio.PlayVoiceover("vco_Interact_UpperDeck_Why_would_I_pick_up_a_door_");
        }
        else if (globals.Act == "OpenClose")
        {
            // The door opens only after the key-card branch below has added
            // AlexandrasRoomUnlocked. Before that, only the locked message is shown, with no
            // voiceover.
            if (booleans.CheckStoryElements("AlexandrasRoomUnlocked"))
            {
                (getObject.GetObjectRoom("areaUpperDeck", "imgUpperDeckSecondaryDoor")).SetActive(false);

                // The cursor is locked and hidden for the half second before the area switch.
                Cursor.lockState = CursorLockMode.Locked;
                Cursor.visible = false;

                // Records the upper deck as the place the player entered the room from, under the
                // AlexandrasRoom key.
                globals.CameFrom["AlexandrasRoom"] = "UpperDeck";
                definedAllAudio.PlaySoundOrVoice("sndGlobal_UpperDeck_door_opens");

                // Invoke finds the method by its name string after 0.5 seconds. Renaming
                // tmrUpperDeckAlexandrasRoomDoorOpening without changing this string stops the
                // transition.
                Invoke("tmrUpperDeckAlexandrasRoomDoorOpening", 0.5f);
            }
            else
            {
                textUpdate.ShowTextOutput("This door is locked");
            }
        }
        else if (globals.Act == "UseWith")
        {
            invenActions.GetUsedItem();

            if (globals.Item_Used == "itm_captain_key_card")
            {
                // This check keeps AlexandrasRoomUnlocked from being added twice. A second use of
                // the key card only reports that the door is unlocked.
                if (!booleans.CheckStoryElements("AlexandrasRoomUnlocked"))
                {
                    textUpdate.ShowTextOutput("Captain's master card unlocked this door");
                    definedAllAudio.PlayVoiceover("vco_Interact_UpperDeck_Captain_s_master_card_unlocked_this_door");
                    globals.StoryElements.Add("AlexandrasRoomUnlocked");
                }
                else
                {
                    textUpdate.ShowTextOutput("The door is unlocked");
                    definedAllAudio.PlayVoiceover("vco_Interact_UpperDeck_The_door_is_unlocked");
                }
            }
            else if (globals.Item_Used == "itm_skeleton_key")
            {
                // The skeleton key is refused here and stays in the inventory, unlike on the
                // captain's quarters door.
                textUpdate.ShowTextOutput("I have a feeling I shouldn't waste skeleton key on this door");
                definedAllAudio.PlayVoiceover("vco_Interact_UpperDeck_I_have_a_feeling_I_shouldn_t_waste_skeleton_key_on_this_door");
            }
            else
            {
                // Any other item falls back to the shared generic reply.
                genericPhrase.GenericPhrase();
            }
        }
    }

    /// <summary>
    /// Runs from the Invoke in OnMouseDown. It picks the areaAlexandrasRoom entry from MediumAreas,
    /// then runs the area transition, activates that area, calls its LoadMe and resets the
    /// inventory actions, in that order.
    /// </summary>
    public void tmrUpperDeckAlexandrasRoomDoorOpening()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventory = GameObject.Find("Inventory");
        // Starts as a fresh empty GameObject rather than null. If no entry in MediumAreas has the
        // name, GetComponent below yields null and the LoadMe call fails.
        GameObject globalArea = new GameObject();
        AreaContainerScript areas = areaContainer.GetComponent<AreaContainerScript>();
        InventoryVisual inventVisual = inventory.GetComponent<InventoryVisual>();

        string sceneArea = "areaAlexandrasRoom";
        string scriptArea = "AreaAlexandrasRoomMainScript";

        // The loop does not stop at the first match, so with duplicate names the last matching
        // area wins.
        foreach (GameObject area in areas.MediumAreas)
        {
            if (area.name == sceneArea)
            {
                globalArea = area;
            }
        }

        GlobalVariables globals = areaContainer.GetComponent<GlobalVariables>();
        AreaAlexandrasRoomMainScript currentArea = globalArea.GetComponent<AreaAlexandrasRoomMainScript>();

        areas.AreaTransition();
        areas.ActivateArea(sceneArea);
        currentArea.LoadMe();
        inventVisual.ActionsReset();
        
    }
}
