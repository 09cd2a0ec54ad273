/*
 * Drives the first locker in the locker room, a DNA-locked cabinet holding a neural enhancer and a
 * pet collar. Its state lives in two story flags. LockerRoom2Locker1Unlocked is set once and never
 * cleared here, while LockerRoom2Locker1Open toggles as the player opens and closes the locker.
 * OnMouseOver only writes hover hints, and OnMouseDown answers each verb; a UseWith with a DNA
 * item, acid or a known bomb sets both flags at once. Whenever the locker is shown open, each
 * item's object and image are switched on only if that item's own taken flag is absent.
 */
using System.Collections.Generic;
using UnityEngine;

public class ObjLockers2Locker1Script : MonoBehaviour
{
    /// <summary>
    /// Unity calls this every frame while the locker is hovered. Only the OpenClose hint looks at
    /// the locker's state, choosing Close or Open by the Open flag.
    /// </summary>
    public void OnMouseOver()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globalVariablesScript = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();

        if (globalVariablesScript.Act == "Examine")
        {
            textUpdateScript.ShowTextOutput("Examine the first locker");
        }
        else if (globalVariablesScript.Act == "Use")
        {
            textUpdateScript.ShowTextOutput("Use the first locker");
        }
        else if (globalVariablesScript.Act == "Take")
        {
            textUpdateScript.ShowTextOutput("Take the first locker");
        }
        else if (globalVariablesScript.Act == "OpenClose")
        {
            if (booleansScript.CheckStoryElements("LockerRoom2Locker1Open"))
            {
                textUpdateScript.ShowTextOutput("Close the first locker");
            }
            else
            {
                textUpdateScript.ShowTextOutput("Open the first locker");
            }
        }
        else if (globalVariablesScript.Act == "UseWith")
        {
            // Language values other than English and Russian produce no UseWith hint.
            if (globalVariablesScript.Language == "English")
            {
                textUpdateScript.ShowTextOutput(globalVariablesScript.ItemsUsedText + " the first locker");
            }
            else if (globalVariablesScript.Language == "Russian")
            {
                textUpdateScript.ShowTranslation(globalVariablesScript.ItemsUsedText + " на первый шкафчик");
            }
        }
    }

    /// <summary>
    /// Each verb branch is independent. Only OpenClose and the successful UseWith paths change
    /// story flags or scene objects; the rest just speak.
    /// </summary>
    public void OnMouseDown()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventory = GameObject.Find("Inventory");
        GameObject commonSounds = GameObject.Find("Common_Sounds");
        GlobalVariables globalVariablesScript = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript genericPhraseScript = areaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript defineAllAudioScript = commonSounds.GetComponent<DefineAllAudioScript>();
        InventoryActions inventoryActions = inventory.GetComponent<InventoryActions>();
        InventoryVisual inventoryVisual = inventory.GetComponent<InventoryVisual>();

        if (globalVariablesScript.Act == "Examine")
        {
            // Examine and Use both branch on the Open flag, not on Unlocked. An unlocked but
            // closed locker therefore still describes itself as closed and still rejects the
            // player's DNA.
            if (booleansScript.CheckStoryElements("LockerRoom2Locker1Open") == false)
            {
                // The closed and open texts differ only in their last sentence, and each has its
                // own voiceover clip key.
                textUpdateScript.ShowTextOutput("It has a DNA reader labeled Mast Nakali. It's now closed.");
                defineAllAudioScript.PlayVoiceover("vcoInteract__Locker_It_has_a_DNA_reader_labeled_Mast_Nakali_Its_now_closed");
            }
            else
            {
                textUpdateScript.ShowTextOutput("It has a DNA reader labeled Mast Nakali. It's now open.");
                defineAllAudioScript.PlayVoiceover("vcoInteract__Locker_It_has_a_DNA_reader_labeled_Mast_Nakali_Its_now_open");
            }
        }
        else if (globalVariablesScript.Act == "Use")
        {
            if (booleansScript.CheckStoryElements("LockerRoom2Locker1Open") == false)
            {
                textUpdateScript.ShowTextOutput("My DNA is wrong for this locker");
                defineAllAudioScript.PlayVoiceover("vcoInteract__Locker_My_DNA_is_wrong_for_this_locker");
            }
            else
            {
                textUpdateScript.ShowTextOutput("No need, it's unlocked");
                defineAllAudioScript.PlayVoiceover("vcoInteract__Locker_No_need_its_unlocked");
            }
        }
        else if (globalVariablesScript.Act == "Take")
        {
            // Take always refuses, whatever the locker's state.
            textUpdateScript.ShowTextOutput("Carry the whole locker? Never!");
            defineAllAudioScript.PlayVoiceover("vcoInteract__Locker_Carry_the_whole_locker_Never");
        }
        else if (globalVariablesScript.Act == "OpenClose")
        {
            // There are three cases: closed and locked says Locked, closed but unlocked reopens
            // the locker, and open closes it. For example, after a blood-sample unlock and one
            // close, Unlocked is present and Open is absent, so the next OpenClose takes the
            // reopen branch.
            if (booleansScript.CheckStoryElements("LockerRoom2Locker1Open") == false)
            {
                if (booleansScript.CheckStoryElements("LockerRoom2Locker1Unlocked") == false)
                {
                    // No story flag or scene object changes here; the player needs a UseWith
                    // unlock first.
                    textUpdateScript.ShowTextOutput("Locked");
                    defineAllAudioScript.PlayVoiceover("vcoInteract__Hibernation Room_locked");
                }
                else
                {
                    // Reopening sets the Open flag, shows the open-locker image and plays the open
                    // sound. It then sets each item's visibility explicitly, hiding any item whose
                    // taken flag is present.
                    textUpdateScript.ShowTextOutput("It's open again");
                    globalVariablesScript.StoryElements.Add("LockerRoom2Locker1Open");
                    getObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2Locker1Open").SetActive(true);
                    defineAllAudioScript.PlaySoundOrVoice("sndLocker2Opens");
                    // Each item pair is tied to its own flag, so one item can show while the other
                    // stays hidden.
                    if (booleansScript.CheckStoryElements("TookNeuralEnhancer") == false)
                    {
                        getObjectScript.GetObjectRoom("areaLockerRoom2", "objLockerRoom2NeuralEnhancer").SetActive(true);
                        getObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2NeuralEnhancer").SetActive(true);
                    }
                    else
                    {
                        getObjectScript.GetObjectRoom("areaLockerRoom2", "objLockerRoom2NeuralEnhancer").SetActive(false);
                        getObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2NeuralEnhancer").SetActive(false);
                    }
                    if (booleansScript.CheckStoryElements("PetControlCollarTaken") == false)
                    {
                        getObjectScript.GetObjectRoom("areaLockerRoom2", "objLockerRoom2PetCollar").SetActive(true);
                        getObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2PetCollar").SetActive(true);
                    }
                    else
                    {
                        getObjectScript.GetObjectRoom("areaLockerRoom2", "objLockerRoom2PetCollar").SetActive(false);
                        getObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2PetCollar").SetActive(false);
                    }
                }
            }
            else
            {
                // Closing removes the Open flag and hides both items' objects and images
                // unconditionally, whether or not they were taken, so the contents are not shown
                // while the locker is shut.
                textUpdateScript.ShowTextOutput("I prefer it closed for now");
                defineAllAudioScript.PlayVoiceover("vcoInteract__Locker Room_I prefer it closed for now");
                globalVariablesScript.StoryElements.Remove("LockerRoom2Locker1Open");
                getObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2Locker1Open").SetActive(false);
                getObjectScript.GetObjectRoom("areaLockerRoom2", "objLockerRoom2NeuralEnhancer").SetActive(false);
                getObjectScript.GetObjectRoom("areaLockerRoom2", "objLockerRoom2PetCollar").SetActive(false);
                getObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2PetCollar").SetActive(false);
                getObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2NeuralEnhancer").SetActive(false);
                // Closing plays the same sound key as opening.
                defineAllAudioScript.PlaySoundOrVoice("sndLocker2Opens");
            }
            // Runs after all three OpenClose outcomes, including the Locked refusal.
            inventoryVisual.ActionsReset();
        }
        else if (globalVariablesScript.Act == "UseWith")
        {
            // Called before Item_Used is compared below, in every UseWith path.
            inventoryActions.GetUsedItem();
            // While the locker is still locked, the item used decides the result. Once Unlocked is
            // set, every item only gets a spoken reply and no state changes.
            if (booleansScript.CheckStoryElements("LockerRoom2Locker1Unlocked") == false)
            {
                // The blood sample, toothbrush and acid all unlock the locker. Each gets its own
                // line first, then the shared block that follows opens the locker. Only the acid
                // is used up.
                if (globalVariablesScript.Item_Used == "itm_mast_blood_sample" || globalVariablesScript.Item_Used == "itm_toothbrush" || globalVariablesScript.Item_Used == "itm_acid")
                {
                    if (globalVariablesScript.Item_Used == "itm_mast_blood_sample")
                    {
                        textUpdateScript.ShowTextOutput("Yes, this is correct DNA");
                        defineAllAudioScript.PlayVoiceover("vcoInteract_Lockers2_Yes_this_is_correct_DNA");
                    }
                    else if (globalVariablesScript.Item_Used == "itm_toothbrush")
                    {
                        textUpdateScript.ShowTextOutput("Toothbrush has Mast's DNA on it!");
                        defineAllAudioScript.PlayVoiceover("vcoInteract_Lockers2_Toothbrush_has_Masts_DNA_on_it");
                    }
                    else if (globalVariablesScript.Item_Used == "itm_acid")
                    {
                        textUpdateScript.ShowTextOutput("Acid has melted the lock");
                        defineAllAudioScript.PlayVoiceover("vcoInteract__Locker_Acid_has_melted_the_lock");
                        inventoryActions.RemoveItemFromInventory("itm_acid");
                        // This is kept in step with the removal: one item leaves, so the count
                        // drops by one before RefreshInventory redraws.
                        globalVariablesScript.last_inventory--;
                        inventoryVisual.RefreshInventory();
                    }
                    // Sets both flags together, so the locker becomes open and unlocked in one
                    // step. Unlike the reopen path, this block only turns items on and never hides
                    // them, and it plays no open sound.
                    getObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2Locker1Open").SetActive(true);
                    globalVariablesScript.StoryElements.Add("LockerRoom2Locker1Open");
                    globalVariablesScript.StoryElements.Add("LockerRoom2Locker1Unlocked");
                    if (booleansScript.CheckStoryElements("TookNeuralEnhancer") == false)
                    {
                        getObjectScript.GetObjectRoom("areaLockerRoom2", "objLockerRoom2NeuralEnhancer").SetActive(true);
                        getObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2NeuralEnhancer").SetActive(true);
                    }
                    // For example, if the collar was taken earlier but the enhancer was not, only
                    // objLockerRoom2NeuralEnhancer and its image are switched on here.
                    if (booleansScript.CheckStoryElements("PetControlCollarTaken") == false)
                    {
                        getObjectScript.GetObjectRoom("areaLockerRoom2", "objLockerRoom2PetCollar").SetActive(true);
                        getObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2PetCollar").SetActive(true);
                    }
                    // The selected verb is reset only on success; the generic-phrase fallback
                    // leaves it as it was.
                    inventoryVisual.ActionsReset();
                }
                else if (globalVariablesScript.Item_Used == "itm_mini_bomb")
                {
                    // The bomb needs the LearnedToUseBomb flag. Without it, the bomb stays in the
                    // inventory, nothing changes and the verb selection is not reset.
                    if (booleansScript.CheckStoryElements("LearnedToUseBomb") == true)
                    {
                        textUpdateScript.ShowTextOutput("Boom! And lock is no more!");
                        defineAllAudioScript.PlayVoiceover("vcoInteract__Locker_Boom_And_lock_is_no_more");
                        inventoryActions.RemoveItemFromInventory("itm_mini_bomb");
                        globalVariablesScript.last_inventory--;
                        inventoryVisual.RefreshInventory();
                        // This is the same open-and-unlock block as the DNA and acid path, run
                        // after the bomb has been removed from the inventory.
                        getObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2Locker1Open").SetActive(true);
                        globalVariablesScript.StoryElements.Add("LockerRoom2Locker1Open");
                        globalVariablesScript.StoryElements.Add("LockerRoom2Locker1Unlocked");
                        if (booleansScript.CheckStoryElements("TookNeuralEnhancer") == false)
                        {
                            getObjectScript.GetObjectRoom("areaLockerRoom2", "objLockerRoom2NeuralEnhancer").SetActive(true);
                            getObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2NeuralEnhancer").SetActive(true);
                        }
                        if (booleansScript.CheckStoryElements("PetControlCollarTaken") == false)
                        {
                            getObjectScript.GetObjectRoom("areaLockerRoom2", "objLockerRoom2PetCollar").SetActive(true);
                            getObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2PetCollar").SetActive(true);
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
                    // Any other item falls back to the shared generic reply.
                    genericPhraseScript.GenericPhrase();
                }
            }
            else
            {
                // The two DNA items get a specific already-unlocked line. Everything else,
                // including acid or a bomb, gets the plain one.
                if (globalVariablesScript.Item_Used == "itm_mast_blood_sample")
                {
                    textUpdateScript.ShowTextOutput("Yes, that's Mast Nakali's blood. But the locker is already unlocked.");
                    defineAllAudioScript.PlayVoiceover("vcoInteract__Locker_Yes_thats_Mast_Nakalis_blood_But_the_locker_is_already_unlocked");
                }
                else if (globalVariablesScript.Item_Used == "itm_toothbrush")
                {
                    textUpdateScript.ShowTextOutput("Yes, that's correct DNA. But the locker is already unlocked.");
                    defineAllAudioScript.PlayVoiceover("vcoInteract_Lockers2_Yes_thats_correct_DNA._But_the_locker_is_already_unlocked");
                }
                else
                {
                    textUpdateScript.ShowTextOutput("No need, it's unlocked");
                    defineAllAudioScript.PlayVoiceover("vcoInteract__Locker_No_need_its_unlocked");
                }
            }
        }
    }
}
