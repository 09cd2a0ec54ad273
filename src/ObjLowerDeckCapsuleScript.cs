using System.Runtime.CompilerServices;
using UnityEngine;

/// <summary>
/// The lower-deck empty capsule. Its click replies are fixed and do not depend on light.
/// </summary>
public class ObjLowerDeckCapsuleScript : MonoBehaviour
{
    /// <summary>
    /// This only sets the hover caption for the current action.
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
            component.ShowTextOutput("Examine the empty capsule");
            return;
        }
        if (globalVariables.Act == "Use")
        {
            component.ShowTextOutput("Use the empty capsule");
            return;
        }
        if (globalVariables.Act == "Take")
        {
            component.ShowTextOutput("Take the empty capsule");
            return;
        }
        if (globalVariables.Act == "OpenClose")
        {
            component.ShowTextOutput("Open the empty capsule");
            return;
        }
        // The item text is prefixed to the caption. With a language other than English or Russian,
        // no caption appears.
        if (globalVariables.Act == "UseWith")
        {
            if (globalVariables.Language == "English")
            {
                component.ShowTextOutput(globalVariables.ItemsUsedText + " the empty capsule");
                return;
            }
            if (globalVariables.Language == "Russian")
            {
                component.ShowTranslation(globalVariables.ItemsUsedText + "на пустую капсулу");
            }
        }
    }

    /// <summary>
    /// Click handler. Each action plays a fixed line with matching voiceover.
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
            component.ShowTextOutput("It seems that this capsule contained some kind of liquid or gas");
            component2.PlayVoiceover("vcoInteract_LowerDeck_It_seems_that_this_capsule_contained_some_kind_of_liquid_or_gas");
        }
        else if (globalVariables.Act == "Use")
        {
            component.ShowTextOutput("It's been used already");
            component2.PlayVoiceover("vco_Interact_LowerDeck_It_s_been_used_already");
        }
        else if (globalVariables.Act == "Take")
        {
            component.ShowTextOutput("No way I am touching that!");
            component2.PlayVoiceover("vcoInteract_LowerDeck_No_way_I_am_touching_that");
        }
        else if (globalVariables.Act == "OpenClose")
        {
            component.ShowTextOutput("Someone already opened it");
            component2.PlayVoiceover("vcoInteract_LowerDeck_Someone_already_opened_it");
        }
        else if (globalVariables.Act == "UseWith")
        {
            // This must run before the Item_Used checks below, because it sets the item being
            // compared.
            component3.GetUsedItem();
            if (globalVariables.Item_Used == "itm_toolbox")
            {
                component.ShowTextOutput("I don't believe I can salvage something here");
                component2.PlayVoiceover("vco_Interact_LowerDeck_I_don_t_believe_I_can_salvage_something_here");
            }
            else if (globalVariables.Item_Used == "itm_harigol")
            {
                component.ShowTextOutput("Huh? Reload this capsule with harigol? Why would I?");
                component2.PlayVoiceover("vco_Interact_LowerDeck_Huh__Reload_this_capsule_with_harigol__Why_would_I_");
            }
            else if (globalVariables.Item_Used == "itm_cat")
            {
                component.ShowTextOutput("Achilles - step back!");
                component2.PlayVoiceover("vco_Interact_LowerDeck_Achilles_-_step_back_");
            }
            else if (globalVariables.Item_Used == "itm_toothbrush")
            {
                component.ShowTextOutput("Collect traces with a toothbrush? Nope");
                component2.PlayVoiceover("vco_Interact_LowerDeck_Collect_traces_with_a_toothbrush__Nope");
            }
            else if (globalVariables.Item_Used == "itm_acid" || globalVariables.Item_Used == "itm_mini_bomb")
            {
                component.ShowTextOutput("I don't need to destroy of what remains here");
                component2.PlayVoiceover("vco_Interact_LowerDeck_I_don_t_need_to_destroy_of_what_remains_here");
            }
            else
            {
                genericPhraseScript.GenericPhrase();
            }
        }
    }
}
