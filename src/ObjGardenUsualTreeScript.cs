/*
 * Handles the mouse on an ordinary garden tree. OnMouseOver writes the hover label for the action
 * in ctlGlobal.Act, and OnMouseDown answers that action with text and a voiceover clip. No branch
 * adds an item or a story element. Only the UseWith reply for plant mass or the box of chemicals
 * reads LearnedToCraftCure, and every unlisted item gets the generic phrase.
 */
using UnityEngine;

public class ObjGardenUsualTreeScript : MonoBehaviour {

    /// <summary>
    /// Runs every frame the pointer is over the collider and only sets the label text.
    /// </summary>
    public void OnMouseOver() {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables ctlGlobal = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript ctlAreaContainer = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript ctlGet = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript ctlTextUpdate = ctlGet.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript ctlBooleans = areaContainer.GetComponent<BooleansScript>();

        // Verb strings are matched exactly; an Act other than these five produces no label.
        if (ctlGlobal.Act == "Examine") {
            ctlTextUpdate.ShowTextOutput("Examine the tree");
        } else if (ctlGlobal.Act == "Use") {
            ctlTextUpdate.ShowTextOutput("Use the tree");
        } else if (ctlGlobal.Act == "Take") {
            ctlTextUpdate.ShowTextOutput("Take the tree");
        } else if (ctlGlobal.Act == "OpenClose") {
            ctlTextUpdate.ShowTextOutput("Open the tree");
        } else if (ctlGlobal.Act == "UseWith") {
            // English gets the held-item text plus " the tree" through ShowTextOutput, Russian a
            // Russian suffix through ShowTranslation, and any other language nothing.
            if (ctlGlobal.Language == "English") {

                ctlTextUpdate.ShowTextOutput(ctlGlobal.ItemsUsedText + " the tree");
            } else if (ctlGlobal.Language == "Russian") {
                ctlTextUpdate.ShowTranslation(ctlGlobal.ItemsUsedText + " на дерево");
            }
        }

    }



    /// <summary>
    /// Unity calls this once per mouse press on the collider; the branch follows the Act chosen
    /// before the click.
    /// </summary>
    public void OnMouseDown() {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Inventory = GameObject.Find("Inventory");
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");

        GlobalVariables ctlGlobal = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript ctlAreaContainer = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript ctlGet = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript ctlTextUpdate = ctlGet.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript ctlBooleans = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript ctlGenericPhrase = areaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript ctlAudio = Common_Sounds.GetComponent<DefineAllAudioScript>();
        InventoryActions ctlInventoryActions = Inventory.GetComponent<InventoryActions>();
        InventoryVisual ctlInventoryVisual = Inventory.GetComponent<InventoryVisual>();


        // Plain actions always answer with a fixed line and its voiceover, whatever the story
        // stage.
        if (ctlGlobal.Act == "Examine") {
            ctlTextUpdate.ShowTextOutput("One of usual trees from Earth");
            ctlAudio.PlayVoiceover("vco_Interact_Garden_One_of_usual_trees_from_Earth");
        } else if (ctlGlobal.Act == "Use") {
            ctlTextUpdate.ShowTextOutput("Climb on a tree? I am not a monkey!");
            ctlAudio.PlayVoiceover("vco_Interact_Garden_Climb_on_a_tree__I_am_not_a_monkey_");
        } else if (ctlGlobal.Act == "Take") {
            ctlTextUpdate.ShowTextOutput("I don't think I'll need leaves from this tree");
            ctlAudio.PlayVoiceover("vco_Interact_Garden_I_don_t_think_I_ll_need_leaves_from_this_tree");
        } else if (ctlGlobal.Act == "OpenClose") {
            ctlTextUpdate.ShowTextOutput("Tear it apart?");
            ctlAudio.PlayVoiceover("vco_Interact_Garden_Tear_it_apart_");
        } else if (ctlGlobal.Act == "UseWith") {
            // Called ahead of the item checks so they read Item_Used after GetUsedItem has run.
            ctlInventoryActions.GetUsedItem();
            // Each listed item gets its own refusal line and clip, checked in order from gloves to
            // cat.
            if (ctlGlobal.Item_Used == "itm_gloves") {
                ctlTextUpdate.ShowTextOutput("I don't think this tree can harm me, I don't need gloves to touch it");
                ctlAudio.PlayVoiceover("vco_Interact_Garden_I_don_t_think_this_tree_can_harm_me_I_don_t_need_gloves_to_touch_it");
            } else if (ctlGlobal.Item_Used == "itm_scalpel") {
                ctlTextUpdate.ShowTextOutput("Leave my initials? Not funny");
                ctlAudio.PlayVoiceover("vco_Interact_Garden_Leave_my_initials__Not_funny");
            } else if (ctlGlobal.Item_Used == "itm_acid") {
                ctlTextUpdate.ShowTextOutput("Destroying a tree with acid is cruel and pointless!");
                ctlAudio.PlayVoiceover("vco_Interact_Garden_Destroying_a_tree_with_acid_is_cruel_and_pointless_");
            } else if (ctlGlobal.Item_Used == "itm_plant_mass" || ctlGlobal.Item_Used == "itm_box_of_chemicals") {
                if (!ctlBooleans.CheckStoryElements("LearnedToCraftCure")) {
                    ctlGenericPhrase.GenericPhrase();
                } else {
                    ctlTextUpdate.ShowTextOutput("No, they must be merged with Folia Timore");
                    ctlAudio.PlayVoiceover("vco_Interact_Garden_No_they_must_be_merged_with_Folia_Timore");
                }
            } else if (ctlGlobal.Item_Used == "itm_rejuvinator") {
                ctlTextUpdate.ShowTextOutput("Tree isn't dead and dry, why waste Rejuvinator?");
                ctlAudio.PlayVoiceover("vco_Interact_Garden_Tree_isn_t_dead_and_dry_why_waste_Rejuvinator_");
            } else if (ctlGlobal.Item_Used == "itm_cat") {
                ctlTextUpdate.ShowTextOutput("He'd like to play here, but we are in a rush");
                ctlAudio.PlayVoiceover("vco_Interact_Garden_He_d_like_to_play_here_but_we_are_in_a_rush");
            } else {
                ctlGenericPhrase.GenericPhrase();
            }

        }

    }
}
