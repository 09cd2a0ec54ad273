/*
 * Handles the gym running track for each verb in GlobVars.Act: hovering shows a caption, and
 * clicking shows a line with its voiceover. The first Use switches from the main area to the video
 * area, flags the running-track video's script as started and plays it. It then records
 * RunningTrackUsed and runs the gym achievement check; after that, Use only gets a refusal.
 * UseWith reads the held item into GlobVars.Item_Used. It picks a reply for the toolbox, acid,
 * either cat item or the chain, and gives the generic phrase for all others.
 */
using UnityEngine; using System.Collections; using System.Collections.Generic; using System.Linq;
public class ObjGymRunningTrackScript : MonoBehaviour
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
        
        // Hover text only names the verb and the object; no state is read or changed here.
        if (GlobVars.Act == "Examine")
        {
            TextUpdateS.ShowTextOutput("Examine the running track");
        }
        else if (GlobVars.Act == "Use")
        {
            TextUpdateS.ShowTextOutput("Use the running track");
        }
        else if (GlobVars.Act == "Take")
        {
            TextUpdateS.ShowTextOutput("Take the running track");
        }
        else if (GlobVars.Act == "OpenClose")
        {
            TextUpdateS.ShowTextOutput("Open the running track");
        }
        else if (GlobVars.Act == "UseWith")
        {
            // With any Language besides English or Russian, the UseWith caption is left unchanged;
            // Russian uses ShowTranslation.
            if (GlobVars.Language == "English")
            {
                TextUpdateS.ShowTextOutput(GlobVars.ItemsUsedText + " the running track");
            }
            else if (GlobVars.Language == "Russian")
            {
                TextUpdateS.ShowTranslation(GlobVars.ItemsUsedText + " на беговую дорожку");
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
        InventoryActions InvActs = Inventory.GetComponent<InventoryActions>();
        InventoryVisual InventoryV = Inventory.GetComponent<InventoryVisual>();
        CheckGymAchievementsScript ChkGymAchsS = AreaContainer.GetComponent<CheckGymAchievementsScript>();

        if (GlobVars.Act == "Examine")
        {
            TextUpdateS.ShowTextOutput("A running track for training");
            DefAudioS.PlayVoiceover("vcoInteract__Gym_A_running_track_for_training");
        }
        else if (GlobVars.Act == "Use")
        {
            // This check makes the video one-time. The element is added after PlayVideo, so a
            // second Use lands in the else branch.
            if (BoolS.CheckStoryElements("RunningTrackUsed") == false)
            {
                AreaContainerS.DeactivateArea("areaMain");
                AreaContainerS.ActivateArea("areaVideo");
                // The video's script is fetched from the object that AreaContainerS returns for
                // that name. Its started flag is set before PlayVideo starts the video.
                MovGymRunningTrackScript MovGymRunningTrackS = AreaContainerS.GetVideo("movGymRunningTrack").GetComponent<MovGymRunningTrackScript>();
                MovGymRunningTrackS.started = true;
                AreaContainerS.PlayVideo("movGymRunningTrack");
                
                // The element is added before CheckGymAchievements is called, so the check runs
                // with this use already recorded.
                GlobVars.StoryElements.Add("RunningTrackUsed");
                ChkGymAchsS.CheckGymAchievements();
            }
            else
            {
                TextUpdateS.ShowTextOutput("I trained enough already");
                DefAudioS.PlayVoiceover("vcoInteract__Gym_I_trained_enough_already");
            }
        }
        else if (GlobVars.Act == "Take")
        {
            TextUpdateS.ShowTextOutput("Carry the whole running track? Yeah, sure!");
            DefAudioS.PlayVoiceover("vcoInteract__Gym_Carry_the_whole_running_track_Yeah_sure");
        }
        else if (GlobVars.Act == "OpenClose")
        {
            // OpenClose gives the same line and voiceover as the weight lifting apparatus.
            TextUpdateS.ShowTextOutput("Not with bare hands");
            DefAudioS.PlayVoiceover("vcoInteract__Gym_Not_with_bare_hands");
        }
        else if (GlobVars.Act == "UseWith")
        {
            // GetUsedItem runs first because every branch below compares GlobVars.Item_Used.
            InvActs.GetUsedItem();
            if (GlobVars.Item_Used == "itm_toolbox")
            {
                TextUpdateS.ShowTextOutput("I don't believe I need to disassemble that");
                DefAudioS.PlayVoiceover("vco_Interact_Gym_I_don_t_believe_I_need_to_disassemble_that");
            }
            else if (GlobVars.Item_Used == "itm_acid")
            {
                TextUpdateS.ShowTextOutput("Pour acid here? For which result?");
                DefAudioS.PlayVoiceover("vco_Interact_Gym_Pour_acid_here__For_which_result_");
            }
            else if (GlobVars.Item_Used == "itm_cat" || GlobVars.Item_Used == "itm_mind_controlled_cat")
            {
                // Both cat items share this reply. For example, itm_mind_controlled_cat matches
                // the cat test and never reaches the generic phrase.
                TextUpdateS.ShowTextOutput("How evil! He is a cat, not a hamster!");
                DefAudioS.PlayVoiceover("vco_Interact_Gym_How_evil_He_is_a_cat_not_a_hamster_");
            }
            else if (GlobVars.Item_Used == "itm_chain")
            {
                TextUpdateS.ShowTextOutput("Neither it fits her, nor it can help");
                DefAudioS.PlayVoiceover("vco_Interact_Gym_Neither_it_fits_her_nor_it_can_help");
            }
            else
            {
                // Any item not named in the tests above gets the generic phrase.
                GenPhraseS.GenericPhrase();
            }
        }
    }
}
