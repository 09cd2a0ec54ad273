/*
 * Makes the captain's bed a clickable object, with text and voice for each of the five action
 * modes held in GlobalVariables.Act. OnMouseOver shows a hover label for the selected mode, and
 * OnMouseDown gives the response when the bed is clicked. Both read the mode again on every call
 * and produce nothing for an Act value they do not list. In UseWith mode the click first calls
 * InventoryActions.GetUsedItem, then answers according to Item_Used, falling back to the shared
 * generic phrase.
 */
using UnityEngine;

public class ObjCaptainQuartersBedScript : MonoBehaviour
{
    /// <summary>
    /// Unity calls this every frame while the pointer is over the object's collider, so the label
    /// is rewritten each frame.
    /// </summary>
    public void OnMouseOver()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();

        // Apart from UseWith, the labels are English text passed to ShowTextOutput whatever the
        // Language setting is.
        if (globalVariables.Act == "Examine")
        {
            textUpdateScript.ShowTextOutput("Examine the bed");
        }
        else if (globalVariables.Act == "Use")
        {
            textUpdateScript.ShowTextOutput("Use the bed");

        }
        else if (globalVariables.Act == "Take")
        {
            textUpdateScript.ShowTextOutput("Take the bed");

        }
        else if (globalVariables.Act == "OpenClose")
        {
            textUpdateScript.ShowTextOutput("Open the bed");

        }

        else if (globalVariables.Act == "UseWith")
        {
            // The UseWith label joins ItemsUsedText with a target phrase. Russian goes through
            // ShowTranslation with a Russian phrase instead of ShowTextOutput, and any other
            // language gets no label from this method.
            if (globalVariables.Language == "English")
            {
                textUpdateScript.ShowTextOutput(globalVariables.ItemsUsedText + " the bed");
            }
            else if (globalVariables.Language == "Russian")
            {
                textUpdateScript.ShowTranslation(globalVariables.ItemsUsedText + " на койку");
            }
        }
    }

    /// <summary>
    /// Unity calls this once when the mouse button goes down over the collider. Each listed mode
    /// writes one line of text and, except for Examine, plays a matching voiceover.
    /// </summary>
    public void OnMouseDown()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventory = GameObject.Find("Inventory");
        GameObject commonSoundsObj = GameObject.Find("Common_Sounds");

        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript genericPhraseScript = areaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript defineAllAudioScript = commonSoundsObj.GetComponent<DefineAllAudioScript>();

        InventoryActions inventoryActions = inventory.GetComponent<InventoryActions>();
        InventoryVisual inventoryVisual = inventory.GetComponent<InventoryVisual>();

        if (globalVariables.Act == "Examine")
        {
            textUpdateScript.ShowTextOutput("A quite spartan bed, nothing too fancy");

        }
        else if (globalVariables.Act == "Use")
        {
            textUpdateScript.ShowTextOutput("No chance I'll manage to sleep in such situation");
            defineAllAudioScript.PlayVoiceover("vcoInteract__West_Bedroom_no_chance_ill_mange_to_sleep_in_such_situation");
        }
        else if (globalVariables.Act == "Take")
        {
            textUpdateScript.ShowTextOutput("I don't need a bed");
            defineAllAudioScript.PlayVoiceover("vcoInteract__West_Bedroom_i_dont_need_a_bed");

        }
        else if (globalVariables.Act == "OpenClose")
        {
            textUpdateScript.ShowTextOutput("Look inside matresses? No");
            defineAllAudioScript.PlayVoiceover("vcoInteract__West_Bedroom_look_inside_mattresses__no");

        }

        else if (globalVariables.Act == "UseWith")
        {
            // Called before any test of Item_Used, so the comparisons below read the state as it
            // stands after this call.
            inventoryActions.GetUsedItem();

            if (globalVariables.Item_Used == "itm_towel")
            {
                textUpdateScript.ShowTextOutput("Why would I use towel here?");
                defineAllAudioScript.PlayVoiceover("vcoInteract__West_Bedroom_why_would_I_use_a_towel_here");
            }

            else if (globalVariables.Item_Used == "itm_wet_towel")
            {
                textUpdateScript.ShowTextOutput("Let robots wipe the dust");
                defineAllAudioScript.PlayVoiceover("vcoInteract__West_Bedroom_let_robots_wipe_the_dust");
            }

            else if (globalVariables.Item_Used == "itm_glass")
            {
                textUpdateScript.ShowTextOutput("I don't want to cut matrasses");
                defineAllAudioScript.PlayVoiceover("vcoInteract__West_Bedroom_I_dont_want_to_cut_mattresses");
            }

            else if (globalVariables.Item_Used == "itm_book_edda")
            {
                // Both story books, itm_book_edda and itm_book_odyssey, give this same line and
                // voiceover.
                textUpdateScript.ShowTextOutput("If only I could afford to lie down and read a little");
                defineAllAudioScript.PlayVoiceover("vcoInteract__West_Bedroom_if_only_i_could_afford_to_lie_down_and_read_a_little_");
            }

            else if (globalVariables.Item_Used == "itm_book_odyssey")
            {
                textUpdateScript.ShowTextOutput("If only I could afford to lie down and read a little");
                defineAllAudioScript.PlayVoiceover("vcoInteract__West_Bedroom_if_only_i_could_afford_to_lie_down_and_read_a_little_");
            }

            else if (globalVariables.Item_Used == "itm_crowbar")
            {
                textUpdateScript.ShowTextOutput("I am not some vandal!");
                defineAllAudioScript.PlayVoiceover("vcoInteract__West_Bedroom_im_not_some_vandal");
            }

            else if (globalVariables.Item_Used == "itm_book_electronics")
            {
                textUpdateScript.ShowTextOutput("Bad time and place for this");
                defineAllAudioScript.PlayVoiceover("vcoInteract__West_Bedroom_bad_time_and_place_for_this");
            }

            else if (globalVariables.Item_Used == "itm_repair_disc")
            {
                textUpdateScript.ShowTextOutput("Why do this?");
                defineAllAudioScript.PlayVoiceover("vcoInteract__West_Bedroom_why_do_this");
            }

            else if (globalVariables.Item_Used == "itm_toolbox")
            {
                textUpdateScript.ShowTextOutput("Nothing to fix here");
                defineAllAudioScript.PlayVoiceover("vcoInteract__West_Bedroom_nothing_to_fix_here");
            }

            else if (globalVariables.Item_Used == "itm_gloves")
            {
                textUpdateScript.ShowTextOutput("I don't need gloves here");
                defineAllAudioScript.PlayVoiceover("vcoInteract__West_Bedroom_i_dont_need_gloves_here");
            }

            else if (globalVariables.Item_Used == "itm_sandwich")
            {
                textUpdateScript.ShowTextOutput("Not a good place for eating");
                defineAllAudioScript.PlayVoiceover("vcoInteract__West_Bedroom_not_a_good_place_for_eating");
            }

            else
            {
                // Any item name not listed above falls back to GenericPhrase, which gives one
                // shared reply for unsupported combinations.
                genericPhraseScript.GenericPhrase();
            }
        }
    }

}
