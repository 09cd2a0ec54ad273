/*
 * Handles the climb-up exit of the trash pit: hovering shows "Climb up". A click records the pit
 * as the rubbish chute's origin, moves to that area and runs its LoadMe.
 */
using UnityEngine;

public class ObjTrashPitExitScript : MonoBehaviour
{
    public void OnMouseOver()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables areaGlobalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaCon = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript areaGetObject = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript lblTextOutput = areaGetObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript bools = areaContainer.GetComponent<BooleansScript>();

        lblTextOutput.ShowTextOutput("Climb up");
    }

    public void OnMouseDown()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventory = GameObject.Find("Inventory");
        GameObject rubbishChuteArea = new GameObject();

        GlobalVariables areaGlobalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaCon = areaContainer.GetComponent<AreaContainerScript>();
        InventoryVisual inventoryVisualScript = inventory.GetComponent<InventoryVisual>();

        string areaToLoad = "areaRubbishChute";
        string scriptToGet = "areaRubbishChuteMainScript";

        // The origin is written before the chute's LoadMe runs below.
        areaGlobalVariables.CameFrom["RubbishChute"] = "TrashPit";

        // Every medium area is scanned, and the last one named areaRubbishChute wins. If none
        // matches, the empty object created above is kept; GetComponent finds no chute script on
        // it and the LoadMe call throws a null reference.
        foreach (GameObject area in areaCon.MediumAreas)
        {
            if (area.name == areaToLoad)
            {
                rubbishChuteArea = area;
            }
        }

        AreaRubbishChuteMainScript areaRubbishChuteMainScriptScript = rubbishChuteArea.GetComponent<AreaRubbishChuteMainScript>();

        areaCon.AreaTransition();
        areaCon.ActivateArea(areaToLoad);
        areaRubbishChuteMainScriptScript.LoadMe();
        inventoryVisualScript.ActionsReset();
        Cursor.lockState = CursorLockMode.Locked;
        Cursor.visible = false;
    }
}
