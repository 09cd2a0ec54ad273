/*
 * Handles the beds in the west bedroom. Hovering previews the selected action as text, and
 * clicking answers with a line of text and a matching voiceover. No action here changes story
 * flags or the inventory. For use-with, the item in use is fetched first and matched against a
 * fixed list of item ids, each with its own reply. Any other item gets the shared generic phrase.
 */
using System;
using UnityEngine;

public class ObjWestBedroomBedScript : MonoBehaviour
{
    public ObjWestBedroomBedScript()
    {

    }

    /// <summary>
    /// Unity calls this every frame while the pointer stays over the bed's collider. Only the five
    /// listed Act values write text, so any other value leaves the previous text.
    /// </summary>
    public void OnMouseOver()
    {
        GameObject AreaContainer = GameObject.Find("areaContainer");
        GlobalVariables GlobalScript = AreaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerScript = AreaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObject = AreaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdate = GetObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript Booleans = AreaContainer.GetComponent<BooleansScript>();

        // Act upon the Action selected
        if (GlobalScript.Act == "Examine")
        {
            TextUpdate.ShowTextOutput("Examine beds");
        }

        else if (GlobalScript.Act == "Use")
        {
            TextUpdate.ShowTextOutput("Use beds");
        }

        else if (GlobalScript.Act == "Take")
        {
            TextUpdate.ShowTextOutput("Take beds");
        }

        else if (GlobalScript.Act == "OpenClose")
        {
            TextUpdate.ShowTextOutput("Open beds");
        }

        else if (GlobalScript.Act == "UseWith")
        {
            // Russian text goes through ShowTranslation instead of ShowTextOutput, and for any
            // other Language the hover shows nothing.
            if (GlobalScript.Language == "English")
            {
                TextUpdate.ShowTextOutput(GlobalScript.ItemsUsedText + " the bed");
            }
            else if (GlobalScript.Language == "Russian")
            {
                TextUpdate.ShowTranslation(GlobalScript.ItemsUsedText + " на койку");
            }
        }


    }

    public void OnMouseDown()
    {
        GameObject Scripts = GameObject.Find("areaContainer");
        GameObject Inventory = GameObject.Find("Inventory");
        GameObject CommonSounds = GameObject.Find("Common_Sounds");

        // Get the Scripts
        GlobalVariables GlobalScript = Scripts.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerScript = Scripts.GetComponent<AreaContainerScript>();
        GetObjectScript GetObject = Scripts.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdate = GetObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript Booleans = Scripts.GetComponent<BooleansScript>();
        GenericPhraseScript GenericPhrase = Scripts.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript AudioScript = CommonSounds.GetComponent<DefineAllAudioScript>();
        InventoryActions InventoryActs = Inventory.GetComponent<InventoryActions>();
        InventoryVisual InventoryScript = Inventory.GetComponent<InventoryVisual>();

        // Act upon the Action selected
        if (GlobalScript.Act == "Examine")
        {
            TextUpdate.ShowTextOutput("Standard military style beds");
            AudioScript.PlayVoiceover("vcoInteract__West_Bedroom_standerd_millitary_style_beds");
        }

        else if (GlobalScript.Act == "Use")
        {
            TextUpdate.ShowTextOutput("No chance I'll manage to sleep in such situation");
            AudioScript.PlayVoiceover("vcoInteract__West_Bedroom_no_chance_ill_mange_to_sleep_in_such_situation");
        }

        else if (GlobalScript.Act == "Take")
        {
            TextUpdate.ShowTextOutput("I don't need a bed");
            AudioScript.PlayVoiceover("vcoInteract__West_Bedroom_i_dont_need_a_bed");
        }

        else if (GlobalScript.Act == "OpenClose")
        {
            TextUpdate.ShowTextOutput("Look inside matresses? No");
            AudioScript.PlayVoiceover("vcoInteract__West_Bedroom_look_inside_mattresses__no");
        }

        else if (GlobalScript.Act == "UseWith")
        {
            // Item_Used is compared only after GetUsedItem has run, and the branches below decide
            // the reply from that value alone.
            InventoryActs.GetUsedItem();
            // Item ids are matched exactly and case by case. For example, itm_towel and
            // itm_wet_towel are separate ids with different replies.
            if (GlobalScript.Item_Used == "itm_towel")
            {
                TextUpdate.ShowTextOutput("Why would I use towel here?");
                AudioScript.PlayVoiceover("vcoInteract__West_Bedroom_why_would_I_use_a_towel_here");
            }
            else if (GlobalScript.Item_Used == "itm_wet_towel")
            {
                TextUpdate.ShowTextOutput("Let robots wipe the dust");
                AudioScript.PlayVoiceover("vcoInteract__West_Bedroom_let_robots_wipe_the_dust");
            }
            else if (GlobalScript.Item_Used == "itm_glass")
            {
                TextUpdate.ShowTextOutput("I don't want to cut matrasses");
                AudioScript.PlayVoiceover("vcoInteract__West_Bedroom_I_dont_want_to_cut_mattresses");
            }
            else if (GlobalScript.Item_Used == "itm_book_edda")
            {
                TextUpdate.ShowTextOutput("If only I could afford to lie down and read a little");
                AudioScript.PlayVoiceover("vcoInteract__West_Bedroom_if_only_i_could_afford_to_lie_down_and_read_a_little_");
            }
            else if (GlobalScript.Item_Used == "itm_book_odyssey")
            {
                // Odyssey repeats the edda reply word for word, voiceover included.
                TextUpdate.ShowTextOutput("If only I could afford to lie down and read a little");
                AudioScript.PlayVoiceover("vcoInteract__West_Bedroom_if_only_i_could_afford_to_lie_down_and_read_a_little_");
            }
            else if (GlobalScript.Item_Used == "itm_crowbar")
            {
                TextUpdate.ShowTextOutput("I am not some vandal!");
                AudioScript.PlayVoiceover("vcoInteract__West_Bedroom_im_not_some_vandal");
            }
            else if (GlobalScript.Item_Used == "itm_book_electronics")
            {
                // The electronics book taken from this room's table gets its own refusal here.
                TextUpdate.ShowTextOutput("Bad time and place for this");
                AudioScript.PlayVoiceover("vcoInteract__West_Bedroom_bad_time_and_place_for_this");
            }
            else if (GlobalScript.Item_Used == "itm_repair_disc")
            {
                TextUpdate.ShowTextOutput("Why do this?");
                AudioScript.PlayVoiceover("vcoInteract__West_Bedroom_why_do_this");
            }
            else if (GlobalScript.Item_Used == "itm_toolbox")
            {
                TextUpdate.ShowTextOutput("Nothing to fix here");
                AudioScript.PlayVoiceover("vcoInteract__West_Bedroom_nothing_to_fix_here");
            }
            else if (GlobalScript.Item_Used == "itm_gloves")
            {
                TextUpdate.ShowTextOutput("I don't need gloves here");
                AudioScript.PlayVoiceover("vcoInteract__West_Bedroom_i_dont_need_gloves_here");
            }
            else if (GlobalScript.Item_Used == "itm_sandwich")
            {
                TextUpdate.ShowTextOutput("Not a good place for eating");
                AudioScript.PlayVoiceover("vcoInteract__West_Bedroom_not_a_good_place_for_eating");
            }
            else
            {
                // Any item not listed above, such as itm_leaf from the upper-deck tree, falls
                // through to GenericPhrase.
                GenericPhrase.GenericPhrase();
            }
        }

    }

}
