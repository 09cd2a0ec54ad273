/*
 * Holds the game's shared state as fields on one component, which other scripts fetch from the
 * object named areaContainer, as GetObjectScript and MovIntroScript do. It has no logic apart from
 * StringToBoolean. Its fields cover references to the UI area containers, translation and video
 * lookup tables, per-conversation choice counters and phrase lists, inventory arrays, save, load
 * and option values, keypad codes, story flags and one Item field per game item. Public instance
 * fields are serialized by Unity, so values set on the component in the scene replace the
 * initializers shown here. Static fields, private fields and Dictionary fields are not serialized,
 * and start from their initializers each run.
 */
using System.Collections.Generic;
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Video;

public class GlobalVariables : MonoBehaviour
{
    // UI Objects
    public GameObject areaVideo;
    /// <summary>
    /// These container references must be assigned on the component in the scene. GetObjectScript
    /// reads them, areaMain in GetUIObject for example, and calls .transform on them, which fails
    /// while a field is unassigned.
    /// </summary>
    public GameObject areaMain;
    /// <summary>
    /// areaMenu is read by GetObjectMenu and is also the fallback container in GetObjectSubMenu.
    /// </summary>
    public GameObject areaMenu;
    public GameObject areaConfirmQuit;
    public GameObject areaOptions;
    /// <summary>
    /// areaSave and areaLoad feed GetSaveObject and GetLoadObject respectively.
    /// </summary>
    public GameObject areaSave;
    public GameObject areaLoad;
    /// <summary>
    /// areaCameraFeed is searched two levels deep by GetObjectFeed: area first, then object.
    /// </summary>
    public GameObject areaCameraFeed;
    /// <summary>
    /// areaDatapad's child areaDatapadMain holds the buttons that GetDatapadButton returns.
    /// </summary>
    public GameObject areaDatapad;
    public GameObject areaCrewDossier;
    public GameObject areaNeoPhysicsBook;

