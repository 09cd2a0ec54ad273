/*
 * Handles the pantry exit back to the kitchen. A click hides the pantry's canned-food image if
 * that item is already carried, plays the door sound and locks and hides the cursor. It also
 * records that the kitchen is being entered from the pantry. Half a second later
 * tmrPantryDoorOpening finds the kitchen area by name, runs the area transition, activates it and
 * calls its LoadMe.
 */
using UnityEngine;


public class ObjPantryOutsideScript : MonoBehaviour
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
        updateText.ShowTextOutput("Back to kitchen");
    }

    //Interacting when clicking
    public void OnMouseDown()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventory = GameObject.Find("Inventory");
        GameObject commonSounds = GameObject.Find("Common_Sounds");

        GlobalVariables globals = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript updateText = getObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleans = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript genericphrase = areaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript audioClips = commonSounds.GetComponent<DefineAllAudioScript>();

        // Once "itm_canned_food" is in the inventory, its picture in the pantry is hidden. A later
        // return then does not show food that has already been taken.
        if (booleans.CheckIfItemInInventory("itm_canned_food"))
        {
            getObject.GetObjectRoom("areaPantry", "imgPantryCannedFood").SetActive(false);
        }

        audioClips.PlaySoundOrVoice("sndDoorOpens");
        // The cursor is locked and hidden during the 0.5 s wait before tmrPantryDoorOpening runs.
        // Nothing in this script unlocks it again.
        Cursor.lockState = CursorLockMode.Locked;
        Cursor.visible = false;
        // The indexer assignment adds the "Kitchen" key or overwrites it. Here the area load
        // methods mark a real arrival with a value other than "Loaded", as AreaPharmacyMainScript
        // does.
        globals.CameFrom["Kitchen"] = "Pantry";

        audioClips.PlaySoundOrVoice("sndDoorOpens");
        // The method is looked up by string name, so the string must match tmrPantryDoorOpening
        // exactly.
        Invoke("tmrPantryDoorOpening", 0.5f);
    }

    /// <summary>
    /// Delayed second half of the exit click. It switches the active area to the kitchen and then
    /// loads it.
    /// </summary>
    public void tmrPantryDoorOpening()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventory = GameObject.Find("Inventory");
        GameObject nextArea = new GameObject();
        AreaContainerScript areaScript = areaContainer.GetComponent<AreaContainerScript>();
        InventoryVisual invVisual = inventory.GetComponent<InventoryVisual>();


        string AreaToLoad = "areaKitchen";
        string AreaMainScriptToLoad = "AreaKitchenMainScript";

        // Matching is by exact GameObject name. If several areas share the name, the last one
        // wins. If none matches, nextArea stays the empty object created above, and LoadNewArea
        // comes back null.
        foreach (GameObject Area in areaScript.MediumAreas)
        {
            if (Area.name == AreaToLoad)
            {
                nextArea = Area;
            }
        }

        GlobalVariables globals = areaContainer.GetComponent<GlobalVariables>();
        AreaKitchenMainScript LoadNewArea = nextArea.GetComponent<AreaKitchenMainScript>();
        // The kitchen is activated before its LoadMe runs. The pending action is cleared only
        // after loading.
        areaScript.AreaTransition();
        areaScript.ActivateArea(AreaToLoad);
        LoadNewArea.LoadMe();
        invVisual.ActionsReset();
    }
}
