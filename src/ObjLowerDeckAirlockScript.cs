using System.Runtime.CompilerServices;
using UnityEngine;

/// <summary>
/// The lower-deck airlock door. Most replies depend on whether the player can see, meaning a
/// flashlight in inventory, any light source, or the reactor fixed.
/// </summary>
public class ObjLowerDeckAirlockScript : MonoBehaviour
{
    /// <summary>
    /// This only sets the hover caption for the current action. For Russian the "use with" caption
    /// goes through ShowTranslation.
    /// </summary>
    public void OnMouseOver()
    {
        GameObject gameObject = GameObject.Find("areaContainer");
        GlobalVariables globalVariables = gameObject.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = gameObject.GetComponent<AreaContainerScript>();
        GetObjectScript getObjectScript = gameObject.GetComponent<GetObjectScript>();
        TextUpdateScript component = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = gameObject.GetComponent<BooleansScript>();
        if (globalVariables.Act == "Examine")
        {
            component.ShowTextOutput("Examine the door");
            return;
        }
        if (globalVariables.Act == "Use")
        {
            component.ShowTextOutput("Use the door");
            return;
        }
        if (globalVariables.Act == "Take")
        {
            component.ShowTextOutput("Take the door");
            return;
        }
        if (globalVariables.Act == "OpenClose")
        {
            component.ShowTextOutput("Open the door");
            return;
        }
        // The caption prefixes the chosen item text. With a language other than English or
        // Russian, no caption is shown.
        if (globalVariables.Act == "UseWith")
        {
            if (globalVariables.Language == "English")
            {
                component.ShowTextOutput(globalVariables.ItemsUsedText + " the door");
                return;
            }
            if (globalVariables.Language == "Russian")
            {
                component.ShowTranslation(globalVariables.ItemsUsedText + " на дверь");
            }
        }
    }