    public bool ItemGone;
    // act
    public string Act = "Examine";
    public string PreCamera = string.Empty;
    // language
    public string Language = "English";
    /// <summary>
    /// Unity does not serialize Dictionary fields, so these translation tables and the video table
    /// start empty on every run and hold only what code adds at runtime.
    /// </summary>
    public Dictionary<string, string> EnglishToRussian = new Dictionary<string, string>();
    public Dictionary<string, string> EnglishToRussianUseWith = new Dictionary<string, string>();
    public Dictionary<string, string> EnglishToRussianUseWithSource = new Dictionary<string, string>();
    public Dictionary<string, string> EnglishToRussianConversations = new Dictionary<string, string>();
    public Dictionary<string, string> VideosDictionary = new Dictionary<string, string>();
    // CONVERSATIONS
    public int HibernationConversationChoice;
    /// <summary>
    /// Each conversation has an int choice field starting at 0, and a List&lt;Phrase&gt; with the
    /// same name stem further down.
    /// </summary>
    public int RobotButlerConversationChoice;
    public int WarehouseConversationChoice;
    public int MedicalAIConversationChoice;
    public int MainAIConversationChoice;
    public int CaptainConversationChoice;
    public int RupaConversationChoice;
    public int VeraConversationChoice;
    public int WalkieTalkieConversationChoice;
    public int NavaAndVeraSedatedBadGunConversationChoice;
    public int NavaAndVeraSedatedNoGunConversationChoice;
    public int NavaAndVeraSedatedGoodGunConversationChoice;
    public int NavaAndVeraOblivionConversationChoice;
    public int UltaHardAlloysPressConversationChoice;
    public int SelfDestructConversationChoice;
    public int EpilogueBadConversationChoice;
    public int EpilogueGoodConversationChoice;
    public int MainAI2ConversationChoice;
    public int MainAI3ConversationChoice;
    public int MayaAdaConversationChoice;
    public int MayaAda2ConversationChoice;
    public int RobotButler2ConversationChoice;
    public int RayConversationChoice;
    public string ConversationArea = string.Empty;
    /// <summary>
    /// NextPhrase holds a phrase id as a string starting at "0", so it is matched as text rather
    /// than as a number.
    /// </summary>
    public string NextPhrase = "0";
    public List<Phrase> WarehouseConversation = new List<Phrase>();
    public List<Phrase> CaptainConversation = new List<Phrase>();
    public List<Phrase> HibernationConversation = new List<Phrase>();
    public List<Phrase> MainAIConversation = new List<Phrase>();
    public List<Phrase> MedicalAIConversation = new List<Phrase>();
    public List<Phrase> RobotButlerConversation = new List<Phrase>();
    public List<Phrase> RupaConversation = new List<Phrase>();
    public List<Phrase> VeraConversation = new List<Phrase>();
    public List<Phrase> WalkieTalkieConversation = new List<Phrase>();
    public List<Phrase> NavaAndVeraSedatedBadGunConversation = new List<Phrase>();
    public List<Phrase> NavaAndVeraSedatedNoGunConversation = new List<Phrase>();
    public List<Phrase> NavaAndVeraSedatedGoodGunConversation = new List<Phrase>();
    public List<Phrase> UltaHardAlloysPressConversation = new List<Phrase>();
    public List<Phrase> NavaAndVeraOblivionConversation = new List<Phrase>();
    public List<Phrase> SelfDestructConversation = new List<Phrase>();
    public List<Phrase> EpilogueBadConversation = new List<Phrase>();
    public List<Phrase> EpilogueGoodConversation = new List<Phrase>();
    public List<Phrase> MainAI2Conversation = new List<Phrase>();
    public List<Phrase> MainAI3Conversation = new List<Phrase>();
    public List<Phrase> MayaAdaConversation = new List<Phrase>();
    public List<Phrase> MayaAda2Conversation = new List<Phrase>();
    public List<Phrase> RobotButler2Conversation = new List<Phrase>();
    public List<Phrase> RayConversation = new List<Phrase>();
    public bool FirstRun = true;
    /// <summary>
    /// CurrentPhrase is built with Phrase's parameterless constructor when the component is
    /// created, rather than starting as null.
    /// </summary>
    public Phrase CurrentPhrase = new Phrase();
    public GameObject tableMedicalReport;
    public GameObject tableMedicalReportRus;
    public GameObject convMedicalAIConversation;
    /// <summary>
    /// ConversationStarted and FirstRun are the only bools in this class whose initializers are
    /// true.
    /// </summary>
    public bool ConversationStarted = true;
    //
    public string game_dir = string.Empty;
    // load
    public static string load_label;
    /// <summary>
    /// load_label above is static, so one value is shared across all instances and kept when scenes
    /// change; it starts as null, not as an empty string.
    /// </summary>
    public bool ResolutionChanged;
    public bool LanguageChanged;
    // SLOTS
    public string SaveSlotPath;
    public string SaveImagePath;
    // inventory
    public int InventoryCurrent;
    public string CurrentRoom;
    public int suit_inventory;
    /// <summary>
    /// jettison_inventory starts at 1 and max_inventory at 151, while the other inventory counters
    /// here start at 0.
    /// </summary>
    public int jettison_inventory = 1;
    public int max_inventory = 151;
    public int InventorySuitCurrent;
    // COUNTERS
    public int SaveSlot;
    public int RadiationTransitions;
    public int SleepTransitions;
    /// <summary>
    /// MaxSleepTransitions (15) and, below, MaxRupaTransitions (20) each sit beside the counter
    /// with the same name stem, which starts at 0.
    /// </summary>
    public int MaxSleepTransitions = 15;
    public int LoadSlot;
    public bool GameStarted;
    private bool CrewQuartersSpecial;
    private bool LockerRoomSpecial;
    private bool RubbishChuteSpecial;
    /// <summary>
    /// Resolution and the three volumes each have a New and an Old field here, and a Current field
    /// further down.
    /// </summary>
    public string NewResolution;
    public string OldResolution;
    public float NewMusicVolume;
    public float OldMusicVolume;
    public float NewSoundVolume;
    public float OldSoundVolume;
    public float NewVoiceVolume;
    public float OldVoiceVolume;
    public int RupaTransitions;
    public int MaxRupaTransitions = 20;
    public int NavaAndVeraSedatedBadGunTransitions;
    /// <summary>
    /// Cap for the sedated bad-gun transitions.
    /// </summary>
    public int MaxNavaAndVeraSedatedBadGunTransitions = 10;

