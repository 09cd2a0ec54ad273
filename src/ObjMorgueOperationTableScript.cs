/*
 * Drives the morgue examination table as a point-and-click hotspot: hovering shows a
 * verb-plus-target label, and clicking answers the verb the player has selected. Both handlers
 * fetch shared state on every call by looking up the areaContainer, Inventory and Common_Sounds
 * scene objects by name, then read the selected verb from GlobalVariables.Act. What lies on the
 * table is decided by four story-element flags tested in a fixed order, and the handlers treat it
 * as an empty table only when none of them is set. Clicking can add story elements and inventory
 * items, so later clicks depend on the flags earlier clicks wrote.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
/// <summary>
/// Has no fields; each handler reads everything it needs from other components, so nothing is kept
/// between frames.
/// </summary>
public class ObjMorgueOperationTableScript : MonoBehaviour {

    /// <summary>
    /// Unity calls OnMouseOver on every frame while the pointer rests over this object's collider,
    /// so the label is rewritten each frame and follows any change to Act or to the corpse flags at
    /// once.
    /// </summary>
    public void OnMouseOver(){
        // GameObject.Find returns null when no active object has this exact name, and the
        // GetComponent calls below would then throw, so renaming or deactivating areaContainer
        // breaks both handlers.
        GameObject areaContainer = GameObject.Find("areaContainer");

        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();

        // The four corpse flags are tested in this order, and the first one set wins: if the first
        // and third flags are both set, hovering shows only the first corpse's name.
        if(booleansScript.CheckStoryElements("DeadLauraNevernightPlaced")){
            if(globalVariables.Act == "Examine"){
                textUpdateScript.ShowTextOutput("Examine Laura Nevernight");
                return;
            }
            if(globalVariables.Act == "Use"){
                textUpdateScript.ShowTextOutput("Use Laura Nevernight");
                return;
            }
            if(globalVariables.Act == "Take"){
                textUpdateScript.ShowTextOutput("Take Laura Nevernight");
                return;
            }
            if(globalVariables.Act == "OpenClose"){
                textUpdateScript.ShowTextOutput("Open Laura Nevernight");
                return;
            }
            // For UseWith the label is ItemsUsedText followed by the target. English goes through
            // ShowTextOutput with a leading space, Russian through ShowTranslation with its own
            // wording, and any other Language value shows nothing.
            if(globalVariables.Act == "UseWith"){
                if(globalVariables.Language == "English"){
                    textUpdateScript.ShowTextOutput(globalVariables.ItemsUsedText + " Laura Nevernight");
                    return;
                }
                if(globalVariables.Language == "Russian"){
                    textUpdateScript.ShowTranslation(globalVariables.ItemsUsedText + "на Лауру Невернайт");
                    return;
                }
            }
            // Ends the corpse case even when no verb or language matched, so once this flag is set
            // neither the later corpse flags nor the empty-table labels are ever reached.
            return;
        }

        // Reached only when the first corpse flag is clear; the branch has the same shape, verbs
        // and trailing return as the one above.
        if(booleansScript.CheckStoryElements("DeadMaxSmithPlaced")){
            if(globalVariables.Act == "Examine"){
                textUpdateScript.ShowTextOutput("Examine Max Smith");
                return;
            }
            if(globalVariables.Act == "Use"){
                textUpdateScript.ShowTextOutput("Use Max Smith");
                return;
            }
            if(globalVariables.Act == "Take"){
                textUpdateScript.ShowTextOutput("Take Max Smith");
                return;
            }
            if(globalVariables.Act == "OpenClose"){
                textUpdateScript.ShowTextOutput("Open Max Smith");
                return;
            }
            if(globalVariables.Act == "UseWith"){
                if(globalVariables.Language == "English"){
                    textUpdateScript.ShowTextOutput(globalVariables.ItemsUsedText + " Max Smith");
                    return;
                }
                if(globalVariables.Language == "Russian"){
                    textUpdateScript.ShowTranslation(globalVariables.ItemsUsedText + "на Макса Смита");
                    return;
                }
            }
            return;
        }

        if(booleansScript.CheckStoryElements("DeadRupaNakaliPlaced")){
            if(globalVariables.Act == "Examine"){
                textUpdateScript.ShowTextOutput("Examine Rupa Nakali");
                return;
            }
            if(globalVariables.Act == "Use"){
                textUpdateScript.ShowTextOutput("Use Rupa Nakali");
                return;
            }
            if(globalVariables.Act == "Take"){
                textUpdateScript.ShowTextOutput("Take Rupa Nakali");
                return;
            }
            if(globalVariables.Act == "OpenClose"){
                textUpdateScript.ShowTextOutput("Open Rupa Nakali");
                return;
            }
            if(globalVariables.Act == "UseWith"){
                if(globalVariables.Language == "English"){
                    textUpdateScript.ShowTextOutput(globalVariables.ItemsUsedText + " Rupa Nakali");
                    return;
                }
                if(globalVariables.Language == "Russian"){
                    textUpdateScript.ShowTranslation(globalVariables.ItemsUsedText + "на Рупу Накали");
                    return;
                }
            }
            return;
        }

        if(booleansScript.CheckStoryElements("DeadMastNakaliPlaced")){
            if(globalVariables.Act == "Examine"){
                textUpdateScript.ShowTextOutput("Examine Mast Nakali");
                return;
            }
            if(globalVariables.Act == "Use"){
                textUpdateScript.ShowTextOutput("Use Mast Nakali");
                return;
            }
            if(globalVariables.Act == "Take"){
                textUpdateScript.ShowTextOutput("Take Mast Nakali");
                return;
            }
            if(globalVariables.Act == "OpenClose"){
                textUpdateScript.ShowTextOutput("Open Mast Nakali");
                return;
            }
            if(globalVariables.Act == "UseWith"){
                if(globalVariables.Language == "English"){
                    textUpdateScript.ShowTextOutput(globalVariables.ItemsUsedText + " Mast Nakali");
                    return;
                }
                if(globalVariables.Language == "Russian"){
                    textUpdateScript.ShowTranslation(globalVariables.ItemsUsedText + "на Маста Накали");
                    return;
                }
            }
            return;
        }

        // Empty-table labels, reached only when none of the four corpse flags is set.
        if(globalVariables.Act == "Examine"){
            textUpdateScript.ShowTextOutput("Examine the examination table");
            return;
        }
        if(globalVariables.Act == "Use"){
            textUpdateScript.ShowTextOutput("Use the examination table");
            return;
        }
        if(globalVariables.Act == "Take"){
            textUpdateScript.ShowTextOutput("Take the examination table");
            return;
        }
        if(globalVariables.Act == "OpenClose"){
            textUpdateScript.ShowTextOutput("Open the examination table");
            return;
        }
        if(globalVariables.Act == "UseWith"){
            if(globalVariables.Language == "English"){
                textUpdateScript.ShowTextOutput(globalVariables.ItemsUsedText + " the examination table");
                return;
            }
            if(globalVariables.Language == "Russian"){
                textUpdateScript.ShowTranslation(globalVariables.ItemsUsedText + "на операционный стол");
                return;
            }
        }
    }

    /// <summary>
    /// Unity calls OnMouseDown once, on the frame the mouse button goes down over the collider. It
    /// resolves the same components as the hover handler, plus the generic phrase, voiceover and
    /// inventory components, and tests the flags in the same order, so the reply always matches the
    /// label that was shown.
    /// </summary>
    public void OnMouseDown(){
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject objInventory = GameObject.Find("Inventory");
        GameObject objCommonSounds = GameObject.Find("Common_Sounds");

        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript genericPhrase = areaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript audioScript = objCommonSounds.GetComponent<DefineAllAudioScript>();
        InventoryActions invActions = objInventory.GetComponent<InventoryActions>();
        InventoryVisual invVisual = objInventory.GetComponent<InventoryVisual>();

        // First corpse: every verb prints a subtitle and plays a voiceover with a matching key,
        // and UseWith has no item-specific reply.
        if(booleansScript.CheckStoryElements("DeadLauraNevernightPlaced")){
            if(globalVariables.Act == "Examine"){
                textUpdateScript.ShowTextOutput("Her name is Laura Nevernight. There is a report about her autopsy in the computer.");
                audioScript.PlayVoiceover("vcoInteract__Morgue_Her_name_is_Laura_Nevernight_There_is_a_report_about_her_autopsy_in_the_computer");
                return;
            }
            if(globalVariables.Act == "Use"){
                textUpdateScript.ShowTextOutput("Use her? Like how?");
                audioScript.PlayVoiceover("vcoInteract__Morgue_Use_her_Like_how");
                return;
            }
            if(globalVariables.Act == "Take"){
                textUpdateScript.ShowTextOutput("Let her stay in the morgue");
                audioScript.PlayVoiceover("vcoInteract__Morgue_Let_her_stay_in_the_morgue");
                return;
            }
            if(globalVariables.Act == "OpenClose"){
                textUpdateScript.ShowTextOutput("Let the robot do autopsy");
                audioScript.PlayVoiceover("vcoInteract__Morgue_Let_the_robot_do_autopsy");
                return;
            }
            if(globalVariables.Act == "UseWith"){
                // GetUsedItem is called even though the reply here is always the generic phrase,
                // the same call order as in the other corpse branches.
                invActions.GetUsedItem();
                genericPhrase.GenericPhrase();
                return;
            }
            return;
        }

        if(booleansScript.CheckStoryElements("DeadMaxSmithPlaced")){
            if(globalVariables.Act == "Examine"){
                textUpdateScript.ShowTextOutput("His name is Max Smith. There is a report about his autopsy in the computer.");
                audioScript.PlayVoiceover("vcoInteract__Morgue_His_name_is_Max_Smith_There_is_a_report_about_his_autopsy_in_the_computer");
                return;
            }
            if(globalVariables.Act == "Use"){
                textUpdateScript.ShowTextOutput("How I can use a dead man?");
                audioScript.PlayVoiceover("vcoInteract__Morgue_How_I_can_use_a_dead_man");
                return;
            }
            if(globalVariables.Act == "Take"){
                textUpdateScript.ShowTextOutput("For the dead, it's better to stay in the morgue");
                audioScript.PlayVoiceover("vcoInteract__Morgue_For_the_dead_its_better_to_stay_in_the_morgue");
                return;
            }
            if(globalVariables.Act == "OpenClose"){
                textUpdateScript.ShowTextOutput("No way! Let robot do it!");
                audioScript.PlayVoiceover("vcoInteract__Morgue_No_way_Let_robot_do_it");
                return;
            }
            // Item_Used is compared only after GetUsedItem has run. The scalpel and the glass lead
            // to the same hair pickup, and any other item gets the generic phrase.
            if(globalVariables.Act == "UseWith"){
                invActions.GetUsedItem();
                if(globalVariables.Item_Used == "itm_scalpel" || globalVariables.Item_Used == "itm_glass"){
                    // The hair-taken flag makes this a one-time pickup: the first click adds the
                    // flag and itm_hair, and later clicks with either item only print the refusal.
                    // Without the Add below, every click would add another hair.
                    if(!booleansScript.CheckStoryElements("MaxSmithHairTaken")){
                        textUpdateScript.ShowTextOutput("I might need his DNA sample, I'll cut off one his hair");
                        audioScript.PlayVoiceover("vcoInteract__Hibernation Room_I might need his dna sample, i'll cut off one of his hair");
                        globalVariables.StoryElements.Add("MaxSmithHairTaken");
                        invActions.AddItemToInventory("itm_hair");
                        // After the item is added, UpdateLayer, RefreshInventory and ActionsReset
                        // run in that order before the method returns.
                        invActions.UpdateLayer();
                        invVisual.RefreshInventory();
                        invVisual.ActionsReset();
                    } else{
                        textUpdateScript.ShowTextOutput("I already got his hair, I don't need more");
                        audioScript.PlayVoiceover("vcoInteract__Hibernation Room_I already got his hair I dont need more");
                    }
                    return;
                } else{
                genericPhrase.GenericPhrase();
                }
                return;
            }
            return;
        }

        // Third corpse: the same scalpel-or-glass hair pickup, guarded by its own flag and giving
        // a separate hair item.
        if(booleansScript.CheckStoryElements("DeadRupaNakaliPlaced")){
            if(globalVariables.Act == "Examine"){
                textUpdateScript.ShowTextOutput("Her name is Rupa Nakali. There is a report about her autopsy in the computer.");
                audioScript.PlayVoiceover("vcoInteract__Morgue_Her_name_is_Rupa_Nakali_There_is_a_report_about_her_autopsy_in_the_computer");
                return;
            }
            if(globalVariables.Act == "Use"){
                textUpdateScript.ShowTextOutput("I don't know how to use a dead girl... neither I want to");
                audioScript.PlayVoiceover("vcoInteract__Morgue_I_dont_know_how_to_use_a_dead_girl_neither_I_want_to");
                return;
            }
            if(globalVariables.Act == "Take"){
                textUpdateScript.ShowTextOutput("I don't want to carry a dead woman around the ship!");
                audioScript.PlayVoiceover("vcoInteract__Morgue_I_dont_want_to_carry_a_dead_woman_around_the_ship");
                return;
            }
            if(globalVariables.Act == "OpenClose"){
                textUpdateScript.ShowTextOutput("I am not good at doing autopsies, there is a robot for it");
                audioScript.PlayVoiceover("vcoInteract__Morgue_I_am_not_good_at_doing_autopsies_there_is_a_robot_for_it");
                return;
            }
            if(globalVariables.Act == "UseWith"){
                invActions.GetUsedItem();
                if(globalVariables.Item_Used == "itm_scalpel" || globalVariables.Item_Used == "itm_glass"){
                    // The first click adds the flag and the hair item, and later clicks only print
                    // the line saying one hair is enough.
                    if(!booleansScript.CheckStoryElements("TookRupaHair")){
                        textUpdateScript.ShowTextOutput("I might need her hair for DNA sample");
                        audioScript.PlayVoiceover("vcoInteract_Morgue_I_might_need_her_hair_for_DNA_sample");
                        globalVariables.StoryElements.Add("TookRupaHair");
                        invActions.AddItemToInventory("itm_rupa_hair");
                        invVisual.RefreshInventory();
                        invVisual.ActionsReset();
                    } else {
                        textUpdateScript.ShowTextOutput("I already have one her hair, that'll be enough for DNA sample");
                        audioScript.PlayVoiceover("vcoInteract_Morgue_I_already_have_one_her_hair_thatll_be_enough_for_DNA_sample");
                    }
                    return;
                } else{
                genericPhrase.GenericPhrase();
                }
                return;
            }
            return;
        }

        if(booleansScript.CheckStoryElements("DeadMastNakaliPlaced")){
            if(globalVariables.Act == "Examine"){
                textUpdateScript.ShowTextOutput("His name is Mast Nakali. There is a report about his autopsy in the computer.");
                audioScript.PlayVoiceover("vcoInteract__Morgue_His_name_is_MastNakali_There_is_a_report_about_his_autopsy_in_the_computer");
                return;
            }
            if(globalVariables.Act == "Use"){
                textUpdateScript.ShowTextOutput("There is no way to use a dead person");
                audioScript.PlayVoiceover("vcoInteract_Morgue_There_is_no_way_to_use_a_dead_person");
                return;
            }
            if(globalVariables.Act == "Take"){
                textUpdateScript.ShowTextOutput("Nope, he stays here");
                audioScript.PlayVoiceover("vcoInteract_Morgue_Nope_he_stays_here");
                return;
            }
            if(globalVariables.Act == "OpenClose"){
                textUpdateScript.ShowTextOutput("There is a robot for it");
                audioScript.PlayVoiceover("vcoInteract_Morgue_There_is_a_robot_for_it");
                return;
            }
            // Only the syringe is accepted here; any other item gets the generic phrase.
            if(globalVariables.Act == "UseWith"){
                invActions.GetUsedItem();
                if(globalVariables.Item_Used == "itm_syringe"){
                    // While this flag is unset, the blood sample is added, last_inventory is
                    // lowered by one and the syringe is removed, in that order, with no subtitle
                    // or voiceover. When the flag is set, the click returns with no output at all.
                    if(!booleansScript.CheckStoryElements("TookMastBloodSample")){
                        invActions.AddItemToInventory("itm_mast_blood_sample");
                        globalVariables.last_inventory--;
                        invActions.RemoveItemFromInventory("itm_syringe");
                        invVisual.RefreshInventory();
                        invVisual.ActionsReset();
                    }
                    return;
                } else{
                genericPhrase.GenericPhrase();
                }
                return;
            }
            return;
        }

        // Empty table: Examine, Use and Take have their own lines. OpenClose and UseWith both give
        // the generic phrase, and UseWith here does not call GetUsedItem.
        if(globalVariables.Act == "Examine"){
            textUpdateScript.ShowTextOutput("It's a table for autopsies");
            audioScript.PlayVoiceover("vcoInteract__Morgue_Its_a_table_for_autopsies");
            return;
        }
        if(globalVariables.Act == "Use"){
            textUpdateScript.ShowTextOutput("To do an autopsy, I must activate the droid from console");
            audioScript.PlayVoiceover("vcoInteract_Morgue_To_do_an_autopsy_I_must_activate_the_droid_from_console");
            return;
        }
        if(globalVariables.Act == "Take"){
            textUpdateScript.ShowTextOutput("It's way too heavy to drag around");
            audioScript.PlayVoiceover("vcoInteract__Morgue_Its_way_too_heavy_to_drag_around");
            return;
        }
        if(globalVariables.Act == "OpenClose"){
            genericPhrase.GenericPhrase();
            return;
        }
        if(globalVariables.Act == "UseWith"){
            genericPhrase.GenericPhrase();
            return;
        }
    }
}
