/*
 * Handles hover text and clicks for the third locker in areaLockerRoom2, dispatching on the verb
 * in GlobalVariables.Act. Its state lives in StoryElements as "LockerRoom2Locker3Open" and
 * "LockerRoom2Locker3Unlocked". UseWith with the hair item, acid or a learned bomb adds both
 * strings, and OpenClose afterwards toggles only the open one. Whenever the locker opens, the
 * bomb-and-detonator pickup is shown only if "BombAndDetonatorTaken" is absent, and closing hides
 * it again. The flow mirrors the second locker's script and differs in the contents revealed and
 * the lines spoken.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Linq;

public class objLockerRoom2Locker3Script : MonoBehaviour
{
    /// <summary>
    /// Runs every frame the pointer stays over the collider. It only chooses hover text, from Act
    /// and, for OpenClose, from the open string.
    /// </summary>
    public void OnMouseOver()
    {
        //define objects
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        // The label is reached through GetObjectScript.GetUIObject, and every other component here
        // comes from areaContainer, so that object must exist in the scene.
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();

        //describing mouse over actions
        if (globalVariables.Act == "Examine")
        {
            textUpdateScript.ShowTextOutput("Examine the third locker");
        }

        else if (globalVariables.Act == "Use")
        {
            textUpdateScript.ShowTextOutput("Use the third locker");
        }

        else if (globalVariables.Act == "Take")
        {
            textUpdateScript.ShowTextOutput("Take the third locker");
        }

        else if (globalVariables.Act == "OpenClose")
        {
            // With "LockerRoom2Locker3Open" present the hint offers to close, otherwise to open,
            // whether or not the lock has been beaten.
            if (booleansScript.CheckStoryElements("LockerRoom2Locker3Open"))
            {
                textUpdateScript.ShowTextOutput("Close the third locker");
            }
            else
            {
                textUpdateScript.ShowTextOutput("Open the third locker");
            }
        }

        else if (globalVariables.Act == "UseWith")
        {
            // The UseWith hint is prefixed by ItemsUsedText, so "Use acid with" becomes "Use acid
            // with the third locker". Russian appends its own phrase through ShowTranslation, and
            // other languages show nothing.
            if (globalVariables.Language == "English")
            {
                textUpdateScript.ShowTextOutput(globalVariables.ItemsUsedText + " the third locker");
            }

            else if (globalVariables.Language == "Russian")
            {
                textUpdateScript.ShowTranslation(globalVariables.ItemsUsedText + " на третий шкафчик");
            }
        }
    }

    /// <summary>
    /// Click handler. Each branch reads the open or unlocked string fresh through
    /// CheckStoryElements, so the result depends on what earlier clicks added to or removed from
    /// StoryElements.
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

        //examining the third locker
        if (globalVariables.Act == "Examine")
        {
            // The Examine text follows only the open string; the locked state makes no difference
            // to it.
            if (!booleansScript.CheckStoryElements("LockerRoom2Locker3Open"))
            {
                textUpdateScript.ShowTextOutput(
                    "It has a DNA reader labeled Rupa Nakali. It's now closed.");
                defineAllAudioScript.PlayVoiceover(
                    "vcoInteract__Locker_It_has_a_DNA_reader_labeled_Rupa_Nakali_Its_now_closed");
            }

            else
            {
                textUpdateScript.ShowTextOutput(
                    "It has a DNA reader labeled Rupa Nakali. It's now open.");
                defineAllAudioScript.PlayVoiceover(
                    "vcoInteract__Locker_It_has_a_DNA_reader_labeled_Rupa_Nakali_Its_now_open");
            }
        }

        //using the third locker
        else if (globalVariables.Act == "Use")
        {
            // Use changes no state. It reports a mismatch while closed and a match already found
            // once open.
            if (!booleansScript.CheckStoryElements("LockerRoom2Locker3Open"))
            {
                textUpdateScript.ShowTextOutput("Nope, my DNA doesn't match");
                defineAllAudioScript.PlayVoiceover(
                    "vcoInteract__Locker_Nope_my_DNA_doesnt_match");
            }

            else
            {
                textUpdateScript.ShowTextOutput(
                        "No need, I already found a match");
                defineAllAudioScript.PlayVoiceover(
                    "vcoInteract__Locker_No_need_I_already_found_a_match");
            }
        }

        //taking the third locker
        else if (globalVariables.Act == "Take")
        {
            // Take is refused with a fixed line and no state change.
            textUpdateScript.ShowTextOutput(
                "For some reason, I don't want to carry the whole locker!");
            defineAllAudioScript.PlayVoiceover(
                    "vcoInteract__Locker_For_some_reason_I_dont_want_to_carry_the_whole_locker");
        }

        //opening or closing the third locker
        else if (globalVariables.Act == "OpenClose")
        {
            // Closed and locked gives only the "Locked" reply, closed and unlocked reopens, and
            // open closes.
            if (!booleansScript.CheckStoryElements("LockerRoom2Locker3Open"))
            {
                if (!booleansScript.CheckStoryElements("LockerRoom2Locker3Unlocked"))
                {
                    textUpdateScript.ShowTextOutput("Locked");
                    defineAllAudioScript.PlayVoiceover("vcoInteract__Hibernation Room_locked");
                }

                else
                {

                    textUpdateScript.ShowTextOutput("Let's open it again");

                    // Unlike opening with an item, a reopen plays a spoken line as well as the
                    // locker sound.
                    defineAllAudioScript.PlayVoiceover(
        "vcoInteract__Locker_Lets_open_it_again");

                    // The open string goes in before the image is shown and before the contents
                    // check below.
                    globalVariables.StoryElements.Add("LockerRoom2Locker3Open");
                    getObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2Locker3Open").SetActive(true);

                    defineAllAudioScript.PlaySoundOrVoice("sndLocker2Opens");

                    // The pickup's clickable object and its two images are switched as one group
                    // of three, so the bomb and detonator never show apart. With
                    // "BombAndDetonatorTaken" present, all three are forced off.
                    if (!booleansScript.CheckStoryElements("BombAndDetonatorTaken"))
                    {
                        getObjectScript.GetObjectRoom("areaLockerRoom2", "objLockerRoom2BombAndDetonator").SetActive(true);
                        getObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2Bomb").SetActive(true);
                        getObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2Detonator").SetActive(true);
                    }

                    else
                    {
                        getObjectScript.GetObjectRoom("areaLockerRoom2", "objLockerRoom2BombAndDetonator").SetActive(false);
                        getObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2Bomb").SetActive(false);
                        getObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2Detonator").SetActive(false);
                    }
                }
            }

            else
            {
                textUpdateScript.ShowTextOutput("And close it");
                defineAllAudioScript.PlayVoiceover(
        "vcoInteract__Locker_And_close_it");
                // Closing removes only the open string and hides all three pickup objects
                // unconditionally. A pickup left untaken reappears on the next reopen through the
                // check above.
                globalVariables.StoryElements.Remove("LockerRoom2Locker3Open");
                getObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2Locker3Open").SetActive(false);
                getObjectScript.GetObjectRoom("areaLockerRoom2", "objLockerRoom2BombAndDetonator").SetActive(false);
                getObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2Bomb").SetActive(false);
                getObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2Detonator").SetActive(false);
                defineAllAudioScript.PlaySoundOrVoice("sndLocker2Opens");
            }

            // Reached after every OpenClose outcome, including a locker that answered "Locked".
            inventoryVisual.ActionsReset();
        }

        //using items with the third locker
        else if (globalVariables.Act == "UseWith")
        {
            // The used item is fetched before Item_Used is compared, so the tests below see this
            // click's item.
            inventoryActions.GetUsedItem();
            // Items act only while "LockerRoom2Locker3Unlocked" is absent.
            if (!booleansScript.CheckStoryElements("LockerRoom2Locker3Unlocked"))
            {
                //successfully using items with the third locker
                if (globalVariables.Item_Used == "itm_rupa_hair" || globalVariables.Item_Used == "itm_acid")
                {
                    // The hair item and acid both unlock. The inner branches only choose the line
                    // and, for acid, consume it; the hair item stays in the inventory.
                    if (globalVariables.Item_Used == "itm_rupa_hair")
                    {
                        textUpdateScript.ShowTextOutput("The DNA from Rupa's hair matches, now I have access");
                        defineAllAudioScript.PlayVoiceover("vcoInteract__Locker_The_DNA_from_Rupas_hair_matches_now_I_have_access");
                    }

                    //using acid with locker
                    else if (globalVariables.Item_Used == "itm_acid")
                    {
                        textUpdateScript.ShowTextOutput("Acid beats the lock!");
                        defineAllAudioScript.PlayVoiceover("vcoInteract__Locker_Acid_beats_the_lock");
                        // Acid is single use. Removal, the last_inventory decrement and
                        // RefreshInventory happen in that order, so the redraw sees both.
                        inventoryActions.RemoveItemFromInventory("itm_acid");
                        globalVariables.last_inventory -= 1;
                        inventoryVisual.RefreshInventory();
                    }

                    // Both strings are added together, leaving the locker open and unlocked. Later
                    // OpenClose clicks only add or remove the open string.
                    globalVariables.StoryElements.Add("LockerRoom2Locker3Open");
                    globalVariables.StoryElements.Add("LockerRoom2Locker3Unlocked");
                    getObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2Locker3Open").SetActive(true);
                    defineAllAudioScript.PlaySoundOrVoice("sndLocker2Opens");

                    // This is the same three-object reveal as the reopen path, keyed on
                    // "BombAndDetonatorTaken".
                    if (!booleansScript.CheckStoryElements("BombAndDetonatorTaken"))
                    {
                        getObjectScript.GetObjectRoom("areaLockerRoom2", "objLockerRoom2BombAndDetonator").SetActive(true);
                        getObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2Bomb").SetActive(true);
                        getObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2Detonator").SetActive(true);
                    }

                    else
                    {
                        getObjectScript.GetObjectRoom("areaLockerRoom2", "objLockerRoom2BombAndDetonator").SetActive(false);
                        getObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2Bomb").SetActive(false);
                        getObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2Detonator").SetActive(false);
                    }

                    // Only a successful item use resets the action; the refusal and generic
                    // branches below leave it selected.
                    inventoryVisual.ActionsReset();
                }

                //using bomb with the third locker
                else if (globalVariables.Item_Used == "itm_mini_bomb")
                {
                    // Without "LearnedToUseBomb" the bomb is refused and stays in the inventory.
                    if (booleansScript.CheckStoryElements("LearnedToUseBomb"))
                    {
                        textUpdateScript.ShowTextOutput("The bomb opened the locker for me!");
                        defineAllAudioScript.PlayVoiceover("vcoInteract__Locker_The_bomb_opened_the_locker_for_me");
                        // A learned bomb is consumed like acid, with the same counter decrement
                        // before the refresh.
                        inventoryActions.RemoveItemFromInventory("itm_mini_bomb");
                        globalVariables.last_inventory -= 1;
                        inventoryVisual.RefreshInventory();

                        globalVariables.StoryElements.Add("LockerRoom2Locker3Open");
                        globalVariables.StoryElements.Add("LockerRoom2Locker3Unlocked");
                        getObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2Locker3Open").SetActive(true);
                        defineAllAudioScript.PlaySoundOrVoice("sndLocker2Opens");

                        if (!booleansScript.CheckStoryElements("BombAndDetonatorTaken"))
                        {
                            getObjectScript.GetObjectRoom("areaLockerRoom2", "objLockerRoom2BombAndDetonator").SetActive(true);
                            getObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2Bomb").SetActive(true);
                            getObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2Detonator").SetActive(true);
                        }

                        else
                        {
                            getObjectScript.GetObjectRoom("areaLockerRoom2", "objLockerRoom2BombAndDetonator").SetActive(false);
                            getObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2Bomb").SetActive(false);
                            getObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2Detonator").SetActive(false);
                        }

                        inventoryVisual.ActionsReset();
                    }

                    else
                    {
                        textUpdateScript.ShowTextOutput("I don't know how to use bombs like this one");
                        defineAllAudioScript.PlayVoiceover("vcoInteract_LockerRoom_I_dont_know_how_to_use_bombs_like_this_one");
                    }
                }

                else
                {
                    // Any item other than the hair, acid and bomb gets the shared generic reply.
                    genericPhraseScript.GenericPhrase();
                }
            }

            else if (booleansScript.CheckStoryElements("LockerRoom2Locker3Open"))
            {
                // Once unlocked, a reply comes only while the locker is open; an unlocked but
                // closed locker gives none.
                textUpdateScript.ShowTextOutput("No need, it's unlocked");
                defineAllAudioScript.PlayVoiceover("vcoInteract__Locker_No_need_its_unlocked");
            }
        }
    }

}
