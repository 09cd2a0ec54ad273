/*
 * Handles the gym mats for each verb in GlobVars.Act, with a caption on hover and an answer on
 * click. The first Use hides the main area, shows the video area, marks the crunches video's
 * script as started and plays it. It then records MatsUsed and runs the gym achievement check;
 * later Uses get a refusal. UseWith first loads the held item into GlobVars.Item_Used, then
 * answers by item group and falls back to the generic phrase.
 */
using UnityEngine; using System.Collections; using System.Collections.Generic; using System.Linq;
public class ObjGymMatsScript : MonoBehaviour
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
        
        if (GlobVars.Act == "Examine")
        {
            TextUpdateS.ShowTextOutput("Examine mats");
        }
        else if (GlobVars.Act == "Use")
        {
            TextUpdateS.ShowTextOutput("Train doing side crunch");
        }
        else if (GlobVars.Act == "Take")
        {
            TextUpdateS.ShowTextOutput("Take mats");
        }
        else if (GlobVars.Act == "OpenClose")
        {
            TextUpdateS.ShowTextOutput("Open mats");
        }
        else if (GlobVars.Act == "UseWith")
        {
            // Only English and Russian produce a UseWith caption; Russian text is routed through
            // ShowTranslation.
            if (GlobVars.Language == "English")
            {
                TextUpdateS.ShowTextOutput(GlobVars.ItemsUsedText + " mats");
            }
            else if (GlobVars.Language == "Russian")
            {
                TextUpdateS.ShowTranslation(GlobVars.ItemsUsedText + " на матрасы");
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
            TextUpdateS.ShowTextOutput("A few usual mats");
            DefAudioS.PlayVoiceover("vcoInteract__Gym_A_few_usual_mats");
        }
        else if (GlobVars.Act == "Use")
        {
            // MatsUsed makes the crunches video play only once, because the element is added right
            // after the video starts.
            if (BoolS.CheckStoryElements("MatsUsed") == false)
            {
                // The areas are switched before playback, and the video object is fetched from
                // AreaContainerS by its name.
                AreaContainerS.DeactivateArea("areaMain");
                AreaContainerS.ActivateArea("areaVideo");
                MovGymCrunchesScript MovGymCrunchesS = AreaContainerS.GetVideo("movGymCrunches").GetComponent<MovGymCrunchesScript>();
                // The started flag is set before PlayVideo, in the same way MovFightingScript
                // waits for its own started flag before ending its cutscene.
                MovGymCrunchesS.started = true;
                AreaContainerS.PlayVideo("movGymCrunches");
                
                GlobVars.StoryElements.Add("MatsUsed");
                ChkGymAchsS.CheckGymAchievements();
            }
            else
            {
                TextUpdateS.ShowTextOutput("Enough for today");
                DefAudioS.PlayVoiceover("vcoInteract__Gym_Enough_for_today");
            }
        }
        else if (GlobVars.Act == "Take")
        {
            TextUpdateS.ShowTextOutput("I don't need a mat");
            DefAudioS.PlayVoiceover("vcoInteract__Gym_I_dont_need_a_mat");
        }
        else if (GlobVars.Act == "OpenClose")
        {
            // OpenClose has no line specific to the mats and uses the shared generic phrase.
            GenPhraseS.GenericPhrase();
        }
        else if (GlobVars.Act == "UseWith")
        {
            // GetUsedItem runs before the comparisons, which read GlobVars.Item_Used.
            InvActs.GetUsedItem();
            // Blades and the glass share one reply and the weights share another. For example,
            // itm_dumbbell gets the exercise line, while an item in neither list, such as itm_cat,
            // falls through to the generic phrase.
            if (GlobVars.Item_Used == "itm_scalpel" || GlobVars.Item_Used == "itm_glass" || GlobVars.Item_Used == "itm_shiv")
            {
                TextUpdateS.ShowTextOutput("They are too thin to have anything inside");
                DefAudioS.PlayVoiceover("vco_Interact_Gym_They_are_too_thin_to_have_anything_inside");
            }
            else if (GlobVars.Item_Used == "itm_barbell_disc1" || GlobVars.Item_Used == "itm_barbell_disc2" || GlobVars.Item_Used == "itm_dumbbell")
            {
                TextUpdateS.ShowTextOutput("I shouldn't exercise here with this item");
                DefAudioS.PlayVoiceover("vco_Interact_Gym_I_shouldn_t_exercise_here_with_this_item");
            }
            else
            {
                GenPhraseS.GenericPhrase();
            }
        }
    }
}
