/*
 * Gives the bunker table its hover prompts and its click replies. Hover text follows
 * GlobalVariables.Act, and a click answers each action with a shown line and a voiceover. For
 * UseWith it calls InventoryActions.GetUsedItem and then compares GlobalVariables.Item_Used with
 * eight item ids, each with its own reply, sending any other item to
 * GenericPhraseScript.GenericPhrase. No branch in this class changes inventory, story elements or
 * scene objects.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Video;

public class ObjBunkerTableScript : MonoBehaviour
{
    public void OnMouseOver()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables GlobalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainer = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObject = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdate = GetObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript Booleans = areaContainer.GetComponent<BooleansScript>();

        // An Act value outside the five handled names matches no branch and shows nothing.
        if (GlobalVariables.Act == "Examine")
        {
            TextUpdate.ShowTextOutput("Examine the table");
        }
        else if (GlobalVariables.Act == "Use")
        {
            TextUpdate.ShowTextOutput("Use the table");
        }
        else if (GlobalVariables.Act == "Take")
        {
            TextUpdate.ShowTextOutput("Take the table");
        }
        else if (GlobalVariables.Act == "OpenClose")
        {
            TextUpdate.ShowTextOutput("Open the table");
        }
        else if (GlobalVariables.Act == "UseWith")
        {
            // ItemsUsedText comes before the object name; English and Russian use separate calls,
            // and any other language shows nothing.
            if (GlobalVariables.Language == "English")
            {
                TextUpdate.ShowTextOutput(GlobalVariables.ItemsUsedText + " the table");
            }
            else if (GlobalVariables.Language == "Russian")
            {

                // The Russian prompt is passed to ShowTranslation rather than ShowTextOutput.
                TextUpdate.ShowTranslation(GlobalVariables.ItemsUsedText + " на стол");

            }
        }
    }

    public void OnMouseDown()
    {
        // Collaborators are found by scene object name on every click, so areaContainer, Inventory
        // and Common_Sounds must exist when the table is clicked.
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Inventory = GameObject.Find("Inventory");
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");
        GlobalVariables GlobalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainer = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObject = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdate = GetObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript Booleans = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript GenericPhraseScript = areaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript DefineAllAudioScript = Common_Sounds.GetComponent<DefineAllAudioScript>();
        InventoryActions invScript = Inventory.GetComponent<InventoryActions>();
        InventoryVisual InventoryVisual = Inventory.GetComponent<InventoryVisual>();


        // Each click branch sets the shown line first and then starts the voiceover with a clip id
        // given as a literal string.
        if (GlobalVariables.Act == "Examine")
        {
            TextUpdate.ShowTextOutput("An empty plastic table, nothing out of ordinary");


            DefineAllAudioScript.PlayVoiceover("vcoInteract__West_Bedroom_an_empty_plastic_table_nothing_out_of_ordinary");

        }
        else if (GlobalVariables.Act == "Use")
        {
            TextUpdate.ShowTextOutput("This table can't be used");


            DefineAllAudioScript.PlayVoiceover("vcoInteract__West_Bedroom_this_table_cant_be_used");


        }
        else if (GlobalVariables.Act == "Take")
        {
            // Take, OpenClose and Use only reply; nothing is picked up or changed.
            TextUpdate.ShowTextOutput("I don't need this");

            DefineAllAudioScript.PlayVoiceover("vcoRepeated_I dont need this");

        }
        else if (GlobalVariables.Act == "OpenClose")
        {
            TextUpdate.ShowTextOutput("There is nothing to open");
            DefineAllAudioScript.PlayVoiceover("vcoRepeated_There_is_nothing_to_open");


        }
        else if (GlobalVariables.Act == "UseWith")
        {

            // GetUsedItem is called first, and the comparisons below then read
            // GlobalVariables.Item_Used.
            invScript.GetUsedItem();



            // Matches are exact string comparisons checked in order; an id not in the list,
            // including an empty or null Item_Used, reaches the final else.
            if (GlobalVariables.Item_Used == "itm_soap")
            {
                TextUpdate.ShowTextOutput("Wrong use for soap");

                DefineAllAudioScript.PlayVoiceover("vcoInteract__West_Bedroom_wrong_use_for_soap");


            }
            else if (GlobalVariables.Item_Used == "itm_glass")
            {
                TextUpdate.ShowTextOutput("Why, to leave my initials? No");


                DefineAllAudioScript.PlayVoiceover("vcoInteract__West_Bedroom_why_to_use_my_initials_no");


            }
            else if (GlobalVariables.Item_Used == "itm_hair")
            {
                TextUpdate.ShowTextOutput("What will it do?");

                DefineAllAudioScript.PlayVoiceover("vcoInteract__West_Bedroom_what_wll_it_do");


            }
            else if (GlobalVariables.Item_Used == "itm_book_odyssey")
            {
                // Each listed item gets a fixed line and clip pair; adding an item means adding
                // another else-if before the final else.
                TextUpdate.ShowTextOutput("I am keeping this book");


                DefineAllAudioScript.PlayVoiceover("vcoInteract__West_Bedroom_Im_keeping_this_book");


            }
            else if (GlobalVariables.Item_Used == "itm_crowbar")
            {
                TextUpdate.ShowTextOutput("I don't want to break it");

                DefineAllAudioScript.PlayVoiceover("vcoInteract__West_Bedroom_i_dont_want_to_break_it");


            }
            else if (GlobalVariables.Item_Used == "itm_parts")
            {
                TextUpdate.ShowTextOutput("I can't apply parts here");

                DefineAllAudioScript.PlayVoiceover("vcoInteract__West_Bedroom_i_cant_apply_parts_here");


            }
            else if (GlobalVariables.Item_Used == "itm_toolbox")
            {
                TextUpdate.ShowTextOutput("I don't need to repair this table");

                DefineAllAudioScript.PlayVoiceover("vcoInteract__West_Bedroom_I_dont_need_to_repair_this_table");


            }
            else if (GlobalVariables.Item_Used == "itm_gloves")
            {
                TextUpdate.ShowTextOutput("I can touch this table without gloves");


                DefineAllAudioScript.PlayVoiceover("vcoInteract__West_Bedroom_i_can_touch_this_table_without_gloves");


            }
            else
            {
                // Fallback for every held item without its own reply above; no voiceover clip is
                // named here.
                GenericPhraseScript.GenericPhrase();


            }
        }
    }
}
