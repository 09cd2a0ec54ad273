/*
 * Runs the armory weapon safe, whose lock, open state and contents are tracked as flags in
 * GlobalVariables.StoryElements. This file adds ArmorySafeUnlocked when the skeleton key is used,
 * and adds or removes ArmorySafeOpen as the door is opened and closed. The first opening after
 * unlock also adds ArmorySafeFirstOpened and AlexandraFellOut, and switches on the dead woman and
 * the gun in areaArmory. Hover captions and click replies both change with ArmorySafeOpen, so the
 * wording matches the state of the door.
 */
using System.Collections.Generic;
using UnityEngine;

public class ObjArmorySafeScript : MonoBehaviour
{
    /// <summary>
    /// In the hover handler, the captions for Examine, Take and OpenClose depend on ArmorySafeOpen,
    /// so OpenClose previews Open or Close to match the door.
    /// </summary>
    public void OnMouseOver()
    {
        GameObject AreaContainer = GameObject.Find("areaContainer");
        GlobalVariables GlobalVarScript = AreaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerScript = AreaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObjectScript = AreaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript BooleansScript = AreaContainer.GetComponent<BooleansScript>();

        if (GlobalVarScript.Act == "Examine")
        {
            if(!BooleansScript.CheckStoryElements("ArmorySafeOpen"))
            {
                TextUpdateScript.ShowTextOutput("Examine the huge weapon safe");
            }
            else
            {
                TextUpdateScript.ShowTextOutput("Examine the contents of the huge weapon safe");
            }
        }
        else if (GlobalVarScript.Act == "Use")
        {
            TextUpdateScript.ShowTextOutput("Use the huge weapon safe");
        }
        else if (GlobalVarScript.Act == "Take")
        {
            if(!BooleansScript.CheckStoryElements("ArmorySafeOpen"))
            {
                TextUpdateScript.ShowTextOutput("Take the huge weapon safe");
            }
            else
            {
                TextUpdateScript.ShowTextOutput("Take a gun from weapon safe");
            }
        }
        else if (GlobalVarScript.Act == "OpenClose")
        {
            if(!BooleansScript.CheckStoryElements("ArmorySafeOpen"))
            {
                TextUpdateScript.ShowTextOutput("Open the huge weapon safe");
            }
            else
            {
                TextUpdateScript.ShowTextOutput("Close the huge weapon safe");
            }
        }    
        else if (GlobalVarScript.Act == "UseWith")
        {
            // The caption is ItemsUsedText plus the safe noun. Russian goes through
            // ShowTranslation, and other languages show no caption.
            if (GlobalVarScript.Language == "English")
            {
                TextUpdateScript.ShowTextOutput(GlobalVarScript.ItemsUsedText + " the huge weapon safe");
            }
            else if (GlobalVarScript.Language == "Russian")
            {
                TextUpdateScript.ShowTranslation(GlobalVarScript.ItemsUsedText + " на огромный оружейный сейф");
            }
        }
    }

