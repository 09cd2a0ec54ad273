/*
 * Drives the west bedroom TV, whose click replies fall into two sets chosen by the PartsTaken
 * story element. The tooltip follows the same pattern as the door, keyed on GlobalVariables.Act
 * and Language. Before PartsTaken is set, using the toolbox on the TV is the one action that
 * changes game state. It adds itm_parts to the inventory, swaps the intact TV image for the broken
 * one, adds PartsTaken to StoryElements and resets inventory actions. The PartsTaken method is a
 * delayed callback that only rewrites the label text.
 */
using UnityEngine;

public class ObjWestBedroomTVScript : MonoBehaviour
{
    #region VARIABLES

    #endregion

    #region GENERIC

    #endregion

    #region MOUSE_EVENTS

    /// <summary>
    /// Called every frame while the cursor is over the TV; Act values other than the five listed
    /// leave the label as it was.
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
            tps.ShowTextOutput("Examine the TV");
        }
        else if (om.Act == "Use")
        {
            tps.ShowTextOutput("Use the TV");
        }
        else if (om.Act == "Take")
        {
            tps.ShowTextOutput("Take the TV");
        }
        else if (om.Act == "OpenClose")
        {
            tps.ShowTextOutput("Open the TV");
        }
        else if (om.Act == "UseWith")
        {
            // The UseWith tooltip is ItemsUsedText with an English or Russian ending; for any
            // other Language nothing is shown.
            if (om.Language == "English")
            {
                tps.ShowTextOutput(om.ItemsUsedText + " the TV");
            }
            else if (om.Language == "Russian")
            {
                tps.ShowTranslation(om.ItemsUsedText + " на телевизор");
            }
        }
    }

    /// <summary>
    /// Each reply pairs a text line with a voiceover clip of matching meaning. In UseWith,
    /// Item_Used picks the reply.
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

        // The PartsTaken story flag marks the TV as salvaged, as the room's LoadMe reads it.
        if (!bo.CheckStoryElements("PartsTaken"))
        {
            if (om.Act == "Examine")
            {
                tps.ShowTextOutput("A new TV, like many others. For some reason it's missing a cable that should connect it to power grid");
                dao.PlayVoiceover("vcoInteract__West_Bedroom_a_new_tv_like_many_others_for_some_reason_its_missing_a_cable_that_should_connect_it_to_power_grid");
            }
            else if (om.Act == "Use")
            {
                tps.ShowTextOutput("I tried to put it on, but its not working. No wonder, it's not connected to power");
                dao.PlayVoiceover("vcoInteract__West_Bedroom_I_tried_to_put_it_on_but_its_not_working");
            }
            else if (om.Act == "Take")
            {
                tps.ShowTextOutput("Impossible, I can't carry it");
                dao.PlayVoiceover("vcoInteract__West_Bedroom_impossible_I_cant_carry_it");
            }
            else if (om.Act == "OpenClose")
            {
                tps.ShowTextOutput("Not with my bare hands");
                dao.PlayVoiceover("vcoInteract__West_Bedroom_not_with_my_bare_hands");
            }
            else if (om.Act == "UseWith")
            {
                // Item_Used is compared only after GetUsedItem has been called; the disassembled
                // branch below keeps the same order.
                io2.GetUsedItem();

                // Items are compared one at a time as exact strings, and the first match wins. Any
                // name not listed, such as itm_parts or itm_hair, falls through to GenericPhrase
                // at the end.
                if (om.Item_Used == "itm_towel")
                {
                    tps.ShowTextOutput("Should I really wipe anything I see?");
                    dao.PlayVoiceover("vcoInteract__West_Bedroom_should_i_really_wipe_anything_i_see");
                }
                else if (om.Item_Used == "itm_wet_towel")
                {
                    tps.ShowTextOutput("I am not in the mood for cleaning");
                    dao.PlayVoiceover("vcoInteract__West_Bedroom_Im_not_in_the_mood_for_cleaning");
                }
                else if (om.Item_Used == "itm_soap")
                {
                    tps.ShowTextOutput("Soap won't help me here");
                    dao.PlayVoiceover("vcoInteract__West_Bedroom_soap_wont_help_me_it");
                }
                else if (om.Item_Used == "itm_glass")
                {
                    tps.ShowTextOutput("Good idea, wrong tool");
                    dao.PlayVoiceover("vcoInteract__West_Bedroom_Good_idea_wrong_tool");
                }
                else if (om.Item_Used == "itm_crowbar")
                {
                    tps.ShowTextOutput("If I simply crush this TV, I will achieve nothing good");
                    dao.PlayVoiceover("vcoInteract__West_Bedroom_if_i_simply_crush_this_tv_i_will_achieve_nothing_good");
                }
                else if (om.Item_Used == "itm_book_electronics")
                {
                    tps.ShowTextOutput("I think I can manage without guide this time");
                    dao.PlayVoiceover("vcoInteract__West_Bedroom_I_think_I_can_manage_without_guide_this_time");
                }
                else if (om.Item_Used == "itm_toolbox")
                {
                    // This is the only branch in the class that changes game state. With the
                    // toolbox before PartsTaken is set, the player receives itm_parts, the intact
                    // TV picture is swapped for the broken one, and the flag is recorded.
                    tps.ShowTextOutput("I don't need TV itself, but some parts of it may be useful");
                    dao.PlayVoiceover("vcoInteract__West_Bedroom_i_dont_need_tv_itsself_but_some_parts_of_it_might_be_useful");                    
                    // PartsTaken is invoked by name 0.1 s later and writes this same sentence to
                    // the label again, after the rest of this branch has already run in the
                    // current frame.
                    Invoke("PartsTaken", 0.1f);
                    // The item is added before RefreshInventory is called, so the refresh runs
                    // with itm_parts already in the inventory.
                    io2.AddItemToInventory("itm_parts");
                    io3.RefreshInventory();
                    // Both pictures are looked up by name inside areaWestBedroom; these two calls
                    // swap which of them is active.
                    go.GetObjectRoom("areaWestBedroom", "imgWestBedroomGoodTV").SetActive(false);
                    go.GetObjectRoom("areaWestBedroom", "imgWestBedroomBadTV").SetActive(true);
                    // PartsTaken is the same name the outer CheckStoryElements test uses to choose
                    // between the two sets of replies.
                    om.StoryElements.Add("PartsTaken");
                    // ActionsReset runs last, after the inventory and images have been updated.
                    io3.ActionsReset();
                }
                else if (om.Item_Used == "itm_gloves")
                {
                    tps.ShowTextOutput("The TV isn't connected, I don't need protection");
                    dao.PlayVoiceover("vcoInteract__West_Bedroom_the_tv_isnt_connected_i_dont_need_protection");
                }
                else if (om.Item_Used == "itm_sandwich")
                {
                    tps.ShowTextOutput("It'll be a waste of good food");
                    dao.PlayVoiceover("vcoRepeated_I_dont_need_to_use_this_here");
                }
                else
                {
                    gpo.GenericPhrase();
                }
            }
        }
        else
        {
            // Replies for the TV once PartsTaken is set. The UseWith list here is shorter: the
            // towel, wet towel, glass and electronics book now fall through to GenericPhrase.
            if (om.Act == "Examine")
            {
                tps.ShowTextOutput("A disassembled TV");
                dao.PlayVoiceover("vcoInteract__West_Bedroom_a_disassembeled_tv");
            }
            else if (om.Act == "Use")
            {
                tps.ShowTextOutput("It will never work again");
                dao.PlayVoiceover("vcoInteract__West_Bedroom_it_will_never_work_again");
            }
            else if (om.Act == "Take")
            {
                tps.ShowTextOutput("I already took everything useful from it");
                dao.PlayVoiceover("vcoInteract__West_Bedroom_I_already_took_useful_from_it");
            }
            else if (om.Act == "OpenClose")
            {
                tps.ShowTextOutput("No point to reassemble it, I might need its parts elsewhere");
                dao.PlayVoiceover("vcoInteract__West_Bedroom_no_point_to_reassemble_it_I_might_need_to_take_parts_elsewhere");
            }
            else if (om.Act == "UseWith")
            {
                // Same pattern as before: GetUsedItem first, then the Item_Used comparisons.
                io2.GetUsedItem();

                if (om.Item_Used == "itm_soap")
                {
                    tps.ShowTextOutput("Soap won't help me here");
                    dao.PlayVoiceover("vcoInteract__West_Bedroom_soap_wont_help_me_it");
                }
                else if (om.Item_Used == "itm_crowbar")
                {
                    tps.ShowTextOutput("I've done enough damage");
                    dao.PlayVoiceover("vcoInteract__West_Bedroom_ive_done_enough_damage");
                }
                else if (om.Item_Used == "itm_toolbox")
                {
                    tps.ShowTextOutput("I already done that");
                    dao.PlayVoiceover("vcoInteract__West_Bedroom_i_already_done_that");
                }
                else if (om.Item_Used == "itm_gloves")
                {
                    tps.ShowTextOutput("The TV isn't connected, I don't need protection");
                    dao.PlayVoiceover("vcoInteract__West_Bedroom_the_tv_isnt_connected_i_dont_need_protection");
                }
                else if (om.Item_Used == "itm_sandwich")
                {
                    tps.ShowTextOutput("Dead TVs don't need food");
                    dao.PlayVoiceover("vcoInteract__West_Bedroom_dead_tv_dont_need_food");
                }
                else
                {
                    // Fallback for every item not named in this disassembled-TV list.
                    gpo.GenericPhrase();
                }
            }
        }
    }
    #endregion

    #region TIMERS
    /// <summary>
    /// Delayed callback scheduled only by the toolbox branch. It sets the label text without a
    /// voiceover and without changing any state, inventory or images.
    /// </summary>
    public void PartsTaken()
    {
        GameObject ao = GameObject.Find("areaContainer");
        GlobalVariables om = ao.GetComponent<GlobalVariables>();
        AreaContainerScript aom = ao.GetComponent<AreaContainerScript>();
        GetObjectScript go = ao.GetComponent<GetObjectScript>();
        TextUpdateScript tps = go.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        tps.ShowTextOutput("I don't need TV itself, but some parts of it may be useful");
    }

    #endregion

}
