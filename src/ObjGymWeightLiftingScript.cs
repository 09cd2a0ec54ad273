using UnityEngine; using System.Collections; using System.Collections.Generic; using System.Linq;
public class ObjGymWeightLiftingScript : MonoBehaviour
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
            TextUpdateS.ShowTextOutput("Examine the weight lifting apparatus");
        }
        else if (GlobVars.Act == "Use")
        {
            TextUpdateS.ShowTextOutput("Use the weight lifting apparatus");
        }
        else if (GlobVars.Act == "Take")
        {
            TextUpdateS.ShowTextOutput("Take the weight lifting apparatus");
        }
        else if (GlobVars.Act == "OpenClose")
        {
            TextUpdateS.ShowTextOutput("Open the weight lifting apparatus");
        }
        else if (GlobVars.Act == "UseWith")
        {
            // Only English and Russian produce a UseWith caption; Russian goes through
            // ShowTranslation.
            if (GlobVars.Language == "English")
            {
                TextUpdateS.ShowTextOutput(GlobVars.ItemsUsedText + " the weight lifting apparatus");
            }
            else if (GlobVars.Language == "Russian")
            {
                TextUpdateS.ShowTranslation(GlobVars.ItemsUsedText + " на силовой тренажер");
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
            TextUpdateS.ShowTextOutput("This one is for training strength");
            DefAudioS.PlayVoiceover("vcoInteract__Gym_This_one_is_for_training_strength");
        }
        else if (GlobVars.Act == "Use")
        {
            // ChainTaken is tested first, so once the chain is gone Use gives the missing-part
            // line whatever WeightLiftingUsed holds. With neither element set, the video plays.
            // With only WeightLiftingUsed set, the enough-training line appears. With ChainTaken
            // set, alone or with the other, the missing-part line appears.
            if (BoolS.CheckStoryElements("ChainTaken") == false)
            {
                if (BoolS.CheckStoryElements("WeightLiftingUsed") == false)
                {
                    AreaContainerS.DeactivateArea("areaMain");
                    AreaContainerS.ActivateArea("areaVideo");
                    // The started flag on the strength video's script is set before PlayVideo,
                    // after the main area is switched off and the video area switched on.
                    MovGymStrengthScript MovGymStrengthS = AreaContainerS.GetVideo("movGymStrength").GetComponent<MovGymStrengthScript>();
                    MovGymStrengthS.started = true;
                    AreaContainerS.PlayVideo("movGymStrength");
                    
                    // WeightLiftingUsed is added before the gym achievement check is called, so
                    // the check runs with this use already recorded.
                    GlobVars.StoryElements.Add("WeightLiftingUsed");
                    ChkGymAchsS.CheckGymAchievements();
                }
                else
                {
                    TextUpdateS.ShowTextOutput("I had enough training");
                    DefAudioS.PlayVoiceover("vcoInteract__Gym_I_had_enough_training");
                }
            }
            else
            {
                TextUpdateS.ShowTextOutput("The vital part of this device is missing");
                DefAudioS.PlayVoiceover("vcoInteract_Gym_The_vital_part_of_this_device_is_missing");
            }
        }
        else if (GlobVars.Act == "Take")
        {
            TextUpdateS.ShowTextOutput("If I decide to train, I should use it, and not attempt to carry");
            DefAudioS.PlayVoiceover("vcoInteract__Gym_If_I_decide_to_train_I_should_use_it_and_not_attempt_to_carry");
        }
        else if (GlobVars.Act == "OpenClose")
        {
            TextUpdateS.ShowTextOutput("Not with bare hands");
            DefAudioS.PlayVoiceover("vcoInteract__Gym_Not_with_bare_hands");
        }
        else if (GlobVars.Act == "UseWith")
        {
            // GetUsedItem runs first because the branches below compare GlobVars.Item_Used.
            InvActs.GetUsedItem();
            if (GlobVars.Item_Used == "itm_toolbox")
            {
                // The same ChainTaken element that blocks Use also keeps the chain from being
                // taken twice; a second toolbox use gives the nothing-left line.
                if (BoolS.CheckStoryElements("ChainTaken") == false)
                {
                    TextUpdateS.ShowTextOutput("The chain from this device might be useful");
                    DefAudioS.PlayVoiceover("vcoInteract__Gym_The_chain_from_this_device_might_be_useful");
                    // This string names the ChainTaken method, not the story element of the same
                    // name added on the next line. Renaming either one leaves the other unchanged.
                    Invoke("ChainTaken", 0.1f);
                    GlobVars.StoryElements.Add("ChainTaken");
                    // The rod sprite is shown and the chain sprite hidden, so the room shows the
                    // detached chain.
                    GetObj.GetObjectRoom("areaGym", "imgGymRod").SetActive(true);
                    GetObj.GetObjectRoom("areaGym", "imgGymChain").SetActive(false);
                    InvActs.AddItemToInventory("itm_chain");
                    InventoryV.RefreshInventory();
                    InventoryV.ActionsReset();
                }
                else
                {
                    TextUpdateS.ShowTextOutput("I got all I can from here");
                    DefAudioS.PlayVoiceover("vco_Interact_Gym_I_got_all_I_can_from_here");
                }
            }
            else if (GlobVars.Item_Used == "itm_cat" || GlobVars.Item_Used == "itm_mind_controlled_cat")
            {
                // Both cat items get the same reply.
                TextUpdateS.ShowTextOutput("Not funny");
                DefAudioS.PlayVoiceover("vco_Interact_Gym_Not_funny");
            }
            else if (GlobVars.Item_Used == "itm_chain")
            {
                // Using the chain on the device it came from only gives a refusal; no call here
                // removes it from the inventory.
                TextUpdateS.ShowTextOutput("I didn't detach it just to put back");
                DefAudioS.PlayVoiceover("vco_Interact_Gym_I_didn_t_detach_it_just_to_put_back");
            }
            else
            {
                GenPhraseS.GenericPhrase();
            }
        }
    }

    /// <summary>
    /// Runs from the Invoke in the toolbox branch. It writes the chain line to the text output
    /// again, after that click's inventory refresh and action reset.
    /// </summary>
    public void ChainTaken ()
    {
        GameObject AreaContainer = GameObject.Find("areaContainer");
        GlobalVariables GlobVars = AreaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerS = AreaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObj = AreaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdateS = GetObj.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        TextUpdateS.ShowTextOutput("The chain from this device might be useful");
    }
}