    /// <summary>
    /// The click handler fetches all scene components by name each time, and each reply pairs a
    /// text line with a voiceover clip of matching name.
    /// </summary>
    public void OnMouseDown()
    {
        GameObject AreaContainer = GameObject.Find("areaContainer");
        GameObject Inventory = GameObject.Find("Inventory");
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");
        GlobalVariables GlobalVarScript = AreaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerScript = AreaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObjectScript = AreaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript BooleansScript = AreaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript GenericPhraseScript = AreaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript AudioScript = Common_Sounds.GetComponent<DefineAllAudioScript>();
        InventoryVisual InventoryScript = Inventory.GetComponent<InventoryVisual>();
        InventoryActions InventoryActionScript = Inventory.GetComponent<InventoryActions>();

        if (GlobalVarScript.Act == "Examine")
        {
            // With the door shut the safe is described; once ArmorySafeOpen is set, the reply is
            // about the empty interior.
            if(!BooleansScript.CheckStoryElements("ArmorySafeOpen"))
            {
                TextUpdateScript.ShowTextOutput("A huge weapon safe. It has a keyboard on its front door");
                AudioScript.PlayVoiceover("vcoInteract__Armory_A_huge_weapon_safe_It_has_a_keyboard_on_its_front_door");
            }
            else
            {
                TextUpdateScript.ShowTextOutput("How is it possible? There is nothing inside!");
                AudioScript.PlayVoiceover("vcoInteract__Armory_How_is_it_possible_There_is_nothing_inside");                
            }	
        }

        else if (GlobalVarScript.Act == "Use")
        {
            // Use always points the player to the keyboard, whatever the flags say.
            TextUpdateScript.ShowTextOutput("I can't use safe itself, I better use the keyboard");
            AudioScript.PlayVoiceover("vcoInteract__Armory_I_cant_use_safe_itself_I_better_use_the_keyboard");
        }

        else if (GlobalVarScript.Act == "Take")
        {
            // A closed safe gets the generic phrase, and an open one gets the empty-space reply.
            if(!BooleansScript.CheckStoryElements("ArmorySafeOpen"))
            {
                GenericPhraseScript.GenericPhrase();
            }
            else
            {
                TextUpdateScript.ShowTextOutput("Take what? The empty space?");
                AudioScript.PlayVoiceover("vcoInteract__Armory_Take_what_The_empty_space");
            }
        }

        else if (GlobalVarScript.Act == "OpenClose")
        {
            // Three cases are keyed on two flags. Closed and locked gives the locked reply, closed
            // and unlocked opens the door, and open closes it whatever the lock flag says. For
            // example, right after the skeleton key is used, Open is absent and Unlocked is
            // present, so the second case runs.
            if(!BooleansScript.CheckStoryElements("ArmorySafeOpen") && !BooleansScript.CheckStoryElements("ArmorySafeUnlocked"))
            {
                TextUpdateScript.ShowTextOutput("I can't, it's locked");
                AudioScript.PlayVoiceover("vcoInteract__Armory_I_cant_its_locked");
            }
            else if(!BooleansScript.CheckStoryElements("ArmorySafeOpen") && BooleansScript.CheckStoryElements("ArmorySafeUnlocked"))
            {
                // ArmorySafeFirstOpened makes the reveal happen once. The first opening shows the
                // body and the gun and adds three flags, and every later opening only swaps the
                // door pictures and adds ArmorySafeOpen.
                if(!BooleansScript.CheckStoryElements("ArmorySafeFirstOpened"))
                {
                    TextUpdateScript.ShowTextOutput("Oh God, she fell almost right at me!");
                    AudioScript.PlayVoiceover("vcoInteract__Armory_Oh_God_she_fell_almost_right_at_me");

                    // The open and closed door pictures are always set as a pair, one on and one
                    // off, so each toggle leaves only one of them switched on.
                    GetObjectScript.GetObjectRoom("areaArmory", "imgArmorySafeOpen").SetActive(true);                
                    GetObjectScript.GetObjectRoom("areaArmory", "imgArmorySafeClosed").SetActive(false);

                    // Both the picture and the clickable object are switched on for the woman and
                    // for the gun, so each can be seen and clicked from now on.
                    GetObjectScript.GetObjectRoom("areaArmory", "imgArmoryDead").SetActive(true);
                    GetObjectScript.GetObjectRoom("areaArmory", "objArmoryDeadWoman").SetActive(true);
                    GetObjectScript.GetObjectRoom("areaArmory", "imgArmoryGun").SetActive(true);
                    GetObjectScript.GetObjectRoom("areaArmory", "objArmoryGun").SetActive(true);

                    GlobalVarScript.StoryElements.Add("ArmorySafeOpen");
                    GlobalVarScript.StoryElements.Add("ArmorySafeFirstOpened");
                    GlobalVarScript.StoryElements.Add("AlexandraFellOut");
                }
                else
                {
                    GetObjectScript.GetObjectRoom("areaArmory", "imgArmorySafeOpen").SetActive(true);                
                    GetObjectScript.GetObjectRoom("areaArmory", "imgArmorySafeClosed").SetActive(false);
                    GlobalVarScript.StoryElements.Add("ArmorySafeOpen");
                }
            }
            else if(BooleansScript.CheckStoryElements("ArmorySafeOpen"))
            {                    
                // Closing only swaps the pictures and removes ArmorySafeOpen. ArmorySafeUnlocked
                // and ArmorySafeFirstOpened stay, so reopening goes straight to the plain open
                // branch.
                GetObjectScript.GetObjectRoom("areaArmory", "imgArmorySafeOpen").SetActive(false);                
                GetObjectScript.GetObjectRoom("areaArmory", "imgArmorySafeClosed").SetActive(true);
                GlobalVarScript.StoryElements.Remove("ArmorySafeOpen");
            }
        }

        else if (GlobalVarScript.Act == "UseWith")
        {
            // Item_Used is compared only after GetUsedItem has run. The checks below are separate
            // ifs, each naming a different item, so at most one reply is produced, and an item
            // named by none of them gets no reply.
            InventoryActionScript.GetUsedItem();

            if (GlobalVarScript.Item_Used == "itm_crowbar")
            {
                TextUpdateScript.ShowTextOutput("This crowbar is too small to break so huge safe");
                AudioScript.PlayVoiceover("vco_Interact_Armory_This_crowbar_is_too_small_to_break_so_huge_safe");
            }

            if (GlobalVarScript.Item_Used == "itm_mini_bomb")
            {
                TextUpdateScript.ShowTextOutput("I think this safe is constructed specifically to withstand such damage");
                AudioScript.PlayVoiceover("vco_Interact_Armory_I_think_this_safe_is_constructed_specifically_to_withstand_such_damage");
            }
            
            if (GlobalVarScript.Item_Used == "itm_contained_antimatter")
            {
                TextUpdateScript.ShowTextOutput("I think I better keep antimatter");
                AudioScript.PlayVoiceover("vco_Interact_Armory_I_think_I_better_keep_antimatter");
            }
            
            if (GlobalVarScript.Item_Used == "itm_laser")
            {
                TextUpdateScript.ShowTextOutput("No, laser is for different type of material");
                AudioScript.PlayVoiceover("vco_Interact_Armory_No_laser_is_for_different_type_of_material");
            }

            if (GlobalVarScript.Item_Used == "itm_dumbbell")
			{
				TextUpdateScript.ShowTextOutput("I can't break a huge safe with dumbbell!");
				AudioScript.PlayVoiceover("vco_Interact_Armory_I_can_t_break_a_huge_safe_with_dumbbell_");
			}

            if (GlobalVarScript.Item_Used == "itm_crew_dossier")
			{
				TextUpdateScript.ShowTextOutput("Yes, there might be a clue. But I need to read the book and input password manually");
				AudioScript.PlayVoiceover("vco_Interact_Armory_Yes_there_might_be_a_clue_But_I_need_to_read_the_book_and_input_password_manually");
			}
			
            else if (GlobalVarScript.Item_Used == "itm_skeleton_key")
			{
                // The key works only on a locked safe; once ArmorySafeUnlocked is present, the key
                // is kept and the reply says so.
                if(!BooleansScript.CheckStoryElements("ArmorySafeUnlocked"))
                {
                    TextUpdateScript.ShowTextOutput("Yes, this key will sure bypass any lock!");
                    AudioScript.PlayVoiceover("vcoInteract__Armory_Yes_this_key_will_sure_bypass_any_lock");

                    // Unlocking adds the flag only; the door stays closed until OpenClose is used.
                    GlobalVarScript.StoryElements.Add("ArmorySafeUnlocked");

                    //Remove Item Used
                    InventoryActionScript.RemoveItemFromInventory("itm_skeleton_key");
                    // The shared last_inventory counter is decremented by one along with the
                    // removal of itm_skeleton_key, before the inventory is redrawn.
                    GlobalVarScript.last_inventory--;

                    //refresh inventory
                    InventoryScript.RefreshInventory();
                    InventoryScript.ActionsReset();
                }
                else
                {
                    TextUpdateScript.ShowTextOutput("I don't need to, the locker is now unlocked!");
                    AudioScript.PlayVoiceover("vcoInteract__Armory_I_dont_need_to_the_locker_is_now_unlocked");
                }
			}            
        }
    }
}
