/*
 * Drives the west bedroom table with the same hover-and-click pattern as the other room objects.
 * The tooltip is keyed on GlobalVariables.Act and Language, and a click answers with text and a
 * voiceover. No interaction here changes game state. The only reply that varies is Examine, which
 * checks whether itm_book_electronics is in the inventory and describes the table with or without
 * a book on it. UseWith answers nine named items individually and sends every other item to
 * GenericPhrase.
 */
using UnityEngine;

public class ObjWestBedroomTableScript : MonoBehaviour
{
    #region VARIABLES

    #endregion

    #region GENERIC

    #endregion

    #region MOUSE_EVENTS

    /// <summary>
    /// Called every frame while the cursor is over the table; Act values other than the five listed
    /// leave the label unchanged.
    /// </summary>
    public void OnMouseOver() //Tooltip for action
    {
        GameObject ao = GameObject.Find("areaContainer");
        GlobalVariables om = ao.GetComponent<GlobalVariables>();
        AreaContainerScript aom = ao.GetComponent<AreaContainerScript>();
        GetObjectScript go = ao.GetComponent<GetObjectScript>();
        TextUpdateScript tps = go.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript bo = ao.GetComponent<BooleansScript>();

        if (om.Act == "Examine")
        {
            tps.ShowTextOutput("Examine the table");
        }
        else if (om.Act == "Use")
        {
            tps.ShowTextOutput("Use the table");
        }
        else if (om.Act == "Take")
        {
            tps.ShowTextOutput("Take the table");
        }
        else if (om.Act == "OpenClose")
        {
            tps.ShowTextOutput("Open the table");
        }
        else if (om.Act == "UseWith")
        {
            // English uses ShowTextOutput and Russian uses ShowTranslation with its own ending;
            // for any other Language value the UseWith tooltip shows nothing.
            if (om.Language == "English")
            {
                tps.ShowTextOutput(om.ItemsUsedText + " the table");
            }
            else if (om.Language == "Russian")
            {
                tps.ShowTranslation(om.ItemsUsedText + " на стол");
            }
        }        
    }

    /// <summary>
    /// Unity calls this once per click on the table's collider; the reply depends on Act and, for
    /// UseWith, on Item_Used.
    /// </summary>
    public void OnMouseDown() //Mouseclick Action
    {
        GameObject ao = GameObject.Find("areaContainer");
        GameObject io = GameObject.Find("Inventory");
        GameObject so = GameObject.Find("Common_Sounds");
        GlobalVariables om = ao.GetComponent<GlobalVariables>();
        AreaContainerScript aom = ao.GetComponent<AreaContainerScript>();
        GetObjectScript go = ao.GetComponent<GetObjectScript>();
        TextUpdateScript tps = go.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript bo = ao.GetComponent<BooleansScript>();
        GenericPhraseScript gpo = ao.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript dao = so.GetComponent<DefineAllAudioScript>();
        InventoryActions io2 = io.GetComponent<InventoryActions>();
        InventoryVisual io3 = io.GetComponent<InventoryVisual>();

        if (om.Act == "Examine")
        {
            // The description follows the current inventory only, not a story flag. For example,
            // while itm_book_electronics is not held the table is described with a book on it;
            // once the book is held it reads as empty.
            if (!bo.CheckIfItemInInventory("itm_book_electronics"))
            {
                tps.ShowTextOutput("A plastic table with a book on it, nothing out of ordinary");
                dao.PlayVoiceover("vcoInteract__West_Bedroom_a_plasic_table_with_the_book_on_it_nothing_out_of_ordinary");
            }
            else
            {
                tps.ShowTextOutput("An empty plastic table, nothing out of ordinary");
                dao.PlayVoiceover("vcoInteract__West_Bedroom_an_empty_plastic_table_nothing_out_of_ordinary");
            }
        }
        else if (om.Act == "Use")
        {
            tps.ShowTextOutput("This table can't be used");
            dao.PlayVoiceover("vcoInteract__West_Bedroom_this_table_cant_be_used");
        }
        else if (om.Act == "Take")
        {
            tps.ShowTextOutput("I don't need this");
            dao.PlayVoiceover("vcoRepeated_I dont need this");
        }
        else if (om.Act == "OpenClose")
        {
            tps.ShowTextOutput("There is nothing to open");
            dao.PlayVoiceover("vcoRepeated_There_is_nothing_to_open");
        }
        else if (om.Act == "UseWith")
        {
            // GetUsedItem is called before any Item_Used comparison below.
            io2.GetUsedItem();

            // Exact string matches are tried in order and the first match wins. Item names not in
            // this list, such as itm_towel or itm_sandwich, reach GenericPhrase.
            if (om.Item_Used == "itm_soap")
            {
                tps.ShowTextOutput("Wrong use for soap");
                dao.PlayVoiceover("vcoInteract__West_Bedroom_wrong_use_for_soap");
            }
            else if (om.Item_Used == "itm_glass")
            {
                tps.ShowTextOutput("Why, to leave my initials? No");
                dao.PlayVoiceover("vcoInteract__West_Bedroom_why_to_use_my_initials_no");
            }
            else if (om.Item_Used == "itm_hair")
            {
                tps.ShowTextOutput("What will it do?");
                dao.PlayVoiceover("vcoInteract__West_Bedroom_what_wll_it_do");
            }
            else if (om.Item_Used == "itm_book_odyssey")
            {
                tps.ShowTextOutput("I am keeping this book");
                dao.PlayVoiceover("vcoInteract__West_Bedroom_Im_keeping_this_book");
            }
            else if (om.Item_Used == "itm_crowbar")
            {
                tps.ShowTextOutput("I don't want to break it");
                dao.PlayVoiceover("vcoInteract__West_Bedroom_i_dont_want_to_break_it");
            }
            else if (om.Item_Used == "itm_book_electronics")
            {
                // This reply is chosen by the item name alone and does not check where the book
                // was picked up.
                tps.ShowTextOutput("I just took it from here");
                dao.PlayVoiceover("vcoInteract__West_Bedroom_I_just_took_it_from_here");
            }
            else if (om.Item_Used == "itm_parts")
            {
                tps.ShowTextOutput("I can't apply parts here");
                dao.PlayVoiceover("vcoInteract__West_Bedroom_i_cant_apply_parts_here");
            }
            else if (om.Item_Used == "itm_toolbox")
            {
                tps.ShowTextOutput("I don't need to repair this table");
                dao.PlayVoiceover("vcoInteract__West_Bedroom_I_dont_need_to_repair_this_table");
            }
            else if (om.Item_Used == "itm_gloves")
            {
                tps.ShowTextOutput("I can touch this table without gloves");
                dao.PlayVoiceover("vcoInteract__West_Bedroom_i_can_touch_this_table_without_gloves");
            }
            else
            {
                // Shared fallback for every item this table does not answer by name.
                gpo.GenericPhrase();
            }
        }
    }
    #endregion

    #region TIMERS

    #endregion

}
