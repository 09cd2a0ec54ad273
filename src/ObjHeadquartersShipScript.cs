/*
 * Handles the ship object in the headquarters for each verb in GlobVars.Act. Hovering shows a
 * caption naming the ship, and clicking shows a line and plays its voiceover. No branch here adds
 * story elements or items or switches areas, so every answer can be repeated. UseWith reads the
 * held item into GlobVars.Item_Used and matches it against a fixed list of items, with the generic
 * phrase for the rest.
 */
using UnityEngine; using System.Collections; using System.Collections.Generic; using System.Linq;
public class ObjHeadquartersShipScript : MonoBehaviour
{
//Variables block start -----
     
//Variables block end -----
    public void OnMouseOver ()
    {
        GameObject AreaContainer = GameObject.Find("areaContainer");
        GlobalVariables GlobVars = AreaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerS = AreaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObj = AreaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdateS = GetObj.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript BoolS = AreaContainer.GetComponent<BooleansScript>();
        
        // Each hover branch only writes a caption; an Act value outside the five verbs leaves the
        // caption unchanged.
        if (GlobVars.Act == "Examine")
        {
            TextUpdateS.ShowTextOutput("Examine the 'Columbus'");
        }
        else if (GlobVars.Act == "Use")
        {
            TextUpdateS.ShowTextOutput("Use the 'Columbus'");
        }
        else if (GlobVars.Act == "Take")
        {
            TextUpdateS.ShowTextOutput("Take the 'Columbus'");
        }
        else if (GlobVars.Act == "OpenClose")
        {
            TextUpdateS.ShowTextOutput("Open the 'Columbus'");
        }
        else if (GlobVars.Act == "UseWith")
        {
            // The UseWith caption joins ItemsUsedText with the ship's name. Languages other than
            // English and Russian show nothing, and Russian uses ShowTranslation.
            if (GlobVars.Language == "English")
            {
                TextUpdateS.ShowTextOutput(GlobVars.ItemsUsedText + " the 'Columbus'");
            }
            else if (GlobVars.Language == "Russian")
            {
                TextUpdateS.ShowTranslation(GlobVars.ItemsUsedText + " на 'Колумб'");
            }
        }
    }

    public void OnMouseDown ()
    {
        GameObject AreaContainer = GameObject.Find("areaContainer");
        GameObject Inventory = GameObject.Find("Inventory");
        GameObject CommonSounds = GameObject.Find("Common_Sounds");
        GlobalVariables GlobVars = AreaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerS = AreaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObj = AreaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdateS = GetObj.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript BoolS = AreaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript GenPhraseS = AreaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript DefAudioS = CommonSounds.GetComponent<DefineAllAudioScript>();
        InventoryVisual InventoryV = Inventory.GetComponent<InventoryVisual>();
        InventoryActions InvActs = Inventory.GetComponent<InventoryActions>();
        
        // Each voiceover key spells out the line shown with it, so text and clip stay in step only
        // if both are edited together.
        if (GlobVars.Act == "Examine")
        {
            TextUpdateS.ShowTextOutput("So that's how the death trap looks from outside");
            DefAudioS.PlayVoiceover("vco_Interact_Garden_So_that_s_how_the_death_trap_looks_from_outside");
        }
        else if (GlobVars.Act == "Use")
        {
            TextUpdateS.ShowTextOutput("Go back there? No way in Hell!");
            DefAudioS.PlayVoiceover("vco_Interact_Garden_Go_back_there__No_way_in_Hell_");
        }
        else if (GlobVars.Act == "Take")
        {
            TextUpdateS.ShowTextOutput("Let the authorities break their heads of how to move it");
            DefAudioS.PlayVoiceover("vco_Interact_Garden_Let_the_authorities_break_their_heads_of_how_to_move_it");
        }
        else if (GlobVars.Act == "OpenClose")
        {
            TextUpdateS.ShowTextOutput("I'd be happy to cut this whole ship to pieces, but alas, I can't");
            DefAudioS.PlayVoiceover("vco_Interact_Garden_I_d_be_happy_to_cut_this_whole_ship_to_pieces_but_alas_I_can_t");
        }
        else if (GlobVars.Act == "UseWith")
        {
            // GetUsedItem runs before any comparison, since every branch below reads
            // GlobVars.Item_Used.
            InvActs.GetUsedItem();
            if (GlobVars.Item_Used == "itm_toolbox")
            {
                TextUpdateS.ShowTextOutput("The last thing I want to do now, is to unscrew parts from this ship");
                DefAudioS.PlayVoiceover("vco_Interact_Garden_The_last_thing_I_want_to_do_now_is_to_unscrew_parts_from_this_ship");
            }
            else if (GlobVars.Item_Used == "itm_scalpel" || GlobVars.Item_Used == "itm_glass" || GlobVars.Item_Used == "itm_shiv")
            {
                // Scalpel, glass and shiv share this reply.
                TextUpdateS.ShowTextOutput("Carve my initials? I have other things to do");
                DefAudioS.PlayVoiceover("vco_Interact_Garden_Carve_my_initials__I_have_other_things_to_do");
            }
            else if (GlobVars.Item_Used == "itm_ray")
            {
                // itm_ray gets its own line, separate from the weapon items tested below.
                TextUpdateS.ShowTextOutput("He is fed up with 'Columbus', same as me");
                DefAudioS.PlayVoiceover("vco_Interact_Garden_He_is_fed_up_with_Columbus_same_as_me");
            }
            else if (GlobVars.Item_Used == "itm_gun")
            {
                // itm_gun and itm_crowbar each have their own reply, checked before the cat.
                TextUpdateS.ShowTextOutput("To release my anger? No");
                DefAudioS.PlayVoiceover("vco_Interact_Garden_To_release_my_anger__No");
            }
            else if (GlobVars.Item_Used == "itm_crowbar")
            {
                TextUpdateS.ShowTextOutput("Break something? Why bother");
                DefAudioS.PlayVoiceover("vco_Interact_Garden_Break_something__Why_bother");
            }
            else if (GlobVars.Item_Used == "itm_cat")
            {
                // Only itm_cat matches here. Unlike in the gym scripts, itm_mind_controlled_cat is
                // not listed, so it reaches the generic phrase.
                TextUpdateS.ShowTextOutput("No, Achilles stays with me");
                DefAudioS.PlayVoiceover("vco_Interact_Garden_No_Achilles_stays_with_me");
            }
            else
            {
                // Items without a listed reply, for example itm_chain or itm_acid, fall back to
                // the generic phrase.
                GenPhraseS.GenericPhrase();
            }
        }
    }
}
