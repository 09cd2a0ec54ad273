/*
 * Handles hover text and clicks for the fourth locker in areaLockerRoom2. It keeps two
 * StoryElements strings, "LockerRoom2Locker4Open" and "LockerRoom2Locker4Unlocked". Only UseWith
 * with acid or a learned bomb adds the unlocked string, and it consumes that item. Opening only
 * toggles the image "imgLockerRoom2Locker4Open" and reveals no pickup, and the spoken lines for
 * both items describe the locker as empty.
 */
using System.Collections.Generic;
using UnityEngine;

public class objLockerRoom2Locker4Script : MonoBehaviour
{
    /// <summary>
    /// Per-frame hover handler. It reads Act and the open string and writes only the label.
    /// </summary>
    public void OnMouseOver()
    {
        //define objects
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();

        //describing mouse over actions
        if (globalVariables.Act == "Examine")
        {
            textUpdateScript.ShowTextOutput("Examine the fourth locker");
        }

        else if (globalVariables.Act == "Use")
        {
            textUpdateScript.ShowTextOutput("Use the fourth locker");
        }

        else if (globalVariables.Act == "Take")
        {
            textUpdateScript.ShowTextOutput("Take the fourth locker");
        }

        else if (globalVariables.Act == "OpenClose")
        {
            // The open string alone decides between the close and open hints.
            if (booleansScript.CheckStoryElements("LockerRoom2Locker4Open"))
            {
                textUpdateScript.ShowTextOutput("Close the fourth locker");
            }
            else
            {
                textUpdateScript.ShowTextOutput("Open the fourth locker");
            }
        }

        else if (globalVariables.Act == "UseWith")
        {
            // For example, an ItemsUsedText of "Use acid with" gives "Use acid with the fourth
            // locker". Russian uses ShowTranslation, and any other Language shows nothing.
            if (globalVariables.Language == "English")
            {
                textUpdateScript.ShowTextOutput(globalVariables.ItemsUsedText + " the fourth locker");
            }

            else if (globalVariables.Language == "Russian")
            {
                textUpdateScript.ShowTranslation(globalVariables.ItemsUsedText + " на четвертый шкафчик");
            }
        }
    }

