/*
 * Builds a table that maps pairs of inventory item ids to handler methods, and supplies the
 * handlers that respond when two items are combined. DefineItemsPairs fills the Merge collection
 * on the GlobalVariables component of the scene object named areaContainer. Each key is two item
 * ids written back to back, and each value is an instance method of this component. Each handler
 * shown here only reacts to its combination: it fetches the text label and the shared audio
 * component by name, shows one line of text and plays a matching voiceover clip. DefineItemsPairs
 * must run before any merge is looked up, and both it and the handlers need areaContainer,
 * Common_Sounds and the lblTextOutput UI object to be present in the scene.
 */
using UnityEngine;

public partial class MergeItemsScript : MonoBehaviour {
	
    /// <summary>
    /// Registers every supported combination in one pass. Each Add passes a method group, so the
    /// stored value is a delegate bound to this MonoBehaviour instance, and invoking an entry later
    /// runs the method on this same component. Whether a combination does anything depends only on
    /// its key being present; nothing here reads item or game state.
    /// </summary>
    public void DefineItemsPairs()
    {
        // GameObject.Find matches active objects by name and returns null when none matches. A
        // missing or inactive areaContainer, Common_Sounds or Inventory therefore makes one of the
        // GetComponent calls below throw a NullReferenceException before any entry is registered.
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject commonSoundsMain = GameObject.Find("Common_Sounds");
        GameObject inventory = GameObject.Find("Inventory");
               
        // Merge is held on the GlobalVariables component of areaContainer, so the table is shared
        // state that outlasts this method. Every registration below writes into it, and the
        // delegates stored there are what later lookups reach.
        GlobalVariables glb = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript acr = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript gos = areaContainer.GetComponent<GetObjectScript>();
        // The output label is resolved through GetUIObject by the name lblTextOutput; each handler
        // below repeats this same lookup for itself.
        TextUpdateScript tus = gos.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        DefineAllAudioScript das = commonSoundsMain.GetComponent<DefineAllAudioScript>();
        InventoryActions invA = inventory.GetComponent<InventoryActions>();
        BooleansScript bs = areaContainer.GetComponent<BooleansScript>();
        InventoryVisual ivis = inventory.GetComponent<InventoryVisual>();
        DefineItemScript dis = inventory.GetComponent<DefineItemScript>();

        // The key is the two item ids joined with no separator: "itm_towel" followed by "itm_soap"
        // gives "itm_towelitm_soap", and the handler method carries the same spelling as its name.
        // Only this ordering is registered for the pair; soap's own list below has no towel entry,
        // so a key built in the reverse order, "itm_soapitm_towel", does not match.
        glb.Merge.Add("itm_towelitm_soap", itm_towelitm_soap);
        glb.Merge.Add("itm_towelitm_book_edda", itm_towelitm_book_edda);
        glb.Merge.Add("itm_towelitm_book_odyssey", itm_towelitm_book_odyssey);
        glb.Merge.Add("itm_towelitm_crowbar", itm_towelitm_crowbar);
        glb.Merge.Add("itm_towelitm_repair_disc", itm_towelitm_repair_disc);
        glb.Merge.Add("itm_towelitm_canned_food", itm_towelitm_canned_food);
        // The dry towel pairs with flashlight_band but not with the plain flashlight, while the
        // wet towel below has the plain flashlight but no band entry.
        glb.Merge.Add("itm_towelitm_flashlight_band", itm_towelitm_flashlight_band);
        glb.Merge.Add("itm_towelitm_sandwich", itm_towelitm_sandwich);

        // The wet towel is a separate id from the dry towel, so each needs its own entries. Its
        // partners differ from the dry towel's list; for example, cable appears only here.
        glb.Merge.Add("itm_wet_towelitm_soap", itm_wet_towelitm_soap);
        glb.Merge.Add("itm_wet_towelitm_book_edda", itm_wet_towelitm_book_edda);
        glb.Merge.Add("itm_wet_towelitm_book_odyssey", itm_wet_towelitm_book_odyssey);
        glb.Merge.Add("itm_wet_towelitm_crowbar", itm_wet_towelitm_crowbar);
        glb.Merge.Add("itm_wet_towelitm_cable", itm_wet_towelitm_cable);
        glb.Merge.Add("itm_wet_towelitm_book_electronics", itm_wet_towelitm_book_electronics);
        glb.Merge.Add("itm_wet_towelitm_parts", itm_wet_towelitm_parts);
        glb.Merge.Add("itm_wet_towelitm_sandwich", itm_wet_towelitm_sandwich);
        glb.Merge.Add("itm_wet_towelitm_hammer", itm_wet_towelitm_hammer);
        glb.Merge.Add("itm_wet_towelitm_short_rope", itm_wet_towelitm_short_rope);
        glb.Merge.Add("itm_wet_towelitm_canned_food", itm_wet_towelitm_canned_food);
        glb.Merge.Add("itm_wet_towelitm_flashlight", itm_wet_towelitm_flashlight);
        glb.Merge.Add("itm_wet_towelitm_repair_disc", itm_wet_towelitm_repair_disc);

        // Soap pairs with blood, which neither towel does. Soap with towel is keyed only under the
        // towel-first spelling above.
        glb.Merge.Add("itm_soapitm_blood", itm_soapitm_blood);
        glb.Merge.Add("itm_soapitm_book_edda", itm_soapitm_book_edda);
        glb.Merge.Add("itm_soapitm_book_odyssey", itm_soapitm_book_odyssey);
        glb.Merge.Add("itm_soapitm_cable", itm_soapitm_cable);
        glb.Merge.Add("itm_soapitm_repair_disc", itm_soapitm_repair_disc);
        glb.Merge.Add("itm_soapitm_parts", itm_soapitm_parts);
        glb.Merge.Add("itm_soapitm_toolbox", itm_soapitm_toolbox);
        glb.Merge.Add("itm_soapitm_nails", itm_soapitm_nails);
        glb.Merge.Add("itm_soapitm_slingshot", itm_soapitm_slingshot);

        // Blood, glass and hair get short lists. Blood and glass both pair with hair, written with
        // hair second, and hair's own list starts from the books.
        glb.Merge.Add("itm_blooditm_hair", itm_blooditm_hair);
        glb.Merge.Add("itm_blooditm_book_edda", itm_blooditm_book_edda);
        glb.Merge.Add("itm_blooditm_crowbar", itm_blooditm_crowbar);

        glb.Merge.Add("itm_glassitm_hair", itm_glassitm_hair);
        glb.Merge.Add("itm_glassitm_book_edda", itm_glassitm_book_edda);
        glb.Merge.Add("itm_glassitm_crowbar", itm_glassitm_crowbar);
        glb.Merge.Add("itm_glassitm_cable", itm_glassitm_cable);

        glb.Merge.Add("itm_hairitm_book_edda", itm_hairitm_book_edda);
        glb.Merge.Add("itm_hairitm_book_odyssey", itm_hairitm_book_odyssey);
        glb.Merge.Add("itm_hairitm_sandwich", itm_hairitm_sandwich);
        glb.Merge.Add("itm_hairitm_rubber_band", itm_hairitm_rubber_band);

        // Apart from this first Edda-with-Odyssey entry, the two books have identical partner
        // lists: crowbar, cable, electronics book, repair disc, hammer, board, slingshot, pepper,
        // rubber band and flashlight. A partner added to one book is not added to the other
        // automatically.
        glb.Merge.Add("itm_book_eddaitm_book_odyssey", itm_book_eddaitm_book_odyssey);
        glb.Merge.Add("itm_book_eddaitm_crowbar", itm_book_eddaitm_crowbar);
        glb.Merge.Add("itm_book_eddaitm_cable", itm_book_eddaitm_cable);
        glb.Merge.Add("itm_book_eddaitm_book_electronics", itm_book_eddaitm_book_electronics);
        glb.Merge.Add("itm_book_eddaitm_repair_disc", itm_book_eddaitm_repair_disc);
        glb.Merge.Add("itm_book_eddaitm_hammer", itm_book_eddaitm_hammer);
        glb.Merge.Add("itm_book_eddaitm_board", itm_book_eddaitm_board);
        glb.Merge.Add("itm_book_eddaitm_slingshot", itm_book_eddaitm_slingshot);
        glb.Merge.Add("itm_book_eddaitm_pepper", itm_book_eddaitm_pepper);
        glb.Merge.Add("itm_book_eddaitm_rubber_band", itm_book_eddaitm_rubber_band);
        glb.Merge.Add("itm_book_eddaitm_flashlight", itm_book_eddaitm_flashlight);

        glb.Merge.Add("itm_book_odysseyitm_crowbar", itm_book_odysseyitm_crowbar);
        glb.Merge.Add("itm_book_odysseyitm_cable", itm_book_odysseyitm_cable);
        glb.Merge.Add("itm_book_odysseyitm_book_electronics", itm_book_odysseyitm_book_electronics);
        glb.Merge.Add("itm_book_odysseyitm_repair_disc", itm_book_odysseyitm_repair_disc);
        glb.Merge.Add("itm_book_odysseyitm_hammer", itm_book_odysseyitm_hammer);
        glb.Merge.Add("itm_book_odysseyitm_board", itm_book_odysseyitm_board);
        glb.Merge.Add("itm_book_odysseyitm_slingshot", itm_book_odysseyitm_slingshot);
        glb.Merge.Add("itm_book_odysseyitm_pepper", itm_book_odysseyitm_pepper);
        glb.Merge.Add("itm_book_odysseyitm_rubber_band", itm_book_odysseyitm_rubber_band);
        glb.Merge.Add("itm_book_odysseyitm_flashlight", itm_book_odysseyitm_flashlight);

        glb.Merge.Add("itm_crowbaritm_cable", itm_crowbaritm_cable);
        glb.Merge.Add("itm_crowbaritm_book_electronics", itm_crowbaritm_book_electronics);
        glb.Merge.Add("itm_crowbaritm_repair_disc", itm_crowbaritm_repair_disc);
        glb.Merge.Add("itm_crowbaritm_toolbox", itm_crowbaritm_toolbox);
        glb.Merge.Add("itm_crowbaritm_hammer", itm_crowbaritm_hammer);
        glb.Merge.Add("itm_crowbaritm_board", itm_crowbaritm_board);
        glb.Merge.Add("itm_crowbaritm_nails", itm_crowbaritm_nails);
        glb.Merge.Add("itm_crowbaritm_slingshot_shaft", itm_crowbaritm_slingshot_shaft);
        glb.Merge.Add("itm_crowbaritm_slingshot", itm_crowbaritm_slingshot);
        glb.Merge.Add("itm_crowbaritm_short_rope", itm_crowbaritm_short_rope);
        glb.Merge.Add("itm_crowbaritm_canned_food", itm_crowbaritm_canned_food);

        glb.Merge.Add("itm_book_electronicsitm_repair_disc", itm_book_electronicsitm_repair_disc);
        glb.Merge.Add("itm_book_electronicsitm_parts", itm_book_electronicsitm_parts);
        glb.Merge.Add("itm_book_electronicsitm_toolbox", itm_book_electronicsitm_toolbox);
        glb.Merge.Add("itm_book_electronicsitm_gloves", itm_book_electronicsitm_gloves);
        glb.Merge.Add("itm_book_electronicsitm_board", itm_book_electronicsitm_board);
        glb.Merge.Add("itm_book_electronicsitm_slingshot", itm_book_electronicsitm_slingshot);
        glb.Merge.Add("itm_book_electronicsitm_pepper", itm_book_electronicsitm_pepper);
        glb.Merge.Add("itm_book_electronicsitm_rubber_band", itm_book_electronicsitm_rubber_band);
        glb.Merge.Add("itm_book_electronicsitm_flashlight", itm_book_electronicsitm_flashlight);

        glb.Merge.Add("itm_repair_discitm_parts", itm_repair_discitm_parts);
        glb.Merge.Add("itm_repair_discitm_toolbox", itm_repair_discitm_toolbox);
        glb.Merge.Add("itm_repair_discitm_gloves", itm_repair_discitm_gloves);
        glb.Merge.Add("itm_repair_discitm_nails", itm_repair_discitm_nails);
        glb.Merge.Add("itm_repair_discitm_slingshot", itm_repair_discitm_slingshot);

        glb.Merge.Add("itm_partsitm_toolbox", itm_partsitm_toolbox);
        glb.Merge.Add("itm_partsitm_gloves", itm_partsitm_gloves);
        glb.Merge.Add("itm_partsitm_sandwich", itm_partsitm_sandwich);

        glb.Merge.Add("itm_toolboxitm_gloves", itm_toolboxitm_gloves);
        glb.Merge.Add("itm_toolboxitm_hammer", itm_toolboxitm_hammer);
        glb.Merge.Add("itm_toolboxitm_board", itm_toolboxitm_board);
        glb.Merge.Add("itm_toolboxitm_nails", itm_toolboxitm_nails);
        glb.Merge.Add("itm_toolboxitm_slingshot_shaft", itm_toolboxitm_slingshot_shaft);
        glb.Merge.Add("itm_toolboxitm_slingshot", itm_toolboxitm_slingshot);
        glb.Merge.Add("itm_toolboxitm_rubber_band", itm_toolboxitm_rubber_band);
        glb.Merge.Add("itm_toolboxitm_short_rope", itm_toolboxitm_short_rope);

        glb.Merge.Add("itm_glovesitm_sandwich", itm_glovesitm_sandwich);
        glb.Merge.Add("itm_glovesitm_hammer", itm_glovesitm_hammer);
        glb.Merge.Add("itm_glovesitm_board", itm_glovesitm_board);
        glb.Merge.Add("itm_glovesitm_slingshot_shaft", itm_glovesitm_slingshot_shaft);
        // Gloves name slingshot_shaft and armed_slingshot but not the plain slingshot, whereas
        // hammer's list below names all three. Each slingshot stage is a separate key, so each
        // stage needs its own entry.
        glb.Merge.Add("itm_glovesitm_armed_slingshot", itm_glovesitm_armed_slingshot);
        glb.Merge.Add("itm_glovesitm_pepper", itm_glovesitm_pepper);
        glb.Merge.Add("itm_glovesitm_canned_food", itm_glovesitm_canned_food);

        glb.Merge.Add("itm_sandwichitm_pepper", itm_sandwichitm_pepper);
        glb.Merge.Add("itm_sandwichitm_short_rope", itm_sandwichitm_short_rope);
        glb.Merge.Add("itm_sandwichitm_canned_food", itm_sandwichitm_canned_food);

        glb.Merge.Add("itm_hammeritm_board", itm_hammeritm_board);
        glb.Merge.Add("itm_hammeritm_nails", itm_hammeritm_nails);
        glb.Merge.Add("itm_hammeritm_slingshot_shaft", itm_hammeritm_slingshot_shaft);
        glb.Merge.Add("itm_hammeritm_slingshot", itm_hammeritm_slingshot);
        glb.Merge.Add("itm_hammeritm_armed_slingshot", itm_hammeritm_armed_slingshot);
        glb.Merge.Add("itm_hammeritm_pepper", itm_hammeritm_pepper);
        glb.Merge.Add("itm_hammeritm_canned_food", itm_hammeritm_canned_food);
        glb.Merge.Add("itm_hammeritm_flashlight", itm_hammeritm_flashlight);
        // Flashlight, flashlight_with_rope and flashlight_band are three distinct ids, and hammer
        // has an entry for each. A partner listed for one variant is not implied for the others;
        // for example, pepper's list further down names only the plain flashlight.
        glb.Merge.Add("itm_hammeritm_flashlight_with_rope", itm_hammeritm_flashlight_with_rope);
        glb.Merge.Add("itm_hammeritm_flashlight_band", itm_hammeritm_flashlight_band);

        glb.Merge.Add("itm_boarditm_nails", itm_boarditm_nails);
        glb.Merge.Add("itm_boarditm_pepper", itm_boarditm_pepper);
        glb.Merge.Add("itm_boarditm_rubber_band", itm_boarditm_rubber_band);

        // Nails appear here as a leading id only once, with canned food. Their other combinations
        // are keyed with the partner first, such as soap, crowbar, toolbox and hammer.
        glb.Merge.Add("itm_nailsitm_canned_food", itm_nailsitm_canned_food);

        glb.Merge.Add("itm_slingshot_shaftitm_pepper", itm_slingshot_shaftitm_pepper);
        glb.Merge.Add("itm_slingshot_shaftitm_rubber_band", itm_slingshot_shaftitm_rubber_band);
        glb.Merge.Add("itm_slingshot_shaftitm_short_rope", itm_slingshot_shaftitm_short_rope);
        glb.Merge.Add("itm_slingshot_shaftitm_flashlight", itm_slingshot_shaftitm_flashlight);
        glb.Merge.Add("itm_slingshot_shaftitm_flashlight_band", itm_slingshot_shaftitm_flashlight_band);

        glb.Merge.Add("itm_slingshotitm_pepper", itm_slingshotitm_pepper);
        glb.Merge.Add("itm_slingshotitm_flashlight", itm_slingshotitm_flashlight);
        glb.Merge.Add("itm_slingshotitm_flashlight_with_rope", itm_slingshotitm_flashlight_with_rope);
        glb.Merge.Add("itm_slingshotitm_flashlight_band", itm_slingshotitm_flashlight_band);

        glb.Merge.Add("itm_armed_slingshotitm_canned_food", itm_armed_slingshotitm_canned_food);
        glb.Merge.Add("itm_armed_slingshotitm_flashlight", itm_armed_slingshotitm_flashlight);
        glb.Merge.Add("itm_armed_slingshotitm_flashlight_with_rope", itm_armed_slingshotitm_flashlight_with_rope);
        glb.Merge.Add("itm_armed_slingshotitm_flashlight_band", itm_armed_slingshotitm_flashlight_band);

        glb.Merge.Add("itm_pepperitm_short_rope", itm_pepperitm_short_rope);
        glb.Merge.Add("itm_pepperitm_flashlight", itm_pepperitm_flashlight);

        glb.Merge.Add("itm_short_ropeitm_rubber_band", itm_short_ropeitm_rubber_band);
        glb.Merge.Add("itm_short_ropeitm_canned_food", itm_short_ropeitm_canned_food);
        glb.Merge.Add("itm_short_ropeitm_flashlight", itm_short_ropeitm_flashlight);
        glb.Merge.Add("itm_short_ropeitm_flashlight_band", itm_short_ropeitm_flashlight_band);

        glb.Merge.Add("itm_rubber_banditm_flashlight", itm_rubber_banditm_flashlight);
        glb.Merge.Add("itm_rubber_banditm_flashlight_with_rope", itm_rubber_banditm_flashlight_with_rope);

        glb.Merge.Add("itm_emergency_lampitm_crowbar", itm_emergency_lampitm_crowbar);
        glb.Merge.Add("itm_emergency_lampitm_hammer", itm_emergency_lampitm_hammer);
        glb.Merge.Add("itm_emergency_lampitm_flashlight", itm_emergency_lampitm_flashlight);
        glb.Merge.Add("itm_emergency_lampitm_flashlight_with_rope", itm_emergency_lampitm_flashlight_with_rope);
        glb.Merge.Add("itm_emergency_lampitm_flashlight_band", itm_emergency_lampitm_flashlight_band);
        glb.Merge.Add("itm_emergency_lampitm_chain", itm_emergency_lampitm_chain);
        glb.Merge.Add("itm_emergency_lampitm_glue", itm_emergency_lampitm_glue);
        glb.Merge.Add("itm_emergency_lampitm_lance", itm_emergency_lampitm_lance);

        // In these later groups the leading id often pairs with items that led their own groups
        // above. For example, damaged fuel with towel is keyed "itm_damaged_fuelitm_towel", with
        // towel second, unlike the towel-first keys at the top.
        glb.Merge.Add("itm_damaged_fuelitm_towel", itm_damaged_fuelitm_towel);
        glb.Merge.Add("itm_damaged_fuelitm_wet_towel", itm_damaged_fuelitm_wet_towel);
        glb.Merge.Add("itm_damaged_fuelitm_soap", itm_damaged_fuelitm_soap);
        glb.Merge.Add("itm_damaged_fuelitm_crowbar", itm_damaged_fuelitm_crowbar);
        glb.Merge.Add("itm_damaged_fuelitm_book_electronics", itm_damaged_fuelitm_book_electronics);
        glb.Merge.Add("itm_damaged_fuelitm_parts", itm_damaged_fuelitm_parts);
        glb.Merge.Add("itm_damaged_fuelitm_toolbox", itm_damaged_fuelitm_toolbox);
        glb.Merge.Add("itm_damaged_fuelitm_gloves", itm_damaged_fuelitm_gloves);
        glb.Merge.Add("itm_damaged_fuelitm_sandwich", itm_damaged_fuelitm_sandwich);
        glb.Merge.Add("itm_damaged_fuelitm_hammer", itm_damaged_fuelitm_hammer);
        glb.Merge.Add("itm_damaged_fuelitm_slingshot", itm_damaged_fuelitm_slingshot);
        glb.Merge.Add("itm_damaged_fuelitm_armed_slingshot", itm_damaged_fuelitm_armed_slingshot);
        glb.Merge.Add("itm_damaged_fuelitm_pepper", itm_damaged_fuelitm_pepper);
        glb.Merge.Add("itm_damaged_fuelitm_rubber_band", itm_damaged_fuelitm_rubber_band);
        glb.Merge.Add("itm_damaged_fuelitm_canned_food", itm_damaged_fuelitm_canned_food);
        // Intact fuel's own list below has no damaged fuel entry, so this damaged-first key is the
        // only one for the pair.
        glb.Merge.Add("itm_damaged_fuelitm_intact_fuel", itm_damaged_fuelitm_intact_fuel);
        glb.Merge.Add("itm_damaged_fuelitm_chain", itm_damaged_fuelitm_chain);
        glb.Merge.Add("itm_damaged_fuelitm_glue", itm_damaged_fuelitm_glue);
        glb.Merge.Add("itm_damaged_fuelitm_lance", itm_damaged_fuelitm_lance);

        glb.Merge.Add("itm_intact_fuelitm_towel", itm_intact_fuelitm_towel);
        glb.Merge.Add("itm_intact_fuelitm_wet_towel", itm_intact_fuelitm_wet_towel);
        glb.Merge.Add("itm_intact_fuelitm_crowbar", itm_intact_fuelitm_crowbar);
        glb.Merge.Add("itm_intact_fuelitm_toolbox", itm_intact_fuelitm_toolbox);
        glb.Merge.Add("itm_intact_fuelitm_gloves", itm_intact_fuelitm_gloves);
        glb.Merge.Add("itm_intact_fuelitm_sandwich", itm_intact_fuelitm_sandwich);
        glb.Merge.Add("itm_intact_fuelitm_hammer", itm_intact_fuelitm_hammer);
        glb.Merge.Add("itm_intact_fuelitm_slingshot", itm_intact_fuelitm_slingshot);
        glb.Merge.Add("itm_intact_fuelitm_pepper", itm_intact_fuelitm_pepper);
        glb.Merge.Add("itm_intact_fuelitm_flashlight", itm_intact_fuelitm_flashlight);
        glb.Merge.Add("itm_intact_fuelitm_flashlight_with_rope", itm_intact_fuelitm_flashlight_with_rope);
        glb.Merge.Add("itm_intact_fuelitm_flashlight_band", itm_intact_fuelitm_flashlight_band);
        glb.Merge.Add("itm_intact_fuelitm_glue", itm_intact_fuelitm_glue);
        glb.Merge.Add("itm_intact_fuelitm_lance", itm_intact_fuelitm_lance);

        glb.Merge.Add("itm_chainitm_sandwich", itm_chainitm_sandwich);
        glb.Merge.Add("itm_chainitm_board", itm_chainitm_board);
        glb.Merge.Add("itm_chainitm_slingshot_shaft", itm_chainitm_slingshot_shaft);
        glb.Merge.Add("itm_chainitm_slingshot", itm_chainitm_slingshot);
        glb.Merge.Add("itm_chainitm_short_rope", itm_chainitm_short_rope);
        glb.Merge.Add("itm_chainitm_canned_food", itm_chainitm_canned_food);
        glb.Merge.Add("itm_chainitm_flashlight", itm_chainitm_flashlight);
        glb.Merge.Add("itm_chainitm_glue", itm_chainitm_glue);
        glb.Merge.Add("itm_chainitm_lance", itm_chainitm_lance);
        
        glb.Merge.Add("itm_glueitm_towel", itm_glueitm_towel);
        glb.Merge.Add("itm_glueitm_glass", itm_glueitm_glass);
        glb.Merge.Add("itm_glueitm_book_edda", itm_glueitm_book_edda);
        glb.Merge.Add("itm_glueitm_book_odyssey", itm_glueitm_book_odyssey);
        glb.Merge.Add("itm_glueitm_book_electronics", itm_glueitm_book_electronics);
        glb.Merge.Add("itm_glueitm_board", itm_glueitm_board);
        glb.Merge.Add("itm_glueitm_nails", itm_glueitm_nails);
        glb.Merge.Add("itm_glueitm_slingshot", itm_glueitm_slingshot);

        glb.Merge.Add("itm_lanceitm_crowbar", itm_lanceitm_crowbar);
        glb.Merge.Add("itm_lanceitm_canned_food", itm_lanceitm_canned_food);
        glb.Merge.Add("itm_lanceitm_book_electronics", itm_lanceitm_book_electronics);
        glb.Merge.Add("itm_lanceitm_parts", itm_lanceitm_parts);
        glb.Merge.Add("itm_lanceitm_toolbox", itm_lanceitm_toolbox);
        glb.Merge.Add("itm_lanceitm_gloves", itm_lanceitm_gloves);
        glb.Merge.Add("itm_lanceitm_nails", itm_lanceitm_nails);
        glb.Merge.Add("itm_lanceitm_slingshot_shaft", itm_lanceitm_slingshot_shaft);
        
        // Acid has the longest list in this method, with 21 partners, including both fuel states,
        // the emergency lamp, blood and hair.
        glb.Merge.Add("itm_aciditm_towel", itm_aciditm_towel);
        glb.Merge.Add("itm_aciditm_wet_towel", itm_aciditm_wet_towel);
        glb.Merge.Add("itm_aciditm_soap", itm_aciditm_soap);
        glb.Merge.Add("itm_aciditm_blood", itm_aciditm_blood);
        glb.Merge.Add("itm_aciditm_hair", itm_aciditm_hair);
        glb.Merge.Add("itm_aciditm_book_edda", itm_aciditm_book_edda);
        glb.Merge.Add("itm_aciditm_book_odyssey", itm_aciditm_book_odyssey);
        glb.Merge.Add("itm_aciditm_crowbar", itm_aciditm_crowbar);
        glb.Merge.Add("itm_aciditm_book_electronics", itm_aciditm_book_electronics);
        glb.Merge.Add("itm_aciditm_gloves", itm_aciditm_gloves);
        glb.Merge.Add("itm_aciditm_nails", itm_aciditm_nails);
        glb.Merge.Add("itm_aciditm_slingshot", itm_aciditm_slingshot);
        glb.Merge.Add("itm_aciditm_canned_food", itm_aciditm_canned_food);
        glb.Merge.Add("itm_aciditm_flashlight", itm_aciditm_flashlight);
        glb.Merge.Add("itm_aciditm_flashlight_with_rope", itm_aciditm_flashlight_with_rope);
        glb.Merge.Add("itm_aciditm_flashlight_band", itm_aciditm_flashlight_band);
        glb.Merge.Add("itm_aciditm_emergency_lamp", itm_aciditm_emergency_lamp);
        glb.Merge.Add("itm_aciditm_chain", itm_aciditm_chain);
        glb.Merge.Add("itm_aciditm_lance", itm_aciditm_lance);
        glb.Merge.Add("itm_aciditm_damaged_fuel", itm_aciditm_damaged_fuel);
        glb.Merge.Add("itm_aciditm_intact_fuel", itm_aciditm_intact_fuel);
        
        // Unlike every other key here, this one contains a single itm_ prefix, so it cannot come
        // from joining two ids of the itm_ form used above.
        glb.Merge.Add("itm_material_all", itm_material_all);

        glb.Merge.Add("itm_mirroritm_chair_leg", itm_mirroritm_chair_leg);

        // Each crate state pairs with some of mini_bomb and the two barbell discs. The wired
        // crates have only the discs, and very_heavy_crate has only mini_bomb.
        glb.Merge.Add("itm_open_crateitm_mini_bomb", itm_open_crateitm_mini_bomb);
        glb.Merge.Add("itm_open_crateitm_barbell_disc1", itm_open_crateitm_barbell_disc1);
        glb.Merge.Add("itm_open_crateitm_barbell_disc2", itm_open_crateitm_barbell_disc2);

        glb.Merge.Add("itm_large_crateitm_mini_bomb", itm_large_crateitm_mini_bomb);
        glb.Merge.Add("itm_large_crateitm_barbell_disc1", itm_large_crateitm_barbell_disc1);
        glb.Merge.Add("itm_large_crateitm_barbell_disc2", itm_large_crateitm_barbell_disc2);

        glb.Merge.Add("itm_heavy_crateitm_mini_bomb", itm_heavy_crateitm_mini_bomb);
        glb.Merge.Add("itm_heavy_crateitm_barbell_disc1", itm_heavy_crateitm_barbell_disc1);
        glb.Merge.Add("itm_heavy_crateitm_barbell_disc2", itm_heavy_crateitm_barbell_disc2);

        glb.Merge.Add("itm_wired_crateitm_barbell_disc1", itm_wired_crateitm_barbell_disc1);
        glb.Merge.Add("itm_wired_crateitm_barbell_disc2", itm_wired_crateitm_barbell_disc2);

        glb.Merge.Add("itm_very_heavy_crateitm_mini_bomb", itm_very_heavy_crateitm_mini_bomb);
        
        glb.Merge.Add("itm_wired_heavy_crateitm_barbell_disc1", itm_wired_heavy_crateitm_barbell_disc1);
        glb.Merge.Add("itm_wired_heavy_crateitm_barbell_disc2", itm_wired_heavy_crateitm_barbell_disc2);
        
        glb.Merge.Add("itm_catitm_pet_control_collar", itm_catitm_pet_control_collar);
        
        glb.Merge.Add("itm_strongboxitm_skeleton_key", itm_strongboxitm_skeleton_key);
        
        glb.Merge.Add("itm_rejuvinatoritm_wood_dust", itm_rejuvinatoritm_wood_dust);
        
        // This is the final registration. A pair that is absent from the entries above gets no key
        // in Merge from this method.
        glb.Merge.Add("itm_microschemeitm_small_computer", itm_microschemeitm_small_computer);

    }

    
    //:::::::::::::::::::::::::::::::::::::::::::::
    ///////////////////////////////////////////
    /// towel merges
    ///////////////////////////////////////////
    //:::::::::::::::::::::::::::::::::::::::::::::