    /// <summary>
    /// Keypad tracking holds the this_ and last_ button values for the prison and captain's safe
    /// keypads, all 0 at start; the codes themselves are in PrisonCode and CaptainSafeCode.
    /// </summary>
    public int this_prison_keypad_button;
    public int last_prison_keypad_button;
    public int this_captains_safe_keypad_button;
    public int last_captains_safe_keypad_button;

    // crew dossier

    public int CrewDossierPage = 1;
    /// <summary>
    /// Page counters start at 1, with maxima of 10 for the crew dossier and 5 for the neophysics
    /// book.
    /// </summary>
    public int CrewDossierMax = 10;

    // neophysics book

    public int NeoPhysicsBookPage = 1;
    public int NeoPhysicsBookMax = 5;

    // room names used in game

    public string MedicalBayRoom = string.Empty;

    // game reset flag

    public bool GameReset;

    /// <summary>
    /// Compares with == on strings, which is exact and case-sensitive: "true" gives true, while
    /// "True", "1", "" and null all give false, and a null argument does not throw.
    /// </summary>
    public static bool StringToBoolean(string S)
    {
        if (S == "true")
            return true;
        else
            return false;
    }


    // RESOLUTIONS


    public string[] ResolutionData = new string[3000];
    /// <summary>
    /// Resolutions are kept as text in width x height form, both defaulting to "1600x900";
    /// ResolutionData above has 3000 slots, all null until filled.
    /// </summary>
    public string Resolution = "1600x900";
    public string CurrentResolution = "1600x900";
    public float CurrentMusicVolume = 0.5f;
    public float CurrentSoundVolume = 0.5f;
    public float CurrentVoiceVolume = 0.5f;
    /// <summary>
    /// GamePaused is static, so it is read as GlobalVariables.GamePaused without first finding the
    /// component.
    /// </summary>
    public static bool GamePaused;

    // Codes

    public List<int> PrisonCode = new List<int>();
    public List<int> CaptainSafeCode = new List<int>();
    /// <summary>
    /// Unlike the room and location strings nearby, which start empty, PausedRoom starts with the
    /// area name "areaHibernation1".
    /// </summary>
    public string PausedRoom = "areaHibernation1";

    /// ACHIEVEMENTS

    // DEATH

    public string[] DeathAchievement = new string[7];

    // PodDestroy

    public string[] PodDestroyAchievement = new string[2];

    // END storyline

    public string RupaStatus = string.Empty;
    public string PeriLocation = string.Empty;
    public string MaxLocation = string.Empty;
    public string LauraLocation = string.Empty;
    public string MastLocation = string.Empty;
    public string RupaLocation = string.Empty;

    // achievments


    public static bool ItemsCombined = false;

    // keyboard

    public string KeyboardPassword = string.Empty;
    /// <summary>
    /// last_button starts at the backtick character rather than a letter or digit, and KeyboardUsed
    /// starts as "Strongbox".
    /// </summary>
    public char last_button = '`';
    public string KeyboardUsed = "Strongbox";

    // Navigation

    public Dictionary<string, string> CameFrom = new Dictionary<string, string>();

    // Item Combining

    public Dictionary<string, System.Action> Merge = new Dictionary<string, System.Action>();

    // Examines and Open/Closes

    public List<ExamineItemClass> ExamineItemList = new List<ExamineItemClass>();
    /// <summary>
    /// Object lists and name lists are separate fields; nothing in this class keeps ExamineItemList
    /// and ExamineItemNamesList, or the OpenClose pair, in step.
    /// </summary>
    public List<OpenCloseItemClass> OpenCloseItemList = new List<OpenCloseItemClass>();

    public List<string> ExamineItemNamesList = new List<string>();
    public List<string> OpenCloseItemNamesList = new List<string>();

    /// <summary>
    /// ObjectsVisibility is private and not serialized, so it starts empty each run and only this
    /// class can reach it.
    /// </summary>
    private List<string> ObjectsVisibility = new List<string>();

    // this is for all holograms, subtitles, etc
    public List<string> StoryElements = new List<string>();

    public List<Item> ItemsList = new List<Item>();

    public List<string> Datapad = new List<string>();

    public Dictionary<string, string> DatapadInfo = new Dictionary<string, string>();
    public Dictionary<string, string> DatapadInfoRus = new Dictionary<string, string>();

