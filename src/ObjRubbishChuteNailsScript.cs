/*
 * Handles the nails that fall out when the hammer is used on the emptied cabinet. The cabinet
 * script shows them and adds NailsFallen. Take here removes that flag, hides the nail image and
 * both nail objects, and adds itm_nails to the inventory. It also schedules NailsTaken to write
 * the pickup line again 0.1 s later. Holding itm_nails is the condition the cabinet's stage 3
 * hammer branch checks before the shelf can be knocked down, and the other verbs only speak lines.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class ObjRubbishChuteNailsScript : MonoBehaviour
{
    //Add script to objects

    // Display text when mouse hovers over object
    public void OnMouseOver()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables variableContainer = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getMeObject = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript txtOutput = getMeObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleans = areaContainer.GetComponent<BooleansScript>();

        if (variableContainer.Act == "Examine")
        {
            txtOutput.ShowTextOutput("Examine nails");
        }
        else if (variableContainer.Act == "Use")
        {
            txtOutput.ShowTextOutput("Use nails");
        }
        else if (variableContainer.Act == "Take")
        {
            txtOutput.ShowTextOutput("Take nails");
        }
        else if (variableContainer.Act == "OpenClose")
        {
            txtOutput.ShowTextOutput("Open nails");
        }
        else if (variableContainer.Act == "UseWith")
        {
            // Only English and Russian are handled; any other Language value shows no UseWith
            // prompt. If ItemsUsedText is "X", the English prompt reads "X nails".
            if (variableContainer.Language == "English")
            {
                txtOutput.ShowTextOutput("" + variableContainer.ItemsUsedText + " nails");
            }
            else if (variableContainer.Language == "Russian")
            {
                txtOutput.ShowTranslation("" + variableContainer.ItemsUsedText + "на гвозди");
            }
            // access item properties variableContainer.ItemsUsedText; could be  List or one Item
        }
    }

    // Interactions with object
    public void OnMouseDown()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Inventory = GameObject.Find("Inventory");
        GameObject Sounds = GameObject.Find("Common_Sounds");
        GlobalVariables variableContainer = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getMeObject = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript txtOutput = getMeObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleans = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript GenPhr = areaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript SoundPlayer = Sounds.GetComponent<DefineAllAudioScript>();
        InventoryActions Inv = Inventory.GetComponent<InventoryActions>();
        InventoryVisual InvVis = Inventory.GetComponent<InventoryVisual>();

        if (variableContainer.Act == "Examine")
        {
            txtOutput.ShowTextOutput("A few iron nails, in good condition");
            SoundPlayer.PlayVoiceover("vcoInteract__Rubber Chute Room_a few iron nails in good condition");
        }
        else if (variableContainer.Act == "Use")
        {
            txtOutput.ShowTextOutput("I can't use them while they are on the ground");
            SoundPlayer.PlayVoiceover("vcoInteract__Rubber Chute Room_I cant use them while they are on the ground");
        }
        else if (variableContainer.Act == "Take")
        {
            txtOutput.ShowTextOutput("Those nails will be useful, I'll take them");
            // Invoke looks up NailsTaken by its name string, so the string must match the method.
            // It runs after the rest of this branch and writes the pickup line once more.
            Invoke("NailsTaken", 0.1f);
            SoundPlayer.PlayVoiceover("vcoInteract__Rubber Chute Room_using those with anything will be easier if I hold them");

            // Stage 3 was already set when the nails were pulled. Removing stage 2 leaves stage 3
            // as the cabinet's current state, so a later Examine reports the stuck shelf.
            variableContainer.StoryElements.Remove("TrashCabinetStatus2");
            // NailsFallen was added by the cabinet together with flag 3, and removing it here
            // records that the nails are no longer on the floor.
            variableContainer.StoryElements.Remove("NailsFallen");
            // All three objects the cabinet activated for the nails are deactivated here, so none
            // of them can still be clicked.
            getMeObject.GetObjectRoom("areaRubbishChute", "imgRubbishChuteNails").SetActive(false);
            getMeObject.GetObjectRoom("areaRubbishChute", "objRubbishChuteNails").SetActive(false);
            getMeObject.GetObjectRoom("areaRubbishChute", "objRubbishChuteNails_Copy").SetActive(false);


            // After this call the inventory holds itm_nails, which is the item the cabinet's stage
            // 3 hammer branch tests for.
            Inv.AddItemToInventory("itm_nails");
            InvVis.RefreshInventory();

            getMeObject.GetObjectRoom("areaRubbishChute", "imgRubbishChuteNails").SetActive(false);

            InvVis.ActionsReset();
        }
        else if (variableContainer.Act == "OpenClose")
        {
            txtOutput.ShowTextOutput("How exactly?");
            SoundPlayer.PlayVoiceover("vcoRepeated_How_exactly");
        }
        else if (variableContainer.Act == "UseWith")
        {
            // Item_Used is read only after GetUsedItem. The three flashlight variants share one
            // reply, and unlisted items get GenericPhrase.
            Inv.GetUsedItem();
            if (variableContainer.Item_Used == "itm_towel")
            {
                txtOutput.ShowTextOutput("Why? To set some kind of trap?");
                SoundPlayer.PlayVoiceover("vcoInteract__Showers_why to set some kind of trap");
            }
            else if (variableContainer.Item_Used == "itm_hammer")
            {
                txtOutput.ShowTextOutput("Using those with anything will be easier if I hold them");
                SoundPlayer.PlayVoiceover("vcoInteract__Rubber Chute Room_using those with anything will be easier if I hold them");
            }
            else if (variableContainer.Item_Used == "itm_board")
            {
                txtOutput.ShowTextOutput("Better to hold both items for this");
                SoundPlayer.PlayVoiceover("vcoInteract__Locker Room_better to hold both items for this");
            }
            else if (variableContainer.Item_Used == "itm_nails")
            {
                txtOutput.ShowTextOutput("AA");
                SoundPlayer.PlayVoiceover("vcoInteract__Rubber Chute Room_its light enough I can take it them try using something on it");
            }
            else if (variableContainer.Item_Used == "itm_slingshot_shaft")
            {
                txtOutput.ShowTextOutput("AA");
                SoundPlayer.PlayVoiceover("vcoInteract__Trash Pit_i should take it before I can do anything with it");
            }
            else if (variableContainer.Item_Used == "itm_flashlight" || variableContainer.Item_Used == "itm_flashlight_with_rope" || variableContainer.Item_Used == "itm_flashlight_band")
            {
                txtOutput.ShowTextOutput("I have no need for that");
                SoundPlayer.PlayVoiceover("vcoRepeated_I_have_no_need_for_that");
            }
            else
            {
                GenPhr.GenericPhrase();
            }
            // access item properties variableContainer.ItemsUsedText; could be  List or one Item
        }
    }
    /// <summary>
    /// Target of the delayed Invoke in the Take branch. It only rewrites the pickup line and
    /// changes no state.
    /// </summary>
    public void NailsTaken()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables variableContainer = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getMeObject = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript txtOutput = getMeObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        txtOutput.ShowTextOutput("Those nails will be useful, I'll take them");
    }
}
