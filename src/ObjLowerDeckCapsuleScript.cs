/*
 * Gives the empty capsule on the lower deck its hover label and its click replies. Both handlers
 * read GlobalVariables.Act, and a click answers with a text line and a matching voiceover. For
 * UseWith, the reply is chosen by the item in Item_Used, with any other item falling back to
 * GenericPhraseScript. Unlike the airlock door, none of these replies depend on lighting.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

public class ObjLowerDeckCapsuleScript : MonoBehaviour
{
    /// <summary>
    /// Sets the hover label from Act; for an action other than the five listed, or UseWith in a
    /// language other than English or Russian, nothing is shown.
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
            textUpdateScript.ShowTextOutput("Examine the empty capsule");
            return;
        }
        if (globalVariables.Act == "Use")
        {
            textUpdateScript.ShowTextOutput("Use the empty capsule");
            return;
        }
        if (globalVariables.Act == "Take")
        {
            textUpdateScript.ShowTextOutput("Take the empty capsule");
            return;
        }
        if (globalVariables.Act == "OpenClose")
        {
            textUpdateScript.ShowTextOutput("Open the empty capsule");
            return;
        }
        if (globalVariables.Act == "UseWith")
        {
            // English builds the label with ShowTextOutput; Russian sends ItemsUsedText plus a
            // Russian phrase through ShowTranslation.
            if (globalVariables.Language == "English")
            {
                textUpdateScript.ShowTextOutput(globalVariables.ItemsUsedText + " the empty capsule");
                return;
            }
            if (globalVariables.Language == "Russian")
            {
                textUpdateScript.ShowTranslation(globalVariables.ItemsUsedText + "на пустую капсулу");
            }
        }
    }

    /// <summary>
    /// Looks up areaContainer, Inventory and Common_Sounds by name on each click; if one is
    /// missing, Find returns null and the first GetComponent call on it throws.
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
        // Examine, Use, Take and OpenClose each give one fixed line and voiceover regardless of
        // inventory or story state; an Act matching no branch gives no reply.
        if (globalVariables.Act == "Examine")
        {
            textUpdateScript.ShowTextOutput("It seems that this capsule contained some kind of liquid or gas");
            defineAllAudioScript.PlayVoiceover("vcoInteract_LowerDeck_It_seems_that_this_capsule_contained_some_kind_of_liquid_or_gas");
        }
        else if (globalVariables.Act == "Use")
        {
            textUpdateScript.ShowTextOutput("It's been used already");
            defineAllAudioScript.PlayVoiceover("vco_Interact_LowerDeck_It_s_been_used_already");
        }
        else if (globalVariables.Act == "Take")
        {
            textUpdateScript.ShowTextOutput("No way I am touching that!");
            defineAllAudioScript.PlayVoiceover("vcoInteract_LowerDeck_No_way_I_am_touching_that");
        }
        else if (globalVariables.Act == "OpenClose")
        {
            textUpdateScript.ShowTextOutput("Someone already opened it");
            defineAllAudioScript.PlayVoiceover("vcoInteract_LowerDeck_Someone_already_opened_it");
        }
        else if (globalVariables.Act == "UseWith")
        {
            // GetUsedItem is called before any comparison of Item_Used in the chain below.
            inventoryActions.GetUsedItem();
            // Each known item gets its own line; for example, itm_toothbrush gets the toothbrush
            // reply, while an item not listed here reaches GenericPhrase.
            if (globalVariables.Item_Used == "itm_toolbox")
            {
                textUpdateScript.ShowTextOutput("I don't believe I can salvage something here");
                defineAllAudioScript.PlayVoiceover("vco_Interact_LowerDeck_I_don_t_believe_I_can_salvage_something_here");
            }
            else if (globalVariables.Item_Used == "itm_harigol")
            {
                textUpdateScript.ShowTextOutput("Huh? Reload this capsule with harigol? Why would I?");
                defineAllAudioScript.PlayVoiceover("vco_Interact_LowerDeck_Huh__Reload_this_capsule_with_harigol__Why_would_I_");
            }
            else if (globalVariables.Item_Used == "itm_cat")
            {
                textUpdateScript.ShowTextOutput("Achilles - step back!");
                defineAllAudioScript.PlayVoiceover("vco_Interact_LowerDeck_Achilles_-_step_back_");
            }
            else if (globalVariables.Item_Used == "itm_toothbrush")
            {
                textUpdateScript.ShowTextOutput("Collect traces with a toothbrush? Nope");
                defineAllAudioScript.PlayVoiceover("vco_Interact_LowerDeck_Collect_traces_with_a_toothbrush__Nope");
            }
            else if (globalVariables.Item_Used == "itm_acid" || globalVariables.Item_Used == "itm_mini_bomb")
            {
                textUpdateScript.ShowTextOutput("I don't need to destroy of what remains here");
                defineAllAudioScript.PlayVoiceover("vco_Interact_LowerDeck_I_don_t_need_to_destroy_of_what_remains_here");
            }
            else
            {
                // Any item not matched above gets the generic phrase from GenericPhraseScript.
                genericPhraseScript.GenericPhrase();
            }
        }
    }
}
