/*
 * Drives the dumbbell heap in the gym for the point-and-click verbs held in GlobVars.Act. Hovering
 * shows a caption for the verb, and clicking shows a line and plays a matching voiceover. The
 * first Take adds itm_dumbbell, hides the floor sprite, records TookDumbbell and runs the gym
 * achievement check, with the cursor locked and hidden. A callback 2.5 seconds later plays the
 * pickup sound, frees the cursor and checks an achievement. Later Takes only get a refusal,
 * because the story element is then present.
 */
using UnityEngine; using System.Collections; using System.Collections.Generic; using System.Linq;
public class ObjGymDumbbellsScript : MonoBehaviour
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
        
        // Each branch compares Act to one fixed verb; any other value leaves the caption
        // unchanged.
        if (GlobVars.Act == "Examine")
        {
            TextUpdateS.ShowTextOutput("Examine dumbbells");
        }
        else if (GlobVars.Act == "Use")
        {
            TextUpdateS.ShowTextOutput("Use dumbbells");
        }
        else if (GlobVars.Act == "Take")
        {
            // The caption switches once TookDumbbell is in the story elements, matching the
            // refusal a click gives in that state.
            if (BoolS.CheckStoryElements("TookDumbbell") == false)
            {
                TextUpdateS.ShowTextOutput("Take a dumbbell");
            }
            else
            {
                TextUpdateS.ShowTextOutput("Take another dumbbell");
            }
        }
        else if (GlobVars.Act == "OpenClose")
        {
            TextUpdateS.ShowTextOutput("Open dumbbells");
        }
        else if (GlobVars.Act == "UseWith")
        {
            // The caption appends the object name to ItemsUsedText. A Language other than English
            // or Russian shows nothing, and Russian text goes through ShowTranslation instead of
            // ShowTextOutput.
            if (GlobVars.Language == "English")
            {
                TextUpdateS.ShowTextOutput(GlobVars.ItemsUsedText + " dumbbells");
            }
            else if (GlobVars.Language == "Russian")
            {
                TextUpdateS.ShowTranslation(GlobVars.ItemsUsedText + " гантели");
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
            TextUpdateS.ShowTextOutput("A heap of dumbbells");
            DefAudioS.PlayVoiceover("vcoInteract__Gym_A_heap_of_dumbbells");
        }
        else if (GlobVars.Act == "Use")
        {
            TextUpdateS.ShowTextOutput("If I want to train, I better take one");
            DefAudioS.PlayVoiceover("vcoInteract_Gym_If_I_want_to_train_I_better_take_one");
        }
        else if (GlobVars.Act == "Take")
        {
            // This check is what keeps a second dumbbell out of the inventory, because the story
            // element is added a few lines below.
            if (BoolS.CheckStoryElements("TookDumbbell") == false)
            {
                TextUpdateS.ShowTextOutput("A little weight lifting won't hurt");
                DefAudioS.PlayVoiceover("vcoInteract__Gym_A_little_weight_lifting_wont_hurt");
                // The callback is named as a string and must match the method below exactly. The
                // 2.5 seconds is the delay before the pickup sound and the cursor release.
                Invoke("VcoInteract__Gym_A_little_weight_lifting_wont_hurtMediaEnded", 2.5f);
                
                InvActs.AddItemToInventory("itm_dumbbell");
                InventoryV.RefreshInventory();
                InventoryV.ActionsReset();
                // The cursor stays locked and hidden until the callback sets it back to None and
                // visible.
                Cursor.lockState = CursorLockMode.Locked;
                Cursor.visible = false;
                GetObj.GetObjectRoom("areaGym", "imgGymDumbbell").SetActive(false);
                // The element is recorded before CheckGymAchievements is called, so that check
                // runs with this take already counted.
                GlobVars.StoryElements.Add("TookDumbbell");
                ChkGymAchsS.CheckGymAchievements();
            }
            else
            {
                TextUpdateS.ShowTextOutput("Carrying just one is more then enough for me!");
                DefAudioS.PlayVoiceover("vcoInteract__Gym_Carrying_just_one_is_more_then_enough_for_me");
            }
        }
        else if (GlobVars.Act == "OpenClose")
        {
            TextUpdateS.ShowTextOutput("Not while they are on the floor");
            DefAudioS.PlayVoiceover("vcoInteract__Gym_Not_while_they_are_on_the_floor");
        }
        else if (GlobVars.Act == "UseWith")
        {
            TextUpdateS.ShowTextOutput("I better hold one to try that");
            DefAudioS.PlayVoiceover("vco_Interact_Gym_I_better_hold_one_to_try_that");
        }
    }

    public void VcoInteract__Gym_A_little_weight_lifting_wont_hurtMediaEnded ()
    {
        GameObject CommonSounds = GameObject.Find("Common_Sounds");
        DefineAllAudioScript DefAudioS = CommonSounds.GetComponent<DefineAllAudioScript>();
        GameObject AreaContainer = GameObject.Find("areaContainer");
        GetObjectScript GetObj = AreaContainer.GetComponent<GetObjectScript>();
        AreaContainerScript AreaContainerS = AreaContainer.GetComponent<AreaContainerScript>();

        DefAudioS.PlaySoundOrVoice("sndGym_Picking_up_dumbbell");
        Cursor.lockState = CursorLockMode.None;
        Cursor.visible = true;
        
        // The achievements component is looked up by scene object name on every call. The first
        // argument names the achievement and the second the stat it is checked against.
        Achievements AchieS = GameObject.Find("Steam Manager").GetComponent<Achievements>();
        AchieS.CheckAchievement("achGymFullTraining", "statGym");
    }
}
