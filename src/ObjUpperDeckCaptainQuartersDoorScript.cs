/*
 * Handles mouse interaction with the captain's quarters door on the upper deck, driven by
 * globals.Act and by entries in globals.StoryElements. The door stays locked until the skeleton
 * key is used on it, which consumes the key and adds UnlockedCaptainsQuarters. After that, using
 * oblivion, harigol or sedative on the door consumes the item, records which one was used and
 * plays a matching cutscene, and only one of the three can ever be used. Opening hides the door
 * image and, half a second later, either plays the nothing cutscene on the first empty-handed
 * entry or loads the areaCaptainQuarters area.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ObjUpperDeckCaptainQuartersDoorScript : MonoBehaviour
{
    /// <summary>
    /// Called every frame while hovered, it rewrites the label for globals.Act. The UseWith text is
    /// ItemsUsedText plus a suffix, shown through ShowTextOutput in English, through
    /// ShowTranslation in Russian, and not at all for other languages.
    /// </summary>
    public void OnMouseOver()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globals = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areas = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdate = (getObject.GetUIObject("lblTextOutput")).GetComponent<TextUpdateScript>();
        BooleansScript booleans = areaContainer.GetComponent<BooleansScript>();

        if (globals.Act == "Examine")
        {
            textUpdate.ShowTextOutput("Examine the door to the Captain's Quarters");
        }
        else if (globals.Act == "Use")
        {
            textUpdate.ShowTextOutput("Use the door to the Captain's Quarters");
        }
        else if (globals.Act == "Take")
        {
            textUpdate.ShowTextOutput("Take the door to the Captain's Quarters");
        }
        else if (globals.Act == "OpenClose")
        {
            textUpdate.ShowTextOutput("Open the door to the Captain's Quarters");
        }
        else if (globals.Act == "UseWith")
        {
            if (globals.Language == "English")
            {
                textUpdate.ShowTextOutput(globals.ItemsUsedText + " the Captain's Quarters");
            }
            else if (globals.Language == "Russian")
            {
                textUpdate.ShowTranslation(globals.ItemsUsedText + " на дверь в Каюту Капитана");
            }
        }
    }

    /// <summary>
    /// Called on a mouse press over the door. The outcome depends on two groups of story elements:
    /// UnlockedCaptainsQuarters gates opening and item use, and the four CaptainCabinUsed entries
    /// decide which cutscene, if any, plays.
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
        InventoryVisual invenVisual = inventory.GetComponent<InventoryVisual>();
        InventoryActions invenActions = inventory.GetComponent<InventoryActions>();

        if (globals.Act == "Examine")
        {
            textUpdate.ShowTextOutput("This must be Captain's Quarters");
            definedAllAudio.PlayVoiceover("vcoInteract__Upper_deck_This_must_be_Captains_Quarters");
        }
        else if (globals.Act == "Use")
        {
            genericPhrase.GenericPhrase();
        }
        else if (globals.Act == "Take")
        {
            textUpdate.ShowTextOutput("How exactly?");
            definedAllAudio.PlayVoiceover("vcoRepeated_How_exactly");
        }
        else if (globals.Act == "OpenClose")
        {
            // Before the skeleton key has been used, opening only gives the locked line.
            if (!booleans.CheckStoryElements("UnlockedCaptainsQuarters"))
            {
                textUpdate.ShowTextOutput("Locked. I need a password");
                definedAllAudio.PlayVoiceover("vcoInteract__Upper_deck_Locked__I_need_a_password");
            }
            else
            {
                (getObject.GetObjectRoom("areaUpperDeck", "imgUpperDeckCaptainQuartersDoor")).SetActive(false);

                // The cursor is locked and hidden here, and whichever timer method runs after the
                // delay frees it again.
                Cursor.lockState = CursorLockMode.Locked;
                Cursor.visible = false;

                globals.CameFrom["CaptainQuarters"] = "UpperDeck";

                // With none of the three items used on the door, the first entry plays the
                // "nothing" cutscene and records CaptainCabinUsedNothing. Later entries fail
                // this check and load the room directly.
                if (!booleans.CheckStoryElements("CaptainCabinUsedOblivion") && !booleans.CheckStoryElements("CaptainCabinUsedSedative") && !booleans.CheckStoryElements("CaptainCabinUsedHarigol") && !booleans.CheckStoryElements("CaptainCabinUsedNothing"))
                {
                    // CaptainCabinUsedNothing is not checked by the item branches below, so an
                    // item can still be used on the door after this first empty-handed entry.
                    globals.StoryElements.Add("CaptainCabinUsedNothing");
                    Invoke("tmrUpperDeckCaptainCabinDoorOpeningFirst", 0.5f);
                }
                else
                {
                    // Both timer names are looked up as strings by Invoke and must match the
                    // methods below.
                    Invoke("tmrUpperDeckCaptainCabinDoorOpening", 0.5f);
                }
            }
        }
        else if (globals.Act == "UseWith")
        {
            invenActions.GetUsedItem();

            // While the door is locked, the skeleton key is the only item with an effect. Every
            // other item gets the same refusal line.
            if (!booleans.CheckStoryElements("UnlockedCaptainsQuarters"))
            {
                if (globals.Item_Used == "itm_skeleton_key")
                {
                    // The key is removed and last_inventory is lowered by one together. Then the
                    // inventory display is refreshed and actions are reset, all before the unlock
                    // is reported.
                    invenActions.RemoveItemFromInventory("itm_skeleton_key");
                    globals.last_inventory = globals.last_inventory - 1;
                    invenVisual.RefreshInventory();
                    invenVisual.ActionsReset();
                    textUpdate.ShowTextOutput("Hooray! The skeleton key unlocked the door, though was destroyed in the process");
                    definedAllAudio.PlayVoiceover("vcoInteract_UpperDeck_Hooray_The_skeleton_key_unlocked_the_door_though_was_destroyed_in_the_process");
                    // Adding UnlockedCaptainsQuarters here also makes the keyboard's Use branch
                    // report the door as already unlocked.
                    globals.StoryElements.Add("UnlockedCaptainsQuarters");
                }
                else
                {
                    textUpdate.ShowTextOutput("This won't help me unlock the door");
                    definedAllAudio.PlayVoiceover("vcoInteract_UpperDeck_This_wont_help_me_unlock_the_door");
                }
            }
            else
            {
                // Each item branch requires that none of the three item flags exist yet, so after
                // one cutscene any later item, including the same one, reaches GenericPhrase.
                // Example: the player first opens the door empty-handed, which adds
                // CaptainCabinUsedNothing, and then uses sedative. None of the item flags are set,
                // so the sedative branch runs and adds CaptainCabinUsedSedative, and a later
                // OpenClose loads the room directly.
                if (globals.Item_Used == "itm_oblivion" && !booleans.CheckStoryElements("CaptainCabinUsedOblivion") && !booleans.CheckStoryElements("CaptainCabinUsedSedative") && !booleans.CheckStoryElements("CaptainCabinUsedHarigol"))
                {
                    (getObject.GetObjectRoom("areaUpperDeck", "imgUpperDeckCaptainQuartersDoor")).SetActive(false);

                    // Unlike OpenClose, this path leaves the cursor free and visible for the
                    // video.
                    Cursor.lockState = CursorLockMode.None;
                    Cursor.visible = true;

                    globals.CameFrom["CaptainQuarters"] = "UpperDeck";
                    definedAllAudio.PlaySoundOrVoice("sndGlobal_UpperDeck_door_opens");
                    globals.StoryElements.Add("CaptainCabinUsedOblivion");

                    areas.DeactivateArea("areaMain");
                    areas.ActivateArea("areaVideo");

                    // The inventory count and display are updated the same way as for the skeleton
                    // key.
                    invenActions.RemoveItemFromInventory("itm_oblivion");
                    globals.last_inventory = globals.last_inventory - 1;
                    invenVisual.RefreshInventory();
                    invenVisual.ActionsReset();

                    // The video's script gets started set to true before PlayVideo, the same order
                    // used by every cutscene path in this file.
                    MovCaptainQuartersOblivionScript movScript = (areas.GetVideo("movCaptainQuartersOblivion")).GetComponent<MovCaptainQuartersOblivionScript>();
                    movScript.started = true;

                    areas.PlayVideo("movCaptainQuartersOblivion");
                }

                else if (globals.Item_Used == "itm_harigol" && !booleans.CheckStoryElements("CaptainCabinUsedOblivion") && !booleans.CheckStoryElements("CaptainCabinUsedSedative") && !booleans.CheckStoryElements("CaptainCabinUsedHarigol"))
                {
                    (getObject.GetObjectRoom("areaUpperDeck", "imgUpperDeckCaptainQuartersDoor")).SetActive(false);
                    globals.CameFrom["CaptainQuarters"] = "UpperDeck";
                    definedAllAudio.PlaySoundOrVoice("sndGlobal_UpperDeck_door_opens");
                    globals.StoryElements.Add("CaptainCabinUsedHarigol");

                    areas.DeactivateArea("areaMain");
                    areas.ActivateArea("areaVideo");

                    // In this branch the video script is flagged before the item is removed, a
                    // different order from the oblivion branch, but every step still runs before
                    // PlayVideo.
                    MovCaptainQuartersHarigolScript movScript = (areas.GetVideo("movCaptainQuartersHarigol")).GetComponent<MovCaptainQuartersHarigolScript>();
                    movScript.started = true;

                    invenActions.RemoveItemFromInventory("itm_harigol");
                    globals.last_inventory = globals.last_inventory - 1;
                    invenVisual.RefreshInventory();
                    invenVisual.ActionsReset();
                    areas.PlayVideo("movCaptainQuartersHarigol");
                }

                else if (globals.Item_Used == "itm_sedative" && !booleans.CheckStoryElements("CaptainCabinUsedOblivion") && !booleans.CheckStoryElements("CaptainCabinUsedSedative") && !booleans.CheckStoryElements("CaptainCabinUsedHarigol"))
                {
                    (getObject.GetObjectRoom("areaUpperDeck", "imgUpperDeckCaptainQuartersDoor")).SetActive(false);

                    Cursor.lockState = CursorLockMode.None;
                    Cursor.visible = true;

                    // The sedative branch updates the inventory first and records the door sound
                    // and story flag afterwards. All of its steps still finish before the video
                    // area is shown.
                    invenActions.RemoveItemFromInventory("itm_sedative");
                    globals.last_inventory = globals.last_inventory - 1;
                    invenVisual.RefreshInventory();
                    invenVisual.ActionsReset();

                    globals.CameFrom["CaptainQuarters"] = "UpperDeck";
                    definedAllAudio.PlaySoundOrVoice("sndGlobal_UpperDeck_door_opens");
                    globals.StoryElements.Add("CaptainCabinUsedSedative");

                    areas.DeactivateArea("areaMain");
                    areas.ActivateArea("areaVideo");

                    MovCaptainQuartersSedativeScript movScript = (areas.GetVideo("movCaptainQuartersSedative")).GetComponent<MovCaptainQuartersSedativeScript>();
                    movScript.started = true;

                    areas.PlayVideo("movCaptainQuartersSedative");
                }
                else
                {
                    // Reached for any other item, and for every item once one of the three has
                    // been used.
                    genericPhrase.GenericPhrase();
                }
            }
        }
    }

    /// <summary>
    /// Runs from the first empty-handed OpenClose. It frees the cursor, swaps areaMain for
    /// areaVideo and plays movCaptainQuartersNothing. Unlike tmrUpperDeckCaptainCabinDoorOpening,
    /// it neither activates areaCaptainQuarters nor calls LoadMe.
    /// </summary>
    public void tmrUpperDeckCaptainCabinDoorOpeningFirst()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventory = GameObject.Find("Inventory");
        GameObject globalArea = new GameObject();
        AreaContainerScript areas = areaContainer.GetComponent<AreaContainerScript>();
        InventoryVisual inventVisual = inventory.GetComponent<InventoryVisual>();

        Cursor.lockState = CursorLockMode.None;
        Cursor.visible = true;

        string sceneArea = "areaCaptainQuarters";

        foreach (GameObject area in areas.MediumAreas)
        {
            if (area.name == sceneArea)
            {
                globalArea = area;
            }
        }

        GlobalVariables globals = areaContainer.GetComponent<GlobalVariables>();

        areas.DeactivateArea("areaMain");
        areas.ActivateArea("areaVideo");

        MovCaptainQuartersNothingScript movScript = (areas.GetVideo("movCaptainQuartersNothing")).GetComponent<MovCaptainQuartersNothingScript>();
        movScript.started = true;

        areas.PlayVideo("movCaptainQuartersNothing");

    }

    /// <summary>
    /// Runs from OpenClose on every entry after the first. It frees the cursor, finds
    /// areaCaptainQuarters in MediumAreas, runs AreaTransition, activates the area, calls LoadMe
    /// and resets the inventory actions.
    /// </summary>
    public void tmrUpperDeckCaptainCabinDoorOpening()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventory = GameObject.Find("Inventory");
        // If no area matches, this empty GameObject stays in place, currentArea is null and the
        // LoadMe call fails. Duplicate names resolve to the last match.
        GameObject globalArea = new GameObject();
        AreaContainerScript areas = areaContainer.GetComponent<AreaContainerScript>();
        InventoryVisual inventVisual = inventory.GetComponent<InventoryVisual>();
        GlobalVariables globals = areaContainer.GetComponent<GlobalVariables>();

        Cursor.lockState = CursorLockMode.None;
        Cursor.visible = true;

        string sceneArea = "areaCaptainQuarters";

        foreach (GameObject area in areas.MediumAreas)
        {
            if (area.name == sceneArea)
            {
                globalArea = area;
            }
        }

        globals.CameFrom["CaptainQuarters"] = "UpperDeck";
        AreaCaptainQuartersMainScript currentArea = globalArea.GetComponent<AreaCaptainQuartersMainScript>();

        areas.AreaTransition();
        areas.ActivateArea(sceneArea);
        currentArea.LoadMe();
        inventVisual.ActionsReset();

    }
}
