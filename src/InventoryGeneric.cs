/*
 * Routes clicks and mouse hovers on inventory slots by the current verb in GlobalVariables.Act,
 * reading and writing the shared inventory state kept on the areaContainer object. Each handler
 * first picks the item from either the regular slot array or the two-slot suit array, depending on
 * the "SpacesuitOn" story flag. A click carries out the verb. Examine plays audio, Use arms the
 * item and switches Act to "UseWith", and a later click on a different slot merges the two items
 * through the GlobalVariables.Merge table. A hover only writes a prompt line, in English or
 * Russian, describing what a click would do.
 */
using UnityEngine;

public class InventoryGeneric : MonoBehaviour
{
    /// <summary>
    /// Handles a click on an inventory slot. Every call looks up its components by scene object
    /// name, so objects named "areaContainer", "Common_Sounds" and "Inventory" must exist when it
    /// runs. The verb branches test Act as it stands at that moment. A Use click sets Act to
    /// "UseWith", but the merge branch sits in the same else-if chain as Use, so merging only
    /// happens on a later click.
    /// </summary>
    public void InventoryGenericClick()
    {
        var areaContainerGameObject = GameObject.Find("areaContainer");
        var soundsGameObject = GameObject.Find("Common_Sounds");
        var inventoryGameObject = GameObject.Find("Inventory");

        GlobalVariables globalScript = areaContainerGameObject.GetComponent<GlobalVariables>();
        GetObjectScript getObjectScript = areaContainerGameObject.GetComponent<GetObjectScript>();
        InventoryActions inventoryActionsScript = inventoryGameObject.GetComponent<InventoryActions>();
        InventoryVisual inventoryVisualScript = inventoryGameObject.GetComponent<InventoryVisual>();
        BooleansScript booleansScript = areaContainerGameObject.GetComponent<BooleansScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        AreaContainerScript areaContainerScript = areaContainerGameObject.GetComponent<AreaContainerScript>();
        DefineAllAudioScript defineAllAudioScript = soundsGameObject.GetComponent<DefineAllAudioScript>();
        GenericPhraseScript genericPhraseScript = areaContainerGameObject.GetComponent<GenericPhraseScript>();
        // Holds the id of the item armed by the earlier Use click; only the merge branch fills it,
        // and it stays empty otherwise.
        string itemUsedPart2 = string.Empty;


        //Examine

        if (globalScript.Act == "Examine")
        {
            // With the suit on, the slot index is InventorySuitCurrent into inventory_suit_id;
            // otherwise it is InventoryCurrent into inventory_id. Examine, Use, OpenClose and the
            // merge branch each make this same choice.
            if (!booleansScript.CheckStoryElements("SpacesuitOn"))
            {
                globalScript.Item_Used = globalScript.inventory_id[globalScript.InventoryCurrent];
            }
            else
            {
                globalScript.Item_Used = globalScript.inventory_suit_id[globalScript.InventorySuitCurrent];
            }
            // An empty id means the clicked slot holds nothing, so the click does nothing for this
            // verb.
            if (globalScript.Item_Used != string.Empty)
            {
                // ExamineItem runs for every non-empty item, and the chain below only picks the
                // audio or phrase that goes with it; "itm_datapad" gets no extra audio.
                inventoryActionsScript.ExamineItem(globalScript.Item_Used);
                if (globalScript.Item_Used == "itm_datapad") { }
                else if (globalScript.Item_Used == "itm_bloodpack_1" || globalScript.Item_Used == "itm_bloodpack_2" || globalScript.Item_Used == "itm_bloodpack_3")
                {
                    // The three blood pack ids share one voiceover choice, which depends on
                    // whether the "TwoBloodPackTaken" story flag is set.
                    if (!booleansScript.CheckStoryElements("TwoBloodPackTaken"))
                    {
                        defineAllAudioScript.PlayVoiceover("vcoExamine_Examine_bloodpack");
                    }
                    else
                    {
                        defineAllAudioScript.PlayVoiceover("vcoExamine_Examine_bloodpack_many");
                    }
                }
                else if (globalScript.Item_Used == "itm_gun")
                {
                    // The gun's voiceover depends on the "GunAuthorized" story flag.
                    if (!booleansScript.CheckStoryElements("GunAuthorized"))
                    {
                        defineAllAudioScript.PlayVoiceover("vcoExamine_Examine_gun_bad");
                    }
                    else
                    {
                        defineAllAudioScript.PlayVoiceover("vcoExamine_Examine_gun_good");
                    }
                }
                else if (globalScript.ExamineItemNamesList.Contains(globalScript.Item_Used))
                {
                    // Items listed in ExamineItemNamesList take their clip from ExamineItemList.
                    // The loop has no break, so every entry whose id matches plays its clip.
                    foreach (ExamineItemClass examineItemObj in globalScript.ExamineItemList)
                    {
                        if (globalScript.Item_Used == examineItemObj.id)
                        {
                            defineAllAudioScript.PlaySoundOrVoice(examineItemObj.examine);
                        }
                    }
                }
                else
                {
                    // Any other non-empty item falls back to the shared generic phrase.
                    genericPhraseScript.GenericPhrase();
                }
            }
        }

        //Use

        if (globalScript.Act == "Use")
        {
            if (!booleansScript.CheckStoryElements("SpacesuitOn"))
            {
                // Regular inventory path of Use: the clicked slot becomes the armed item for a
                // later merge.
                Debug.Log("Clicking on item: " + globalScript.InventoryCurrent);
                globalScript.Item_Used = globalScript.inventory_id[globalScript.InventoryCurrent];
                if (globalScript.Item_Used != string.Empty)
                {
                    // last_item records the armed slot index. The merge branch reads the armed
                    // item's id from it and ignores a second click on the same slot.
                    globalScript.last_item = globalScript.InventoryCurrent;
                    inventoryActionsScript.UseItem(globalScript.Item_Used);
                    // Highlights the slot's position within its row of five. Slot indices are
                    // 1-based within each layer, so layer L covers L*5+1 to L*5+5, matching
                    // InventoryVisual. The remainder picks the position: for InventoryCurrent 7,
                    // (7-2)%5 == 0, so imgInventoryActive2 turns on and the other four turn off.
                    if ((globalScript.InventoryCurrent - 1) % 5 == 0)
                    {
                        getObjectScript.GetUIObject("imgInventoryActive1").SetActive(true);
                        getObjectScript.GetUIObject("imgInventoryActive2").SetActive(false);
                        getObjectScript.GetUIObject("imgInventoryActive3").SetActive(false);
                        getObjectScript.GetUIObject("imgInventoryActive4").SetActive(false);
                        getObjectScript.GetUIObject("imgInventoryActive5").SetActive(false);

                    }
                    else if ((globalScript.InventoryCurrent - 2) % 5 == 0)
                    {
                        getObjectScript.GetUIObject("imgInventoryActive1").SetActive(false);
                        getObjectScript.GetUIObject("imgInventoryActive2").SetActive(true);
                        getObjectScript.GetUIObject("imgInventoryActive3").SetActive(false);
                        getObjectScript.GetUIObject("imgInventoryActive4").SetActive(false);
                        getObjectScript.GetUIObject("imgInventoryActive5").SetActive(false);
                    }
                    else if ((globalScript.InventoryCurrent - 3) % 5 == 0)
                    {
                        getObjectScript.GetUIObject("imgInventoryActive1").SetActive(false);
                        getObjectScript.GetUIObject("imgInventoryActive2").SetActive(false);
                        getObjectScript.GetUIObject("imgInventoryActive3").SetActive(true);
                        getObjectScript.GetUIObject("imgInventoryActive4").SetActive(false);
                        getObjectScript.GetUIObject("imgInventoryActive5").SetActive(false);
                    }
                    else if ((globalScript.InventoryCurrent - 4) % 5 == 0)
                    {
                        getObjectScript.GetUIObject("imgInventoryActive1").SetActive(false);
                        getObjectScript.GetUIObject("imgInventoryActive2").SetActive(false);
                        getObjectScript.GetUIObject("imgInventoryActive3").SetActive(false);
                        getObjectScript.GetUIObject("imgInventoryActive4").SetActive(true);
                        getObjectScript.GetUIObject("imgInventoryActive5").SetActive(false);
                    }
                    else if ((globalScript.InventoryCurrent - 5) % 5 == 0)
                    {
                        getObjectScript.GetUIObject("imgInventoryActive1").SetActive(false);
                        getObjectScript.GetUIObject("imgInventoryActive2").SetActive(false);
                        getObjectScript.GetUIObject("imgInventoryActive3").SetActive(false);
                        getObjectScript.GetUIObject("imgInventoryActive4").SetActive(false);
                        getObjectScript.GetUIObject("imgInventoryActive5").SetActive(true);
                    }
                    // Saves the layer and slot of the armed item; ActionsReset later overwrites
                    // both with 100000.
                    globalScript.SavedInventoryLayer = globalScript.InventoryLayer;
                    globalScript.saved_inventory = globalScript.InventoryCurrent;
                    // With Act set to "UseWith", the next click on a different slot merges, and
                    // hovering shows the "use with" prompt.
                    globalScript.Act = "UseWith";
                }
            }
            else
            {
                // Suit path of Use. A suit slot is flagged active only when it was not already.
                // Its item is recorded and used only if the other suit slot is not active, so the
                // first suit item chosen is the one stored in SuitItem1Used or SuitItem2Used.
                if (globalScript.InventorySuitCurrent == 0 && globalScript.Suit1Active == false)
                {
                    globalScript.Suit1Active = true;
                    if (globalScript.Suit2Active == false)
                    {
                        globalScript.SuitItem1Used = globalScript.inventory_suit_id[0];
                        inventoryActionsScript.UseItem(globalScript.SuitItem1Used);
                        getObjectScript.GetUIObject("imgSuitItemSlot1").SetActive(true);
                        getObjectScript.GetUIObject("imgSuitItemSlot2").SetActive(false);
                    }                                       
                }
                else if (globalScript.InventorySuitCurrent == 1 && globalScript.Suit2Active == false)
                {
                    globalScript.Suit2Active = true;
                    if (globalScript.Suit1Active == false)
                    {
                        globalScript.SuitItem2Used = globalScript.inventory_suit_id[1];
                        inventoryActionsScript.UseItem(globalScript.SuitItem2Used);
                        getObjectScript.GetUIObject("imgSuitItemSlot2").SetActive(true);
                        getObjectScript.GetUIObject("imgSuitItemSlot1").SetActive(false);
                    }
                }
                // Act becomes "UseWith" on the suit path even when neither slot condition matched.
                globalScript.Act = "UseWith";
            }
        }

        //Take

        else if (globalScript.Act == "Take")
        {
            // Take always reads the suit array, whatever the "SpacesuitOn" flag says. Taking an
            // item already in a slot only prints a message and resets the verb state through
            // ActionsReset.
            globalScript.Item_Used = globalScript.inventory_suit_id[globalScript.InventorySuitCurrent];
            if (globalScript.Item_Used != string.Empty)
            {
                textUpdateScript.ShowTextOutput("I already have it");
                inventoryVisualScript.ActionsReset();
            }
        }

        //OpenClose

        else if (globalScript.Act == "OpenClose")
        {
            if (!booleansScript.CheckStoryElements("SpacesuitOn"))
            {
                globalScript.Item_Used = globalScript.inventory_id[globalScript.InventoryCurrent];
            }
            else
            {
                globalScript.Item_Used = globalScript.inventory_suit_id[globalScript.InventorySuitCurrent];
            }
            if (globalScript.Item_Used != string.Empty)
            {
                // OpenCloseItem runs for every non-empty item. Items in OpenCloseItemNamesList
                // then play the clip of every matching OpenCloseItemList entry, and all other
                // items get the generic phrase.
                inventoryActionsScript.OpenCloseItem(globalScript.Item_Used);
                if (globalScript.OpenCloseItemNamesList.Contains(globalScript.Item_Used))
                {
                    foreach (OpenCloseItemClass openCloseItemObj in globalScript.OpenCloseItemList)
                    {
                        if (globalScript.Item_Used == openCloseItemObj.id)
                        {
                            defineAllAudioScript.PlaySoundOrVoice(openCloseItemObj.openclose);
                        }
                    }
                }
                else
                {
                    genericPhraseScript.GenericPhrase();
                }                
            }            
        }

        //Merge

        else if (globalScript.Act == "UseWith" && globalScript.last_item != globalScript.InventoryCurrent)
        {
            if (!booleansScript.CheckStoryElements("SpacesuitOn"))
            {
                Debug.Log("Clicking on item: " + globalScript.InventoryCurrent);
                globalScript.Item_Used = globalScript.inventory_id[globalScript.InventoryCurrent];
                if (globalScript.Item_Used != string.Empty)
                {
                    // Reads the armed item's id from the regular array at last_item.
                    itemUsedPart2 = globalScript.inventory_id[globalScript.last_item];
                }

                if (globalScript.Item_Used != string.Empty)
                {
                    // When ItemGoneText holds exactly this value, the voiceover plays instead, and
                    // no merge lookup or reset happens.
                    if (globalScript.ItemGoneText == "NULLNULLNULLNULLNULL")
                    {
                        defineAllAudioScript.PlayVoiceover("vcoRepeated_And_for_what");
                    }
                    else
                    {
                        string mergeDictionaryAndConditionStored = string.Empty;
                        // Merge keys are the two ids joined together, tried in both orders so
                        // either click order works. Clicking "itm_a" while "itm_b" is armed tries
                        // "itm_aitm_b" first, then "itm_bitm_a". A found entry is invoked as a
                        // delegate, and only the first matching order runs.
                        if (globalScript.Merge.ContainsKey(globalScript.Item_Used + itemUsedPart2))
                        {
                            mergeDictionaryAndConditionStored = globalScript.Item_Used + itemUsedPart2;
                            globalScript.Merge[mergeDictionaryAndConditionStored]();
                        }
                        else if (globalScript.Merge.ContainsKey(itemUsedPart2 + globalScript.Item_Used))
                        {
                            mergeDictionaryAndConditionStored = itemUsedPart2 + globalScript.Item_Used;
                            globalScript.Merge[mergeDictionaryAndConditionStored]();
                        }
                        else
                        {
                            genericPhraseScript.GenericPhrase();
                        }
                        // Every outcome of the lookup ends with ActionsReset, which returns Act to
                        // "Examine" and clears the highlights and the saved slot.
                        inventoryVisualScript.ActionsReset();
                    }
                }
            }
            else
            {
                // With the suit on, merging is handed entirely to InventoryActions.MergeSuitItems.
                inventoryActionsScript.MergeSuitItems();
            }
        }
    }

