/*
 * Checks that every voiceover clip named in a hard-coded list has an .ogg file on disk.
 * TestVoiceovers first fills one flat list with clip base names, written in blank-line-separated
 * blocks that share a leading area token. It then walks that list once. For each name it builds
 * the path <dataPath>/StreamingAssets/Voiceovers/<name>.ogg with backslash separators, tests
 * File.Exists, and collects the full path of every clip that is absent. The collected paths go,
 * one per line, into StreamingAssets/missing.txt, which is the method's only output: nothing is
 * returned or logged.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public partial class AreaContainerScript : MonoBehaviour
{
    
    /// <summary>
    /// Takes no arguments and returns nothing; the caller learns the result only by reading
    /// missing.txt afterwards. All work runs on the calling thread in one pass: list building, one
    /// File.Exists per entry, and the file writes in the loop. The call therefore blocks until
    /// every name has been probed. A name is checked only if it appears in the list below. Removing
    /// a name from the list drops it from the check entirely, even if the game still plays that
    /// clip somewhere else.
    /// </summary>
    public void TestVoiceovers(){
        // Holds the names to probe, in insertion order, and that order is the order of lines in
        // missing.txt. List<string> keeps duplicates, and the loop does not filter them. A name
        // added twice is probed twice, and if its file is absent, the same full path appears twice
        // in the output file.
        List<string> VO = new List<string>();
         // Each string is a file base name without extension. The loop appends ".ogg" and nothing
         // else, so underscores, spaces, trailing underscores and punctuation must match the clip
         // file exactly. Whether letter case must match depends on the file system. The
         // indentation of these Add calls varies across the method and has no effect.
         VO.Add("vcoInteract__Airlock_Its_a_door");
                VO.Add("vcoInteract__Airlock_A_door_to_the_main_hall_of_lower_decks");
                VO.Add("vcoInteract__Airlock_Use_door_in_darkness_I_dont_understand");
                VO.Add("vcoInteract__Airlock_Itll_be_smarter_to_open_it");
                VO.Add("vcoInteract__Airlock_What_How");
                VO.Add("vcoInteract__Airlock_I_better_not_forget_the_lamp");
                VO.Add("vcoInteract__Airlock_Too_dark_for_that");
                VO.Add("vcoInteract__Airlock_I_dont_need_to_do_anything_with_the_door_why_bother");
                VO.Add("vcoInteract__Airlock_A_lamp_for_emergency_situations");

                // The blank lines between blocks only group the source text. The loop sees one
                // flat list, so moving a block or splitting it changes only the line order in
                // missing.txt, not which files are reported.
                VO.Add("vcoInteract__Airlock_Just_a_spot_on_the_floor");
                VO.Add("vcoInteract__Airlock_I_should_take_it_first");
                VO.Add("vcoInteract__Airlock_And_what_next_Using_hole_from_doughnut");
                VO.Add("vcoInteract__Airlock_Ill_put_lamp_in_my_suit");
                VO.Add("vcoInteract__Airlock_No_room_in_this_suit_pockets");
                // The hyphen is kept as typed. Hyphens are legal in file names, so this entry is
                // looked up as a file whose name contains "non-existing" literally.
                VO.Add("vcoInteract__Airlock_I_cant_carry_something_non-existing");
                VO.Add("vcoInteract__Airlock_I_need_to_hold_the_lamp_to_try_this");
                VO.Add("vcoInteract__Airlock_Open_a_hole_in_reality");
                VO.Add("vcoInteract__Airlock_Now_this_can_help");

                VO.Add("vcoInteract__Airlock_An_exterior_airlock_door");
                VO.Add("vcoInteract__Airlock_Better_not_touch_it_I_dont_want_it_to_open_while_we_are_still_in_space");
                VO.Add("vcoInteract__Airlock_I_cant_carry_this_door");
                // This entry starts with "vco_Interact_" while its neighbours start with
                // "vcoInteract__". No prefix is normalised before lookup, so each form is searched
                // as written, and both spellings need matching files to pass.
                VO.Add("vco_Interact_Airlock_This_space_suit_isn_t_good_enough_to_use_it_for_landing_");
                VO.Add("vcoInteract__Airlock_Ill_open_this_only_after_safe_landing_on_Mars");
                // The same string as the second entry of this block. It is probed again, and an
                // absent file is therefore listed twice in missing.txt.
                VO.Add("vcoInteract__Airlock_Better_not_touch_it_I_dont_want_it_to_open_while_we_are_still_in_space");

                // Each block lists every response for one object, not only the unique ones.
                // Deleting an entry here stops only this check; it changes nothing about which
                // clips the game actually plays.
                VO.Add("vcoInteract__Airlock_I_think_its_some_kind_of_radiation_suit");
                VO.Add("vcoInteract__Airlock_Its_a_space_suit");
                VO.Add("vcoInteract__Airlock_Thats_where_I_took_my_spacesuit");
                VO.Add("vcoInteract__Airlock_I_cant_equip_it_without_light");
                VO.Add("vcoInteract__Airlock_Okay_Ill_get_in");
                VO.Add("vcoInteract__Airlock_I_wont_be_able_to_use_the_lamp_from_inside_the_suit");
                // A long name still produces one path segment. Only "/StreamingAssets/Voiceovers/"
                // and ".ogg" are added around it, so its length counts fully toward the length of
                // the path that File.Exists receives.
                VO.Add("vcoInteract__Airlock_I_cant_leave_the_lamp_inside_the_suit_and_the_safety_system_wont_allow_me_to_leave_fuel_pod");
                VO.Add("vcoInteract__Airlock_I_cant_leave_the_lamp_in_suit_pockets");
                VO.Add("vcoInteract__Airlock_Curses_Safety_system_wont_allow_me_to_unequip_the_suit_while_nuclear_pod_is_inside");

                // Names such as these are probed exactly like object-specific ones; the loop
                // treats every string identically, whatever its wording.
                VO.Add("vcoInteract__Airlock_Nothing_else_here");
                VO.Add("vcoInteract__Airlock_Literally_nothing_to_take_here");
                VO.Add("vcoInteract__Airlock_No_not_like_that");
                VO.Add("vcoInteract__Airlock_I_cant_I_wont_see_what_I_am_doing");
                VO.Add("vcoInteract__Airlock_No_room_inside");
                VO.Add("vcoInteract__Airlock_Use_something_on_nothing_Bad_idea");
                VO.Add("vcoInteract__Airlock_I_put_it_into_suit_pocket");
                VO.Add("vcoInteract__Airlock_There_was_an_emergency_lamp_inside");

                // The first name uses a different area token from the rest of the block. Because
                // lookup uses only the literal string, block membership has no meaning to the
                // code; this entry is checked under its own name.
                VO.Add("vco_Interact_AlexandrasRoom_A_quite_spartan_bed_nothing_too_fancy");
                VO.Add("vcoInteract__West_Bedroom_no_chance_ill_mange_to_sleep_in_such_situation");
                VO.Add("vcoInteract__West_Bedroom_i_dont_need_a_bed");
                VO.Add("vcoInteract__West_Bedroom_look_inside_mattresses__no");
                VO.Add("vcoInteract__West_Bedroom_why_would_I_use_a_towel_here");
                VO.Add("vcoInteract__West_Bedroom_let_robots_wipe_the_dust");
                VO.Add("vcoInteract__West_Bedroom_I_dont_want_to_cut_mattresses");
                // This entry and the next are identical, so the same path is probed back to back
                // and can appear twice in a row in the output.
                VO.Add("vcoInteract__West_Bedroom_if_only_i_could_afford_to_lie_down_and_read_a_little_");
                VO.Add("vcoInteract__West_Bedroom_if_only_i_could_afford_to_lie_down_and_read_a_little_");
                VO.Add("vcoInteract__West_Bedroom_im_not_some_vandal");
                VO.Add("vcoInteract__West_Bedroom_bad_time_and_place_for_this");
                VO.Add("vcoInteract__West_Bedroom_why_do_this");
                
                // These three entries belong to the same repeated bedroom set. The whole set is
                // added again later in the method, so each of its names is probed several times
                // per run.
                VO.Add("vcoInteract__West_Bedroom_nothing_to_fix_here");
                VO.Add("vcoInteract__West_Bedroom_i_dont_need_gloves_here");
                VO.Add("vcoInteract__West_Bedroom_not_a_good_place_for_eating");

                // A block of book responses. The apostrophe-free spellings ("don_t", "it_s") are
                // part of the file name and must match on disk as written.
                VO.Add("vco_Interact_AlexandrasRoom_I_don_t_see_the_title_from_here");
                VO.Add("vco_Interact_AlexandrasRoom_Book_must_be_held_in_order_to_be_used");
                VO.Add("vco_Interact_AlexandrasRoom_Let_s_see_it_s_some_kind_of_manufacturing_guide");
                VO.Add("vco_Interact_AlexandrasRoom_I_can_read_it_after_I_take_it");
                VO.Add("vco_Interact_AlexandrasRoom_Not_while_the_book_is_still_there");

                // These two Library names are also added in two other blocks further down. Each
                // copy is an independent probe with an identical path.
                VO.Add("vcoInteract_Library_Some_usual_paper_books");
                VO.Add("vcoInteract_Library_Nothing_interesting_here");
                // Long names ending in an underscore keep that underscore before ".ogg". For
                // example, a name ending "_do_" becomes the file "..._do_.ogg".
                VO.Add("vco_Interact_AlexandrasRoom_Wipe_the_dust__I_ve_got_better_things_to_do_");
                VO.Add("vco_Interact_AlexandrasRoom_Why_would_I_break_it__Just_for_fun_");
                VO.Add("vco_Interact_AlexandrasRoom_I_am_not_placing_my_books_here");
                VO.Add("vco_Interact_AlexandrasRoom_It_was_hard_gettingh_antimatter_I_am_not_wasting_it");
                VO.Add("vco_Interact_AlexandrasRoom_This_laser_is_to_cut_through_walls_not_break_shelves_");

                // This Armory name reappears in several other blocks. Every appearance adds one
                // more probe of the same file.
                VO.Add("vcoInteract__Armory_Back_to_upper_deck_intersection");
                VO.Add("vco_Interact_AlexandrasRoom_Eyeglasses_something_about_them_seem_strange");
                VO.Add("vco_Interact_AlexandrasRoom_Put_them_on__Need_to_take_first");
                VO.Add("vco_Interact_AlexandrasRoom_Strange_their_lenses_aren_t_from_glass");
                VO.Add("vco_Interact_AlexandrasRoom_Whatever_I_want_to_do_with_them_I_need_to_hold_them_for_it");

                // A helmet block. Each entry is a separate clip file, and none depends on another
                // being present.
                VO.Add("vco_Interact_AlexandrasRoom_A_military_helmet");
                VO.Add("vco_Interact_AlexandrasRoom_Sure_why_not_But_must_take_first");
                VO.Add("vco_Interact_AlexandrasRoom_I_need_all_the_protection_I_can_get_");
                VO.Add("vco_Interact_AlexandrasRoom_Open_a_helmet__I_don_t_understand");
                VO.Add("vco_Interact_AlexandrasRoom_I_can_only_try_things_on_this_helmet_after_I_pick_it_up");

                // Safe responses. Entries of one block are all checked even if the first is
                // missing, because the loop never stops early on a miss.
                VO.Add("vco_Interact_AlexandrasRoom_Another_safe");
                VO.Add("vco_Interact_AlexandrasRoom_An_open_safe");
                VO.Add("vco_Interact_AlexandrasRoom_I_already_unlocked_the_safe");
                VO.Add("vco_Interact_AlexandrasRoom_I_need_what_s_inside_not_the_safe_");
                VO.Add("vco_Interact_AlexandrasRoom_The_safe_is_locked");
                VO.Add("vco_Interact_AlexandrasRoom_So_that_s_where_I_use_crowbar_after_all__No_I_can_t_break_safe_with_it");
                VO.Add("vco_Interact_AlexandrasRoom_I_have_a_feeling_that_this_bomb_won_t_crack_the_safe");
                VO.Add("vco_Interact_AlexandrasRoom_No_there_is_a_better_use_for_antimatter");
                VO.Add("vco_Interact_AlexandrasRoom_Laser_is_for_material_that_walls_are_made_of");
                VO.Add("vco_Interact_AlexandrasRoom_There_is_no_lock_to_shoot_off");
                VO.Add("vco_Interact_AlexandrasRoom_No_chance_I_am_not_that_tough_");
                // Very long names are still single strings. Nothing truncates them, so the file
                // name on disk must carry the full text.
                VO.Add("vco_Interact_AlexandrasRoom_Yes_there_might_be_a_clue_But_I_need_to_read_the_book_and_input_password_manually");
                VO.Add("vco_Interact_AlexandrasRoom_Safe_is_unlocked_no_need_to_do_anything_with_it");

                // A table block mixing an area-specific prefix with "vcoRepeated_" names. The
                // shared "vcoRepeated_" clips are looked up in the same Voiceovers folder as
                // everything else.
                VO.Add("vco_Interact_AlexandrasRoom_Just_a_plastic_table_with_weird_looking_eyeglasses_on_it");
                VO.Add("vcoInteract__West_Bedroom_an_empty_plastic_table_nothing_out_of_ordinary");
                VO.Add("vcoInteract__West_Bedroom_this_table_cant_be_used");
                // This name contains spaces instead of underscores. It is looked up with the
                // spaces, and it recurs in several later blocks.
                VO.Add("vcoRepeated_I dont need this");
                VO.Add("vcoRepeated_There_is_nothing_to_open");
                VO.Add("vcoInteract__West_Bedroom_wrong_use_for_soap");
                VO.Add("vcoInteract__West_Bedroom_why_to_use_my_initials_no");
                VO.Add("vcoInteract__West_Bedroom_what_wll_it_do");
                VO.Add("vcoInteract__West_Bedroom_Im_keeping_this_book");
                VO.Add("vcoInteract__West_Bedroom_i_dont_want_to_break_it");
                VO.Add("vcoInteract__West_Bedroom_I_just_took_it_from_here");
                VO.Add("vcoInteract__West_Bedroom_i_cant_apply_parts_here");
                VO.Add("vcoInteract__West_Bedroom_I_dont_need_to_repair_this_table");
                VO.Add("vcoInteract__West_Bedroom_i_can_touch_this_table_without_gloves");

                // Wall responses. Each name produces its own path; no wildcard or prefix matching
                // is done.
                VO.Add("vco_Interact_AlexandrasRoom_I_wonder_if_there_is_something_on_the_other_side");
                VO.Add("vco_Interact_AlexandrasRoom_I_can_t_carry_a_wall_");
                VO.Add("vco_Interact_AlexandrasRoom_Let_s_try_no_there_is_no_one_on_the_other_side");
                VO.Add("vco_Interact_AlexandrasRoom_I_need_to_see_if_it_s_hollow_first");
                VO.Add("vco_Interact_AlexandrasRoom_I_can_t_break_a_wall_with_crowbar");
                VO.Add("vco_Interact_AlexandrasRoom_No_the_bomb_isn_t_strong_enough_to_blow_up_the_wall");
                VO.Add("vco_Interact_AlexandrasRoom_It_s_possible_but_I_think_I_should_keep_antimatter");

                // An Armory block. Single-underscore and double-underscore prefixes both occur
                // nearby, and each is searched literally.
                VO.Add("vcoInteract__Armory_A_few_batons_are_hanging_here");
                VO.Add("vcoInteract__Armory_I_cant_do_anything_with_the_shelf");
                VO.Add("vcoInteract__Armory_Yes_such_baton_can_improve_my_chances");
                VO.Add("vcoInteract__Armory_I_cant_This_stand_is_locked_by_hand_scanner");
                VO.Add("vcoInteract__Armory_Two_batons_arent_better_than_just_one");
                VO.Add("vcoInteract__Armory_Now_with_the_scanner_broken_I_cant_close_it_back");
                VO.Add("vcoInteract__Armory_I_dont_need_to_do_anything_with_this_shelf_now");
                
                // Several body-related names follow. A mix of "vcoInteract_", "vcoInteract__" and
                // "vco_Interact_" prefixes inside one block is checked as three distinct
                // spellings.
                VO.Add("vcoInteract__Armory_Another_dead_body_I_am_not_even_surprised");
                VO.Add("vcoInteract__Armory_How_I_can_use_her");
                VO.Add("vcoInteract__Armory_There_is_nothing_on_her_I_will_just_call_Butler_to_Move_her_to_morgue");
                VO.Add("vcoInteract__Armory_Autopsies_are_better_to_do_in_the_morgue");
                VO.Add("vcoInteract_Armory_Nice_try_but_this_is_not_Alien_Virus");
                VO.Add("vco_Interact_Armory_No_way_I_am_not_doing_autopsy_");
                VO.Add("vco_Interact_Armory_Shoot_her__So_she_would_be_twice_dead_");
                VO.Add("vcoInteract__Armory_Its_a_pistol_I_am_not_familiar_with_them_enough_to_tell_more");

                // A weapon block. Every entry is probed whether or not the loop has already seen
                // an entry from the same block.
                VO.Add("vcoInteract__Armory_I_need_to_hold_the_weapon_for_that");
                VO.Add("vcoInteract__Armory_Finally_I_found_a_weapon");
                VO.Add("vco_Interact_Armory_I_need_to_take_the_gun_to_merge_it_with_something");
                VO.Add("vcoInteract__Armory_With_correct_hand_placed_on_it_it_will_unlock_the_shelf_with_batons");
                VO.Add("vcoInteract__Armory_Hehe_I_broke_it_completely");
                VO.Add("vcoInteract__Armory_Lets_try_it_I_got_nothing_to_lose_no_of_course_my_hand_print_doesnt_match");
                VO.Add("vcoInteract__Armory_There_is_nothing_left_to_use");
                VO.Add("vcoInteract__Armory_I_cant_break_it_from_the_shelf");
                VO.Add("vcoInteract__Armory_Not_with_bare_hands");
                VO.Add("vcoInteract__Armory_Hmm_I_dont_see_any_screws");

                // The double underscore after "Armory" in one of these names is part of the
                // literal file name.
                VO.Add("vcoInteract__Armory_Yeah_lets_try_Ungh_I_cant_tear_it_from_the_wall_with_crowbar");
                VO.Add("vcoInteract__Armory_No_not_heavy_enough_");
                VO.Add("vcoInteract__Armory__Its_way_too_rusty_to_be_of_any_help");
                VO.Add("vcoInteract__Armory_Yes_I_broke_the_scanner_and_part_of_shelf_with_it");
                VO.Add("vcoInteract__Armory_I_already_broke_it_");

                // A short block. Its size has no effect on the loop beyond adding one probe per
                // entry.
                VO.Add("vcoInteract__Armory_A_few_Kevlar_vests_are_hanging_here");
                VO.Add("vcoInteract__Armory_How_I_can_use_the_shelf");
                VO.Add("vcoInteract__Armory_I_sure_might_need_one");
                VO.Add("vcoInteract__Armory_Nah_one_Kevlar_vest_is_enough");
                VO.Add("vco_Interact_Armory_I_took_it_from_here");

                // The "I_already_unlocked_the_safe" entry here is added again in a later block.
                // Both copies yield identical paths.
                VO.Add("vcoInteract__Armory_Anyone_can_unlock_the_safe_with_it_if_he_knows_the_password");
                VO.Add("vcoInteract__Armory_I_already_unlocked_the_safe");
                VO.Add("vcoInteract__Armory_I_dont_want_to_tear_this_keyboard_from_its_place");
                VO.Add("vcoInteract__Armory_A_huge_weapon_safe_It_has_a_keyboard_on_its_front_door");
                VO.Add("vcoInteract__Armory_How_is_it_possible_There_is_nothing_inside");
                VO.Add("vcoInteract__Armory_I_cant_use_safe_itself_I_better_use_the_keyboard");
                VO.Add("vcoInteract__Armory_Take_what_The_empty_space");
                VO.Add("vcoInteract__Armory_I_cant_its_locked");
                VO.Add("vcoInteract__Armory_Oh_God_she_fell_almost_right_at_me");
                VO.Add("vco_Interact_Armory_This_crowbar_is_too_small_to_break_so_huge_safe");
                VO.Add("vco_Interact_Armory_I_think_this_safe_is_constructed_specifically_to_withstand_such_damage");
                VO.Add("vco_Interact_Armory_I_think_I_better_keep_antimatter");
                VO.Add("vco_Interact_Armory_No_laser_is_for_different_type_of_material");
                VO.Add("vco_Interact_Armory_I_can_t_break_a_huge_safe_with_dumbbell_");
                VO.Add("vco_Interact_Armory_Yes_there_might_be_a_clue_But_I_need_to_read_the_book_and_input_password_manually");
                VO.Add("vcoInteract__Armory_Yes_this_key_will_sure_bypass_any_lock");
                VO.Add("vcoInteract__Armory_I_dont_need_to_the_locker_is_now_unlocked");
                // The same string as the first entry of the earlier eyeglasses block. It is probed
                // once more here.
                VO.Add("vcoInteract__Armory_Back_to_upper_deck_intersection");
                VO.Add("vcoInteract__Armory_And_I_wanted_to_open_it");
                VO.Add("vcoInteract__Armory_Take_what_The_door");

                // A wall block using the single-underscore "vcoInteract_Wall_" prefix. It is
                // looked up as written.
                VO.Add("vcoInteract_Wall_How_can_I_check_if_there_is_something_beyond_that_wall");
                VO.Add("vcoInteract_Wall_Take_a_wall_Really");
                VO.Add("vcoInteract_Wall_Hm_I_hear_nothing");
                VO.Add("vcoInteract_Wall_Only_if_I_find_out_there_is_something_on_the_other_side_");
                // The apostrophe in "isn't" is a literal character of the file name. It is legal
                // on common file systems, so the name is looked up with the apostrophe included.
                VO.Add("vcoInteract_Wall_Crowbar_isn't_used_for_breaking_metal_walls");
                VO.Add("vcoInteract_Wall_No_wall_wont_be_affected_by_this_bomb");
                VO.Add("vcoInteract_Wall_I_think_better_not_to_waste_antimatter");

                // Names here contain a space inside the area token ("Bloody Pod"). Later ones use
                // "Bloody_Pod", and the two forms name different files.
                VO.Add("vcoInteract__Bloody Pod_oh dear so much blood");
                VO.Add("vcoInteract__Bloody Pod_ill need to hold it somehow");
                VO.Add("vcoInteract__Bloody Pod_I cant just carry blood with my hands");
                VO.Add("vcoInteract__Bloody Pod_I know nothing of making blood analysis");
                VO.Add("vcoInteract__Bloody Pod_yes ill use the towels to carry blood samples");
                VO.Add("vcoInteract__Bloody Pod_its wet blood samples will become useless");
                VO.Add("vcoInteract__Bloody_Pod_Lets put the shards backa nd take a blood sample instead");
                VO.Add("vcoInteract__Bloody Pod_I dont want to mix blood with soap");
                VO.Add("vcoInteract__Bloody Pod_This book is scary enough without blood on it");
                VO.Add("vcoInteract__Bloody Pod_So ill scare someone with it_ No");
                VO.Add("vcoInteract__Bloody Pod_Some kind of glass or plastic");
                VO.Add("vcoInteract__Bloody Pod_I need to take them first");
                VO.Add("vcoInteract__Bloody_Pod_Argh_to_sharp_Ill_need_something_to_carry_them");
                // A shared "vcoRepeated_" clip placed inside an area block; its block position has
                // no effect on the lookup.
                VO.Add("vcoRepeated_I_cant_open_this");
                VO.Add("vcoInteract__Bloody_Pod_Smart_thinking_lets_take_them");
                VO.Add("vcoInteract__Bloody_Pod_dry_towel_will_serve_better");
                VO.Add("vcoInteract__Bloody_Pod_I_picked_shards_but_it_erased_the_blood_sample");
                VO.Add("vcoInteract__Bloody_Pod_they_are_clean_enough");
                VO.Add("vcoInteract__Bloody_Pod_Ill_better_pick_up_those_shards_first");
                
                VO.Add("vcoInteract__Bloody_Pod_the_lid_is_already_broken");
                
                // A bare screen name with no area prefix. The same name recurs later next to its
                // "RUS"-suffixed counterpart.
                VO.Add("vcoScreen13");

                // Bridge responses. Each entry becomes <folder>\<name>.ogg, with no other
                // transformation.
                VO.Add("vcoInteract__Bridge_Do_what_exactly");
                VO.Add("vcoInteract__Bridge_I_cant_carry_him_I_will_need_to_call_robot_butler_for_that");
                VO.Add("vcoInteract__Bridge_Do_an_autopsy_But_he_is_still_alive");
                VO.Add("vcoInteract__Bridge_If_I_want_to_give_him_something_I_better_tell_him_about_it");

                // Mixed "vcoInteract__Bridge_" and "vco_Interact_Bridge_" prefixes again; the two
                // forms must each exist on disk under their own spelling.
                VO.Add("vcoInteract__Bridge_So_many_buttons_lights_and_screens");
                VO.Add("vcoInteract__Bridge_I_have_zero_knowledge_about_controlling_space_ships");
                VO.Add("vco_Interact_Bridge_Yes_Ray_knows_how_to_land_but_we_should_also_choose_where_we_want_to");

                // Entries from this point on in the block carry the "vco_Interact_Bridge_" form;
                // the loop does not treat them differently.
                VO.Add("vcoInteract__Bridge_Whats_to_open_here");
                VO.Add("vco_Interact_Bridge_The_book_doesn_t_have_information_of_controlling_the_ship");
                VO.Add("vco_Interact_Bridge_How_can_this_tablet_help_me_");
                VO.Add("vco_Interact_Bridge_Main_AI_lost_most_of_it_s_database_and_won_t_be_able_to_control_the_ship");
                VO.Add("vco_Interact_Bridge_We_know_Veles_HQ_location_let_s_just_start_moving_");
                VO.Add("vco_Interact_Bridge_I_don_t_need_captain_priveleges_to_use_this");
                VO.Add("vco_Interact_Bridge_It_s_just_an_ordinary_book_not_a_piloting_guide");

                // A longer block of state-dependent responses. Every variant is listed, so each
                // has to exist for missing.txt to stay free of this block.
                VO.Add("vcoInteract__Bridge_It_emits_green_smoke_and_liquid_that_doesnt_look_good");
                VO.Add("vcoInteract__Bridge_Good_God_this_looks_like_Harigol_ampule");
                VO.Add("vcoInteract__Bridge_It_no_longer_emits_smoke_whatever_was_inside_is_now_gone");
                VO.Add("vcoInteract__Bridge_It_no_longer_emits_smoke_seems_that_Harigol_has_run_out");
                VO.Add("vcoInteract__Bridge_Its_been_used_already");
                VO.Add("vcoInteract__Bridge_I_cant_do_anything_with_it_now");
                VO.Add("vcoInteract__Bridge_Whatever_was_inside_it_has_run_out");
                VO.Add("vcoInteract__Bridge_Nothing_left_to_use_here");
                VO.Add("vcoInteract__Bridge_I_prefer_not_to_this_green_smoke_doesnt_look_good_");
                VO.Add("vcoInteract__Bridge_What_No_I_think_I_already_inhaled_poison");
                VO.Add("vcoInteract__Bridge_Why_would_I_need_it");
                VO.Add("vcoInteract__Bridge_I_dont_want_to_touch_even_empty_Harigol_capsule");
                VO.Add("vcoInteract__Bridge_I_will_try_to_close_that_thing_and_contain_that_smoke_inside");
                VO.Add("vcoInteract__Bridge_No_way_If_I_get_close_I_will_have_no_chances_to_survive_the_poison");
                // These two entries repeat two names a few lines above, so each is probed twice.
                VO.Add("vcoInteract__Bridge_Why_would_I_need_it");
                VO.Add("vcoInteract__Bridge_I_dont_want_to_touch_even_empty_Harigol_capsule");

                // Three further Bridge names, each probed independently of the block above.
                VO.Add("vco_Interact_Bridge_No_I_must_not_get_too_close_");
                VO.Add("vco_Interact_Bridge_It_ran_out_of_whatever_was_inside_why_bother");
                VO.Add("vco_Interact_Bridge_I_guess_it_s_no_longer_dangerous_but_I_still_don_t_want_to_touch_it");

                // Screen clips come in pairs: a plain name and the same name with a "RUS" suffix.
                // Both appear as separate entries, so a missing translated clip shows up on its
                // own line.
                VO.Add("vcoScreen19");
                VO.Add("vcoScreen19RUS");
                VO.Add("vcoScreen17");
                VO.Add("vcoScreen17RUS");

                // A second full copy of the bedroom response set. Its entries produce exactly the
                // same paths as the first copy.
                VO.Add("vcoInteract__West_Bedroom_no_chance_ill_mange_to_sleep_in_such_situation");
                VO.Add("vcoInteract__West_Bedroom_i_dont_need_a_bed");
                VO.Add("vcoInteract__West_Bedroom_look_inside_mattresses__no");
                VO.Add("vcoInteract__West_Bedroom_why_would_I_use_a_towel_here");
                VO.Add("vcoInteract__West_Bedroom_let_robots_wipe_the_dust");
                VO.Add("vcoInteract__West_Bedroom_I_dont_want_to_cut_mattresses");
                VO.Add("vcoInteract__West_Bedroom_if_only_i_could_afford_to_lie_down_and_read_a_little_");
                VO.Add("vcoInteract__West_Bedroom_if_only_i_could_afford_to_lie_down_and_read_a_little_");
                VO.Add("vcoInteract__West_Bedroom_im_not_some_vandal");
                VO.Add("vcoInteract__West_Bedroom_bad_time_and_place_for_this");
                VO.Add("vcoInteract__West_Bedroom_why_do_this");
                
                VO.Add("vcoInteract__West_Bedroom_nothing_to_fix_here");
                VO.Add("vcoInteract__West_Bedroom_i_dont_need_gloves_here");
                VO.Add("vcoInteract__West_Bedroom_not_a_good_place_for_eating");

               
                // A repeat of a Bridge name added earlier; it is checked again here.
                VO.Add("vcoInteract__Bridge_If_I_want_to_give_him_something_I_better_tell_him_about_it");

                // Bunker names with hyphens and trailing fragments such as "-_why_" keep those
                // characters in the searched file name.
                VO.Add("vco_Interact_Bunker_Contained_antimatter__What_a_weird_coincidense_I_used_one_just_a_while_ago_");
                VO.Add("vco_Interact_Bunker_Gotta_pick_it_up_first_");
                VO.Add("vco_Interact_Bunker_I_wonder_who_made_this_one_and_most_important_-_why_");
                VO.Add("vco_Interact_Bunker_Better_not_to_open_this-_why_");
                VO.Add("vco_Interact_Bunker_Whatever_I_do_with_it_I_need_to_hold_it-_why_");
                VO.Add("vco_Interact_Bunker_It_s_just_a_small_tablet_computer-_why_");
                VO.Add("vco_Interact_Bunker_It_s_too_small_to_be_used_right_where_it_is_I_need_to_hold_it");
                VO.Add("vco_Interact_Bunker_I_already_have_a_datapad_but_maybe_there_will_be_a_use_for_it_too");
                VO.Add("vco_Interact_Bunker_Look_for_what_s_inside__Why_would_I_");
                VO.Add("vco_Interact_Bunker_It_might_be_worth_checking_once_I_pick_up_the_computer");

                // Repeats names from the earlier table block. Each repeat is another probe of an
                // identical path.
                VO.Add("vcoInteract__West_Bedroom_an_empty_plastic_table_nothing_out_of_ordinary");
                VO.Add("vcoInteract__West_Bedroom_this_table_cant_be_used");
                VO.Add("vcoRepeated_I dont need this");
                VO.Add("vcoRepeated_There_is_nothing_to_open");
                VO.Add("vcoInteract__West_Bedroom_wrong_use_for_soap");
                VO.Add("vcoInteract__West_Bedroom_why_to_use_my_initials_no");
                VO.Add("vcoInteract__West_Bedroom_what_wll_it_do");
                VO.Add("vcoInteract__West_Bedroom_Im_keeping_this_book");
                VO.Add("vcoInteract__West_Bedroom_i_dont_want_to_break_it");
                VO.Add("vcoInteract__West_Bedroom_i_cant_apply_parts_here");
                VO.Add("vcoInteract__West_Bedroom_I_dont_need_to_repair_this_table");
                VO.Add("vcoInteract__West_Bedroom_i_can_touch_this_table_without_gloves");

                // A device block. Double underscores inside names ("Huh__It_has") are kept
                // exactly.
                VO.Add("vco_Interact_Bunker_Looks_like_a_remote_control_but_with_a_clock");
                VO.Add("vco_Interact_Bunker_I_don_t_know_what_it_is_used_for");
                VO.Add("vco_Interact_Bunker_Huh__It_has_a_label_Time_Control_Device_");
                VO.Add("vco_Interact_Bunker_It_will_be_easier_if_I_hold_it");
                VO.Add("vco_Interact_Bunker_To_try_merging_it_with_anything_else_I_should_take_it_first");

                // These two Prison names recur verbatim in the Prison section further down.
                VO.Add("vcoInteract__Prison_Ahem_not_while_I_am_being_watched");
                VO.Add("vcoInteract__Prison_Nothing_to_open_or_close_here");

                // Screen pairs plus two names without a "RUS" partner. Each is checked alone; the
                // code does not require or derive a partner name.
                VO.Add("vcoScreen1");
                VO.Add("vcoScreen1RUS");
                VO.Add("vcoScreen15");
                VO.Add("vcoScreen15RUS");
                VO.Add("vcoScreenBetaEndOblivion");
                VO.Add("vcoScreenBetaEndSedative");
                // A third copy of the bedroom response set.
                VO.Add("vcoInteract__West_Bedroom_no_chance_ill_mange_to_sleep_in_such_situation");
                VO.Add("vcoInteract__West_Bedroom_i_dont_need_a_bed");
                VO.Add("vcoInteract__West_Bedroom_look_inside_mattresses__no");
                VO.Add("vcoInteract__West_Bedroom_why_would_I_use_a_towel_here");
                VO.Add("vcoInteract__West_Bedroom_let_robots_wipe_the_dust");
                VO.Add("vcoInteract__West_Bedroom_I_dont_want_to_cut_mattresses");
                VO.Add("vcoInteract__West_Bedroom_if_only_i_could_afford_to_lie_down_and_read_a_little_");
                VO.Add("vcoInteract__West_Bedroom_if_only_i_could_afford_to_lie_down_and_read_a_little_");
                VO.Add("vcoInteract__West_Bedroom_im_not_some_vandal");
                VO.Add("vcoInteract__West_Bedroom_bad_time_and_place_for_this");
                VO.Add("vcoInteract__West_Bedroom_why_do_this");
                
                VO.Add("vcoInteract__West_Bedroom_nothing_to_fix_here");
                VO.Add("vcoInteract__West_Bedroom_i_dont_need_gloves_here");
                VO.Add("vcoInteract__West_Bedroom_not_a_good_place_for_eating");

                // The Library pair again.
                VO.Add("vcoInteract_Library_Some_usual_paper_books");
                VO.Add("vcoInteract_Library_Nothing_interesting_here");

                // Captain's quarters responses. The "vco_Interact_" form here is checked as
                // spelled.
                VO.Add("vco_Interact_CaptainQuarters_I_have_better_things_to_do_then_to_clean_furniture");
                VO.Add("vco_Interact_CaptainQuarters_Break_it__Why_");
                VO.Add("vco_Interact_CaptainQuarters_Add_my_own_books__No");
                VO.Add("vco_Interact_CaptainQuarters_Why_would_I_waste_antimatter_here_");
                VO.Add("vco_Interact_CaptainQuarters_Sure_I_can_find_better_use_for_this_laser_");
                VO.Add("vco_Interact_CaptainQuarters_I_can_t_use_it_right_where_it_s_now");

                // Book and folder entries. Only the literal names matter; the area token carries
                // no meaning for the loop.
                VO.Add("vco_Interact_CaptainQuarters_It_s_named_Solar_Queen_Hey_a_keycard_fell_out_from_it_");
                VO.Add("vco_Interact_CaptainQuarters_Why_to_read__Then_I_better_take_it_first");
                VO.Add("vco_Interact_CaptainQuarters_I_should_have_the_book_in_my_possesion_for_that");

                VO.Add("vco_Interact_CaptainQuarters_It_s_a_folder_with_printed_paper_inside");
                VO.Add("vco_Interact_CaptainQuarters_To_examine_it_closer_I_need_to_take_it");
                VO.Add("vco_Interact_CaptainQuarters_Aha_it_s_a_Columbus_crew_dossier_");


                // The Armory return-door name once more.
                VO.Add("vcoInteract__Armory_Back_to_upper_deck_intersection");

                // A block of body responses. Its hyphenated "mini-disc" is part of the file name.
                VO.Add("vco_Interact_CaptainQuarters_They_are_dead_Alas_I_had_no_choice");
                VO.Add("vco_Interact_CaptainQuarters_Use_their_corpses__How_");
                VO.Add("vco_Interact_CaptainQuarters_Yes_I_could_use_their_help_I_must_convince_them_");
                VO.Add("vco_Interact_CaptainQuarters_This_keycard_might_be_useful_and_this_mini-disc_as_well");
                VO.Add("vco_Interact_CaptainQuarters_I_took_all_I_can_from_them");
                VO.Add("vco_Interact_CaptainQuarters_I_need_to_convince_them_to_come_with_me");
                VO.Add("vco_Interact_CaptainQuarters_No_need_for_an_autopsy_I_know_how_they_died");
                VO.Add("vco_Interact_CaptainQuarters_They_must_not_find_out_that_I_can_t_use_my_gun_");
                VO.Add("vco_Interact_CaptainQuarters_Shoot_them__Must_talk_first_maybe_there_is_another_way_");
                VO.Add("vco_Interact_CaptainQuarters_They_are_already_dead");
                VO.Add("vco_Interact_CaptainQuarters_No_I_am_standing_too_close_I_will_get_poisoned_too");
                
                
                // This entry follows two blank lines, which are only source spacing; it is added
                // like any other.
                VO.Add("vco_Interact_CaptainQuarters_Before_giving_them_something_I_should_talk_to_them");

                // An entry with the "Upper_deck" token sits inside a captain's quarters block. The
                // lookup ignores the grouping.
                VO.Add("vcoInteract__Upper_deck_I_dont_want_to_tear_it_from_the_wall");
                VO.Add("vco_Interact_CaptainQuarters_Open_a_poster__How_is_it_even_possible_");
                VO.Add("vco_Interact_CaptainQuarters_I_need_to_look_at_poster_closer_to_try_something");

                // Safe responses. The "Armory" name inside this block is a repeat of one added
                // earlier.
                VO.Add("vco_Interact_CaptainQuarters_A_small_but_sturdy_safe");
                VO.Add("vco_Interact_CaptainQuarters_A_small_but_sturdy_safe_now_open");
                VO.Add("vcoInteract__Armory_I_already_unlocked_the_safe");
                VO.Add("vco_Interact_CaptainQuarters_I_can_t_carry_the_whole_safe_it_s_too_heavy_");
                VO.Add("vco_Interact_CaptainQuarters_Alas_I_am_not_that_strong");
                VO.Add("vco_Interact_CaptainQuarters_This_mini-bomb_isn_t_fit_for_breaking_safes_like_this");
                // This entry and the next are identical, so their path is probed twice
                // consecutively.
                VO.Add("vco_Interact_CaptainQuarters_Laser_is_for_material_that_walls_are_made_of");
                VO.Add("vco_Interact_CaptainQuarters_Laser_is_for_material_that_walls_are_made_of");
                VO.Add("vco_Interact_CaptainQuarters_It_could_work_if_it_had_a_hanging_lock_but_this_isn_t_the_case");
                VO.Add("vco_Interact_CaptainQuarters_Yes_I_think_it_s_the_code_But_I_need_to_enter_it_manually");
                
                // "Crew Quarters" with a space and "CrewQuarters" without one are different
                // literal names, and each is looked up separately.
                VO.Add("vcoInteract__Crew Quarters_looking so comfortable");
                VO.Add("vcoInteract_CrewQuarters_I_cant_afford_to_rest_now");
                VO.Add("vcoInteract__Crew Quarters_it isnt the right place");
                // Two identical entries in a row.
                VO.Add("vcoInteract__Crew Quarters_all that is missing is a fireplace so no");
                VO.Add("vcoInteract__Crew Quarters_all that is missing is a fireplace so no");
                VO.Add("vcoInteract__Crew Quarters_i shall read when dealing with electricity not just for fun");
                VO.Add("vcoInteract__Crew Quarters_where can i put them here");
                VO.Add("vcoInteract__Crew Quarters_useless for that");
                VO.Add("vcoInteract__Crew Quarters_it isnt dangerous");
                VO.Add("vcoInteract__Crew Quarters_why would i put sandwich here");
                

                // This seven-name wall block is added again, unchanged, in a later block. Both
                // copies are probed.
                VO.Add("vco_Interact_CaptainQuarters_Is_there_way_to_check_what_s_beyond_it_");
                VO.Add("vco_Interact_CaptainQuarters_Maybe_carry_the_whole_ship_");
                VO.Add("vco_Interact_CaptainQuarters_I_don_t_believe_there_is_someone_or_something_over_there");
                VO.Add("vco_Interact_CaptainQuarters_I_don_t_know_what_s_on_another_side_");
                VO.Add("vco_Interact_CaptainQuarters_It_won_t_work");
                VO.Add("vco_Interact_CaptainQuarters_Blow_up_the_wall__I_ll_need_a_stronger_bomb_for_this");
                VO.Add("vco_Interact_CaptainQuarters_Antimatter_was_hard_to_get_better_keep_it_for_now");

                // Keypad names. One of them is added several more times in the keyboard block
                // later on.
                VO.Add("vcoInteract_Keypad_I_think_it_deletes_last_digit");
                VO.Add("vcoInteract_Keypad_The_screen_is_empty");
                VO.Add("vcoInteract_Keypad_Cant_reach_it");

                // A second appearance of the first screen pair.
                VO.Add("vcoScreen1");
                VO.Add("vcoScreen1RUS");

                // Couch responses. The mix of spaced and underscored area tokens continues here;
                // each is searched as written.
                VO.Add("vcoInteract__Crew Quarters_looking so comfortable");
                VO.Add("vcoInteract__Crew Quarters_what a fool i am destroyed so pretty coaches");
                VO.Add("vco_Interact_CrewQuarters_I_rested_enough_");
                VO.Add("vcoInteract__Crew Quarters_they are no longer good for sitting");

                // More spaced names. Commas, periods or other punctuation inside a name would
                // likewise be passed through to File.Exists unchanged.
                VO.Add("vcoInteract__Crew Quarters_they are to heavy");
                VO.Add("vcoInteract__Crew Quarters_there may be something valuble inside ill need to slash them");
                VO.Add("vcoInteract__Crew Quarters_let this robot over there do it");
                VO.Add("vcoInteract__Crew Quarters_ive done enough damage");
                VO.Add("vcoInteract__Crew Quarters_it isnt the right place");
                VO.Add("vcoInteract__Crew Quarters_all that is missing is a fireplace so no");
                VO.Add("vcoInteract__Crew Quarters_all that is missing is a fireplace so no");
                VO.Add("vcoInteract__Crew Quarters_that isnt correct at all ill need something more subtle");
                VO.Add("vcoInteract__Crew Quarters_i shall read when dealing with electricity not just for fun");
                VO.Add("vcoInteract__Crew Quarters_where can i put them here");
                VO.Add("vcoInteract__Crew Quarters_useless for that");
                VO.Add("vcoInteract__Crew Quarters_it isnt dangerous");
                VO.Add("vcoInteract__Crew Quarters_why would i put sandwich here");
                // A body block with long spaced names; every space is part of the file name.
                VO.Add("vcoInteract__Crew Quarters_She is dead obviously from the deep gut wound");
                VO.Add("vcoInteract__Crew Quarters_Thats Laura Nevermight dead from thee deep gut wound");
                VO.Add("vcoRepeated_Like_how");
                VO.Add("vcoInteract__Crew Quarters_She had those rubber gloves in her pocket");
                // Commas inside a name are legal in file names and are kept, so the clip file must
                // contain the same comma.
                VO.Add("vcoInteract__Crew Quarters_I can carry her to morge, but want to look around first");
                VO.Add("vcoInteract__Crew Quarters_I can carry her to morgue once the door is unlocked");
                VO.Add("vcoInteract_CrewQuarters_I_can_order_butler_to_do_it_via_morgue_console");
                VO.Add("vcoInteract__Crew Quarters_I am not a medic");
                VO.Add("vcoInteract__Crew Quarters_its not the right time to clean the deceased");
                VO.Add("vcoInteract__Crew Quarters_its not the right time to clean the deceased");
                VO.Add("vcoInteract__Crew Quarters_to late for blood tranfusion");
                VO.Add("vcoInteract__Crew Quarters_I dont think i need her dna sample");
                VO.Add("vcoInteract__Crew Quarters_She died in a fight, maybe she really ended in val halla");
                VO.Add("vcoInteract__Crew Quarters_hades wont allow her to return to the world of the living");
                VO.Add("vcoInteract__Crew Quarters_I wont desecrete her");
                VO.Add("vcoInteract__Crew Quarters_she doesnt need those");
                VO.Add("vcoInteract__Crew Quarters_she wont need them");
                VO.Add("vcoInteract__Crew Quarters_I need them more than her");
                VO.Add("vcoInteract__Crew Quarters_shell never be eating again");
                // Door responses, several of which are listed more than once in the lines that
                // follow.
                VO.Add("vcoInteract__Crew Quarters_door to hibernation room");
                
                // Generic "vcoRepeated_" names interleaved with area names. The same shared clip
                // can be probed many times across the method.
                VO.Add("vcoRepeated_I should just open it");
                VO.Add("vcoRepeated_I_dont_need_to_apply_anything_on_this_door");
                VO.Add("vcoInteract__Crew Quarters_labeled says west bedrooom");
                VO.Add("vcoRepeated_Not_like_that");
                VO.Add("vcoRepeated_No");
                VO.Add("vcoInteract__Crew Quarters_some parts must be replaced");
                VO.Add("vcoInteract__Crew Quarters_i dont think i can repair it just like that");
                VO.Add("vcoInteract__Crew Quarters_whats to take there");
                VO.Add("vcoInteract__Crew Quarters_robot already opened it");
                VO.Add("vcoInteract__Crew Quarters_Using wet towel with electricity will end with my dead");
                VO.Add("vcoInteract__Crew Quarters_its broken enough");
                VO.Add("vcoInteract__Crew Quarters_yes i can use this book but another item must be applied");
                VO.Add("vcoInteract__Crew Quarters_i better give it to robot butler");
                VO.Add("vcoInteract__Crew Quarters_i wont work without some kind of protection");
                VO.Add("vcoRepeated_I_am_not_sure_how_I_can_use_it");
                VO.Add("vcoInteract__Crew Quarters_i promise robot to not attempt repairs myself");
                VO.Add("vcoInteract__Crew Quarters_that will come in handy but i need new parts");
                VO.Add("vcoInteract__Crew Quarters_ill put those on when dealing with those cables");
                VO.Add("vcoInteract__Crew Quarters_ itll be a waste of good food");
                VO.Add("vcoInteract__Crew Quarters_door to hibernation room");
                VO.Add("vcoRepeated_I should just open it");
                VO.Add("vcoRepeated_Impossible");
                VO.Add("vcoRepeated_I_dont_need_to_apply_anything_on_this_door");
                VO.Add("vcoInteract__Crew Quarters_door to hibernation room");
                VO.Add("vcoRepeated_I should just open it");
                VO.Add("vcoRepeated_I_dont_need_to_apply_anything_on_this_door");
                VO.Add("vcoInteract__Crew Quarters_door to hibernation room");
                VO.Add("vcoRepeated_I should just open it");
                VO.Add("vcoInteract_CrewQuarters_I_cant_it_must_be_locked_from_another_side");
                VO.Add("vcoRepeated_I_dont_need_to_apply_anything_on_this_door");
                // Medical bay door responses. Repeated "vcoRepeated_Nope" entries in this stretch
                // each add a probe.
                VO.Add("vcoInteract__Crew Quarters_Door to medical Bay");
                VO.Add("vcoRepeated_Nope");
                VO.Add("vcoRepeated_Nah");
                VO.Add("vcoInteract__Crew Quarters_wont open strange");
                VO.Add("vcoInteract__Crew Quarters_why bother lets just open it");
                VO.Add("vcoInteract__Crew Quarters_door to medical bay now open");
                VO.Add("vcoRepeated_I_dont_understand");
                VO.Add("vcoRepeated_Nope");
                VO.Add("vcoInteract__Crew Quarters_door to medical bay wont open");
                VO.Add("vcoInteract__Crew Quarters_i see nothing i can do with this door");
                VO.Add("vcoRepeated_Nope");
                // Several consecutive entries are exact repeats of each other. Each adds a
                // duplicate line to missing.txt if absent.
                VO.Add("vcoInteract__Crew Quarters_no result something is wrong here");
                VO.Add("vcoInteract__Crew Quarters_hmm no result");
                VO.Add("vcoInteract__Crew Quarters_wiping the door gives no result");
                VO.Add("vcoInteract__Crew Quarters_i dont think cleaning will nlock it");
                VO.Add("vcoInteract__Crew Quarters_there is no dna reader");
                VO.Add("vcoInteract__Crew Quarters_door material is too strong to be pierced");
                VO.Add("vcoInteract__Crew Quarters_there is no dna reader");
                VO.Add("vcoInteract__Crew Quarters_door door will you open if i read to you, guess not");
                VO.Add("vcoInteract__Crew Quarters_door door will you open if i read to you, guess not");
                VO.Add("vcoInteract__Crew Quarters_i cant break through it");
                VO.Add("vcoInteract__Crew Quarters_i have a sense that its a good idea but wrong place");
                VO.Add("vcoInteract__Crew Quarters_let the butler do it");
                VO.Add("vcoInteract__Crew Quarters_maybe but not here");
                VO.Add("vcoInteract__Crew Quarters_i cant find anything broken");
                // Robot responses. Adjacent identical entries further down in this run are probed
                // twice.
                VO.Add("vcoInteract__Crew Quarters_I should talk to him");
                VO.Add("vcoInteract__Crew Quarters_He can walk himself");
                VO.Add("vcoInteract__Crew Quarters_I dont want to check whats inside of him");
                VO.Add("vcoInteract__Crew Quarters_there is no dust on him");
                VO.Add("vcoInteract__Crew Quarters_He is already clean");
                VO.Add("vcoInteract__Crew Quarters_If i want to clean him i better use machine oil instead");
                VO.Add("vcoInteract__Crew Quarters_i dont want to scratch him");
                VO.Add("vcoInteract__Crew Quarters_Im not in the mood for reading allowed");
                VO.Add("vcoInteract__Crew Quarters_Im not in the mood for reading allowed");
                VO.Add("vcoInteract__Crew Quarters_break the only one who can help me of course not");
                VO.Add("vcoInteract__Crew Quarters_he gets new information in different way");
                VO.Add("vcoInteract__Crew Quarters_good idea but lets do it through talking");
                VO.Add("vcoInteract__Crew Quarters_i need to give those through talking");
                VO.Add("vcoInteract__Crew Quarters_he can do it without them");
                VO.Add("vcoInteract__Crew Quarters_he already has isolation");
                VO.Add("vcoInteract__Crew Quarters_this guy feeds with electricty");
                // Food responses. The comma in "take it, not use" is part of that file name.
                VO.Add("vcoInteract__Crew Quarters_looks fresh and tasty");
                VO.Add("vcoInteract__Crew Quarters_i need to pick it up first");
                VO.Add("vcoInteract__Crew Quarters_ill never say no to that");
                VO.Add("vcoRepeated_No");
                VO.Add("vcoInteract__Crew Quarters_i need to take it, not use anything on it");
                // A clutter block that ends with names repeated from the door block above.
                VO.Add("vcoInteract__Crew Quarters_what a mess");
                VO.Add("vcoInteract__Crew Quarters_there is nothing i can do with it");
                VO.Add("vcoInteract__Crew Quarters_finding something useful here will take forever");
                VO.Add("vcoInteract__Crew Quarters_nothing to open here");
                VO.Add("vcoInteract__Crew Quarters_if i put something here it will be lost forever");
                VO.Add("vcoInteract__Crew Quarters_labeled says west bedrooom");
                VO.Add("vcoRepeated_Not_like_that");
                VO.Add("vcoRepeated_No");
                VO.Add("vcoRepeated_Not_this_way");

                // Another screen pair.
                VO.Add("vcoScreen12");
                VO.Add("vcoScreen12RUS");

                // Dining room door names. The first of them is added again in a much later block.
                VO.Add("vcoInteract__Dining_room_Doors_should_be_opened_and_not_used");
                VO.Add("vcoInteract_DiningRoom_This_leads_to_the_Kitchen");
                VO.Add("vcoInteract__Dining_room_Better_to_open");

                VO.Add("vcoInteract_CrewQuarters_It_seems_to_be_locked_from_another_side");
                // Table and crate state variants. Each state has its own clip, so each is checked.
                VO.Add("vcoInteract__Dining_room_A_large_and_sturdy_table");
                VO.Add("vcoInteract__Dining_room_A_large_and_sturdy_table_with_a_crate_on_it");
                VO.Add("vcoInteract__Dining_room_There_is_a_bomb_inside_the_crate");
                VO.Add("vcoInteract__Dining_room_There_is_a_barbell_disc_inside_the_crate");
                VO.Add("vcoInteract__Dining_room_There_are_a_barbell_disc_and_a_bomb_inside_the_crate");
                VO.Add("vcoInteract__Dining_room_There_are_two_barbell_discs_inside_the_crate");
                VO.Add("vcoInteract__Dining_room_There_are_two_barbell_discs_and_a_bomb_inside_the_crate");

                VO.Add("vcoInteract_DiningRoom_Even_if_I_stand_on_this_table_I_wont_reach_the_grate");
                VO.Add("vcoInteract_DiningRoom_Even_if_I_stand_on_this_table_I_wont_reach_the_ventilation");
                VO.Add("vcoInteract_DiningRoom_Now_I_can_try_and_climb_this_pyramid_of_furniture");
                VO.Add("vcoInteract__Dining_room_I_absolutely_dont_want_to_carry_this_whole_table");
                VO.Add("vcoInteract__Dining_room_Fine_I_will_take_the_crate_back");
                VO.Add("vcoInteract__Dining_room_There_are_now_drawers_or_doors_on_this_table");
                VO.Add("vcoInteract__Dining_room_Good_idea_I_will_put_the_crate_on_the_table");
                VO.Add("vcoInteract__Dining_room_Good_idea_I_will_put_the_crate_on_the_table_I'll_just_close_it_first");
                // Grate responses; two identical entries occur within this run.
                VO.Add("vcoInteract__Dining_room_This_metal_grate_blocks_the_ventilation_shaft_for_me_at_least");
                VO.Add("vcoInteract__Dining_room_I_cant_reach_it");
                VO.Add("vcoInteract__Dining_room_Curses_Its_attached_with_screws");
                VO.Add("vcoInteract__Dining_room_With_some_luck_Achilles_can_squeeze_through_this_grate_no_I_cant_make_him_jump");
                VO.Add("vcoInteract__Dining_room_I_dont_need_to_do_it_again");
                VO.Add("vcoInteract__Dining_room_With_some_luck_Achilles_can_squeeze_through_this_grate_good_that_I_can_control_him");
                VO.Add("vcoInteract__Dining_room_I_dont_need_to_do_it_again");
                VO.Add("vcoInteract__Dining_room_I_cant_reach_it");
                VO.Add("vcoInteract__Dining_room_So_it_spills_on_my_head_What_a_madness");
                // A short apple block under the "East_bedroom" token.
                VO.Add("vcoInteract__East_bedroom_A_usual_green_apple");
                VO.Add("vcoInteract__East_bedroom_Eat_it_right_on_the_table");
                VO.Add("vcoInteract__East_bedroom_Of_course");
                VO.Add("vcoInteract__East_bedroom_I_need_to_take_the_apple_first");

                // A fourth copy of the bedroom set, this time starting with an extra entry.
                VO.Add("vcoInteract__West_Bedroom_standerd_millitary_style_beds");
                VO.Add("vcoInteract__West_Bedroom_no_chance_ill_mange_to_sleep_in_such_situation");
                VO.Add("vcoInteract__West_Bedroom_i_dont_need_a_bed");
                VO.Add("vcoInteract__West_Bedroom_look_inside_mattresses__no");
                VO.Add("vcoInteract__West_Bedroom_why_would_I_use_a_towel_here");
                VO.Add("vcoInteract__West_Bedroom_let_robots_wipe_the_dust");
                VO.Add("vcoInteract__West_Bedroom_I_dont_want_to_cut_mattresses");
                VO.Add("vcoInteract__West_Bedroom_if_only_i_could_afford_to_lie_down_and_read_a_little_");
                VO.Add("vcoInteract__West_Bedroom_if_only_i_could_afford_to_lie_down_and_read_a_little_");
                VO.Add("vcoInteract__West_Bedroom_im_not_some_vandal");
                VO.Add("vcoInteract__West_Bedroom_bad_time_and_place_for_this");
                VO.Add("vcoInteract__West_Bedroom_why_do_this");
                
                VO.Add("vcoInteract__West_Bedroom_nothing_to_fix_here");
                VO.Add("vcoInteract__West_Bedroom_i_dont_need_gloves_here");
                VO.Add("vcoInteract__West_Bedroom_not_a_good_place_for_eating");

                // Book responses under "East_bedroom".
                VO.Add("vcoInteract__East_bedroom_It_is_titled_Hobbit_hey_I_remember_I_read_it");
                VO.Add("vcoInteract__East_bedroom_Reading_will_be_easier_after_I_take_it");
                VO.Add("vcoInteract__East_bedroom_Merging_this_book_with_anything_is_impossible_until_I_take_it");
                VO.Add("vcoInteract__East_bedroom_I_wonder_who_among_the_crew_brought_it");

                // A two-entry door block with the single-underscore "vcoInteract_EastBedroom_"
                // form.
                VO.Add("vcoInteract_EastBedroom_And_why_not_open");
                VO.Add("vcoInteract_EastBedroom_A_door_Sure");

                // A note block; three separate clips.
                VO.Add("vcoInteract__East_bedroom_A_small_paper_note");
                VO.Add("vcoInteract__East_bedroom_It_isnt_folded");
                VO.Add("vcoInteract__East_bedroom_Lets_see_whats_written_on_it");

                // A toothbrush block.
                VO.Add("vcoInteract__East_bedroom_Just_a_usual_toothbrush");
                VO.Add("vcoInteract__East_bedroom_I_dont_want_to_use_toothbrush_that_someone_used_before_me");
                VO.Add("vcoInteract__East_bedroom_All_right_I_guess_I_might_need_it_for_something");
                VO.Add("vcoInteract__East_bedroom_I_prefer_to_take_it_first");

                // A radio block.
                VO.Add("vcoInteract__East_bedroom_A_small_radio_used_for_short_distances");
                VO.Add("vcoInteract__East_bedroom_I_wont_be_able_to_use_it_from_here");
                VO.Add("vcoInteract__East_bedroom_Not_as_it_is_now");
                VO.Add("vcoInteract__East_bedroom_I_hear_someone_on_it");

                // These names contain a period inside the area token. The period is kept, so the
                // file looked up has two dots, for example "...Elevator_To_lower_deck.ogg".
                VO.Add("vcoInteract__thisGlobalVariables.Elevator_To_lower_deck");
                VO.Add("vcoInteract__thisGlobalVariables.Elevator_No_I_need_to_press_it");
                VO.Add("vcoInteract__thisGlobalVariables.Elevator_To_main_deck");
                VO.Add("vcoInteract__thisGlobalVariables.Elevator_No_I_need_to_press_it");
                VO.Add("vcoInteract__thisGlobalVariables.Elevator_To_upper_deck");
                VO.Add("vcoInteract__thisGlobalVariables.Elevator_No_I_need_to_press_it");

                // Engineering bay responses for dark and lit states. Adjacent identical entries
                // occur in this block.
                VO.Add("vcoInteract__EngineeringBay_I_cant_see_something_rather_large");
                VO.Add("vcoInteract__EngineeringBay_Its_labeled_Acid");
                VO.Add("vcoInteract__EngineeringBay_I_wont_even_attempt_while_its_so_dark");
                VO.Add("vcoInteract__EngineeringBay_I_might_try_but_first_I_need_to_take_it");
                VO.Add("vcoInteract__EngineeringBay_No_way_I_dont_even_see_what_it_is");
                VO.Add("vcoInteract__EngineeringBay_I_hope_I_dont_spill_it");
                VO.Add("vcoInteract__EngineeringBay_I_hope_I_dont_spill_it");
                VO.Add("vcoInteract__EngineeringBay_I_am_out_of_free_space");
                VO.Add("vcoInteract__EngineeringBay_Better_not_not_without_a_strong_light");
                VO.Add("vcoInteract__EngineeringBay_I_will_risk_opening_it_only_when_I_am_sure_where_I_use_it");
                VO.Add("vcoInteract__EngineeringBay_Use_what_and_where_I_barely_see_anything");
                VO.Add("vcoInteract__EngineeringBay_Such_things_are_better_to_try_when_holding_both_items");
                // The glue object's names continue the same block; two identical entries appear
                // again.
                VO.Add("vcoInteract__EngineeringBay_I_cant_see_something_very_small");
                VO.Add("vcoInteract__EngineeringBay_A_small_tube_labeled_Glue");
                VO.Add("vcoInteract__EngineeringBay_How_I_can_use_it_if_I_dont_even_see_what_it_is");
                VO.Add("vcoInteract__EngineeringBay_Maybe_after_I_pick_it_up");
                VO.Add("vcoInteract__EngineeringBay_Nuh_uh_I_am_not_touching_what_I_dont_see");
                VO.Add("vcoInteract__EngineeringBay_Yes_I_might_find_a_use_for_it");
                VO.Add("vcoInteract__EngineeringBay_Yes_I_might_find_a_use_for_it");
                VO.Add("vcoInteract__EngineeringBay_No_space_even_for_such_small_item");
                VO.Add("vcoInteract__EngineeringBay_Open_what_exactly_I_cant_see_it");
                VO.Add("vcoInteract__EngineeringBay_Okay_but_picking_it_up_first_might_help");
                VO.Add("vcoInteract__EngineeringBay_How_I_dont_even_know_what_this_item_is");
                VO.Add("vcoInteract__EngineeringBay_This_might_be_a_good_idea_but_not_while_this_glue_is_still_on_the_shelf");



                // Airlock lamp names are added again here, interleaved with Engineering bay names.
                // Each repeated Airlock entry produces the same path as before.
                VO.Add("vcoInteract__Airlock_A_lamp_for_emergency_situations");
                VO.Add("vco_Interact_EngineeringBay_I_hope_this_will_make_Maya_Ada_believe_I_am_really_here_");
                VO.Add("vcoInteract__Airlock_Just_a_spot_on_the_floor");
                VO.Add("vcoInteract__Airlock_I_should_take_it_first");
                VO.Add("vco_Interact_EngineeringBay_The_emitter_is_already_online_and_I_am_obviously_not_turning_it_off_");
                VO.Add("vcoInteract__Airlock_And_what_next_Using_hole_from_doughnut");
                VO.Add("vcoInteract__Airlock_Ill_put_lamp_in_my_suit");
                VO.Add("vcoInteract__Airlock_No_room_in_this_suit_pockets");
                VO.Add("vcoInteract__Airlock_I_cant_carry_something_non-existing");
                VO.Add("vcoInteract__Airlock_I_need_to_hold_the_lamp_to_try_this");
                VO.Add("vco_Interact_EngineeringBay_Disassemble_it__Absolutely_not_");
                VO.Add("vcoInteract__Airlock_Open_a_hole_in_reality");
                VO.Add("vcoInteract__Airlock_Now_this_can_help");
                VO.Add("vco_Interact_EngineeringBay_I_better_not_touch_this_emitter_now");
                VO.Add("vcoInteract__Airlock_Now_this_can_help");
                VO.Add("vco_Interact_EngineeringBay_The_space_is_occupied_by_signal_emitter");
                VO.Add("vco_Interact_EngineeringBay_No_must_move_lamp_first_");

                // Welding machine responses; one adjacent pair is identical.
                VO.Add("vcoInteract__EngineeringBay_I_cant_see_some_kind_of_tool_I_think");
                VO.Add("vcoInteract__EngineeringBay_Its_a_welding_machine");
                VO.Add("vcoInteract__EngineeringBay_How_I_can_use_it_if_I_dont_know_what_it_is");
                VO.Add("vcoInteract__EngineeringBay_I_need_to_take_it_first");
                VO.Add("vcoInteract__EngineeringBay_I_dont_touch_what_I_cant_see");
                VO.Add("vcoInteract__EngineeringBay_Such_tool_might_be_useful");
                VO.Add("vcoInteract__EngineeringBay_Such_tool_might_be_useful");
                VO.Add("vcoInteract__EngineeringBay_It_wont_fit_into_the_remaining_space");
                VO.Add("vcoInteract__EngineeringBay_I_dont_see_anything_I_can_open");
                VO.Add("vcoInteract__EngineeringBay_Not_in_this_blackness");
                VO.Add("vcoInteract__EngineeringBay_I_can_try_after_I_pick_it_up");

                // Open and closed variants of two lockers, each a separate clip.
                VO.Add("vcoInteract__EngineeringBay_I_think_its_a_locker_Its_open");
                VO.Add("vcoInteract__EngineeringBay_I_think_its_a_locker_Its_closed");
                VO.Add("vcoInteract__EngineeringBay_Just_another_locker_Its_open");
                VO.Add("vcoInteract__EngineeringBay_Just_another_locker_Its_closed");
                VO.Add("vcoInteract__EngineeringBay_I_wont_even_see_what_I_am_doing");
                VO.Add("vcoInteract__EngineeringBay_Opening_it_might_be_a_better_solution");
                VO.Add("vcoInteract__EngineeringBay_I_wont_carry_all_that");
                VO.Add("vcoInteract__EngineeringBay_I_dont_want_to_experiment_in_such_blackness");

                // Three names, two of which are added again later (in the Reactor room and
                // Jettison room blocks).
                VO.Add("vcoInteract__Jettison_Room_Here_it_goes");
                VO.Add("vcoInteract__ReactorRoom_Lets_put_it_back_for_now");
                VO.Add("vcoInteract__Jettison_Room_Okay");

                // Warehouse responses for dark and lit states.
                VO.Add("vcoInteract__EngineeringBay_A_warehouse");
                VO.Add("vcoInteract__EngineeringBay_Not_in_this_darkness");
                VO.Add("vcoInteract__EngineeringBay_Nope_too_dark_to_try");
                VO.Add("vcoInteract__EngineeringBay_A_warehouse_so_messy");
                VO.Add("vcoInteract__EngineeringBay_Ill_never_find_what_I_need_by_myself_better_ask_this_robot_to_help");

                // Robot responses; one entry is repeated at the end of this run.
                VO.Add("vcoInteract__EngineeringBay_If_I_do_it_Ill_never_find_it_again");
                VO.Add("vcoInteract__EngineeringBay_Who_who_are_you");
                VO.Add("vcoInteract__EngineeringBay_Better_not_I_can_barely_see_him");
                VO.Add("vcoInteract__EngineeringBay_Its_some_kind_of_robot");
                VO.Add("vcoInteract__EngineeringBay_No_way_Without_him_Ill_never_find_anything_in_this_mess");
                VO.Add("vcoInteract__EngineeringBay_I_dont_need_it_here");
                VO.Add("vcoInteract__EngineeringBay_Robot_is_working_fine");
                VO.Add("vcoInteract__EngineeringBay_I_can_already_see_him");
                VO.Add("vcoInteract__EngineeringBay_No_chance_hell_accept_it_to_warehouse");
                VO.Add("vcoInteract__EngineeringBay_I_better_leave_it_with_me");
                VO.Add("vcoInteract__EngineeringBay_Robot_is_not_broken");
                VO.Add("vcoInteract__EngineeringBay_No_way_Without_him_Ill_never_find_anything_in_this_mess");
                
                // A single-entry block after a whitespace-only line; it is added like any other.
                VO.Add("vcoInteract__EngineeringBay_Why_would_I_need_sticky_robot");

                // Wall responses followed by the two ending clips, which carry no area token.
                VO.Add("vco_Interact_EngineeringBay_If_I_only_could_peek_through_it_");
                VO.Add("vco_Interact_EngineeringBay_Maybe_I_ll_remove_the_fourth_wall_and_come_to_you_");
                VO.Add("vco_Interact_EngineeringBay_I_only_hear_my_heartbeat");
                VO.Add("vco_Interact_EngineeringBay_Not_until_I_know_that_something_is_over_there");
                VO.Add("vcoEndingBad");
                VO.Add("vcoEndingGood");

                // Garden tree responses. Several names are repeated within this block and are
                // probed twice.
                VO.Add("vco_Interact_Garden_Wow_This_tree_looks_really_outworldly_");
                VO.Add("vco_Interact_Garden_I_don_t_have_a_clue_how_to_use_tree_like_this_one_or_any_other_tree");
                VO.Add("vco_Interact_Garden_I_can_take_a_leaf_here_but_why_would_I_");
                VO.Add("vco_Interact_Garden_What_s_to_open_in_a_tree_");
                VO.Add("vco_Interact_Garden_It_looks_like_Folia_Timore_I_need_to_make_mental_stabilizer_for_Ray");
                VO.Add("vco_Interact_Garden_I_need_to_take_a_sample_to_use_it");
                VO.Add("vco_Interact_Garden_Right_I_need_a_sample_for_mental_stabylizer");
                VO.Add("vco_Interact_Garden_I_got_a_sample_already");
                VO.Add("vco_Interact_Garden_I_don_t_need_to_cut_off_leaves_I_can_just_pick_one_up");
                VO.Add("vco_Interact_Garden_What__No_it_s_barbaric_");
                VO.Add("vco_Interact_Garden_I_can_t_make_Mental_Stabylizer_here_it_can_only_be_done_in_the_lab");
                VO.Add("vco_Interact_Garden_The_tree_isn_t_dead");
                // The "I_got_a_sample_already" entry right after this one repeats an earlier entry
                // of the block.
                VO.Add("vco_Interact_Garden_I_am_sure_he_d_love_to_climb_here_but_we_can_t_afford_losing_time");
                VO.Add("vco_Interact_Garden_I_got_a_sample_already");
                VO.Add("vco_Interact_Garden_How_I_can_use_a_tree__Climb_on_it__Well_no");
                VO.Add("vco_Interact_Garden_Take_a_leaf__Hm_I_think_not");
                VO.Add("vco_Interact_Garden_I_can_t_imagine_how_a_tree_can_be_opened");
                VO.Add("vco_Interact_Garden_Why_use_gloves__I_don_t_believe_this_tree_is_poisonous");
                VO.Add("vco_Interact_Garden_Cut_a_tree__Why_");
                VO.Add("vco_Interact_Garden_Why_would_I_pour_acid_on_a_plant_");
                VO.Add("vco_Interact_Garden_No_they_must_be_merged_with_Folia_Timore");
                VO.Add("vco_Interact_Garden_It_looks_healthy_enough_");
                VO.Add("vco_Interact_Garden_Sorry_Achilles_we_don_t_have_enough_time_for_this");
                // A second tree's responses; its last entries repeat names from the first tree.
                VO.Add("vco_Interact_Garden_One_of_usual_trees_from_Earth");
                VO.Add("vco_Interact_Garden_Climb_on_a_tree__I_am_not_a_monkey_");
                VO.Add("vco_Interact_Garden_I_don_t_think_I_ll_need_leaves_from_this_tree");
                VO.Add("vco_Interact_Garden_Tear_it_apart_");
                VO.Add("vco_Interact_Garden_I_don_t_think_this_tree_can_harm_me_I_don_t_need_gloves_to_touch_it");
                VO.Add("vco_Interact_Garden_Leave_my_initials__Not_funny");
                VO.Add("vco_Interact_Garden_Destroying_a_tree_with_acid_is_cruel_and_pointless_");
                VO.Add("vco_Interact_Garden_No_they_must_be_merged_with_Folia_Timore");
                VO.Add("vco_Interact_Garden_Tree_isn_t_dead_and_dry_why_waste_Rejuvinator_");
                VO.Add("vco_Interact_Garden_He_d_like_to_play_here_but_we_are_in_a_rush");

                // Barbell responses; two identical entries sit side by side.
                VO.Add("vcoInteract__Gym_A_barbell_by_its_look_I_can_lift_it");
                VO.Add("vcoInteract__Gym_Nah_that_will_be_enough");
                VO.Add("vcoInteract__Gym_This_barbell_is_no_longer_can_be_used");
                VO.Add("vcoInteract__Gym_Carrying_this_barbell_is_too_much_I_will_just_take_one_of_discs");
                VO.Add("vcoInteract__Gym_Carrying_this_barbell_is_too_much_I_will_just_take_one_of_discs");
                VO.Add("vcoInteract__Gym_I_might_need_both_of_those_discs");
                VO.Add("vcoInteract__Gym_This_bar_is_useless");
                VO.Add("vco_Interact_Gym_Melt_barbell__What_a_nonsense_");
                VO.Add("vco_Interact_Gym_Melt_this_bar__What_a_nonsense_");
                VO.Add("vco_Interact_Gym_I_have_no_reason_to_put_this_barbell_disc_back");
                VO.Add("vco_Interact_Gym_What_should_I_do__Saw_it_");

                // A bicycle simulator block.
                VO.Add("vcoInteract__Gym_Its_a_bicycle_simulator");
                VO.Add("vcoInteract__Gym_No_I_trained_enough_with_that");
                VO.Add("vco_Interact_Gym_It_doesn_t_have_any_parts_I_can_use");
                VO.Add("vco_Interact_Gym_Why_would_I_destroy_it_");
                VO.Add("vco_Interact_Gym_It_already_has_all_the_parts_it_needs");

                // Door responses.
                VO.Add("vcoInteract__Gym_This_is_the_door_to_Main_Hall");
                VO.Add("vcoInteract__Gym_Why_not_try_openning_it");
                VO.Add("vcoInteract__Gym_Carry_A_door");

                
                // A dumbbell block after a whitespace-only line; that whitespace is not part of
                // any string.
                VO.Add("vcoInteract__Gym_A_heap_of_dumbbells");
                VO.Add("vcoInteract_Gym_If_I_want_to_train_I_better_take_one");
                VO.Add("vcoInteract__Gym_A_little_weight_lifting_wont_hurt");
                VO.Add("vcoInteract__Gym_Carrying_just_one_is_more_then_enough_for_me");
                VO.Add("vcoInteract__Gym_Not_while_they_are_on_the_floor");
                VO.Add("vco_Interact_Gym_I_better_hold_one_to_try_that");

                // Mat responses.
                VO.Add("vcoInteract__Gym_A_few_usual_mats");
                VO.Add("vcoInteract__Gym_Enough_for_today");
                VO.Add("vcoInteract__Gym_I_dont_need_a_mat");
                VO.Add("vco_Interact_Gym_They_are_too_thin_to_have_anything_inside");
                VO.Add("vco_Interact_Gym_I_shouldn_t_exercise_here_with_this_item");

                // Running track responses. "Not_with_bare_hands" here uses the "Gym" token and is
                // a different file from the Armory name with the same ending.
                VO.Add("vcoInteract__Gym_A_running_track_for_training");
                VO.Add("vcoInteract__Gym_I_trained_enough_already");
                VO.Add("vcoInteract__Gym_Carry_the_whole_running_track_Yeah_sure");
                VO.Add("vcoInteract__Gym_Not_with_bare_hands");
                VO.Add("vco_Interact_Gym_I_don_t_believe_I_need_to_disassemble_that");
                VO.Add("vco_Interact_Gym_Pour_acid_here__For_which_result_");
                VO.Add("vco_Interact_Gym_How_evil_He_is_a_cat_not_a_hamster_");
                VO.Add("vco_Interact_Gym_Neither_it_fits_her_nor_it_can_help");

                // A short block with an open-state response.
                VO.Add("vcoInteract__Gym_Yuck_Its_wet_from_sweat");
                VO.Add("vcoInteract__Gym_No_thank_you");
                VO.Add("vcoInteract__Gym_Ungh_if_my_must");
                VO.Add("vcoInteract__Gym_Its_already_open_and_stinky");
                VO.Add("vcoInteract__Gym_Not_while_its_hanged_here");

                // Strength-device responses. The same "Not_with_bare_hands" name recurs here and
                // is probed again.
                VO.Add("vcoInteract__Gym_This_one_is_for_training_strength");
                VO.Add("vcoInteract__Gym_I_had_enough_training");
                VO.Add("vcoInteract_Gym_The_vital_part_of_this_device_is_missing");
                VO.Add("vcoInteract__Gym_If_I_decide_to_train_I_should_use_it_and_not_attempt_to_carry");
                VO.Add("vcoInteract__Gym_Not_with_bare_hands");
                VO.Add("vcoInteract__Gym_The_chain_from_this_device_might_be_useful");
                VO.Add("vco_Interact_Gym_I_got_all_I_can_from_here");
                VO.Add("vco_Interact_Gym_Not_funny");
                VO.Add("vco_Interact_Gym_I_didn_t_detach_it_just_to_put_back");

                // Exterior view responses under the "Garden" token.
                VO.Add("vco_Interact_Garden_So_that_s_how_the_death_trap_looks_from_outside");
                VO.Add("vco_Interact_Garden_Go_back_there__No_way_in_Hell_");
                VO.Add("vco_Interact_Garden_Let_the_authorities_break_their_heads_of_how_to_move_it");
                VO.Add("vco_Interact_Garden_I_d_be_happy_to_cut_this_whole_ship_to_pieces_but_alas_I_can_t");
                VO.Add("vco_Interact_Garden_The_last_thing_I_want_to_do_now_is_to_unscrew_parts_from_this_ship");
                VO.Add("vco_Interact_Garden_Carve_my_initials__I_have_other_things_to_do");
                VO.Add("vco_Interact_Garden_He_is_fed_up_with_Columbus_same_as_me");
                VO.Add("vco_Interact_Garden_To_release_my_anger__No");
                VO.Add("vco_Interact_Garden_Break_something__Why_bother");
                VO.Add("vco_Interact_Garden_No_Achilles_stays_with_me");

                // A second group of the same token; every name is distinct.
                VO.Add("vco_Interact_Garden_Finally_I_am_back_on_Earth_But_I_am_not_done_with_Veles_yet_");
                VO.Add("vco_Interact_Garden_No_I_still_have_to_deal_with_Veles_");
                VO.Add("vco_Interact_Garden_I_ll_take_this_road_but_not_before_having_vengeance_on_Veles_");
                VO.Add("vco_Interact_Garden_Open_the_whole_world_");
                VO.Add("vco_Interact_Garden_I_can_t_use_anything_on_the_world_itself_");
                VO.Add("vco_Interact_Garden_So_that_s_the_snake_pit_that_is_behind_all_my_suffering_");
                VO.Add("vco_Interact_Garden_I_need_to_go_there");
                VO.Add("vco_Interact_Garden_My_inventory_is_infinite_but_I_still_can_t_take_a_building");
                VO.Add("vco_Interact_Garden_To_open_the_front_door_I_must_come_closer");
                VO.Add("vco_Interact_Garden_I_d_rather_use_a_nuke_on_it_-_but_need_to_talk_to_them_first");


                // Hibernation room console responses with many shared "vcoRepeated_" names. The
                // spaced area token "Hibernation Room" is searched as written.
                VO.Add("vcoInteract__Hibernation Room_A computor console dark and dead");
                VO.Add("vcoInteract__Hibernation Room_its not working");
                VO.Add("vcoInteract__Hibernation Room_its firmly attached to the wall");
                VO.Add("vcoInteract__Hibernation Room_I cant do that with my bare hands and dont plan either");
                VO.Add("vcoInteract__Hibernation Room_there is no dust to Remove");
                VO.Add("vcoInteract__Hibernation Room_No it can be damaged from water");
                // "vcoRepeated_Why" is one shared clip name. It is added again in later blocks, so
                // it is probed several times.
                VO.Add("vcoRepeated_Why");
                VO.Add("vcoInteract__Hibernation Room_I could try to unscrew the lid but I dont think it would help");
                VO.Add("vcoInteract__Hibernation Room_Its already clean");
                VO.Add("vcoRepeated_Bad_idea");
                VO.Add("vcoRepeated_I_see_no_logic_here");
                VO.Add("vcoRepeated_I_prefer_not_to");
                VO.Add("vcoInteract__Hibernation Room_No if I break it ill never open this door");
                VO.Add("vcoInteract__Hibernation Room_I really dont believe that dismantaling this with help me");
                VO.Add("vcoRepeated_Nah");
                VO.Add("vcoRepeated_I_dont_need_to");
                VO.Add("vcoRepeated_Of_course_not");
                VO.Add("vcoRepeated_Silly_idea");
                VO.Add("vcoRepeated_Nuh_uh");

                // The powered-console variant block. Several entries repeat names from the block
                // above exactly.
                VO.Add("vcoInteract__Hibernation Room_a computer console now lights are on");
                VO.Add("vcoInteract__Hibernation Room_its firmly attached to the wall");
                VO.Add("vcoInteract__Hibernation Room_its finally operational no need to check inside it");
                VO.Add("vcoInteract__Hibernation Room_there is no dust to Remove");
                VO.Add("vcoInteract__Hibernation Room_No it can be damaged from water");
                VO.Add("vcoRepeated_Why");
                VO.Add("vcoInteract__Hibernation Room_its on there is no need to unscrew the lid");
                VO.Add("vcoInteract__Hibernation Room_Its already clean");
                VO.Add("vcoRepeated_Bad_plan");
                // Two identical entries.
                VO.Add("vcoInteract__Hibernation Room_it doesnt seem interested");
                VO.Add("vcoInteract__Hibernation Room_it doesnt seem interested");
                VO.Add("vcoInteract__Hibernation Room_I dont want to break it");
                VO.Add("vcoInteract__Hibernation Room_its on no need to tamper with it further");
                // Door responses built mostly from shared "vcoRepeated_" names.
                VO.Add("vcoRepeated_A_sci_fi_style_door");
                VO.Add("vcoRepeated_I_better_open_it");
                VO.Add("vcoRepeated_Huh");
                VO.Add("vcoRepeated_Doors_are_to_be_opened");
                VO.Add("vcoRepeated_Not_a_chance");
                VO.Add("vcoInteract__Hibernation Room_locked");
                VO.Add("vcoInteract__Hibernation Room_Worth a try, no i am not strong enough");
                VO.Add("vcoRepeated_That_wont_help_there");
                // Pod responses. Many names here are repeated later in this section.
                VO.Add("vcoInteract__Hibernation Room_I woke up in this stasis pod");
                VO.Add("vcoInteract__Hibernation Room_No thank you, ive had enough stasis sleep");
                VO.Add("vcoRepeated_No_way");
                VO.Add("vcoInteract__Hibernation Room_I dont need a pillow");
                VO.Add("vcoInteract__Hibernation Room_its wet and unusuaable as pillow which I dont need anyway");
                VO.Add("vcoInteract__Hibernation Room_Why would I smear Blood on it");
                VO.Add("vcoInteract__Hibernation Room_Why to set some kind of trap");
                VO.Add("vcoInteract__Hibernation Room_Its clean enough");
                VO.Add("vcoInteract__Hibernation Room_No im keeping it");
                VO.Add("vcoInteract__Hibernation Room_Its not time for reading in bed");
                VO.Add("vcoInteract__Hibernation Room_Its not time for reading in bed");
                VO.Add("vcoInteract__Hibernation Room_I dont want to break this hibernation pod");
                VO.Add("vcoInteract__Hibernation Room_It is powered already");
                VO.Add("vcoInteract__Hibernation Room_Its not time for reading in bed");
                // Occupied-pod responses. "Its not time for reading in bed" appears in this
                // stretch several times and is probed each time.
                VO.Add("vcoInteract__Hibernation Room_Oh my god, there is a dead man inside");
                VO.Add("vcoInteract_Hibernation1_The_pod_is_now_empty");
                VO.Add("vcoInteract__Hibernation Room_I need to open it before I interract");
                VO.Add("vcoInteract__Hibernation Room_It already has an occupant. A dead one");
                VO.Add("vcoRepeated_I dont need this");
                VO.Add("vcoInteract__Hibernation Room_He doesnt need it");
                VO.Add("vcoInteract__Hibernation Room_I am not in the mood for preparing body for funeral");
                VO.Add("vcoInteract__Hibernation Room_I might need his dna sample, i'll cut off one of his hair");
                VO.Add("vcoInteract__Hibernation Room_I already got his hair I dont need more");
                VO.Add("vcoInteract__Hibernation Room_I am not in the mood for preparing body for funeral");
                VO.Add("vcoInteract__Hibernation Room_And how I reattach it");
                VO.Add("vcoInteract__Hibernation Room_Reading aloud to a corpse isnt one of my habbits");
                VO.Add("vcoInteract__Hibernation Room_Reading aloud to a corpse isnt one of my habbits");
                VO.Add("vcoInteract__Hibernation Room_I dont like desecrating bodies");
                VO.Add("vcoInteract__Hibernation Room_it wont help the dead inside");
                VO.Add("vcoInteract__Hibernation Room_Its not time for reading in bed");
                VO.Add("vcoRepeated_And_for_what");
                VO.Add("vcoRepeated_I_dont_plan_to");
                // The same entry as one a few lines above.
                VO.Add("vcoInteract__Hibernation Room_I need to open it before I interract");
                VO.Add("vcoInteract__Hibernation Room_Its broken beyond repair");
                VO.Add("vcoInteract__Hibernation Room_I wont carry the pod with me");
                VO.Add("vcoInteract__Hibernation Room_the lid is shattered");
                VO.Add("vcoInteract__Hibernation Room_I need examine it more closely to interact");
                // Empty-pod responses that repeat most of the earlier pod set verbatim.
                VO.Add("vcoInteract__Hibernation Room_There is noone here this person woke before me");
                VO.Add("vcoInteract__Hibernation Room_No thank you, ive had enough stasis sleep");
                VO.Add("vcoInteract__Hibernation Room_I dont need it");
                VO.Add("vcoInteract__Hibernation Room_I dont need a pillow");
                VO.Add("vcoInteract__Hibernation Room_its wet and unusuaable as pillow which I dont need anyway");
                VO.Add("vcoInteract__Hibernation Room_Why would I smear Blood on it");
                VO.Add("vcoInteract__Hibernation Room_Why to set some kind of trap");
                VO.Add("vcoInteract__Hibernation Room_Its clean enough");
                VO.Add("vcoInteract__Hibernation Room_No im keeping it");
                VO.Add("vcoInteract__Hibernation Room_Its not time for reading in bed");
                VO.Add("vcoInteract__Hibernation Room_Its not time for reading in bed");
                VO.Add("vcoInteract__Hibernation Room_I dont want to break this hibernation pod");
                VO.Add("vcoInteract__Hibernation Room_It is powered already");
                VO.Add("vcoInteract__Hibernation Room_Its not time for reading in bed");
                VO.Add("vcoRepeated_A_sci_fi_style_door");
                VO.Add("vcoInteract__Hibernation Room_I should open, not use doors");
                VO.Add("vcoRepeated_Too_large_too_carry");
                VO.Add("vcoRepeated_No_need_to_use_anything_on_this_door");

                // A second hibernation area with the "Hibernation2" token. Two entries use the
                // underscored "Hibernation_Room" form, which differs from the spaced one.
                VO.Add("vcoInteract__Hibernation2_Another_computer_console");
                VO.Add("vcoInteract__Hibernation2_I_have_no_need_of_this_console");
                VO.Add("vcoInteract__Hibernation_Room_its_firmly_attached_to_the_wall");
                VO.Add("vcoInteract__Hibernation2_I_am_absolutely_not_interested_in_what_can_be_inside");
                VO.Add("vcoInteract__Hibernation2_I_am_not_vandal");
                VO.Add("vcoInteract__Hibernation2_I_have_no_need_to_dismantle_this_console");
                VO.Add("vcoInteract__Hibernation2_Just_a_door");
                VO.Add("vcoInteract__Hibernation2_Why_not_just_open_it");
                VO.Add("vcoInteract__Hibernation2_It_is_silly_to_carry_a_door");
                VO.Add("vcoInteract__Hibernation2_This_leads_to_crew_quarters");
                VO.Add("vcoInteract__Hibernation2_I_would_rather_open_it");
                VO.Add("vcoInteract__Hibernation2_Carry_what_A_door");

                // Four pods share the same four-name tail. Each repeat adds the same three paths
                // again.
                VO.Add("vcoInteract__Hibernation2_Just_a_hibernation_pod");
                VO.Add("vcoInteract__Hibernation2_I_absolutely_dont_want_to_sleep_here");
                VO.Add("vcoRepeated_No_way");
                VO.Add("vcoInteract__Hibernation Room_Why to set some kind of trap");
                VO.Add("vcoInteract__Hibernation_Room_I_dont_want_to_break_this_hibernation_pod");
                VO.Add("vcoInteract__Hibernation2_Just_another_hibernation_pod");
                VO.Add("vcoInteract__Hibernation2_Sleep_here_No");
                VO.Add("vcoRepeated_No_way");
                VO.Add("vcoInteract__Hibernation Room_Why to set some kind of trap");
                VO.Add("vcoInteract__Hibernation_Room_I_dont_want_to_break_this_hibernation_pod");
                VO.Add("vcoInteract__Hibernation2_A_hibernation_pod");
                VO.Add("vcoRepeated_No_way");
                VO.Add("vcoInteract__Hibernation Room_Why to set some kind of trap");
                VO.Add("vcoInteract__Hibernation_Room_I_dont_want_to_break_this_hibernation_pod");
                VO.Add("vcoInteract__Hibernation2_One_of_four_hibernation_pods");
                VO.Add("vcoInteract__Hibernation2_I_think_not");
                VO.Add("vcoRepeated_No_way");
                VO.Add("vcoInteract__Hibernation Room_Why to set some kind of trap");
                VO.Add("vcoInteract__Hibernation_Room_I_dont_want_to_break_this_hibernation_pod");
                VO.Add("vcoInteract__Hibernation2_The_correct_way_is_to_open_it");
                VO.Add("vcoInteract__Hibernation2_I_would_rather_not");

                // Screen pairs, each plain name followed by its "RUS"-suffixed name.
                VO.Add("vcoScreen10");
                VO.Add("vcoScreen10RUS");

                VO.Add("vcoScreen7");
                VO.Add("vcoScreen7RUS");

                VO.Add("vcoScreen11");
                VO.Add("vcoScreen11RUS");

                VO.Add("vcoScreen6");
                VO.Add("vcoScreen6RUS");

                // Jettison room chain responses.
                VO.Add("vcoInteract__Jettison_Room_This_chain_will_hold_me_if_I_open_the_jettison_bay");
                VO.Add("vcoInteract__Jettison_Room_Ill_attach_it_to_myself_when_I_need");
                VO.Add("vcoInteract__Jettison_Room_Its_better_to_leave_it_where_it_is");
                VO.Add("vcoInteract__Jettison_Room_I_dont_need_to_do_anything_with_the_chain");

                // Console responses. One entry near the end of this block repeats an earlier one.
                VO.Add("vcoInteract__Jettison_Room_If_I_click_here_the_hatch_to_space_will_open");
                VO.Add("vcoInteract__Jettison_Room_No_I_might_need_it");
                VO.Add("vcoInteract__Jettison_Room_I_can_understand_it_without_the_guide");
                VO.Add("vcoInteract__Jettison_Room_Better_not_what_if_I_break_it");
                VO.Add("vcoInteract__Jettison_Room_It_is_lit_enough");
                VO.Add("vcoInteract__Jettison_Room_It_isnt_broken");
                VO.Add("vcoInteract__Jettison_Room_This_console_must_open_the_hatch_to_space_but_its_offline");
                VO.Add("vcoInteract__Jettison_Room_Nothing_it_doesnt_work_without_the_reactor");
                VO.Add("vcoInteract__Jettison_Room_How_would_breaking_console_help_me");
                VO.Add("vcoInteract__Jettison_Room_I_dont_need_this_book_to_know_that_this_console_is_fed_by_ship_reactor");
                VO.Add("vcoInteract__Jettison_Room_No_need_to_tinker_with_this_console_problem_isnt_here");
                VO.Add("vcoInteract__Jettison_Room_I_cant_use_the_lamp_to_turn_on_the_console");
                VO.Add("vcoInteract__Jettison_Room_The_only_place_where_I_can_install_it_is_the_reactor");
                VO.Add("vcoInteract__Jettison_Room_It_isnt_broken_just_offline");
                VO.Add("vcoInteract__Jettison_Room_It_isnt_broken");
                VO.Add("vcoInteract__Jettison_Room_Goodbye_deadly_friend");
                // Door responses.
                VO.Add("vcoInteract__Jettison_Room_This_door_leads_to_interior_of_jettison_room");
                VO.Add("vcoInteract__Jettison_Room_There_is_no_need_this_big_hole_will_be_enough");
                VO.Add("vcoInteract__Jettison_Room_With_this_hole_over_there_door_is_useless");
                VO.Add("vcoInteract__Jettison_Room_Add_more_damage");
                VO.Add("vcoInteract__Jettison_Room_I_can_see_it");
                VO.Add("vcoInteract__Jettison_Room_Good_idea_bad_position");
                VO.Add("vcoInteract__Jettison_Room_Lets_have_pity_on_the_remains_of_this_wall");
                // Broken wall responses. "It_got_enough_damage" is added twice in this block.
                VO.Add("vcoInteract__Jettison_Room_The_glass_wall_was_shattered_here");
                VO.Add("vcoInteract__Jettison_Room_How_one_can_use_a_hole");
                VO.Add("vcoInteract__Jettison_Room_I_cant_pick_up_something_absent");
                VO.Add("vcoInteract__Jettison_Room_It_got_enough_damage");
                VO.Add("vcoInteract__Jettison_Room_Neither_of_those_tools_will_help_here");
                VO.Add("vcoInteract__Jettison_Room_It_isnt_long_enough_to_cover_this_hole");
                VO.Add("vcoInteract__Jettison_Room_Maybe_if_I_get_material_from_which_this_wall_is_made");
                VO.Add("vcoInteract__Jettison_Room_It_got_enough_damage");
                VO.Add("vcoInteract__Jettison_Room_Even_if_I_get_something_to_cover_this_hole_this_glue_isnt_strong_enough_for_it");
                // Responses for an unseen large object.
                VO.Add("vcoInteract__Jettison_Room_Its_something_really_big");
                VO.Add("vcoInteract__Jettison_Room_How_I_dont_see_any_levers_or_buttons_or_anything");
                VO.Add("vcoInteract__Jettison_Room_How_I_cant_see_anything_to_open");
                VO.Add("vcoInteract__Jettison_Room_And_how_would_I_do_it_in_such_pitch_dark");
                // The same object's lit-state responses.
                VO.Add("vcoInteract__Jettison_Room_A_very_large_and_heavy_looking_mechanism_attached_to_the_floor");
                VO.Add("vcoInteract__Jettison_Room_There_is_no_way_to_detach_it_from_the_floor");
                VO.Add("vcoInteract__Jettison_Room_I_dont_see_any_part_of_it_that_can_be_opened");
                VO.Add("vcoInteract__Jettison_Room_Detach_it_No");
                VO.Add("vcoInteract__Jettison_Room_Great_this_can_help_no_the_chain_doesnt_hold");
                VO.Add("vcoInteract__Jettison_Room_Great_the_chain_will_hold_me_if_I_open_jettison_bay");
                VO.Add("vcoInteract__Jettison_Room_Good_thinking_but_what_exactly_I_want_to_attach_here");
                VO.Add("vcoInteract__Jettison_Room_I_dont_want_it_melted");
                // Hatch responses.
                VO.Add("vcoInteract__Jettison_Room_This_hatch_leads_to_cold_outer_space");
                VO.Add("vcoInteract__Jettison_Room_Better_to_do_this_using_console");
                VO.Add("vcoInteract__Jettison_Room_To_jettison_something_I_better_put_it_near_the_hatch_on_the_floor");
                VO.Add("vcoInteract__Jettison_Room_Door_wont_open_while_there_is_something_on_the_floor");
                VO.Add("vcoInteract__Jettison_Room_Whew_Good_riddance");
                VO.Add("vcoInteract__Jettison_Room_It_is_pointless_to_do_this_before_fixing_the_reactor");
                // Ejection slot responses. The two adjacent "Okay" entries repeat a name first
                // added much earlier.
                VO.Add("vcoInteract__Jettison_Room_If_I_want_to_eject_something_to_space_I_should_put_it_here");
                VO.Add("vcoInteract__Jettison_Room_I_should_put_an_item_here");
                VO.Add("vcoInteract__Jettison_Room_Nothing_to_take_here");
                VO.Add("vcoInteract__Jettison_Room_Its_an_item_I_recently_put_here_I_can_take_it_back");
                VO.Add("vcoInteract__Jettison_Room_Better_to_take_it_first_then_try_anything");
                VO.Add("vcoInteract__Jettison_Room_Okay");
                VO.Add("vcoInteract__Jettison_Room_Okay");
                VO.Add("vcoInteract__Jettison_Room_No_room_left");
                VO.Add("vcoInteract__Jettison_Room_The_ejection_slot_is_occupied");

                // Keyboard responses. "Great_that_worked" is added twice in a row.
                VO.Add("vcoKeyboard_Hooray_I_guessed_password_correctly");
                VO.Add("vcoKeyboard_Hooray_this_password_is_correct");
                VO.Add("vcoKeyboard_Great_that_worked");
                VO.Add("vcoKeyboard_Great_that_worked");
                VO.Add("vcoKeyboard_No_this_password_is_wrong_one");
                VO.Add("vcoKeyboard_Just_a_usual_screen");
                VO.Add("vcoKeyboard_I_should_use_buttons_instead");
                // The "Cant_reach_it" keypad name is added four times in this run and once in an
                // earlier block, so it is probed five times.
                VO.Add("vcoInteract_Keypad_Cant_reach_it");
                VO.Add("vcoInteract_Keypad_I_think_it_deletes_last_digit");
                VO.Add("vcoInteract_Keypad_Cant_reach_it");
                VO.Add("vcoInteract_Keypad_No_digits_entered");
                VO.Add("vcoInteract_Keypad_Cant_reach_it");
                VO.Add("vcoInteract_Keypad_The_screen_is_empty");
                VO.Add("vcoInteract_Keypad_Cant_reach_it");
                // Two identical entries.
                VO.Add("vcoInteract__Kitchen_Storage_Dark_Oh_my_what_was_that");
                VO.Add("vcoInteract__Kitchen_Storage_Dark_Oh_my_what_was_that");

                // Kitchen door names. "ITs" keeps its capitals exactly, which matters only on a
                // case-sensitive file system.
                VO.Add("vcoInteract__Kitchen_ITs door to panty");
                VO.Add("vcoInteract_RubbishChute_No_I_need_to_open_it");
                VO.Add("vcoRepeated_doors_cant_be_picked_up");
                VO.Add("vcoInteract__Kitchen_No there is something horrible in there I must prepare first");
                VO.Add("vcoRepeated_Nope");
                VO.Add("vcoInteract__Kitchen_it leads back to the main part of the ship");
                VO.Add("vcoInteract__Kitchen_it isnt supposed to be used");
                // A name with the "Prison" token placed in a Kitchen block; only the string
                // matters.
                VO.Add("vcoInteract__Prison_Like_how");

                // The exclamation marks are literal characters of the file name.
                VO.Add("vcoInteract__Kitchen_No way! There is mad Maya Ada on the loose!");
                VO.Add("vcoRepeated_No_No_No");
                VO.Add("vcoInteract__Kitchen_One can dispose of garbage at that room");
                VO.Add("vcoRepeated_I_better_open_it");
                VO.Add("vcoRepeated_Impossible");
                VO.Add("vcoRepeated_Nah");

                // Spice shelf responses.
                VO.Add("vcoInteract__Kitchen_its full of small bottles of spices");
                // This name has a space where other names have a double underscore after
                // "vcoInteract". It is searched with that space.
                VO.Add("vcoInteract Kitchen_which spice exactly");
                VO.Add("vcoInteract__Kitchen_this one with hot pepper might be useful");
                VO.Add("vcoInteract__Kitchen_one bottle of pepper is enough");
                VO.Add("vcoInteract__Kitchen_there is no need");
                VO.Add("vcoInteract__Kitchen_thats a wrong time and place for cleaning");

                // This entry repeats the last one of the previous block.
                VO.Add("vcoInteract__Kitchen_thats a wrong time and place for cleaning");
                VO.Add("vcoInteract__Kitchen_its not dirty");
                VO.Add("vcoRepeated_That_wont_help_there");
                VO.Add("vcoInteract__Kitchen_I dont want to scratch it");
                VO.Add("vcoInteract__Kitchen_why use tools here");

                VO.Add("vcoInteract__Kitchen_I'm not in the mood for smashing glass");
                VO.Add("vcoInteract__Kitchen_it doesnt need extra nails");
                VO.Add("vcoInteract__Kitchen_no this posistion wont allow me to shoot through the door");
                VO.Add("vcoRepeated_This_plan_is_a_bad_one");
                VO.Add("vcoInteract__Kitchen_I just took away from there");
                VO.Add("vcoRepeated_I_fail_to_see_through_this_plan");

                // Rope-tying responses. One of these entries is repeated in a later block.
                VO.Add("vcoInteract__Kitchen_it wont hold neither this position is good");
                VO.Add("vcoInteract__Kitchen_why put flashlight here");
                VO.Add("vcoInteract__Kitchen_I can tie it here but it wont help me in any way");
                VO.Add("vcoInteract__Kitchen_I can tie it here but why would I");
                VO.Add("vcoInteract__Kitchen_I can tie it here but will achieve nothing by it");
                VO.Add("vcoInteract__Kitchen_i can tie it here but see no reason to do it");

                // Small table responses; two adjacent entries are identical.
                VO.Add("vcoInteract__Kitchen_a small table to put small items on it whilst cooking");
                VO.Add("vcoInteract__Kitchen_alas I dont know how to cook");
                VO.Add("vcoRepeated_I_am_not_carrying_this_around");
                VO.Add("vcoInteract__Kitchen_Nothing to open here");
                VO.Add("vcoInteract__Kitchen_the table is clean");
                VO.Add("vcoInteract__Kitchen_the table is clean");
                VO.Add("vcoInteract__Kitchen_no this table could be more useful");
                VO.Add("vcoInteract__Kitchen_there is nothing to fix there");
                VO.Add("vcoInteract__Kitchen_this table might have better use");
                VO.Add("vcoInteract__Kitchen_it already has a cover");
                VO.Add("vcoInteract__Kitchen_this table is steady enough");

                // Improvised-tool responses.
                VO.Add("vcoInteract__Kitchen_no im keeping my improvided weapon");
                VO.Add("vcoInteract__Kitchen_and what I should tie with that");
                VO.Add("vcoInteract__Kitchen_great this will light a dark room, ah, hell, it fell down");
                VO.Add("vcoRepeated_Why");
                VO.Add("vcoInteract__Kitchen_great this will light a dark room and the rope will keep it in place");
                VO.Add("vcoInteract__Kitchen_I can tie it here but why would I");
                VO.Add("vcoInteract__Kitchen_Alas this rubber band is way to short");
                VO.Add("vcoRepeated_Why_bother");



                // The Library pair again, followed by console responses.
                VO.Add("vcoInteract_Library_Some_usual_paper_books");
                VO.Add("vcoInteract_Library_Nothing_interesting_here");
                VO.Add("vcoInteract_Library_This_console_should_be_used_to_copy_data_from_mini_discs_to_datapad");
                VO.Add("vcoInteract_Library_I_need_to_use_mini_disc_on_it");
                VO.Add("vcoInteract_Library_I_prefer_that_it_stays_here");
                VO.Add("vcoInteract_Library_I_will_attach_datapad_here_but_I_must_first_use_a_mini_disc");
                VO.Add("vcoInteract_Library_I_uploaded_the_mini_disc_information_to_datapad");
                VO.Add("vcoInteract_Library_Datapad_already_has_this_information");
                VO.Add("vcoInteract_Library_I_need_a_datapad");
                VO.Add("vcoInteract_Library_This_console_is_only_for_datapads_and_mini_discs");


                // Datapad responses.
                VO.Add("vcoInteract_Library_A_few_datapads");
                VO.Add("vcoInteract_Library_One_datapad_is_enough");
                VO.Add("vcoInteract_Library_Not_use_open");

                // Mini disc responses.
                VO.Add("vcoInteract_Library_One_mini_disc_is_lying_on_the_floor_cant_read_the_label_from_here");
                VO.Add("vcoInteract_Library_It_reads_Safety_at_Reactor_Operation");
                VO.Add("vcoInteract_Library_Not_where_its_now");
                VO.Add("vcoInteract_Library_Those_mini_discs_store_much_more_information_that_whole_building_full_of_books");
                VO.Add("vcoInteract_Library_There_are_too_many_of_them_I_must_know_what_I_am_looking_for");
                VO.Add("vcoInteract_Library_Lets_not_turn_organized_cabinet_to_garbage_pit");
                VO.Add("vcoInteract_Library_This_one_has_information_about_our_servers");
                VO.Add("vcoInteract_Library_Quantronic_Cores_Quantronic_Cores_Heres_one_about_them");
                VO.Add("vcoInteract_Library_I_hope_there_is_one_about_Neural_Enhancers_yes_found_it");
                
                // Search responses mixing "vcoInteract_Library_" and "vco_Interact_Library_"; the
                // hyphen in "Hard-Alloys" is kept.
                VO.Add("vcoInteract_Library_I_need_to_read_something_about_explosives");
                VO.Add("vco_Interact_Library_Let_s_see_if_there_is_any_info_about_antimatter");
                VO.Add("vco_Interact_Library_Robot_Butler_was_saying_about_some_unique_remote_let_s_check_for_such_thing");
                VO.Add("vco_Interact_Library_I_have_a_feeling_that_reading_about_those_antrite_crystalls_will_help_me");
                VO.Add("vco_Interact_Library_I_need_to_find_something_about_making_lasers");
                VO.Add("vco_Interact_Library_Let_s_check_for_psychiatric_conditions_treatments_");
                VO.Add("vco_Interact_Library_Let_s_check_for_the_phrase_I_saw_on_Maya_s_carcass");
                VO.Add("vco_Interact_Library_The_Hard-Alloys_Press_requires_something_called_Mirror_Alloy_let_s_check_if_there_is_something_about_it");
                VO.Add("vco_Interact_Library_I_need_to_find_where_Veles_HQ_are_located");

                // Keycard names; the first is added again in a later block. The last uses a
                // "vco_Examine_" prefix and is searched as written.
                VO.Add("vcoInteract__Locker_Just_a_keycard");
                VO.Add("vcoInteract__Locker_From_the_shelf");
                VO.Add("vco_Examine_prototype_drugs_lab_access_card");


                // Locker room responses. The commas and periods inside these names are part of the
                // files looked up.
                VO.Add("vcoInteract__Locker Room_the dna read in intact and labeled max smith");
                VO.Add("vcoInteract__Locker Room_nothing, my dna is not for this one");
                VO.Add("vcoInteract__Locker Room_if i find it where i can use it, ill come back to carry it");
                VO.Add("vcoInteract__Locker Room_i see no reason to put it back");
                VO.Add("vcoInteract__Locker Room_no match, this dna is wrong one");
                VO.Add("vcoInteract__Locker Room_this dna matches but it wont help me anyway");
                // Identical pairs occur throughout this block; each pair doubles the probe.
                VO.Add("vcoInteract__Locker Room_would you listen to my story, poor door. guess not");
                VO.Add("vcoInteract__Locker Room_would you listen to my story, poor door. guess not");
                VO.Add("vcoInteract__Locker Room_its already been tore from source");
                VO.Add("vcoInteract__Locker Room_the dna read is working no need for cable");
                VO.Add("vcoRepeated_Impossible");
                VO.Add("vcoRepeated_I_fail_to_see_through_this_plan");
                VO.Add("vcoInteract__Locker Room_it was opened with brutal force");
                VO.Add("vcoInteract__Locker Room_there is nothing I can do with it");
                VO.Add("vcoInteract__Locker Room_I_am_not_playing_a_loader");
                VO.Add("vcoInteract__Locker Room_I see no reason to put the door back");
                VO.Add("vcoInteract__Locker Room_Cleaning this locker wont help much");
                VO.Add("vcoInteract__Locker Room_i should test dna match on the reader inside");
                VO.Add("vcoInteract__Locker Room_A few more scratches wont be seen with such damage");
                VO.Add("vcoInteract__Locker Room_just soap wont clean all this mess");
                VO.Add("vcoInteract__Locker Room_i should test dna match on the reader inside");
                VO.Add("vcoInteract__Locker Room_would you listen to a story my poor locker, guess not");
                VO.Add("vcoInteract__Locker Room_would you listen to a story my poor locker, guess not");
                VO.Add("vcoInteract__Locker Room_someone smart did it before me");
                VO.Add("vcoInteract__Locker Room_electricty wont heal it, its dead");
                VO.Add("vcoInteract__Locker Room_its some kind of electricty cable");
                VO.Add("vcoInteract_Lockers1_I_cant_use_it_while_its_lying_on_the_shelf");
                VO.Add("vcoInteract__Locker_Room_I wonder where it belongs");

                // Uniform and crowbar responses with shared "vcoRepeated_" names.
                VO.Add("vcoInteract__Locker Room_Looks_like_a_uniform_of_some_kind");
                VO.Add("vcoRepeated_I_need_to_pick_it_up_before_I_can_use_it");
                VO.Add("vcoRepeated_If_there_is_logic_I_cant_see_it");
                VO.Add("vcoRepeated_I need to take it first");
                VO.Add("vcoInteract__Locker Room_Seems like a metal crow bar");
                VO.Add("vcoInteract__Locker Room_Better to pick it up first");
                VO.Add("vcoInteract__Locker Room_ill need some kind of tool for this");
                // Two adjacent identical entries, followed by another identical pair.
                VO.Add("vcoInteract__Locker Room_im not worries about finger prints");
                VO.Add("vcoInteract__Locker Room_im not worries about finger prints");
                VO.Add("vcoInteract__Locker Room_why break a book_");
                VO.Add("vcoInteract__Locker Room_why break a book_");
                VO.Add("vcoInteract__Locker Room_better to hold both items for this");
                VO.Add("vcoInteract__Locker Room_A solid crowbar will always find a use");

                // Door and book responses.
                VO.Add("vcoRepeated_A_sci_fi_style_door");
                VO.Add("vcoRepeated_Its_supposed_to_be_opened");
                VO.Add("vcoInteract__Locker Room_I'll need a mule for this");
                VO.Add("vcoInteract__Locker Room_it reads edda");
                VO.Add("vcoInteract__Locker Room_better i take it");
                VO.Add("vcoInteract__Locker Room_Its better to read when holding the book");
                VO.Add("vcoInteract__Locker Room_I dont want to damage the book");
                VO.Add("vcoInteract__Locker Room_hide it among pages, well no");
                VO.Add("vcoInteract__Locker Room_lets pick both books and start a collect");
                VO.Add("vcoInteract__Locker Room_Norse myths may come in handy");
                // Locker state variants. "Hibernation Room_locked" is reused here and in many
                // later locker blocks.
                VO.Add("vcoInteract__Locker Room_it has a dna reader labeled Peri Res, its now closed");
                VO.Add("vcoInteract__Locker Room_it has a dna reader labeled peri res, its now open");
                VO.Add("vcoInteract__Locker Room_i already unlocked it");
                VO.Add("vcoInteract__Locker Room_no its too heavy");
                VO.Add("vcoInteract__Hibernation Room_locked");
                VO.Add("vcoInteract__Locker Room_no match wrong dna");
                VO.Add("vcoInteract__Locker Room_dont want to waste soap, I might need it later");
                VO.Add("vcoInteract__Locker Room_no match wrong dna");
                VO.Add("vcoInteract__Locker Room_lock is a poor audience");
                VO.Add("vcoInteract__Locker Room_lock is a poor audience");
                VO.Add("vcoInteract__Locker Room_forcing the locker wont work");
                VO.Add("vcoInteract__Locker Room_its open no need to use a crowbar here");
                // A "Showers" name in a locker block; it recurs in the next block and in the
                // shower section.
                VO.Add("vcoInteract__Showers_Im not putting it back");

                // Three short state names. The apostrophe in "It's" and "Let's" is part of each
                // file name.
                VO.Add("vcoInteract__Locker_Room_of_course_I_have_my_own_DNA");
                VO.Add("vcoInteract__Locker Room_It's open again");
                VO.Add("vcoInteract__Locker Room_Let's close it back");

                // A locker block that repeats much of the previous locker's responses.
                VO.Add("vcoInteract__Locker Room_it has a dna reader labeled Laura Nevernight, its now closed");
                VO.Add("vcoInteract__Locker Room_it has a dna reader labeled laura nevernight, its now open");
                VO.Add("vcoInteract__Locker Room_nothing my dna doesnt match");
                VO.Add("vcoInteract__Locker Room_its unlocked");
                VO.Add("vcoInteract__Locker Room_im not carrying this around no matter what");
                VO.Add("vcoInteract__Hibernation Room_locked");
                VO.Add("vcoInteract__Locker Room_I prefer it closed for now");
                VO.Add("vcoInteract__Locker Room_i already unlocked it");
                VO.Add("vcoInteract__Locker Room_dont want to waste soap, I might need it later");
                VO.Add("vcoInteract__Locker Room_no match wrong dna");
                VO.Add("vcoInteract__Locker Room_lock is a poor audience");
                VO.Add("vcoInteract__Locker Room_lock is a poor audience");
                VO.Add("vcoInteract__Locker Room_forcing the locker wont work");
                VO.Add("vcoInteract__Locker Room_its open no need to use a crowbar here");
                VO.Add("vcoInteract__Showers_Im not putting it back");

                // State names; two adjacent identical entries.
                VO.Add("vcoInteract__Locker_Room_dna_of_blood_matches_locker_is_now_unlocked");
                VO.Add("vcoInteract__Locker Room_It's open again");
                VO.Add("vcoInteract__Locker Room_I prefer it closed for now");
                VO.Add("vcoInteract__Locker Room_I prefer it closed for now");

                // Another locker's variants.
                VO.Add("vcoInteract__Locker Room_its had a dna read labled Maya Ada, its now closed");
                VO.Add("vcoInteract__Locker Room_its has a dna read labeled maya ada. its now open");
                VO.Add("vcoInteract__Locker Room_no match for my dna and this reader");
                VO.Add("vcoInteract__Locker Room_no to bulky");
                // This name carries a leading "RUS" prefix. It is probed in the same Voiceovers
                // folder as an ordinary name, as the literal file "RUSvcoInteract__Hibernation
                // Room_locked.ogg".
                VO.Add("RUSvcoInteract__Hibernation Room_locked");

                // Unlock-method responses. The bomb name here is repeated in each later locker
                // block.
                VO.Add("vcoInteract_Lockers1_Yes_Mayas_blood_will_open_this_locker");
                VO.Add("vcoInteract_LockerRoom_I_dont_know_how_to_use_bombs_like_this_one");
                VO.Add("vcoInteract__Locker_No_need_its_unlocked");
                VO.Add("vcoInteract__Locker Room_take this nasty lock");
                VO.Add("vcoInteract__Locker Room_Boom! And the locker is now open!");

                // Book responses, several of which repeat names from the earlier book block.
                VO.Add("vcoInteract__Locker Room_It's open again");
                VO.Add("vcoInteract__Locker Room_I prefer it closed for now");
                VO.Add("vcoInteract__Locker Room_it is odyssey");
                VO.Add("vcoInteract__Locker Room_book should be taken then used");
                VO.Add("vcoInteract__Locker Room_its hard to read from the floor");
                VO.Add("vcoInteract__Locker Room_I dont want to damage the book");
                VO.Add("vcoInteract__Locker Room_hide it among pages, well no");
                VO.Add("vcoInteract__Locker Room_lets pick both books and start a collect");
                VO.Add("vcoInteract__Locker Room_i always like greek myths");

                // Stethoscope and container responses. One entry contains a space before "first"
                // and is searched with it.
                VO.Add("vco_Interact_Lockers1_Yes_but_after_I_pick_it_up");
                VO.Add("vco_Interact_Lockers1_Why_not_even_stethoscope_can_be_useful");
                VO.Add("vco_Interact_Lockers1_Open_it__How_");
                VO.Add("vco_Interact_Lockers1_I_can_use_stethoscope_on_something_after_I_pick_it_up");
                VO.Add("vcoInteract_Lockers1_A_weird_looking_container");
                VO.Add("vcoInteract_Lockers1_I_need_to_take_it_from_the_shelf_first");
                VO.Add("vcoInteract_Lockers1_It_has_a_keyboard_on_its_lid");
                VO.Add("vcoInteract_Lockers1_I_need_to_hold_it_to_see_whats_inside");
                VO.Add("vcoInteract_Lockers1_Itll_be_easier_if_I_pick_the_container first");
                // Toolbox responses. The comma in one of them is kept.
                VO.Add("vcoInteract__Locker Room_a large box, seemingly with tools of all varieties");
                VO.Add("vcoInteract__Locker Room_rather than choosing umungst tools i prefer to take everything");
                VO.Add("vcoInteract__Locker Room_At least one of those tools might be useful");

                // Keycard and bomb responses. The first entry repeats a name added earlier.
                VO.Add("vcoInteract__Locker_Just_a_keycard");
                VO.Add("vcoInteract__Locker_It_says_Merger_Lab_Access_Card");
                VO.Add("vcoInteract__Locker_Oh_dear_its_a_bomb_and_its_detonator");
                VO.Add("vcoInteract__Locker_Even_this_can_come_in_handy");
                VO.Add("vcoInteract__Locker_It_looks_so_heavy");
                VO.Add("vcoInteract__Locker_I_wonder_if_I_can_even_move_it_hey_its_very_light");
                VO.Add("vcoInteract__Locker_Okay_its_empty_inside");
                // Variants for a DNA-locked locker. Each label and state pair is a separate clip
                // name.
                VO.Add("vcoInteract__Locker_It_has_a_DNA_reader_labeled_Nava_Okaihana_Its_now_closed");
                VO.Add("vcoInteract__Locker_It_has_a_DNA_reader_labeled_Mast_Nakali_Its_now_open");
                VO.Add("vcoInteract__Locker_No_match_with_my_DNA");
                VO.Add("vcoInteract__Locker Room_its unlocked");
                VO.Add("vcoInteract__Locker_I_have_better_things_to_do");
                VO.Add("vcoInteract__Hibernation Room_locked");
                VO.Add("vcoInteract__Locker_Lets_close_it_again");
                VO.Add("vcoInteract__Locker_Carrying_sweaty_towels_sometimes_helps_DNA_matches");
                VO.Add("vcoInteract__Locker_No_lock_can_stand_against_acid");
                VO.Add("vcoInteract__Locker_The_explosion_unlocked_the_locker");
                VO.Add("vcoInteract_LockerRoom_I_dont_know_how_to_use_bombs_like_this_one");
                VO.Add("vcoInteract__Locker_No_need_its_unlocked");
                // The pair at the start of this block is added again, unchanged, in the next
                // block.
                VO.Add("vcoInteract__Locker_It_has_a_DNA_reader_labeled_Rupa_Nakali_Its_now_closed");
                VO.Add("vcoInteract__Locker_It_has_a_DNA_reader_labeled_Rupa_Nakali_Its_now_open");
                VO.Add("vcoInteract__Locker_Nope_my_DNA_doesnt_match");
                VO.Add("vcoInteract__Locker_No_need_I_already_found_a_match");
                VO.Add("vcoInteract__Locker_For_some_reason_I_dont_want_to_carry_the_whole_locker");
                VO.Add("vcoInteract__Hibernation Room_locked");
                VO.Add("vcoInteract__Locker_Lets_open_it_again");
                VO.Add("vcoInteract__Locker_And_close_it");
                VO.Add("vcoInteract__Locker_The_DNA_from_Rupas_hair_matches_now_I_have_access");
                VO.Add("vcoInteract__Locker_Acid_beats_the_lock");
                VO.Add("vcoInteract__Locker_The_bomb_opened_the_locker_for_me");
                VO.Add("vcoInteract_LockerRoom_I_dont_know_how_to_use_bombs_like_this_one");
                VO.Add("vcoInteract__Locker_No_need_its_unlocked");
                // A block that begins with the same two names as the previous one.
                VO.Add("vcoInteract__Locker_It_has_a_DNA_reader_labeled_Rupa_Nakali_Its_now_closed");
                VO.Add("vcoInteract__Locker_It_has_a_DNA_reader_labeled_Rupa_Nakali_Its_now_open");
                VO.Add("vcoInteract__Locker_My_DNA_is_wrong_one");
                VO.Add("vcoInteract__Locker_I_forced_it_open_why_even_bother_with_DNA");
                VO.Add("vcoInteract__Locker_I_dont_want_to_carry_a_locker");
                VO.Add("vcoInteract__Hibernation Room_locked");
                VO.Add("vcoInteract__Locker_Okay_I_will_open_it");
                VO.Add("vcoInteract__Locker_Fine_I_will_close_this_one");
                VO.Add("vcoInteract__Locker_I_hope_that_I_wont_need_acid_somewhere_else_curses_The_locker_is_empty");
                VO.Add("vcoInteract__Locker_Ah_hell_I_wasted_the_bomb_for_an_empty_locker");
                VO.Add("vcoInteract_LockerRoom_I_dont_know_how_to_use_bombs_like_this_one");
                VO.Add("vcoInteract__Locker_The_locker_is_unlocked_now");
                // Helmet and collar responses. "I_ve" keeps its underscore form.
                VO.Add("vcoInteract__Locker_What_a_weird_looking_helmet");
                VO.Add("vcoInteract__Locker_Try_it_on_I_better_pick_it_up_first");
                VO.Add("vcoInteract__Locker_It_has_a_label_Neural_Enhancer");
                VO.Add("vcoInteract__Locker_It_is_the_strangest_pet_collar_I_ve_ever_seen");
                VO.Add("vcoInteract__Locker_Not_now_when_its_on_the_shelf");
                VO.Add("vcoInteract__Locker_Will_it_allow_me_to_control_pets");

                // Door responses under "CrewQuarters", followed by one more locker's variants.
                VO.Add("vcoInteract_CrewQuarters_Door_back_to_western_Hibernation");
                VO.Add("vcoInteract_CrewQuarters_Doors_must_be_opened");
                VO.Add("vcoInteract_CrewQuarters_Applying_anything_on_this_door_is_meaningless");
                VO.Add("vcoInteract__Locker_It_has_a_DNA_reader_labeled_Mast_Nakali_Its_now_closed");
                VO.Add("vcoInteract__Locker_It_has_a_DNA_reader_labeled_Mast_Nakali_Its_now_open");
                VO.Add("vcoInteract__Locker_My_DNA_is_wrong_for_this_locker");
                VO.Add("vcoInteract__Locker_No_need_its_unlocked");
                VO.Add("vcoInteract__Locker_Carry_the_whole_locker_Never");
                VO.Add("vcoInteract__Hibernation Room_locked");
                VO.Add("vcoInteract__Locker Room_I prefer it closed for now");
                // Unlock responses. The period in "correct_DNA._But" stays in the file name.
                VO.Add("vcoInteract_Lockers2_Yes_this_is_correct_DNA");
                VO.Add("vcoInteract_Lockers2_Toothbrush_has_Masts_DNA_on_it");
                VO.Add("vcoInteract__Locker_Acid_has_melted_the_lock");
                VO.Add("vcoInteract__Locker_Boom_And_lock_is_no_more");
                VO.Add("vcoInteract_LockerRoom_I_dont_know_how_to_use_bombs_like_this_one");
                VO.Add("vcoInteract__Locker_Yes_thats_Mast_Nakalis_blood_But_the_locker_is_already_unlocked");
                VO.Add("vcoInteract_Lockers2_Yes_thats_correct_DNA._But_the_locker_is_already_unlocked");
                VO.Add("vcoInteract__Locker_No_need_its_unlocked");







                // Lower deck arrival names, then screen clips. Both screen pairs in this run are
                // added more than once.
                VO.Add("vcoInteract__LowerDeck_gah_what_happened_with_the_lights");
                VO.Add("vcoInteract__LowerDeck_What_a_fortune_I_still_have_that_flashlight");
                VO.Add("vcoScreen6");
                VO.Add("vcoScreen6RUS");
                VO.Add("vcoScreen5RUS");
                VO.Add("vcoScreen5");
                VO.Add("vcoScreen5");
                VO.Add("vcoScreen5RUS");

                // The same screen pair twice in a row; it is added once more near the Reactor room
                // block.
                VO.Add("vcoScreen9");
                VO.Add("vcoScreen9RUS");
                VO.Add("vcoScreen9");
                VO.Add("vcoScreen9RUS");

                // The same screen pair twice; a plain copy of it is added again in the elevator
                // block below.
                VO.Add("vcoScreen8");
                VO.Add("vcoScreen8RUS");
                VO.Add("vcoScreen8");
                VO.Add("vcoScreen8RUS");

                // Door responses in dark and lit states.
                VO.Add("vcoInteract__LowerDeck_Its_a_door_for_sure_but_I_cant_see_the_detail");
                VO.Add("vcoInteract__LowerDeck_This_door_is_very_thick_and_hermetic_It_leads_to_Airlock");
                VO.Add("vcoInteract__LowerDeck_Use_the_door_especially_in_the_dark_Like_how");
                VO.Add("vcoInteract__LowerDeck_Incorrect_action_I_need_to_open_it");
                VO.Add("vcoInteract__LowerDeck_Ill_never_be_able_to_do_that");
                VO.Add("vcoInteract__LowerDeck_Too_dark_for_that");
                VO.Add("vcoInteract__LowerDeck_I_dont_need_to_do_anything_with_the_door_why_bother");

                // Capsule responses mixing three prefix forms.
                VO.Add("vcoInteract_LowerDeck_It_seems_that_this_capsule_contained_some_kind_of_liquid_or_gas");
                VO.Add("vco_Interact_LowerDeck_It_s_been_used_already");
                VO.Add("vcoInteract_LowerDeck_No_way_I_am_touching_that");
                VO.Add("vcoInteract_LowerDeck_Someone_already_opened_it");
                VO.Add("vco_Interact_LowerDeck_I_don_t_believe_I_can_salvage_something_here");
                VO.Add("vco_Interact_LowerDeck_Huh__Reload_this_capsule_with_harigol__Why_would_I_");
                VO.Add("vco_Interact_LowerDeck_Achilles_-_step_back_");
                VO.Add("vco_Interact_LowerDeck_Collect_traces_with_a_toothbrush__Nope");
                VO.Add("vco_Interact_LowerDeck_I_don_t_need_to_destroy_of_what_remains_here");

                // Elevator responses. A screen clip name is placed inside this block.
                VO.Add("vcoInteract__LowerDeck_So_dark_I_think_its_an_elevator");
                VO.Add("vcoInteract__LowerDeck_Its_an_elevator");
                VO.Add("vcoInteract__LowerDeck_Id_rather_open_it_anyway_its_not_working");
                VO.Add("vcoInteract__LowerDeck_Id_rather_open_it");
                VO.Add("vcoInteract__LowerDeck_Thats_not_possible");
                VO.Add("vcoInteract__LowerDeck_Not_a_chance_until_I_restore_the_power");
                VO.Add("vcoInteract__LowerDeck_I_wont_take_this_radioactive_thing_to_living_quarters");
                VO.Add("vcoScreen4");
                VO.Add("vcoInteract_LowerDeck_I_cant_fit_in_the_elevator_while_in_space_suit");
                VO.Add("vcoInteract__LowerDeck_Elevator_is_working_fine_I_dont_need_to_do_anything");
                VO.Add("vcoInteract__LowerDeck_Its_too_dark_here_to_try_anything");
                VO.Add("vcoInteract__LowerDeck_Even_if_I_force_the_door_it_wont_help_me_get_back_up");
                VO.Add("vcoInteract__LowerDeck_Useless_the_problem_isnt_here");
                VO.Add("vcoInteract__LowerDeck_Those_parts_wont_help_me_get_it_back_online");
                VO.Add("vcoInteract__LowerDeck_Nothing_to_repair_here_problem_is_elsewhere");
                VO.Add("vcoInteract__LowerDeck_Break_the_door_then_use_rope_to_climb_back_up_No");
                VO.Add("vcoInteract__LowerDeck_I_am_already_using_it");
                VO.Add("vcoInteract__LowerDeck_Tie_flashlight_here_Bad_idea");
                VO.Add("vcoInteract__LowerDeck_Tie_flashlight_here_Bad_idea");
                VO.Add("vcoInteract__LowerDeck_I_cant_use_the_lamp_on_elevator");
                VO.Add("vcoInteract__LowerDeck_No_I_must_find_a_way_to_get_rid_of_it");
                VO.Add("vcoInteract__LowerDeck_This_can_provide_power_but_I_cant_connect_it_to_elevator");
                VO.Add("vcoInteract__LowerDeck_Force_the_door_then_somehow_use_chain_to_get_back_up_Bad_idea");
                VO.Add("vcoInteract__LowerDeck_I_can_unlock_the_door_with_it_but_it_would_be_of_no_use");
                VO.Add("vcoInteract__LowerDeck_No_chance_this_helps_me_with_disabled_elevator");
                // A second elevator block that repeats most of the first. It carries a different
                // screen name and drops some entries.
                VO.Add("vcoInteract__LowerDeck_So_dark_I_think_its_an_elevator");
                VO.Add("vcoInteract__LowerDeck_Its_an_elevator");
                VO.Add("vcoInteract__LowerDeck_Id_rather_open_it_anyway_its_not_working");
                VO.Add("vcoInteract__LowerDeck_Id_rather_open_it");
                VO.Add("vcoInteract__LowerDeck_Thats_not_possible");
                VO.Add("vcoInteract__LowerDeck_Not_a_chance_until_I_restore_the_power");
                VO.Add("vcoInteract__LowerDeck_I_wont_take_this_radioactive_thing_to_living_quarters");
                VO.Add("vcoScreen8");
                VO.Add("vcoInteract_LowerDeck_I_cant_fit_in_the_elevator_while_in_space_suit");
                VO.Add("vcoInteract__LowerDeck_Elevator_is_working_fine_I_dont_need_to_do_anything");
                VO.Add("vcoInteract__LowerDeck_Its_too_dark_here_to_try_anything");
                VO.Add("vcoInteract__LowerDeck_Even_if_I_force_the_door_it_wont_help_me_get_back_up");
                VO.Add("vcoInteract__LowerDeck_Useless_the_problem_isnt_here");
                VO.Add("vcoInteract__LowerDeck_Nothing_to_repair_here_problem_is_elsewhere");
                VO.Add("vcoInteract__LowerDeck_Break_the_door_then_use_rope_to_climb_back_up_No");
                VO.Add("vcoInteract__LowerDeck_I_cant_use_the_lamp_on_elevator");
                VO.Add("vcoInteract__LowerDeck_No_I_must_find_a_way_to_get_rid_of_it");
                VO.Add("vcoInteract__LowerDeck_This_can_provide_power_but_I_cant_connect_it_to_elevator");
                VO.Add("vcoInteract__LowerDeck_Force_the_door_then_somehow_use_chain_to_get_back_up_Bad_idea");
                VO.Add("vcoInteract__LowerDeck_I_can_unlock_the_door_with_it_but_it_would_be_of_no_use");
                
                // Door responses. Two identical "I_cant_pick_up_a_door" entries occur in this
                // block.
                VO.Add("vcoInteract__LowerDeck_A_door_I_cant_see_the_details");
                VO.Add("vcoInteract__LowerDeck_Another_door");
                VO.Add("vcoInteract__LowerDeck_In_this_darkness2");
                VO.Add("vcoInteract__LowerDeck_Use_door_How");
                VO.Add("vcoInteract__LowerDeck_I_cant_pick_up_a_door");
                VO.Add("vcoInteract__LowerDeck_I_wont_see_what_I_am_doing");
                VO.Add("vcoInteract__LowerDeck_There_is_no_need_for_that");
                VO.Add("vcoInteract__LowerDeck_Its_a_door_Cant_say_more_with_such_little_light");
                VO.Add("vcoInteract__LowerDeck_A_door_just_like_any_other");
                VO.Add("vcoInteract__LowerDeck_Using_the_door_is_a_bad_idea_especially_when_its_dark");
                VO.Add("vcoInteract__LowerDeck_I_dont_understand_how_a_door_can_be_used");
                VO.Add("vcoInteract__LowerDeck_I_cant_pick_up_a_door");
                VO.Add("vcoInteract__LowerDeck_No_chance_in_those_conditions");
                VO.Add("vcoInteract__LowerDeck_No_need_for_that");
                VO.Add("vcoInteract__LowerDeck_Some_kind_of_door_too_dark_in_here_to_say_more");
                VO.Add("vcoInteract__LowerDeck_A_large_door_with_radiation_sign_on_it");
                VO.Add("vcoInteract__LowerDeck_Too_dark_to_try_using_the_door");
                VO.Add("vcoInteract__LowerDeck_Not_like_that_I_need_just_to_open_it");
                VO.Add("vcoInteract__LowerDeck_Taking_doors_is_not_possible");
                VO.Add("vcoInteract__LowerDeck_I_can_barely_see_it_less_try_anything_on_it");
                VO.Add("vcoInteract__LowerDeck_There_is_no_need_to_try_anything_on_this_door");
                
                // Body responses.
                VO.Add("vco_Interact_LowerDeck_Another_dead_girl_So_many_dead_");
                VO.Add("vco_Interact_LowerDeck_My_God_that_s_Rupa_The_murderer_got_her_too_");
                VO.Add("vco_Interact_LowerDeck_What_nonsense_how_she_can_be_used__");
                VO.Add("vco_Interact_LowerDeck_I_can_order_robot_to_move_her_from_morgue_console");
                VO.Add("vco_Interact_LowerDeck_Doing_it_in_the_morgue_will_be_smarter");
                VO.Add("vco_Interact_LowerDeck_I_will_cut_off_one_of_her_hair_I_might_need_it");
                VO.Add("vco_Interact_LowerDeck_I_am_not_doing_her_an_autopsy_");
                VO.Add("vco_Interact_LowerDeck_Melt_her_body_with_an_acid__That_s_just_insane_");
                VO.Add("vco_Interact_LowerDeck_For_a_DNA_sample__I_better_take_a_hair");
                VO.Add("vco_Interact_LowerDeck_I_guess_she_no_longer_needs_it");
                VO.Add("vco_Interact_LowerDeck_Yes_that_s_hers");
                
                // Main console responses.
                VO.Add("vcoInteract__Main_console_Its_the_main_colnsole_capable_of_controlling_everything_on_this_ship");
                VO.Add("vcoInteract__Main_console_Its_the_main_colnsole_and_its_not_working");
                VO.Add("vcoInteract__Main_console_Its_the_main_colnsole_and_now_its_working_again");
                VO.Add("vcoInteract__Main_console_There_is_no_way_to_Move_it_around");
                VO.Add("vcoInteract__Main_console_I_dont_want_to_touch_anything_inside_it");
                VO.Add("vcoInteract__Main_console_I_must_be_sure_that_the_problem_is_here_before_I_do_anything");
                VO.Add("vcoInteract__Main_console_No_need_everything_is_working_perfectly");

                // Door responses, in short blocks.
                VO.Add("vcoInteract__Main_console_It_leads_back_to_Main_Hall");
                VO.Add("vcoInteract__Main_console_This_is_to_be_opened_not_used");

                VO.Add("vcoInteract__Main_console_Behind_this_door_is_Server_Room");
                VO.Add("vcoInteract__Main_console_I_better_open_it");

                VO.Add("vcoInteract__Main_console_Take_the_door_Or_the_whole_room");
                VO.Add("vcoInteract__Main_console_Why_do_anything_with_the_door_at_all");

                // Screen pairs.
                VO.Add("vcoScreen16");
                VO.Add("vcoScreen16RUS");

                VO.Add("vcoScreen13");
                VO.Add("vcoScreen13RUS");
                VO.Add("vcoScreen18");
                VO.Add("vcoScreen18RUS");

                // Door responses. Two adjacent identical elevator-door names end this block.
                VO.Add("vcoInteract_CrewQuarters_This_leads_to_ship_prison");
                VO.Add("vcoInteract_Prison_Use_A_door");
                VO.Add("vcoInteract_CrewQuarters_Carry_just_the_door_or_the_whole_cell_area");
                VO.Add("vcoInteract_Prison_Its_protected_with_laser_grid_and_I_dont_know_how_to_disable_it");
                VO.Add("vcoInteract_CrewQuarters_Its_open_I_dont_need_to_use_anything_here");
                VO.Add("vcoInteract_LowerDeck_It_an_elevator_door");
                VO.Add("vcoInteract_LowerDeck_It_an_elevator_door");

                // Main hall door responses.
                VO.Add("vcoInteract_MainHall_This_door_leads_to_the_ships_Main_Console_room");
                VO.Add("vcoInteract_MainHall_Even_doors_leading_to_important_places_are_to_be_opened_and_not_used");
                VO.Add("vcoInteract_MainHall_Carrying_a_door_is_a_dream_of_my_life");
                VO.Add("vcoInteract_MainHall_Beyond_this_door_is_a_wing_with_scientific_rooms");

                // The same six names are added three times in a row, once per blood pack. Each
                // absent file is listed three times.
                VO.Add("vcoInteract__Medical_bay_Someone_had_thrown_blood_packs_on_the_floor_On_purpose_I_am_sure");
                VO.Add("vcoInteract__Medical_bay_Not_from_the_floor");
                VO.Add("vcoInteract__Medical_bay_Those_bastards_Removed_all_the_labels_on_purpose");
                VO.Add("vcoInteract__Medical_bay_Yes_better_not_left_it_here");
                VO.Add("vcoInteract__Medical_bay_What_the_hell_Where_are_labels");
                VO.Add("vcoInteract__Medical_bay_Maybe__but_not_while_this_blood_pack_is_on_the_floor");
                VO.Add("vcoInteract__Medical_bay_Someone_had_thrown_blood_packs_on_the_floor_On_purpose_I_am_sure");
                VO.Add("vcoInteract__Medical_bay_Not_from_the_floor");
                VO.Add("vcoInteract__Medical_bay_Those_bastards_Removed_all_the_labels_on_purpose");
                VO.Add("vcoInteract__Medical_bay_Yes_better_not_left_it_here");
                VO.Add("vcoInteract__Medical_bay_What_the_hell_Where_are_labels");
                VO.Add("vcoInteract__Medical_bay_Maybe__but_not_while_this_blood_pack_is_on_the_floor");
                VO.Add("vcoInteract__Medical_bay_Someone_had_thrown_blood_packs_on_the_floor_On_purpose_I_am_sure");
                VO.Add("vcoInteract__Medical_bay_Not_from_the_floor");
                VO.Add("vcoInteract__Medical_bay_Those_bastards_Removed_all_the_labels_on_purpose");
                VO.Add("vcoInteract__Medical_bay_Yes_better_not_left_it_here");
                VO.Add("vcoInteract__Medical_bay_What_the_hell_Where_are_labels");
                VO.Add("vcoInteract__Medical_bay_Maybe__but_not_while_this_blood_pack_is_on_the_floor");

                // Console responses.
                VO.Add("vcoInteract__Medical_bay_This_is_medical_bay_computer");
                VO.Add("vcoInteract__Medical_bay_Carry_this_console_Why");
                VO.Add("vcoInteract__Medical_bay_No_I_need_it_working");

                // Destroyed-console responses. One entry repeats a name from the block above.
                VO.Add("vcoInteract_MedicalBay_Oh_dear_Someone_destroyed_the_computer");
                VO.Add("vcoInteract_MedicalBay_Its_crashed_it_will_never_work");
                VO.Add("vcoInteract__Medical_bay_Carry_this_console_Why");
                VO.Add("vcoInteract_MedicalBay_No_point_checking_inside_it_will_never_work_again");
                VO.Add("vco_Interact_MedicalBay_Whatever_I_do_it_s_impossible_to_fix_this_computer");
                // Freezer responses.
                VO.Add("vcoInteract__Medical_bay_Freezer_for_storing_blood_for_transfusion_Its_closed");
                VO.Add("vcoInteract__Medical_bay_Freezer_for_storing_blood_for_transfusion_Its_empty");

                VO.Add("vcoInteract__Medical_bay_Its_broken");
                VO.Add("vcoInteract__Medical_bay_I_dont_need_a_broken_freezer");
                VO.Add("vco_Interact_MedicalBay_Break_this_freezer__Why_");
                VO.Add("vco_Interact_MedicalBay_I_don_t_need_its_parts_neither_I_think_there_is_something_inside");
                VO.Add("vco_Interact_MedicalBay_That_s_where_I_took_it_from");
                VO.Add("vco_Interact_MedicalBay_I_don_t_need_to_store_food");

                // Door and pod responses. "No_too_bulky" is added twice in this block.
                VO.Add("vcoInteract__Medical_bay_This_is_the_door_to_Morgue");
                VO.Add("vcoInteract__Medical_bay_Opening_it_is_more_sound_plan");
                VO.Add("vcoInteract__Medical_bay_I_dont_think_I_can");
                VO.Add("vcoInteract__Medical_bay_This_small_door_leads_to_Pharmacy");
                VO.Add("vcoInteract__Medical_bay_Even_such_small_doors_should_be_opened_instead_of_using");
                VO.Add("vcoInteract__Medical_bay_Patient_can_stand_inside_this_pod_and_the_medical_bay_devices_will_treat_him");
                VO.Add("vcoInteract__Medical_bay_I_better_use_this_console_first");
                VO.Add("vcoInteract__Medical_bay_No_too_bulky");
                VO.Add("vcoInteract__Medical_bay_It_will_open_once_I_use_the_console");
                VO.Add("vcoInteract_MedicalBay_How_horrid_The_treatment_pod_is_devastated");
                VO.Add("vcoInteract_MedicalBay_Its_of_no_use_now");
                VO.Add("vcoInteract__Medical_bay_No_too_bulky");
                VO.Add("vcoInteract_MedicalBay_Why_bother_it_wont_help_me");
                VO.Add("vco_Interact_MedicalBay_I_can_t_repair_it_whatever_I_do");
                VO.Add("vcoInteract__Medical_bay_This_is_the_door_to_Psychiatric_Ward");
                VO.Add("vcoInteract__Medical_bay_For_some_reason_I_think_that_opening_it_will_be_smarter");

                // Merger responses.
                VO.Add("vcoInteract__Merger_Its_called_Merger_Its_supposed_to_create_wondrous_items_from_basic_materials");
                VO.Add("vcoInteract__Merger_The_Merger_cant_produce_anything_before_I_put_materials_inside");
                VO.Add("vcoInteract__Merger_Either_some_materials_are_missing_or_there_is_something_not_needed");
                VO.Add("vcoInteract_Merger_There_are_no_materials_inside");
                VO.Add("vcoInteract_Merger_Ill_take_everything_back");
                VO.Add("vcoInteract__Merger_I_dont_want_to_risk_breaking_this_miraculous_device");

                // Material responses.
                VO.Add("vcoInteract__Merger_Lets_put_copper_inside");
                VO.Add("vcoInteract__Merger_I_think_I_will_need_the_steel_for_whatever_I_want_to_craft");
                VO.Add("vcoInteract__Merger_No_one_can_make_a_good_dish_without_plastic");
                VO.Add("vcoInteract__Merger_With_postrium_I_can_make_something_really_cool");
                VO.Add("vcoInteract__Merger_No_truly_great_thing_can_be_without_Xenride");
                

                // Further material names in the "vco_Interact_" form.
                VO.Add("vco_Interact_Merger_Varazium_goes_in");
                VO.Add("vco_Interact_Merger_Let_s_try_using_this_rare_Cantronite_");
                VO.Add("vco_Interact_Merger_I_have_no_clue_how_light_can_be_processed_but_who_cares");
                VO.Add("vco_Interact_Merger_Here_my_dear_Merger_take_this_Resonating_Antrite");

                // Product responses. The exclamation marks are kept in the last two names.
                VO.Add("vcoInteract__Merger_Perfect_The_Merger_produced_Quantronic_Core");
                VO.Add("vcoInteract__Merger_Hooray_The_Merger_build_the_Skeleton_Key");
                VO.Add("vco_Interact_Merger_I_never_believed_that_containers_for_antimatter_even_exist_!");
                VO.Add("vco_Interact_Merger_ay_I_made_a_laser_that_can_cut_walls_!");

                // Droid responses.
                VO.Add("vcoInteract_Morgue_Someone_destroyed_the_droid");
                VO.Add("vcoInteract_Morgue_It_will_never_be_used_again");
                VO.Add("vcoInteract_Morgue_I_dont_need_anything_from_broken_droid");
                VO.Add("vcoInteract__Morgue_I_am_not_interested_of_whats_inside_this_robot");
                VO.Add("vco_Interact_Morgue_There_is_nothing_that_can_help_me_repait_it");

                // Console and door responses.
                VO.Add("vcoInteract__Morgue_Carry_this_console_Why");
                VO.Add("vcoInteract__Morgue_No_I_need_it_working");
                VO.Add("vcoInteract_Morgue_They_broke_the_morgue_console");
                VO.Add("vcoInteract_Morgue_There_is_no_way_to_make_it_working_again");
                VO.Add("vcoInteract_Morgue_Nothing_that_I_may_attempt_will_repair_it");
                VO.Add("vco_Interact_Morgue_It_can_t_be_fixed_by_any_means");
                VO.Add("vcoInteract__Morgue_Back_to_main_wing_of_Medical_Bay");
                VO.Add("vcoInteract__Morgue_I_prefer_to_open_it");

                // Robot and freezer responses.
                VO.Add("vcoInteract__Morgue_I_think_this_robot_is_specifically_for_doing_autopsies");
                VO.Add("vcoInteract__Morgue_It_doesnt_have_interface_or_parts_suitable_for_communication");
                VO.Add("vcoInteract__Morgue_I_dont_need_a_robot_with_me");
                VO.Add("vcoInteract__Morgue_I_am_not_interested_of_whats_inside_this_robot");
                VO.Add("vco_Interact_Morgue_I_know_nothing_of_how_it_works_so_the_less_I_interact_with_it_the_better");
                VO.Add("vcoInteract__Morgue_Dead_bodies_are_kept_here");
                VO.Add("vcoInteract__Morgue_I_dont_need_to_interact_with_those_freezers");
                VO.Add("vcoInteract__Morgue_No_way_I_touch_the_bodies_myself");
                VO.Add("vcoInteract__Morgue_No_I_better_use_console_to_make_robot_do_it");
                VO.Add("vco_Interact_Morgue_This_vandalism_is_just_silly");
                VO.Add("vco_Interact_Morgue_This_freezer_is_for_dead_bodies_not_food");
                
                // Responses for one body.
                VO.Add("vcoInteract__Morgue_Her_name_is_Laura_Nevernight_There_is_a_report_about_her_autopsy_in_the_computer");
                VO.Add("vcoInteract__Morgue_Use_her_Like_how");
                VO.Add("vcoInteract__Morgue_Let_her_stay_in_the_morgue");
                VO.Add("vcoInteract__Morgue_Let_the_robot_do_autopsy");

                // Responses for another body. The last two names repeat entries from the
                // hibernation pod block.
                VO.Add("vcoInteract__Morgue_His_name_is_Max_Smith_There_is_a_report_about_his_autopsy_in_the_computer");
                VO.Add("vcoInteract__Morgue_How_I_can_use_a_dead_man");
                VO.Add("vcoInteract__Morgue_For_the_dead_its_better_to_stay_in_the_morgue");
                VO.Add("vcoInteract__Morgue_No_way_Let_robot_do_it");
                VO.Add("vcoInteract__Hibernation Room_I might need his dna sample, i'll cut off one of his hair");
                VO.Add("vcoInteract__Hibernation Room_I already got his hair I dont need more");
                
                // Another body's responses.
                VO.Add("vcoInteract__Morgue_Her_name_is_Rupa_Nakali_There_is_a_report_about_her_autopsy_in_the_computer");
                VO.Add("vcoInteract__Morgue_I_dont_know_how_to_use_a_dead_girl_neither_I_want_to");
                VO.Add("vcoInteract__Morgue_I_dont_want_to_carry_a_dead_woman_around_the_ship");
                VO.Add("vcoInteract__Morgue_I_am_not_good_at_doing_autopsies_there_is_a_robot_for_it");
                VO.Add("vcoInteract_Morgue_I_might_need_her_hair_for_DNA_sample");
                VO.Add("vcoInteract_Morgue_I_already_have_one_her_hair_thatll_be_enough_for_DNA_sample");

                // Another body's responses, followed by table and scalpel responses; one scalpel
                // name is added twice.
                VO.Add("vcoInteract__Morgue_His_name_is_MastNakali_There_is_a_report_about_his_autopsy_in_the_computer");
                VO.Add("vcoInteract_Morgue_There_is_no_way_to_use_a_dead_person");
                VO.Add("vcoInteract_Morgue_Nope_he_stays_here");
                VO.Add("vcoInteract_Morgue_There_is_a_robot_for_it");
                VO.Add("vcoInteract__Morgue_Its_a_table_for_autopsies");
                VO.Add("vcoInteract_Morgue_To_do_an_autopsy_I_must_activate_the_droid_from_console");
                VO.Add("vcoInteract__Morgue_Its_way_too_heavy_to_drag_around");
                VO.Add("vcoInteract__Morgue_Its_a_medical_scalpel");
                VO.Add("vcoInteract__Morgue_I_can_use_it_only_if_I_hold_it");
                VO.Add("vcoInteract__Morgue_Its_sharp_I_better_be_careful");
                VO.Add("vcoInteract__Morgue_I_can_try_but_need_to_take_the_scalpel_first");
                VO.Add("vcoInteract__Morgue_A_small_table_with_a_scalpel_on_it");
                VO.Add("vcoInteract__Morgue_Just_another_small_table");
                VO.Add("vcoInteract__Morgue_I_can_use_it_only_if_I_hold_it");
                VO.Add("vcoInteract__Morgue_I_dont_think_I_will_ever_need_this");

                // Several names carry the "RUS" prefix, and one is followed by its unprefixed
                // twin. Each form is a separate file in the same folder.
                VO.Add("RUSvco_Interact_NeoPhysicsLab_Quite_scary_looking_robot_rat");
                VO.Add("RUSvco_Interact_NeoPhysicsLab_I_guess_that_s_the_android_rat_I_read_about_just_a_toy");
                VO.Add("vco_Interact_NeoPhysicsLab_I_guess_that_s_the_android_rat_I_read_about_just_a_toy");
                VO.Add("RUSvco_Interact_NeoPhysicsLab_It_s_just_a_toy");
                VO.Add("RUSvco_Interact_NeoPhysicsLab_What__No_way_");
                VO.Add("RUSvco_Interact_NeoPhysicsLab_It_might_have_some_usable_parts_but_I_need_to_take_it_first");
                VO.Add("vco_Interact_NeoPhysicsLab_No_I_am_not_touching_it_");
                VO.Add("vcoRepeated_I need to take it first");
                // Box responses. One entry repeats a Bunker name.
                VO.Add("vco_Interact_NeoPhysicsLab_It_s_a_carton_box_Don_t_know_what_s_inside");
                VO.Add("vco_Interact_NeoPhysicsLab_It_must_the_special_chemicals_for_extreme_cases");
                VO.Add("vco_Interact_NeoPhysicsLab_I_don_t_know_what_it_is_so_can_t_use");
                VO.Add("vco_Interact_Bunker_Gotta_pick_it_up_first_");
                VO.Add("vco_Interact_NeoPhysicsLab_I_prefer_not_to_touch_what_I_don_t_know");
                VO.Add("vco_Interact_NeoPhysicsLab_It_will_be_of_use_some_day");
                VO.Add("vco_Interact_NeoPhysicsLab_Better_not_look_inside_maybe_some_monter_will_jump_out");
                VO.Add("vco_Interact_NeoPhysicsLab_Better_if_it_stays_closes_until_I_need_it");
                VO.Add("vco_Interact_NeoPhysicsLab_I_can_t_merge_it_with_anything_until_I_know_what_it_is_");
                VO.Add("vco_Interact_NeoPhysicsLab_I_should_take_it_before_trying_this");
                // Console responses.
                VO.Add("vco_Interact_NeoPhysicsLab_It_it_a_computer_console_with_a_hatch");
                VO.Add("vco_Interact_NeoPhysicsLab_It_s_a_delivery_console_that_allows_taking_stuff_from_Engineering_Bay_directly_from_here");
                VO.Add("vco_Interact_NeoPhysicsLab_I_prefer_to_learn_what_s_it_for_first");
                VO.Add("vco_Interact_NeoPhysicsLab_No_it_s_too_big_and_heavy");
                VO.Add("vco_Interact_NeoPhysicsLab_Why_would_I_do_this_");
                VO.Add("vco_Interact_NeoPhysicsLab_pen_a_hatch__There_is_nothing_inside");
                VO.Add("vco_Interact_NeoPhysicsLab_The_hatch_will_open_once_I_send_the_request");
                VO.Add("vco_Interact_NeoPhysicsLab_I_should_just_use_it");
                // A long response sequence in which a block of names is added twice. Apostrophes
                // and single quotes inside these names stay in the file names.
                VO.Add("vcoInteract_NeoPhysics_At_last_The_evil_Maya_is_dead_Wait_something_is_strange_here_Let_me_look_at_her_again");
                VO.Add("vcoInteract_NeoPhysics_What_How_I_can_use_her_exactly_Turn_into_a_zombie");
                VO.Add("vcoInteract_NeoPhysics_I_am_not_moving_her_After_all_she_did_let_hewr_body_be_mutilated_");
                VO.Add("vcoInteract_NeoPhysics_I_don't_care_about_her_autopsy_");
                VO.Add("vcoInteract_NeoPhysics_She_is_already_dead_");
                VO.Add("vcoInteract_NeoPhysics_Why_would_I_use_anything_on_her");
                VO.Add("vcoInteract_NeoPhysics_How_can_it_be_It's_not_a_mask_it's_her_face_Is_she_an_android_");
                VO.Add("vcoInteract_NeoPhysics_What_How_I_can_use_her_exactly_Turn_into_a_zombie");
                VO.Add("vcoInteract_NeoPhysics_I_am_not_moving_her_After_all_she_did_let_hewr_body_be_mutilated_");
                VO.Add("vcoInteract_NeoPhysics_I_don't_care_about_her_autopsy_");
                VO.Add("vcoInteract_NeoPhysics_She_is_already_dead_");
                VO.Add("vcoInteract_NeoPhysics_Why_would_I_use_anything_on_her");
                VO.Add("vcoInteract_NeoPhysics_She_is_a_robot_But_to_be_sure_I_must_remove_her_skin");
                VO.Add("vcoInteract_NeoPhysics_I_don't_need_to_use_her_I_need_to_check_what's_inside_of_her_");
                VO.Add("vcoInteract_NeoPhysics_I_can_examine_her_here_well_enough_");
                VO.Add("vcoInteract_NeoPhysics_I'll_need_a_tool_for_this");
                VO.Add("vcoInteract_NeoPhysics_I_killed_her_Now_I_need_to_inspect_her_more_closely");
                VO.Add("vcoInteract_NeoPhysics_The_idea_is_correct_but_I_need_something_more_accurate_");
                VO.Add("vcoInteract_NeoPhysics_Neither_of_those_tools_can_be_used_to_skin_her");
                VO.Add("vcoInteract_NeoPhysics_I'll_need_something_more_subtle");
                VO.Add("vcoInteract_NeoPhysics_How_can_it_be_It's_not_a_mask_it's_her_face_Is_she_an_android_");
                VO.Add("vcoInteract_NeoPhysics_No_it_won't_help_me_in_any_way");
                VO.Add("vcoInteract_NeoPhysics_I_see_an_inscription_on_her_inside_parts_'Reality_Incognita'_I_think_I_should_check_library_about_this_");
                VO.Add("vcoInteract_NeoPhysics_She_had_served_her_purpose_");
                VO.Add("vcoInteract_NeoPhysics_I_don't_need_broken_android_");
                VO.Add("vcoInteract_NeoPhysics_Why_would_I_reattach_her_skin_back");
                VO.Add("vcoInteract_NeoPhysics_I_am_done_with_her_");
                // Device responses.
                VO.Add("vco_Interact_NeoPhysicsLab_Some_really_strange_looking_device");
                VO.Add("vco_Interact_NeoPhysicsLab_Hmm_it_must_be_Miniaturized_Particle_Accelerator");
                VO.Add("vco_Interact_NeoPhysicsLab_I_can_t_use_it_since_I_don_t_even_know_what_it_is_");
                VO.Add("vco_Interact_NeoPhysicsLab_Take_antimatter_by_bare_hands__Yeah_like_hell_I_will_");
                VO.Add("vco_Interact_NeoPhysicsLab_I_don_t_want_to_risk_and_take_something_that_weird_looking");
                VO.Add("vco_Interact_NeoPhysicsLab_I_don_t_need_to_take_the_device_I_need_to_take_from_it_");
                VO.Add("vco_Interact_NeoPhysicsLab_Cover_it_with_something__Why_");
                VO.Add("vco_Interact_NeoPhysicsLab_The_less_I_interract_with_antimatter_the_better");
                VO.Add("vco_Interact_NeoPhysicsLab_How_would_I_combine_something_with_whatever_it_is");
                VO.Add("vco_Interact_NeoPhysicsLab_I_never_thought_I_d_need_to_carry_antimatter_");
                VO.Add("vco_Interact_NeoPhysicsLab_This_won_t_help_me_carry_antimatter_");
                VO.Add("vco_Interact_NeoPhysicsLab_This_device_will_have_no_impact_on_this");
                // Capsule responses.
                VO.Add("vco_Interact_NeoPhysicsLab_What_a_strange_thing_");
                VO.Add("vco_Interact_NeoPhysicsLab_This_must_be_Paratempus_Capsule_used_to_store_light");
                VO.Add("vco_Interact_NeoPhysicsLab_If_I_d_only_knew_how_");
                VO.Add("vco_Interact_NeoPhysicsLab_It_will_be_easier_to_use_when_holding");
                VO.Add("vco_Interact_NeoPhysicsLab_Better_not_who_knows_what_it_is");
                VO.Add("vco_Interact_NeoPhysicsLab_Does_it_really_store_light_");
                VO.Add("vco_Interact_NeoPhysicsLab_I_am_not_in_the_mood_for_random_breaking");
                VO.Add("vco_Interact_NeoPhysicsLab_This_thing_might_be_useful_better_not_break_it_for_fun");
                VO.Add("vco_Interact_NeoPhysicsLab_I_have_no_clue_how_to_merge_it_with_something");
                VO.Add("vco_Interact_NeoPhysicsLab_I_should_start_with_picking_it_up");
                VO.Add("vco_Interact_NeoPhysicsLab_If_I_d_only_knew_what_it_is");
                // Responses for a further device.
                VO.Add("vco_Interact_NeoPhysicsLab_According_to_the_book_it_returns_materials_to_original_matter_whatever_it_means");
                VO.Add("vco_Interact_NeoPhysicsLab_Not_before_I_learn_it_s_purpose");
                VO.Add("vco_Interact_NeoPhysicsLab_I_need_to_put_something_inside");
                VO.Add("vco_Interact_NeoPhysicsLab_I_won_t_move_unidentified_machinery");
                VO.Add("vco_Interact_NeoPhysicsLab_I_can_t_it_weights_too_much_for_me");
                VO.Add("vco_Interact_NeoPhysicsLab_Hmm_there_is_nothing_inside_this_container");
                VO.Add("vco_Interact_NeoPhysicsLab_I_won_t_put_anything_inside_until_I_know_why_I_am_doing_this");
                // Two book responses, then a bottle block. One bottle name repeats an earlier
                // "Better_if_it_stays_closes_until_I_need_it" entry.
                VO.Add("vco_Interact_NeoPhysicsLab_I_pity_books_but_it_s_me_or_them");
                VO.Add("vco_Interact_NeoPhysicsLab_The_idea_is_good_but_I_need_more_books");
                VO.Add("vco_Interact_NeoPhysicsLab_Another_bottle_with_unknown_liquid");
                VO.Add("vco_Interact_NeoPhysicsLab_I_guess_this_is_Rejuvinator");
                VO.Add("vco_Interact_NeoPhysicsLab_I_prefer_not_to_drink_unknown_beverages");
                VO.Add("vco_Interact_NeoPhysicsLab_I_won_t_use_it_on_myself_");
                VO.Add("vco_Interact_NeoPhysicsLab_No_maybe_it_will_explode_in_my_hands_");
                VO.Add("vco_Interact_NeoPhysicsLab_Yes_everything_might_be_useful");
                VO.Add("vco_Interact_NeoPhysicsLab_I_won_t_open_until_I_learn_more_about_what_it_can_be");
                VO.Add("vco_Interact_NeoPhysicsLab_Better_if_it_stays_closes_until_I_need_it");
                VO.Add("vco_Interact_NeoPhysicsLab_I_am_not_playing_with_unfamiliar_liquids");
                VO.Add("vco_Interact_NeoPhysicsLab_Whatever_I_want_to_do_with_Rejuvinator_I_must_pick_it_up_first");
                // Press responses; hyphens are kept.
                VO.Add("vco_Interact_NeoPhysicsLab_I_have_no_clue_of_what_it_is_but_it_looks_cool_");
                VO.Add("vco_Interact_NeoPhysicsLab_According_to_the_book_it_s_Neo_Physics_Ultra-Hard_Alloys_Press");
                VO.Add("vco_Interact_NeoPhysicsLab_It_does_have_a_console_but_I_won_t_touch_it_until_I_know_what_it_is_exactly");
                VO.Add("vco_Interact_NeoPhysicsLab_No_way_I_can_move_it_whatever_it_is");
                VO.Add("vco_Interact_NeoPhysicsLab_No_way_I_can_move_this_Ultra-thing");
                VO.Add("vco_Interact_NeoPhysicsLab_What_to_do_with_that__I_don_t_even_know_what_s_that_exactly");
                VO.Add("vco_Interact_NeoPhysicsLab_Open_or_close_what__That_s_silly");
                VO.Add("vco_Interact_NeoPhysicsLab_Interaction_with_this_device_is_through_the_console");

                // Pantry responses built largely from shared "vcoRepeated_" names. The same shelf
                // name is added three times in this stretch.
                VO.Add("vcoInteract_Pantry_A_can_of_preserved_beef");
                VO.Add("vcoRepeated_I need to take it first");
                VO.Add("vcoRepeated_Not_this_way");
                VO.Add("vcoRepeated_Nah");
                VO.Add("vcoRepeated_How_exactly");
                VO.Add("vcoRepeated_Nope");
                VO.Add("vcoRepeated_Bad_plan");
                VO.Add("vcoRepeated_I_dont_plan_to");
                VO.Add("vcoRepeated_Wrong_thinking");
                VO.Add("vco_Interact__Kitchen_Storage_Light_those_shelves_dont_have_room_for_this");
                VO.Add("vco_Interact__Kitchen_Storage_Light_those_shelves_dont_have_room_for_this");
                VO.Add("vco_Interact__Kitchen_Storage_Light_a_few_more_hours_on_that_accursed_ship");
                VO.Add("vco_Interact__Kitchen_Storage_Light_those_shelves_dont_have_room_for_this");
                VO.Add("vcoRepeated_No_No_No");
                VO.Add("vco_Interact__Kitchen_Storage_Light_nothing_to_fix_here");
                VO.Add("vcoRepeated_Why_bother");
                VO.Add("vco_Interact__Kitchen_Storage_Light_I_am_not_in_the_mood_for_smashing");
                VO.Add("vco_Interact__Kitchen_Storage_Light_neither_of_those_shelves_need_replacement");
                VO.Add("vcoRepeated_No");
                VO.Add("vcoRepeated_I_dont_think_so");
                VO.Add("vcoRepeated_Hmm");
                VO.Add("vcoInteract_Pantry_Thats_not_a_good_target");
                VO.Add("vcoInteract_Pantry_If_I_want_to_add_paper_to_food_using_it_on_one_can_is_enough");
                VO.Add("vcoRepeated_I_cant_see_through_this_plan");
                VO.Add("vco_Interact__Kitchen_Storage_Light_I_really_dont_think_it_may_help");
                VO.Add("vco_Interact__Kitchen_Storage_Light_no_need_I_can_see_everything_clearly");
                // Animal responses. Two adjacent identical entries occur in this stretch.
                VO.Add("vco_Interact__Kitchen_Storage_Light_it_looks_so_hungry_the_poor_beast");
                VO.Add("vco_Interact__Kitchen_Storage_Light_how_can_I_use_a_living_being");
                VO.Add("vcoInteract_Pantry_Come_furry_one_Ill_name_you_Achiles");
                VO.Add("vco_Interact__Kitchen_Storage_Light_vivisection_is_really_not_my_habbit");
                VO.Add("vco_Interact__Kitchen_Storage_Light_cats_hate_being_wet");
                VO.Add("vco_Interact__Kitchen_Storage_Light_I_wont_hurt_the_poor_animal");
                VO.Add("vco_Interact__Kitchen_Storage_Light_Im_not_crazy_enough_for_this_yet");
                VO.Add("vco_Interact__Kitchen_Storage_Light_Im_not_crazy_enough_for_this_yet");
                VO.Add("vco_Interact__Kitchen_Storage_Light_I_cant_murder_poor_animal_is_cold_blood");
                VO.Add("vco_Interact__Kitchen_Storage_Light_its_a_live_cat_I_cant_repair_her");
                VO.Add("vco_Interact__Kitchen_Storage_Light_Im_not_allergic_to_cats_fur");
                VO.Add("vco_Interact__Kitchen_Storage_Light_im_not_a_maniac");
                VO.Add("vco_Interact__Kitchen_Storage_Light_Thank_god_I_didnt_shoot_her_right_away");
                VO.Add("vco_Interact__Kitchen_Storage_Light_hasnt_she_suffered_enough");
                VO.Add("vcoInteract_Pantry_No_thats_for_Rupa");
                // Food responses.
                VO.Add("vco_Interact__Kitchen_Storage_Light_so_much_food");
                VO.Add("vco_Interact__Kitchen_Storage_Light_I_cant_use_this_food_just_like_that");
                VO.Add("vco_Interact__Kitchen_Storage_Light_I_must_be_more_specific");
                VO.Add("vco_Interact__Kitchen_Storage_Light_what_exactly");
                
                // Parentheses, a hyphenated sound, an exclamation mark and a comma are all literal
                // parts of this file name.
                VO.Add("vcoInteract__Kitchen Strorage (Dark)_A-a-a! Good god, help me");

                // Syringe responses.
                VO.Add("vcoInteract_Pharmacy_An_empty_syringe_lying_on_the_floor");
                VO.Add("vcoInteract_Pharmacy_Right_from_the_floor");
                VO.Add("vcoInteract_Pharmacy_I_can_try_it_after_I_pick_up_the_syringe");

                // Poster responses.
                VO.Add("vco_Interact_Poster_So_the_only_way_to_permanently_shut_it_down_is_to_use_antimatter");
                VO.Add("vco_Interact_Poster_How_horrid_Maya_Ada_will_undoubtly_try_to_activate_self-destruct_");

                // A single repeat of a Medical bay name.
                VO.Add("vcoInteract__Medical_bay_Not_from_the_floor");

                // Stool responses.
                VO.Add("vcoInteract__Prison_A_broken_stool");
                VO.Add("vcoInteract__Prison_Nobody_will_ever_sit_on_it");
                VO.Add("vcoInteract__Prison_I_dont_need_another");
                VO.Add("vcoInteract__Prison_I_am_not_a_carpenter");

                // Laser responses.
                VO.Add("vcoInteract__Prison_This_laser_will_disintegrate_me_if_I_try_to_walk_through_it");
                VO.Add("vcoInteract__Prison_I_cant_disable_it_from_here");
                VO.Add("vcoInteract__Prison_No_the_laser_will_just_burn_it");
                VO.Add("vcoInteract__Prison_No_he_will_be_killed");

                // Door responses. Some names are added twice, with single- and double-underscore
                // forms checked separately.
                VO.Add("vcoInteract__Prison_I_can_see_this_accursed_door_without_mirror");
                VO.Add("vcoInteract__Prison_I_can_see_this_accursed_laser_without_mirror");
                VO.Add("vcoInteract__Prison_Laser_grid_isnt_kind_of_enemy_that_can_be_defeated_with_shiv");
                VO.Add("vcoInteract__Prison_This_is_library_mini_disc_not_access_key");
                VO.Add("vcoInteract__Prison_I_could_call_my_cat_back_if_the_door_wasnt_locked_tightly");
                VO.Add("vcoInteract__Prison_This_laser_is_gone_but_door_is_still_locked");
                VO.Add("vcoInteract__Prison_I_dont_think_so");
                VO.Add("vcoInteract__Prison_This_door_can_only_be_opened_from_outside");
                VO.Add("vcoInteract__Prison_This_piece_of_wood_wont_break_the_door");
                VO.Add("vcoInteract__Prison_I_dont_see_how_he_can_help_me_unlock_the_door");
                VO.Add("vcoInteract_Prison_I_can_see_this_accursed_door_without_mirror");
                VO.Add("vcoInteract_Prison_I_can_see_this_accursed_door_without_mirror");
                VO.Add("vcoInteract__Prison_There_is_no_lock_to_pick");
                VO.Add("vcoInteract__Prison_This_is_library_mini_disc_not_access_key");
                VO.Add("vcoInteract__Prison_I_could_call_my_cat_back_if_the_door_wasnt_locked_tightly");
                VO.Add("vcoInteract__Prison_Finally_the_door_is_unlocked");
                VO.Add("vcoInteract__Prison_Now_I_can_just_walk_through_it");

                // Mattress responses.
                VO.Add("vcoInteract__Prison_An_ugly_looking_mattress");
                VO.Add("vcoInteract__Prison_I_am_not_in_a_mood_for_sleeping_here");

                VO.Add("vcoInteract__Prison_Why_would_I_carry_a_mattress");
                VO.Add("vcoInteract_Prison_What_a_mad_thinking");
                VO.Add("vcoInteract__Prison_How_it_can_help_in_my_situation");
                VO.Add("vcoInteract__Prison_Do_you_smell_something_here_Seems_not");
                VO.Add("vcoInteract__Prison_Why_To_check_if_this_mattress_is_a_vampire");
                VO.Add("vcoInteract__Prison_I_already_did_this");
                VO.Add("vcoInteract__Prison_Put_it_back_Nuh_uh");
                VO.Add("vcoInteract__Prison_Mattresses_dont_usually_eat");
                VO.Add("vcoInteract__Prison_Interesting_lets_try_this_Hey_there_was_a_hidden_mini_disc");

                // A second mattress block.
                VO.Add("vcoInteract__Prison_Just_an_old_dirty_matress");
                VO.Add("vcoInteract__Prison_I_am_not_going_to_sleep_now");
                VO.Add("vcoInteract__Prison_I_dont_want_to_its_too_stinky");
                VO.Add("vcoInteract__Prison_The_ring_stays_with_me");
                VO.Add("vcoInteract__Prison_Is_there_something_you_can_smell_Nope");
                VO.Add("vcoInteract__Prison_The_reflection_is_as_ugly_as_the_original");
                VO.Add("vcoInteract__Prison_Its_sliced");
                VO.Add("vcoInteract__Prison_I_can_find_a_better_use_for_food");
                VO.Add("vcoInteract__Prison_Lets_check_if_there_is_something_hidden_here_A_ring_I_better_take_it");

                // Meat responses.
                VO.Add("vcoInteract__Prison_Dried_meat");
                VO.Add("vcoInteract__Prison_Not_while_its_on_the_table");
                VO.Add("vcoInteract__Prison_Yes_sure");
                VO.Add("vcoInteract__Prison_Take_first_combine_later");

                // Table responses.
                VO.Add("vcoInteract__Prison_An_old_wooden_table");
                VO.Add("vcoInteract__Prison_Use_a_table_How");
                VO.Add("vcoInteract__Prison_I_am_not_carrying_it");
                VO.Add("vcoInteract__Prison_All_table_legs_are_intact");
                VO.Add("vcoInteract__Prison_No_I_better_not_let_him_go_again");
                VO.Add("vcoInteract__Prison_I_cant_cut_wood_with_this_rusty_shiv_even_wood_that_old");
                VO.Add("vcoInteract__Prison_Thats_where_I_took_it_from");
                VO.Add("vcoInteract__Prison_Too_bad_I_cant_escape_through_the_sewers_in_my_situation");

                // Two names that repeat an earlier Prison pair, plus two new ones.
                VO.Add("vcoInteract__Prison_Ahem_not_while_I_am_being_watched");
                VO.Add("vcoInteract__Prison_Nothing_to_open_or_close_here");
                VO.Add("vcoInteract__Prison_I_think_he_smells_something_real_close");
                VO.Add("vcoInteract__Prison_I_cant_see_through_this_plan");

                // Toilet tank responses.
                VO.Add("vcoInteract__Prison_A_usual_toilet_tank");
                VO.Add("vcoInteract__Prison_Why_waste_water");
                VO.Add("vcoInteract__Prison_I_absolutely_dont_plan_to_Move_toilet_tank_around");
                VO.Add("vcoInteract__Prison_I_really_dont_want_to_touch_it");
                VO.Add("vcoInteract__Prison_Let_it_stay_open_I_dont_care");
                VO.Add("vcoInteract__Prison_I_see_no_reason_to_do_it");
                VO.Add("vcoInteract__Prison_Hide_it_I_dont_think_so");
                VO.Add("vcoInteract__Prison_He_smelled_something_there_is_something_hidden_inside");
                VO.Add("vcoInteract__Prison_Hmm_he_doesnt_smell_anything_else");
                VO.Add("vcoInteract__Prison_I_can_see_the_inside_of_it_without_mirror");
                VO.Add("vcoInteract__Prison_Thats_where_I_took_it_from");
                VO.Add("vcoInteract__Prison_No_water_will_damage_it");
                VO.Add("vcoInteract__Prison_I_got_other_plans_for_food");
                VO.Add("vcoInteract__Prison_My_cat_smelled_something_there_lets_check_what_inside_oh_my_its_a_shiv");

                // Window responses; two adjacent entries are identical.
                VO.Add("vcoInteract__Prison_Just_a_small_window");
                VO.Add("vcoInteract__Prison_Ungh_I_cant_open_it");
                VO.Add("vcoInteract__Prison_This_window_is_not_electronic");
                VO.Add("vcoInteract__Prison_I_could_if_window_was_open");
                VO.Add("vcoInteract__Prison_I_could_if_window_was_open");
                VO.Add("vcoInteract__Prison_Lets_try_this_oh_no_the_shiv_broke_I_am_now_trapped");
                VO.Add("vcoInteract__Prison_If_the_window_was_open_I_could_try_to_call_my_cat_back_here");
                VO.Add("vcoInteract__Prison_I_can_see_a_part_of_Main_Hall_from_here");
                VO.Add("vcoInteract__Prison_I_prefer_it_open_for_good");
                VO.Add("vcoInteract__Prison_I_broke_it_already");
                VO.Add("vcoInteract__Prison_I_can_try_to_use_it_on_the_keypad_outside_but_I_wont_see_what_I_am_doing");
                VO.Add("vcoInteract__Prison_No_way_he_stays_with_me");
                VO.Add("vcoInteract__Prison_I_can_see_a_keypad_near_the_door_but_its_hard_holding_mirror_like_that");
                VO.Add("vcoInteract__Prison_Yes_I_forced_it_open");

                // Bottle and centrifuge responses.
                VO.Add("vcoInteract_PrototypeDrugsLab_A_small_bottle");
                VO.Add("vcoInteract_PrototypeDrugsLab_Better_to_pick_it_up_then_decide_what_to_do");
                VO.Add("vcoInteract_PrototypeDrugsLab_Its_marked_Harigol_Antidote");
                VO.Add("vcoInteract_PrototypeDrugsLab_I_cant_open_this_bottle_until_I_hold_it");
                VO.Add("vcoInteract_PrototypeDrugsLab_Only_after_picking_it_up");
                VO.Add("vcoInteract_PrototypeDrugsLab_I_dont_know_anything_about_this_device");
                VO.Add("vco_Interact_PrototypeDrugsLab_I_can_use_this_centrifure_to_make_a_cure_for_Ray_but_I_also_need_components");
                VO.Add("vco_Interact_PrototypeDrugsLab_I_can_use_this_centrifure_to_make_a_cure_for_Ray_but_some_components_are_missing");
                VO.Add("vco_Interact_PrototypeDrugsLab_I_can_use_this_centrifure_to_make_a_cure_for_Ray_but_I_also_need_a_blood_sample");
                VO.Add("vcoInteract_PrototypeDrugsLab_No_way_its_too_heavy");
                VO.Add("vco_Interact_PrototypeDrugsLab_I_better_check_components_again_");
                VO.Add("vcoInteract_PrototypeDrugsLab_Better_not_I_can_break_it");
                VO.Add("vcoInteract_PrototypeDrugsLab_I_wont_risk_it_until_I_know_more_about_this_thing");
                VO.Add("vco_Interact_PrototypeDrugsLab_I_think_this_can_be_used_as_source_of_chlorophyll");
                VO.Add("vco_Interact_PrototypeDrugsLab_The_component_I_need_is_one_of_those_inside");
                // The same name is added six times in a row. If that file is absent, six identical
                // lines go into missing.txt.
                VO.Add("vco_Interact_PrototypeDrugsLab_I_hope_this_blood_sample_fits_Ray_");
                VO.Add("vco_Interact_PrototypeDrugsLab_I_hope_this_blood_sample_fits_Ray_");
                VO.Add("vco_Interact_PrototypeDrugsLab_I_hope_this_blood_sample_fits_Ray_");
                VO.Add("vco_Interact_PrototypeDrugsLab_I_hope_this_blood_sample_fits_Ray_");
                VO.Add("vco_Interact_PrototypeDrugsLab_I_hope_this_blood_sample_fits_Ray_");
                VO.Add("vco_Interact_PrototypeDrugsLab_I_hope_this_blood_sample_fits_Ray_");
                VO.Add("vco_Interact_PrototypeDrugsLab_This_won_t_serve_as_a_component_for_Ray_s_cure");
                VO.Add("vco_Interact_PrototypeDrugsLab_Good_I_hope_this_cure_works_");

                // Book responses.
                VO.Add("vcoInteract__Psychiatric_ward_Oh_my__its_labeled__Signs_of_Potential_Maniac");
                VO.Add("vcoInteract_PsychiatricWard_Read_it_Better_to_hold_it_for_that");
                VO.Add("vcoInteract__Psychiatric_ward_I_can_open_it_after_I_take_it_from_the_shelf");
                VO.Add("vcoInteract__Psychiatric_ward_To_try_it__I_have_to_hold_the_book_");
                VO.Add("vcoInteract__Psychiatric_ward_Who_knows__maybe_I_will_need_it_for_something_");
                VO.Add("vcoInteract__Psychiatric_ward_It_is_labeled__Morale_in_the_Confined_Space__what_an_irony");
                VO.Add("vcoInteract__Psychiatric_ward_Of_course__but_first_it_must_be_taken");
                VO.Add("vcoInteract__Psychiatric_ward_Right_where_it_is");
                VO.Add("vcoInteract__Psychiatric_ward_Maybe__but_not_while_the_book_is_on_the_shelf");
                VO.Add("vcoInteract__Psychiatric_ward_A_little_late__but_maybe_I_will_find_a_use");

                // Couch responses.
                VO.Add("vcoInteract__Psychiatric_ward_This_coach_looks_so_inviting");
                VO.Add("vcoInteract__Psychiatric_ward_If_I_only_could_afford_to_lie_down_here_for_a_few_minutes");
                VO.Add("vcoInteract__Psychiatric_ward_No_way__its_too_heavy");

                // Console responses; two entries in this block are identical.
                VO.Add("vcoInteract__Psychiatric_ward_This_is_medical_bay_computer");
                VO.Add("vcoInteract__Psychiatric_ward_Carry_this_console__Why");
                VO.Add("vcoInteract__Psychiatric_ward_No_I_need_it_working");
                VO.Add("vcoInteract__Psychiatric_ward_Carry_this_console__Why");

                // Door responses.
                VO.Add("vcoInteract__Psychiatric_ward_Door_to_the_entrance_of_medical_bay");
                VO.Add("vcoInteract__Psychiatric_ward_Why_use_and_not_open");
                VO.Add("vcoInteract__Psychiatric_ward_I_dont_think_so");
                VO.Add("vcoInteract__Psychiatric_ward_The_door_is_working_fine__I_dont_need_to_do_anything_with_it");

                // Pod responses; "No_too_bulky" is added twice.
                VO.Add("vcoInteract__Psychiatric_ward_Patient_can_stand_inside_this_pod__and_the_medical_bay_devices_will_treat_him");
                VO.Add("vcoInteract__Psychiatric_ward_I_better_use_this_console_first");
                VO.Add("vcoInteract__Psychiatric_ward_No_too_bulky");
                VO.Add("vcoInteract__Psychiatric_ward_It_will_open_once_I_use_the_console");
                VO.Add("vcoInteract_PsychiatricWard_The_pod_is_heavily_damaged_and_useless");
                VO.Add("vcoInteract_PsychiatricWard_This_pod_will_never_treat_people_again");
                VO.Add("vcoInteract__Psychiatric_ward_No_too_bulky");
                VO.Add("vcoInteract_PsychiatricWard_No_point_in_getting_inside_the_pod_wont_work");

                // Table responses.
                VO.Add("vcoInteract__Psychiatric_ward_Just_an_ordinary_table");
                VO.Add("vcoInteract__Psychiatric_ward_How_one_can_open_a_table");

                // Fuel pod responses.
                VO.Add("vcoInteract__ReactorRoom_This_fuel_pod_is_broken");
                VO.Add("vcoInteract__ReactorRoom_Its_used_with_reactor_not_separately");
                VO.Add("vcoInteract__ReactorRoom_Nowhere_to_put_it");
                VO.Add("vcoInteract__ReactorRoom_I_might_have_better_chances_if_I_detach_it_first");
                VO.Add("vcoInteract__ReactorRoom_Aiie_this_radiation_is_killing_me");
                VO.Add("vcoInteract__ReactorRoom_Curses_This_radiation_can_get_to_me_even_with_the_suit");

                // Dark-state responses.
                VO.Add("vcoInteract__ReactorRoom_I_barely_see_it");
                VO.Add("vcoInteract__ReactorRoom_Impossible_unless_I_find_some_light");
                VO.Add("vcoInteract__ReactorRoom_Take_what_I_wont_even_know_what_I_am_picking");
                VO.Add("vcoInteract__ReactorRoom_Open_which_part_of_it_exactly_I_cant_distinguish");
                VO.Add("vcoInteract__ReactorRoom_I_must_light_it_up_first");

                // Lamp responses.
                VO.Add("vcoInteract__ReactorRoom_I_put_my_emergency_lamp_here");
                VO.Add("vcoInteract_ReactorRoom_I_have_no_clue_what_can_it_be");
                VO.Add("vcoInteract__ReactorRoom_The_lamp_is_already_lit");
                VO.Add("vcoInteract__ReactorRoom_I_have_no_clue_how_to_use_it");
                VO.Add("vcoInteract__ReactorRoom_Ill_take_my_lamp_back");
                VO.Add("vcoInteract__ReactorRoom_Lamp_goes_to_my_suit");
                VO.Add("vcoInteract__ReactorRoom_It_wont_fit_in_the_suit");
                VO.Add("vcoInteract__ReactorRoom_I_cant_carry_this");

                // Device responses; two adjacent entries are identical.
                VO.Add("vcoInteract__ReactorRoom_I_dont_know_where_to_start");
                VO.Add("vcoInteract__ReactorRoom_There_nothing_in_this_book_about_this_device");
                VO.Add("vcoInteract__ReactorRoom_This_might_help_a_bit");
                VO.Add("vcoInteract__ReactorRoom_It_wont_fit_here");
                VO.Add("vcoInteract__ReactorRoom_It_wont_fit_here");
                VO.Add("vcoInteract__ReactorRoom_Why_attach_chain_here");
                VO.Add("vcoInteract__ReactorRoom_Better_not_the_result_can_be_devastating");

                // Door responses.
                VO.Add("vcoInteract__ReactorRoom_I_know_its_a_door_but_I_barely_see_it");
                VO.Add("vcoInteract__ReactorRoom_A_door_back_to_lower_decks_intersection");
                VO.Add("vcoInteract__ReactorRoom_Opening_it_would_be_wiser");
                VO.Add("vcoInteract__ReactorRoom_I_better_take_this_lamp_with_me");

                // A screen name followed by further fuel pod responses. Three of these repeat
                // names from the first fuel pod block.
                VO.Add("vcoScreen9");
                VO.Add("vcoInteract__ReactorRoom_Without_light_I_wont_risk_it");
                VO.Add("vcoInteract__ReactorRoom_There_is_no_need_for_that");
                VO.Add("vcoInteract__ReactorRoom_Now_there_is_a_good_fuel_pod_inside");
                VO.Add("vcoInteract__ReactorRoom_Its_used_with_reactor_not_separately");
                VO.Add("vcoInteract__ReactorRoom_Nowhere_to_put_it");
                VO.Add("vcoInteract__ReactorRoom_I_might_have_better_chances_if_I_detach_it_first");
                VO.Add("vcoInteract__ReactorRoom_If_there_is_no_choice");

                // Reactor responses. The "LowerDeck" name inside this block is a repeat. Two
                // socket names are each added twice.
                VO.Add("vcoInteract__ReactorRoom_Something_large_but_no_idea_what_exactly");
                VO.Add("vcoInteract__ReactorRoom_I_wont_even_see_what_I_am_doing");
                VO.Add("vcoInteract__ReactorRoom_Which_part_of_it_exactly_I_cant_see_anything");
                VO.Add("vcoInteract__ReactorRoom_I_wont_even_guess_how_in_such_blackness");
                VO.Add("vcoInteract__ReactorRoom_Its_the_reactor_that_feeds_this_whole_ship");
                VO.Add("vcoInteract__ReactorRoom_How_I_can_use_a_reactor");
                VO.Add("vcoInteract__ReactorRoom_I_cant_do_it_with_my_bare_hands");
                VO.Add("vcoInteract__ReactorRoom_Its_already_open_and_I_dont_want_to_close_it_back_until_I_finish_fixing_it");
                VO.Add("vcoInteract__ReactorRoom_This_tool_is_way_too_bulky_for_it");
                VO.Add("vcoInteract__ReactorRoom_I_can_manage_without_this_guide");
                VO.Add("vcoInteract__ReactorRoom_They_dont_fit_here");
                VO.Add("vcoInteract__ReactorRoom_Yes_Lets_open_it_and_see_whats_inside");
                VO.Add("vcoInteract__ReactorRoom_Not_until_I_fix_it");
                VO.Add("vcoInteract__LowerDeck_I_am_already_using_it");
                VO.Add("vcoInteract__ReactorRoom_This_socket_is_occupied");
                VO.Add("vcoInteract__ReactorRoom_Lets_put_it_back_for_now");
                VO.Add("vcoInteract__ReactorRoom_I_need_to_open_the_lid_first");
                VO.Add("vcoInteract__ReactorRoom_This_socket_is_occupied");

                // Names repeated from elsewhere: the server-room one recurs below, and the last
                // one also appears in the elevator blocks.
                VO.Add("vcoInteract__Server_room_I_hope_this_works");
                VO.Add("vcoInteract__ReactorRoom_I_need_to_open_the_lid_first");
                VO.Add("vcoInteract__ReactorRoom_I_really_dont_see_how_a_chain_can_help_here");
                VO.Add("vcoInteract__ReactorRoom_I_can_unlock_the_door_with_it_but_it_would_be_of_no_use");

                // The seven-name wall block from captain's quarters, added again unchanged.
                VO.Add("vco_Interact_CaptainQuarters_Is_there_way_to_check_what_s_beyond_it_");
                VO.Add("vco_Interact_CaptainQuarters_Maybe_carry_the_whole_ship_");
                VO.Add("vco_Interact_CaptainQuarters_I_don_t_believe_there_is_someone_or_something_over_there");
                VO.Add("vco_Interact_CaptainQuarters_I_don_t_know_what_s_on_another_side_");
                VO.Add("vco_Interact_CaptainQuarters_It_won_t_work");
                VO.Add("vco_Interact_CaptainQuarters_Blow_up_the_wall__I_ll_need_a_stronger_bomb_for_this");
                VO.Add("vco_Interact_CaptainQuarters_Antimatter_was_hard_to_get_better_keep_it_for_now");

                // Trace responses. The spaced "Rubber Chute Room" token differs from the
                // underscored "Rubbish_Chute_Room" form used in some entries.
                VO.Add("vcoInteract__Rubber Chute Room_Someone wounded passed here and then descended through that hole. Must be Rupa Nakali");
                VO.Add("vcoInteract__Rubber Chute Room_I cant use that");
                VO.Add("vcoInteract__Rubber Chute Room_I cant just pick up a trace");
                VO.Add("vcoInteract__Rubber Chute Room_thats not something that can be opened");
                VO.Add("vcoInteract__Rubber Chute Room_Yeah let do a little cleaning");
                VO.Add("vcoInteract__Rubber Chute Room_Add more to it no");
                VO.Add("vcoInteract__Rubber Chute Room_Crowbar wont help here");
                VO.Add("vcoInteract__Rubbish_Chute_Room and just how that can be done");

                // Shelf responses. Identical pairs near the end of this block are probed twice
                // each.
                VO.Add("vcoInteract__Rubber Chute Room_I dont need gloves for that");
                VO.Add("vcoInteract__Rubber Chute Room_i can cover the blood with board but i think there is a better use for it");
                VO.Add("vcoInteract__Rubber Chute Room_How can I use nails here");
                VO.Add("vcoInteract__Rubber Chute Room_spicy blood");
                VO.Add("vcoInteract__Rubber Chute Room_I can see it well enough");
                VO.Add("vcoInteract__Rubber Chute Room_one shelf broke off");
                VO.Add("vcoInteract__Rubber Chute Room_I cant use it while its on the ground");
                VO.Add("vcoInteract__Rubber Chute Room_good thinking I might need it");
                VO.Add("vcoInteract__Rubber Chute Room_I cant");
                VO.Add("vcoInteract__Rubber Chute Room_its light enough I can take it them try using something on it");
                VO.Add("vcoInteract__Rubber Chute Room_its light enough I can take it them try using something on it");
                VO.Add("vcoInteract__Locker Room_better to hold both items for this");
                VO.Add("vcoInteract__Locker Room_better to hold both items for this");

                // Cabinet responses. Names with the "Locker Room" token here repeat earlier ones.
                VO.Add("vcoInteract__Rubber Chute Room_I can see it well enough");
                VO.Add("vcoInteract__Rubber Chute Room_very old wooden cabinet");
                VO.Add("vcoInteract__Rubber Chute Room_very old wooden cabernit, there is a flashlight inside one of the draws");
                VO.Add("vcoInteract__Rubber Chute Room_very old wooden cabeinet is empty");
                VO.Add("vcoInteract__Rubber Chute Room_I pulled out nails but the shelf is stuck");
                VO.Add("vcoInteract__Rubber Chute Room_remains of poor cabinet, may it rest in piece");
                VO.Add("vcoInteract__Rubber Chute Room_very old wooden cabinet");
                VO.Add("vcoRepeated_Impossible");
                VO.Add("vcoInteract__Rubber Chute Room_its too heavy");
                VO.Add("vcoInteract__Locker Room_Let's close it back");
                VO.Add("vcoInteract__Locker Room_Let's close it back");
                VO.Add("vcoInteract__Locker Room_It's open again");

                // Shelf responses; one name is added three times.
                VO.Add("vcoInteract__Rubber Chute Room_its to broken to bother");
                VO.Add("vcoInteract__Rubber Chute Room_this is not a book shelf");
                VO.Add("vcoInteract__Rubber Chute Room_this is not a book shelf");
                VO.Add("vcoInteract__Rubber Chute Room_i think it is possible but with a lesser tool");
                VO.Add("vcoInteract__Rubber Chute Room_this is not a book shelf");
                VO.Add("vcoRepeated_Of_course_not");
                VO.Add("vcoInteract__Rubber Chute Room_There is an easier way");
                VO.Add("vcoInteract__Rubber Chute Room_how can gloves help me here");

                // Tool responses; the first two entries are identical.
                VO.Add("vcoInteract__Rubbish_Chute_Room_How_can_I_use_a_hammer_here");
                VO.Add("vcoInteract__Rubbish_Chute_Room_How_can_I_use_a_hammer_here");
                VO.Add("vcoInteract__Rubbish_Chute_Room_I_am_afraid_to_damage_this_flashlight");
                VO.Add("vcoInteract__Rubbish_Chute_Room_This_cabinet_is_so_old_that_even_I_managed_to_pull_those_nails_out");
                VO.Add("vcoInteract__Rubber Chute Room_a few hits and a shelf fell down");
                VO.Add("vcoInteract__Rubber Chute Room_I can hit that shelf but if it falls on nails they might be lost");
                VO.Add("vcoInteract__Rubber Chute Room_I got all i could from it");
                VO.Add("vcoInteract__Rubber Chute Room_It was hard to get it, im not returning it");
                VO.Add("vcoInteract__Rubber Chute Room_Im not putting them back");
                VO.Add("vcoRepeated_I_fail_to_see_through_this_plan");

                // Door responses; two adjacent entries are identical.
                VO.Add("vcoInteract__Rubber Chute Room_Thats where I put it from_");
                VO.Add("vcoInteract__Rubber Chute Room_It lead to kitchen");
                VO.Add("vcoInteract_RubbishChute_No_I_need_to_open_it");
                VO.Add("vcoInteract_RubbishChute_No_I_need_to_open_it");
                VO.Add("vcoRepeated_Nope");

                // Flashlight responses. Two names repeat earlier locker-related entries.
                VO.Add("vcoInteract__Rubber Chute Room_a small flashlight it, i can see no damage on it, should be working");
                VO.Add("vcoInteract_Lockers1_I_cant_use_it_while_its_lying_on_the_shelf");
                VO.Add("vcoInteract__Rubber Chute Room_flashlight will always come in handy");
                VO.Add("vcoInteract__Rubber Chute Room_not while its on the shelf");
                VO.Add("vcoRepeated_Bad_plan");
                VO.Add("vcoInteract__Rubber Chute Room_I think it will be easier if i pick it up first");
                VO.Add("vcoInteract__Locker Room_better to hold both items for this");

                // Nail responses.
                VO.Add("vcoInteract__Rubber Chute Room_a few iron nails in good condition");
                VO.Add("vcoInteract__Rubber Chute Room_I cant use them while they are on the ground");
                VO.Add("vcoInteract__Rubber Chute Room_using those with anything will be easier if I hold them");
                VO.Add("vcoRepeated_How_exactly");

                // Board responses. All four names repeat entries already added.
                VO.Add("vcoInteract__Showers_why to set some kind of trap");
                VO.Add("vcoInteract__Rubber Chute Room_using those with anything will be easier if I hold them");
                VO.Add("vcoInteract__Locker Room_better to hold both items for this");
                VO.Add("vcoInteract__Rubber Chute Room_its light enough I can take it them try using something on it");

                // A single name that is added four more times in the Trash Pit section.
                VO.Add("vcoInteract__Trash Pit_i should take it before I can do anything with it");

                // Keycard-reader responses. This set of names recurs for each door in the corridor
                // below.
                VO.Add("vcoRepeated_I_have_no_need_for_that");
                VO.Add("vcoInteract__Science_corridor_I_need_to_use_a_keycard_here");
                VO.Add("vcoInteract__Science_corridor_I_cant_use_it_in_any_other_way_then_by_holding_keycard_over_it");
                VO.Add("vcoInteract__Science_corridor_I_wont_tear_it_from_the_wall");
                VO.Add("vcoInteract__Science_corridor_I_dont_want_to_break_it");
                VO.Add("vcoInteract__Science_corridor_The_keycard_is_correct_one__now_I_can_go_in");
                VO.Add("vcoInteract__Science_corridor_I_already_unlocked_it");
                VO.Add("vcoInteract__Science_corridor_This_isnt_the_right_card");

                // Door responses.
                VO.Add("vcoInteract__Science_corridor_And_why_not_open_it");
                VO.Add("vcoInteract__Science_corridor_It_has_a_sign_Neo_Physics_Lab");
                VO.Add("vcoInteract__Science_corridor_Doors_arent_used__they_are_opened");

                // Locked-door responses. The same two names close the last door block below.
                VO.Add("vcoInteract__Science_corridor_This_door_is_locked");
                VO.Add("vcoInteract__Science_corridor_I_should_use_this_keycard_on_electronic_lock_instead");
                VO.Add("vcoInteract__Science_corridor_Its_marked__Prototype_Drugs_Lab");
                VO.Add("vcoInteract__Science_corridor_Opening_would_be_a_smarter_Move");

                // Another door whose reader responses repeat the set above.
                VO.Add("vcoInteract__Science_corridor_This_door_is_locked");
                VO.Add("vcoInteract__Science_corridor_I_should_use_this_keycard_on_electronic_lock_instead");
                VO.Add("vcoInteract__Science_corridor_I_need_to_use_a_keycard_here");
                VO.Add("vcoInteract__Science_corridor_I_cant_use_it_in_any_other_way_then_by_holding_keycard_over_it");
                VO.Add("vcoInteract__Science_corridor_I_wont_tear_it_from_the_wall");
                VO.Add("vcoInteract__Science_corridor_I_dont_want_to_break_it");
                VO.Add("vcoInteract__Science_corridor_The_keycard_is_right_one__the_door_is_now_unlocked");
                VO.Add("vcoInteract__Science_corridor_The_door_is_already_unlocked");
                VO.Add("vcoInteract__Science_corridor_No__wrong_key");

                // Another door with the same repeated reader responses.
                VO.Add("vcoInteract__Science_corridor_It_reads_Seperator_Lab");
                VO.Add("vcoInteract__Science_corridor_I_prefer_to_open_doors");
                VO.Add("vcoInteract__Science_corridor_This_door_is_locked");
                VO.Add("vcoInteract__Science_corridor_I_should_use_this_keycard_on_electronic_lock_instead");
                VO.Add("vcoInteract__Science_corridor_I_need_to_use_a_keycard_here");
                VO.Add("vcoInteract__Science_corridor_I_cant_use_it_in_any_other_way_then_by_holding_keycard_over_it");
                VO.Add("vcoInteract__Science_corridor_I_wont_tear_it_from_the_wall");
                VO.Add("vcoInteract__Science_corridor_I_dont_want_to_break_it");
                
                // A fourth reader's outcomes, then the repeated reader responses again.
                VO.Add("vcoInteract__Science_corridor_It_worked__door_is_now_open");
                VO.Add("vcoInteract__Science_corridor_No_need__the_way_is_clear");
                VO.Add("vcoInteract__Science_corridor_No__wrong_key");
                VO.Add("vcoInteract__Science_corridor_I_need_to_use_a_keycard_here");
                VO.Add("vcoInteract__Science_corridor_I_cant_use_it_in_any_other_way_then_by_holding_keycard_over_it");
                VO.Add("vcoInteract__Science_corridor_I_wont_tear_it_from_the_wall");
                VO.Add("vcoInteract__Science_corridor_I_dont_want_to_break_it");
                VO.Add("vcoInteract__Science_corridor_Yes_the_card_fits");
                VO.Add("vcoInteract__Science_corridor_Why_bother__I_already_opened_this_door");
                VO.Add("vcoInteract__Science_corridor_No__wrong_key");
                // The last door; its final two names repeat those of the first locked door.
                VO.Add("vcoInteract__Science_corridor_It_has_a_sign_saying_Merger_Lab");
                VO.Add("vcoInteract__Science_corridor_Opening_is_a_much_more_correct_approach");
                VO.Add("vcoInteract__Science_corridor_This_door_is_locked");
                VO.Add("vcoInteract__Science_corridor_I_should_use_this_keycard_on_electronic_lock_instead");

                // Console responses. One Armory door name is repeated here.
                VO.Add("vco_Interact_SelfDestructRoom_I_destroyed_the_console_the_ship_is_now_safe");
                VO.Add("vco_Interact_SelfDestructRoom_Maya_already_initiated_self-destruct_I_must_save_myself_");
                VO.Add("vco_Interact_SelfDestructRoom_This_is_self-destruct_console_and_I_must_destroy_it_once_and_for_all_");
                VO.Add("vco_Interact_SelfDestructRoom_I_must_obey_Maya_s_will_I_have_to_find_a_way_to_activate_it");
                VO.Add("vco_Interact_SelfDestructRoom_I_already_destroyed_it");
                VO.Add("vco_Interact_SelfDestructRoom_I_don_t_want_to_activate_it_I_want_to_destroy_it");
                VO.Add("vco_Interact_SelfDestructRoom_Brute_force_won_t_help_here");
                VO.Add("vco_Interact_SelfDestructRoom_he_captain_s_poster_says_it_can_only_be_damaged_by_antimatter");
                VO.Add("vcoInteract__Armory_Back_to_upper_deck_intersection");
                VO.Add("vco_Interact_SelfDestructRoom_Nuh-uh_need_to_open");
                VO.Add("vco_Interact_SelfDestructRoom_Doors_aren_t_suited_for_moving_around");
                VO.Add("vco_Interact_SelfDestructRoom_No_I_must_destroy_the_console_now_I_ll_deal_with_Maya_Ada_later_");
                VO.Add("vco_Interact_SelfDestructRoom_I_don_t_know_if_there_is_anything_over_there");
                VO.Add("vco_Interact_SelfDestructRoom_I_so_much_like_carrying_walls_");
                VO.Add("vco_Interact_SelfDestructRoom_No_sound_literally_nothing");
                VO.Add("vco_Interact_SelfDestructRoom_Cut_this_wall__And_if_there_is_nothing_there_");

                // Separator responses.
                VO.Add("vcoInteract__Separator_Its_called_Separator_Its_supposed_to_divide_items_into_their_raw_materials");
                VO.Add("vcoInteract__Separator_There_is_nothing_to_separate");
                VO.Add("vcoInteract__Separator_I_dont_want_to_risk_breaking_this_wondrous_device");
                VO.Add("vcoInteract__Separator_Lets_put_Neural_Enhancer_inside");
                VO.Add("vcoInteract__Separator_Lets_put_Laser_Grid_Generator_inside");
                VO.Add("vcoInteract__Separator_There_is_something_inside_already");
                VO.Add("vcoInteract__Separator_Yes_I_got_a_crate_of_Postrium");
                VO.Add("vcoInteract__Separator_The_device_extracted_Xenride");

                // A single separator name.
                VO.Add("vco_Interact_Separator_It_must_be_Varazium_");

                // Body responses.
                VO.Add("vcoInteract__Server_room_Oh_my_God__another_corpse__He_has_a_badge_on_him__Mast_Nakali");
                VO.Add("vco_Interact_ServerRoom_I_don_t_understand");
                VO.Add("vcoInteract__Server_room_He_had_this_bottle_of_acetone_in_his_pocket");
                VO.Add("vcoInteract__Server_room_I_touched_him_enough");
                VO.Add("vcoInteract__Server_room_Only_in_a_morgue");
                VO.Add("vco_Interact_ServerRoom_Using_his_blood_sample_might_be_a_good_plan_");
                VO.Add("vco_Interact_ServerRoom_I_see_no_reason_to_inject_blood_back_to_him");

                // A repeat of the Dining room door name.
                VO.Add("vcoInteract__Dining_room_Doors_should_be_opened_and_not_used");

                // Two names that are added again in the next block.
                VO.Add("vcoInteract__Server_room_I_think_its_the_brain_of_the_main_console");
                VO.Add("vcoInteract__Server_room_Why_would_I_do_anything_here");

                
                // Server responses.
                VO.Add("vcoInteract_ServerRoom_I_hope_Main_AI_can_really_survive_this_");
                VO.Add("vcoInteract_ServerRoom_No_Main_AI_told_me_to_detach_just_one");
                VO.Add("vcoInteract_ServerRoom_No_Main_AI_conscience_is_coming_with_me");

                // Server responses. "I_cant_carry_all_this" is added here and three more times
                // below.
                VO.Add("vcoInteract__Server_room_I_think_its_the_brain_of_the_main_console");
                VO.Add("vcoInteract__Server_room_Why_would_I_do_anything_here");
                VO.Add("vcoInteract__Server_room_I_cant_carry_all_this");
                VO.Add("vcoInteract__Server_room_Why_interfere_with_it_at_all");
                VO.Add("vcoInteract__Server_room_Why_interfere_with_it_at_all");

                // A non-working server's responses.
                VO.Add("vcoInteract__Server_room_The_server_isnt_working__but_I_have_no_clue_why");
                VO.Add("vcoInteract__Server_room_Use_how_exactly__I_have_no_clue_about_devices_like_this_one");
                VO.Add("vcoInteract__Server_room_I_cant_carry_all_this");

                // Repair responses. One name is shared with the Reactor block above.
                VO.Add("vcoInteract__Server_room_Maybe_I_could_see_whats_inside__but_I_know_nothing_about_such_devices");
                VO.Add("vcoInteract__Server_room_The_server_wont_work_until_I_get_Quantronic_Core_somewhere");
                VO.Add("vcoInteract__Server_room_I_need_to_examine_it_more_closely_first");
                VO.Add("vcoInteract__Server_room_I_only_need_to_replace_Quantronic_Core");
                VO.Add("vcoInteract__Server_room_I_cant_carry_all_this");
                VO.Add("vcoInteract__Server_room_Better_not_to_open_it__until_I_check_it_thoroughly_from_outside");
                VO.Add("vcoInteract__Server_room_The_Quantronic_Cores_are_external_parts");
                VO.Add("vcoInteract__Server_room_I_hope_this_works");
                VO.Add("vcoInteract__Server_room_The_server_now_works_perfectly");
                VO.Add("vcoInteract__Server_room_I_dont_need_to_do_anything_else_with_it");
                VO.Add("vcoInteract__Server_room_I_cant_carry_all_this");

                 // The extra leading space on these lines is only indentation; the strings
                 // themselves start at the quote.
                 VO.Add("vcoRepeated_Of_course_not");

                 // Shower-area door and drying machine responses. The apostrophe in "can't" is
                 // part of that file name.
                 VO.Add("vcoInteract__Showers_Door_back_to_hibernation_chamber");
                 VO.Add("vcoRepeated_Doors_are_to_be_opened");
                 VO.Add("vcoRepeated_Not_possible");
                 VO.Add("vcoRepeated_I_dont_have_to_use_anything_on_this_door");
                 VO.Add("vcoInteract__Showers_I can use it to dry clothes and towels");
                 VO.Add("vcoInteract__Showers_poor remains of drying machine");
                 VO.Add("vcoInteract__Showers_its ready for work");
                 VO.Add("vcoInteract__Showers_I un cant reassemble it");
                 VO.Add("vcoRepeated_And_how_Id_carry_it");
                 VO.Add("vcoInteract__Showers_I dont think I need a broken drying machine");
                 VO.Add("vcoInteract__Showers_I should use a required item on it instead");
                 VO.Add("vcoInteract__Showers_I can't put all those prts back");
                 VO.Add("vcoInteract__Showers_I_dont_want_to_disassemble_it_what_if_i_need_to_dry_something");
                 VO.Add("vcoInteract__Showers_I_cant_reassemble_it_back");
                 // Longer spaced names. The comma in "hidden in unexpected places, thats" is kept.
                 VO.Add("vcoInteract__Showers_hmm the robot said about disks hidden in unexpected places, thats really unexpected one");
                 VO.Add("vcoInteract__Showers_it is already dry");
                 VO.Add("vcoInteract__Showers_lets wait a little now its dry again");
                 VO.Add("vcoInteract__Showers_I dont need dry blood");
                 VO.Add("vcoInteract__Showers_Shards can damage the machine so no");
                 VO.Add("vcoInteract__Showers_I dont need to dry the book");
                 VO.Add("vcoInteract__Showers_I dont need to dry the book");
                 VO.Add("vcoInteract__Showers_I'm not breaking the drying machine, I need it intact");
                 VO.Add("vcoInteract__Showers_Not directly");
                 VO.Add("vcoInteract__Showers_They wont fit here");
                 VO.Add("vcoInteract__Showers_they arent wet");
                 VO.Add("vcoInteract__Showers_This machine will never be used again");
                 // Shower responses; two pairs of identical book entries occur in this part.
                 VO.Add("vcoInteract__Showers_Looks like some kind of shower");
                 VO.Add("vcoInteract__Showers_Ill need a towell and soap to bathe");
                 VO.Add("vcoRepeated_I_dont_need_to");
                 VO.Add("vcoInteract__Showers_Why would I carry it with me");
                 VO.Add("vcoInteract__Showers_I should just use it instead");
                 VO.Add("vcoInteract__Showers_I should just use the shower instead");
                 VO.Add("vcoInteract__Showers_Wash blood away I might need its sample");
                 VO.Add("vcoInteract__Showers_I have to be careful not to get wounded");
                 VO.Add("vcoInteract__Showers_no the water will damage it");
                 VO.Add("vcoInteract__Showers_paper will be damaged id rather now");
                 VO.Add("vcoInteract__Showers_show pod doesnt need a cable");
                 VO.Add("vcoRepeated_I fail to see any logic here");
                 // Soap responses; one pair of identical entries.
                 VO.Add("vcoInteract__Showers_ITs_a_liquid_soap");
                 VO.Add("vcoRepeated_I need to take it first");
                 VO.Add("vcoInteract__Showers_Soap may come in handy, i'll take it");
                 VO.Add("vcoInteract__Showers_its a soap with a good smell");
                 VO.Add("vcoInteract__Showers_I better that soap before using");
                 VO.Add("vcoInteract__Showers_I better that soap before using");
                 VO.Add("vcoInteract__Showers_Wash blood away I might need its sample");
                 VO.Add("vcoInteract__Showers_I dont want to wash the book");
                 VO.Add("vcoInteract__Showers_I dont want to wash the book");
                 VO.Add("vcoRepeated_What a mad idea");
                 VO.Add("vcoInteract__Showers_a lone towel left");
                 VO.Add("vcoInteract__Showers_I better use one I already have");
                 VO.Add("vcoInteract__Showers_I already got one");
                 VO.Add("vcoRepeated_How_exactly");
                 VO.Add("vcoInteract__Showers_I'm not putting it back");
                 VO.Add("vcoInteract__Showers_Im not putting it back especially wet");
                 VO.Add("vcoRepeated_No_I_need_it");
                 VO.Add("vcoInteract__Showers_why to set some kind of trap");
                 VO.Add("vcoInteract__Showers_The book stays with me for now");
                 VO.Add("vcoInteract__Showers_The book stays with me for now");
                 VO.Add("vcoInteract__Showers_I dont need to power towels");
                 // The second towel block repeats most of the first.
                 VO.Add("vcoInteract__Showers_A heap of towels");
                 VO.Add("vcoInteract__Showers_Ill need to take that one first");
                 VO.Add("vcoInteract__Showers_Sure ill take one");
                 VO.Add("vcoRepeated_How_exactly");
                 VO.Add("vcoInteract__Showers_Im not putting it back");
                 VO.Add("vcoInteract__Showers_Im not putting it back especially wet");
                 VO.Add("vcoRepeated_No_I_need_it");
                 VO.Add("vcoInteract__Showers_why to set some kind of trap");
                 VO.Add("vcoInteract__Showers_The book stays with me for now");
                 VO.Add("vcoInteract__Showers_The book stays with me for now");
                 VO.Add("vcoInteract__Showers_I dont need to power towels");
                 // Door names that repeat the first shower-area door entries.
                 VO.Add("vcoInteract__Showers_Door_back_to_hibernation_chamber");
                 VO.Add("vcoRepeated_Doors_are_to_be_opened");
                 VO.Add("vcoRepeated_I_dont_have_to_use_anything_on_this_door");
                 // Washing machine responses under "Showers2". Several names with the "Showers"
                 // token recur from the drying machine block.
                 VO.Add("vcoInteract__Showers2_This_is_a_washing_machine");
                 VO.Add("vcoInteract__Showers2_Poor_remains_of_washing_machine");
                 VO.Add("vcoInteract__Showers2_What_should_I_wash");
                 VO.Add("vcoInteract__Showers2_I_am_afraid_I_cant_reassemble_it");
                 VO.Add("vcoRepeated_And_how_Id_carry_it");
                 VO.Add("vcoInteract__Showers2_I_dont_think_I_need_a_broken_washing_machine");
                 VO.Add("vcoInteract__Showers2_What_should_I_wash");
                 VO.Add("vcoInteract__Showers_I_cant_put_all_those_prts_back");
                 VO.Add("vcoInteract__Showers_I_dont_want_to_disassemble_it_what_if_i_need_to_dry_something");
                 VO.Add("vcoInteract__Showers_I_cant_reassemble_it_back");
                 VO.Add("vcoInteract_Showers2_Hidden_in_unexpected_places_no_nothing");
                 VO.Add("vcoInteract__Showers_This machine will never be used again");
                 // Shower responses. "Ill_need_a_towell_and_soap_to_bathe" with underscores is a
                 // different file from the spaced form added earlier.
                 VO.Add("vcoInteract__Showers_Looks like some kind of shower");
                 VO.Add("vcoInteract__Showers_Ill_need_a_towell_and_soap_to_bathe");
                 VO.Add("vcoRepeated_I_dont_need_to");
                 VO.Add("vcoInteract__Showers_Why would I carry it with me");
                 VO.Add("vcoInteract__Showers_I should just use it instead");
                 VO.Add("vcoInteract__Showers_I should just use the shower instead");
                 VO.Add("vcoInteract__Showers_I_dont_want_to_wash_the_blood_I_might_need_its_sample");
                 VO.Add("vcoInteract__Showers_I have to be careful not to get wounded");
                 // Soap responses repeating earlier shower names, plus one "Showers2" entry.
                 VO.Add("vcoInteract__Showers_ITs_a_liquid_soap");
                 VO.Add("vcoInteract__Showers_Soap may come in handy, i'll take it");
                 VO.Add("vcoInteract_Showers2_I_already_have_one");
                 VO.Add("vcoInteract__Showers_its a soap with a good smell");
                 VO.Add("vcoInteract__Showers_I better that soap before using");
                 VO.Add("vcoInteract__Showers_I better that soap before using");
                 VO.Add("vcoInteract__Showers_Wash blood away I might need its sample");
                 // Towel responses; one "LowerDeck" name is reused here.
                 VO.Add("vcoInteract__Showers_A heap of towels");
                 VO.Add("vcoInteract__LowerDeck_There_is_no_need_for_that");
                 VO.Add("vcoInteract_Showers2_I_dont_need_another_towel");
                 VO.Add("vcoInteract_Showers2_Add_another_No");
                 VO.Add("vcoInteract_Showers2_I_am_not_putting_it_here_especially_wet");
                 VO.Add("vcoInteract__Showers_why to set some kind of trap");
                 // Drying machine responses repeated from the earlier block, with a few
                 // underscored variants that are separate files.
                 VO.Add("vcoInteract__Showers_I can use it to dry clothes and towels");
                 VO.Add("vcoInteract__Showers_its ready for work");
                 VO.Add("vcoInteract__Showers_I un cant reassemble it");
                 VO.Add("vcoRepeated_And_how_Id_carry_it");
                 VO.Add("vcoInteract__Showers_I dont think I need a broken drying machine");
                 VO.Add("vcoInteract__Showers_I should use a required item on it instead");
                 VO.Add("vcoInteract__Showers_I_cant_put_all_those_prts_back");
                 VO.Add("vcoInteract__Showers_I_dont_want_to_disassemble_it_what_if_i_need_to_dry_something");
                 VO.Add("vcoInteract__Showers_I_cant_reassemble_it_back");
                 VO.Add("vcoInteract__Showers_it is already dry");
                 VO.Add("vcoInteract__Showers_lets wait a little now its dry again");
                 VO.Add("vcoInteract__Showers_I_dont_need_cry_blood");
                 VO.Add("vcoInteract__Showers_Shards can damage the machine so no");
                 VO.Add("vcoInteract__Showers_I'm not breaking the drying machine, I need it intact");
                 VO.Add("vcoInteract__Showers_This machine will never be used again");
                 

                 // Weapon responses.
                 VO.Add("vcoInteract__Trash Pit_this is rupas gun");
                 VO.Add("vcoInteract__Trash Pit_it should be taken first");
                 VO.Add("vcoInteract__Trash Pit_no rupa wont give me that till i help her");
                 VO.Add("vcoInteract__Trash Pit_not while rupa holds it");

                 // Care responses. The comma in one of these names is kept.
                 VO.Add("vcoInteract__Trash Pit_there is no dust on it");
                 VO.Add("vcoInteract__Trash Pit_water can damage its mechanism");
                 VO.Add("vcoInteract__Trash Pit_machine oil will do better");
                 VO.Add("vcoInteract__Trash Pit_i wont break my only chance for survival");
                 VO.Add("vcoInteract__Trash Pit_I dont see how it can help");
                 VO.Add("vcoInteract__Trash Pit_I think it is in good condition already");
                 VO.Add("vcoInteract__Trash Pit_since I dont plan a murder, I'm not worried about finger prints");
                 VO.Add("vcoInteract__Trash Pit_I dont want to break it");

                 // Attachment responses; two adjacent entries are identical.
                 VO.Add("vcoInteract__Trash Pit_How can board help here");
                 VO.Add("vcoInteract__Trash Pit_It uses regual bullents not nails");
                 VO.Add("vcoInteract__Trash Pit_Rupa will never agree to switch weapons");
                 VO.Add("vcoInteract__Trash Pit_Rupa will never agree to switch weapons");
                 VO.Add("vcoInteract__Trash Pit_I cant attach this flash light to gun");
                 // Hammer responses.
                 VO.Add("vcoInteract__Trash Pit_a usual hammer, including nail puller");
                 VO.Add("vcoRepeated_I_need_to_pick_it_up_before_I_can_use_it");
                 VO.Add("vcoRepeated_Impossible");
                 VO.Add("vcoInteract__Trash Pit_i should take it before I can do anything with it");

                 // Junk pile responses.
                 VO.Add("vcoInteract__Trash Pit_SO much vcoTrash");
                 VO.Add("vcoInteract__Trash Pit_How can one use a junk pile");
                 VO.Add("vcoInteract__Trash Pit_there are so many item here I must be more specific");
                 VO.Add("vcoRepeated_Impossible");
                 VO.Add("vcoInteract__Trash Pit_its chaotic already I dont want to add anything to it");
                 // Rope responses. The comma in the first name is kept.
                 VO.Add("vcoInteract__Trash Pit_A cotton rope, about one yard length");
                 VO.Add("vcoInteract__Trash Pit_Taking it first might help");
                 VO.Add("vcoInteract__Trash Pit_rope will always come in handy");
                 VO.Add("vcoRepeated_Like_how");
                 VO.Add("vcoInteract__Trash Pit_i should take it before I can do anything with it");

                 // Rubber band responses. "i should take it..." is added twice in this block.
                 VO.Add("vcoInteract__Trash Pit_looks like a small rubber band");
                 VO.Add("vcoInteract__Trash Pit_i should take it before I can do anything with it");
                 VO.Add("vcoInteract__Trash Pit_This looks usefull Ill take it");
                 VO.Add("vcoRepeated_it_cant_be_open");
                 VO.Add("vcoInteract__Trash Pit_i should take it before I can do anything with it");

                 // Responses for a living character. Two identical pairs occur in this block.
                 VO.Add("vcoInteract__Trash Pit_This is Rupa Nakali I met her recently and she needs something to eat");
                 VO.Add("vcoInteract__Trash Pit_She wont be able to do anything untill she eats");
                 VO.Add("vcoInteract__Trash Pit_I cant carry her");
                 VO.Add("vcoInteract__Trash Pit_One doesnt make an autopsy on those still alive");
                 VO.Add("vcoInteract__Trash Pit_It will help niether of us");
                 VO.Add("vcoInteract__Trash Pit_first help her then worry about hygiene");
                 VO.Add("vcoInteract__Trash Pit_first help her then worry about hygiene");
                 VO.Add("vcoInteract__Trash Pit_she suffered enough");
                 VO.Add("vcoInteract__Trash Pit_no thats not right time");
                 VO.Add("vcoInteract__Trash Pit_no thats not right time");
                 VO.Add("vcoInteract__Trash Pit_I am not a murderer");
                 VO.Add("vcoInteract__Trash Pit_ she isnt a robot");
                 VO.Add("vcoInteract__Trash Pit_i cant repair a living person");
                 VO.Add("vcoInteract__Trash Pit_I know this joke but they arent really edible");
                 VO.Add("vcoInteract__Trash Pit_she already has a gun and I dont want to harm her either");
                 VO.Add("vcoInteract__Trash Pit_Sprices are inedible by themselves");
                 VO.Add("vcoInteract__Trash Pit_Strangle her Nah ah");

                 // A single name.
                 VO.Add("vcoInteract__Trash Pit_This room is light enough");

                 // Wall responses. Several entries are repeated within this block.
                 VO.Add("vco_Interact_TrashPit_I_wonder_if_I_can_somehow_check_if_there_is_something_on_another_side");
                 VO.Add("vco_Interact_TrashPit_Yeah_right_I_love_picking_up_walls");
                 VO.Add("vco_Interact_TrashPit_I_wonder_hey_There_is_someone_on_the_other_side_I_need_to_get_there_somehow_");
                 VO.Add("vco_Interact_TrashPit_I_don_t_know_if_it_hides_something_why_bother");
                 VO.Add("vco_Interact_TrashPit_Alas_I_can_t_blow_up_this_wall_not_with_this");
                 VO.Add("vco_Interact_TrashPit_No_I_must_keep_antimatter_for_now_");
                 VO.Add("vcoInteract_Wall_There_is_someone_on_the_other_side_");
                 VO.Add("vco_Interact_TrashPit_Yeah_right_I_love_picking_up_walls");
                 VO.Add("vco_Interact_TrashPit_I_can_t_just_open_it_by_willpower_I_must_find_the_correct_way");
                 VO.Add("vcoInteract_Wall_I_already_know_there_is_someone_on_the_other_side");
                 VO.Add("vco_Interact_TrashPit_This_wall_is_hollow_but_I_still_can_t_pierce_it_with_a_crowbar");
                 VO.Add("vco_Interact_TrashPit_Alas_I_can_t_blow_up_this_wall_not_with_this");
                 VO.Add("vco_Interact_TrashPit_No_I_must_keep_antimatter_for_now_");

                 // Door responses.
                 VO.Add("vco_Interact_UpperDeck_This_room_should_belong_to_secondary_officer");
                 VO.Add("vco_Interact_UpperDeck_Why_not_open_");
                 VO.Add("vco_Interact_UpperDeck_Why_would_I_pick_up_a_door_");


                 // Unlocked-door responses.
                 VO.Add("vco_Interact_UpperDeck_Captain_s_master_card_unlocked_this_door");
                 VO.Add("vco_Interact_UpperDeck_The_door_is_unlocked");
                 VO.Add("vco_Interact_UpperDeck_I_have_a_feeling_I_shouldn_t_waste_skeleton_key_on_this_door");

                 // Door and keyboard responses. One Science corridor name is reused here.
                 VO.Add("vcoInteract__Upper_deck_This_door_leads_to_the_armory");
                 VO.Add("vcoInteract__Upper_deck_Why_use_and_not_open");
                 VO.Add("vcoInteract__Upper_deck_To_unlock_the_door__I_need_to_enter_password_using_this_keyboard");
                 VO.Add("vcoInteract__Science_corridor_The_door_is_already_unlocked");
                 VO.Add("vcoInteract__Upper_deck_I_dont_want_to_tear_it_from_the_wall");
                 VO.Add("vcoInteract__Upper_deck_It_wont_help_me_get_inside");
                 VO.Add("vcoInteract__Upper_deck_This_must_be_Captains_Quarters");
                 VO.Add("vcoRepeated_How_exactly");
                 VO.Add("vcoInteract__Upper_deck_Locked__I_need_a_password");
                 VO.Add("vcoInteract_UpperDeck_Hooray_The_skeleton_key_unlocked_the_door_though_was_destroyed_in_the_process");
                 VO.Add("vcoInteract_UpperDeck_This_wont_help_me_unlock_the_door");

                 // The same two names are added twice.
                 VO.Add("vcoInteract__Upper_deck_Its_an_elevator_door");
                 VO.Add("vcoInteract__Upper_deck_I_dont_need_to_call_the_elevator__just_open_the_door");
                 VO.Add("vcoInteract__Upper_deck_Its_an_elevator_door");
                 VO.Add("vcoInteract__Upper_deck_I_dont_need_to_call_the_elevator__just_open_the_door");

                 // Door responses. The hyphens in these names are kept.
                 VO.Add("vco_Interact_UpperDeck_The_self-destruct_console_must_be_beyond_this_door");
                 VO.Add("vco_Interact_UpperDeck_Incorrect_action_-_must_open");
                 VO.Add("vco_Interact_UpperDeck_Let_me_just_think_how_I_d_carry_a_door");

                 // Tree responses.
                 VO.Add("vcoInteract__Upper_deck_Finally__a_live_tree");
                 VO.Add("vcoInteract__Upper_deck_Climb_it__I_am_not_in_the_mood_for_that");
                 VO.Add("vcoInteract__Upper_deck_I_will_take_a_leaf");
                 VO.Add("vcoInteract__Upper_deck_I_dont_see_anything_to_open_or_close_here");


                // A fifth copy of the bedroom response set, again starting with the extra entry.
                VO.Add("vcoInteract__West_Bedroom_standerd_millitary_style_beds");
                VO.Add("vcoInteract__West_Bedroom_no_chance_ill_mange_to_sleep_in_such_situation");
                VO.Add("vcoInteract__West_Bedroom_i_dont_need_a_bed");
                VO.Add("vcoInteract__West_Bedroom_look_inside_mattresses__no");
                VO.Add("vcoInteract__West_Bedroom_why_would_I_use_a_towel_here");
                VO.Add("vcoInteract__West_Bedroom_let_robots_wipe_the_dust");
                VO.Add("vcoInteract__West_Bedroom_I_dont_want_to_cut_mattresses");
                VO.Add("vcoInteract__West_Bedroom_if_only_i_could_afford_to_lie_down_and_read_a_little_");
                VO.Add("vcoInteract__West_Bedroom_if_only_i_could_afford_to_lie_down_and_read_a_little_");
                VO.Add("vcoInteract__West_Bedroom_im_not_some_vandal");
                VO.Add("vcoInteract__West_Bedroom_bad_time_and_place_for_this");
                VO.Add("vcoInteract__West_Bedroom_why_do_this");
                
                VO.Add("vcoInteract__West_Bedroom_nothing_to_fix_here");
                VO.Add("vcoInteract__West_Bedroom_i_dont_need_gloves_here");
                VO.Add("vcoInteract__West_Bedroom_not_a_good_place_for_eating");

                // Book responses.
                VO.Add("vcoInteract__West_Bedroom_it_says_guide_to_electronics");
                VO.Add("vcoInteract__West_Bedroom_yes_i_might_need_it_later_got_to_take_it");
                VO.Add("vcoInteract__West_Bedroom_Itll_be_hard_to_read_from_table_I_should_take_it");
                VO.Add("vcoInteract__West_Bedroom_instead_of_using_anything_on_that_book_I_need_to_take_it");

                VO.Add("vcoInteract__West_Bedroom_a_wooden_cupboard_like_one_I_have_at_home");
                VO.Add("vcoInteract__West_Bedroom_this_cupboard_cant_be_used");
                VO.Add("vcoRepeated_I dont need this");
                VO.Add("vcoRepeated_I_dont_need_to");
                VO.Add("vcoInteract__West_Bedroom_no_dust_here");
                VO.Add("vcoRepeated_I don't need to use this here");
                VO.Add("vcoInteract__West_Bedroom_there_is_no_room_for_books_here");
                VO.Add("vcoInteract__West_Bedroom_there_is_no_room_for_books_here");
                VO.Add("vcoInteract__West_Bedroom_bad_place_for_vandalism");
                VO.Add("vcoInteract__West_Bedroom_no_that_book_wont_be_of_use_here");
                VO.Add("vcoInteract__West_Bedroom_I_dont_need_to_use_gloves_here");
                VO.Add("vcoInteract__West_Bedroom_Im_not_putting_my_pandwich_here");

                // Door responses.
                VO.Add("vcoInteract__West_Bedroom_door_to_crew_quarters");
                VO.Add("vcoRepeated_Its_supposed_to_be_opened");
                VO.Add("vcoInteract__West_Bedroom_I_can_tthe_door");
                VO.Add("vcoInteract__West_Bedroom_nothing_is_to_be_used_here");

                // Table responses, largely repeating the earlier table blocks.
                VO.Add("vcoInteract__West_Bedroom_a_plasic_table_with_the_book_on_it_nothing_out_of_ordinary");
                VO.Add("vcoInteract__West_Bedroom_an_empty_plastic_table_nothing_out_of_ordinary");
                VO.Add("vcoInteract__West_Bedroom_this_table_cant_be_used");
                VO.Add("vcoRepeated_I dont need this");
                VO.Add("vcoRepeated_There_is_nothing_to_open");
                VO.Add("vcoInteract__West_Bedroom_wrong_use_for_soap");
                VO.Add("vcoInteract__West_Bedroom_why_to_use_my_initials_no");
                VO.Add("vcoInteract__West_Bedroom_what_wll_it_do");
                VO.Add("vcoInteract__West_Bedroom_Im_keeping_this_book");
                VO.Add("vcoInteract__West_Bedroom_i_dont_want_to_break_it");
                VO.Add("vcoInteract__West_Bedroom_I_just_took_it_from_here");
                VO.Add("vcoInteract__West_Bedroom_i_cant_apply_parts_here");
                VO.Add("vcoInteract__West_Bedroom_I_dont_need_to_repair_this_table");
                VO.Add("vcoInteract__West_Bedroom_i_can_touch_this_table_without_gloves");

                // Responses for an intact and a disassembled screen. Two pairs of names are each
                // added twice in this stretch.
                VO.Add("vcoInteract__West_Bedroom_a_new_tv_like_many_others_for_some_reason_its_missing_a_cable_that_should_connect_it_to_power_grid");
                VO.Add("vcoInteract__West_Bedroom_I_tried_to_put_it_on_but_its_not_working");
                VO.Add("vcoInteract__West_Bedroom_impossible_I_cant_carry_it");
                VO.Add("vcoInteract__West_Bedroom_not_with_my_bare_hands");
                VO.Add("vcoInteract__West_Bedroom_should_i_really_wipe_anything_i_see");
                VO.Add("vcoInteract__West_Bedroom_Im_not_in_the_mood_for_cleaning");
                VO.Add("vcoInteract__West_Bedroom_soap_wont_help_me_it");
                VO.Add("vcoInteract__West_Bedroom_Good_idea_wrong_tool");
                VO.Add("vcoInteract__West_Bedroom_if_i_simply_crush_this_tv_i_will_achieve_nothing_good");
                VO.Add("vcoInteract__West_Bedroom_I_think_I_can_manage_without_guide_this_time");
                VO.Add("vcoInteract__West_Bedroom_i_dont_need_tv_itsself_but_some_parts_of_it_might_be_useful");
                VO.Add("vcoInteract__West_Bedroom_the_tv_isnt_connected_i_dont_need_protection");
                VO.Add("vcoRepeated_I_dont_need_to_use_this_here");
                // The disassembled state's responses.
                VO.Add("vcoInteract__West_Bedroom_a_disassembeled_tv");
                VO.Add("vcoInteract__West_Bedroom_it_will_never_work_again");
                VO.Add("vcoInteract__West_Bedroom_I_already_took_useful_from_it");
                VO.Add("vcoInteract__West_Bedroom_no_point_to_reassemble_it_I_might_need_to_take_parts_elsewhere");
                VO.Add("vcoInteract__West_Bedroom_soap_wont_help_me_it");
                VO.Add("vcoInteract__West_Bedroom_ive_done_enough_damage");
                VO.Add("vcoInteract__West_Bedroom_i_already_done_that");
                VO.Add("vcoInteract__West_Bedroom_the_tv_isnt_connected_i_dont_need_protection");
                VO.Add("vcoInteract__West_Bedroom_dead_tv_dont_need_food");

        
                   
		 // Collects the full backslash paths of absent clips, not the bare names, so each output
		 // line can be pasted straight into a file browser or command. It is filled in the same
		 // order as the list above.
		 List<string> Missingfile = new List<string>();
		    // Walks the names in insertion order. The loop neither stops early on a miss nor skips
		    // duplicates; every entry is probed once per occurrence.
		    foreach(string item in VO) {
		         // Adds only the extension. For example, "vcoScreen1" becomes "vcoScreen1.ogg",
		         // and a name already ending in an underscore keeps it before the dot.
		         string Extension = item+".ogg";
		         // Unity's Application.dataPath gives the game data folder, with forward slashes
		         // (the project's Assets folder when run in the Editor). It is re-read on each
		         // pass but gives the same value every time.
		         string path = Application.dataPath;
		         // Clips are expected directly inside StreamingAssets/Voiceovers, with no
		         // subfolders per area or language. For example, with dataPath "C:/Game/Game_Data"
		         // and "vcoScreen1", this gives
		         // "C:/Game/Game_Data/StreamingAssets/Voiceovers/vcoScreen1.ogg".
		         string finalpath = path+"/StreamingAssets/Voiceovers/"+Extension;
		         // Turns every forward slash in the whole path into a backslash, so the traced
		         // example becomes "C:\Game\Game_Data\StreamingAssets\Voiceovers\vcoScreen1.ogg".
		         // Because the replacement covers the name too, a "/" inside a name would also
		         // become a separator.
		         finalpath = finalpath.Replace("/","\\");
		         string finalpath2 = path+"/StreamingAssets/Voiceovers/RUS"+Extension;
		         finalpath2 = finalpath2.Replace("/","\\");
		         // The report file sits in StreamingAssets itself, one level above Voiceovers, and
		         // gets the same backslash conversion. Its path does not depend on the current
		         // name.
		         string pathout = path +"/StreamingAssets/missing.txt";
		         pathout = pathout.Replace("/","\\");
		         // File.Exists returns false rather than throwing when the path is malformed or
		         // not readable by the process. Such a name is therefore reported as missing in
		         // the same way as an absent file.
		         if(!File.Exists(finalpath)) {
		        	 // Stores the converted full path, so the output uses backslashes, as in the
		        	 // traced example.
		        	 Missingfile.Add(finalpath);
		          }
		          // File.WriteAllLines creates or overwrites missing.txt with the list so far.
		          // Because it runs inside the loop, the file is rewritten after every name, and
		          // its final contents after the last pass list every absent path. With no missing
		          // clips it ends up empty. With an empty name list the loop never runs and any
		          // earlier missing.txt is left unchanged. If StreamingAssets does not exist, the
		          // write throws, and the remaining names are not checked.
		          File.WriteAllLines(pathout,Missingfile.ToArray());
		    }
		}
	
}