    /// <summary>
    /// Click handler. Every branch falls through to ActionsReset at the end, so the selected action
    /// is cleared after any click.
    /// </summary>
    public void OnMouseDown()
    {
        GameObject gameObject = GameObject.Find("areaContainer");
        GameObject gameObject2 = GameObject.Find("Inventory");
        GameObject gameObject3 = GameObject.Find("Common_Sounds");
        GlobalVariables globalVariables = gameObject.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = gameObject.GetComponent<AreaContainerScript>();
        GetObjectScript getObjectScript = gameObject.GetComponent<GetObjectScript>();
        TextUpdateScript component = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = gameObject.GetComponent<BooleansScript>();
        GenericPhraseScript genericPhraseScript = gameObject.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript component2 = gameObject3.GetComponent<DefineAllAudioScript>();
        InventoryActions component3 = gameObject2.GetComponent<InventoryActions>();
        InventoryVisual component4 = gameObject2.GetComponent<InventoryVisual>();
        if (globalVariables.Act == "Examine")
        {
            // Any one of the three light conditions counts as light. The same test is repeated for
            // Use, OpenClose and UseWith.
            if (booleansScript.CheckIfItemInInventory("itm_flashlight") || booleansScript.HaveLightSource() || booleansScript.CheckStoryElements("ReactorFixed"))
            {
                component.ShowTextOutput("This door is very thick and hermetic. It leads to Airlock");
                component2.PlayVoiceover("vcoInteract__LowerDeck_This_door_is_very_thick_and_hermetic_It_leads_to_Airlock");
            }
            else
            {
                component.ShowTextOutput("Is's a door for sure, but I can't see the detail");
                component2.PlayVoiceover("vcoInteract__LowerDeck_Its_a_door_for_sure_but_I_cant_see_the_detail");
            }
        }
        else if (globalVariables.Act == "Use")
        {
            if (booleansScript.CheckIfItemInInventory("itm_flashlight") || booleansScript.HaveLightSource() || booleansScript.CheckStoryElements("ReactorFixed"))
            {
                component.ShowTextOutput("Incorrect action, I need to open it");
                component2.PlayVoiceover("vcoInteract__LowerDeck_Incorrect_action_I_need_to_open_it");
            }
            else
            {
                component.ShowTextOutput("Use the door, especially in the dark? Like how?");
                component2.PlayVoiceover("vcoInteract__LowerDeck_Use_the_door_especially_in_the_dark_Like_how");
            }
        }
        else if (globalVariables.Act == "Take")
        {
            component.ShowTextOutput("I'll never be able to do that");
            component2.PlayVoiceover("vcoInteract__LowerDeck_Ill_never_be_able_to_do_that");
        }
        else if (globalVariables.Act == "OpenClose")
        {
            // The airlock is told it was entered from the lower deck, before the radiation count
            // may end the game.
            globalVariables.CameFrom["Airlock"] = "LowerDeck";
            // While the tag "RadiationSuit<n>" matching the current count is present, each opening
            // moves it up by one. For example, "RadiationSuit9" becomes "RadiationSuit10" and the
            // count becomes 10. Without the tag, the count is left as it is.
            if (booleansScript.CheckStoryElements("RadiationSuit" + globalVariables.RadiationTransitions.ToString()))
            {
                globalVariables.StoryElements.Remove("RadiationSuit" + globalVariables.RadiationTransitions.ToString());
                globalVariables.RadiationTransitions++;
                globalVariables.StoryElements.Add("RadiationSuit" + globalVariables.RadiationTransitions.ToString());
            }
            // Exactly ten transitions play the death video instead of opening the door. The check
            // is an equality, so a count past 10 would open the door again.
            if (globalVariables.RadiationTransitions == 10)
            {
                areaContainerScript.DeactivateArea("areaMain");
                areaContainerScript.ActivateArea("areaVideo");
                MovDeathRadiationLongSixDoorScript component5 = areaContainerScript.GetVideo("movDeathRadiationLongSixDoor").GetComponent<MovDeathRadiationLongSixDoorScript>();
                // The flag must be set before PlayVideo, or the video's timed end handler ignores
                // it and the game stays on the video.
                component5.started = true;
                areaContainerScript.PlayVideo("movDeathRadiationLongSixDoor");
            }
            else
            {
                globalVariables.CameFrom["Airlock"] = "LowerDeck";
                // The cursor is locked and hidden for the door animation. The area loaded next is
                // expected to restore it.
                Cursor.lockState = CursorLockMode.Locked;
                Cursor.visible = false;
                // Whichever door image, dark or lit, is currently shown is hidden, so that the
                // open doorway shows during the opening sound.
                if (!booleansScript.CheckIfItemInInventory("itm_flashlight") && !booleansScript.HaveLightSource() && !booleansScript.CheckStoryElements("ReactorFixed"))
                {
                    getObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Dark_Airlock").SetActive(false);
                }
                else
                {
                    getObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Light_Airlock").SetActive(false);
                }
                component2.PlaySoundOrVoice("sndGlobal_Lower_deck_door_opens");
                // The area switch waits 0.5 seconds so the door sound and image change are seen
                // first. The string must match the method name below.
                base.Invoke("tmrLowerDeckAirlockDoorOpening", 0.5f);
            }
        }
        else if (globalVariables.Act == "UseWith")
        {
            // This loads the chosen item into the global state. The replies here do not depend on
            // which item it was, only on the light.
            component3.GetUsedItem();
            if (!booleansScript.CheckIfItemInInventory("itm_flashlight") && !booleansScript.HaveLightSource() && !booleansScript.CheckStoryElements("ReactorFixed"))
            {
                component.ShowTextOutput("Too dark for that");
                component2.PlayVoiceover("vcoInteract__LowerDeck_Too_dark_for_that");
            }
            else
            {
                component.ShowTextOutput("I don't need to do anything with the door, why bother");
                component2.PlayVoiceover("vcoInteract__LowerDeck_I_dont_need_to_do_anything_with_the_door_why_bother");
            }
        }
        component4.ActionsReset();
    }

    /// <summary>
    /// Timer target that moves the player into the airlock area after the door sound.
    /// </summary>
    public void tmrLowerDeckAirlockDoorOpening()
    {
        GameObject gameObject = GameObject.Find("areaContainer");
        GameObject gameObject2 = GameObject.Find("Inventory");
        GameObject gameObject3 = GameObject.Find("Common_Sounds");
        GameObject gameObject4 = new GameObject();
        AreaContainerScript areaContainerScript = gameObject.GetComponent<AreaContainerScript>();
        InventoryVisual component = gameObject2.GetComponent<InventoryVisual>();
        string text = "areaAirlock";
        string name = "AreaAirlockMainScript";
        // Airlock areas are looked up by object name among the medium areas. If several share the
        // name, the last one wins.
        foreach (GameObject gameObject5 in areaContainerScript.MediumAreas)
        {
            if (gameObject5.name == text)
            {
                gameObject4 = gameObject5;
            }
        }
        GlobalVariables globalVariables = gameObject.GetComponent<GlobalVariables>();
        AreaAirlockMainScript component2 = gameObject4.GetComponent<AreaAirlockMainScript>();
        // The transition runs before the airlock area is activated and loaded.
        areaContainerScript.AreaTransition();
        areaContainerScript.ActivateArea(text);
        // LoadMe runs after ActivateArea, so the airlock sets itself up while already active.
        component2.LoadMe();
        component.ActionsReset();
    }
}
