/*
 * Drives the lower-deck airlock door. Hovering shows a label for the current action. Clicking
 * answers with text and voiceover that depend on whether the player has light: a flashlight in the
 * inventory, any light source, or the ReactorFixed story element. Opening the door advances a
 * radiation-suit counter kept in GlobalVariables; at ten it plays the long six-door radiation
 * death video, otherwise it locks the cursor, hides the closed-door image, plays the door sound
 * and half a second later loads the airlock area through tmrLowerDeckAirlockDoorOpening.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

public class ObjLowerDeckAirlockScript : MonoBehaviour
{
    /// <summary>
    /// Builds the hover label from GlobalVariables.Act; an action other than the five checked, or
    /// UseWith in a language other than English or Russian, shows nothing.
    /// </summary>
    public void OnMouseOver()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
        if (globalVariables.Act == "Examine")
        {
            textUpdateScript.ShowTextOutput("Examine the door");
            return;
        }
        if (globalVariables.Act == "Use")
        {
            textUpdateScript.ShowTextOutput("Use the door");
            return;
        }
        if (globalVariables.Act == "Take")
        {
            textUpdateScript.ShowTextOutput("Take the door");
            return;
        }
        if (globalVariables.Act == "OpenClose")
        {
            textUpdateScript.ShowTextOutput("Open the door");
            return;
        }
        if (globalVariables.Act == "UseWith")
        {
            // UseWith puts ItemsUsedText in front of the door's name; English goes through
            // ShowTextOutput and Russian through ShowTranslation with a Russian suffix.
            if (globalVariables.Language == "English")
            {
                textUpdateScript.ShowTextOutput(globalVariables.ItemsUsedText + " the door");
                return;
            }
            if (globalVariables.Language == "Russian")
            {
                textUpdateScript.ShowTranslation(globalVariables.ItemsUsedText + " на дверь");
            }
        }
    }

    /// <summary>
    /// Handles a click for the current action and calls ActionsReset at the end of every path,
    /// including when Act matches none of the branches.
    /// </summary>
    public void OnMouseDown()
    {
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
        if (globalVariables.Act == "Examine")
        {
            // Light counts as present if any one of three checks passes; the same three checks,
            // negated, pick the dark replies further down.
            if (booleansScript.CheckIfItemInInventory("itm_flashlight") || booleansScript.HaveLightSource() || booleansScript.CheckStoryElements("ReactorFixed"))
            {
                textUpdateScript.ShowTextOutput("This door is very thick and hermetic. It leads to Airlock");
                defineAllAudioScript.PlayVoiceover("vcoInteract__LowerDeck_This_door_is_very_thick_and_hermetic_It_leads_to_Airlock");
            }
            else
            {
                textUpdateScript.ShowTextOutput("Is's a door for sure, but I can't see the detail");
                defineAllAudioScript.PlayVoiceover("vcoInteract__LowerDeck_Its_a_door_for_sure_but_I_cant_see_the_detail");
            }
        }
        else if (globalVariables.Act == "Use")
        {
            if (booleansScript.CheckIfItemInInventory("itm_flashlight") || booleansScript.HaveLightSource() || booleansScript.CheckStoryElements("ReactorFixed"))
            {
                textUpdateScript.ShowTextOutput("Incorrect action, I need to open it");
                defineAllAudioScript.PlayVoiceover("vcoInteract__LowerDeck_Incorrect_action_I_need_to_open_it");
            }
            else
            {
                textUpdateScript.ShowTextOutput("Use the door, especially in the dark? Like how?");
                defineAllAudioScript.PlayVoiceover("vcoInteract__LowerDeck_Use_the_door_especially_in_the_dark_Like_how");
            }
        }
        else if (globalVariables.Act == "Take")
        {
            textUpdateScript.ShowTextOutput("I'll never be able to do that");
            defineAllAudioScript.PlayVoiceover("vcoInteract__LowerDeck_Ill_never_be_able_to_do_that");
        }
        else if (globalVariables.Act == "OpenClose")
        {
            // CameFrom is set before the death check, so it records the lower deck as origin even
            // when the death video plays.
            globalVariables.CameFrom["Airlock"] = "LowerDeck";
            // The counter only advances while the story element RadiationSuit plus the current
            // count is present, and that element is renamed to carry the new count. For example,
            // with RadiationTransitions at 9 and RadiationSuit9 present, RadiationSuit9 is
            // removed, the count becomes 10 and RadiationSuit10 is added, so the check below plays
            // the death video. Without such an element the count stays as it was.
            if (booleansScript.CheckStoryElements("RadiationSuit" + globalVariables.RadiationTransitions.ToString()))
            {
                globalVariables.StoryElements.Remove("RadiationSuit" + globalVariables.RadiationTransitions.ToString());
                globalVariables.RadiationTransitions++;
                globalVariables.StoryElements.Add("RadiationSuit" + globalVariables.RadiationTransitions.ToString());
            }
            // The test is for exactly 10; any other value, including a higher one, takes the
            // door-opening path.
            if (globalVariables.RadiationTransitions == 10)
            {
                areaContainerScript.DeactivateArea("areaMain");
                areaContainerScript.ActivateArea("areaVideo");
                MovDeathRadiationLongSixDoorScript movScript = areaContainerScript.GetVideo("movDeathRadiationLongSixDoor").GetComponent<MovDeathRadiationLongSixDoorScript>();
                // started must be set before PlayVideo, since the video script's timed handler
                // ignores its ending while the flag is false.
                movScript.started = true;
                areaContainerScript.PlayVideo("movDeathRadiationLongSixDoor");
            }
            else
            {
                globalVariables.CameFrom["Airlock"] = "LowerDeck";
                // The cursor is locked and hidden before the delayed area switch.
                Cursor.lockState = CursorLockMode.Locked;
                Cursor.visible = false;
                // Hides the closed-door image for the current lighting: the dark variant when no
                // light check passes, otherwise the light one.
                if (!booleansScript.CheckIfItemInInventory("itm_flashlight") && !booleansScript.HaveLightSource() && !booleansScript.CheckStoryElements("ReactorFixed"))
                {
                    getObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Dark_Airlock").SetActive(false);
                }
                else
                {
                    getObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Light_Airlock").SetActive(false);
                }
                defineAllAudioScript.PlaySoundOrVoice("sndGlobal_Lower_deck_door_opens");
                // Invoke looks up tmrLowerDeckAirlockDoorOpening by name, so the string must
                // follow any rename of that method.
                base.Invoke("tmrLowerDeckAirlockDoorOpening", 0.5f);
            }
        }
        else if (globalVariables.Act == "UseWith")
        {
            // The used item is fetched, but the reply depends only on lighting, not on which item
            // it was.
            inventoryActions.GetUsedItem();
            if (!booleansScript.CheckIfItemInInventory("itm_flashlight") && !booleansScript.HaveLightSource() && !booleansScript.CheckStoryElements("ReactorFixed"))
            {
                textUpdateScript.ShowTextOutput("Too dark for that");
                defineAllAudioScript.PlayVoiceover("vcoInteract__LowerDeck_Too_dark_for_that");
            }
            else
            {
                textUpdateScript.ShowTextOutput("I don't need to do anything with the door, why bother");
                defineAllAudioScript.PlayVoiceover("vcoInteract__LowerDeck_I_dont_need_to_do_anything_with_the_door_why_bother");
            }
        }
        inventoryVisual.ActionsReset();
    }

    /// <summary>
    /// Runs half a second after the door sound. It finds the area named areaAirlock among
    /// MediumAreas, runs the area transition, activates that area, calls its LoadMe and resets the
    /// inventory actions.
    /// </summary>
    public void tmrLowerDeckAirlockDoorOpening()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventory = GameObject.Find("Inventory");
        GameObject commonSounds = GameObject.Find("Common_Sounds");
        // The fallback is a new empty scene object. If no area in MediumAreas is named areaAirlock
        // it stays in use, GetComponent finds no AreaAirlockMainScript and the LoadMe call below
        // throws.
        GameObject areaAirlock = new GameObject();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        InventoryVisual inventoryVisual = inventory.GetComponent<InventoryVisual>();
        string areaName = "areaAirlock";
        string scriptName = "AreaAirlockMainScript";
        // The loop does not stop at the first match, so with duplicate names the last matching
        // area is used.
        foreach (GameObject area in areaContainerScript.MediumAreas)
        {
            if (area.name == areaName)
            {
                areaAirlock = area;
            }
        }
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaAirlockMainScript areaAirlockMainScript = areaAirlock.GetComponent<AreaAirlockMainScript>();
        areaContainerScript.AreaTransition();
        areaContainerScript.ActivateArea(areaName);
        areaAirlockMainScript.LoadMe();
        inventoryVisual.ActionsReset();
    }
}
