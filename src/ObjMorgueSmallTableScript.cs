/*
 * Makes the morgue's small table a hotspot: hovering builds a verb-plus-target label from
 * GlobalVariables.Act, and clicking replies with a subtitle and a matching voiceover. The only
 * reply that depends on state is Examine. It reads the ScalpelTaken story element that the
 * scalpel's Take action adds, so the description changes once the scalpel is gone. Nothing here
 * changes game state.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class ObjMorgueSmallTableScript : MonoBehaviour {

    public void OnMouseOver(){
        GameObject areaContainer = GameObject.Find("areaContainer");

        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();

        if(globalVariables.Act == "Examine"){
            textUpdateScript.ShowTextOutput("Examine the small table");
            return;
        }
        if(globalVariables.Act == "Use"){
            textUpdateScript.ShowTextOutput("Use the small table");
            return;
        }
        if(globalVariables.Act == "Take"){
            textUpdateScript.ShowTextOutput("Take the small table");
            return;
        }
        if(globalVariables.Act == "OpenClose"){
            textUpdateScript.ShowTextOutput("Open the small table");
            return;
        }
        // The UseWith label is ItemsUsedText followed by the target. English uses ShowTextOutput,
        // Russian uses ShowTranslation, and any other language shows no label.
        if(globalVariables.Act == "UseWith"){
            if(globalVariables.Language == "English"){
                textUpdateScript.ShowTextOutput(globalVariables.ItemsUsedText + " the small table");
                return;
            }
            if(globalVariables.Language == "Russian"){
                textUpdateScript.ShowTranslation(globalVariables.ItemsUsedText + "на маленький столик");
                return;
            }
        }
    }

    /// <summary>
    /// Each click looks up the same shared components by name as the other hotspots, then answers
    /// from Act alone.
    /// </summary>
    public void OnMouseDown(){
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject objInventory = GameObject.Find("Inventory");
        GameObject objCommonSounds = GameObject.Find("Common_Sounds");

        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript genericPhrase = areaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript audioScript = objCommonSounds.GetComponent<DefineAllAudioScript>();

        // Before the scalpel is taken, the table is described with the scalpel on it; afterwards
        // it is described as just another table.
        if(globalVariables.Act == "Examine"){
            if(!booleansScript.CheckStoryElements("ScalpelTaken")){
                textUpdateScript.ShowTextOutput("A small table with a scalpel on it");
                audioScript.PlayVoiceover("vcoInteract__Morgue_A_small_table_with_a_scalpel_on_it");
                }else {
                textUpdateScript.ShowTextOutput("Just another small table");
                audioScript.PlayVoiceover("vcoInteract__Morgue_Just_another_small_table");
                }
            return;
        }
        // Uses the same subtitle and voiceover key as the scalpel's Use reply.
        if(globalVariables.Act == "Use"){
            textUpdateScript.ShowTextOutput("I can use it only if I hold it");
            audioScript.PlayVoiceover("vcoInteract__Morgue_I_can_use_it_only_if_I_hold_it");
            return;
        }
        if(globalVariables.Act == "Take"){
            textUpdateScript.ShowTextOutput("I don't think I'll ever need this");
            audioScript.PlayVoiceover("vcoInteract__Morgue_I_dont_think_I_will_ever_need_this");
            return;
        }
        // OpenClose and UseWith both fall back to the generic phrase, and UseWith here does not
        // call GetUsedItem.
        if(globalVariables.Act == "OpenClose"){
            genericPhrase.GenericPhrase();
            return;
        }
        if(globalVariables.Act == "UseWith"){
            genericPhrase.GenericPhrase();
            return;
        }
    }
}
