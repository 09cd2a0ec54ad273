/*
 * Handles hover and click on the bridge's ship controls, which are where the landing sequence
 * starts. Click branches on gv.Act. Use and UseWith with itm_ray both depend on two story facts:
 * whether Ray is in the inventory (for Use) and whether KnowsVelesLocation is recorded. Only when
 * both hold does the landing clip play. Every other case prints a line, usually with a voiceover,
 * or falls back to GenericPhrase.
 */
using UnityEngine;

public class ObjBridgeControlsScript : MonoBehaviour
{
    /// <summary>
    /// Builds the hover label the same way as the other bridge objects: a fixed phrase for each
    /// verb, and for UseWith the item text plus a suffix in the current language.
    /// </summary>
    public void OnMouseOver()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables gv = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript acs = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript gos = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript tus = gos.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript bs = areaContainer.GetComponent<BooleansScript>();

        if(gv.Act == "Examine")
        {
            tus.ShowTextOutput("Examine ship controls");
        }
        else if(gv.Act == "Use")
        {
            tus.ShowTextOutput("Use ship controls");
        }
        else if(gv.Act == "Take")
        {
            tus.ShowTextOutput("Take ship controls");
        }
        else if(gv.Act == "OpenClose")
        {
            tus.ShowTextOutput("Open ship controls");
        }
        else if(gv.Act == "UseWith")
        {
            if(gv.Language == "English")
            {
                tus.ShowTextOutput(gv.ItemsUsedText + " the ship controls");
            }
            else if(gv.Language == "Russian")
            {
                tus.ShowTranslation(gv.ItemsUsedText + " на панель управления");
            }
        }
    }

    public void OnMouseDown()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventory = GameObject.Find("Inventory");
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");
        GlobalVariables gv = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript acs = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript gos = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript tus = gos.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript bs = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript gps = areaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript dazs = Common_Sounds.GetComponent<DefineAllAudioScript>();
        InventoryVisual iv = inventory.GetComponent<InventoryVisual>();
        InventoryActions ia = inventory.GetComponent<InventoryActions>();
        
        if(gv.Act == "Examine")
        {
            tus.ShowTextOutput("So many buttons, lights and screens");
            dazs.PlayVoiceover("vcoInteract__Bridge_So_many_buttons_lights_and_screens");
        }
        else if(gv.Act == "Use")
        {
            // Without itm_ray in the inventory, the controls can't be used at all, whatever the
            // story state.
            if(!bs.CheckIfItemInInventory("itm_ray"))
            {
                tus.ShowTextOutput("I have zero knowledge about controlling space ships!");
                dazs.PlayVoiceover("vcoInteract__Bridge_I_have_zero_knowledge_about_controlling_space_ships");
            }
            else if(bs.CheckStoryElements("KnowsVelesLocation"))
            {
                // Resets the inventory action state, then swaps the main area for the video area
                // before the clip starts.
                iv.ActionsReset();
                acs.DeactivateArea("areaMain");
                acs.ActivateArea("areaVideo");
                MovLandingScript mls = acs.GetVideo("movLanding").GetComponent<MovLandingScript>();
                // The clip's started flag is set before PlayVideo is called on the same clip.
                mls.started = true;
                acs.PlayVideo("movLanding");
            }
            else
            {
                // The player has Ray, but KnowsVelesLocation is not yet recorded.
                tus.ShowTextOutput("Yes, Ray knows how to land, but we should also choose where we want to");
                dazs.PlayVoiceover("vco_Interact_Bridge_Yes_Ray_knows_how_to_land_but_we_should_also_choose_where_we_want_to");
            }
        }
        else if(gv.Act == "Take")
        {
            // Take has no object-specific reply and always uses the shared generic phrase.
            gps.GenericPhrase();
        }
        else if(gv.Act == "OpenClose")
        {
            tus.ShowTextOutput("What's to open here?");
            dazs.PlayVoiceover("vcoInteract__Bridge_Whats_to_open_here");
        }
        else if(gv.Act == "UseWith")
        {
            // GetUsedItem is called before gv.Item_Used is compared below.
            ia.GetUsedItem();

            if(gv.Item_Used == "itm_crowbar")
            {
                // This is the only item reply in this chain that has no voiceover.
                tus.ShowTextOutput("How can breaking ship main controls help me?");
            }
            else if(gv.Item_Used == "itm_ray")
            {
                // Unlike Use, giving Ray launches the landing with no ActionsReset, once the
                // destination is known.
                if(bs.CheckStoryElements("KnowsVelesLocation"))
                {
                    acs.DeactivateArea("areaMain");
                    acs.ActivateArea("areaVideo");
                    MovLandingScript mls = acs.GetVideo("movLanding").GetComponent<MovLandingScript>();
                    mls.started = true;
                    acs.PlayVideo("movLanding");
                }
                else
                {
                    // This is the same reply Use gives when Ray is present but the destination is
                    // unknown.
                    tus.ShowTextOutput("Yes, Ray knows how to land, but we should also choose where we want to");
                    dazs.PlayVoiceover("vco_Interact_Bridge_Yes_Ray_knows_how_to_land_but_we_should_also_choose_where_we_want_to");
                }
            }
            else if(gv.Item_Used == "itm_alexandras_book")
            {
                tus.ShowTextOutput("The book doesn't have information of controlling the ship");
                dazs.PlayVoiceover("vco_Interact_Bridge_The_book_doesn_t_have_information_of_controlling_the_ship");
            }
            else if(gv.Item_Used == "itm_small_computer")
            {
                tus.ShowTextOutput("How can this tablet help me?");
                dazs.PlayVoiceover("vco_Interact_Bridge_How_can_this_tablet_help_me_");
            }
            else if(gv.Item_Used == "itm_super_computer")
            {
                tus.ShowTextOutput("Main AI lost most of it's database and won't be able to control the ship");
                dazs.PlayVoiceover("vco_Interact_Bridge_Main_AI_lost_most_of_it_s_database_and_won_t_be_able_to_control_the_ship");
            }
            else if(gv.Item_Used == "itm_mini_disc_veles")
            {
                // Using this disc only prints a line. The landing itself is gated by
                // KnowsVelesLocation in the itm_ray and Use branches.
                tus.ShowTextOutput("We know 'Veles' HQ location, let's just start moving!");
                dazs.PlayVoiceover("vco_Interact_Bridge_We_know_Veles_HQ_location_let_s_just_start_moving_");
            }
            else if(gv.Item_Used == "itm_captain_key_card")
            {
                tus.ShowTextOutput("I don't need captain priveleges to use this");
                dazs.PlayVoiceover("vco_Interact_Bridge_I_don_t_need_captain_priveleges_to_use_this");
            }
            else if(gv.Item_Used == "itm_book_solar_queen")
            {
                tus.ShowTextOutput("It's just an ordinary book, not a piloting guide");
                dazs.PlayVoiceover("vco_Interact_Bridge_It_s_just_an_ordinary_book_not_a_piloting_guide");
            }
            else
            {
                // Any item not listed above gets the shared generic phrase.
                gps.GenericPhrase();
            }
        }
    }
}
