/*
 * Runs the engineering bay floor spot that can hold the emergency lamp or the signal emitter, and
 * the story flags EngineeringBayLampPlaced and EngineeringBaySignalEmitterPlaced decide what it
 * holds. Every check tests the lamp first, then the emitter, and falls back to the empty floor.
 * OnMouseOver shows a caption for the selected action, while OnMouseDown carries it out: it
 * changes flags, room images, the inventory or suit, and plays voiceovers. Longer actions lock and
 * hide the cursor and use Invoke to schedule a callback that makes the state change and releases
 * the cursor. Each method finds its shared objects by name on every call and keeps no fields.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Video;

/// <summary>
/// Relies on Unity's OnMouseOver and OnMouseDown callbacks, so the GameObject needs a collider for
/// any of this to run.
/// </summary>
public class ObjEngineeringBayLampScript : MonoBehaviour
{
    /// <summary>
    /// Unity calls this every frame while the pointer is over the collider. It picks a caption from
    /// variables.Act and what the spot holds. An Act value outside the five handled ones shows no
    /// caption.
    /// </summary>
    public void OnMouseOver()
    {
        // These lookups are by name on every call. If any object is absent, GameObject.Find
        // returns null and the GetComponent calls below throw.
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventoryPanel = GameObject.Find("Inventory");
        GameObject commonSounds = GameObject.Find("Common_Sounds");
        GlobalVariables variables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript container = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textOutput = getObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleans = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript genericPhrase = areaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript audio = commonSounds.GetComponent<DefineAllAudioScript>();
        InventoryVisual visual = inventoryPanel.GetComponent<InventoryVisual>();
        InventoryActions actions = inventoryPanel.GetComponent<InventoryActions>();
        // The three-way lamp, emitter, empty check is repeated for every action, so the wording
        // here stays in step with OnMouseDown's branches.
        if (variables.Act == "Examine")
        {
            if (booleans.CheckStoryElements("EngineeringBayLampPlaced"))
            {
                textOutput.ShowTextOutput("Examine the lamp");
            }
            else if (booleans.CheckStoryElements("EngineeringBaySignalEmitterPlaced"))
            {
                textOutput.ShowTextOutput("Examine the signal emitter");
            }
            else
            {
                textOutput.ShowTextOutput("Examine the empty floor");
            }

        }
        else if (variables.Act == "Use")
        {
            if (booleans.CheckStoryElements("EngineeringBayLampPlaced"))
            {
                textOutput.ShowTextOutput("Use the lamp");
            }
            else if (booleans.CheckStoryElements("EngineeringBaySignalEmitterPlaced"))
            {
                textOutput.ShowTextOutput("Use the signal emitter");
            }
            else
            {
                textOutput.ShowTextOutput("Use the empty floor");
            }
        }
        else if (variables.Act == "Take")
        {
            if (booleans.CheckStoryElements("EngineeringBayLampPlaced"))
            {
                textOutput.ShowTextOutput("Take the lamp");
            }
            else if (booleans.CheckStoryElements("EngineeringBaySignalEmitterPlaced"))
            {
                textOutput.ShowTextOutput("Take the signal emitter");
            }
            else
            {
                textOutput.ShowTextOutput("Take the empty floor");
            }
        }
        else if (variables.Act == "OpenClose")
        {
            if (booleans.CheckStoryElements("EngineeringBayLampPlaced"))
            {
                textOutput.ShowTextOutput("Open the lamp");
            }
            else if (booleans.CheckStoryElements("EngineeringBaySignalEmitterPlaced"))
            {
                textOutput.ShowTextOutput("Open the signal emitter");
            }
            else
            {
                textOutput.ShowTextOutput("Open the empty floor");
            }
        }
        else if (variables.Act == "UseWith")
        {
            // GetUsedItem runs before ItemsUsedText is read below, and ItemsUsedText becomes the
            // prefix of every UseWith caption.
            actions.GetUsedItem();
            // Only English and Russian are handled. With any other Language value the UseWith
            // hover shows nothing.
            if (variables.Language == "English")
            {
                if (booleans.CheckStoryElements("EngineeringBayLampPlaced"))
                {
                    textOutput.ShowTextOutput(variables.ItemsUsedText + " the lamp");
                }
                else if (booleans.CheckStoryElements("EngineeringBaySignalEmitterPlaced"))
                {
                    textOutput.ShowTextOutput(variables.ItemsUsedText + " the signal emitter");
                }
                else
                {
                    textOutput.ShowTextOutput(variables.ItemsUsedText + " the empty floor");
                }
            }
            else if (variables.Language == "Russian")
            {
                // Russian captions add a target phrase to the same ItemsUsedText prefix and still
                // go through ShowTextOutput.
                if (booleans.CheckStoryElements("EngineeringBayLampPlaced"))
                {
                    textOutput.ShowTextOutput(variables.ItemsUsedText + " на лампу");
                }
                else if (booleans.CheckStoryElements("EngineeringBaySignalEmitterPlaced"))
                {
                    textOutput.ShowTextOutput(variables.ItemsUsedText + " на излучатель сигнала");
                }
                else
                {
                    textOutput.ShowTextOutput(variables.ItemsUsedText + " на пустой пол");
                }
            }
        }


    }

    /// <summary>
    /// Unity calls this when the mouse button is pressed over the collider. It performs the
    /// selected action against the spot's current state. No branch returns early, so ActionsReset
    /// at the end runs after every click.
    /// </summary>
    public void OnMouseDown()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventoryPanel = GameObject.Find("Inventory");
        GameObject commonSounds = GameObject.Find("Common_Sounds");
        GlobalVariables variables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript container = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textOutput = getObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleans = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript genericPhrase = areaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript audio = commonSounds.GetComponent<DefineAllAudioScript>();
        InventoryVisual visual = inventoryPanel.GetComponent<InventoryVisual>();
        InventoryActions actions = inventoryPanel.GetComponent<InventoryActions>();
        // Examine, Use and OpenClose only talk: each shows a line and plays the matching
        // voiceover, and no state changes.
        if (variables.Act == "Examine")
        {
            if (booleans.CheckStoryElements("EngineeringBayLampPlaced"))
            {
                textOutput.ShowTextOutput("A lamp for emergency situations");
                audio.PlayVoiceover("vcoInteract__Airlock_A_lamp_for_emergency_situations");
            }
            else if (booleans.CheckStoryElements("EngineeringBaySignalEmitterPlaced"))
            {
                textOutput.ShowTextOutput("I hope this will make Maya Ada believe I am really here!");
                audio.PlayVoiceover("vco_Interact_EngineeringBay_I_hope_this_will_make_Maya_Ada_believe_I_am_really_here_");
            }
            else
            {
                textOutput.ShowTextOutput("Just a spot on the floor");
                audio.PlayVoiceover("vcoInteract__Airlock_Just_a_spot_on_the_floor");
            }

        }
        else if (variables.Act == "Use")
        {
            if (booleans.CheckStoryElements("EngineeringBayLampPlaced"))
            {
                textOutput.ShowTextOutput("I should take it first");
                audio.PlayVoiceover("vcoInteract__Airlock_I_should_take_it_first");
            }
            else if (booleans.CheckStoryElements("EngineeringBaySignalEmitterPlaced"))
            {
                textOutput.ShowTextOutput("The emitter is already online, and I am obviously not turning it off!");
                audio.PlayVoiceover("vco_Interact_EngineeringBay_The_emitter_is_already_online_and_I_am_obviously_not_turning_it_off_");
            }
            else
            {
                textOutput.ShowTextOutput("And what next? Using hole from doughnut?");
                audio.PlayVoiceover("vcoInteract__Airlock_And_what_next_Using_hole_from_doughnut");
            }
        }
        else if (variables.Act == "Take")
        {

            // Only a placed lamp can be taken. If the lamp flag is unset, the else branch gives
            // the same refusal whether the emitter is there or the floor is empty.
            if (booleans.CheckStoryElements("EngineeringBayLampPlaced"))
            {
                // Without the spacesuit the lamp goes straight into the regular inventory.
                // Removing the flag and hiding the image at once makes the spot count as empty on
                // the next hover.
                if (!booleans.CheckStoryElements("SpacesuitOn"))
                {
                    variables.StoryElements.Remove("EngineeringBayLampPlaced");
                    getObject.GetObjectRoom("areaEngineeringBay", "imgEngineeringBay_Lamp").SetActive(false);
                    // The caption comes 0.1 s later from LampTaken, which picks its wording from
                    // SpacesuitOn. In this branch that wording is "Lamp goes back to me!".
                    Invoke("LampTaken", 0.1f);
                    audio.PlaySoundOrVoice("sndLampTake");
                    actions.AddItemToInventory("itm_emergency_lamp");
                    visual.RefreshInventory();
                }
                else if (booleans.CheckStoryElements("EngineeringBaySignalEmitterPlaced"))
                {
                    textOutput.ShowTextOutput("No way! It stays here!");
                }
                else if (variables.suit_inventory < 2)
                {
                    variables.StoryElements.Remove("EngineeringBayLampPlaced");
                    getObject.GetObjectRoom("areaEngineeringBay", "imgEngineeringBay_Lamp").SetActive(false);
                    textOutput.ShowTextOutput("I'll put lamp in my suit");
                    // The cursor stays locked and hidden until
                    // VcoInteract__Airlock_Ill_put_lamp_in_my_suitMediaEnded releases it 1.2 s
                    // later.
                    Cursor.lockState = CursorLockMode.Locked;
                    Cursor.visible = false;
                    audio.PlayVoiceover("vcoInteract__Airlock_Ill_put_lamp_in_my_suit");
                    // Two callbacks are scheduled here. LampTaken at 0.1 s shows the suit wording
                    // again, and the MediaEnded callback at 1.2 s plays the take sound, which this
                    // branch delays while the no-suit branch plays it at once.
                    Invoke("LampTaken", 0.1f);

                    Invoke("VcoInteract__Airlock_Ill_put_lamp_in_my_suitMediaEnded", 1.2f);
                    // The item goes into the suit at click time. The delayed callback only handles
                    // sound and cursor.
                    actions.AddItemToSuit("itm_emergency_lamp");
                    visual.RefreshInventory();
                }
                else
                {
                    textOutput.ShowTextOutput("No room in this suit pockets");
                    audio.PlayVoiceover("vcoInteract__Airlock_No_room_in_this_suit_pockets");
                }

            }
            else
            {
                textOutput.ShowTextOutput("I can't carry something non-existing!");
                audio.PlayVoiceover("vcoInteract__Airlock_I_cant_carry_something_non-existing");
            }


        }
        else if (variables.Act == "OpenClose")
        {
            if (booleans.CheckStoryElements("EngineeringBayLampPlaced"))
            {
                textOutput.ShowTextOutput("I need to hold the lamp to try this");
                audio.PlayVoiceover("vcoInteract__Airlock_I_need_to_hold_the_lamp_to_try_this");
            }
            else if (booleans.CheckStoryElements("EngineeringBaySignalEmitterPlaced"))
            {
                textOutput.ShowTextOutput("Disassemble it? Absolutely not!");
                audio.PlayVoiceover("vco_Interact_EngineeringBay_Disassemble_it__Absolutely_not_");
            }
            else
            {
                textOutput.ShowTextOutput("Open a hole in reality?");
                audio.PlayVoiceover("vcoInteract__Airlock_Open_a_hole_in_reality");
            }

        }
        else if (variables.Act == "UseWith")
        {
            // Like the hover, this reads the used item first so the Item_Used checks below see the
            // current selection.
            actions.GetUsedItem();
            if (booleans.CheckStoryElements("EngineeringBayLampPlaced"))
            {
                textOutput.ShowTextOutput("To do something with the lamp, I need to hold it");
                audio.PlayVoiceover("vcoInteract__Airlock_Now_this_can_help");
            }
            // With the emitter placed, any used item gets this refusal.
            if (booleans.CheckStoryElements("EngineeringBaySignalEmitterPlaced"))
            {
                textOutput.ShowTextOutput("I better not touch this emitter now");
                audio.PlayVoiceover("vco_Interact_EngineeringBay_I_better_not_touch_this_emitter_now");
            }
            else if (variables.Item_Used == "itm_emergency_lamp" || variables.Item_Used == "Emergency Lamp")
            {
                if (!booleans.CheckStoryElements("EngineeringBaySignalEmitterPlaced"))
                {
                    // Placing the lamp is split in two. Here the spot only speaks and locks the
                    // cursor, and vcoInteract__Airlock_Now_this_can_helpMediaEnded sets the flag,
                    // shows the image and removes the item 1.2 s later.
                    textOutput.ShowTextOutput("Now this can help");
                    audio.PlayVoiceover("vcoInteract__Airlock_Now_this_can_help");
                    Invoke("vcoInteract__Airlock_Now_this_can_helpMediaEnded", 1.2f);
                    Cursor.lockState = CursorLockMode.Locked;
                    Cursor.visible = false;
                }
                else
                {
                    textOutput.ShowTextOutput("The space is occupied by signal emitter");
                    audio.PlayVoiceover("vco_Interact_EngineeringBay_The_space_is_occupied_by_signal_emitter");
                }

            }
            else if (variables.Item_Used == "itm_signal_emitter")
            {
                // The emitter can only go down once the lamp flag is cleared. The state change is
                // deferred to vcoInteract__Airlock_Yes_lets_set_a_trap_at_lastMediaEnded at 1.2 s.
                if (!booleans.CheckStoryElements("EngineeringBayLampPlaced"))
                {
                    textOutput.ShowTextOutput("Yes, let's set a trap at last!");
                    Invoke("vcoInteract__Airlock_Yes_lets_set_a_trap_at_lastMediaEnded", 1.2f);
                    Cursor.lockState = CursorLockMode.Locked;
                    Cursor.visible = false;
                }
                else
                {
                    textOutput.ShowTextOutput("Mo, must move lamp first!");
                    audio.PlayVoiceover("vco_Interact_EngineeringBay_No_must_move_lamp_first_");
                }

            }
            else
            {
                // Any other used item gets the shared generic reply.
                genericPhrase.GenericPhrase();
            }
        }

        // Runs after every branch of the click, including refusals.
        visual.ActionsReset();

    }

    /// <summary>
    /// Finishes placing the emitter 1.2 s after the click. It sets the flag, shows the emitter
    /// image, takes the item out of the regular inventory only (never the suit), lowers
    /// last_inventory by one and releases the cursor.
    /// </summary>
    public void vcoInteract__Airlock_Yes_lets_set_a_trap_at_lastMediaEnded()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventoryPanel = GameObject.Find("Inventory");
        GameObject commonSounds = GameObject.Find("Common_Sounds");
        GlobalVariables variables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript container = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textOutput = getObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleans = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript genericPhrase = areaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript audio = commonSounds.GetComponent<DefineAllAudioScript>();
        InventoryVisual visual = inventoryPanel.GetComponent<InventoryVisual>();
        InventoryActions actions = inventoryPanel.GetComponent<InventoryActions>();
        variables.StoryElements.Add("EngineeringBaySignalEmitterPlaced");
        getObject.GetObjectRoom("areaEngineeringBay", "imgEngineeringBay_Emitter").SetActive(true);
        actions.RemoveItemFromInventory("itm_signal_emitter");
        // The counter is lowered by hand next to the removal. For example, last_inventory 3
        // becomes 2.
        variables.last_inventory--;
        visual.RefreshInventory();
        Cursor.lockState = CursorLockMode.None;
        Cursor.visible = true;
    }

    /// <summary>
    /// Finishes the suit take started in OnMouseDown. The item and flag were already changed at
    /// click time, so this only plays the take sound and releases the cursor locked there.
    /// </summary>
    public void VcoInteract__Airlock_Ill_put_lamp_in_my_suitMediaEnded()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventoryPanel = GameObject.Find("Inventory");
        GameObject commonSounds = GameObject.Find("Common_Sounds");
        GlobalVariables variables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript container = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textOutput = getObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleans = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript genericPhrase = areaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript audio = commonSounds.GetComponent<DefineAllAudioScript>();
        InventoryVisual visual = inventoryPanel.GetComponent<InventoryVisual>();
        InventoryActions actions = inventoryPanel.GetComponent<InventoryActions>();
        audio.PlaySoundOrVoice("sndLampTake");
        Cursor.lockState = CursorLockMode.None;
        Cursor.visible = true;
    }

    /// <summary>
    /// Finishes placing the lamp 1.2 s after the click. It sets the flag and shows the lamp image,
    /// removes the lamp from whichever store SpacesuitOn selects, releases the cursor and plays the
    /// put sound.
    /// </summary>
    public void vcoInteract__Airlock_Now_this_can_helpMediaEnded()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventoryPanel = GameObject.Find("Inventory");
        GameObject commonSounds = GameObject.Find("Common_Sounds");
        GlobalVariables variables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript container = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textOutput = getObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleans = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript genericPhrase = areaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript audio = commonSounds.GetComponent<DefineAllAudioScript>();
        InventoryVisual visual = inventoryPanel.GetComponent<InventoryVisual>();
        InventoryActions actions = inventoryPanel.GetComponent<InventoryActions>();
        variables.StoryElements.Add("EngineeringBayLampPlaced");
        Debug.Log("Lamp Placed");
        getObject.GetObjectRoom("areaEngineeringBay", "imgEngineeringBay_Lamp").SetActive(true);
        // SpacesuitOn is read now, not at click time, and chooses the store. For example, with the
        // suit on and suit_inventory at 2, the lamp leaves the suit and the count drops to 1.
        // Without the suit, last_inventory drops instead.
        if (!booleans.CheckStoryElements("SpacesuitOn"))
        {
            actions.RemoveItemFromInventory("itm_emergency_lamp");
            variables.last_inventory--;
            visual.RefreshInventory();
        }
        else
        {
            actions.RemoveItemFromSuit("itm_emergency_lamp");
            variables.suit_inventory--;
            visual.RefreshInventory();
        }
        Cursor.lockState = CursorLockMode.None;
        Cursor.visible = true;
        audio.PlaySoundOrVoice("sndLampPut");
    }

    /// <summary>
    /// The delayed caption for both take branches. It only shows text; the suit state at call time
    /// picks the wording.
    /// </summary>
    public void LampTaken()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables variables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript container = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textOutput = getObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleans = areaContainer.GetComponent<BooleansScript>();
        if (!booleans.CheckStoryElements("SpacesuitOn"))
        {
            textOutput.ShowTextOutput("Lamp goes back to me!");
        }
        else
        {
            textOutput.ShowTextOutput("I'll put lamp in my suit");
        }
    }
}
