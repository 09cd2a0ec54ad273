/*
 * Handles the pointer for a dining-room table, where up to one of six crate variants can be
 * stacked to form a "furniture pyramid". OnMouseOver only writes a hover label built from the
 * current GlobalVariables.Act verb and whether any of six crate story elements is set. OnMouseDown
 * carries out the verb: it describes, refuses, places a crate from the inventory onto the table,
 * or takes it back. Placing and taking run in two stages: the click changes StoryElements and the
 * inventory at once (placing) or starts the voiceover (taking), then schedules a named callback
 * with Invoke. The callback plays the wooden-crate sound, toggles the room's crate image and
 * releases the cursor. The component keeps no fields; every method finds the areaContainer,
 * Inventory and Common_Sounds objects by name each time it runs.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Unity sends OnMouseOver and OnMouseDown only when this GameObject has a collider. The strings
/// passed to Invoke are resolved against this class's method names at run time, so renaming a
/// callback breaks its scheduling without any compile error.
/// </summary>
public class ObjDiningRoomTableScript : MonoBehaviour
{
    /// <summary>
    /// Unity calls this every frame while the pointer rests on the collider, so the label is
    /// rewritten every frame. It changes no story or inventory state. An Act value other than the
    /// five tested here leaves the label as it was.
    /// </summary>
    public void OnMouseOver () {

        // GameObject.Find returns null when no active object has this name, and the GetComponent
        // calls below would then throw. The same lookups are repeated in every method here.
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventory = GameObject.Find("Inventory");
        GameObject SoundsPlayer = GameObject.Find("Common_Sounds");

        GlobalVariables GlobalVariablesScript = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        // The output label is reached through GetObjectScript.GetUIObject rather than by a
        // scene-wide Find.
        TextUpdateScript lblTextOutputUI = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript BooleansScript = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript GenericPhraseScript = areaContainer.GetComponent<GenericPhraseScript>();

        DefineAllAudioScript DefineSound = SoundsPlayer.GetComponent<DefineAllAudioScript>();

        InventoryVisual InventoryVisualScript = inventory.GetComponent<InventoryVisual>();
        InventoryActions InventoryActionsScript = inventory.GetComponent<InventoryActions>();


        // Each hover branch checks the same six story elements. If any one of them is set, the
        // table is described as a furniture pyramid. The six names must stay in step with
        // OnMouseDown, which adds them, and with the take-back callback, which removes them.
        if ( GlobalVariablesScript.Act == "Examine" )
        {
            if ((BooleansScript.CheckStoryElements("CrateUsed"))
                    || (BooleansScript.CheckStoryElements("WiredCrateUsed"))
                    || (BooleansScript.CheckStoryElements("HeavyCrateUsed"))
                    || (BooleansScript.CheckStoryElements("WiredHeavyCrateUsed"))
                    || (BooleansScript.CheckStoryElements("VeryHeavyCrateUsed"))
                    || (BooleansScript.CheckStoryElements("WiredVeryHeavyCrateUsed")))
            {
                lblTextOutputUI.ShowTextOutput("Examine the furniture pyramid");
            }

            else
            {
                lblTextOutputUI.ShowTextOutput("Examine the table");
            }
        }



        else if ( GlobalVariablesScript.Act == "Use" )
        {
            if ((BooleansScript.CheckStoryElements("CrateUsed"))
                    || (BooleansScript.CheckStoryElements("WiredCrateUsed"))
                    || (BooleansScript.CheckStoryElements("HeavyCrateUsed"))
                    || (BooleansScript.CheckStoryElements("WiredHeavyCrateUsed"))
                    || (BooleansScript.CheckStoryElements("VeryHeavyCrateUsed"))
                    || (BooleansScript.CheckStoryElements("WiredVeryHeavyCrateUsed")))
            {
                lblTextOutputUI.ShowTextOutput("Use the furniture pyramid");
            }

            else
            {
                lblTextOutputUI.ShowTextOutput("Use the table");
            }
        }


        else if ( GlobalVariablesScript.Act == "Take" )
        {
            // When a crate is on the table, taking targets the crate rather than the table, which
            // matches the take-back path in OnMouseDown.
            if ((BooleansScript.CheckStoryElements("CrateUsed"))
                    || (BooleansScript.CheckStoryElements("WiredCrateUsed"))
                    || (BooleansScript.CheckStoryElements("HeavyCrateUsed"))
                    || (BooleansScript.CheckStoryElements("WiredHeavyCrateUsed"))
                    || (BooleansScript.CheckStoryElements("VeryHeavyCrateUsed"))
                    || (BooleansScript.CheckStoryElements("WiredVeryHeavyCrateUsed")))
            {
                lblTextOutputUI.ShowTextOutput("Take the crate");
            }

            else
            {
                lblTextOutputUI.ShowTextOutput("Take the table");
            }
        }


        else if ( GlobalVariablesScript.Act == "OpenClose")
        {
            // The pyramid wording here is a label only; OnMouseDown refuses to dismantle it and
            // asks for the crate to be taken instead.
            if ((BooleansScript.CheckStoryElements("CrateUsed"))
                    || (BooleansScript.CheckStoryElements("WiredCrateUsed"))
                    || (BooleansScript.CheckStoryElements("HeavyCrateUsed"))
                    || (BooleansScript.CheckStoryElements("WiredHeavyCrateUsed"))
                    || (BooleansScript.CheckStoryElements("VeryHeavyCrateUsed"))
                    || (BooleansScript.CheckStoryElements("WiredVeryHeavyCrateUsed")))
            {
                lblTextOutputUI.ShowTextOutput("Open the furniture pyramid");
            }

            else
            {
                lblTextOutputUI.ShowTextOutput("Open the table");
            }
        }


        else if ( GlobalVariablesScript.Act == "UseWith" )
        {
            // GetUsedItem runs before GlobalVariables.ItemsUsedText is read below, so the label is
            // built from the value present after that call.
            InventoryActionsScript.GetUsedItem();
            if ((BooleansScript.CheckStoryElements("CrateUsed"))
                    || (BooleansScript.CheckStoryElements("WiredCrateUsed"))
                    || (BooleansScript.CheckStoryElements("HeavyCrateUsed"))
                    || (BooleansScript.CheckStoryElements("WiredHeavyCrateUsed"))
                    || (BooleansScript.CheckStoryElements("VeryHeavyCrateUsed"))
                    || (BooleansScript.CheckStoryElements("WiredVeryHeavyCrateUsed")))
            {
                // Only "English" and "Russian" are handled. Any other Language value shows
                // nothing. English goes through ShowTextOutput and Russian through
                // ShowTranslation, each with its own phrase appended to ItemsUsedText.
                if ( GlobalVariablesScript.Language == "English" )
                {
                    lblTextOutputUI.ShowTextOutput(GlobalVariablesScript.ItemsUsedText + " the furniture pyramid");
                }
                else if ( GlobalVariablesScript.Language == "Russian" )
                {
                    lblTextOutputUI.ShowTranslation(GlobalVariablesScript.ItemsUsedText + " на пирамиду из мебели");
                }
            }

            else
            {
                if ( GlobalVariablesScript.Language == "English" )
                {
                    lblTextOutputUI.ShowTextOutput(GlobalVariablesScript.ItemsUsedText + " the table");
                }
                else if ( GlobalVariablesScript.Language == "Russian" )
                {
                    lblTextOutputUI.ShowTranslation(GlobalVariablesScript.ItemsUsedText + " на стол");
                }
            }
        }
    }


    /// <summary>
    /// Unity calls this once when a mouse button goes down on the collider. Each verb first tests
    /// whether none of the six crate elements is set. Only the Take and UseWith branches change
    /// state, and both rely on a later Invoke callback to finish.
    /// </summary>
    public void OnMouseDown ()
    {

        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventory = GameObject.Find("Inventory");
        GameObject SoundsPlayer = GameObject.Find("Common_Sounds");

        GlobalVariables GlobalVariablesScript = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript lblTextOutputUI = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript BooleansScript = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript GenericPhraseScript = areaContainer.GetComponent<GenericPhraseScript>();

        DefineAllAudioScript DefineSound = SoundsPlayer.GetComponent<DefineAllAudioScript>();

        InventoryActions InventoryActionsScript = inventory.GetComponent<InventoryActions>();
        InventoryVisual InventoryVisualScript = inventory.GetComponent<InventoryVisual>();


        if ( GlobalVariablesScript.Act == "Examine" )
        {
            // The six elements are tested in a fixed order, and the else-if chain below describes
            // only the first one that is set. For example, if both HeavyCrateUsed and
            // WiredCrateUsed were present, the wired-crate text would win, because WiredCrateUsed
            // is tested earlier.
            if ((!BooleansScript.CheckStoryElements("CrateUsed"))
                    && (!BooleansScript.CheckStoryElements("WiredCrateUsed"))
                    && (!BooleansScript.CheckStoryElements("HeavyCrateUsed"))
                    && (!BooleansScript.CheckStoryElements("WiredHeavyCrateUsed"))
                    && (!BooleansScript.CheckStoryElements("VeryHeavyCrateUsed"))
                    && (!BooleansScript.CheckStoryElements("WiredVeryHeavyCrateUsed")))
            {
                lblTextOutputUI.ShowTextOutput("A large and sturdy table");
                // Voiceover keys are plain strings and must match the clip names that
                // DefineAllAudioScript knows about. Each text line is paired with its own key.
                DefineSound.PlayVoiceover("vcoInteract__Dining_room_A_large_and_sturdy_table");
            }

            else if (BooleansScript.CheckStoryElements("CrateUsed") == true)
            {
                lblTextOutputUI.ShowTextOutput("A large and sturdy table with a crate on it");
                DefineSound.PlayVoiceover("vcoInteract__Dining_room_A_large_and_sturdy_table_with_a_crate_on_it");
            }

            else if (BooleansScript.CheckStoryElements("WiredCrateUsed") == true)
            {
                lblTextOutputUI.ShowTextOutput("A large and sturdy table with a crate on it. There is a bomb inside the crate");
                DefineSound.PlayVoiceover("vcoInteract__Dining_room_There_is_a_bomb_inside_the_crate");
            }

            else if (BooleansScript.CheckStoryElements("HeavyCrateUsed") == true)
            {
                lblTextOutputUI.ShowTextOutput("A large and sturdy table with a crate on it. There is a barbell disc inside the crate");
                DefineSound.PlayVoiceover("vcoInteract__Dining_room_There_is_a_barbell_disc_inside_the_crate");
            }

            else if (BooleansScript.CheckStoryElements("WiredHeavyCrateUsed") == true)
            {
                lblTextOutputUI.ShowTextOutput("A large and sturdy table with a crate on it. There are a barbell disc and a bomb inside the crate");
                DefineSound.PlayVoiceover("vcoInteract__Dining_room_There_are_a_barbell_disc_and_a_bomb_inside_the_crate");
            }

            else if (BooleansScript.CheckStoryElements("VeryHeavyCrateUsed") == true)
            {
                lblTextOutputUI.ShowTextOutput("A large and sturdy table with a crate on it. There are two barbell discs inside the crate");
                DefineSound.PlayVoiceover("vcoInteract__Dining_room_There_are_two_barbell_discs_inside_the_crate");
            }

            else if (BooleansScript.CheckStoryElements("WiredVeryHeavyCrateUsed") == true)
            {
                lblTextOutputUI.ShowTextOutput("A large and sturdy table with a crate on it. There are two barbell discs and a bomb inside the crate");
                DefineSound.PlayVoiceover("vcoInteract__Dining_room_There_are_two_barbell_discs_and_a_bomb_inside_the_crate");
            }
        }

        else if ( GlobalVariablesScript.Act == "Use" )
        {
            if ((!BooleansScript.CheckStoryElements("CrateUsed"))
                    && (!BooleansScript.CheckStoryElements("WiredCrateUsed"))
                    && (!BooleansScript.CheckStoryElements("HeavyCrateUsed"))
                    && (!BooleansScript.CheckStoryElements("WiredHeavyCrateUsed"))
                    && (!BooleansScript.CheckStoryElements("VeryHeavyCrateUsed"))
                    && (!BooleansScript.CheckStoryElements("WiredVeryHeavyCrateUsed")))
            {
                // With the table bare, the refusal line depends on VentilationGrateRemoved: the
                // grate is mentioned while it is still in place, and the ventilation once it is
                // gone.
                if ( BooleansScript.CheckStoryElements("VentilationGrateRemoved") == false )
                {
                    lblTextOutputUI.ShowTextOutput("Even if I stand on this table, I won't reach the grate");
                    DefineSound.PlayVoiceover("vcoInteract_DiningRoom_Even_if_I_stand_on_this_table_I_wont_reach_the_grate");
                }

                else
                {
                    lblTextOutputUI.ShowTextOutput("Even if I stand on this table, I won't reach the ventilation");
                    DefineSound.PlayVoiceover("vcoInteract_DiningRoom_Even_if_I_stand_on_this_table_I_wont_reach_the_ventilation");
                }
            }

            else
            {
                // Climbing is only announced here; no story element, inventory item or cursor
                // state changes on this path.
                lblTextOutputUI.ShowTextOutput("Now I can try and climb this pyramid of furniture");
                DefineSound.PlayVoiceover("vcoInteract_DiningRoom_Now_I_can_try_and_climb_this_pyramid_of_furniture");
            }
        }

        else if ( GlobalVariablesScript.Act == "Take" )
        {
            if ((!BooleansScript.CheckStoryElements("CrateUsed"))
                    && (!BooleansScript.CheckStoryElements("WiredCrateUsed"))
                    && (!BooleansScript.CheckStoryElements("HeavyCrateUsed"))
                    && (!BooleansScript.CheckStoryElements("WiredHeavyCrateUsed"))
                    && (!BooleansScript.CheckStoryElements("VeryHeavyCrateUsed"))
                    && (!BooleansScript.CheckStoryElements("WiredVeryHeavyCrateUsed")))
            {
                lblTextOutputUI.ShowTextOutput("I absolutely don't want to carry this whole table");
                DefineSound.PlayVoiceover("vcoInteract__Dining_room_I_absolutely_dont_want_to_carry_this_whole_table");
            }

            else
            {
                // The line appears at once and CrateTaken shows it again after 0.1 s. The story
                // element and inventory item are not changed until the 2.5 s callback runs, so the
                // table still counts as holding a crate until then.
                lblTextOutputUI.ShowTextOutput("Fine, I'll take the crate back");
                Invoke("CrateTaken", 0.1f);

                DefineSound.PlayVoiceover("vcoInteract__Dining_room_Fine_I_will_take_the_crate_back");
                Invoke ( "VcoInteract__Dining_room_Fine_I_will_take_the_crate_backMediaEnded", 2.5f );

                // The cursor stays locked and hidden until the take-back callback sets it to None
                // and visible again.
                Cursor.lockState = CursorLockMode.Locked;
                Cursor.visible = false;
            }
        }

        else if ( GlobalVariablesScript.Act == "OpenClose" )
        {
            if ((!BooleansScript.CheckStoryElements("CrateUsed"))
                    && (!BooleansScript.CheckStoryElements("WiredCrateUsed"))
                    && (!BooleansScript.CheckStoryElements("HeavyCrateUsed"))
                    && (!BooleansScript.CheckStoryElements("WiredHeavyCrateUsed"))
                    && (!BooleansScript.CheckStoryElements("VeryHeavyCrateUsed"))
                    && (!BooleansScript.CheckStoryElements("WiredVeryHeavyCrateUsed")))
            {
                lblTextOutputUI.ShowTextOutput("There are no drawers or doors on this table");
                DefineSound.PlayVoiceover("vcoInteract__Dining_room_There_are_now_drawers_or_doors_on_this_table");
            }

            else
            {
                // Unlike the bare-table case, this refusal plays no voiceover and changes nothing.
                lblTextOutputUI.ShowTextOutput("Dismantle the pyramid? I better take the crate to do this!");
            }
        }

        else if ( GlobalVariablesScript.Act == "UseWith" )
        {
            // GetUsedItem is called before Item_Used is compared below; every branch of this verb
            // depends on that field.
            InventoryActionsScript.GetUsedItem();
            // These six closed-crate IDs must be exactly the six handled by the inner else-if
            // chain and by the 3.5 s callback. An ID listed here but missing below would still
            // play the line, lock the cursor and schedule the callback, but would add no story
            // element and leave the item in the inventory.
            if ((GlobalVariablesScript.Item_Used == "itm_large_crate")
                    || (GlobalVariablesScript.Item_Used == "itm_very_heavy_crate")
                    || (GlobalVariablesScript.Item_Used == "itm_wired_crate")
                    || (GlobalVariablesScript.Item_Used == "itm_heavy_crate")
                    || (GlobalVariablesScript.Item_Used == "itm_wired_heavy_crate")
                    || (GlobalVariablesScript.Item_Used == "itm_wired_very_heavy_crate"))
            {
                lblTextOutputUI.ShowTextOutput("Good idea, I'll put the crate on the table!");
                DefineSound.PlayVoiceover("vcoInteract__Dining_room_Good_idea_I_will_put_the_crate_on_the_table");
                // After 3.5 s the callback plays the placing sound, shows the crate image, unlocks
                // the cursor and resets the actions.
                Invoke ( "VcoInteract__Dining_room_Good_idea_I_will_put_the_crate_on_the_tableMediaEnded", 3.5f );

                Cursor.lockState = CursorLockMode.Locked;
                Cursor.visible = false;

                if ( GlobalVariablesScript.Item_Used == "itm_large_crate" )
                {
                    // Each branch records one story element, lowers last_inventory by one, removes
                    // the matching item and redraws the inventory. last_inventory is lowered by
                    // hand here, whereas the take-back callback calls only AddItemToInventory.
                    GlobalVariablesScript.StoryElements.Add("CrateUsed");
                    GlobalVariablesScript.last_inventory--;
                    InventoryActionsScript.RemoveItemFromInventory("itm_large_crate");
                    InventoryVisualScript.RefreshInventory();
                }

                else if ( GlobalVariablesScript.Item_Used == "itm_wired_crate" )
                {
                    // For example, using itm_wired_crate adds WiredCrateUsed. The Examine branch
                    // then reports a bomb inside the crate, and taking it back returns
                    // itm_wired_crate.
                    GlobalVariablesScript.StoryElements.Add("WiredCrateUsed");
                    GlobalVariablesScript.last_inventory--;
                    InventoryActionsScript.RemoveItemFromInventory("itm_wired_crate");
                    InventoryVisualScript.RefreshInventory();
                }

                else if ( GlobalVariablesScript.Item_Used == "itm_heavy_crate" )
                {
                    GlobalVariablesScript.StoryElements.Add("HeavyCrateUsed");
                    GlobalVariablesScript.last_inventory--;
                    InventoryActionsScript.RemoveItemFromInventory("itm_heavy_crate");
                    InventoryVisualScript.RefreshInventory();
                }

                else if ( GlobalVariablesScript.Item_Used == "itm_wired_heavy_crate" )
                {
                    GlobalVariablesScript.StoryElements.Add("WiredHeavyCrateUsed");
                    GlobalVariablesScript.last_inventory--;
                    InventoryActionsScript.RemoveItemFromInventory("itm_wired_heavy_crate");
                    InventoryVisualScript.RefreshInventory();
                }

                else if ( GlobalVariablesScript.Item_Used == "itm_very_heavy_crate" )
                {
                    GlobalVariablesScript.StoryElements.Add("VeryHeavyCrateUsed");
                    GlobalVariablesScript.last_inventory--;
                    InventoryActionsScript.RemoveItemFromInventory("itm_very_heavy_crate");
                    InventoryVisualScript.RefreshInventory();
                }

                else if ( GlobalVariablesScript.Item_Used == "itm_wired_very_heavy_crate" )
                {
                    GlobalVariablesScript.StoryElements.Add("WiredVeryHeavyCrateUsed");
                    GlobalVariablesScript.last_inventory--;
                    InventoryActionsScript.RemoveItemFromInventory("itm_wired_very_heavy_crate");
                    InventoryVisualScript.RefreshInventory();
                }
            }

            else if ( GlobalVariablesScript.Item_Used == "itm_open_crate" )
            {
                // An open crate is recorded as CrateUsed, the same element as a plain large crate.
                // Taking it back later therefore returns itm_large_crate rather than
                // itm_open_crate. This branch does not lock the cursor, although its callback
                // still sets the cursor to None and visible.
                lblTextOutputUI.ShowTextOutput("Good idea, I'll put the crate on the table, I'll just close it first!");
                DefineSound.PlayVoiceover("vcoInteract__Dining_room_Good_idea_I_will_put_the_crate_on_the_table_I'll_just_close_it_first");
                // The delay here is 4.5 s, against 3.5 s for the closed-crate branch; this
                // callback does not check Item_Used before showing the image.
                Invoke ( "VcoInteract__Dining_room_Good_idea_I_will_put_the_crate_on_the_table_Ill_just_close_it_firstMediaEnded", 4.5f );

                GlobalVariablesScript.StoryElements.Add("CrateUsed");
                GlobalVariablesScript.last_inventory--;
                InventoryActionsScript.RemoveItemFromInventory("itm_open_crate");
                InventoryVisualScript.RefreshInventory();
            }
            
            else 
            {
                // Any other item gets the shared generic reply, and nothing in the story or
                // inventory changes.
                GenericPhraseScript.GenericPhrase();
            }
        }
    }
    

    /// <summary>
    /// Scheduled 2.5 s after a Take click on a loaded table. It hides the crate image, removes the
    /// first set crate element in the same order OnMouseDown tests them, and returns the matching
    /// item. For example, WiredHeavyCrateUsed becomes itm_wired_heavy_crate. If no element is set
    /// when it runs, only the sound, the hidden image and the cursor release happen.
    /// </summary>
    public void VcoInteract__Dining_room_Fine_I_will_take_the_crate_backMediaEnded()
    {
        GameObject SoundsPlayer = GameObject.Find("Common_Sounds");
        DefineAllAudioScript DefineSound = SoundsPlayer.GetComponent<DefineAllAudioScript>();

        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventory = GameObject.Find("Inventory");

        GlobalVariables GlobalVariablesScript = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript lblTextOutputUI = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript BooleansScript = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript GenericPhraseScript = areaContainer.GetComponent<GenericPhraseScript>();

        InventoryActions InventoryActionsScript = inventory.GetComponent<InventoryActions>();
        InventoryVisual InventoryVisualScript = inventory.GetComponent<InventoryVisual>();

        // The taking sound plays before any check, so it is heard even when no crate element is
        // found.
        DefineSound.PlaySoundOrVoice("sndDiningRoom_Large_wooden_crate_taken_from_wooden_table");
        // The image is hidden unconditionally, whichever crate element is present.
        GetObjectScript.GetObjectRoom("areaDiningRoom", "imgDiningRoomCrate").SetActive(false);

        if (BooleansScript.CheckStoryElements("CrateUsed") == true)
        {
            GlobalVariablesScript.StoryElements.Remove("CrateUsed");
            InventoryActionsScript.AddItemToInventory("itm_large_crate");
            InventoryVisualScript.RefreshInventory();
            // ActionsReset is called only inside a matched branch. When no element is set, the
            // selected actions are not reset here.
            InventoryVisualScript.ActionsReset();
        }

        else if (BooleansScript.CheckStoryElements("WiredCrateUsed") == true)
        {
            GlobalVariablesScript.StoryElements.Remove("WiredCrateUsed");
            InventoryActionsScript.AddItemToInventory("itm_wired_crate");
            InventoryVisualScript.RefreshInventory();
            InventoryVisualScript.ActionsReset();
        }

        else if (BooleansScript.CheckStoryElements("HeavyCrateUsed") == true)
        {
            GlobalVariablesScript.StoryElements.Remove("HeavyCrateUsed");
            InventoryActionsScript.AddItemToInventory("itm_heavy_crate");
            InventoryVisualScript.RefreshInventory();
            InventoryVisualScript.ActionsReset();
        }

        else if (BooleansScript.CheckStoryElements("WiredHeavyCrateUsed") == true)
        {
            GlobalVariablesScript.StoryElements.Remove("WiredHeavyCrateUsed");
            InventoryActionsScript.AddItemToInventory("itm_wired_heavy_crate");
            InventoryVisualScript.RefreshInventory();
            InventoryVisualScript.ActionsReset();
        }

        else if (BooleansScript.CheckStoryElements("VeryHeavyCrateUsed") == true)
        {
            GlobalVariablesScript.StoryElements.Remove("VeryHeavyCrateUsed");
            InventoryActionsScript.AddItemToInventory("itm_very_heavy_crate");
            InventoryVisualScript.RefreshInventory();
            InventoryVisualScript.ActionsReset();
        }

        else if (BooleansScript.CheckStoryElements("WiredVeryHeavyCrateUsed") == true)
        {
            GlobalVariablesScript.StoryElements.Remove("WiredVeryHeavyCrateUsed");
            InventoryActionsScript.AddItemToInventory("itm_wired_very_heavy_crate");
            InventoryVisualScript.RefreshInventory();
            InventoryVisualScript.ActionsReset();
        }

        // This undoes the lock set by the Take branch of OnMouseDown.
        Cursor.lockState = CursorLockMode.None;
        Cursor.visible = true;
    }


    /// <summary>
    /// Runs 4.5 s after an open crate is used with the table. It shows the room's crate image; the
    /// click has already recorded the table as holding a plain crate.
    /// </summary>
    public void VcoInteract__Dining_room_Good_idea_I_will_put_the_crate_on_the_table_Ill_just_close_it_firstMediaEnded()
    {
        GameObject SoundsPlayer = GameObject.Find("Common_Sounds");
        DefineAllAudioScript DefineSound = SoundsPlayer.GetComponent<DefineAllAudioScript>();

        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventory = GameObject.Find("Inventory");

        GlobalVariables GlobalVariablesScript = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript lblTextOutputUI = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript BooleansScript = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript GenericPhraseScript = areaContainer.GetComponent<GenericPhraseScript>();

        InventoryActions InventoryActionsScript = inventory.GetComponent<InventoryActions>();
        InventoryVisual InventoryVisualScript = inventory.GetComponent<InventoryVisual>();

        // imgDiningRoomCrate is the crate shown in the dining room itself.
        GetObjectScript.GetObjectRoom("areaDiningRoom", "imgDiningRoomCrate").SetActive(true);
        // The image is shown before the placing sound starts, in the opposite order from the
        // closed-crate callback.
        DefineSound.PlaySoundOrVoice("sndDiningRoom_Large_wooden_crate_placed_on_wooden_table");

        Cursor.lockState = CursorLockMode.None;
        Cursor.visible = true;

        // ActionsReset runs last, after the cursor is released.
        InventoryVisualScript.ActionsReset();
    }


    /// <summary>
    /// Runs 3.5 s after a closed crate is used with the table. It plays the placing sound and shows
    /// the crate image; the click has already added the element that matches Item_Used.
    /// </summary>
    public void VcoInteract__Dining_room_Good_idea_I_will_put_the_crate_on_the_tableMediaEnded()
    {
        GameObject SoundsPlayer = GameObject.Find("Common_Sounds");
        DefineAllAudioScript DefineSound = SoundsPlayer.GetComponent<DefineAllAudioScript>();

        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventory = GameObject.Find("Inventory");

        GlobalVariables GlobalVariablesScript = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript lblTextOutputUI = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript BooleansScript = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript GenericPhraseScript = areaContainer.GetComponent<GenericPhraseScript>();

        InventoryActions InventoryActionsScript = inventory.GetComponent<InventoryActions>();
        InventoryVisual InventoryVisualScript = inventory.GetComponent<InventoryVisual>();

        // The image is hidden first and shown again only if Item_Used still holds one of the six
        // closed-crate IDs. That field is read 3.5 s after the click, so if it changes to any
        // other value in that time, the image stays hidden even though the story element was
        // already added.
        GetObjectScript.GetObjectRoom("areaDiningRoom", "imgDiningRoomCrate").SetActive(false);
        DefineSound.PlaySoundOrVoice("sndDiningRoom_Large_wooden_crate_placed_on_wooden_table");

        // The same six crates as in OnMouseDown.
        if ( GlobalVariablesScript.Item_Used == "itm_large_crate" )
        {
            // All six branches do the same thing, so this chain only acts as a membership test on
            // Item_Used.
            GetObjectScript.GetObjectRoom("areaDiningRoom", "imgDiningRoomCrate").SetActive(true);
        }

        else if ( GlobalVariablesScript.Item_Used == "itm_wired_crate" )
        {
            GetObjectScript.GetObjectRoom("areaDiningRoom", "imgDiningRoomCrate").SetActive(true);
        }

        else if ( GlobalVariablesScript.Item_Used == "itm_heavy_crate" )
        {
            GetObjectScript.GetObjectRoom("areaDiningRoom", "imgDiningRoomCrate").SetActive(true);
        }

        else if ( GlobalVariablesScript.Item_Used == "itm_wired_heavy_crate" )
        {
            GetObjectScript.GetObjectRoom("areaDiningRoom", "imgDiningRoomCrate").SetActive(true);
        }

        else if ( GlobalVariablesScript.Item_Used == "itm_very_heavy_crate" )
        {
            GetObjectScript.GetObjectRoom("areaDiningRoom", "imgDiningRoomCrate").SetActive(true);
        }

        else if ( GlobalVariablesScript.Item_Used == "itm_wired_very_heavy_crate" )
        {
            GetObjectScript.GetObjectRoom("areaDiningRoom", "imgDiningRoomCrate").SetActive(true);
        }

        // This releases the cursor locked by the closed-crate branch of OnMouseDown.
        Cursor.lockState = CursorLockMode.None;
        Cursor.visible = true;

        // The actions are reset on every call, whether or not the image was shown.
        InventoryVisualScript.ActionsReset();
    }


    /// <summary>
    /// Scheduled 0.1 s after a Take click on a loaded table. It only looks up the output label and
    /// writes text; it changes no story element, inventory item or cursor state.
    /// </summary>
    public void CrateTaken()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");

        GlobalVariables GlobalVariablesScript = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript lblTextOutputUI = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        // This is the same text OnMouseDown has already written, shown again once the delay ends.
        lblTextOutputUI.ShowTextOutput("Fine, I'll take the crate back");
    }
}
