/*
 * Handles the kitchen's right door to the rubbish chute room. OnMouseOver writes a preview for the
 * selected action. OnMouseDown answers Examine, Use, Take and UseWith with fixed lines, and
 * OpenClose always opens the door with no story check. Opening records the kitchen as the arrival
 * point under RubbishChute, hides the closed-door image, locks and hides the cursor and plays a
 * sound. 0.5 s later tmrKitchenRightDoorOpening switches to areaRubbishChute and calls its LoadMe.
 */
using UnityEngine;
public class ObjKitchenRubbishChuteDoorScript : MonoBehaviour
{
    public void OnMouseOver()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables GlobalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript lblTextOutput = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript BooleansScript = areaContainer.GetComponent<BooleansScript>();

        // Act values other than the five handled ones write nothing.
        if (GlobalVariables.Act == "Examine")
        {
            lblTextOutput.ShowTextOutput("Examine the door");
        }
        else if (GlobalVariables.Act == "Use")
        {
            lblTextOutput.ShowTextOutput("Use the door");
        }
        else if (GlobalVariables.Act == "Take")
        {
            lblTextOutput.ShowTextOutput("Take the door");
        }
        else if (GlobalVariables.Act == "OpenClose")
        {
            lblTextOutput.ShowTextOutput("Open the right door");
        }
        else if (GlobalVariables.Act == "UseWith")
        {
            // Only English and Russian produce a UseWith preview, and the Russian text goes
            // through ShowTranslation.
            if (GlobalVariables.Language == "English")
            {
                lblTextOutput.ShowTextOutput(GlobalVariables.ItemsUsedText + " the right door");
            }
            else if (GlobalVariables.Language == "Russian")
            {
                lblTextOutput.ShowTranslation(GlobalVariables.ItemsUsedText + " на правую дверь");
            }

        }
    }

    public void OnMouseDown()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Inventory = GameObject.Find("Inventory");
        GameObject common_sounds = GameObject.Find("Common_Sounds");
        GlobalVariables GlobalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript lblTextOutput = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript BooleansScript = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript GenericPhraseScript = areaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript DefineAllAudioScript = common_sounds.GetComponent<DefineAllAudioScript>();
        InventoryActions InventoryActions = Inventory.GetComponent<InventoryActions>();

        if (GlobalVariables.Act == "Examine")
        {
            lblTextOutput.ShowTextOutput("One can dispose of garbage at that room");
            DefineAllAudioScript.PlayVoiceover("vcoInteract__Kitchen_One can dispose of garbage at that room");
        }
        else if (GlobalVariables.Act == "Use")
        {
            lblTextOutput.ShowTextOutput("I better open it");
            DefineAllAudioScript.PlayVoiceover("vcoRepeated_I_better_open_it");
        }
        else if (GlobalVariables.Act == "Take")
        {
            lblTextOutput.ShowTextOutput("Impossible");
            DefineAllAudioScript.PlayVoiceover("vcoRepeated_Impossible");
        }

        else if (GlobalVariables.Act == "OpenClose")
        {
            // Unlike the other two kitchen doors, this one has no story gate. The kitchen's LoadMe
            // shows this door open when its own CameFrom["Kitchen"] entry reads RubbishChute.
            GlobalVariables.CameFrom["RubbishChute"] = "Kitchen";
            Cursor.lockState = CursorLockMode.Locked;
            Cursor.visible = false;
            GetObjectScript.GetObjectRoom("areaKitchen", "imgKitchenRightDoorClosed").SetActive(false);
            DefineAllAudioScript.PlaySoundOrVoice("sndDoorOpens");
            // Invoke looks the method up by its string name, so this string and the method name
            // must stay in step.
            Invoke("tmrKitchenRightDoorOpening", 0.5f);
        }
        else if (GlobalVariables.Act == "UseWith")
        {
            
            // Any used item gets the same answer.
            InventoryActions.GetUsedItem();
            lblTextOutput.ShowTextOutput("Nah");
            DefineAllAudioScript.PlayVoiceover("vcoRepeated_Nah");
        }
    }
    /// <summary>
    /// Finds areaRubbishChute in MediumAreas by exact name, with the last match winning. Without a
    /// match the new empty GameObject remains and no AreaRubbishChuteMainScript is found. The
    /// target's LoadMe runs only after AreaTransition and ActivateArea.
    /// </summary>
    public void tmrKitchenRightDoorOpening()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Inventory = GameObject.Find("Inventory");
        GameObject common_sounds = GameObject.Find("Common_Sounds");
        
        AreaContainerScript AreaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        InventoryVisual InventoryVisual = Inventory.GetComponent<InventoryVisual>();

        GameObject MediumAreaNewArea = new GameObject();
        string areaName = "areaRubbishChute";
        string areaScriptName = "AreaRubbishChuteMainScript";
        foreach (GameObject MediumArea in AreaContainerScript.MediumAreas)
        {
            if (MediumArea.name == areaName)
            {
                MediumAreaNewArea = MediumArea;
            }
        }
        GlobalVariables GlobalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaRubbishChuteMainScript AreaRubbishChuteMainScript = MediumAreaNewArea.GetComponent<AreaRubbishChuteMainScript>();
        AreaContainerScript.AreaTransition();
        AreaContainerScript.ActivateArea(areaName);
        AreaRubbishChuteMainScript.LoadMe();
        // Clears the selected action once the new area has loaded.
        InventoryVisual.ActionsReset();
    }
}
