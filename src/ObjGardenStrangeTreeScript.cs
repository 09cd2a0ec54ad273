/*
 * Handles the mouse on a garden tree that reacts the same way at every stage of the story, apart
 * from one item reply. OnMouseOver shows a label naming the action in ctlGlobal.Act and the tree,
 * and OnMouseDown prints a reply and plays a voiceover for that action. For UseWith the click
 * reply depends on the held item, and plant mass or the box of chemicals get a hint only after
 * LearnedToCraftCure is set.
 */
using UnityEngine;

public class ObjGardenStrangeTreeScript : MonoBehaviour {

    /// <summary>
    /// Called by Unity every frame the pointer is over the collider; it only writes the hover
    /// label.
    /// </summary>
    public void OnMouseOver() {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables ctlGlobal = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript ctlAreaContainer = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript ctlGet = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript ctlTextUpdate = ctlGet.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript ctlBooleans = areaContainer.GetComponent<BooleansScript>();

        // Exact string match on the selected verb; an Act outside these five makes no call, so the
        // label is left as it was.
        if (ctlGlobal.Act == "Examine") {
            ctlTextUpdate.ShowTextOutput("Examine the weird tree");
        } else if (ctlGlobal.Act == "Use") {
            ctlTextUpdate.ShowTextOutput("Use the weird tree");
        } else if (ctlGlobal.Act == "Take") {
            ctlTextUpdate.ShowTextOutput("Take the weird tree");
        } else if (ctlGlobal.Act == "OpenClose") {
            ctlTextUpdate.ShowTextOutput("Open the weird tree");
        } else if (ctlGlobal.Act == "UseWith") {
            // For UseWith the held-item text is joined with the tree's name, English through
            // ShowTextOutput and Russian through ShowTranslation; other languages get no label.
            if (ctlGlobal.Language == "English") {

                ctlTextUpdate.ShowTextOutput(ctlGlobal.ItemsUsedText + " the weird tree");
            } else if (ctlGlobal.Language == "Russian") {
                ctlTextUpdate.ShowTranslation(ctlGlobal.ItemsUsedText + " на странное дерево");
            }
        }

    }



    /// <summary>
    /// Unity calls this on a press over the collider; the reply is chosen from the same Act value
    /// the hover label used.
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


        // Each plain action prints one line and plays one voiceover clip, with no change to story
        // state or inventory.
        if (ctlGlobal.Act == "Examine") {
            ctlTextUpdate.ShowTextOutput("What a strange tree! Must be exotic one!");
            ctlAudio.PlayVoiceover("vco_Interact_Garden_I_got_a_sample_already");
        } else if (ctlGlobal.Act == "Use") {
            ctlTextUpdate.ShowTextOutput("How I can use a tree? Climb on it? Well, no");
            ctlAudio.PlayVoiceover("vco_Interact_Garden_How_I_can_use_a_tree__Climb_on_it__Well_no");
        } else if (ctlGlobal.Act == "Take") {
            ctlTextUpdate.ShowTextOutput("Take a leaf? Hm... I think not");
            ctlAudio.PlayVoiceover("vco_Interact_Garden_Take_a_leaf__Hm_I_think_not");
        } else if (ctlGlobal.Act == "OpenClose") {
            ctlTextUpdate.ShowTextOutput("I can't imagine how a tree can be opened");
            ctlAudio.PlayVoiceover("vco_Interact_Garden_I_can_t_imagine_how_a_tree_can_be_opened");
        } else if (ctlGlobal.Act == "UseWith") {
            // Runs before the comparisons below so they read Item_Used as GetUsedItem leaves it.
            ctlInventoryActions.GetUsedItem();
            // Gloves, scalpel and acid are each refused with a line and a clip, and nothing is
            // used up.
            if (ctlGlobal.Item_Used == "itm_gloves") {
                ctlTextUpdate.ShowTextOutput("Why use gloves? I don't believe this tree is poisonous");
                ctlAudio.PlayVoiceover("vco_Interact_Garden_Why_use_gloves__I_don_t_believe_this_tree_is_poisonous");
            } else if (ctlGlobal.Item_Used == "itm_scalpel") {
                ctlTextUpdate.ShowTextOutput("Cut a tree? Why?");
                ctlAudio.PlayVoiceover("vco_Interact_Garden_Cut_a_tree__Why_");
            } else if (ctlGlobal.Item_Used == "itm_acid") {
                ctlTextUpdate.ShowTextOutput("Why would I pour acid on a plant?");
                ctlAudio.PlayVoiceover("vco_Interact_Garden_Why_would_I_pour_acid_on_a_plant_");
            } else if (ctlGlobal.Item_Used == "itm_plant_mass" || ctlGlobal.Item_Used == "itm_box_of_chemicals") {
                if (!ctlBooleans.CheckStoryElements("LearnedToCraftCure")) {
                    ctlGenericPhrase.GenericPhrase();
                } else {
                    ctlTextUpdate.ShowTextOutput("No, they must be merged with Folia Timore");
                    ctlAudio.PlayVoiceover("vco_Interact_Garden_No_they_must_be_merged_with_Folia_Timore");
                }
            } else if (ctlGlobal.Item_Used == "itm_rejuvinator") {
                ctlTextUpdate.ShowTextOutput("It looks healthy enough!");
                ctlAudio.PlayVoiceover("vco_Interact_Garden_It_looks_healthy_enough_");
            } else if (ctlGlobal.Item_Used == "itm_cat") {
                ctlTextUpdate.ShowTextOutput("Sorry Achilles, we don't have enough time for this");
                ctlAudio.PlayVoiceover("vco_Interact_Garden_Sorry_Achilles_we_don_t_have_enough_time_for_this");
            } else {
                ctlGenericPhrase.GenericPhrase();
            }

        }
    }
}
