/*
 * Builds the game's item catalogue and two per-item text-key tables, and stores all of it on the
 * GlobalVariables component of the scene object named "areaContainer". DefineItems creates one
 * Item for each inventory object from an id, a display name and a sprite name, and writes each
 * Item into its own field on that component. DefineItemExamine and DefineItemOpenClose add
 * id-to-key pairs to ExamineItemList and OpenCloseItemList, then copy the id of every listed pair
 * into a matching names list that serves as a lookup of valid ids. The two table methods refer to
 * items only by id text and never read an Item field, so they do not need DefineItems to have run
 * first. An id only refers to the same object when it matches an Item's first constructor argument
 * character for character.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Holds no fields of its own, so nothing persists on this component between calls. Each method
/// looks up the shared component again, and all its results end up on GlobalVariables, where other
/// code can reach them.
/// </summary>
public class DefineItemScript : MonoBehaviour
{

    /// <summary>
    /// Fills the catalogue one assignment at a time, with no loop or list, so adding an item means
    /// declaring a field on GlobalVariables and adding a line here. Line order does not matter
    /// except where a field is assigned twice; there the lower line runs last and its value is the
    /// one the field holds when the method returns. A second call builds new Item values and
    /// overwrites every field again.
    /// </summary>
    public void DefineItems()
    {

        // GameObject.Find searches by name and only finds active objects; it returns null when
        // none matches. In that case the GetComponent call on the next line throws a
        // NullReferenceException, and the method ends before any item is defined. The search runs
        // across the whole scene and is repeated on every call.
        GameObject AreaContainer = GameObject.Find("areaContainer");
        // GetComponent returns null when areaContainer has no GlobalVariables component. The first
        // field assignment below would then throw, so the object must carry that component before
        // this method is called.
        GlobalVariables globalVariables = AreaContainer.GetComponent<GlobalVariables>();
        GetObjectScript getObjectScript = AreaContainer.GetComponent<GetObjectScript>();

        // bag items
        globalVariables.itm_generic = new Item("itm_generic", "Generic", "imgItemTowel"); //insert any sprite you want here
        // The constructor arguments are, in order, the id, the display name and the sprite name.
        // On these lines the id text equals the field name, which lets the id strings in the two
        // tables further down be checked against the fields by eye. The towel uses the same sprite
        // name as itm_generic above, so the two differ only in id and display name.
        globalVariables.itm_towel = new Item("itm_towel", "Towel", "imgItemTowel");
        // The wet, bloody and glass towels on this line and the next few are separate Item values,
        // each with its own id and sprite name. Nothing here links them to itm_towel beyond the
        // shared wording of their display names, so each one has to be referred to by its own id.
        globalVariables.itm_wet_towel = new Item("itm_wet_towel", "Wet towel", "imgItemWetTowel");
        globalVariables.itm_soap = new Item("itm_soap", "Liquid Soap", "imgItemSoap");
        globalVariables.itm_blood = new Item("itm_blood", "Towel with blood", "imgItemTowelBlood");
        globalVariables.itm_glass = new Item("itm_glass", "Towel with glass", "imgItemTowelShards");
        globalVariables.itm_hair = new Item("itm_hair", "Max hair", "imgItemHair");
        globalVariables.itm_book_edda = new Item("itm_book_edda", "Poetic Edda", "imgItemEdda");
        globalVariables.itm_book_odyssey = new Item("itm_book_odyssey", "Odyssey", "imgItemOdyssey");
        globalVariables.itm_crowbar = new Item("itm_crowbar", "Crowbar", "imgItemCrowbar");
        globalVariables.itm_cable = new Item("itm_cable", "Cable", "imgItemCable");
        globalVariables.itm_book_electronics = new Item("itm_book_electronics", "Book - Guide To Electronics", "imgItemElectronicsBook");
        globalVariables.itm_repair_disc = new Item("itm_repair_disc", "Disc", "imgItemCD");
        globalVariables.itm_parts = new Item("itm_parts", "Electronic parts", "imgItemParts");
        globalVariables.itm_toolbox = new Item("itm_toolbox", "Box of tools", "imgItemToolbox");
        globalVariables.itm_gloves = new Item("itm_gloves", "Rubber gloves", "imgItemGloves");
        globalVariables.itm_sandwich = new Item("itm_sandwich", "Sandwitch", "imgItemSandwich");
        globalVariables.itm_hammer = new Item("itm_hammer", "Hammer", "imgItemHammer");
        globalVariables.itm_board = new Item("itm_board", "Board", "imgItemBoard");
        globalVariables.itm_nails = new Item("itm_nails", "Nails", "imgItemNails");
        // The display name does not have to resemble the id: here the id names a slingshot shaft
        // while the text reads "Board with nails". In the Examine table below, this id is paired
        // with the same key as itm_slingshot, so the two share that text.
        globalVariables.itm_slingshot_shaft = new Item("itm_slingshot_shaft", "Board with nails", "imgItemSlingshotShaft");
        globalVariables.itm_slingshot = new Item("itm_slingshot", "Slingshot", "imgItemSlingshot");
        // The armed slingshot is its own Item with its own sprite name, not a state of
        // itm_slingshot. The Examine table gives it a separate key, vcoExamine_slingshot_armed.
        globalVariables.itm_armed_slingshot = new Item("itm_armed_slingshot", "Armed Slingshot", "imgItemArmedSlingshot");
        globalVariables.itm_pepper = new Item("itm_pepper", "Pepper", "imgItemPepper");
        globalVariables.itm_rubber_band = new Item("itm_rubber_band", "Rubber Band", "imgItemRubberBand");
        globalVariables.itm_short_rope = new Item("itm_short_rope", "Short Rope", "imgItemRope");
        globalVariables.itm_canned_food = new Item("itm_canned_food", "Canned Food", "imgItemCannedFood");
        globalVariables.itm_flashlight = new Item("itm_flashlight", "Flashlight", "imgItemFlashlight");
        globalVariables.itm_flashlight_with_rope = new Item("itm_flashlight_with_rope", "Flashlight with rope", "imgItemFlashlightRope");
        globalVariables.itm_flashlight_band = new Item("itm_flashlight_band", "Flashlight rubber band", "imgItemFlashlightRubberBand");
        globalVariables.itm_emergency_lamp = new Item("itm_emergency_lamp", "Emergency Lamp", "imgItemLamp");
        globalVariables.itm_damaged_fuel = new Item("itm_damaged_fuel", "Damaged Fuel Pod", "imgItemDamagedPod");
        globalVariables.itm_intact_fuel = new Item("itm_intact_fuel", "Intact Fuel Pod", "imgItemGoodPod");
        globalVariables.itm_chain = new Item("itm_chain", "Chain", "imgItemChain");
        globalVariables.itm_glue = new Item("itm_glue", "Glue", "imgItemGlue");
        globalVariables.itm_lance = new Item("itm_lance", "Welding Machine", "imgItemLance");
        globalVariables.itm_acid = new Item("itm_acid", "Acid", "imgItemAcid");
        globalVariables.itm_steel = new Item("itm_steel", "Steel", "imgItemSteel");
        globalVariables.itm_plastic = new Item("itm_plastic", "Plastic", "imgItemPlastic");
        globalVariables.itm_copper = new Item("itm_copper", "Copper", "imgItemCopper");
        // The chair leg uses the sprite name imgItemWood. This shows that a sprite name need not
        // follow the id; the third argument is free text that only has to match whatever sprite it
        // names.
        globalVariables.itm_chair_leg = new Item("itm_chair_leg", "Chair Leg", "imgItemWood");
        globalVariables.itm_EMP = new Item("itm_EMP", "EMP Blast Ring", "imgItemEMP");
        // The sprite name imgItemCat is used again by itm_mind_controlled_cat further down. The
        // two items differ only in id and display name, and nothing in their image names tells
        // them apart.
        globalVariables.itm_cat = new Item("itm_cat", "Achiles", "imgItemCat");
        globalVariables.itm_mirror_on_pole = new Item("itm_mirror_on_pole", "Mirror on a Pole", "imgItemMirrorOnPole");
        globalVariables.itm_mirror = new Item("itm_mirror", "Small Mirror", "imgItemMirror");
        globalVariables.itm_shiv = new Item("itm_shiv", "Shiv", "imgItemShiv");
        // The first MiniDisc item. Every MiniDisc display name begins with "MiniDisc:", while ids,
        // sprite names and table keys are given one by one for each disc. A new disc therefore
        // needs its own line here and in both tables below.
        globalVariables.itm_mini_disc_modern_locks = new Item("itm_mini_disc_modern_locks", "MiniDisc: Modern Locks", "imgItemMiniDisc_ModernLocks");
        globalVariables.itm_pemmican = new Item("itm_pemmican", "Dried Meat", "imgItemPemmican");
        globalVariables.itm_laser_grid_generator = new Item("itm_laser_grid_generator", "Laser Grid Generator", "imgItemLaserGridGenerator");
        globalVariables.itm_datapad = new Item("itm_datapad", "Datapad", "imgItemDatapad");
        globalVariables.itm_mini_disc_safety_at_reactor_operation = new Item("itm_mini_disc_safety_at_reactor_operation", "MiniDisc: Safety at Reactor Operation", "imgItemReactorOperation");
        globalVariables.itm_mini_disc_vxztp_357_server_maintenance = new Item("itm_mini_disc_vxztp_357_server_maintenance", "MiniDisc: VXZTP-357 Server Maintenance", "imgItemVXZTP_357");
        globalVariables.itm_mini_disc_quantum_hardware_manufacturing = new Item("itm_mini_disc_quantum_hardware_manufacturing", "MiniDisc: Quantum Hardware Manufacturing", "imgItemQuantumHardware");
        globalVariables.itm_mini_disc_brain_stimulating_hardware = new Item("itm_mini_disc_brain_stimulating_hardware", "MiniDisc: Brain Stimulating Hardware", "imgItemBrainStimulatingHardware");
        globalVariables.itm_mini_disc_security_minibombs = new Item("itm_mini_disc_security_minibombs", "MiniDisc: Security MiniBombs", "imgItemSecurityMiniBombs");
        globalVariables.itm_sweaty_towel = new Item("itm_sweaty_towel", "Sweaty Towel", "imgItemSweatyTowel");
        globalVariables.itm_dumbbell = new Item("itm_dumbbell", "Dumbbell", "imgItemDumbbell");
        // Both barbell discs show the display name "Barbell Disc" but keep separate ids and sprite
        // names, so code can still tell them apart. The Examine table gives both the same key,
        // vcoExamine_Examine_barbell_disc.
        globalVariables.itm_barbell_disc1 = new Item("itm_barbell_disc1", "Barbell Disc", "imgItemBarbellDisc1");
        globalVariables.itm_barbell_disc2 = new Item("itm_barbell_disc2", "Barbell Disc", "imgItemBarbellDisc2");
        globalVariables.itm_acetone = new Item("itm_acetone", "Acetone", "imgItemAcetone");
        globalVariables.itm_mast_blood_sample = new Item("itm_mast_blood_sample", "Mast Nakali blood sample", "imgItemMastBloodSample");
        globalVariables.itm_quantronic_core = new Item("itm_quantronic_core", "Quantronic Core", "imgItemQuantronicCore");
        globalVariables.itm_skeleton_key = new Item("itm_skeleton_key", "Skeleton Key", "imgItemSkeletonKey");
        globalVariables.itm_postrium = new Item("itm_postrium", "Postrium", "imgItemPostrium");
        globalVariables.itm_xenride = new Item("itm_xenride", "Xenride", "imgItemXenride");
        // itm_note has no pair in either table below, so the text "itm_note" never reaches
        // ExamineItemNamesList or OpenCloseItemNamesList. The same holds for itm_generic, itm_gun,
        // itm_bloodpack_1 to 3 and itm_wired_very_heavy_crate.
        globalVariables.itm_note = new Item("itm_note", "Note", "imgItemNote");
        globalVariables.itm_apple = new Item("itm_apple", "Apple", "imgItemApple");
        globalVariables.itm_walkie_talkie = new Item("itm_walkie_talkie", "Walkie Talkie", "imgItemWalkieTalkie");
        globalVariables.itm_book_hobbit = new Item("itm_book_hobbit", "Hobbit", "imgItemHobbit");
        globalVariables.itm_toothbrush = new Item("itm_toothbrush", "Toothbrush", "imgItemToothbrush");
        // Blood packs 1 to 3 share the display name "Blood pack" and differ only in id and sprite
        // name. The three named packs further down are separate ids again, and only those named
        // packs have Examine and OpenClose entries.
        globalVariables.itm_bloodpack_1 = new Item("itm_bloodpack_1", "Blood pack", "imgItemBloodpack1");
        globalVariables.itm_bloodpack_2 = new Item("itm_bloodpack_2", "Blood pack", "imgItemBloodpack2");
        globalVariables.itm_bloodpack_3 = new Item("itm_bloodpack_3", "Blood pack", "imgItemBloodpack3");
        globalVariables.itm_syringe = new Item("itm_syringe", "Syringe", "imgItemSyringe");
        globalVariables.itm_bloodpack_maya_ada = new Item("itm_bloodpack_maya_ada", "Maya Ada's Blood Pack", "imgItemBloodpackMayaAda");
        globalVariables.itm_bloodpack_peri_res = new Item("itm_bloodpack_peri_res", "My Blood Pack", "imgItemBloodpackPeriRes");
        globalVariables.itm_bloodpack_vera_atid = new Item("itm_bloodpack_vera_atid", "Vera Atid's Blood Pack", "imgItemBloodpackVeraAtid");
        globalVariables.itm_book_maniac = new Item("itm_book_maniac", "Book: Signs of Potentional Maniac", "imgItemBookManiac");
        globalVariables.itm_book_morale = new Item("itm_book_morale", "Book: Morale in the Confined Space", "imgItemBookMorale");
        globalVariables.itm_gun = new Item("itm_gun", "Gun", "imgItemGun");
        globalVariables.itm_kevlar_vest = new Item("itm_kevlar_vest", "Kevlar Vest", "imgItemKevlarVest");
        globalVariables.itm_baton = new Item("itm_baton", "Baton", "imgItemBaton");
        globalVariables.itm_neural_enhancer = new Item("itm_neural_enhancer", "Neural Enhancer", "imgItemNeuralEnhancer");
        globalVariables.itm_pet_control_collar = new Item("itm_pet_control_collar", "Pet Control Collar", "imgItemPetCollar");
        globalVariables.itm_merger_lab_access_card = new Item("itm_merger_lab_access_card", "Merger Lab Access Card", "imgItemAccessCardMerger");
        globalVariables.itm_seperator_lab_access_card = new Item("itm_seperator_lab_access_card", "Seperator Lab Access Card", "imgItemAccessCardSeperator");
        globalVariables.itm_mini_bomb = new Item("itm_mini_bomb", "Mini Bomb", "imgItemBomb");
        globalVariables.itm_detonator = new Item("itm_detonator", "Detonator", "imgItemDetonator");
        // Six closed crates reuse the sprite name imgItemCrateClosed: large, heavy, very heavy,
        // and their three wired counterparts. Only itm_open_crate has a sprite of its own,
        // imgItemCrateOpen. Which crate is meant therefore shows only in the id and display name.
        globalVariables.itm_large_crate = new Item("itm_large_crate", "Large Crate", "imgItemCrateClosed");
        // The open crate is a separate id from the large crate, not a flag on it. In the OpenClose
        // table only these two crates have entries; none of the heavy or wired crates do.
        globalVariables.itm_open_crate = new Item("itm_open_crate", "Open Large Crate", "imgItemCrateOpen");
        globalVariables.itm_heavy_crate = new Item("itm_heavy_crate", "Heavy Crate", "imgItemCrateClosed");
        globalVariables.itm_very_heavy_crate = new Item("itm_very_heavy_crate", "Very Heavy Crate", "imgItemCrateClosed");
        globalVariables.itm_wired_crate = new Item("itm_wired_crate", "Wired Crate", "imgItemCrateClosed");
        globalVariables.itm_wired_heavy_crate = new Item("itm_wired_heavy_crate", "Wired Heavy Crate", "imgItemCrateClosed");
        // itm_wired_very_heavy_crate has no Examine or OpenClose pair, so its id is missing from
        // both names lists. Its wired and wired-heavy siblings, by contrast, have Examine entries.
        globalVariables.itm_wired_very_heavy_crate = new Item("itm_wired_very_heavy_crate", "Wired Very Heavy Crate", "imgItemCrateClosed");
        // This is a separate id from itm_cat that reuses the cat's sprite name. Both tables give
        // it keys of its own, so its texts can differ from the cat's.
        globalVariables.itm_mind_controlled_cat = new Item("itm_mind_controlled_cat", "Mind Controlled Achiles", "imgItemCat");
        globalVariables.itm_scalpel = new Item("itm_scalpel", "Scalpel", "imgItemScalpel");
        globalVariables.itm_prototype_drugs_lab_access_card = new Item("itm_prototype_drugs_lab_access_card", "Prototype Drugs Lab Access Card", "imgItemAccessCardPrototypeDrugs");
        // The same field is assigned again further down, with the display name "Neo-Physics Lab
        // Access Card". Because assignments run top to bottom, the Item built here is replaced
        // when that later line runs. Once the method returns, the field holds the hyphenated name
        // and the same sprite name.
        globalVariables.itm_neo_physics_lab_access_card = new Item("itm_neo_physics_lab_access_card", "Neo Physics Lab Access Card", "imgItemAccessCardNeoPhysics");
        globalVariables.itm_rupa_hair = new Item("itm_rupa_hair", "Rupa's Hair", "imgItemRupaHair");
        // The three drugs on this line and the next two each have their own id and their own
        // ampule sprite name, so they can be told apart in code and by image name.
        globalVariables.itm_harigol = new Item("itm_harigol", "Harigol", "imgItemGreenAmpule");
        globalVariables.itm_oblivion = new Item("itm_oblivion", "Oblivion", "imgItemBlueAmpule");
        globalVariables.itm_sedative = new Item("itm_sedative", "Sedative", "imgItemRedAmpule");
        globalVariables.itm_strongbox = new Item("itm_strongbox", "Strongbox", "imgItemStrongbox");
        globalVariables.itm_antidote = new Item("itm_antidote", "Harigol Antidote", "imgItemAntidote");
        globalVariables.itm_leaf = new Item("itm_leaf", "Leaf", "imgItemLeaf");
        globalVariables.itm_map = new Item("itm_map", "Ship Floor Plan", "imgItemMap");
        // itm_kevlar_helmet is assigned again further down with the same three arguments. The
        // later line therefore replaces this Item with one built from equal values, and the
        // field's contents do not change in effect.
        globalVariables.itm_kevlar_helmet = new Item("itm_kevlar_helmet", "Kevlar Helmet", "imgItemKevlarHelmet");
        // The unidentified and identified lenses share the sprite name imgItemVaraziumLenses. Only
        // the id and the display name differ: "Strange Eyeglasses" here and "Varazium Lenses" on
        // the next line.
        globalVariables.itm_varazium_lenses_unknown = new Item("itm_varazium_lenses_unknown", "Strange Eyeglasses", "imgItemVaraziumLenses");
        globalVariables.itm_varazium_lenses = new Item("itm_varazium_lenses", "Varazium Lenses", "imgItemVaraziumLenses");
        globalVariables.itm_alexandras_book = new Item("itm_alexandras_book", "Neo-Physics Lab Guide", "imgItemAlexandrasBook");
        // The tablet and the super tablet share the sprite name imgItemSmallComputer. They are
        // told apart by id and by display name, "Tablet Super Computer" being the longer one.
        globalVariables.itm_small_computer = new Item("itm_small_computer", "Tablet Computer", "imgItemSmallComputer");
        globalVariables.itm_super_computer = new Item("itm_super_computer", "Tablet Super Computer", "imgItemSmallComputer");
        // itm_time_control_device is first given the display name "Tablet Computer" here and is
        // assigned again further down as "Time Control Device". The later line runs last, so when
        // DefineItems returns the field's display name is "Time Control Device". The sprite name
        // is the same in both.
        globalVariables.itm_time_control_device = new Item("itm_time_control_device", "Tablet Computer", "imgItemTimeControlDevice");
        globalVariables.itm_book_solar_queen = new Item("itm_book_solar_queen", "Solar Queen", "imgItemSolarQueen");
        globalVariables.itm_captain_key_card = new Item("itm_captain_key_card", "Captain Master Key", "imgItemAccessCardCaptain");
        // This is the second assignment to itm_neo_physics_lab_access_card. It replaces the Item
        // from higher up and decides the display name the field keeps.
        globalVariables.itm_neo_physics_lab_access_card = new Item("itm_neo_physics_lab_access_card", "Neo-Physics Lab Access Card", "imgItemAccessCardNeoPhysics");
        globalVariables.itm_bookmarker = new Item("itm_bookmarker", "Bookmarker", "imgItemBookmark");
        globalVariables.itm_crew_dossier = new Item("itm_crew_dossier", "Crew Dossier", "imgItemCrewDossier");
        globalVariables.itm_stethoscope = new Item("itm_stethoscope", "Stethoscope", "imgItemStethoscope");
        globalVariables.itm_antimatter_container = new Item("itm_antimatter_container", "Antimatter Container", "imgItemAntimatterContainer");
        globalVariables.itm_contained_antimatter = new Item("itm_contained_antimatter", "Contained Antimatter", "imgItemContainedAntimatter");
        globalVariables.itm_paratempus_capsule = new Item("itm_paratempus_capsule", "Paratempus Capsule", "imgItemParatempusCapsule");
        globalVariables.itm_rejuvinator = new Item("itm_rejuvinator", "Rejuvinator", "imgItemRejuvinator");
        globalVariables.itm_frozen_vacuum = new Item("itm_frozen_vacuum", "Frozen Vacuum", "imgItemFrozenVacuum");
        globalVariables.itm_stored_light = new Item("itm_stored_light", "Stored Light", "imgItemStoredLight");
        globalVariables.itm_void_sphere = new Item("itm_void_sphere", "Void Sphere", "imgItemVoidSphere");
        globalVariables.itm_wood_dust = new Item("itm_wood_dust", "Wood Dust", "imgItemWoodDust");
        globalVariables.itm_mirror_alloy = new Item("itm_mirror_alloy", "Mirror Alloy", "imgItemMirrorAlloy");
        // This repeats the earlier helmet assignment with identical arguments. The field ends up
        // holding this newer Item.
        globalVariables.itm_kevlar_helmet = new Item("itm_kevlar_helmet", "Kevlar Helmet", "imgItemKevlarHelmet");
        globalVariables.itm_pseudo_antimatter_bubble = new Item("itm_pseudo_antimatter_bubble", "Pseudo-Antimatter Bubble", "imgItemPseudoAntimatterBubble");
        // This is the final assignment to itm_time_control_device, and it decides the display name
        // that remains. Removing it would leave the field showing "Tablet Computer".
        globalVariables.itm_time_control_device = new Item("itm_time_control_device", "Time Control Device", "imgItemTimeControlDevice");
        globalVariables.itm_mirror_armor = new Item("itm_mirror_armor", "Mirror Armor", "imgItemMirrorArmor");
        // Two different fields and ids share this display name and sprite name:
        // itm_self_sustaining_space_capsule here and itm_self_sustaining_capsule further down.
        // Each one has its own pair in both tables, under different keys.
        globalVariables.itm_self_sustaining_space_capsule = new Item("itm_self_sustaining_space_capsule", "Self Sustaining Space Capsule", "imgItemSpaceCapsule");
        globalVariables.itm_mini_disc_antimatter_container = new Item("itm_mini_disc_antimatter_container", "MiniDisc: Antimatter Container", "imgItemAntimatterConaining");
        globalVariables.itm_mini_disc_high_penetrating_remotes = new Item("itm_mini_disc_high_penetrating_remotes", "MiniDisc: High Penetrating Remotes", "imgItemMiniDiscRemotes");
        globalVariables.itm_mini_disc_antrite_crystals = new Item("itm_mini_disc_antrite_crystals", "MiniDisc: Antrite Crystals", "imgItemMiniDiscAntrite");
        globalVariables.itm_mini_disc_modern_lasers = new Item("itm_mini_disc_modern_lasers", "MiniDisc: Modern Lasers", "imgItemMiniDiscModernLasers");
        globalVariables.itm_mini_disc_advanced_psychological_treatments = new Item("itm_mini_disc_advanced_psychological_treatments", "MiniDisc: Advanced Psychological Treatments", "imgItemMiniDiscCure");
        globalVariables.itm_mini_disc_reality_incognita = new Item("itm_mini_disc_reality_incognita", "MiniDisc: Reality Incognita", "imgItemMiniDiscRealityIncognita");
        globalVariables.itm_mini_disc_mirror_alloys = new Item("itm_mini_disc_mirror_alloys", "MiniDisc: Mirror Alloys", "imgItemMiniDiscMirrorAlloys");
        globalVariables.itm_mini_disc_veles = new Item("itm_mini_disc_veles", "MiniDisc: The 'Veles' Corporation", "imgItemMiniDiscVeles");
        globalVariables.itm_box_of_chemicals = new Item("itm_box_of_chemicals", "Box of rare drug components", "imgItemBoxOfChemicals");
        globalVariables.itm_plant_mass = new Item("itm_plant_mass", "Amorphic plants mass", "imgItemPlantMass");
        globalVariables.itm_folia_timore = new Item("itm_folia_timore", "Folia Timore", "imgItemFoliaTimore");
        // itm_cure and itm_cure_bad share both display name and sprite name, so only the id
        // separates them. Both tables below also give the two ids the same key, vcoExamine_cure
        // and vcoOpenClose_cure.
        globalVariables.itm_cure = new Item("itm_cure", "Psychotropic Cure", "imgItemCure");
        globalVariables.itm_cure_bad = new Item("itm_cure_bad", "Psychotropic Cure", "imgItemCure");
        globalVariables.itm_varazium = new Item("itm_varazium", "Varazium", "imgItemVarazium");
        globalVariables.itm_cantronite = new Item("itm_cantronite", "Cantronite", "imgItemCantronite");
        globalVariables.itm_antrite = new Item("itm_antrite", "Resonating Antrite", "imgItemAntrite");
        globalVariables.itm_laser = new Item("itm_laser", "Wall Cutting Laser", "imgItemLaser");
        globalVariables.itm_microscheme = new Item("itm_microscheme", "Microscheme", "imgItemMicroscheme");
        globalVariables.itm_ray = new Item("itm_ray", "Ray Penvanna", "imgItemRay");
        // This is the counterpart of itm_self_sustaining_space_capsule higher up. It has the same
        // text and image name but a different id, and its Examine key uses the vcoExamine_ prefix
        // instead of vco_Examine_.
        globalVariables.itm_self_sustaining_capsule = new Item("itm_self_sustaining_capsule", "Self Sustaining Space Capsule", "imgItemSpaceCapsule");
        globalVariables.itm_signal_emitter = new Item("itm_signal_emitter", "Signal Emitter", "imgItemSignalEmitter");
        globalVariables.itm_signal_jammer = new Item("itm_signal_jammer", "Signal Jammer", "imgItemSignalJammer");
    }
    /// <summary>
    /// Pairs each examinable id with a text key and then builds ExamineItemNamesList from those
    /// ids. Neither list is cleared first. With N pairs, a second call leaves 2N pairs and 3N
    /// names, because the copy loop walks the whole list, earlier entries included. Ids are matched
    /// to DefineItems only by text, so a misspelled id yields a pair that refers to no item.
    /// </summary>
    public void DefineItemExamine()
    {

        // This is the same scene lookup as in DefineItems, with the same null and inactive-object
        // rules. It is repeated here rather than shared, so this method works without the other
        // two having run.
        GameObject AreaContainer = GameObject.Find("areaContainer");
        // Besides the component itself, ExamineItemList and ExamineItemNamesList must already
        // exist on it. Add is called on them directly, and a null list would throw at the first
        // pair.
        GlobalVariables globalVariables = AreaContainer.GetComponent<GlobalVariables>();
        GetObjectScript getObjectScript = AreaContainer.GetComponent<GetObjectScript>();

        // item/description pairs: to be displayed when examined
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_towel", "vco_Examine_towel"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_book_electronics", "vcoExamine_book_electronics"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_cable", "vcoExamine_cable"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_canned_food", "vcoExamine_canned_food"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_crowbar", "vcoExamine_crowbar"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_book_edda", "vcoExamine_edda"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_flashlight_with_rope", "vcoExamine_flashlight_rope"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_flashlight_band", "vcoExamine_flashlight_rubber_band"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_gloves", "vcoExamine_gloves"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_hair", "vcoExamine_hair"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_book_odyssey", "vcoExamine_odyssey"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_parts", "vcoExamine_parts"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_repair_disc", "vcoExamine_repair_disc"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_sandwich", "vcoExamine_sandwich"));
        // The slingshot's key is reused further down for itm_slingshot_shaft, while
        // itm_armed_slingshot has its own. Three related items therefore map to two keys.
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_slingshot", "vcoExamine_slingshot"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_armed_slingshot", "vcoExamine_slingshot_armed"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_soap", "vcoExamine_soap"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_toolbox", "vcoExamine_toolbox"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_blood", "vcoExamine_towel_blood"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_glass", "vcoExamine_towel_glass"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_wet_towel", "vcoExamine_wet_towel"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_hammer", "vcoExamine_hammer"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_short_rope", "vcoExamine_rope"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_rubber_band", "vcoExamine_rubber_band"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_flashlight", "vcoExamine_flashlight"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_nails", "vcoExamine_nails"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_board", "vcoExamine_board"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_pepper", "vcoExamine_pepper"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_slingshot_shaft", "vcoExamine_slingshot"));
        // The entries from here through the map use the doubled prefix vcoExamine_Examine_. The
        // earlier entries use vcoExamine_, and the later ones switch to vco_Examine_ and then back
        // to vcoExamine_.
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_acid", "vcoExamine_Examine_Acid"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_damaged_fuel", "vcoExamine_Examine_broken_Pod"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_chain", "vcoExamine_Examine_Chain"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_copper", "vcoExamine_Examine_Copper"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_glue", "vcoExamine_Examine_Glue"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_intact_fuel", "vcoExamine_Examine_good_pod"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_emergency_lamp", "vcoExamine_Examine_Lamp"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_lance", "vcoExamine_Examine_lance"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_plastic", "vcoExamine_Examine_Plastic"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_steel", "vcoExamine_Examine_Steel"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_acetone", "vcoExamine_Examine_acetone"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_antidote", "vcoExamine_Examine_antidote"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_apple", "vcoExamine_Examine_apple"));
        // Both barbell disc ids share one key, so examining either one returns the same key even
        // though they remain separate items.
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_barbell_disc1", "vcoExamine_Examine_barbell_disc"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_barbell_disc2", "vcoExamine_Examine_barbell_disc"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_baton", "vcoExamine_Examine_baton"));
        // Only the three named blood packs are given pairs; itm_bloodpack_1 to 3 have none. Of all
        // the blood packs, only the named ones' ids reach ExamineItemNamesList.
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_bloodpack_maya_ada", "vcoExamine_Examine_bloodpack_maya_ada"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_bloodpack_peri_res", "vcoExamine_Examine_bloodpack_peri_res"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_bloodpack_vera_atid", "vcoExamine_Examine_bloodpack_vera_atid"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_mini_bomb", "vcoExamine_Examine_bomb"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_book_hobbit", "vcoExamine_Examine_book_hobbit"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_book_maniac", "vcoExamine_Examine_book_maniac"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_book_morale", "vcoExamine_Examine_book_morale"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_cat", "vcoExamine_Examine_cat"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_chair_leg", "vcoExamine_Examine_chair_leg"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_datapad", "vcoExamine_Examine_datapad"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_detonator", "vcoExamine_Examine_detonator"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_dumbbell", "vcoExamine_Examine_dumbbell"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_EMP", "vcoExamine_Examine_emp_blast_ring"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_harigol", "vcoExamine_Examine_harigol"));
        // Among the crates, large, heavy, very heavy, open, wired and wired heavy have pairs.
        // Wired heavy reuses the wired crate's key, and wired very heavy has no pair.
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_heavy_crate", "vcoExamine_Examine_heavy_crate"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_mind_controlled_cat", "vcoExamine_Examine_thisGlobalVariables.itm_mind_controlled_cat"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_kevlar_vest", "vcoExamine_Examine_kevlar_vest"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_large_crate", "vcoExamine_Examine_large_crate"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_laser_grid_generator", "vcoExamine_Examine_laser_grid_generator"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_leaf", "vcoExamine_Examine_leaf"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_mast_blood_sample", "vcoExamine_Examine_mast_blood_sample"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_merger_lab_access_card", "vcoExamine_Examine_merger_lab_access_card"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_mini_disc_brain_stimulating_hardware", "vcoExamine_Examine_mini_disc_brain_stimulating_hardware"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_mini_disc_modern_locks", "vcoExamine_Examine_mini_disc_modern_locks"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_mini_disc_quantum_hardware_manufacturing", "vcoExamine_Examine_mini_disc_quantum_hardware_manufacturing"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_mini_disc_safety_at_reactor_operation", "vcoExamine_Examine_mini_disc_safety_at_reactor_operation"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_mini_disc_security_minibombs", "vcoExamine_Examine_mini_disc_security_minibombs"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_mini_disc_vxztp_357_server_maintenance", "vcoExamine_Examine_mini_disc_vxztp_357_server_maintenance"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_mirror", "vcoExamine_Examine_mirror"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_mirror_on_pole", "vcoExamine_Examine_mirror_on_pole"));
        // itm_neo_physics_lab_access_card is added here and again further down with a different
        // key, vco_Examine_neo_physics_access_card. The list therefore holds two pairs for this
        // id, and its names list holds the id twice.
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_neo_physics_lab_access_card", "vcoExamine_Examine_neo_physics_lab_access_card"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_neural_enhancer", "vcoExamine_Examine_neural_enhancer"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_oblivion", "vcoExamine_Examine_oblivion"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_open_crate", "vcoExamine_Examine_open_crate"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_pemmican", "vcoExamine_Examine_pemmican"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_pet_control_collar", "vcoExamine_Examine_pet_control_collar"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_postrium", "vcoExamine_Examine_postrium"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_prototype_drugs_lab_access_card", "vcoExamine_Examine_prototype_drugs_lab_access_card"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_quantronic_core", "vcoExamine_Examine_quantronic_core"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_rupa_hair", "vcoExamine_Examine_rupa_hair"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_scalpel", "vcoExamine_Examine_scalpel"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_sedative", "vcoExamine_Examine_sedative"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_seperator_lab_access_card", "vcoExamine_Examine_seperator_lab_access_card"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_shiv", "vcoExamine_Examine_shiv"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_skeleton_key", "vcoExamine_Examine_skeleton_key"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_strongbox", "vcoExamine_Examine_strongbox"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_sweaty_towel", "vcoExamine_Examine_sweaty_towel"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_syringe", "vcoExamine_Examine_syringe"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_toothbrush", "vcoExamine_Examine_toothbrush"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_very_heavy_crate", "vcoExamine_Examine_very_heavy_crate"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_walkie_talkie", "vcoExamine_Examine_walkie_talkie"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_wired_crate", "vcoExamine_Examine_wired_crate"));
        // The wired heavy crate reuses the key vcoExamine_Examine_wired_crate instead of having
        // one of its own.
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_wired_heavy_crate", "vcoExamine_Examine_wired_crate"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_xenride", "vcoExamine_Examine_xenride"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_map", "vcoExamine_Examine_map"));
        // The vco_Examine_ group begins here. Its keys drop the doubled Examine used just above,
        // which again shows that the prefixes are not interchangeable.
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_kevlar_helmet", "vco_Examine_helmet"));
        // The two lens ids get different keys here even though they share a sprite name. In the
        // OpenClose table both lens ids use one key.
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_varazium_lenses_unknown", "vco_Examine_glasses_identified"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_varazium_lenses", "vco_Examine_glasses"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_alexandras_book", "vco_Examine_neo_physics_book"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_small_computer", "vco_Examine_small_computer"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_super_computer", "vco_Examine_super_computer"));
        // itm_time_control_device is added here and again further down with the identical key. The
        // second pair adds nothing new to the key data, but it does put the id into the names list
        // a second time.
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_time_control_device", "vco_Examine_time_control_device"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_book_solar_queen", "vco_Examine_solar_queen"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_captain_key_card", "vco_Examine_captain_keycard"));
        // This is the second pair for itm_neo_physics_lab_access_card, with a key that differs
        // from the earlier one.
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_neo_physics_lab_access_card", "vco_Examine_neo_physics_access_card"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_mini_disc_antimatter_container", "vco_Examine_mini_disc_antimatter_container"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_bookmarker", "vco_Examine_bookmarker"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_crew_dossier", "vco_Examine_crew_dossier"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_stethoscope", "vco_Examine_stethoscope"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_antimatter_container", "vco_Examine_antimatter_container"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_contained_antimatter", "vco_Examine_contained_antimatter"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_paratempus_capsule", "vco_Examine_paratempus_capsule"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_rejuvinator", "vco_Examine_rejuvenator"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_frozen_vacuum", "vco_Examine_frozen_vacuum"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_stored_light", "vco_Examine_stored_light"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_void_sphere", "vco_Examine_void_sphere"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_wood_dust", "vco_Examine_wood_dust"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_mirror_alloy", "vco_Examine_mirror_alloy"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_pseudo_antimatter_bubble", "vco_Examine_pseudoantimatter_bubble"));
        // This repeats the pair added higher up, with the same id and key. The list now holds two
        // equal pairs for the time control device.
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_time_control_device", "vco_Examine_time_control_device"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_mirror_armor", "vco_Examine_mirror_armor"));
        // This capsule id uses vco_Examine_self_sustaining_capsule, while
        // itm_self_sustaining_capsule further down uses vcoExamine_self_sustaining_capsule. The
        // keys differ only in prefix.
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_self_sustaining_space_capsule", "vco_Examine_self_sustaining_capsule"));
        // From here to the end of the table, the keys use vcoExamine_ without the doubled Examine.
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_mini_disc_high_penetrating_remotes", "vcoExamine_mini_disc_high_penetrating_remotes"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_mini_disc_antrite_crystals", "vcoExamine_mini_disc_antrite_crystals"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_mini_disc_modern_lasers", "vcoExamine_mini_disc_modern_lasers"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_mini_disc_advanced_psychological_treatments", "vcoExamine_mini_disc_advanced_psychological_treatments"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_mini_disc_reality_incognita", "vcoExamine_mini_disc_reality_incognita"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_mini_disc_mirror_alloys", "vcoExamine_mini_disc_mirror_alloys"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_mini_disc_veles", "vcoExamine_mini_disc_veles"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_box_of_chemicals", "vcoExamine_box_of_chemicals"));
        // itm_plant_mass is added on this line and the next with the same key. Two pairs go in,
        // and the id appears twice in ExamineItemNamesList.
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_plant_mass", "vcoExamine_plant_mass"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_plant_mass", "vcoExamine_plant_mass"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_folia_timore", "vcoExamine_folia_timore"));
        // itm_cure and itm_cure_bad both get vcoExamine_cure, matching the display name and sprite
        // name they already share.
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_cure", "vcoExamine_cure"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_cure_bad", "vcoExamine_cure"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_varazium", "vcoExamine_varazium"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_cantronite", "vcoExamine_cantronite"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_antrite", "vcoExamine_antrite"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_laser", "vcoExamine_laser"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_microscheme", "vcoExamine_microscheme"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_ray", "vcoExamine_ray"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_self_sustaining_capsule", "vcoExamine_self_sustaining_capsule"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_signal_emitter", "vcoExamine_signal_emitter"));
        globalVariables.ExamineItemList.Add(new ExamineItemClass("itm_signal_jammer", "vcoExamine_signal_jammer"));

        // lookup table to check if item names are valid examine options
        foreach (ExamineItemClass eic in globalVariables.ExamineItemList)
        {
            // The copy runs after every Add above, so the names list mirrors the whole pair list,
            // duplicates included. For example, itm_plant_mass, itm_time_control_device and
            // itm_neo_physics_lab_access_card each appear twice. A pair added to ExamineItemList
            // after this loop ends is not copied here.
            globalVariables.ExamineItemNamesList.Add(eic.id);
        }
    }

    // define items that can be opened & closed
    public void DefineItemOpenClose()
    {

        // Sets up the OpenClose table the same way as the Examine table: it finds the scene object
        // and component, adds id-to-key pairs and then copies the ids. The lookup follows the same
        // rules as above; a missing object or component throws before any pair is added, and
        // nothing is cleared first. Repeated calls therefore grow both lists, 2N pairs and 3N
        // names after two calls.
        GameObject AreaContainer = GameObject.Find("areaContainer");
        // OpenCloseItemList and OpenCloseItemNamesList must already exist on this component, since
        // Add is called on them directly.
        GlobalVariables globalVariables = AreaContainer.GetComponent<GlobalVariables>();
        GetObjectScript getObjectScript = AreaContainer.GetComponent<GetObjectScript>();

        // This table covers a different set of ids than the Examine table. itm_towel,
        // itm_wet_towel, itm_hair, itm_gloves and itm_flashlight have Examine pairs but none here,
        // so their ids never reach OpenCloseItemNamesList.
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_book_electronics", "vcoOpenClose_book_electronics"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_cable", "vcoOpenClose_cable"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_canned_food", "vcoOpenClose_canned_food"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_crowbar", "vcoOpenClose_crowbar"));
        // Edda and Odyssey share the key vcoOpenClose_book, whereas the electronics book, Hobbit
        // and the morale book each get a key of their own.
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_book_edda", "vcoOpenClose_book"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_book_odyssey", "vcoOpenClose_book"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_sandwich", "vcoOpenClose_sandwich"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_soap", "vcoOpenClose_soap"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_toolbox", "vcoOpenClose_toolbox"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_blood", "vcoOpenClose_blood"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_glass", "vcoOpenClose_towel_glass"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_hammer", "vcoOpenClose_hammer"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_pepper", "vcoOpenClose_pepper"));
        // This doubled-prefix group, vcoOpenClose_OpenClose_, matches the doubled Examine group in
        // the table above.
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_acid", "vcoOpenClose_OpenClose_Acid"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_damaged_fuel", "vcoOpenClose_OpenClose_broken_Pod"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_chain", "vcoOpenClose_OpenClose_Chain"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_copper", "vcoOpenClose_OpenClose_Copper"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_glue", "vcoOpenClose_OpenClose_Glue"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_intact_fuel", "vcoOpenClose_OpenClose_good_pod"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_emergency_lamp", "vcoOpenClose_OpenClose_Lamp"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_lance", "vcoOpenClose_OpenClose_lance"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_plastic", "vcoOpenClose_OpenClose_Plastic"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_steel", "vcoOpenClose_OpenClose_Steel"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_acetone", "vcoOpenClose_acetone"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_apple", "vcoOpenClose_apple"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_baton", "vcoOpenClose_baton"));
        // The Maya Ada and Peri Res packs share one key here, while the Vera Atid pack on the
        // second line after gets its own. In the Examine table, all three had separate keys.
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_bloodpack_maya_ada", "vcoOpenClose_thisGlobalVariables.itm_bloodpack"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_bloodpack_peri_res", "vcoOpenClose_thisGlobalVariables.itm_bloodpack"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_bloodpack_vera_atid", "vcoOpenClose_thisGlobalVariables.itm_bloodpack_vera_atid"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_book_hobbit", "vcoOpenClose_book_hobbit"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_book_maniac", "vcoOpenClose_thisGlobalVariables.itm_book_maniac"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_book_morale", "vcoOpenClose_book_morale"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_cat", "vcoOpenClose_cat"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_chair_leg", "vcoOpenClose_chair_leg"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_datapad", "vcoOpenClose_datapad"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_detonator", "vcoOpenClose_detonator"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_dumbbell", "vcoOpenClose_Dumbbell"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_EMP", "vcoOpenClose_emp_blast_ring"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_harigol", "vcoOpenClose_harigol"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_mind_controlled_cat", "vcoOpenClose_mind_controlled_cat"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_kevlar_vest", "vcoOpenClose_kevlar_vest"));
        // Of all the crates, only the large and the open crate have pairs in this table.
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_large_crate", "vcoOpenClose_large_crate"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_laser_grid_generator", "vcoOpenClose_laser_grid_generator"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_leaf", "vcoOpenClose_leaf"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_mirror_on_pole", "vcoOpenClose_mirror_on_pole"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_neural_enhancer", "vcoOpenClose_neural_enhancer"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_oblivion", "vcoOpenClose_oblivion"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_open_crate", "vcoOpenClose_open_crate"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_pemmican", "vcoOpenClose_pemmican"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_pet_control_collar", "vcoOpenClose_pet_control_collar"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_postrium", "vcoOpenClose_postrium"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_quantronic_core", "vcoOpenClose_quantronic_core"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_rupa_hair", "vcoOpenClose_rupa_hair"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_scalpel", "vcoOpenClose_scalpel"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_sedative", "vcoOpenClose_sedative"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_skeleton_key", "vcoOpenClose_skeleton_key"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_sweaty_towel", "vcoOpenClose_sweaty_towel"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_toothbrush", "vcoOpenClose_toothbrush"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_xenride", "vcoOpenClose_xenride"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_map", "vcoOpenClose_map"));
        // The helmet key switches to the vco_OpenClose_ prefix. Prefixes in this table mix
        // vcoOpenClose_, vco_OpenClose_ and doubled forms, and each key is kept exactly as
        // written.
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_kevlar_helmet", "vco_OpenClose_helmet"));
        // Both lens ids map to vco_OpenClose_glasses here, unlike the separate Examine keys they
        // get above.
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_varazium_lenses_unknown", "vco_OpenClose_glasses"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_varazium_lenses", "vco_OpenClose_glasses"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_alexandras_book", "vcoOpenClose_Alexandras_Book"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_small_computer", "vco_OpenClose_small_computer"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_super_computer", "vco_OpenClose_super_computer"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_book_solar_queen", "vco_OpenClose_solar_queen"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_captain_key_card", "vco_OpenClose_captain_keycard"));
        // itm_neo_physics_lab_access_card appears only once in this table, so its id enters
        // OpenCloseItemNamesList a single time, unlike in the Examine names list.
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_neo_physics_lab_access_card", "vco_OpenClose_neo_physics_access_card"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_mini_disc_antimatter_container", "vco_OpenClose_mini_disc_antimatter_container"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_bookmarker", "vco_OpenClose_bookmarker"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_crew_dossier", "vcoOpenClose_CrewDossier"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_stethoscope", "vco_OpenClose_stethoscope"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_antimatter_container", "vcoOpenClose_Antimatter_Container"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_contained_antimatter", "vco_OpenClose_contained_antimatter"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_paratempus_capsule", "vco_OpenClose_paratempus_capsule"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_rejuvinator", "vco_OpenClose_rejuvenator"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_frozen_vacuum", "vco_OpenClose_frozen_vacuum"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_stored_light", "vco_OpenClose_stored_light"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_void_sphere", "vco_OpenClose_void_sphere"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_wood_dust", "vco_OpenClose_wood_dust"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_mirror_alloy", "vco_OpenClose_mirror_alloy"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_pseudo_antimatter_bubble", "vco_OpenClose_pseudoantimatter_bubble"));
        // The time control device also has a single pair here, where the Examine table has two.
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_time_control_device", "vco_OpenClose_time_control_device"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_mirror_armor", "vcoOpenClose_Mirror_Armor"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_self_sustaining_space_capsule", "vco_OpenClose_self_sustaining_capsule"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_mini_disc_high_penetrating_remotes", "vcoOpenClose_mini_disc_high_penetrating_remotes"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_mini_disc_antrite_crystals", "vcoOpenClose_mini_disc_antrite_crystals"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_mini_disc_modern_lasers", "vcoOpenClose_mini_disc_modern_lasers"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_mini_disc_advanced_psychological_treatments", "vcoOpenClose_mini_disc_advanced_psychological_treatments"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_mini_disc_reality_incognita", "vcoOpenClose_mini_disc_reality_incognita"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_mini_disc_mirror_alloys", "vcoOpenClose_mini_disc_mirror_alloys"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_mini_disc_veles", "vcoOpenClose_mini_disc_veles"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_box_of_chemicals", "vcoOpenClose_box_of_chemicals"));
        // itm_plant_mass is added on this line and the next with the same key, so this id too
        // lands twice in OpenCloseItemNamesList.
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_plant_mass", "vcoOpenClose_plant_mass"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_plant_mass", "vcoOpenClose_plant_mass"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_folia_timore", "vcoOpenClose_folia_timore"));
        // itm_cure and itm_cure_bad share vcoOpenClose_cure, just as they share their Examine key.
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_cure", "vcoOpenClose_cure"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_cure_bad", "vcoOpenClose_cure"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_varazium", "vcoOpenClose_varazium"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_cantronite", "vcoOpenClose_cantronite"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_antrite", "vcoOpenClose_antrite"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_laser", "vcoOpenClose_laser"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_microscheme", "vcoOpenClose_microscheme"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_ray", "vcoOpenClose_ray"));
        // The two capsule ids again get keys that differ only in prefix: vcoOpenClose_ here and
        // vco_OpenClose_ for itm_self_sustaining_space_capsule.
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_self_sustaining_capsule", "vcoOpenClose_self_sustaining_capsule"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_signal_emitter", "vcoOpenClose_signal_emitter"));
        globalVariables.OpenCloseItemList.Add(new OpenCloseItemClass("itm_signal_jammer", "vcoOpenClose_signal_jammer"));





        // lookup table to check if item names are valid openclose options
        foreach (OpenCloseItemClass eic in globalVariables.OpenCloseItemList)
        {
            // This is the same copy step as in the Examine method. It runs after all pairs have
            // been added, keeps duplicates, for example "itm_plant_mass" twice, and copies nothing
            // added after the loop ends.
            globalVariables.OpenCloseItemNamesList.Add(eic.id);
        }

    }

}
