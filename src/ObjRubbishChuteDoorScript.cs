/*
 * Handles the door from the rubbish chute room to the kitchen. Hovering shows a verb prompt, and a
 * click speaks a line for most verbs. OpenClose starts the move to the kitchen in two steps.
 * OnMouseDown records where the player came from, hides and locks the cursor, hides the door image
 * and plays the opening sound. Half a second later tmrRubbishChuteDoorOpening switches areas and
 * loads the kitchen.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class ObjRubbishChuteDoorScript : MonoBehaviour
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
            txtOutput.ShowTextOutput("Examine the door");
        }
        else if (variableContainer.Act == "Use")
        {
            txtOutput.ShowTextOutput("Use the door");
        }
        else if (variableContainer.Act == "Take")
        {
            txtOutput.ShowTextOutput("Take the door");
        }
        else if (variableContainer.Act == "OpenClose")
        {
            txtOutput.ShowTextOutput("Open the door");
        }
        else if (variableContainer.Act == "UseWith")
        {
            // Only English and Russian are handled; any other Language value shows no UseWith
            // prompt.
            if (variableContainer.Language == "English")
            {
                txtOutput.ShowTextOutput("" + variableContainer.ItemsUsedText + " the door");
            }
            else if (variableContainer.Language == "Russian")
            {
                txtOutput.ShowTranslation("" + variableContainer.ItemsUsedText + " на дверь");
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
        InventoryVisual InvVis = Inventory.GetComponent<InventoryVisual>();
        InventoryActions Inv = Inventory.GetComponent<InventoryActions>();

        if (variableContainer.Act == "Examine")
        {
            txtOutput.ShowTextOutput("It leads to kitchen");
            SoundPlayer.PlayVoiceover("vcoInteract__Rubber Chute Room_It lead to kitchen");
        }
        else if (variableContainer.Act == "Use")
        {
            txtOutput.ShowTextOutput("No, I need to open it");
            SoundPlayer.PlayVoiceover("vcoInteract_RubbishChute_No_I_need_to_open_it");
        }
        else if (variableContainer.Act == "Take")
        {
            txtOutput.ShowTextOutput("No, I need to open it!");
            SoundPlayer.PlayVoiceover("vcoInteract_RubbishChute_No_I_need_to_open_it");
        }
        else if (variableContainer.Act == "OpenClose")
        {
            // CameFrom is keyed by the destination area. It is set here, before the delayed
            // switch, so the value is already in place when LoadMe runs in the timer method.
            variableContainer.CameFrom["Kitchen"] = "RubbishChute";
            // Locks the cursor to the screen centre and hides it during the half-second before the
            // area switch.
            Cursor.lockState = CursorLockMode.Locked;
            Cursor.visible = false;
            getMeObject.GetObjectRoom("areaRubbishChute", "imgRubbishChuteDoor").SetActive(false);
            SoundPlayer.PlaySoundOrVoice("sndDoorOpens");
            // Invoke calls the method by its name string on this component after 0.5 s. Renaming
            // tmrRubbishChuteDoorOpening means changing this string too.
            Invoke("tmrRubbishChuteDoorOpening", 0.5f);
        }
        else if (variableContainer.Act == "UseWith")
        {

            // UseWith ignores which item was chosen, and every item gets the same refusal.
            Inv.GetUsedItem();
            txtOutput.ShowTextOutput("Nope");
            SoundPlayer.PlayVoiceover("vcoRepeated_Nope");
            // access item properties variableContainer.ItemsUsedText; could be  List or one Item
        }
    }

    /// <summary>
    /// Picks the area named areaKitchen from MediumAreas; if several areas share that name, the
    /// last one wins. The area must be in that list. Otherwise areaWork stays the empty object
    /// created above, GetComponent returns null, and the LoadMe call throws. The steps then run in
    /// a fixed order: area transition, activating the kitchen by name, LoadMe on its script, and
    /// resetting the inventory actions.
    /// </summary>
    public void tmrRubbishChuteDoorOpening()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Inventory = GameObject.Find("Inventory");
        GameObject areaWork = new GameObject();
        AreaContainerScript areaScript = areaContainer.GetComponent<AreaContainerScript>();
        InventoryVisual InvVis = Inventory.GetComponent<InventoryVisual>();

        string nameWork = "areaKitchen";
        string nameScript = "AreaKitchenMainScript";
        foreach (GameObject refArea in areaScript.MediumAreas)
        {
            if (refArea.name == nameWork)
            {
                areaWork = refArea;
            }
        }

        GlobalVariables variableContainer = areaContainer.GetComponent<GlobalVariables>();
        AreaKitchenMainScript areaLoaded = areaWork.GetComponent<AreaKitchenMainScript>();
        areaScript.AreaTransition();
        areaScript.ActivateArea(nameWork);
        areaLoaded.LoadMe();
        InvVis.ActionsReset();
    }

}
