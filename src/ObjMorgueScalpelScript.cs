/*
 * Makes the morgue scalpel a hotspot: hovering shows a verb-plus-target label, and clicking
 * answers the selected verb. Taking it is the only action that changes game state. It adds the
 * ScalpelTaken story element, hides the scalpel's picture and object in the morgue area, and puts
 * itm_scalpel into the inventory. The small table's Examine text reads that flag, and the
 * examination table accepts that item for UseWith.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class ObjMorgueScalpelScript : MonoBehaviour {

    /// <summary>
    /// Builds the hover label from Act. For UseWith, English appends the target with
    /// ShowTextOutput, Russian uses ShowTranslation, and any other language shows nothing.
    /// </summary>
    public void OnMouseOver(){
        GameObject areaContainer = GameObject.Find("areaContainer");

        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();

        if(globalVariables.Act == "Examine"){
            textUpdateScript.ShowTextOutput("Examine the scalpel");
            return;
        }
        if(globalVariables.Act == "Use"){
            textUpdateScript.ShowTextOutput("Use the scalpel");
            return;
        }
        if(globalVariables.Act == "Take"){
            textUpdateScript.ShowTextOutput("Take the scalpel");
            return;
        }
        if(globalVariables.Act == "OpenClose"){
            textUpdateScript.ShowTextOutput("Open the scalpel");
            return;
        }
        if(globalVariables.Act == "UseWith"){
            if(globalVariables.Language == "English"){
                textUpdateScript.ShowTextOutput(globalVariables.ItemsUsedText + " the scalpel");
                return;
            }
            if(globalVariables.Language == "Russian"){
                textUpdateScript.ShowTranslation(globalVariables.ItemsUsedText + "на скалпель");
                return;
            }
        }
    }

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
        InventoryActions invActions = objInventory.GetComponent<InventoryActions>();
        InventoryVisual invVisual = objInventory.GetComponent<InventoryVisual>();

        if(globalVariables.Act == "Examine"){
            textUpdateScript.ShowTextOutput("It's a medical scalpel");
            audioScript.PlayVoiceover("vcoInteract__Morgue_Its_a_medical_scalpel");
            return;
        }
        if(globalVariables.Act == "Use"){
            textUpdateScript.ShowTextOutput("I can use it only if I hold it");
            audioScript.PlayVoiceover("vcoInteract__Morgue_I_can_use_it_only_if_I_hold_it");
            return;
        }
        // The subtitle is shown now and again 0.1 seconds later through Invoke. Invoke finds
        // ScalpelTaken by its string name, so renaming that method stops the delayed call without
        // any compile error.
        if(globalVariables.Act == "Take"){
            globalVariables.StoryElements.Add("ScalpelTaken");
            textUpdateScript.ShowTextOutput("It's sharp, I better be careful!");
            audioScript.PlayVoiceover("vcoInteract__Morgue_Its_sharp_I_better_be_careful");
            Invoke("ScalpelTaken",0.1f);
            // The picture and the object are both looked up in areaMorgue by name and deactivated
            // before the item enters the inventory.
            getObject.GetObjectRoom("areaMorgue","imgMorgueScalpel").SetActive(false);
            getObject.GetObjectRoom("areaMorgue","objMorgueScalpel").SetActive(false);
            globalVariables.StoryElements.Add("ScalpelTaken");
            invActions.AddItemToInventory("itm_scalpel");
            invVisual.RefreshInventory();
            // RefreshInventory runs before ActionsReset, the same order used wherever an item is
            // added.
            invVisual.ActionsReset();
            return;
        }
        if(globalVariables.Act == "OpenClose"){
            genericPhrase.GenericPhrase();
            return;
        }
        // The scalpel is still lying in the room here, so GetUsedItem runs and the player is told
        // to take it first; nothing else changes.
        if(globalVariables.Act == "UseWith"){
            invActions.GetUsedItem();
            textUpdateScript.ShowTextOutput("I can try, but need to take the scalpel first");
            audioScript.PlayVoiceover("vcoInteract__Morgue_I_can_try_but_need_to_take_the_scalpel_first");
            return;
        }
    }

    /// <summary>
    /// Target of the delayed Invoke in the Take branch; it repeats the same subtitle without a
    /// voiceover.
    /// </summary>
    public void ScalpelTaken(){
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        textUpdateScript.ShowTextOutput("It's sharp, I better be careful!");
    }
}
