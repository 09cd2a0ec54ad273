/*
 * Handles what happens when the player examines, opens, uses or merges inventory items, and keeps
 * the inventory slots that live on the GlobalVariables component. Requests arrive as item id
 * strings and are matched against fixed ids. A match shows a line through TextUpdateScript, swaps
 * the visible area through AreaContainerScript, or edits story flags and slots. Inventory slots
 * are parallel arrays filled from index 1 up to last_inventory: AddItemToInventory appends,
 * RemoveItemFromInventory shifts later slots down, and UpdateLayer turns the count into a layer
 * number. Suit handling uses a separate two-slot array, and MergeSuitItems looks the pair up in
 * the Merge dictionary. Every method finds areaContainer by name on each call instead of caching
 * it.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// Declares no fields. Every method re-finds areaContainer and reads or writes state on its
/// GlobalVariables, BooleansScript and area components, so each result depends only on that shared
/// scene state and the argument passed in.
/// </summary>
public class InventoryActions : MonoBehaviour
{

    /// <summary>
    /// Shows a description for the item id passed in. For the datapad, note and map it switches the
    /// visible area instead. The branches are separate if statements rather than an else chain, so
    /// the id is tested against every one and each matching branch runs. An id that matches no
    /// branch produces no output from this method.
    /// </summary>
    public void ExamineItem(string ItemUsed)
    {
        // GameObject.Find only returns active objects, so areaContainer must be active when this
        // runs. The GetComponent calls that follow would throw on the null that Find returns
        // otherwise.
        GameObject areaContainer = GameObject.Find("areaContainer");
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        // The output label is fetched through GetUIObject rather than GameObject.Find, and its
        // TextUpdateScript receives every description line below.
        GameObject lblTextOutput = getObjectScript.GetUIObject("lblTextOutput");
        TextUpdateScript textUpdateScript = lblTextOutput.GetComponent<TextUpdateScript>();
        // Fetched once up front and read only by the blood pack and gun branches, which vary their
        // text on story flags.
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
        // Most branches have this shape: an exact, case-sensitive string match on the id followed
        // by one ShowTextOutput call. An item added to DefineItemsList needs a branch here with
        // the same id string, or examining it shows nothing.
        if (ItemUsed == "itm_towel")
        {
            textUpdateScript.ShowTextOutput("A very nice, fluffy towel, completely dry");
        }
        if (ItemUsed == "itm_wet_towel")
        {
            textUpdateScript.ShowTextOutput("It's all wet after use");
        }
        if (ItemUsed == "itm_blood")
        {
            textUpdateScript.ShowTextOutput("A towel with a blood sample");
        }
        if (ItemUsed == "itm_glass")
        {
            textUpdateScript.ShowTextOutput("Very sharp glass shards, held in towel");
        }
        if (ItemUsed == "itm_soap")
        {
            textUpdateScript.ShowTextOutput("A soap with a good smell, but without label");
        }
        if (ItemUsed == "itm_hair")
        {
            textUpdateScript.ShowTextOutput("A hair from deceased Max Smith");
        }
        if (ItemUsed == "itm_book_edda")
        {
            textUpdateScript.ShowTextOutput("Edda: stories and songs of norse mythology, by Snorri Sturluson");
        }
        if (ItemUsed == "itm_book_odyssey")
        {
            textUpdateScript.ShowTextOutput("Adventures of legendary Odysseus, by Homer");
        }
        if (ItemUsed == "itm_crowbar")
        {
            textUpdateScript.ShowTextOutput("Very strong looking crowbar");
        }
        if (ItemUsed == "itm_cable")
        {
            textUpdateScript.ShowTextOutput("A cable for some kind of electricity device");
        }
        if (ItemUsed == "itm_book_electronics")
        {
            textUpdateScript.ShowTextOutput("Guide to fixing electronic devices");
        }
        if (ItemUsed == "itm_repair_disc")
        {
            textUpdateScript.ShowTextOutput("Must be one Robot Butler wanted");
        }
        if (ItemUsed == "itm_parts")
        {
            textUpdateScript.ShowTextOutput("Electronic parts, good to replace broken ones");
        }
        if (ItemUsed == "itm_toolbox")
        {
            textUpdateScript.ShowTextOutput("It has tools of all kinds");
        }
        if (ItemUsed == "itm_gloves")
        {
            textUpdateScript.ShowTextOutput("Rubber gloves, invaluable when working with electricity");
        }
        if (ItemUsed == "itm_sandwich")
        {
            textUpdateScript.ShowTextOutput("Delicious sandwich, with cheese, tomatoes and sauce");
        }
        if (ItemUsed == "itm_hammer")
        {
            textUpdateScript.ShowTextOutput("A hammer good for both hammering nails and pooling them out");
        }
        if (ItemUsed == "itm_board")
        {
            textUpdateScript.ShowTextOutput("A wooden board, about one feet long");
        }
        if (ItemUsed == "itm_nails")
        {
            textUpdateScript.ShowTextOutput("Iron nails, old but still usable");
        }
        if (ItemUsed == "itm_slingshot_shaft")
        {
            textUpdateScript.ShowTextOutput("It reminds me of something, but can't remember what");
        }
        if (ItemUsed == "itm_slingshot")
        {
            textUpdateScript.ShowTextOutput("I made a primitive slingshot");
        }
        if (ItemUsed == "itm_armed_slingshot")
        {
            textUpdateScript.ShowTextOutput("Now my slingshot is loaded with hot pepper");
        }
        if (ItemUsed == "itm_pepper")
        {
            textUpdateScript.ShowTextOutput("Spice so hot, that even looking on it burns my eyes");
        }
        if (ItemUsed == "itm_rubber_band")
        {
            textUpdateScript.ShowTextOutput("A small rubber band, nothing out of ordinary");
        }
        if (ItemUsed == "itm_short_rope")
        {
            textUpdateScript.ShowTextOutput("A thin, but strong rope, about a yard length");
        }
        if (ItemUsed == "itm_flashlight")
        {
            textUpdateScript.ShowTextOutput("It's a miracle that this flashlight is still working");
        }
        if (ItemUsed == "itm_flashlight_with_rope")
        {
            textUpdateScript.ShowTextOutput("I attached rope to this flashlight");
        }
        if (ItemUsed == "itm_flashlight_with_rubber_band")
        {
            textUpdateScript.ShowTextOutput("Flashlight with rubber band tied to it");
        }
        // This is the id that DefineItemsList registers, and it shows the same text as the
        // itm_flashlight_with_rubber_band branch just above.
        if (ItemUsed == "itm_flashlight_band")
        {
            textUpdateScript.ShowTextOutput("Flashlight with rubber band tied to it");
        }
        if (ItemUsed == "itm_canned_food")
        {
            textUpdateScript.ShowTextOutput("A can with beef, with a small opener on the lid");
        }
        if (ItemUsed == "itm_emergency_lamp")
        {
            textUpdateScript.ShowTextOutput("A lamp with luminous gas inside");
        }
        if (ItemUsed == "itm_damaged_fuel")
        {
            textUpdateScript.ShowTextOutput("This nuclear fuel pod is broken and very radioactive, I must be careful!");
        }
        if (ItemUsed == "itm_intact_fuel")
        {
            textUpdateScript.ShowTextOutput("This nuclear fuel pod is intact and safe");
        }
        if (ItemUsed == "itm_chain")
        {
            textUpdateScript.ShowTextOutput("A steel chain, thick and strong");
        }
        if (ItemUsed == "itm_lance")
        {
            textUpdateScript.ShowTextOutput("I can use it for metalworking");
        }
        if (ItemUsed == "itm_acid")
        {
            textUpdateScript.ShowTextOutput("A deadly looking acid held in container from unknown material");
        }
        if (ItemUsed == "itm_steel")
        {
            textUpdateScript.ShowTextOutput("A steel ingot");
        }
        if (ItemUsed == "itm_plastic")
        {
            textUpdateScript.ShowTextOutput("A plastic bar");
        }
        if (ItemUsed == "itm_copper")
        {
            textUpdateScript.ShowTextOutput("A copper ingot");
        }
        if (ItemUsed == "itm_chair_leg")
        {
            textUpdateScript.ShowTextOutput("A broken wooden leg");
        }
        // String == in C# is ordinal and case-sensitive, so this id only matches with the
        // upper-case letters exactly as written.
        if (ItemUsed == "itm_EMP")
        {
            textUpdateScript.ShowTextOutput("I can use it to permanently shut down any electronics");
        }
        if (ItemUsed == "itm_cat")
        {
            textUpdateScript.ShowTextOutput("My best friend Achilles");
        }
        if (ItemUsed == "itm_mirror_on_pole")
        {
            textUpdateScript.ShowTextOutput("I tied a mirror to wooden pole");
        }
        if (ItemUsed == "itm_mirror")
        {
            textUpdateScript.ShowTextOutput("A small, clean mirror");
        }
        if (ItemUsed == "itm_shiv")
        {
            textUpdateScript.ShowTextOutput("An old and rusty blade");
        }
        if (ItemUsed == "itm_mini_disc_modern_locks")
        {
            textUpdateScript.ShowTextOutput("A mini-disc labeled Modern Locks");
        }
        if (ItemUsed == "itm_pemmican")
        {
            textUpdateScript.ShowTextOutput("A dry meat, smells nice");
        }
        if (ItemUsed == "itm_laser_grid_generator")
        {
            textUpdateScript.ShowTextOutput("That thing generated laser grid in prison room");
        }
        // The datapad opens its own area instead of printing text. The steps run in this order:
        // AreaTransition, hide areaMain, activate the datapad area by name, call LoadMe on its
        // script, then reset the inventory action last so the menu state is cleared after the
        // switch.
        if (ItemUsed == "itm_datapad")
        {
            GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
            // Inventory must be active for GameObject.Find to return it. Its InventoryVisual is
            // only used for the ActionsReset call at the end of the branch.
            GameObject objInventory = GameObject.Find("Inventory");
            // The datapad area is read from a field on GlobalVariables, so the reference is
            // available even while that area is inactive, where GameObject.Find would return
            // nothing.
            GameObject objAreaDatapad = globalVariables.areaDatapad;
            // areaMain is looked up before it is deactivated two lines down, because
            // GameObject.Find can no longer return it once it is inactive.
            GameObject objAreaMain = GameObject.Find("areaMain");
            AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
            InventoryVisual inventoryVisual = objInventory.GetComponent<InventoryVisual>();
            string nameDatapad = "areaDatapad";
            AreaDatapadGlobalMainScript areaDatapadGlobalMainScript = objAreaDatapad.GetComponent<AreaDatapadGlobalMainScript>();
            areaContainerScript.AreaTransition();
            objAreaMain.SetActive(false);
            areaContainerScript.ActivateArea(nameDatapad);
            areaDatapadGlobalMainScript.LoadMe();
            inventoryVisual.ActionsReset();
        }
        if (ItemUsed == "itm_mini_disc_safety_at_reactor_operation")
        {
            textUpdateScript.ShowTextOutput("A mini-disc labeled Safety at Reactor Operation");
        }
        if (ItemUsed == "itm_mini_disc_vxztp_357_server_maintenance")
        {
            textUpdateScript.ShowTextOutput("A mini-disc labeled VXZTP-357 Server Maintenance");
        }
        if (ItemUsed == "itm_mini_disc_quantum_hardware_manufacturing")
        {
            textUpdateScript.ShowTextOutput("A mini-disc labeled Quantum Hardware Manufacturing");
        }
        if (ItemUsed == "itm_mini_disc_brain_stimulating_hardware")
        {
            textUpdateScript.ShowTextOutput("A mini-disc labeled Brain Stimulating Hardware");
        }
        if (ItemUsed == "itm_mini_disc_security_minibombs")
        {
            textUpdateScript.ShowTextOutput("A mini-disc labeled Security MiniBombs");
        }
        if (ItemUsed == "itm_sweaty_towel")
        {
            textUpdateScript.ShowTextOutput("Yuck, holding it is so disgusting!");
        }
        if (ItemUsed == "itm_dumbbell")
        {
            textUpdateScript.ShowTextOutput("Quite heavy dumbbell");
        }
        if (ItemUsed == "itm_barbell_disc1")
        {
            textUpdateScript.ShowTextOutput("Pretty heavy barbell disc");
        }
        if (ItemUsed == "itm_barbell_disc2")
        {
            textUpdateScript.ShowTextOutput("Pretty heavy barbell disc");
        }
        if (ItemUsed == "itm_acetone")
        {
            textUpdateScript.ShowTextOutput("A small bottle labeled acetone");
        }
        if (ItemUsed == "itm_mast_blood_sample")
        {
            textUpdateScript.ShowTextOutput("Syringe is filled with Mast Nakali blood");
        }
        if (ItemUsed == "itm_quantronic_core")
        {
            textUpdateScript.ShowTextOutput("This is a Quantronic Core for ship's servers");
        }
        if (ItemUsed == "itm_skeleton_key")
        {
            textUpdateScript.ShowTextOutput("This weird thing is supposed to open ANY lock");
        }
        if (ItemUsed == "itm_postrium")
        {
            textUpdateScript.ShowTextOutput("A crate labeled 'Postrium'");
        }
        if (ItemUsed == "itm_xenride")
        {
            textUpdateScript.ShowTextOutput("A crate labeled 'Xenride'");
        }
        // The note also opens its own area. After the area is activated, a page image is chosen
        // from the current Language value.
        if (ItemUsed == "itm_note")
        {
            GameObject objInventory = GameObject.Find("Inventory");
            GameObject objAreaMain = GameObject.Find("areaMain");
            GameObject areaNote = new GameObject();
            AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
            InventoryVisual inventoryVisual = objInventory.GetComponent<InventoryVisual>();
            string nameNote = "areaNote";
            GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
            AreaNoteMainScript areaNoteMainScript = areaNote.GetComponent<AreaNoteMainScript>();
            areaContainerScript.AreaTransition();
            objAreaMain.SetActive(false);
            areaContainerScript.ActivateArea(nameNote);
            // This Find comes after ActivateArea because GameObject.Find skips inactive objects.
            // Switching on every direct child also activates both language images, so the two
            // GameObject.Find calls below can return them before one of them is hidden.
            foreach (Transform child in GameObject.Find("areaNote").transform)
            {
                child.gameObject.SetActive(true);
            }
            // Only the values English and Russian pick an image. With any other Language value,
            // both images stay active from the loop above.
            if (globalVariables.Language == "English")
            {
                GameObject.Find("imgNoteEnglish").SetActive(true);
                GameObject.Find("imgNoteRussian").SetActive(false);
            }
            else if (globalVariables.Language == "Russian")
            {
                GameObject.Find("imgNoteEnglish").SetActive(false);
                GameObject.Find("imgNoteRussian").SetActive(true);
            }
        }
        if (ItemUsed == "itm_apple")
        {
            textUpdateScript.ShowTextOutput("A green, fresh apple");
        }
        if (ItemUsed == "itm_walkie_talkie")
        {
            textUpdateScript.ShowTextOutput("A short range radio");
        }
        if (ItemUsed == "itm_book_hobbit")
        {
            textUpdateScript.ShowTextOutput("A good old 'Hobbit'");
        }
        if (ItemUsed == "itm_toothbrush")
        {
            textUpdateScript.ShowTextOutput("Someone's used toothbrush");
        }
        // The three numbered blood packs share this rule. Once the TwoBloodPackTaken story flag is
        // set, an extra sentence is added to the text. The flag is read at the moment of
        // examining, so the same pack reads differently before and after the flag is set.
        if (ItemUsed == "itm_bloodpack_1")
        {
            if (!booleansScript.CheckStoryElements("TwoBloodPackTaken"))
            {
                textUpdateScript.ShowTextOutput("A blood pack for transfusion");
            }
            else
            {
                textUpdateScript.ShowTextOutput("A blood pack for transfusion. Curses, they all look similar!");
            }
        }
        // Same flag-dependent text as itm_bloodpack_1 above.
        if (ItemUsed == "itm_bloodpack_2")
        {
            if (!booleansScript.CheckStoryElements("TwoBloodPackTaken"))
            {
                textUpdateScript.ShowTextOutput("A blood pack for transfusion");
            }
            else
            {
                textUpdateScript.ShowTextOutput("A blood pack for transfusion. Curses, they all look similar!");
            }
        }
        // Same flag-dependent text as the other two numbered packs.
        if (ItemUsed == "itm_bloodpack_3")
        {
            if (!booleansScript.CheckStoryElements("TwoBloodPackTaken"))
            {
                textUpdateScript.ShowTextOutput("A blood pack for transfusion");
            }
            else
            {
                textUpdateScript.ShowTextOutput("A blood pack for transfusion. Curses, they all look similar!");
            }
        }
        if (ItemUsed == "itm_syringe")
        {
            textUpdateScript.ShowTextOutput("An empty syringe");
        }
        if (ItemUsed == "itm_bloodpack_maya_ada")
        {
            textUpdateScript.ShowTextOutput("It holds blood of Maya Ada");
        }
        if (ItemUsed == "itm_bloodpack_peri_res")
        {
            textUpdateScript.ShowTextOutput("It holds my blood");
        }
        if (ItemUsed == "itm_bloodpack_vera_atid")
        {
            textUpdateScript.ShowTextOutput("It holds blood of Vera Atid");
        }
        if (ItemUsed == "itm_book_maniac")
        {
            textUpdateScript.ShowTextOutput("A book labeled 'Signs of Potentional Maniac'");
        }
        if (ItemUsed == "itm_book_morale")
        {
            textUpdateScript.ShowTextOutput("A book labeled 'Morale in the Confined Space'");
        }
        // The gun text depends on the GunAuthorized story flag, read fresh from BooleansScript on
        // each examine.
        if (ItemUsed == "itm_gun")
        {
            if (!booleansScript.CheckStoryElements("GunAuthorized"))
            {
                textUpdateScript.ShowTextOutput("Curses! It's fingerprint locked! I can't use it!");
            }
            else
            {
                textUpdateScript.ShowTextOutput("At last I have a weapon to protect myself!");
            }
        }
        if (ItemUsed == "itm_kevlar_vest")
        {
            textUpdateScript.ShowTextOutput("It's a kevlar vest. I hope it can protect me");
        }
        if (ItemUsed == "itm_baton")
        {
            textUpdateScript.ShowTextOutput("A police baton");
        }
        if (ItemUsed == "itm_neural_enhancer")
        {
            textUpdateScript.ShowTextOutput("It is a neural enhancer. I have no idea how to use it.");
        }
        if (ItemUsed == "itm_pet_control_collar")
        {
            textUpdateScript.ShowTextOutput("This collar allows to control animals with telepathy");
        }
        if (ItemUsed == "itm_merger_lab_access_card")
        {
            textUpdateScript.ShowTextOutput("It reads: Merger Lab Access Card");
        }
        if (ItemUsed == "itm_seperator_lab_access_card")
        {
            textUpdateScript.ShowTextOutput("It reads: Seperator Lab Access Card");
        }
        if (ItemUsed == "itm_mini_bomb")
        {
            textUpdateScript.ShowTextOutput("A small bomb... still looks dangerous");
        }
        if (ItemUsed == "itm_detonator")
        {
            textUpdateScript.ShowTextOutput("It is a detonator to that bomb I found with it");
        }
        if (ItemUsed == "itm_large_crate")
        {
            textUpdateScript.ShowTextOutput("It is a crate I found earlier, very light and now closed");
        }
        if (ItemUsed == "itm_open_crate")
        {
            textUpdateScript.ShowTextOutput("It is a crate I found earlier, very light and now open");
        }
        if (ItemUsed == "itm_heavy_crate")
        {
            textUpdateScript.ShowTextOutput("It is a crate with barbell disc inside");
        }
        if (ItemUsed == "itm_very_heavy_crate")
        {
            textUpdateScript.ShowTextOutput("It is a crate with two barbell discs inside");
        }
        if (ItemUsed == "itm_wired_crate")
        {
            textUpdateScript.ShowTextOutput("It is a crate with a small bomb inside");
        }
        if (ItemUsed == "itm_wired_heavy_crate")
        {
            textUpdateScript.ShowTextOutput("It is a crate with barbell disc and a small bomb inside");
        }
        if (ItemUsed == "itm_wired_very_heavy_crate")
        {
            textUpdateScript.ShowTextOutput("It is a crate with two barbell discs and a small bomb inside");
        }
        if (ItemUsed == "itm_mind_controlled_cat")
        {
            textUpdateScript.ShowTextOutput("The poor being has glassy eyes");
        }
        if (ItemUsed == "itm_scalpel")
        {
            textUpdateScript.ShowTextOutput("This scalpel looks very sharp");
        }
        if (ItemUsed == "itm_prototype_drugs_lab_access_card")
        {
            textUpdateScript.ShowTextOutput("It says 'Prototype Drugs Lab Access Card'");
        }
        if (ItemUsed == "itm_neo_physics_lab_access_card")
        {
            textUpdateScript.ShowTextOutput("It says 'Neo Physics Lab Access Card'");
        }
        if (ItemUsed == "itm_rupa_hair")
        {
            textUpdateScript.ShowTextOutput("This hair belonged to Rupa Nakali");
        }
        if (ItemUsed == "itm_harigol")
        {
            textUpdateScript.ShowTextOutput("This is 'Harigol', the most dreadful poison known!");
        }
        if (ItemUsed == "itm_oblivion")
        {
            textUpdateScript.ShowTextOutput("This is 'Oblivion', used to delete memories");
        }
        if (ItemUsed == "itm_sedative")
        {
            textUpdateScript.ShowTextOutput("This is a very strong sedative");
        }
        if (ItemUsed == "itm_strongbox")
        {
            textUpdateScript.ShowTextOutput("I am curious, what can be inside?");
        }
        if (ItemUsed == "itm_antidote")
        {
            textUpdateScript.ShowTextOutput("This is an antidote against 'Harigol'");
        }
        if (ItemUsed == "itm_leaf")
        {
            textUpdateScript.ShowTextOutput("Just a usual leaf");
        }
        // The map replaces the main area instead of printing text. Language picks between two map
        // areas. areaMain is hidden before the language check, so a Language value other than the
        // two shown hides areaMain without activating a map area.
        if (ItemUsed == "itm_map")
        {
            GameObject objInventory = GameObject.Find("Inventory");
            GameObject objAreaMain = GameObject.Find("areaMain");
            GameObject objAreaMap = new GameObject();
            AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
            InventoryVisual inventoryVisual = objInventory.GetComponent<InventoryVisual>();
            string nameMap = "areaMap";
            foreach (GameObject somearea in areaContainerScript.MediumAreas)
            {
                if (somearea.name == nameMap)
                {
                    objAreaMap = somearea;
                }
            }
            GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
            areaContainerScript.AreaTransition();
            objAreaMain.SetActive(false);
            if (globalVariables.Language == "English")
            {
                areaContainerScript.ActivateArea("areaMap");
            }
            else if (globalVariables.Language == "Russian")
            {
                areaContainerScript.ActivateArea("areaMapRussian");
            }
            // Runs for every Language value, after the area switch, so the chosen action is
            // cleared either way.
            inventoryVisual.ActionsReset();
        }
        if (ItemUsed == "itm_kevlar_helmet")
        {
            textUpdateScript.ShowTextOutput("A military helmet");
        }
        if (ItemUsed == "itm_varazium_lenses_unknown")
        {
            textUpdateScript.ShowTextOutput("Those eyeglasses are looking very unnatural");
        }
        if (ItemUsed == "itm_varazium_lenses")
        {
            textUpdateScript.ShowTextOutput("They are made from something called Varazium");
        }
        if (ItemUsed == "itm_alexandras_book")
        {
            textUpdateScript.ShowTextOutput("According to the title, it's a guide to Neo-Physics Lab equipment");
        }
        if (ItemUsed == "itm_small_computer")
        {
            textUpdateScript.ShowTextOutput("A small tablet computer");
        }
        if (ItemUsed == "itm_super_computer")
        {
            textUpdateScript.ShowTextOutput("It is now imbued with the intelligence of Main AI. But didn't it reuire quantronic cores?");
        }
        if (ItemUsed == "itm_time_control_device")
        {
            textUpdateScript.ShowTextOutput("A remote control with the clock on it, marked as 'Time Control Device'");
        }
        if (ItemUsed == "itm_book_solar_queen")
        {
            textUpdateScript.ShowTextOutput("'Solar Queen', by Norton. I wonder what's this about.");
        }
        if (ItemUsed == "itm_captain_key_card")
        {
            textUpdateScript.ShowTextOutput("I think it's master key that should unlock all doors on this level");
        }
        if (ItemUsed == "itm_neo_physics_lab_access_card")
        {
            textUpdateScript.ShowTextOutput("It's a keycard to Neo-Physics lab");
        }
        if (ItemUsed == "itm_mini_disc_antimatter_container")
        {
            textUpdateScript.ShowTextOutput("It's a mini-disc labeled 'Anti matter container'");
        }
        if (ItemUsed == "itm_bookmarker")
        {
            textUpdateScript.ShowTextOutput("There are a few numbers written on it: 5-1-9-0");
        }
        if (ItemUsed == "itm_crew_dossier")
        {
            textUpdateScript.ShowTextOutput("'Columbus' crew dossier? It might have some important information, I must read it!");
        }
        if (ItemUsed == "itm_stethoscope")
        {
            textUpdateScript.ShowTextOutput("A usual medical stethoscope");
        }
        if (ItemUsed == "itm_antimatter_container")
        {
            textUpdateScript.ShowTextOutput("No idea what material it is, but it can store antimatter");
        }
        if (ItemUsed == "itm_contained_antimatter")
        {
            textUpdateScript.ShowTextOutput("I really hope this thing is sturdy - it's antimatter inside!");
        }
        if (ItemUsed == "itm_paratempus_capsule")
        {
            textUpdateScript.ShowTextOutput("I don't truly believe it, but this thing is supposed to store light");
        }
        if (ItemUsed == "itm_rejuvinator")
        {
            textUpdateScript.ShowTextOutput("This liquid should restore living matter");
        }
        if (ItemUsed == "itm_frozen_vacuum")
        {
            textUpdateScript.ShowTextOutput("It is... frozen vacuum");
        }
        if (ItemUsed == "itm_stored_light")
        {
            textUpdateScript.ShowTextOutput("No idea how, but I trapped light in this capsule");
        }
        if (ItemUsed == "itm_void_sphere")
        {
            textUpdateScript.ShowTextOutput("Completely black orb named void sphere");
        }
        if (ItemUsed == "itm_wood_dust")
        {
            textUpdateScript.ShowTextOutput("Just a pile of wood dust");
        }
        if (ItemUsed == "itm_mirror_alloy")
        {
            textUpdateScript.ShowTextOutput("It's a metal plate that gives a reflection better then of any mirror!");
        }
        if (ItemUsed == "itm_super_computer")
        {
            textUpdateScript.ShowTextOutput("It's very small, and very powerful computer");
        }
        if (ItemUsed == "itm_pseudo_antimatter_bubble")
        {
            textUpdateScript.ShowTextOutput("Antimatter took solid form somehow, and looks as large sphere");
        }
        if (ItemUsed == "itm_time_control_device")
        {
            textUpdateScript.ShowTextOutput("This small remote can control time... alas I don't know how to use it");
        }
        if (ItemUsed == "itm_mirror_armor")
        {
            textUpdateScript.ShowTextOutput("I built this vest from mirror alloy");
        }
        if (ItemUsed == "itm_self_sustaining_space_capsule")
        {
            textUpdateScript.ShowTextOutput("This is a unique spacesuit, which I can use to go back to Earth");
        }
        if (ItemUsed == "itm_box_of_chemicals")
        {
            textUpdateScript.ShowTextOutput("This box is full of rare chemicals and components for drugs");
        }
        if (ItemUsed == "itm_varazium")
        {
            textUpdateScript.ShowTextOutput("I extracted Varazium from Alexandra's green glasses!");
        }
        if (ItemUsed == "itm_cantronite")
        {
            textUpdateScript.ShowTextOutput("It's a rare ore named Cantronite");
        }
        if (ItemUsed == "itm_varazium")
        {
            textUpdateScript.ShowTextOutput("I extracted Varazium from Alexandra's green glasses!");
        }
        if (ItemUsed == "itm_plant_mass")
        {
            textUpdateScript.ShowTextOutput("An unrecognizable mass of something of plant origin");
        }
        if (ItemUsed == "itm_folia_timore")
        {
            textUpdateScript.ShowTextOutput("It's a leaf of Folia Timore");
        }
        // Both cure ids share one description through a single combined condition.
        if (ItemUsed == "itm_cure" || ItemUsed == "itm_cure_bad")
        {
            textUpdateScript.ShowTextOutput("It can cure Ray... at least I hope so!");
        }
        if (ItemUsed == "itm_antrite")
        {
            textUpdateScript.ShowTextOutput("It's one extremely uncommon Antrite crystals!");
        }
        if (ItemUsed == "itm_laser")
        {
            textUpdateScript.ShowTextOutput("It's supposed to cut through walls!");
        }
        if (ItemUsed == "itm_microscheme")
        {
            textUpdateScript.ShowTextOutput("Hmm... how could Main AI fit here?!");
        }
        if (ItemUsed == "itm_ray")
        {
            textUpdateScript.ShowTextOutput("Ray is following me");
        }
        if (ItemUsed == "itm_signal_emitter")
        {
            textUpdateScript.ShowTextOutput("I should place this one in Engineering Bay, to cheat Maya Ada");
        }
        if (ItemUsed == "itm_signal_jammer")
        {
            textUpdateScript.ShowTextOutput("It will protect me from being tracked by Maya Ada");
        }
    }

    /// <summary>
    /// Answers an open or close request for the item id passed in. Most ids only print a refusal
    /// line. A few change state: the light crate swaps between its open and closed ids, the
    /// antidote plays a video and updates story flags while a poison flag is set, the solar book
    /// hands out a bookmark once, and the strongbox, lab book and crew dossier open their own
    /// areas. As in ExamineItem, every branch is a separate if.
    /// </summary>
    public void OpenCloseItem(string ItemUsed)
    {
        // All lookups run on every call, whether or not the matching branch uses them.
        // GameObject.Find needs areaContainer, Inventory and Common_Sounds to be active, or the
        // GetComponent calls that follow throw on null.
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject objInventory = GameObject.Find("Inventory");
        GameObject commonSounds = GameObject.Find("Common_Sounds");
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        GameObject lblTextOutput = getObjectScript.GetUIObject("lblTextOutput");
        TextUpdateScript textUpdateScript = lblTextOutput.GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript genericPhraseScript = areaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript defineAllAudioScript = commonSounds.GetComponent<DefineAllAudioScript>();
        InventoryVisual inventoryVisual = objInventory.GetComponent<InventoryVisual>();
        // Fetched from the Inventory object and used only by the antidote branch. The crate and
        // bookmark branches call the same methods on this instance directly.
        InventoryActions inventoryActions = objInventory.GetComponent<InventoryActions>();
        if (ItemUsed == "itm_towel")
        {
            textUpdateScript.ShowTextOutput("I don't need to");
        }
        if (ItemUsed == "itm_wet_towel")
        {
            textUpdateScript.ShowTextOutput("I don't need to");
        }
        if (ItemUsed == "itm_blood")
        {
            textUpdateScript.ShowTextOutput("I better not interract with blood");
        }
        if (ItemUsed == "itm_glass")
        {
            textUpdateScript.ShowTextOutput("I better leave them wrapped");
        }
        if (ItemUsed == "itm_soap")
        {
            textUpdateScript.ShowTextOutput("Smells good! But better left closed.");
        }
        if (ItemUsed == "itm_hair")
        {
            textUpdateScript.ShowTextOutput("Like how?");
        }
        if (ItemUsed == "itm_book_edda")
        {
            textUpdateScript.ShowTextOutput("I don't have time to read");
        }
        if (ItemUsed == "itm_book_odyssey")
        {
            textUpdateScript.ShowTextOutput("I don't have time to read");
        }
        if (ItemUsed == "itm_crowbar")
        {
            textUpdateScript.ShowTextOutput("It's solid steel");
        }
        if (ItemUsed == "itm_cable")
        {
            textUpdateScript.ShowTextOutput("A cable can't be opened");
        }
        if (ItemUsed == "itm_book_electronics")
        {
            textUpdateScript.ShowTextOutput("I'll read it when time comes");
        }
        if (ItemUsed == "itm_repair_disc")
        {
            textUpdateScript.ShowTextOutput("I can't open it");
        }
        if (ItemUsed == "itm_parts")
        {
            textUpdateScript.ShowTextOutput("No");
        }
        if (ItemUsed == "itm_toolbox")
        {
            textUpdateScript.ShowTextOutput("There are many tools inside it, but I'd better keep them all together");
        }
        if (ItemUsed == "itm_gloves")
        {
            textUpdateScript.ShowTextOutput("How exactly?");
        }
        if (ItemUsed == "itm_sandwich")
        {
            textUpdateScript.ShowTextOutput("It has tomatoes, cheese and some kind of sauce inside");
        }
        if (ItemUsed == "itm_hammer")
        {
            textUpdateScript.ShowTextOutput("Hammer can't be open");
        }
        if (ItemUsed == "itm_board")
        {
            textUpdateScript.ShowTextOutput("No");
        }
        if (ItemUsed == "itm_nails")
        {
            textUpdateScript.ShowTextOutput("Impossible");
        }
        if (ItemUsed == "itm_slingshot_shaft")
        {
            textUpdateScript.ShowTextOutput("I don't want to disassemble that");
        }
        if (ItemUsed == "itm_slingshot")
        {
            textUpdateScript.ShowTextOutput("I don't want to disassemble that");
        }
        if (ItemUsed == "itm_armed_slingshot")
        {
            textUpdateScript.ShowTextOutput("I don't want to disassemble that");
        }
        if (ItemUsed == "itm_pepper")
        {
            textUpdateScript.ShowTextOutput("I won't risk opening it just like that, it will burn my eyes");
        }
        if (ItemUsed == "itm_rubber_band")
        {
            textUpdateScript.ShowTextOutput("Nope");
        }
        if (ItemUsed == "itm_short_rope")
        {
            textUpdateScript.ShowTextOutput("It's not something that can be open");
        }
        if (ItemUsed == "itm_flashlight")
        {
            textUpdateScript.ShowTextOutput("It barely holds, I don't want to risk and check what's inside");
        }
        if (ItemUsed == "itm_canned_food")
        {
            textUpdateScript.ShowTextOutput("I don't want to spoil it, I'll open the can when I bring it to Rupa");
        }
        if (ItemUsed == "itm_flashlight_with_rope")
        {
            textUpdateScript.ShowTextOutput("Nuh-uh");
        }
        if (ItemUsed == "itm_flashlight_with_rubber_band")
        {
            textUpdateScript.ShowTextOutput("Not possible");
        }
        if (ItemUsed == "itm_flashlight_band")
        {
            textUpdateScript.ShowTextOutput("Not possible");
        }
        if (ItemUsed == "itm_chair_leg")
        {
            textUpdateScript.ShowTextOutput("No point in breaking it further");
        }
        if (ItemUsed == "itm_EMP")
        {
            textUpdateScript.ShowTextOutput("Disassemble it? No way!");
        }
        if (ItemUsed == "itm_cat")
        {
            textUpdateScript.ShowTextOutput("Oh my, of course not!");
        }
        if (ItemUsed == "itm_mirror_on_pole")
        {
            textUpdateScript.ShowTextOutput("Better to keep it combined");
        }
        if (ItemUsed == "itm_mirror")
        {
            textUpdateScript.ShowTextOutput("Like how?");
        }
        if (ItemUsed == "itm_shiv")
        {
            textUpdateScript.ShowTextOutput("And how would I do this?");
        }
        if (ItemUsed == "itm_mini_disc_modern_locks")
        {
            textUpdateScript.ShowTextOutput("No-no-no");
        }
        if (ItemUsed == "itm_pemmican")
        {
            textUpdateScript.ShowTextOutput("Do what exactly? Tear it to smaller pieces?");
        }
        if (ItemUsed == "itm_laser_grid_generator")
        {
            textUpdateScript.ShowTextOutput("I can't do it with bare hands");
        }
        if (ItemUsed == "itm_datapad")
        {
            textUpdateScript.ShowTextOutput("I am not going to disassemble my datapad!");
        }
        // All five labelled mini-disc ids share one refusal through a single combined condition.
        if (ItemUsed == "itm_mini_disc_safety_at_reactor_operation" || ItemUsed == "itm_mini_disc_vxztp_357_server_maintenance" || ItemUsed == "itm_mini_disc_quantum_hardware_manufacturing" || ItemUsed == "itm_mini_disc_brain_stimulating_hardware" || ItemUsed == "itm_mini_disc_security_minibombs")
        {
            textUpdateScript.ShowTextOutput("No-no-no");
        }
        if (ItemUsed == "itm_sweaty_towel")
        {
            textUpdateScript.ShowTextOutput("The more crumpled it is, the less smelly");
        }
        if (ItemUsed == "itm_dumbbell")
        {
            textUpdateScript.ShowTextOutput("One easter egg about Ostap Bender is enough!");
        }
        if (ItemUsed == "itm_barbell_disc1")
        {
            textUpdateScript.ShowTextOutput("What's there to open?");
        }
        if (ItemUsed == "itm_barbell_disc2")
        {
            textUpdateScript.ShowTextOutput("What's there to open?");
        }
        if (ItemUsed == "itm_acetone")
        {
            textUpdateScript.ShowTextOutput("It's smell is too strong, I better keep it closed for now");
        }
        if (ItemUsed == "itm_mast_blood_sample")
        {
            textUpdateScript.ShowTextOutput("Impossible");
        }
        if (ItemUsed == "itm_quantronic_core")
        {
            textUpdateScript.ShowTextOutput("No! I did so much to craft it in the first place!");
        }
        if (ItemUsed == "itm_skeleton_key")
        {
            textUpdateScript.ShowTextOutput("I don't open the Skeleton Key, I should open WITH it");
        }
        if (ItemUsed == "itm_postrium")
        {
            textUpdateScript.ShowTextOutput("No, better it stays in the container");
        }
        if (ItemUsed == "itm_xenride")
        {
            textUpdateScript.ShowTextOutput("No, it's better to keep it inside a box");
        }
        if (ItemUsed == "itm_note")
        {
            textUpdateScript.ShowTextOutput("It's open");
        }
        if (ItemUsed == "itm_apple")
        {
            textUpdateScript.ShowTextOutput("Give it a bite? Maybe later");
        }
        if (ItemUsed == "itm_walkie_talkie")
        {
            textUpdateScript.ShowTextOutput("Better not");
        }
        if (ItemUsed == "itm_book_hobbit")
        {
            textUpdateScript.ShowTextOutput("I am not in the mood to read now");
        }
        if (ItemUsed == "itm_toothbrush")
        {
            textUpdateScript.ShowTextOutput("It's a toothbrush, what is to open?");
        }
        if (ItemUsed == "itm_bloodpack_1")
        {
            textUpdateScript.ShowTextOutput("No way! Who knows, maybe I'll urgently need it!");
        }
        if (ItemUsed == "itm_bloodpack_2")
        {
            textUpdateScript.ShowTextOutput("No way! Who knows, maybe I'll urgently need it!");
        }
        if (ItemUsed == "itm_bloodpack_3")
        {
            textUpdateScript.ShowTextOutput("No way! Who knows, maybe I'll urgently need it!");
        }
        if (ItemUsed == "itm_syringe")
        {
            textUpdateScript.ShowTextOutput("Why bother");
        }
        if (ItemUsed == "itm_bloodpack_maya_ada")
        {
            textUpdateScript.ShowTextOutput("No, I think I might need it");
        }
        if (ItemUsed == "itm_bloodpack_peri_res")
        {
            textUpdateScript.ShowTextOutput("No way! Who knows, maybe I'll urgently need it!");
        }
        if (ItemUsed == "itm_bloodpack_vera_atid")
        {
            textUpdateScript.ShowTextOutput("Better not, maybe it'll save someone life one day");
        }
        if (ItemUsed == "itm_book_maniac")
        {
            textUpdateScript.ShowTextOutput("I don't need to read this book, I already know that Maya Ada is maniac!");
        }
        if (ItemUsed == "itm_book_morale")
        {
            textUpdateScript.ShowTextOutput("With everything gone to hell it's a little late to learn about morale");
        }
        if (ItemUsed == "itm_gun")
        {
            textUpdateScript.ShowTextOutput("Let's see... it's magazine is fully loaded!");
        }
        if (ItemUsed == "itm_kevlar_vest")
        {
            textUpdateScript.ShowTextOutput("Open a vest? Like how?");
        }
        if (ItemUsed == "itm_baton")
        {
            textUpdateScript.ShowTextOutput("Nothing to open in the baton");
        }
        if (ItemUsed == "itm_neural_enhancer")
        {
            textUpdateScript.ShowTextOutput("Not here and not like this");
        }
        if (ItemUsed == "itm_pet_control_collar")
        {
            textUpdateScript.ShowTextOutput("I don't want to break it");
        }
        if (ItemUsed == "itm_merger_lab_access_card")
        {
            textUpdateScript.ShowTextOutput("Like how?");
        }
        if (ItemUsed == "itm_seperator_lab_access_card")
        {
            textUpdateScript.ShowTextOutput("Like how?");
        }
        if (ItemUsed == "itm_mini_bomb")
        {
            textUpdateScript.ShowTextOutput("No way!");
        }
        if (ItemUsed == "itm_detonator")
        {
            textUpdateScript.ShowTextOutput("I might need it intact");
        }
        if (ItemUsed == "itm_large_crate")
        {
            // Opening the light crate replaces itm_large_crate with itm_open_crate and keeps the
            // item count unchanged. The new id is appended first and the old one is removed
            // afterwards, so the gap left by the old crate is filled by shifting.
            textUpdateScript.ShowTextOutput("Yes, let's open it");
            AddItemToInventory("itm_open_crate");
            // AddItemToInventory has already raised last_inventory by one. Lowering it here,
            // before the removal, puts the count back to its old value, which a one-for-one swap
            // needs, while slot last_inventory+1 still holds the new crate for the shift to pull
            // down.
            globalVariables.last_inventory--;
            // Example: slots 1 to 3 hold towel, large crate and soap, and the add wrote the open
            // crate to slot 4. With the count back at 3, removal finds the crate at slot 2 and
            // shifts soap to 2 and the open crate to 3.
            RemoveItemFromInventory("itm_large_crate");
            // RefreshInventory redraws from the updated arrays, and ActionsReset then clears the
            // chosen action. Both run only after all array edits are done.
            inventoryVisual.RefreshInventory();
            inventoryVisual.ActionsReset();
        }
        if (ItemUsed == "itm_open_crate")
        {
            // Closing mirrors opening: itm_large_crate is appended, the count restored, and
            // itm_open_crate removed. Either way the crate ends up in the last filled slot.
            textUpdateScript.ShowTextOutput("Yes, let's close it");
            AddItemToInventory("itm_large_crate");
            globalVariables.last_inventory--;
            RemoveItemFromInventory("itm_open_crate");
            inventoryVisual.RefreshInventory();
            inventoryVisual.ActionsReset();
        }
        // All crates that hold weights or a bomb share one refusal. Only the light crate toggles
        // between open and closed ids.
        if (ItemUsed == "itm_heavy_crate" || ItemUsed == "itm_very_heavy_crate" || ItemUsed == "itm_wired_crate" || ItemUsed == "itm_wired_heavy_crate" || ItemUsed == "itm_wired_very_heavy_crate")
        {
            textUpdateScript.ShowTextOutput("I think I better not deconstruct this");
        }
        if (ItemUsed == "itm_mind_controlled_cat")
        {
            textUpdateScript.ShowTextOutput("Oh my, of course not!");
        }
        if (ItemUsed == "itm_scalpel")
        {
            textUpdateScript.ShowTextOutput("A scalpel can't be opened or closed");
        }
        if (ItemUsed == "itm_prototype_drugs_lab_access_card")
        {
            textUpdateScript.ShowTextOutput("Like how?");
        }
        if (ItemUsed == "itm_neo_physics_lab_access_card")
        {
            textUpdateScript.ShowTextOutput("Like how?");
        }
        if (ItemUsed == "itm_rupa_hair")
        {
            textUpdateScript.ShowTextOutput("How one can open a hair?");
        }
        if (ItemUsed == "itm_harigol")
        {
            textUpdateScript.ShowTextOutput("I'll use it only in dire need!");
        }
        if (ItemUsed == "itm_oblivion")
        {
            textUpdateScript.ShowTextOutput("I won't use it on myself!");
        }
        if (ItemUsed == "itm_sedative")
        {
            textUpdateScript.ShowTextOutput("No, I better stay awake");
        }
        // The strongbox opens a keyboard area whose name depends on Language. The area object is
        // picked by name from MediumAreas rather than with GameObject.Find, which would skip an
        // inactive area.
        if (ItemUsed == "itm_strongbox")
        {
            GameObject objAreaKeyboard = new GameObject();
            string nameKeyboard = string.Empty;
            if (globalVariables.Language == "English")
            {
                nameKeyboard = "areaKeyboard";
            }
            else if (globalVariables.Language == "Russian")
            {
                nameKeyboard = "areaKeyboardRus";
            }
            // The loop has no break, so if several areas share the name, the last match is the one
            // kept.
            foreach (GameObject somearea in areaContainerScript.MediumAreas)
            {
                if (somearea.name == nameKeyboard)
                {
                    objAreaKeyboard = somearea;
                }
            }
            // KeyboardUsed is set before LoadMe runs, so GlobalVariables already holds the
            // Strongbox value when the keyboard area loads.
            globalVariables.KeyboardUsed = "Strongbox";
            AreaKeyboardMainScript areaKeyboardMainScript = objAreaKeyboard.GetComponent<AreaKeyboardMainScript>();
            // The order is transition, activate the area under the same name that matched the
            // search, load its script, then reset the inventory action.
            areaContainerScript.AreaTransition();
            areaContainerScript.ActivateArea(nameKeyboard);
            areaKeyboardMainScript.LoadMe();
            inventoryVisual.ActionsReset();
        }
        // The antidote only acts while either poison flag is set. Otherwise the antidote stays in
        // the inventory and a line is shown.
        if (ItemUsed == "itm_antidote")
        {
            if (booleansScript.CheckStoryElements("HarigolPoison1") || booleansScript.CheckStoryElements("HarigolPoison2"))
            {
                // areaMain is switched off and areaVideo switched on before the video object is
                // fetched and played.
                areaContainerScript.DeactivateArea("areaMain");
                areaContainerScript.ActivateArea("areaVideo");
                GameObject objMovPoisonLives = areaContainerScript.GetVideo("movPoisonLives");
                MovPoisonLivesScript movPoisonLivesScript = objMovPoisonLives.GetComponent<MovPoisonLivesScript>();
                // started is set on the video's script before PlayVideo is called, so it already
                // reads true when playback begins.
                movPoisonLivesScript.started = true;
                areaContainerScript.PlayVideo("movPoisonLives");
                // Both poison flags are removed so that neither remains, whichever one was set,
                // and the cured flag is added in their place.
                globalVariables.StoryElements.Remove("HarigolPoison1");
                globalVariables.StoryElements.Remove("HarigolPoison2");
                globalVariables.StoryElements.Add("HarigolPoisonCured");
                // RemoveItemFromInventory shifts the slots but leaves last_inventory alone, so the
                // count is lowered right after the removal and the view refreshed last.
                inventoryActions.RemoveItemFromInventory("itm_antidote");
                globalVariables.last_inventory--;
                inventoryVisual.RefreshInventory();
            }
            else
            {
                textUpdateScript.ShowTextOutput("It's better not to waste antidote");
            }
        }
        if (ItemUsed == "itm_leaf")
        {
            textUpdateScript.ShowTextOutput("Open a leaf? How?");
        }
        if (ItemUsed == "itm_map")
        {
            textUpdateScript.ShowTextOutput("If I want to look on the map, I need to examine it");
        }
        if (ItemUsed == "itm_kevlar_helmet")
        {
            textUpdateScript.ShowTextOutput("What's to open?");
        }
        if (ItemUsed == "itm_varazium_lenses_unknown" || ItemUsed == "itm_varazium_lenses")
        {
            textUpdateScript.ShowTextOutput("How would I do that?");
        }
        // This book opens its lab-book area, found by name among MediumAreas in the same way as
        // the strongbox keyboard, and then starts it through its main script.
        if (ItemUsed == "itm_alexandras_book")
        {
            GameObject objNeoPhysicsBook = new GameObject();
            string nameObjNeoPhysicsBook = "areaNeoPhysicsBook";
            foreach (GameObject somearea in areaContainerScript.MediumAreas)
            {
                if (somearea.name == nameObjNeoPhysicsBook)
                {
                    objNeoPhysicsBook = somearea;
                }
            }
            AreaNeoPhysicsBookMainScript areaNeoPhysicsBookMainScript = objNeoPhysicsBook.GetComponent<AreaNeoPhysicsBookMainScript>();
            areaContainerScript.AreaTransition();
            areaContainerScript.ActivateArea(nameObjNeoPhysicsBook);
            areaNeoPhysicsBookMainScript.StartNeoPhysicsBook();
            inventoryVisual.ActionsReset();
        }
        if (ItemUsed == "itm_small_computer")
        {
            textUpdateScript.ShowTextOutput("Disassemble it? For what?");
        }
        if (ItemUsed == "itm_super_computer")
        {
            textUpdateScript.ShowTextOutput("No, I am sure it's more helpful when not open");
        }
        if (ItemUsed == "itm_time_control_device")
        {
            textUpdateScript.ShowTextOutput("I prefer not to look inside");
        }
        // The bookmark comes out only once. TookBookmarker is added to StoryElements along with
        // the new item, so a later open falls through to the else text. AddItemToInventory raises
        // last_inventory itself, so, unlike the crate swap, no manual count change is needed.
        if (ItemUsed == "itm_book_solar_queen")
        {
            if (!booleansScript.CheckStoryElements("TookBookmarker"))
            {
                textUpdateScript.ShowTextOutput("I found bookmarker among the pages");
                globalVariables.StoryElements.Add("TookBookmarker");
                AddItemToInventory("itm_bookmarker");
                inventoryVisual.RefreshInventory();
                inventoryVisual.ActionsReset();
            }
            else
            {
                textUpdateScript.ShowTextOutput("I already checked, there is nothing more inside");
            }
        }
        if (ItemUsed == "itm_captain_key_card")
        {
            textUpdateScript.ShowTextOutput("I can't open it");
        }
        if (ItemUsed == "itm_neo_physics_lab_access_card")
        {
            textUpdateScript.ShowTextOutput("Open what? A keycard?");
        }
        if (ItemUsed == "itm_mini_disc_antimatter_container")
        {
            textUpdateScript.ShowTextOutput("I am not breaking mini-discs");
        }
        if (ItemUsed == "itm_bookmarker")
        {
            textUpdateScript.ShowTextOutput("It's flat, it can't be open");
        }
        // The crew dossier opens its own area found by name in MediumAreas. The area is activated
        // before StartCrewDossier runs, and the inventory action is reset last.
        if (ItemUsed == "itm_crew_dossier")
        {
            GameObject objCrewDossier = new GameObject();
            string nameCrewDossier = "areaCrewDossier";
            foreach (GameObject somearea in areaContainerScript.MediumAreas)
            {
                if (somearea.name == nameCrewDossier)
                {
                    objCrewDossier = somearea;
                }
            }
            AreaCrewDossierMainScript areaCrewDossierMainScript = objCrewDossier.GetComponent<AreaCrewDossierMainScript>();
            areaContainerScript.AreaTransition();
            areaContainerScript.ActivateArea(nameCrewDossier);
            areaCrewDossierMainScript.StartCrewDossier();
            inventoryVisual.ActionsReset();
        }
        if (ItemUsed == "itm_stethoscope")
        {
            textUpdateScript.ShowTextOutput("Stethoscope isn't something that can be opened");
        }
        if (ItemUsed == "itm_antimatter_container")
        {
            textUpdateScript.ShowTextOutput("No way, I am not breaking it");
        }
        if (ItemUsed == "itm_contained_antimatter")
        {
            textUpdateScript.ShowTextOutput("Life is hard, but I still don't want to become pure energy!");
        }
        if (ItemUsed == "itm_paratempus_capsule")
        {
            textUpdateScript.ShowTextOutput("It will get me nowhere");
        }
        if (ItemUsed == "itm_rejuvinator")
        {
            textUpdateScript.ShowTextOutput("Why bother now? i will open it when I know where to spill it");
        }
        if (ItemUsed == "itm_waste_ejector")
        {
            textUpdateScript.ShowTextOutput("It's too complex to be just opened");
        }
        if (ItemUsed == "itm_frozen_vacuum")
        {
            textUpdateScript.ShowTextOutput("Vacuum can't be opened... or closed... even frozen one");
        }
        if (ItemUsed == "itm_stored_light")
        {
            textUpdateScript.ShowTextOutput("So the light escapes? Nope");
        }
        if (ItemUsed == "itm_void_sphere")
        {
            textUpdateScript.ShowTextOutput("No clue how, but it's already enclosed");
        }
        if (ItemUsed == "itm_wood_dust")
        {
            textUpdateScript.ShowTextOutput("How one can open a dust?");
        }
        if (ItemUsed == "itm_mirror_alloy")
        {
            textUpdateScript.ShowTextOutput("It's solid and can't be open");
        }
        if (ItemUsed == "itm_super_computer")
        {
            textUpdateScript.ShowTextOutput("I won't risking checking what's inside");
        }
        if (ItemUsed == "itm_pseudo_antimatter_bubble")
        {
            textUpdateScript.ShowTextOutput("For now, it keeps this solid form. If I attempt to open it, it may explode on me");
        }
        if (ItemUsed == "itm_time_control_device")
        {
            textUpdateScript.ShowTextOutput("I don't want to open the cover, who knows what it can lead to!");
        }
        if (ItemUsed == "itm_mirror_armor")
        {
            textUpdateScript.ShowTextOutput("How can an armor vest be opened?");
        }
        if (ItemUsed == "itm_self_sustaining_space_capsule")
        {
            textUpdateScript.ShowTextOutput("I will enter it just before jumping off the ship");
        }
        if (ItemUsed == "itm_box_of_chemicals")
        {
            textUpdateScript.ShowTextOutput("I'll open it when I use that and not before");
        }
        if (ItemUsed == "itm_varazium")
        {
            textUpdateScript.ShowTextOutput("I will open this box only before using");
        }
        if (ItemUsed == "itm_cantronite")
        {
            textUpdateScript.ShowTextOutput("This crate stays closed until I need to use the contents");
        }
        if (ItemUsed == "itm_plant_mass")
        {
            textUpdateScript.ShowTextOutput("It's nothing to open here!");
        }
        if (ItemUsed == "itm_folia_timore")
        {
            textUpdateScript.ShowTextOutput("I need to use it with relevant device to process it");
        }
        // Both cure ids share one refusal through a single combined condition.
        if (ItemUsed == "itm_cure" || ItemUsed == "itm_cure_bad")
        {
            textUpdateScript.ShowTextOutput("No, I might spill it!");
        }
        if (ItemUsed == "itm_antrite")
        {
            textUpdateScript.ShowTextOutput("It's solid and can't be opened");
        }
        if (ItemUsed == "itm_laser")
        {
            textUpdateScript.ShowTextOutput("I don't want to see what's inside");
        }
        if (ItemUsed == "itm_microscheme")
        {
            textUpdateScript.ShowTextOutput("It's too small, I might damage it");
        }
        if (ItemUsed == "itm_ray")
        {
            textUpdateScript.ShowTextOutput("How can I open a living human?");
        }
        if (ItemUsed == "itm_signal_emitter")
        {
            textUpdateScript.ShowTextOutput("No! I don't want to break it!");
        }
        if (ItemUsed == "itm_signal_jammer")
        {
            textUpdateScript.ShowTextOutput("No! I might damage it!");
        }
    }
    /// <summary>
    /// Builds the "use X with" prompt for the chosen item into ItemsUsedText. ItemsList is rebuilt
    /// first and then scanned for the id. If no item matches, or Language is neither value shown,
    /// ItemsUsedText keeps its previous value.
    /// </summary>
    public void UseItem(string ItemUsed)
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        DefineItemsList();
        foreach (Item item in globalVariables.ItemsList)
        {
            if (ItemUsed == item.id)
            {
                // English builds the phrase from game_name. For example, a game_name of Towel
                // gives "Use the Towel with".
                if (globalVariables.Language == "English")
                {
                    globalVariables.ItemsUsedText = "Use the " + item.game_name + " with";
                }
                else if (globalVariables.Language == "Russian")
                {
                    Debug.Log(item.game_name);
                    // Russian looks up a translated fragment keyed by the English game_name and
                    // places it after the Russian verb. The indexer below is only reached for keys
                    // that are present; an absent key falls back to the English phrase.
                    if (globalVariables.EnglishToRussianUseWithSource.ContainsKey(item.game_name))
                    {
                        globalVariables.ItemsUsedText = "Использовать " + globalVariables.EnglishToRussianUseWithSource[item.game_name];
                    }
                    else
                    {
                        globalVariables.ItemsUsedText = "Use the " + item.game_name + " with";
                    }
                }
            }
        }
    }

    /// <summary>
    /// Sets Item_Used to the id currently in play. Normally that is the main inventory slot at
    /// saved_inventory; while the SpacesuitOn flag is set, it is the suit selection.
    /// </summary>
    public void GetUsedItem()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject objInventory = GameObject.Find("Inventory");
        GameObject commonSounds = GameObject.Find("Common_Sounds");
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
        if (!booleansScript.CheckStoryElements("SpacesuitOn"))
        {
            // saved_inventory is used directly as an index into inventory_id, so it must lie
            // within the array bounds.
            globalVariables.Item_Used = globalVariables.inventory_id[globalVariables.saved_inventory];
        }
        else
        {
            // The two suit flags are tested independently. If both are true, the second assignment
            // wins and Item_Used ends as SuitItem2Used. If neither is true, Item_Used keeps its
            // old value.
            if (globalVariables.Suit1Active)
            {
                globalVariables.Item_Used = globalVariables.SuitItem1Used;
            }
            if (globalVariables.Suit2Active)
            {
                globalVariables.Item_Used = globalVariables.SuitItem2Used;
            }
        }

    }
    /// <summary>
    /// Combines the two items in the suit slots by running an action stored in the Merge
    /// dictionary. The key is the two ids joined with no separator, tried in slot order and then
    /// reversed, so one entry serves both orders. When no entry matches, a generic phrase is shown.
    /// ActionsReset runs in every case.
    /// </summary>
    public void MergeSuitItems()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject objInventory = GameObject.Find("Inventory");
        GameObject commonSounds = GameObject.Find("Common_Sounds");
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        GameObject lblTextOutput = getObjectScript.GetUIObject("lblTextOutput");
        TextUpdateScript textUpdateScript = lblTextOutput.GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript genericPhraseScript = areaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript defineAllAudioScript = commonSounds.GetComponent<DefineAllAudioScript>();
        InventoryVisual inventoryVisual = objInventory.GetComponent<InventoryVisual>();
        InventoryActions inventoryActions = objInventory.GetComponent<InventoryActions>();
        string methodIndex = string.Empty;
        Debug.Log("Merging " + globalVariables.SuitItem1Used + " " + globalVariables.SuitItem2Used);
        // Example: slot 0 itm_short_rope and slot 1 itm_flashlight try the key
        // "itm_short_ropeitm_flashlight" first, and "itm_flashlightitm_short_rope" second.
        if(globalVariables.Merge.ContainsKey(globalVariables.inventory_suit_id[0] + globalVariables.inventory_suit_id[1]))
        {
            Debug.Log("Merging 1");
            methodIndex = globalVariables.inventory_suit_id[0] + globalVariables.inventory_suit_id[1];
            // The stored value is invoked with no arguments. Whatever it does to the inventory
            // happens before ActionsReset below.
            globalVariables.Merge[methodIndex]();
        }
        else if(globalVariables.Merge.ContainsKey(globalVariables.inventory_suit_id[1] + globalVariables.inventory_suit_id[0]))
        {
            Debug.Log("Merging 2");
            methodIndex = globalVariables.inventory_suit_id[1] + globalVariables.inventory_suit_id[0];
            globalVariables.Merge[methodIndex]();
        }
        else
        {
            // Reached only when neither ordering of the two ids is a key in Merge.
            genericPhraseScript.GenericPhrase();
        }
        inventoryVisual.ActionsReset();
    }

    /// <summary>
    /// Rebuilds ItemsList from the item fields on GlobalVariables. Clear comes first, so the
    /// repeated calls that UseItem and AddItemToSuit make do not pile up duplicates. List order
    /// only matters for searches: the loops that scan ItemsList have no break, so if two entries
    /// shared an id, the later one would be the one used.
    /// </summary>
    public void DefineItemsList()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        globalVariables.ItemsList.Clear();
        // The generic entry goes in first, ahead of every real item.
        globalVariables.ItemsList.Add(globalVariables.itm_generic);
        globalVariables.ItemsList.Add(globalVariables.itm_towel);
        globalVariables.ItemsList.Add(globalVariables.itm_wet_towel);
        globalVariables.ItemsList.Add(globalVariables.itm_soap);
        globalVariables.ItemsList.Add(globalVariables.itm_blood);
        globalVariables.ItemsList.Add(globalVariables.itm_glass);
        globalVariables.ItemsList.Add(globalVariables.itm_hair);
        globalVariables.ItemsList.Add(globalVariables.itm_book_edda);
        globalVariables.ItemsList.Add(globalVariables.itm_book_odyssey);
        globalVariables.ItemsList.Add(globalVariables.itm_crowbar);
        globalVariables.ItemsList.Add(globalVariables.itm_cable);
        globalVariables.ItemsList.Add(globalVariables.itm_book_electronics);
        globalVariables.ItemsList.Add(globalVariables.itm_repair_disc);
        globalVariables.ItemsList.Add(globalVariables.itm_parts);
        globalVariables.ItemsList.Add(globalVariables.itm_toolbox);
        globalVariables.ItemsList.Add(globalVariables.itm_gloves);
        globalVariables.ItemsList.Add(globalVariables.itm_sandwich);
        globalVariables.ItemsList.Add(globalVariables.itm_hammer);
        globalVariables.ItemsList.Add(globalVariables.itm_board);
        globalVariables.ItemsList.Add(globalVariables.itm_nails);
        globalVariables.ItemsList.Add(globalVariables.itm_slingshot_shaft);
        globalVariables.ItemsList.Add(globalVariables.itm_slingshot);
        globalVariables.ItemsList.Add(globalVariables.itm_armed_slingshot);
        globalVariables.ItemsList.Add(globalVariables.itm_pepper);
        globalVariables.ItemsList.Add(globalVariables.itm_rubber_band);
        globalVariables.ItemsList.Add(globalVariables.itm_short_rope);
		globalVariables.ItemsList.Add(globalVariables.itm_canned_food);
        globalVariables.ItemsList.Add(globalVariables.itm_flashlight);
        globalVariables.ItemsList.Add(globalVariables.itm_flashlight_with_rope);
        globalVariables.ItemsList.Add(globalVariables.itm_flashlight_band);
        globalVariables.ItemsList.Add(globalVariables.itm_emergency_lamp);
        globalVariables.ItemsList.Add(globalVariables.itm_damaged_fuel);
        globalVariables.ItemsList.Add(globalVariables.itm_intact_fuel);
        globalVariables.ItemsList.Add(globalVariables.itm_chain);
        globalVariables.ItemsList.Add(globalVariables.itm_glue);
        globalVariables.ItemsList.Add(globalVariables.itm_lance);
        globalVariables.ItemsList.Add(globalVariables.itm_acid);
        globalVariables.ItemsList.Add(globalVariables.itm_steel);
        globalVariables.ItemsList.Add(globalVariables.itm_plastic);
        globalVariables.ItemsList.Add(globalVariables.itm_copper);
        globalVariables.ItemsList.Add(globalVariables.itm_chair_leg);
        globalVariables.ItemsList.Add(globalVariables.itm_EMP);
        globalVariables.ItemsList.Add(globalVariables.itm_cat);
        globalVariables.ItemsList.Add(globalVariables.itm_mind_controlled_cat);
        globalVariables.ItemsList.Add(globalVariables.itm_mirror_on_pole);
        globalVariables.ItemsList.Add(globalVariables.itm_mirror);
        globalVariables.ItemsList.Add(globalVariables.itm_shiv);
        globalVariables.ItemsList.Add(globalVariables.itm_mini_disc_modern_locks);
        globalVariables.ItemsList.Add(globalVariables.itm_pemmican);
        globalVariables.ItemsList.Add(globalVariables.itm_laser_grid_generator);
        globalVariables.ItemsList.Add(globalVariables.itm_datapad);
        globalVariables.ItemsList.Add(globalVariables.itm_mini_disc_safety_at_reactor_operation);
        globalVariables.ItemsList.Add(globalVariables.itm_mini_disc_vxztp_357_server_maintenance);
        globalVariables.ItemsList.Add(globalVariables.itm_mini_disc_quantum_hardware_manufacturing);
        globalVariables.ItemsList.Add(globalVariables.itm_mini_disc_brain_stimulating_hardware);
        globalVariables.ItemsList.Add(globalVariables.itm_mini_disc_security_minibombs);
        globalVariables.ItemsList.Add(globalVariables.itm_sweaty_towel);
        globalVariables.ItemsList.Add(globalVariables.itm_dumbbell);
        globalVariables.ItemsList.Add(globalVariables.itm_barbell_disc1);
        globalVariables.ItemsList.Add(globalVariables.itm_barbell_disc2);
        globalVariables.ItemsList.Add(globalVariables.itm_acetone);
        globalVariables.ItemsList.Add(globalVariables.itm_mast_blood_sample);
        globalVariables.ItemsList.Add(globalVariables.itm_quantronic_core);
        globalVariables.ItemsList.Add(globalVariables.itm_skeleton_key);
        globalVariables.ItemsList.Add(globalVariables.itm_postrium);
        globalVariables.ItemsList.Add(globalVariables.itm_xenride);
        globalVariables.ItemsList.Add(globalVariables.itm_note);
        globalVariables.ItemsList.Add(globalVariables.itm_apple);
        globalVariables.ItemsList.Add(globalVariables.itm_walkie_talkie);
        globalVariables.ItemsList.Add(globalVariables.itm_book_hobbit);
        globalVariables.ItemsList.Add(globalVariables.itm_toothbrush);
        globalVariables.ItemsList.Add(globalVariables.itm_bloodpack_1);
        globalVariables.ItemsList.Add(globalVariables.itm_bloodpack_2);
        globalVariables.ItemsList.Add(globalVariables.itm_bloodpack_3);
        globalVariables.ItemsList.Add(globalVariables.itm_syringe);
        globalVariables.ItemsList.Add(globalVariables.itm_bloodpack_maya_ada);
        globalVariables.ItemsList.Add(globalVariables.itm_bloodpack_peri_res);
        globalVariables.ItemsList.Add(globalVariables.itm_bloodpack_vera_atid);
        globalVariables.ItemsList.Add(globalVariables.itm_book_maniac);
        globalVariables.ItemsList.Add(globalVariables.itm_book_morale);
        globalVariables.ItemsList.Add(globalVariables.itm_gun);
        globalVariables.ItemsList.Add(globalVariables.itm_kevlar_vest);
        globalVariables.ItemsList.Add(globalVariables.itm_baton);
        globalVariables.ItemsList.Add(globalVariables.itm_neural_enhancer);
        globalVariables.ItemsList.Add(globalVariables.itm_pet_control_collar);
        globalVariables.ItemsList.Add(globalVariables.itm_merger_lab_access_card);
        globalVariables.ItemsList.Add(globalVariables.itm_seperator_lab_access_card);
        globalVariables.ItemsList.Add(globalVariables.itm_mini_bomb);
        globalVariables.ItemsList.Add(globalVariables.itm_detonator);
        globalVariables.ItemsList.Add(globalVariables.itm_large_crate);
        globalVariables.ItemsList.Add(globalVariables.itm_open_crate);
        globalVariables.ItemsList.Add(globalVariables.itm_heavy_crate);
        globalVariables.ItemsList.Add(globalVariables.itm_very_heavy_crate);
        globalVariables.ItemsList.Add(globalVariables.itm_wired_crate);
        globalVariables.ItemsList.Add(globalVariables.itm_wired_heavy_crate);
        globalVariables.ItemsList.Add(globalVariables.itm_wired_very_heavy_crate);
        globalVariables.ItemsList.Add(globalVariables.itm_scalpel);
        globalVariables.ItemsList.Add(globalVariables.itm_prototype_drugs_lab_access_card);
        globalVariables.ItemsList.Add(globalVariables.itm_neo_physics_lab_access_card);
        globalVariables.ItemsList.Add(globalVariables.itm_rupa_hair);
        globalVariables.ItemsList.Add(globalVariables.itm_harigol);
        globalVariables.ItemsList.Add(globalVariables.itm_oblivion);
        globalVariables.ItemsList.Add(globalVariables.itm_sedative);
        globalVariables.ItemsList.Add(globalVariables.itm_strongbox);
        globalVariables.ItemsList.Add(globalVariables.itm_antidote);
        globalVariables.ItemsList.Add(globalVariables.itm_leaf);
        globalVariables.ItemsList.Add(globalVariables.itm_map);
        globalVariables.ItemsList.Add(globalVariables.itm_kevlar_helmet);
        globalVariables.ItemsList.Add(globalVariables.itm_varazium_lenses_unknown);
        globalVariables.ItemsList.Add(globalVariables.itm_varazium_lenses);
        globalVariables.ItemsList.Add(globalVariables.itm_alexandras_book);
        globalVariables.ItemsList.Add(globalVariables.itm_small_computer);
        globalVariables.ItemsList.Add(globalVariables.itm_super_computer);
        globalVariables.ItemsList.Add(globalVariables.itm_time_control_device);
        globalVariables.ItemsList.Add(globalVariables.itm_book_solar_queen);
        globalVariables.ItemsList.Add(globalVariables.itm_captain_key_card);
        globalVariables.ItemsList.Add(globalVariables.itm_antimatter_container);
        globalVariables.ItemsList.Add(globalVariables.itm_bookmarker);
        globalVariables.ItemsList.Add(globalVariables.itm_crew_dossier);
        globalVariables.ItemsList.Add(globalVariables.itm_stethoscope);
        globalVariables.ItemsList.Add(globalVariables.itm_mini_disc_antimatter_container);
        globalVariables.ItemsList.Add(globalVariables.itm_contained_antimatter);
        globalVariables.ItemsList.Add(globalVariables.itm_paratempus_capsule);
        globalVariables.ItemsList.Add(globalVariables.itm_rejuvinator);
        globalVariables.ItemsList.Add(globalVariables.itm_frozen_vacuum);
        globalVariables.ItemsList.Add(globalVariables.itm_stored_light);
        globalVariables.ItemsList.Add(globalVariables.itm_void_sphere);
        globalVariables.ItemsList.Add(globalVariables.itm_wood_dust);
        globalVariables.ItemsList.Add(globalVariables.itm_mirror_alloy);
        globalVariables.ItemsList.Add(globalVariables.itm_pseudo_antimatter_bubble);
        globalVariables.ItemsList.Add(globalVariables.itm_mirror_armor);
        globalVariables.ItemsList.Add(globalVariables.itm_self_sustaining_space_capsule);
        globalVariables.ItemsList.Add(globalVariables.itm_mini_disc_high_penetrating_remotes);
        globalVariables.ItemsList.Add(globalVariables.itm_mini_disc_antrite_crystals);
        globalVariables.ItemsList.Add(globalVariables.itm_mini_disc_modern_lasers);
        globalVariables.ItemsList.Add(globalVariables.itm_mini_disc_advanced_psychological_treatments);
        globalVariables.ItemsList.Add(globalVariables.itm_mini_disc_reality_incognita);
        globalVariables.ItemsList.Add(globalVariables.itm_mini_disc_mirror_alloys);
        globalVariables.ItemsList.Add(globalVariables.itm_mini_disc_veles);
        globalVariables.ItemsList.Add(globalVariables.itm_box_of_chemicals);
        globalVariables.ItemsList.Add(globalVariables.itm_varazium);
        globalVariables.ItemsList.Add(globalVariables.itm_cantronite);
        globalVariables.ItemsList.Add(globalVariables.itm_plant_mass);
        globalVariables.ItemsList.Add(globalVariables.itm_folia_timore);
        globalVariables.ItemsList.Add(globalVariables.itm_cure);
        globalVariables.ItemsList.Add(globalVariables.itm_cure_bad);
        globalVariables.ItemsList.Add(globalVariables.itm_antrite);
        globalVariables.ItemsList.Add(globalVariables.itm_laser);
        globalVariables.ItemsList.Add(globalVariables.itm_microscheme);
        globalVariables.ItemsList.Add(globalVariables.itm_ray);
        globalVariables.ItemsList.Add(globalVariables.itm_signal_emitter);
        // An id not listed here is not found by AddItemToInventory, UseItem or AddItemToSuit, so a
        // new item needs a line here as well as its branches in ExamineItem and OpenCloseItem.
        globalVariables.ItemsList.Add(globalVariables.itm_signal_jammer);
        

    }
    /// <summary>
    /// Works out which group of five slots the newest item falls in, and stores that number as both
    /// InventoryLayer and MaxInventoryLayer.
    /// </summary>
    public void UpdateLayer()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        int inventoryLayer = 0;
        if (globalVariables.last_inventory == 0)
        {
            inventoryLayer = 0;
        }
        else
        {
            // Slots start at 1, so subtracting 1 before the integer division puts slots 1 to 5 in
            // layer 0 and 6 to 10 in layer 1. For example, last_inventory 5 gives 4/5 = 0, 6 gives
            // 5/5 = 1, and 11 gives 10/5 = 2.
            inventoryLayer = (globalVariables.last_inventory - 1) / 5;
        }
        globalVariables.InventoryLayer = inventoryLayer;
        // Within this method, MaxInventoryLayer is set equal to the current layer, so it follows
        // the layer of the last filled slot.
        globalVariables.MaxInventoryLayer = globalVariables.InventoryLayer;
    }

    /// <summary>
    /// Appends an item to the end of the three parallel slot arrays and recomputes the layer.
    /// </summary>
    public void AddItemToInventory(string ItemTaken)
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        // The count goes up before the write, so the first item lands in slot 1 and slot 0 is
        // never filled here. The count also goes up when the id is not in ItemsList, which leaves
        // that slot holding whatever it held before.
        globalVariables.last_inventory++;
        // UpdateLayer sees the new count, so adding the sixth item moves InventoryLayer to 1.
        UpdateLayer();
        // ItemsList is read as it stands. This method does not call DefineItemsList, so the list
        // must have been built before the first add.
        foreach (Item item in globalVariables.ItemsList)
        {
            if (item.id == ItemTaken)
            {
                // The id, display name and image path arrays are written at the same index and
                // must stay aligned. RemoveItemFromInventory shifts all three together to keep
                // that true.
                globalVariables.inventory_id[globalVariables.last_inventory] = item.id;
                globalVariables.inventory_game_name[globalVariables.last_inventory] = item.game_name;
                globalVariables.image_name[globalVariables.last_inventory] = item.inventory_path;
            }
        }
    }
    /// <summary>
    /// Places an item in the first free suit slot of two, where an empty string marks a free slot.
    /// ItemsList is rebuilt first so the id lookup has data.
    /// </summary>
    public void AddItemToSuit(string ItemAdded)
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        DefineItemsList();
        int suitInventoryIndex = 0;
        if(globalVariables.inventory_suit_id[0] == string.Empty)
        {
            suitInventoryIndex = 0;
        }
        else if (globalVariables.inventory_suit_id[1] == string.Empty)
        {
            suitInventoryIndex = 1;
        }
        else
        {
            // Index 2 means both slots are full. The guard below then skips the write, so a third
            // item is not added and suit_inventory is left unchanged.
            suitInventoryIndex = 2;
        }
        if (suitInventoryIndex == 0 || suitInventoryIndex == 1)
        {
            foreach (Item item in globalVariables.ItemsList)
            {
                if (ItemAdded == item.id)
                {
                    globalVariables.inventory_suit_id[suitInventoryIndex] = item.id;
                    globalVariables.inventory_suit_game_name[suitInventoryIndex] = item.game_name;
                    // suit_inventory becomes index + 1, the number of filled slots: 1 after
                    // filling slot 0, and 2 after filling slot 1.
                    globalVariables.suit_inventory = suitInventoryIndex + 1;
                }
            }
        }
    }

    /// <summary>
    /// Empties the suit slot that holds the given id, keeping any remaining item in slot 0.
    /// </summary>
    public void RemoveItemFromSuit(string ItemRemoved)
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        // Slot 1 is checked first. Removing the slot 1 item clears that slot and sets
        // suit_inventory to 0.
        if(ItemRemoved == globalVariables.inventory_suit_id[1])
        {
            globalVariables.inventory_suit_id[1] = string.Empty;
            globalVariables.suit_inventory = 0;
        }
        // Removing the slot 0 item pulls slot 1 down. For example, ["itm_mirror", "itm_shiv"]
        // minus itm_mirror becomes ["itm_shiv", ""] with suit_inventory 1.
        if(ItemRemoved == globalVariables.inventory_suit_id[0])
        {
            globalVariables.inventory_suit_id[0] = globalVariables.inventory_suit_id[1];
            globalVariables.inventory_suit_id[1] = string.Empty;
            globalVariables.suit_inventory = 1;
        }
        Debug.Log(globalVariables.suit_inventory);
    }
    /// <summary>
    /// Deletes an id from the slot arrays by shifting every later slot down one place.
    /// </summary>
    public void RemoveItemFromInventory(string ItemRemoved)
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        int last_inventory_item = globalVariables.last_inventory;
        // The scan runs from the top slot down to 1 and does not stop at the first match, so every
        // slot holding the id is removed. Going downward means a shift only moves slots that were
        // already checked into the current index.
        for (int i = last_inventory_item; i > 0; i--)
        {
            if (globalVariables.inventory_id[i] == ItemRemoved)
            {
                // The shift reads slot j+1 up to last_inventory+1, so the arrays need at least
                // last_inventory+2 entries. A slot above whose id is itm_generic is copied down as
                // a blank: id itm_generic, name Nameless_Item, image blank.
                for (int j = i; j < last_inventory_item + 1; j++)
                {
                    // Example: slots 1 to 3 hold towel, soap and hair, and slot 4 is itm_generic.
                    // Removing soap copies hair into slot 2, then finds slot 4 generic and blanks
                    // slot 3.
                    if (globalVariables.inventory_id[j + 1] != "itm_generic")
                    {
                        globalVariables.inventory_id[j] = globalVariables.inventory_id[j + 1];
                        globalVariables.inventory_game_name[j] = globalVariables.inventory_game_name[j + 1];
                        globalVariables.image_name[j] = globalVariables.image_name[j + 1];
                    }
                    else
                    {
                        globalVariables.inventory_id[j] = "itm_generic";
                        globalVariables.inventory_game_name[j] = "Nameless_Item";
                        globalVariables.image_name[j] = "blank";
                    }
                }
            }
        }
        // last_inventory is not changed here; callers lower it themselves. The layer recomputed
        // here uses whatever count the caller has set by this point.
        UpdateLayer();
    }

    /// <summary>
    /// Blanks every inventory slot, empties both suit slots and resets both counts to 0.
    /// </summary>
    public void ClearInventory()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        int last_inventory_item = globalVariables.last_inventory;
        for (int i = last_inventory_item; i > 0; i--)
        {
            // With slot last+1 blank, each outer pass lets the blank move down one more slot. For
            // last 3, the pass at 3 blanks slot 3, the pass at 2 blanks slots 2 and 3, and the
            // pass at 1 blanks slots 1 to 3, so every slot ends as itm_generic.
            for (int j = i; j < last_inventory_item + 1; j++)
            {
                if (globalVariables.inventory_id[j + 1] != "itm_generic")
                {
                    globalVariables.inventory_id[j] = globalVariables.inventory_id[j + 1];
                    globalVariables.inventory_game_name[j] = globalVariables.inventory_game_name[j + 1];
                    globalVariables.image_name[j] = globalVariables.image_name[j + 1];
                }
                else
                {
                    globalVariables.inventory_id[j] = "itm_generic";
                    globalVariables.inventory_game_name[j] = "Nameless_Item";
                    globalVariables.image_name[j] = "blank";
                }
            }
        }
        UpdateLayer();
        // The suit slots go back to empty strings, the value AddItemToSuit treats as free.
        globalVariables.inventory_suit_id[0] = string.Empty;
        globalVariables.inventory_suit_id[1] = string.Empty;
        globalVariables.last_inventory = 0;
        globalVariables.suit_inventory = 0;
    }

    /// <summary>
    /// Takes away every inventory item while recording each one as a story element, so
    /// RegainLostItems can give them back later.
    /// </summary>
    public void TemporaryLoseItems()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject objInventory = GameObject.Find("Inventory");
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        int last_inventory_item = globalVariables.last_inventory;
        for (int i = last_inventory_item; i > 0; i--)
        {
            // The marker is the id with an l in front: itm_towel is recorded as litm_towel. It is
            // added before the removal, while slot i still holds the id.
            globalVariables.StoryElements.Add("l" + globalVariables.inventory_id[i]);
            // Working from the top slot down, each removal only shifts slots that were already
            // handled, so slot i-1 still holds the next item to record.
            RemoveItemFromInventory(globalVariables.inventory_id[i]);
        }
        // RemoveItemFromInventory does not lower the count, so it is reset to 0 here and the layer
        // is recomputed from that.
        globalVariables.last_inventory = 0;
        UpdateLayer();
    }

    /// <summary>
    /// Gives back the items recorded by TemporaryLoseItems, except mini-discs and the two cat
    /// items.
    /// </summary>
    public void RegainLostItems()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject objInventory = GameObject.Find("Inventory");
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        foreach(string story_element in globalVariables.StoryElements)
        {
            // An element counts as a lost item only if it starts with litm_. Elements starting
            // with litm_mini_disc and the two cat markers are skipped, so those items stay lost.
            if(story_element.StartsWith("litm_") && !story_element.StartsWith("litm_mini_disc") && story_element != "litm_cat" && story_element != "litm_mind_controlled_cat")
            {
                // Substring(1) drops only the leading l, turning litm_soap back into itm_soap.
                string item_name = story_element.Substring(1);
                // Items are appended in StoryElements order, and AddItemToInventory reads
                // ItemsList without rebuilding it. The markers stay in StoryElements afterwards,
                // so a second call would add the same items again.
                AddItemToInventory(item_name);
            }
        }
        // UpdateLayer has already run inside each add. This final call also sets the layer when
        // nothing was regained.
        UpdateLayer();
    }
}
