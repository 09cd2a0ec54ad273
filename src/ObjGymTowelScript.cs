/*
 * Handles the sweaty towel in the gym for each verb in GlobVars.Act. Hovering shows a caption, and
 * clicking shows a line and plays a voiceover. Take is the only verb that changes state. It
 * records TookSweatyTowel, hides the towel sprite and the objGymTowel object, adds
 * itm_sweaty_towel, refreshes the inventory and resets the actions. TowelTaken then repeats the
 * same line a tenth of a second later.
 */
using UnityEngine; using System.Collections; using System.Collections.Generic; using System.Linq;
public class ObjGymTowelScript : MonoBehaviour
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
            TextUpdateS.ShowTextOutput("Examine the towel");
        }
        else if (GlobVars.Act == "Use")
        {
            TextUpdateS.ShowTextOutput("Use the towel");
        }
        else if (GlobVars.Act == "Take")
        {
            TextUpdateS.ShowTextOutput("Take the towel");
        }
        else if (GlobVars.Act == "OpenClose")
        {
            TextUpdateS.ShowTextOutput("Open the towel");
        }
        else if (GlobVars.Act == "UseWith")
        {
            // The UseWith caption exists only for English and Russian; Russian goes through
            // ShowTranslation.
            if (GlobVars.Language == "English")
            {
                TextUpdateS.ShowTextOutput(GlobVars.ItemsUsedText + " the towel");
            }
            else if (GlobVars.Language == "Russian")
            {
                TextUpdateS.ShowTranslation(GlobVars.ItemsUsedText + " на полотенце");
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
            TextUpdateS.ShowTextOutput("Yuck! It's wet from sweat!");
            DefAudioS.PlayVoiceover("vcoInteract__Gym_Yuck_Its_wet_from_sweat");
        }
        else if (GlobVars.Act == "Use")
        {
            TextUpdateS.ShowTextOutput("No thank you!");
            DefAudioS.PlayVoiceover("vcoInteract__Gym_No_thank_you");
        }
        else if (GlobVars.Act == "Take")
        {
            // Unlike the dumbbell, Take has no story-element check here. The towel leaves the room
            // because both its sprite and the objGymTowel object are switched off below.
            TextUpdateS.ShowTextOutput("Ungh... if my must!");
            DefAudioS.PlayVoiceover("vcoInteract__Gym_Ungh_if_my_must");
            // TowelTaken is invoked by name 0.1 seconds later. It therefore runs after this
            // click's inventory refresh and action reset, and shows the line again after them.
            Invoke("TowelTaken", 0.1f);
            // TookSweatyTowel goes into GlobVars.StoryElements, the same list the other gym
            // objects read through CheckStoryElements.
            GlobVars.StoryElements.Add("TookSweatyTowel");
            GetObj.GetObjectRoom("areaGym", "imgGymTowel").SetActive(false);
            GetObj.GetObjectRoom("areaGym", "objGymTowel").SetActive(false);
            InvActs.AddItemToInventory("itm_sweaty_towel");
            InventoryV.RefreshInventory();
            InventoryV.ActionsReset();
        }
        else if (GlobVars.Act == "OpenClose")
        {
            TextUpdateS.ShowTextOutput("It's already open... and stinky!");
            DefAudioS.PlayVoiceover("vcoInteract__Gym_Its_already_open_and_stinky");
        }
        else if (GlobVars.Act == "UseWith")
        {
            // Every held item gets the same reply, but GetUsedItem still runs first and sets
            // GlobVars.Item_Used.
            InvActs.GetUsedItem();
            TextUpdateS.ShowTextOutput("Not while it's hanged here");
            DefAudioS.PlayVoiceover("vcoInteract__Gym_Not_while_its_hanged_here");
        }
    }

    /// <summary>
    /// Runs from the Invoke in the Take branch and rewrites the text output with the Take line,
    /// after that click's inventory updates.
    /// </summary>
    public void TowelTaken ()
    {
        GameObject AreaContainer = GameObject.Find("areaContainer");
        GlobalVariables GlobVars = AreaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerS = AreaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObj = AreaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdateS = GetObj.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        TextUpdateS.ShowTextOutput("Ungh... if my must!");
    }
}