    /// <summary>
    /// Click handler for the fourth locker. Unlike the lockers with contents, no branch here shows
    /// or hides a pickup.
    /// </summary>
    public void OnMouseDown()
    {
        //define objects
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventory = GameObject.Find("Inventory");
        GameObject commonSounds = GameObject.Find("Common_Sounds");

        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript genericPhraseScript = areaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript defineAllAudioScript = commonSounds.GetComponent<DefineAllAudioScript>();
        InventoryActions inventoryActions = inventory.GetComponent<InventoryActions>();
        InventoryVisual inventoryVisual = inventory.GetComponent<InventoryVisual>();

        //examining the fourth locker
        if (globalVariables.Act == "Examine")
        {
            // The Examine text depends on the open string only.
            if (!booleansScript.CheckStoryElements("LockerRoom2Locker4Open"))
            {
                textUpdateScript.ShowTextOutput(
                    "It has a DNA reader labeled Vera Atid. It's now closed.");

                defineAllAudioScript.PlayVoiceover(
                    "vcoInteract__Locker_It_has_a_DNA_reader_labeled_Rupa_Nakali_Its_now_closed");
            }

            else
            {
                textUpdateScript.ShowTextOutput(
                    "It has a DNA reader labeled Vera Atid. It's now open.");

                defineAllAudioScript.PlayVoiceover(
                    "vcoInteract__Locker_It_has_a_DNA_reader_labeled_Rupa_Nakali_Its_now_open");
            }
        }

        //using the fourth locker
        else if (globalVariables.Act == "Use")
        {
            // Use only answers with text and voice; it changes no string or object.
            if (!booleansScript.CheckStoryElements("LockerRoom2Locker4Open"))
            {
                textUpdateScript.ShowTextOutput("My DNA is wrong one");
                defineAllAudioScript.PlayVoiceover(
                    "vcoInteract__Locker_My_DNA_is_wrong_one");
            }

            else
            {
                textUpdateScript.ShowTextOutput(
                        "I forced it open, why even bother with DNA");
                defineAllAudioScript.PlayVoiceover(
                    "vcoInteract__Locker_I_forced_it_open_why_even_bother_with_DNA");
            }
        }

        //taking the fourth locker
        else if (globalVariables.Act == "Take")
        {
            textUpdateScript.ShowTextOutput(
                "I don't want to carry a locker!");
            defineAllAudioScript.PlayVoiceover(
                    "vcoInteract__Locker_I_dont_want_to_carry_a_locker");
        }

        //opening or closing the fourth locker
        else if (globalVariables.Act == "OpenClose")
        {
            // Closed and locked answers "Locked", closed and unlocked reopens, and open closes.
            if (!booleansScript.CheckStoryElements("LockerRoom2Locker4Open"))
            {
                if (!booleansScript.CheckStoryElements("LockerRoom2Locker4Unlocked"))
                {
                    textUpdateScript.ShowTextOutput("Locked");
                    defineAllAudioScript.PlayVoiceover("vcoInteract__Hibernation Room_locked");


                }

                else
                {
                    textUpdateScript.ShowTextOutput("Okay, I'll open it");
                    // Opening adds the open string, shows the open image, then plays the locker
                    // sound followed by a spoken line.
                    globalVariables.StoryElements.Add("LockerRoom2Locker4Open");
                    getObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2Locker4Open").SetActive(true);

                    defineAllAudioScript.PlaySoundOrVoice("sndLocker2Opens");
                    defineAllAudioScript.PlayVoiceover(
                        "vcoInteract__Locker_Okay_I_will_open_it");
                }
            }

            else
            {
                textUpdateScript.ShowTextOutput("Fine, I'll close this one");
                // Closing removes the open string but keeps "LockerRoom2Locker4Unlocked", so later
                // clicks keep toggling without an item.
                globalVariables.StoryElements.Remove("LockerRoom2Locker4Open");
                getObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2Locker4Open").SetActive(false);
                defineAllAudioScript.PlayVoiceover(
    "vcoInteract__Locker_Fine_I_will_close_this_one");
                defineAllAudioScript.PlaySoundOrVoice("sndLocker2Opens");
            }

            // Runs for all three OpenClose outcomes.
            inventoryVisual.ActionsReset();
        }

        //using items with the fourth locker
        else if (globalVariables.Act == "UseWith")
        {
            // The item lookup comes first, so Item_Used is compared only after it.
            inventoryActions.GetUsedItem();
            if (!booleansScript.CheckStoryElements("LockerRoom2Locker4Unlocked"))
            {
                //successfully using items with the fourth locker
                if (globalVariables.Item_Used == "itm_acid" || globalVariables.Item_Used == "itm_mini_bomb")
                {
                    // The outer test admits only acid and the bomb, and every other item goes to
                    // the generic phrase. The unlock steps are written out again inside each inner
                    // branch.
                    if (globalVariables.Item_Used == "itm_acid")
                    {
                        textUpdateScript.ShowTextOutput("I hope that I won't need acid somewhere else... curses! The locker is empty!");
                        defineAllAudioScript.PlayVoiceover("vcoInteract__Locker_I_hope_that_I_wont_need_acid_somewhere_else_curses_The_locker_is_empty");
                        // Acid is removed, last_inventory drops by one, and the inventory is
                        // redrawn after both.
                        inventoryActions.RemoveItemFromInventory("itm_acid");
                        globalVariables.last_inventory -= 1;
                        inventoryVisual.RefreshInventory();

                        // Both strings are set, leaving the locker open and unlocked; only the
                        // open image changes in the room.
                        globalVariables.StoryElements.Add("LockerRoom2Locker4Open");
                        globalVariables.StoryElements.Add("LockerRoom2Locker4Unlocked");
                        getObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2Locker4Open").SetActive(true);
                        defineAllAudioScript.PlaySoundOrVoice("sndLocker2Opens");
                        inventoryVisual.ActionsReset();
                    }

                    else if (globalVariables.Item_Used == "itm_mini_bomb")
                    {
                        // A bomb the player has not learned to use is refused, not consumed, and
                        // ActionsReset is skipped.
                        if (booleansScript.CheckStoryElements("LearnedToUseBomb"))
                        {
                            textUpdateScript.ShowTextOutput("Ah, hell! I wasted the bomb for an empty locker!");
                            defineAllAudioScript.PlayVoiceover("vcoInteract__Locker_Ah_hell_I_wasted_the_bomb_for_an_empty_locker");
                            // A learned bomb is spent on the same path as acid: removal,
                            // decrement, refresh, then both strings and the image.
                            inventoryActions.RemoveItemFromInventory("itm_mini_bomb");
                            globalVariables.last_inventory -= 1;
                            inventoryVisual.RefreshInventory();

                            globalVariables.StoryElements.Add("LockerRoom2Locker4Open");
                            globalVariables.StoryElements.Add("LockerRoom2Locker4Unlocked");
                            getObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2Locker4Open").SetActive(true);
                            defineAllAudioScript.PlaySoundOrVoice("sndLocker2Opens");

                            inventoryVisual.ActionsReset();
                        }

                        else
                        {
                            textUpdateScript.ShowTextOutput("I don't know how to use bombs like this one");
                            defineAllAudioScript.PlayVoiceover("vcoInteract_LockerRoom_I_dont_know_how_to_use_bombs_like_this_one");
                        }
                    }
                }

                else
                {
                    genericPhraseScript.GenericPhrase();
                }
            }

            else if (booleansScript.CheckStoryElements("LockerRoom2Locker4Open"))
            {
                // Once unlocked, only an open locker gets a UseWith reply.
                textUpdateScript.ShowTextOutput("The locker is unlocked now");
                defineAllAudioScript.PlayVoiceover("vcoInteract__Locker_The_locker_is_unlocked_now");
            }
        }
    }

}
