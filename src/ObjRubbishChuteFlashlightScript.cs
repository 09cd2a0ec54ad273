/*
 * Handles the flashlight on the cabinet shelf, which the cabinet script shows at stage 1. Hovering
 * shows a verb prompt, and a click speaks a line for most verbs. Take is the one action that
 * changes state. It moves the cabinet from flag 1 to flag 2, hides the flashlight image and
 * object, adds itm_flashlight to the inventory and refreshes it. It also schedules
 * FlashlightTaken, which writes the pickup line again 0.1 s later.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class ObjRubbishChuteFlashlightScript : MonoBehaviour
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
            txtOutput.ShowTextOutput("Examine the flashlight");
        }
        else if (variableContainer.Act == "Use")
        {
            txtOutput.ShowTextOutput("Use the flashlight");
        }
        else if (variableContainer.Act == "Take")
        {
            txtOutput.ShowTextOutput("Take the flashlight");
        }
        else if (variableContainer.Act == "OpenClose")
        {
            txtOutput.ShowTextOutput("Open the flashlight");
        }
        else if (variableContainer.Act == "UseWith")
        {
            // Only English and Russian are handled; any other Language value shows no UseWith
            // prompt. If ItemsUsedText is "X", the English prompt reads "X flashlight".
            if (variableContainer.Language == "English")
            {
                txtOutput.ShowTextOutput("" + variableContainer.ItemsUsedText + " flashlight");
            }
            else if (variableContainer.Language == "Russian")
            {
                txtOutput.ShowTranslation("" + variableContainer.ItemsUsedText + "на фонарик");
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
            txtOutput.ShowTextOutput("A small flshlight, I see no damage on it, should be working");
            SoundPlayer.PlayVoiceover("vcoInteract__Rubber Chute Room_a small flashlight it, i can see no damage on it, should be working");
        }
        else if (variableContainer.Act == "Use")
        {
            txtOutput.ShowTextOutput("I can't use it while it's lying on shelf");
            SoundPlayer.PlayVoiceover("vcoInteract_Lockers1_I_cant_use_it_while_its_lying_on_the_shelf");
        }
        else if (variableContainer.Act == "Take")
        {
            txtOutput.ShowTextOutput("Flashlight will always come in handy");
            // Invoke looks up FlashlightTaken by name 0.1 s later, after the rest of this branch
            // has run. The pickup line is therefore written once more after the inventory and
            // sound calls below.
            Invoke("FlashlightTaken", 0.1f);
            SoundPlayer.PlayVoiceover("vcoInteract__Rubber Chute Room_flashlight will always come in handy");

            // Swapping flag 1 for flag 2 is what lets the cabinet close and reopen empty and lets
            // the hammer pull the nails, since the cabinet script tests exactly these flags.
            variableContainer.StoryElements.Remove("TrashCabinetStatus1");
            variableContainer.StoryElements.Add("TrashCabinetStatus2");
            // Hiding the clickable object as well as the image stops further clicks on the
            // flashlight. The cabinet shows both objects again only when opened from the no-flag
            // state, which flag 2 now rules out.
            getMeObject.GetObjectRoom("areaRubbishChute", "imgRubbishChuteFlashlight").SetActive(false);
            getMeObject.GetObjectRoom("areaRubbishChute", "objRubbishChuteFlashlight").SetActive(false);

            // The item is added before RefreshInventory, so it is already in place when the
            // inventory display is refreshed.
            Inv.AddItemToInventory("itm_flashlight");
            InvVis.RefreshInventory();

            SoundPlayer.PlaySoundOrVoice("sndFlashlightPicked");

            InvVis.ActionsReset();
        }
        else if (variableContainer.Act == "OpenClose")
        {
            txtOutput.ShowTextOutput("Not while this is on the shelf");
            SoundPlayer.PlayVoiceover("vcoInteract__Rubber Chute Room_not while its on the shelf");
        }
        else if (variableContainer.Act == "UseWith")
        {

            // Item_Used is read only after GetUsedItem. Three items get their own line, and every
            // other item gets GenericPhrase.
            Inv.GetUsedItem();
            if (variableContainer.Item_Used == "itm_pepper")
            {
                txtOutput.ShowTextOutput("Bad plan");
                SoundPlayer.PlayVoiceover("vcoRepeated_Bad_plan");
            }
            else if (variableContainer.Item_Used == "itm_rubber_band")
            {
                txtOutput.ShowTextOutput("I think it'll be easier if I pick it up first");
                SoundPlayer.PlayVoiceover("vcoInteract__Rubber Chute Room_I think it will be easier if i pick it up first");
            }
            else if (variableContainer.Item_Used == "itm_short_rope")
            {
                txtOutput.ShowTextOutput("Better to hold both items for this");
                SoundPlayer.PlayVoiceover("vcoInteract__Locker Room_better to hold both items for this");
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
    public void FlashlightTaken()
    {

        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables variableContainer = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getMeObject = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript txtOutput = getMeObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        txtOutput.ShowTextOutput("Flashlight will always come in handy");
    }
}
