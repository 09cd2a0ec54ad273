/*
 * Handles the second locker in areaLockerRoom2. OnMouseOver shows a hint label for the verb
 * currently selected, and OnMouseDown carries that verb out. Both methods read the shared verb
 * from GlobalVariables.Act on the areaContainer object and branch on the story strings
 * "LockerRoom2Locker2Open" and "LockerRoom2Locker2Unlocked". In this file the unlocked string is
 * added only by UseWith, with the towel, acid or a bomb the player has learned to use. After that,
 * OpenClose toggles the open string and shows or hides the open image together with the access
 * card. The card visuals follow "MergerLabAccessCardTaken", so a card already taken stays hidden
 * on every reopen.
 */
using System.Collections.Generic;
using UnityEngine;

public class objLockerRoom2Locker2Script : MonoBehaviour
{
    /// <summary>
    /// Unity calls this every frame while the pointer is over this object's collider, so all the
    /// lookups below repeat each frame. It only writes hover text and changes no state. An Act
    /// value other than the five strings handled leaves the label untouched.
    /// </summary>
    public void OnMouseOver()
    {
        //define objects
        GameObject areaContainer = GameObject.Find("areaContainer");
        // GlobalVariables, GetObjectScript and BooleansScript are all taken from the one object
        // named areaContainer. If GameObject.Find returns null, these GetComponent calls throw.
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        // Hover and click text both go to the UI object "lblTextOutput", which is fetched through
        // GetObjectScript rather than GameObject.Find.
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();

        //describing mouse over actions
        if (globalVariables.Act == "Examine")
        {
            textUpdateScript.ShowTextOutput("Examine the second locker");
        }

        else if (globalVariables.Act == "Use")
        {
            textUpdateScript.ShowTextOutput("Use the second locker");
        }

        else if (globalVariables.Act == "Take")
        {
            textUpdateScript.ShowTextOutput("Take the second locker");
        }

        else if (globalVariables.Act == "OpenClose")
        {
            // The hint offers the opposite of the current state. With the open string present it
            // offers to close, otherwise to open, even while the locker is still locked.
            if (booleansScript.CheckStoryElements("LockerRoom2Locker2Open"))
            {
                textUpdateScript.ShowTextOutput("Close the second locker");
            }
            else
            {
                textUpdateScript.ShowTextOutput("Open the second locker");
            }
        }

        else if (globalVariables.Act == "UseWith")
        {
            // Only "English" and "Russian" produce text, and any other Language value leaves the
            // label as it was. For example, an ItemsUsedText of "Use acid with" yields "Use acid
            // with the second locker". Russian goes through ShowTranslation instead of
            // ShowTextOutput.
            if (globalVariables.Language == "English")
            {
                textUpdateScript.ShowTextOutput(globalVariables.ItemsUsedText + " the second locker");
            }

            else if (globalVariables.Language == "Russian")
            {
                textUpdateScript.ShowTranslation(globalVariables.ItemsUsedText + " на второй шкафчик");
            }
        }
    }