    public void itm_towelitm_soap()
    {
        // Registered under the towel-soap key. The handler looks up its collaborators by name on
        // every call instead of reusing the references DefineItemsPairs found, so these objects
        // must still exist when the merge fires, not only when the table was built.
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject commonSoundsMain = GameObject.Find("Common_Sounds");
        
        // Only the text and audio components are fetched. The handler reads no game state and
        // changes no inventory, so repeating the combination gives the same line and clip each
        // time.
        GetObjectScript gos = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript tus = gos.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        DefineAllAudioScript das = commonSoundsMain.GetComponent<DefineAllAudioScript>();
        
        // The line is passed as a literal, separately from the clip name below. Editing one leaves
        // the other unchanged, so the text and the voiceover stay matched only if both are edited
        // together.
        tus.ShowTextOutput("Now I just need a place to bathe");
        // The clip is chosen by its string name. A name that DefineAllAudioScript does not know is
        // not caught at compile time.
        das.PlayVoiceover("vcoCombine_towel_soap");
    } 

    /// <summary>
    /// Has the same shape as the soap handler and differs only in its text and clip.
    /// </summary>
    public void itm_towelitm_book_edda()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject commonSoundsMain = GameObject.Find("Common_Sounds");

        GetObjectScript gos = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript tus = gos.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        DefineAllAudioScript das = commonSoundsMain.GetComponent<DefineAllAudioScript>();

