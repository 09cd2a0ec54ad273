/*
 * Handles the mouse on a garden tree whose role depends on the LearnedToCraftCure story element:
 * before it the tree is only called fantasmagoric, after it is named Folia Timore and can be
 * picked once as an inventory item. OnMouseOver writes a hover label for the action held in
 * ctlGlobal.Act, and OnMouseDown prints and voices the reply for the same action. Both methods
 * branch first on the story element, then on the action string, and for UseWith on the item;
 * actions outside the five listed produce no output.
 */
using UnityEngine;

public class ObjGardenFoliaTimoreScript : MonoBehaviour {

    /// <summary>
    /// Unity calls this every frame the pointer rests on the collider; it only rewrites the label,
    /// with no sound or state change.
    /// </summary>
    public void OnMouseOver() {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables ctlGlobal = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript ctlAreaContainer = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript ctlGet = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript ctlTextUpdate = ctlGet.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript ctlBooleans = areaContainer.GetComponent<BooleansScript>();


        // Uses the same story check as OnMouseDown, so the hover label and the click reply switch
        // to Folia Timore at the same moment.
        if (!ctlBooleans.CheckStoryElements("LearnedToCraftCure")) {
            // Act holds the selected verb as a string; matching is exact, so any other spelling
            // shows no label.
            if (ctlGlobal.Act == "Examine") {
                ctlTextUpdate.ShowTextOutput("Examine the fantasmagoric tree");
            } else if (ctlGlobal.Act == "Use") {
                ctlTextUpdate.ShowTextOutput("Use the fantasmagoric tree");
            } else if (ctlGlobal.Act == "Take") {
                ctlTextUpdate.ShowTextOutput("Take the fantasmagoric tree");
            } else if (ctlGlobal.Act == "OpenClose") {
                ctlTextUpdate.ShowTextOutput("Open the fantasmagoric tree");
            } else if (ctlGlobal.Act == "UseWith") {
                // UseWith labels join ctlGlobal.ItemsUsedText with the tree's name. English goes
                // to ShowTextOutput and Russian to ShowTranslation with a Russian suffix; any
                // other language writes nothing.
                if (
                ctlGlobal.Language == "English") {

                    ctlTextUpdate.ShowTextOutput(ctlGlobal.ItemsUsedText + " the fantasmagoric tree");
                } else if (ctlGlobal.Language == "Russian") {
                    ctlTextUpdate.ShowTranslation(ctlGlobal.ItemsUsedText + " на фантасмагорическое дерево");
                }
            }

        } else {
            // After the cure is known, every label calls the tree Folia Timore.
            if (ctlGlobal.Act == "Examine") {
                ctlTextUpdate.ShowTextOutput("Examine Folia Timore");
            } else if (ctlGlobal.Act == "Use") {
                ctlTextUpdate.ShowTextOutput("Use the Folia Timore");
            } else if (ctlGlobal.Act == "Take") {
                ctlTextUpdate.ShowTextOutput("Take the Folia Timore");
            } else if (ctlGlobal.Act == "OpenClose") {
                ctlTextUpdate.ShowTextOutput("Open the Folia Timore");
            } else if (ctlGlobal.Act == "UseWith") {
                // Same language split as the earlier branch, now naming Folia Timore.
                if (
                ctlGlobal.Language == "English") {

                    ctlTextUpdate.ShowTextOutput(ctlGlobal.ItemsUsedText + " the Folia Timore");
                } else if (ctlGlobal.Language == "Russian") {
                    ctlTextUpdate.ShowTranslation(ctlGlobal.ItemsUsedText + " на Фолиа Тимор");
                }
            }
        }

    }



    /// <summary>
    /// Unity calls this once per mouse press over the collider; every reply reads the current Act,
    /// so the verb chosen before the click decides the branch.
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


