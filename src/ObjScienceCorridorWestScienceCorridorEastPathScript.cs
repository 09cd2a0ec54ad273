/*
 * Provides the exit from the west science corridor to its east wing. Hovering shows a fixed
 * caption whatever the action. Clicking finds areaScienceCorridorEast in MediumAreas by name, runs
 * the area transition, activates that area, calls its LoadMe and resets inventory actions. There
 * is no delay, door sound or cursor change, unlike the lab doors.
 */
using UnityEngine;

public class ObjScienceCorridorWestScienceCorridorEastPathScript : MonoBehaviour {

    public void OnMouseOver()
    {
        GameObject Areas = GameObject.Find("areaContainer");
        GlobalVariables GlobVars = Areas.GetComponent<GlobalVariables>();
        AreaContainerScript AreaScript = Areas.GetComponent<AreaContainerScript>();
        GetObjectScript Objects = Areas.GetComponent<GetObjectScript>();

        GameObject TextOutputSlot = Objects.GetUIObject("lblTextOutput");
        TextUpdateScript TextUp = TextOutputSlot.GetComponent<TextUpdateScript>();
        BooleansScript Booleans = Areas.GetComponent<BooleansScript>();

        TextUp.ShowTextOutput("Go to the east wing of Science Corridor");

    }

    public void OnMouseDown()
    {
        GameObject Areas = GameObject.Find("areaContainer");
        GameObject Inventory = GameObject.Find("Inventory");
        GameObject childFound = new GameObject();
        AreaContainerScript AreaScript = Areas.GetComponent<AreaContainerScript>();
        InventoryVisual IVScript = Inventory.GetComponent<InventoryVisual>();

        string areaName = "areaScienceCorridorEast";
        string areatScript = "areaScienceCorridorEastMainScript";

        // The last matching child wins. If none matches, childFound stays the empty object created
        // above, which has no AreaScienceCorridorEastMainScript.
        foreach (GameObject child in AreaScript.MediumAreas)
        {
            if(child.name == areaName)
            {
                childFound = child;
            }
        }

        GlobalVariables GlobVars = Areas.GetComponent<GlobalVariables>();
        AreaScienceCorridorEastMainScript LevelScript = childFound.GetComponent<AreaScienceCorridorEastMainScript>();

        // The transition, activation, LoadMe and action reset run in the same order as the lab
        // door timers use.
        AreaScript.AreaTransition();
        AreaScript.ActivateArea(areaName);
        LevelScript.LoadMe();
        IVScript.ActionsReset();
    }
}