    /// <summary>
    /// Writes the hover prompt for the slot under the pointer. It overwrites Item_Used with the
    /// item's display name from inventory_game_name or inventory_suit_game_name. After a hover,
    /// Item_Used therefore holds a name rather than an id until the next click sets it again.
    /// </summary>
    public void InventoryGenericMouseEnter()
    {
        var areaContainerGameObject = GameObject.Find("areaContainer");
        var soundsGameObject = GameObject.Find("Common_Sounds");
        var inventoryGameObject = GameObject.Find("Inventory");

        GlobalVariables globalScript = areaContainerGameObject.GetComponent<GlobalVariables>();
        GetObjectScript getObjectScript = areaContainerGameObject.GetComponent<GetObjectScript>();
        InventoryActions inventoryActionsScript = inventoryGameObject.GetComponent<InventoryActions>();
        InventoryVisual inventoryVisualScript = areaContainerGameObject.GetComponent<InventoryVisual>();
        BooleansScript booleansScript = areaContainerGameObject.GetComponent<BooleansScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        AreaContainerScript areaContainerScript = areaContainerGameObject.GetComponent<AreaContainerScript>();
        DefineAllAudioScript defineAllAudioScript = soundsGameObject.GetComponent<DefineAllAudioScript>();

        if (!booleansScript.CheckStoryElements("SpacesuitOn"))
        {
            globalScript.Item_Used = globalScript.inventory_game_name[globalScript.InventoryCurrent];
        }
        else
        {
            globalScript.Item_Used = globalScript.inventory_suit_game_name[globalScript.InventorySuitCurrent];
        }

        // Each verb prints a fixed English phrase plus the name. In Russian, a name found in
        // EnglishToRussian is shown using its entry from EnglishToRussianUseWithSource, and
        // otherwise the English phrase is used. An empty name prints nothing, and a Language value
        // other than these two leaves the text as it was.
        if (globalScript.Act == "Examine")
        {
            if (globalScript.Item_Used != string.Empty)
            {
                if (globalScript.Language == "English")
                {
                    textUpdateScript.ShowTextOutput("Examine the " + globalScript.Item_Used);
                }
                else if (globalScript.Language == "Russian")
                {
                    if (globalScript.EnglishToRussian.ContainsKey(globalScript.Item_Used))
                    {
                        textUpdateScript.ShowTextOutput("Осмотреть " + globalScript.EnglishToRussianUseWithSource[globalScript.Item_Used]);
                    }
                    else
                    {
                        textUpdateScript.ShowTextOutput("Examine the " + globalScript.Item_Used);
                    }
                }
            }
        }
        else if (globalScript.Act == "Use")
        {
            if (globalScript.Item_Used != string.Empty)
            {
                if (globalScript.Language == "English")
                {
                    textUpdateScript.ShowTextOutput("Use the " + globalScript.Item_Used);
                }
                else if (globalScript.Language == "Russian")
                {
                    if (globalScript.EnglishToRussian.ContainsKey(globalScript.Item_Used))
                    {
                        textUpdateScript.ShowTextOutput("Использовать " + globalScript.EnglishToRussianUseWithSource[globalScript.Item_Used]);
                    }
                    else
                    {
                        textUpdateScript.ShowTextOutput("Use the " + globalScript.Item_Used);
                    }
                }
            }
        }
        else if (globalScript.Act == "Take")
        {
            if (globalScript.Item_Used != string.Empty)
            {
                if (globalScript.Language == "English")
                {
                    textUpdateScript.ShowTextOutput("Take the " + globalScript.Item_Used);
                }
                else if (globalScript.Language == "Russian")
                {
                    if (globalScript.EnglishToRussian.ContainsKey(globalScript.Item_Used))
                    {
                        textUpdateScript.ShowTextOutput("Взять " + globalScript.EnglishToRussianUseWithSource[globalScript.Item_Used]);
                    }
                    else
                    {
                        textUpdateScript.ShowTextOutput("Take the " + globalScript.Item_Used);
                    }
                }
            }
        }
        else if (globalScript.Act == "OpenClose")
        {
            if (globalScript.Item_Used != string.Empty)
            {
                if (globalScript.Language == "English")
                {
                    textUpdateScript.ShowTextOutput("Open the " + globalScript.Item_Used);
                }
                else if (globalScript.Language == "Russian")
                {
                    if (globalScript.EnglishToRussian.ContainsKey(globalScript.Item_Used))
                    {
                        textUpdateScript.ShowTextOutput("Открыть " + globalScript.EnglishToRussianUseWithSource[globalScript.Item_Used]);
                    }
                    else
                    {
                        textUpdateScript.ShowTextOutput("Open the " + globalScript.Item_Used);
                    }
                }
            }
        }
        else if (globalScript.Act == "UseWith")
        {
            // For "UseWith" the prompt starts with ItemsUsedText and adds the hovered item's name.
            // If the hovered slot is last_item, only the prefix and a space are shown.
            string itemTypeUsed;
            // Unlike the other verbs, this branch has no empty-name check, so hovering an empty
            // slot still rewrites the prompt.
            if (!booleansScript.CheckStoryElements("SpacesuitOn"))
            {
                itemTypeUsed = globalScript.inventory_game_name[globalScript.InventoryCurrent];
            }
            else
            {
                itemTypeUsed = globalScript.inventory_suit_game_name[globalScript.InventorySuitCurrent];
            }
            if (globalScript.Language == "English")
            {
                if (globalScript.last_item != globalScript.InventoryCurrent)
                {
                    textUpdateScript.ShowTextOutput(globalScript.ItemsUsedText + " " + itemTypeUsed);
                }
                else
                {
                    textUpdateScript.ShowTextOutput(globalScript.ItemsUsedText + " ");
                }
            }
            else if (globalScript.Language == "Russian")
            {
                // In Russian, a translated name comes from EnglishToRussianUseWith, while an
                // untranslated one gets " с " placed before the English name.
                if (globalScript.EnglishToRussian.ContainsKey(itemTypeUsed))
                {
                    if (globalScript.last_item != globalScript.InventoryCurrent)
                    {
                        textUpdateScript.ShowTextOutput(globalScript.ItemsUsedText + " " + globalScript.EnglishToRussianUseWith[itemTypeUsed]);
                    }
                    else
                    {
                        textUpdateScript.ShowTextOutput(globalScript.ItemsUsedText + " ");
                    }
                }          
                else
                {
                    if (globalScript.last_item != globalScript.InventoryCurrent)
                    {
                        textUpdateScript.ShowTextOutput(globalScript.ItemsUsedText + " с " + itemTypeUsed);
                    }
                    else
                    {
                        textUpdateScript.ShowTextOutput(globalScript.ItemsUsedText + " ");
                    }
                }
            }
        }
    }
}
