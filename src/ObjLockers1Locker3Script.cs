/*
 * Handles the player's interaction with the right-hand locker of the locker room. Hovering shows
 * the prompt for the selected verb, clicking carries out that verb, and three delayed callbacks
 * play voiceovers; two of them also record the lock state after a forced opening. All shared state
 * lives in GlobalVariables on the areaContainer object. Act picks the verb, Item_Used the held
 * item, and the StoryElements list holds the LockerRoomLocker3Open and LockerRoomLocker3Unlocked
 * flags that BooleansScript checks. Opening the locker also shows its contents in areaLockerRoom1,
 * and an item is shown only while its Taken flag is absent.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ObjLockers1Locker3Script : MonoBehaviour
{
    /// <summary>
    /// Builds the hover prompt from the selected verb alone and changes no state, so it is harmless
    /// to run every frame the cursor stays over the collider. An Act value outside the five handled
    /// ones shows nothing.
    /// </summary>
    public void OnMouseOver()
    {
        // GENERAL OBJECTS
        GameObject areaContainer = GameObject.Find("areaContainer");
        // Every component is fetched again on each call, so no references are kept between frames.
        // areaContainer must exist and be active, or GameObject.Find returns null and GetComponent
        // throws.
        GlobalVariables globalVariablesScript = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();

        TextUpdateScript textOutputScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        // OTHER SCRIPTS;
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();



        // ***************************
        // ACTIONS
        // ***************************           

        // EXAMINE
        if (globalVariablesScript.Act == "Examine")
        {
            textOutputScript.ShowTextOutput("Examine the right locker");
        }

        // USE
        else if (globalVariablesScript.Act == "Use")
        {
            textOutputScript.ShowTextOutput("Use the right locker");
        }

        // TAKE
        else if (globalVariablesScript.Act == "Take")
        {
            textOutputScript.ShowTextOutput("Take the right locker");
        }

        // OPENCLOSED
        else if (globalVariablesScript.Act == "OpenClose")
        {
            // The prompt offers the opposite of the current state: with LockerRoomLocker3Open
            // present it offers Close, otherwise Open.
            if (booleansScript.CheckStoryElements("LockerRoomLocker3Open") == true)
            {
                textOutputScript.ShowTextOutput("Close the right locker");
            }
            else
            {
                textOutputScript.ShowTextOutput("Open the right locker");
            }
        }

        else if (globalVariablesScript.Act == "UseWith")
        {
            // Only English and Russian produce a prompt; any other Language value leaves the label
            // as it was. ItemsUsedText is placed first, so the selected item's phrase leads the
            // sentence.
            if (globalVariablesScript.Language == "English")
            {
                textOutputScript.ShowTextOutput(globalVariablesScript.ItemsUsedText + " the right locker");
            }
            else if (globalVariablesScript.Language == "Russian")
            {
                textOutputScript.ShowTranslation(globalVariablesScript.ItemsUsedText + " на правый шкафчмк");
            }
        }

    }

    /// <summary>
    /// Carries out the selected verb on click. Each branch pairs a text line with a voiceover key
    /// where one exists, and the lock state changes only through OpenClose and UseWith.
    /// </summary>
    public void OnMouseDown()
    {
        // GENERAL OBJECTS
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventory = GameObject.Find("Inventory");
        // Inventory supplies the inventory components and Common_Sounds supplies the audio
        // component. Both must be active for GameObject.Find to locate them.
        GameObject soundCommons = GameObject.Find("Common_Sounds");

        GlobalVariables globalVariablesScript = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();

        TextUpdateScript textOutputScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        // OTHER SCRIPTS;
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript genericPhraseScript = areaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript defineAllAudioScript = soundCommons.GetComponent<DefineAllAudioScript>();

        InventoryActions inventoryActions = inventory.GetComponent<InventoryActions>();
        InventoryVisual inventoryVisual = inventory.GetComponent<InventoryVisual>();

        // ************************   
        // EXAMINE
        if (globalVariablesScript.Act == "Examine")
        {
            // Examine reports only the Open flag, so a locker that is unlocked but closed still
            // reads as closed.
            if (booleansScript.CheckStoryElements("LockerRoomLocker3Open") == false)
            {
                textOutputScript.ShowTextOutput("It has a DNA reader labeled Maya Ada. It's now closed.");
                defineAllAudioScript.PlayVoiceover("vcoInteract__Locker Room_its had a dna read labled Maya Ada, its now closed");
            }
            else
            {
                textOutputScript.ShowTextOutput("It has a DNA reader labeled Maya Ada. It's now open.");
                defineAllAudioScript.PlayVoiceover("vcoInteract__Locker Room_its has a dna read labeled maya ada. its now open");
            }
        }

        // USE
        else if (globalVariablesScript.Act == "Use")
        {
            // Use never changes state. In the unlocked case it shows text without a voiceover.
            if (booleansScript.CheckStoryElements("LockerRoomLocker3Unlocked") == false)
            {
                textOutputScript.ShowTextOutput("No match for my DNA and this one");
                defineAllAudioScript.PlayVoiceover("vcoInteract__Locker Room_no match for my dna and this reader");
            }
            else
            {
                textOutputScript.ShowTextOutput("No need, it's already unlocked");
            }
        }

        // TAKE
        else if (globalVariablesScript.Act == "Take")
        {
            textOutputScript.ShowTextOutput("No, too bulky");
            defineAllAudioScript.PlayVoiceover("vcoInteract__Psychiatric_ward_No_too_bulky");
        }

        // OPENCLOSED
        else if (globalVariablesScript.Act == "OpenClose")
        {
            // There are three outcomes. Closed and locked gives Locked with no change. Closed and
            // unlocked adds the Open flag and reveals the contents. Open removes the flag and
            // hides everything.
            if (booleansScript.CheckStoryElements("LockerRoomLocker3Open") == false)
            {
                if (booleansScript.CheckStoryElements("LockerRoomLocker3Unlocked") == false)
                {
                    textOutputScript.ShowTextOutput("Locked");
                    defineAllAudioScript.PlayVoiceover("RUSvcoInteract__Hibernation Room_locked");
                }
                else
                {
                    textOutputScript.ShowTextOutput("It's open again");
                    // The flag is added before the Invoke below. When sndLocker3Opens_MediaEnded
                    // runs 0.5 s later it finds Open set and plays the matching It's open again
                    // voiceover.
                    globalVariablesScript.StoryElements.Add("LockerRoomLocker3Open");
                    getObjectScript.GetObjectRoom("areaLockerRoom1", "imgLockerRoomLocker4").SetActive(true);
                    defineAllAudioScript.PlaySoundOrVoice("sndLocker3Opens");
                    Invoke("sndLocker3Opens_MediaEnded", 0.5f);

                    // Each content item is shown or hidden from its own Taken flag, with its obj
                    // and img objects switched together. For example, with StrongboxTaken present
                    // and the other two flags absent, the access card and stethoscope appear and
                    // the strongbox stays hidden.
                    if (booleansScript.CheckStoryElements("LockerRoom1AccessCardTaken") == false)
                    {
                        getObjectScript.GetObjectRoom("areaLockerRoom1", "objLockerRoomAccessCard").SetActive(true);
                        getObjectScript.GetObjectRoom("areaLockerRoom1", "imgLockerRoomAccessCard").SetActive(true);
                    }
                    else
                    {
                        getObjectScript.GetObjectRoom("areaLockerRoom1", "objLockerRoomAccessCard").SetActive(false);
                        getObjectScript.GetObjectRoom("areaLockerRoom1", "imgLockerRoomAccessCard").SetActive(false);
                    }

                    if (booleansScript.CheckStoryElements("StrongboxTaken") == false)
                    {
                        getObjectScript.GetObjectRoom("areaLockerRoom1", "objLockerRoomStrongbox").SetActive(true);
                        getObjectScript.GetObjectRoom("areaLockerRoom1", "imgLockerRoomStrongbox").SetActive(true);
                    }
                    else
                    {
                        getObjectScript.GetObjectRoom("areaLockerRoom1", "objLockerRoomStrongbox").SetActive(false);
                        getObjectScript.GetObjectRoom("areaLockerRoom1", "imgLockerRoomStrongbox").SetActive(false);
                    }

                    if (booleansScript.CheckStoryElements("StethoscopeTaken") == false)
                    {
                        getObjectScript.GetObjectRoom("areaLockerRoom1", "objLockerRoomStethoscope").SetActive(true);
                        getObjectScript.GetObjectRoom("areaLockerRoom1", "imgLockerRoomStethoscope").SetActive(true);
                    }
                    else
                    {
                        getObjectScript.GetObjectRoom("areaLockerRoom1", "objLockerRoomStethoscope").SetActive(false);
                        getObjectScript.GetObjectRoom("areaLockerRoom1", "imgLockerRoomStethoscope").SetActive(false);
                    }
                }
            }
            else
            {
                textOutputScript.ShowTextOutput("I prefer it closed for now");
                globalVariablesScript.StoryElements.Remove("LockerRoomLocker3Open");
                Invoke("sndLocker3Opens_MediaEnded", 0.5f);
                getObjectScript.GetObjectRoom("areaLockerRoom1", "imgLockerRoomLocker4").SetActive(false);
                // Closing hides every content object whatever its Taken flag says.
                getObjectScript.GetObjectRoom("areaLockerRoom1", "objLockerRoomAccessCard").SetActive(false);
                getObjectScript.GetObjectRoom("areaLockerRoom1", "imgLockerRoomAccessCard").SetActive(false);
                getObjectScript.GetObjectRoom("areaLockerRoom1", "objLockerRoomStrongbox").SetActive(false);
                getObjectScript.GetObjectRoom("areaLockerRoom1", "imgLockerRoomStrongbox").SetActive(false);
                getObjectScript.GetObjectRoom("areaLockerRoom1", "objLockerRoomStethoscope").SetActive(false);
                getObjectScript.GetObjectRoom("areaLockerRoom1", "imgLockerRoomStethoscope").SetActive(false);
                defineAllAudioScript.PlaySoundOrVoice("sndLocker3Opens");
            }
            // Runs after all three OpenClose outcomes, the Locked one included.
            inventoryVisual.ActionsReset();
        }


        // USEWITH
        else if (globalVariablesScript.Act == "UseWith")
        {
            // Called before any Item_Used comparison below.
            inventoryActions.GetUsedItem();

            // The lock can be forced only while LockerRoomLocker3Unlocked is absent. Once that
            // flag is set, every item goes to the else branch further down.
            if (booleansScript.CheckStoryElements("LockerRoomLocker3Unlocked") == false)
            {
                // The blood pack and the acid share the opening sequence that follows this inner
                // if; only the acid is removed from the inventory.
                if (globalVariablesScript.Item_Used == "itm_bloodpack_maya_ada" || globalVariablesScript.Item_Used == "itm_acid")
                {
                    if (globalVariablesScript.Item_Used == "itm_bloodpack_maya_ada")
                    {
                        textOutputScript.ShowTextOutput("Yes, Maya's blood will open this locker");
                        defineAllAudioScript.PlayVoiceover("vcoInteract_Lockers1_Yes_Mayas_blood_will_open_this_locker");
                        // The Locker3 flags are added only later, in the delayed callbacks.
                    }

                    else if (globalVariablesScript.Item_Used == "itm_acid")
                    {
                        textOutputScript.ShowTextOutput("Take this nasty lock!");
                        inventoryActions.RemoveItemFromInventory("itm_acid");
                        // last_inventory drops by one for each consumed item, and RefreshInventory
                        // then redraws the inventory.
                        globalVariablesScript.last_inventory--;
                        inventoryVisual.RefreshInventory();
                    }

                    defineAllAudioScript.PlaySoundOrVoice("sndGlobal_Electronic_lock_melts");
                    // The flags are set 2.2 s later by sndLocker3OpensAcid_MediaEnded. The blood
                    // pack uses the same callback, so both items get the same follow-up voiceover.
                    Invoke("sndLocker3OpensAcid_MediaEnded", 2.2f);
                    // The contents become visible at once, before the flags exist. Only items
                    // whose Taken flag is absent are activated, and taken ones are left as they
                    // are.
                    getObjectScript.GetObjectRoom("areaLockerRoom1", "imgLockerRoomLocker4").SetActive(true);

                    if (booleansScript.CheckStoryElements("LockerRoom1AccessCardTaken") == false)
                    {
                        getObjectScript.GetObjectRoom("areaLockerRoom1", "objLockerRoomAccessCard").SetActive(true);
                        getObjectScript.GetObjectRoom("areaLockerRoom1", "imgLockerRoomAccessCard").SetActive(true);
                    }

                    if (booleansScript.CheckStoryElements("StrongboxTaken") == false)
                    {
                        getObjectScript.GetObjectRoom("areaLockerRoom1", "objLockerRoomStrongbox").SetActive(true);
                        getObjectScript.GetObjectRoom("areaLockerRoom1", "imgLockerRoomStrongbox").SetActive(true);
                    }

                    if (booleansScript.CheckStoryElements("StethoscopeTaken") == false)
                    {
                        getObjectScript.GetObjectRoom("areaLockerRoom1", "objLockerRoomStethoscope").SetActive(true);
                        getObjectScript.GetObjectRoom("areaLockerRoom1", "imgLockerRoomStethoscope").SetActive(true);
                    }

                    inventoryVisual.ActionsReset();
                }

                else if (globalVariablesScript.Item_Used == "itm_mini_bomb")
                {
                    // The bomb works only after LearnedToUseBomb is set. Otherwise it stays in the
                    // inventory and nothing changes.
                    if (booleansScript.CheckStoryElements("LearnedToUseBomb") == true)
                    {
                        textOutputScript.ShowTextOutput("Boom! And the locker is now open!");
                        inventoryActions.RemoveItemFromInventory("itm_mini_bomb");
                        globalVariablesScript.last_inventory--;
                        inventoryVisual.RefreshInventory();

                        defineAllAudioScript.PlaySoundOrVoice("sndGlobal_Electronic_lock_destroyed_by_implosion");
                        // After 2.5 s, sndLocker3OpensBomb_MediaEnded plays the voiceover and adds
                        // the Open and Unlocked flags.
                        Invoke("sndLocker3OpensBomb_MediaEnded", 2.5f);
                        getObjectScript.GetObjectRoom("areaLockerRoom1", "imgLockerRoomLocker4").SetActive(true);

                        if (booleansScript.CheckStoryElements("LockerRoom1AccessCardTaken") == false)
                        {
                            getObjectScript.GetObjectRoom("areaLockerRoom1", "objLockerRoomAccessCard").SetActive(true);
                            getObjectScript.GetObjectRoom("areaLockerRoom1", "imgLockerRoomAccessCard").SetActive(true);
                        }

                        if (booleansScript.CheckStoryElements("StrongboxTaken") == false)
                        {
                            getObjectScript.GetObjectRoom("areaLockerRoom1", "objLockerRoomStrongbox").SetActive(true);
                            getObjectScript.GetObjectRoom("areaLockerRoom1", "imgLockerRoomStrongbox").SetActive(true);
                        }

                        // Only this stethoscope check also hides its item when the flag is
                        // present; the two checks above it only ever activate.
                        if (booleansScript.CheckStoryElements("StethoscopeTaken") == false)
                        {
                            getObjectScript.GetObjectRoom("areaLockerRoom1", "objLockerRoomStethoscope").SetActive(true);
                            getObjectScript.GetObjectRoom("areaLockerRoom1", "imgLockerRoomStethoscope").SetActive(true);
                        }
                        else
                        {
                            getObjectScript.GetObjectRoom("areaLockerRoom1", "objLockerRoomStethoscope").SetActive(false);
                            getObjectScript.GetObjectRoom("areaLockerRoom1", "imgLockerRoomStethoscope").SetActive(false);
                        }

                        inventoryVisual.ActionsReset();
                    }
                    else
                    {
                        // This path skips ActionsReset, so this method leaves the selected verb
                        // and item as they were.
                        textOutputScript.ShowTextOutput("I don't know how to use bombs like this one");
                        defineAllAudioScript.PlayVoiceover("vcoInteract_LockerRoom_I_dont_know_how_to_use_bombs_like_this_one");
                    }
                }

                else
                {
                    // Any other item falls through to the shared generic reply.
                    genericPhraseScript.GenericPhrase();
                }
            }

            else
            {
                // With the locker already unlocked, nothing is consumed and no state changes. The
                // blood pack gets its own text but the same voiceover as every other item.
                if (globalVariablesScript.Item_Used == "itm_bloodpack_maya_ada")
                {
                    textOutputScript.ShowTextOutput("This DNA fits, but the locker is unlocked already");
                }
                else
                {
                    textOutputScript.ShowTextOutput("No need, it's unlocked");
                }

                defineAllAudioScript.PlayVoiceover("vcoInteract__Locker_No_need_its_unlocked");
            }

        }

    }

    /// <summary>
    /// Invoked by name 2.2 s after an acid or blood pack use, so the method name must match the
    /// Invoke string exactly.
    /// </summary>
    public void sndLocker3OpensAcid_MediaEnded()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventory = GameObject.Find("Inventory");
        GameObject soundCommons = GameObject.Find("Common_Sounds");

        DefineAllAudioScript defineAllAudioScript = soundCommons.GetComponent<DefineAllAudioScript>();

        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
        GlobalVariables globalVariablesScript = areaContainer.GetComponent<GlobalVariables>();

        // The guard makes repeats harmless. If the blood pack is used twice within the delay, two
        // callbacks are queued: the first adds both flags, and the second finds Unlocked set and
        // does nothing. StoryElements therefore gets no duplicates.
        if (booleansScript.CheckStoryElements("LockerRoomLocker3Unlocked") == false)
        {
            defineAllAudioScript.PlayVoiceover("vcoInteract__Locker Room_take this nasty lock");
            globalVariablesScript.StoryElements.Add("LockerRoomLocker3Open");
            globalVariablesScript.StoryElements.Add("LockerRoomLocker3Unlocked");
        }
    }

    /// <summary>
    /// Invoked by name 2.5 s after a successful bomb use. It works like the acid callback but plays
    /// its own voiceover.
    /// </summary>
    public void sndLocker3OpensBomb_MediaEnded()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventory = GameObject.Find("Inventory");
        GameObject soundCommons = GameObject.Find("Common_Sounds");

        DefineAllAudioScript defineAllAudioScript = soundCommons.GetComponent<DefineAllAudioScript>();

        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
        GlobalVariables globalVariablesScript = areaContainer.GetComponent<GlobalVariables>();

        if (booleansScript.CheckStoryElements("LockerRoomLocker3Unlocked") == false)
        {
            defineAllAudioScript.PlayVoiceover("vcoInteract__Locker Room_Boom! And the locker is now open!");
            globalVariablesScript.StoryElements.Add("LockerRoomLocker3Open");
            globalVariablesScript.StoryElements.Add("LockerRoomLocker3Unlocked");
        }
    }

    /// <summary>
    /// Shared by both OpenClose outcomes. It reads the Open flag as it stands 0.5 s after the
    /// click, so after two quick clicks both queued calls play the line for the final state.
    /// </summary>
    public void sndLocker3Opens_MediaEnded()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventory = GameObject.Find("Inventory");
        GameObject soundCommons = GameObject.Find("Common_Sounds");

        DefineAllAudioScript defineAllAudioScript = soundCommons.GetComponent<DefineAllAudioScript>();

        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
        GlobalVariables globalVariablesScript = areaContainer.GetComponent<GlobalVariables>();

        if (booleansScript.CheckStoryElements("LockerRoomLocker3Open") == true)
        {
            defineAllAudioScript.PlayVoiceover("vcoInteract__Locker Room_It's open again");
        }
        else
        {
            defineAllAudioScript.PlayVoiceover("vcoInteract__Locker Room_I prefer it closed for now");
        }
    }
}