    /// <summary>
    /// Unity calls this once when the mouse button goes down over the collider. It looks up the
    /// shared scene objects again, then performs the selected verb, changing StoryElements, room
    /// objects, inventory and audio as that verb needs.
    /// </summary>
    public void OnMouseDown()
    {
        //define objects
        GameObject areaContainer = GameObject.Find("areaContainer");
        // The inventory components and the audio player sit on separate scene objects, "Inventory"
        // and "Common_Sounds", which are found by name on each click.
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

        //examining the second locker
        if (globalVariables.Act == "Examine")
        {
            // Examine reports open or closed from the open string alone; the unlocked string does
            // not affect this text.
            if (!booleansScript.CheckStoryElements("LockerRoom2Locker2Open"))
            {
                textUpdateScript.ShowTextOutput(
                    "It has a DNA reader labeled Nava Okaihana. It's now closed.");
                defineAllAudioScript.PlayVoiceover(
                    "vcoInteract__Locker_It_has_a_DNA_reader_labeled_Nava_Okaihana_Its_now_closed");
            }

            else
            {
                textUpdateScript.ShowTextOutput(
                    "It has a DNA reader labeled Nava Okaihana. It's now open.");
                defineAllAudioScript.PlayVoiceover(
                    "vcoInteract__Locker_It_has_a_DNA_reader_labeled_Mast_Nakali_Its_now_open");
            }
        }

        //using the second locker
        else if (globalVariables.Act == "Use")
        {
            // Use changes no state. It gives a DNA-mismatch line while the open string is absent
            // and an unlocked line once it is present.
            if (!booleansScript.CheckStoryElements("LockerRoom2Locker2Open"))
            {
                textUpdateScript.ShowTextOutput("No match with my DNA");
                defineAllAudioScript.PlayVoiceover(
                    "vcoInteract__Locker_No_match_with_my_DNA");
            }

            else
            {
                textUpdateScript.ShowTextOutput(
                        "It is unlocked");
                defineAllAudioScript.PlayVoiceover(
                    "vcoInteract__Locker Room_its unlocked");
            }
        }

        //taking the second locker
        else if (globalVariables.Act == "Take")
        {
            textUpdateScript.ShowTextOutput(
                "I have better things to do");
            defineAllAudioScript.PlayVoiceover(
                    "vcoInteract__Locker_I_have_better_things_to_do");
        }

        //opening or closing the second locker
        else if (globalVariables.Act == "OpenClose")
        {
            // OpenClose has three outcomes. Closed and locked only answers "Locked", closed but
            // unlocked reopens, and open closes. The unlocked string is never removed here, so
            // after one successful UseWith the locker can be toggled freely.
            if (!booleansScript.CheckStoryElements("LockerRoom2Locker2Open"))
            {
                if (!booleansScript.CheckStoryElements("LockerRoom2Locker2Unlocked"))
                {
                    textUpdateScript.ShowTextOutput("Locked");
                    defineAllAudioScript.PlayVoiceover("vcoInteract__Hibernation Room_locked");
                }

                else
                {

                    textUpdateScript.ShowTextOutput("Let's check again what's inside");
                    // The open string is added first, then the open image is shown and the sound
                    // played, before the card check below.
                    globalVariables.StoryElements.Add("LockerRoom2Locker2Open");
                    getObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2Locker2Open").SetActive(true);
                    defineAllAudioScript.PlaySoundOrVoice("sndLocker2Opens");

                    // The card's clickable object and its image are always switched together, and
                    // shown only while "MergerLabAccessCardTaken" is absent. Reopening therefore
                    // never brings back a card that was already taken.
                    if (!booleansScript.CheckStoryElements("MergerLabAccessCardTaken"))
                    {
                        getObjectScript.GetObjectRoom("areaLockerRoom2", "objLockerRoom2AccessCard").SetActive(true);
                        getObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2MergerLabAccessCard").SetActive(true);
                    }

                    else
                    {
                        getObjectScript.GetObjectRoom("areaLockerRoom2", "objLockerRoom2AccessCard").SetActive(false);
                        getObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2MergerLabAccessCard").SetActive(false);
                    }
                }
            }

            else
            {
                textUpdateScript.ShowTextOutput("Let's close it again");
                // Closing removes only the open string. It hides the open image and both card
                // objects and leaves the card's taken string alone, so the check above decides
                // again on the next reopen.
                globalVariables.StoryElements.Remove("LockerRoom2Locker2Open");
                getObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2Locker2Open").SetActive(false);

                defineAllAudioScript.PlayVoiceover(
        "vcoInteract__Locker_Lets_close_it_again");

                getObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2MergerLabAccessCard").SetActive(false);
                getObjectScript.GetObjectRoom("areaLockerRoom2", "objLockerRoom2AccessCard").SetActive(false);
                defineAllAudioScript.PlaySoundOrVoice("sndLocker2Opens");
            }

            // ActionsReset runs after every OpenClose outcome, including the "Locked" reply.
            inventoryVisual.ActionsReset();
        }

        //using items with the second locker
        else if (globalVariables.Act == "UseWith")
        {
            // GetUsedItem is called before any Item_Used comparison, so whatever it updates is in
            // place for the checks below.
            inventoryActions.GetUsedItem();
            // Items act only while the unlocked string is absent.
            if (!booleansScript.CheckStoryElements("LockerRoom2Locker2Unlocked"))
            {
                //successfully using items with the second locker
                if (globalVariables.Item_Used == "itm_sweaty_towel" || globalVariables.Item_Used == "itm_acid")
                {
                    // The towel and acid share the unlocking steps that follow; the inner branches
                    // only pick the spoken line and, for acid, consume the item.
                    if (globalVariables.Item_Used == "itm_sweaty_towel")
                    {
                        textUpdateScript.ShowTextOutput("Carrying sweaty towels sometimes helps: DNA matches!");
                        defineAllAudioScript.PlayVoiceover("vcoInteract__Locker_Carrying_sweaty_towels_sometimes_helps_DNA_matches");
                    }

                    //using acid with locker
                    else if (globalVariables.Item_Used == "itm_acid")
                    {
                        textUpdateScript.ShowTextOutput("No lock can stand against acid!");
                        defineAllAudioScript.PlayVoiceover("vcoInteract__Locker_No_lock_can_stand_against_acid");
                        // Acid is used up. The item is removed, last_inventory is lowered by one,
                        // and RefreshInventory runs last so the redraw follows both changes.
                        inventoryActions.RemoveItemFromInventory("itm_acid");
                        globalVariables.last_inventory -= 1;
                        inventoryVisual.RefreshInventory();
                    }

                    // Both strings are added together, leaving the locker open and unlocked, which
                    // is the state the OpenClose branch later toggles from.
                    globalVariables.StoryElements.Add("LockerRoom2Locker2Open");
                    globalVariables.StoryElements.Add("LockerRoom2Locker2Unlocked");
                    getObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2Locker2Open").SetActive(true);
                    getObjectScript.GetObjectRoom("areaLockerRoom2", "objLockerRoom2Locker2").SetActive(true);
                    defineAllAudioScript.PlaySoundOrVoice("sndLocker2Opens");

                    // This is the same card reveal as on a reopen, keyed on
                    // "MergerLabAccessCardTaken".
                    if (!booleansScript.CheckStoryElements("MergerLabAccessCardTaken"))
                    {
                        getObjectScript.GetObjectRoom("areaLockerRoom2", "objLockerRoom2AccessCard").SetActive(true);
                        getObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2MergerLabAccessCard").SetActive(true);
                    }

                    else
                    {
                        getObjectScript.GetObjectRoom("areaLockerRoom2", "objLockerRoom2AccessCard").SetActive(false);
                        getObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2MergerLabAccessCard").SetActive(false);
                    }

                    // Only a successful unlock resets the action here.
                    inventoryVisual.ActionsReset();
                }

                //using bomb with the second locker
                else if (globalVariables.Item_Used == "itm_mini_bomb")
                {
                    // The bomb works only once "LearnedToUseBomb" is present. Otherwise it stays
                    // in the inventory and ActionsReset is not called, so the current action stays
                    // selected.
                    if (booleansScript.CheckStoryElements("LearnedToUseBomb"))
                    {
                        textUpdateScript.ShowTextOutput("The explosion unlocked the locker");
                        defineAllAudioScript.PlayVoiceover("vcoInteract__Locker_The_explosion_unlocked_the_locker");
                        // A learned bomb is consumed the same way as acid: removal, counter
                        // decrement, then refresh.
                        inventoryActions.RemoveItemFromInventory("itm_mini_bomb");
                        globalVariables.last_inventory -= 1;
                        inventoryVisual.RefreshInventory();

                        globalVariables.StoryElements.Add("LockerRoom2Locker2Open");
                        globalVariables.StoryElements.Add("LockerRoom2Locker2Unlocked");
                        getObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2Locker2Open").SetActive(true);
                        getObjectScript.GetObjectRoom("areaLockerRoom2", "objLockerRoom2Locker2").SetActive(true);
                        defineAllAudioScript.PlaySoundOrVoice("sndLocker2Opens");

                        if (!booleansScript.CheckStoryElements("MergerLabAccessCardTaken"))
                        {
                            getObjectScript.GetObjectRoom("areaLockerRoom2", "objLockerRoom2AccessCard").SetActive(true);
                            getObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2MergerLabAccessCard").SetActive(true);
                        }

                        else
                        {
                            getObjectScript.GetObjectRoom("areaLockerRoom2", "objLockerRoom2AccessCard").SetActive(false);
                            getObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2MergerLabAccessCard").SetActive(false);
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
                    // Any other item gets the shared generic reply with no state change.
                    genericPhraseScript.GenericPhrase();
                }
            }

            else if (booleansScript.CheckStoryElements("LockerRoom2Locker2Open"))
            {
                // Once unlocked, a reply comes only while the locker is open; an unlocked but
                // closed locker gives no text for UseWith.
                textUpdateScript.ShowTextOutput("No need, it's unlocked");
                defineAllAudioScript.PlayVoiceover("vcoInteract__Locker_No_need_its_unlocked");
            }
        }
    }

}