    public List<GameObject> DatapadButtons = new List<GameObject>();

    public int ThisDatapadButton = 100;

    /// <summary>
    /// itm_jettison holds an item name string starting as "itm_none", not an Item reference like
    /// the fields below.
    /// </summary>
    public string itm_jettison = "itm_none";

    /// <summary>
    /// Elevator is constructed along with the component, so it is not null at start.
    /// </summary>
    public ElevatorClass Elevator = new ElevatorClass();

    public string ItemGoneText = string.Empty;
    public string ItemsExaminedText = string.Empty;
    public string ItemsUsedText = string.Empty;
    public string ItemsOpenCloseText = string.Empty;
    public string Item_Used = string.Empty;

    // This is an Absolute Monster of a list to be initialized

    public string[] inventory_id = new string[150];
    /// <summary>
    /// inventory_id, inventory_game_name and image_name each have 150 slots, indices 0 to 149, all
    /// null until filled; the suit arrays below have 2.
    /// </summary>
    public string[] inventory_game_name = new string[150];
    public string[] image_name = new string[150];

    public string[] inventory_suit_id = new string[2];
    public string[] inventory_suit_game_name = new string[2];

    // suit equipment

    public string SuitItem1Used = string.Empty;
    public string SuitItem2Used = string.Empty;

    // conversations

    public string Answer1 = string.Empty;
    /// <summary>
    /// Seven answer slots, Answer1 to Answer7, all start empty.
    /// </summary>
    public string Answer2 = string.Empty;
    public string Answer3 = string.Empty;
    public string Answer4 = string.Empty;
    public string Answer5 = string.Empty;
    public string Answer6 = string.Empty;
    public string Answer7 = string.Empty;
    public string SpeakedText = string.Empty;
    public string NewPhrase = string.Empty;
    public string LastPhrase = string.Empty;
    public string ConversationID = string.Empty;
    public int ConversationBtnPressed;

    // START ALL ITEMS by name

    public Item itm_generic;

