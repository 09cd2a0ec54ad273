/*
 * Handles the Veles headquarters object in the Earth scene, where Examine works in two steps. The
 * first Examine prints a line and adds ExaminedVelesHeadquarters to StoryElements. After that the
 * hover label switches to "Go to", and Examine hides areaMain, shows areaVideo and plays
 * movFighting. The other verbs only print text and play voiceover.
 */
using UnityEngine;

public class ObjHeadquartersVelesScript : MonoBehaviour {

    public void OnMouseOver () {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globalVariablesScript = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();

        // Form the text when hovering over the object
        if(globalVariablesScript.Act == "Examine") {
            // Check the state of the object in order to present the correct option to use
            if(booleansScript.CheckStoryElements("ExaminedVelesHeadquarters") == false) {
                textUpdateScript.ShowTextOutput("Examine the 'Veles' headquarters");
            }
            else {
                textUpdateScript.ShowTextOutput("Go to 'Veles' headquarters");
            }
        }
        else if(globalVariablesScript.Act == "Use") {
            textUpdateScript.ShowTextOutput("Use the 'Veles' headquarters");
        }
        else if(globalVariablesScript.Act == "Take") {
            textUpdateScript.ShowTextOutput("Take the 'Veles' headquarters");
        }
        else if(globalVariablesScript.Act == "OpenClose") {
            textUpdateScript.ShowTextOutput("Open the 'Veles' headquarters");
        }
        else if (globalVariablesScript.Act == "UseWith") {
            // If language is English, use in English
            if(globalVariablesScript.Language == "English") {
                textUpdateScript.ShowTextOutput(globalVariablesScript.ItemsUsedText + " the 'Veles' headquarters");
            }
            // If language is Russian, use in Russian
            else if(globalVariablesScript.Language == "Russian") {
                textUpdateScript.ShowTranslation(globalVariablesScript.ItemsUsedText + " на штаб квартиру 'Велес'");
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

        // Perform the action on the object based on the state of the object
        if(globalVariablesScript.Act == "Examine") {
            // The flag is added only inside the not-yet-examined branch, so StoryElements gets it
            // once. The first click adds it, and the second takes the else branch and adds
            // nothing.
            if(booleansScript.CheckStoryElements("ExaminedVelesHeadquarters") == false) {
                textUpdateScript.ShowTextOutput("So, that's the snake pit that is behind all my suffering!");
                defineAllAudioScript.PlayVoiceover("vco_Interact_Garden_So_that_s_the_snake_pit_that_is_behind_all_my_suffering_");
                globalVariablesScript.StoryElements.Add("ExaminedVelesHeadquarters");
            }
            else {
                // areaMain is hidden before areaVideo is shown. started is set on the video's
                // MovFightingScript before PlayVideo, the same order the console script uses for
                // its cutscenes.
                areaContainerScript.DeactivateArea("areaMain");
                areaContainerScript.ActivateArea("areaVideo");

                MovFightingScript movFightingScript = areaContainerScript.GetVideo("movFighting").GetComponent<MovFightingScript>();
                movFightingScript.started = true;
                areaContainerScript.PlayVideo("movFighting");
            }
        }
        else if(globalVariablesScript.Act == "Use") {
            // The remaining verbs leave all state untouched and give the same reply whichever item
            // is selected.
            textUpdateScript.ShowTextOutput("I need to go there");
            defineAllAudioScript.PlayVoiceover("vco_Interact_Garden_I_need_to_go_there");
        }
        else if(globalVariablesScript.Act == "Take") {
            textUpdateScript.ShowTextOutput("My inventory is infinite, but I still can't take a building");
            defineAllAudioScript.PlayVoiceover("vco_Interact_Garden_My_inventory_is_infinite_but_I_still_can_t_take_a_building");
        }
        else if(globalVariablesScript.Act == "OpenClose") {
            textUpdateScript.ShowTextOutput("To open the front door, I must come closer");
            defineAllAudioScript.PlayVoiceover("vco_Interact_Garden_To_open_the_front_door_I_must_come_closer");
        }
        else if (globalVariablesScript.Act == "UseWith") {
            textUpdateScript.ShowTextOutput("I'd rather use a nuke on it - but need to talk to them first");
            defineAllAudioScript.PlayVoiceover("vco_Interact_Garden_I_d_rather_use_a_nuke_on_it_-_but_need_to_talk_to_them_first");
        }
    }

}