        tus.ShowTextOutput("It has a better cover");
        // This clip name is shared with the Odyssey handler below. Both towel-book combinations
        // therefore play the same voiceover while showing different text: "It has a better cover"
        // versus "It already has cover".
        das.PlayVoiceover("vcoCombine_towel_edda_odyssey");
    }

    /// <summary>
    /// Registered under the towel-first Odyssey key. Changing the shared clip name used here also
    /// affects the Edda handler's sound.
    /// </summary>
    public void itm_towelitm_book_odyssey()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject commonSoundsMain = GameObject.Find("Common_Sounds");

        GetObjectScript gos = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript tus = gos.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        DefineAllAudioScript das = commonSoundsMain.GetComponent<DefineAllAudioScript>();

        tus.ShowTextOutput("It already has cover");
        das.PlayVoiceover("vcoCombine_towel_edda_odyssey");
    }

    /// <summary>
    /// Registered under the towel-crowbar key. Like the others, it fetches the label and audio
    /// components afresh, then shows one line and plays one clip.
    /// </summary>
    public void itm_towelitm_crowbar()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject commonSoundsMain = GameObject.Find("Common_Sounds");

        GetObjectScript gos = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript tus = gos.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        DefineAllAudioScript das = commonSoundsMain.GetComponent<DefineAllAudioScript>();

        // The text and the voiceover name "vcoCombine_towel_crowbar" are set independently, so a
        // changed line here needs its clip checked as well.
        tus.ShowTextOutput("Let's clear all fingerprints!");
        das.PlayVoiceover("vcoCombine_towel_crowbar");
    }
}
