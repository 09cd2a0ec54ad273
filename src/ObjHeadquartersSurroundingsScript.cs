/*
 * Gives the Earth surroundings object its hover label and click response. OnMouseOver builds a
 * label from the current action verb in GlobalVariables.Act. OnMouseDown answers each verb with a
 * fixed line of text and a voiceover clip. Neither method touches story flags or inventory, so
 * clicking here never advances the game.
 */
using UnityEngine;

public class ObjHeadquartersSurroundingsScript : MonoBehaviour {

    public void OnMouseOver () {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globalVariablesScript = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();

        // Form the text when hovering over the object
        if(globalVariablesScript.Act == "Examine") {
            textUpdateScript.ShowTextOutput("Examine the surroundings");
        }
        else if(globalVariablesScript.Act == "Use") {
            textUpdateScript.ShowTextOutput("Use the surroundings");
        }
        else if(globalVariablesScript.Act == "Take") {
            textUpdateScript.ShowTextOutput("Take the surroundings");
        }
        else if(globalVariablesScript.Act == "OpenClose") {
            textUpdateScript.ShowTextOutput("Open the surroundings");
        }
        else if (globalVariablesScript.Act == "UseWith") {
            // If language is English, use in English
            if(globalVariablesScript.Language == "English") {
                textUpdateScript.ShowTextOutput(globalVariablesScript.ItemsUsedText + " the surroundings");
            }
            // If language is Russian, use in Russian
            else if(globalVariablesScript.Language == "Russian") {
                textUpdateScript.ShowTranslation(globalVariablesScript.ItemsUsedText + " на окрестности");
            }
        }
    }
        
    // Perform the actions
    public void OnMouseDown () {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventory = GameObject.Find("Inventory");
        GameObject common_sounds = GameObject.Find("Common_Sounds");

        GlobalVariables globalVariablesScript = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript genericPhraseScript = areaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript defineAllAudioScript = common_sounds.GetComponent<DefineAllAudioScript>();
        InventoryVisual inventoryVisualScript = inventory.GetComponent<InventoryVisual>();
        InventoryActions inventoryActionsScript = inventory.GetComponent<InventoryActions>();

        // Each verb prints one line and plays a voiceover clip whose name follows the same
        // wording, so a changed line needs a matching clip.
        if(globalVariablesScript.Act == "Examine") {
            textUpdateScript.ShowTextOutput("Finally, I am back on Earth! But I am not done with 'Veles' yet!");
            defineAllAudioScript.PlayVoiceover("vco_Interact_Garden_Finally_I_am_back_on_Earth_But_I_am_not_done_with_Veles_yet_");
    }
    else if(globalVariablesScript.Act == "Use") {
        textUpdateScript.ShowTextOutput("No, I still have to deal with 'Veles'!");
        defineAllAudioScript.PlayVoiceover("vco_Interact_Garden_No_I_still_have_to_deal_with_Veles_");
    }
    else if(globalVariablesScript.Act == "Take") {
        textUpdateScript.ShowTextOutput("I'll take this road, but not before having vengeance on 'Veles'!");
        defineAllAudioScript.PlayVoiceover("vco_Interact_Garden_I_ll_take_this_road_but_not_before_having_vengeance_on_Veles_");
    }
    else if(globalVariablesScript.Act == "OpenClose") {
        textUpdateScript.ShowTextOutput("Open the whole world?");
        defineAllAudioScript.PlayVoiceover("vco_Interact_Garden_Open_the_whole_world_");
    }

    else if (globalVariablesScript.Act == "UseWith") {
        // UseWith gets the same reply whichever item is selected.
        textUpdateScript.ShowTextOutput("I can't use anything on the world itself!");
        defineAllAudioScript.PlayVoiceover("vco_Interact_Garden_I_can_t_use_anything_on_the_world_itself_");
    }
}

}