        // Until the cure recipe is known, every action gets a flavour line and no story element or
        // item is added.
        if (!ctlBooleans.CheckStoryElements("LearnedToCraftCure")) {
            if (ctlGlobal.Act == "Examine") {
                ctlTextUpdate.ShowTextOutput("Wow! This tree looks really outworldly!");
                ctlAudio.PlayVoiceover("vco_Interact_Garden_Wow_This_tree_looks_really_outworldly_");
            } else if (ctlGlobal.Act == "Use") {
                ctlTextUpdate.ShowTextOutput("I don't have a clue how to use tree like this one... or any other tree");
                ctlAudio.PlayVoiceover("vco_Interact_Garden_I_don_t_have_a_clue_how_to_use_tree_like_this_one_or_any_other_tree");
            } else if (ctlGlobal.Act == "Take") {
                ctlTextUpdate.ShowTextOutput("I can take a leaf here, but why would I?");
                ctlAudio.PlayVoiceover("vco_Interact_Garden_I_can_take_a_leaf_here_but_why_would_I_");
            } else if (ctlGlobal.Act == "OpenClose") {
                ctlTextUpdate.ShowTextOutput("What's to open in a tree?");
                ctlAudio.PlayVoiceover("vco_Interact_Garden_What_s_to_open_in_a_tree_");
            } else if (ctlGlobal.Act == "UseWith") {
                // Before the cure is known, UseWith never looks at the held item and always
                // answers with the generic phrase.
                ctlGenericPhrase.GenericPhrase();
            }

        } else {
            // Once LearnedToCraftCure is set, Examine and Use point toward taking a sample.
            if (ctlGlobal.Act == "Examine") {
                ctlTextUpdate.ShowTextOutput("It looks like Folia Timore I need to make mental stabilizer for Ray");
                ctlAudio.PlayVoiceover("vco_Interact_Garden_It_looks_like_Folia_Timore_I_need_to_make_mental_stabilizer_for_Ray");
            } else if (ctlGlobal.Act == "Use") {
                ctlTextUpdate.ShowTextOutput("I need to take a sample to use it");
                ctlAudio.PlayVoiceover("vco_Interact_Garden_I_need_to_take_a_sample_to_use_it");
            } else if (ctlGlobal.Act == "Take") {
                // TookFoliaTimore makes the pickup one-time. The first Take adds the story
                // element, puts itm_folia_timore in the inventory and redraws it; every later Take
                // only answers that a sample is already held.
                if (!ctlBooleans.CheckStoryElements("TookFoliaTimore")) {
                    ctlTextUpdate.ShowTextOutput("Right, I need a sample for mental stabylizer");
                    ctlAudio.PlayVoiceover("vco_Interact_Garden_Right_I_need_a_sample_for_mental_stabylizer");
                    ctlGlobal.StoryElements.Add("TookFoliaTimore");
                    ctlInventoryActions.AddItemToInventory("itm_folia_timore");
                    // RefreshInventory follows AddItemToInventory so the new item is drawn right
                    // away.
                    ctlInventoryVisual.RefreshInventory();
                } else {
                    ctlTextUpdate.ShowTextOutput("I got a sample already");
                    ctlAudio.PlayVoiceover("vco_Interact_Garden_I_got_a_sample_already");
                }

            } else if (ctlGlobal.Act == "OpenClose") {
                ctlTextUpdate.ShowTextOutput("I don't have a clue how to use tree like this one... or any other tree");
            } else if (ctlGlobal.Act == "UseWith") {
                // Runs before the comparisons so that Item_Used is read after GetUsedItem has run
                // for this click.
                ctlInventoryActions.GetUsedItem();
                if (ctlGlobal.Item_Used == "itm_gloves") {
                    ctlTextUpdate.ShowTextOutput("I don't need gloves, this plant isn't dangerous");
                } else if (ctlGlobal.Item_Used == "itm_scalpel") {
                    ctlTextUpdate.ShowTextOutput("I don't need to cut off leaves, I can just pick one up");
                    ctlAudio.PlayVoiceover("vco_Interact_Garden_I_don_t_need_to_cut_off_leaves_I_can_just_pick_one_up");
                } else if (ctlGlobal.Item_Used == "itm_acid") {
                    ctlTextUpdate.ShowTextOutput("What? No! it's barbaric!");
                    ctlAudio.PlayVoiceover("vco_Interact_Garden_What__No_it_s_barbaric_");
                } else if (ctlGlobal.Item_Used == "itm_plant_mass" || ctlGlobal.Item_Used == "itm_box_of_chemicals") {
                    if (!ctlBooleans.CheckStoryElements("LearnedToCraftCure")) {
                        ctlGenericPhrase.GenericPhrase();
                    } else {
                        ctlTextUpdate.ShowTextOutput("I can't make Mental Stabylizer here, it can only be done in the lab");
                        ctlAudio.PlayVoiceover("vco_Interact_Garden_I_can_t_make_Mental_Stabylizer_here_it_can_only_be_done_in_the_lab");
                    }
                } else if (ctlGlobal.Item_Used == "itm_rejuvinator") {
                    ctlTextUpdate.ShowTextOutput("The tree isn't dead");
                    ctlAudio.PlayVoiceover("vco_Interact_Garden_The_tree_isn_t_dead");
                } else if (ctlGlobal.Item_Used == "itm_cat") {
                    ctlTextUpdate.ShowTextOutput("I am sure he'd love to climb here, but we can't afford losing time");
                    ctlAudio.PlayVoiceover("vco_Interact_Garden_I_am_sure_he_d_love_to_climb_here_but_we_can_t_afford_losing_time");
                } else {
                    ctlGenericPhrase.GenericPhrase();
                }
            }
        }
    }
}
