/*
 * Turns the hole in the rubbish chute room into an exit to the trash pit area. Hovering shows the
 * same prompt whatever verb is chosen. A click with any verb switches areas at once, with no delay
 * and no sound, unlike the door.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class ObjRubbishChuteHoleScript : MonoBehaviour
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

        txtOutput.ShowTextOutput("Climb down");
    }

    // Interactions with object
    public void OnMouseDown()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Inventory = GameObject.Find("Inventory");
        GameObject areaWork = new GameObject();
        AreaContainerScript areaScript = areaContainer.GetComponent<AreaContainerScript>();
        InventoryVisual InvVis = Inventory.GetComponent<InventoryVisual>();

        // The area named areaTrashPit is taken from MediumAreas, the last match if several share
        // the name. If none matches, areaWork stays the new empty object, GetComponent returns
        // null, and LoadMe throws.
        string nameWork = "areaTrashPit";
        string nameScript = "AreaTrashPitScript";
        foreach (GameObject refArea in areaScript.MediumAreas)
        {
            if (refArea.name == nameWork)
            {
                areaWork = refArea;
            }
        }

        GlobalVariables variableContainer = areaContainer.GetComponent<GlobalVariables>();
        AreaTrashPitMainScript areaLoaded = areaWork.GetComponent<AreaTrashPitMainScript>();
        areaScript.AreaTransition();
        areaScript.ActivateArea(nameWork);
        // Set after ActivateArea but before LoadMe, so the value is in place when the pit's LoadMe
        // runs.
        variableContainer.CameFrom["TrashPit"] = "RubbishChute";
        areaLoaded.LoadMe();
        InvVis.ActionsReset();
    }
}