    /// <summary>
    /// One Item field per game item, each named with the itm_ prefix also seen in itm_jettison's
    /// default; ItemsList above is a separate field.
    /// </summary>
    public Item itm_towel;
    public Item itm_wet_towel;
    public Item itm_soap;
    public Item itm_blood;
    public Item itm_glass;
    public Item itm_hair;
    public Item itm_book_edda;
    public Item itm_book_odyssey;
    public Item itm_crowbar;
    public Item itm_cable;
    public Item itm_book_electronics;
    public Item itm_repair_disc;
    public Item itm_parts;
    public Item itm_toolbox;
    public Item itm_gloves;
    public Item itm_sandwich;
    public Item itm_hammer;
    public Item itm_board;
    public Item itm_nails;
    public Item itm_slingshot_shaft;
    public Item itm_slingshot;
    public Item itm_armed_slingshot;
    public Item itm_pepper;
    public Item itm_rubber_band;
    public Item itm_short_rope;
    public Item itm_canned_food;
    public Item itm_flashlight;
    public Item itm_flashlight_with_rope;
    public Item itm_flashlight_band;
    public Item itm_emergency_lamp;
    public Item itm_damaged_fuel;
    public Item itm_intact_fuel;
    public Item itm_chain;
    public Item itm_glue;
    public Item itm_lance;
    public Item itm_acid;
    public Item itm_steel;
    public Item itm_plastic;
    public Item itm_copper;
    public Item itm_chair_leg;
    public Item itm_EMP;
    public Item itm_cat;
    public Item itm_mind_controlled_cat;
    public Item itm_mirror_on_pole;
    public Item itm_mirror;
    public Item itm_shiv;
    public Item itm_mini_disc_modern_locks;
    public Item itm_pemmican;
    public Item itm_laser_grid_generator;
    public Item itm_datapad;
    public Item itm_mini_disc_safety_at_reactor_operation;
    public Item itm_mini_disc_vxztp_357_server_maintenance;
    public Item itm_mini_disc_quantum_hardware_manufacturing;
    public Item itm_mini_disc_brain_stimulating_hardware;
    public Item itm_mini_disc_security_minibombs;
    public Item itm_sweaty_towel;
    public Item itm_dumbbell;
    public Item itm_barbell_disc1;
    public Item itm_barbell_disc2;
    public Item itm_acetone;
    public Item itm_mast_blood_sample;
    public Item itm_quantronic_core;
    public Item itm_skeleton_key;
    public Item itm_postrium;
    public Item itm_xenride;
    public Item itm_note;
    public Item itm_apple;
    public Item itm_walkie_talkie;
    public Item itm_book_hobbit;
    public Item itm_toothbrush;
    public Item itm_bloodpack_1;
    public Item itm_bloodpack_2;
    public Item itm_bloodpack_3;
    public Item itm_syringe;
    public Item itm_bloodpack_maya_ada;
    public Item itm_bloodpack_peri_res;
    public Item itm_bloodpack_vera_atid;
    public Item itm_book_maniac;
    public Item itm_book_morale;
    public Item itm_gun;
    public Item itm_kevlar_vest;
    public Item itm_baton;
    public Item itm_neural_enhancer;
    public Item itm_pet_control_collar;
    public Item itm_merger_lab_access_card;
    public Item itm_seperator_lab_access_card;
    public Item itm_mini_bomb;
    public Item itm_detonator;
    public Item itm_large_crate;
    public Item itm_open_crate;
    public Item itm_heavy_crate;
    public Item itm_very_heavy_crate;
    public Item itm_wired_crate;
    public Item itm_wired_heavy_crate;
    public Item itm_wired_very_heavy_crate;
    public Item itm_scalpel;
    public Item itm_prototype_drugs_lab_access_card;
    public Item itm_neo_physics_lab_access_card;
    public Item itm_rupa_hair;
    public Item itm_harigol;
    public Item itm_oblivion;
    public Item itm_sedative;
    public Item itm_strongbox;
    public Item itm_antidote;
    public Item itm_leaf;
    public Item itm_map;
    public Item itm_kevlar_helmet;
    public Item itm_varazium_lenses_unknown;
    public Item itm_varazium_lenses;
    public Item itm_alexandras_book;
    public Item itm_small_computer;
    public Item itm_super_computer;
    public Item itm_time_control_device;
    public Item itm_book_solar_queen;
    public Item itm_captain_key_card;
    public Item itm_antimatter_container;
    public Item itm_bookmarker;
    public Item itm_crew_dossier;
    public Item itm_stethoscope;
    public Item itm_mini_disc_antimatter_container;
    public Item itm_contained_antimatter;
    public Item itm_paratempus_capsule;
    public Item itm_rejuvinator;
    public Item itm_frozen_vacuum;
    public Item itm_stored_light;
    public Item itm_void_sphere;
    public Item itm_wood_dust;
    public Item itm_mirror_alloy;
    public Item itm_pseudo_antimatter_bubble;
    public Item itm_mirror_armor;
    public Item itm_self_sustaining_space_capsule;
    public Item itm_mini_disc_high_penetrating_remotes;
    public Item itm_mini_disc_antrite_crystals;
    public Item itm_mini_disc_modern_lasers;
    public Item itm_mini_disc_advanced_psychological_treatments;
    public Item itm_mini_disc_reality_incognita;
    public Item itm_mini_disc_mirror_alloys;
    public Item itm_mini_disc_veles;
    public Item itm_box_of_chemicals;
    public Item itm_cure;
    public Item itm_cure_bad;
    public Item itm_plant_mass;
    public Item itm_folia_timore;
    public Item itm_antrite;
    public Item itm_cantronite;
    public Item itm_laser;
    public Item itm_microscheme;
    public Item itm_ray;
    public Item itm_self_sustaining_capsule;
    public Item itm_signal_emitter;
    public Item itm_signal_jammer;
    public Item itm_varazium;
    // END ALL ITEMS by name
    public int last_inventory;
    /// <summary>
    /// InventoryLayer, MaxInventoryLayer and SavedInventoryLayer, like the other ints in this
    /// block, start at 0.
    /// </summary>
    public int InventoryLayer;
    public int MaxInventoryLayer;
    public int SavedInventoryLayer;
    public int saved_inventory;
    public string ItemUseWith;
    public int last_item;
    public bool Suit1Active;
    /// <summary>
    /// Suit1Active and Suit2Active start false, one per slot of the two-entry suit arrays.
    /// </summary>
    public bool Suit2Active;
}
