/*
 * Handles the pharmacy exit to the medical bay. On hover it shows a fixed label. A click stores
 * "Pharmacy" as where the medical bay is entered from and looks up the medical bay area by name.
 * It then runs the transition, activates that area and calls its LoadMe, all in the same click.
 * Afterwards it plays the door sound and frees the cursor.
 */
using UnityEngine;


public class ObjPharmacyOutScript : MonoBehaviour
{

    // Functions below manage basic interactions: mouse entering and clicking an item

    // Changing a label on MouseOver
    public void OnMouseOver()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globals = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript updateText = getObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleans = areaContainer.GetComponent<BooleansScript>();

        // The label is the same for every action verb.
        updateText.ShowTextOutput("To Medical Bay");
    }


    //Interacting when clicking
    public void OnMouseDown()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject commonNoise = GameObject.Find("Common_Sounds");

        GlobalVariables globals = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript updateText = getObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleans = areaContainer.GetComponent<BooleansScript>();
        DefineAllAudioScript audioClips = commonNoise.GetComponent<DefineAllAudioScript>();

        GameObject inventory = GameObject.Find("Inventory");
        GameObject nextArea = new GameObject();
        InventoryVisual invVisual = inventory.GetComponent<InventoryVisual>();


        string AreaToLoad = "areaMedicalBay";
        string AreaMainScriptToLoad = "AreaMedicalBayMainScript";

        // Areas are matched by exact name, with the last match winning. If no area matches,
        // nextArea remains the new empty object and LoadNewArea is null.
        foreach (GameObject Area in areaScript.MediumAreas)
        {
            if (Area.name == AreaToLoad)
            {
                nextArea = Area;
            }
        }

        // This is written before LoadMe is called, so the medical bay's load code can read where
        // the player came from in this same click.
        globals.CameFrom["MedicalBay"] = "Pharmacy";
        AreaMedicalBayMainScript LoadNewArea = nextArea.GetComponent<AreaMedicalBayMainScript>();
        areaScript.AreaTransition();
        areaScript.ActivateArea(AreaToLoad);
        LoadNewArea.LoadMe();
        invVisual.ActionsReset();
        // Unlike the pantry exit, there is no timer here. The sound plays after the new area has
        // loaded, and the cursor is unlocked and shown right away.
        audioClips.PlaySoundOrVoice("sndGlobal_Pharmacy_door_opened");
        Cursor.lockState = CursorLockMode.None;
        Cursor.visible = true;
    }
}
