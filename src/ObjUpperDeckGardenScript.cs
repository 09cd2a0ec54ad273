/*
 * Links the upper deck to the garden. Hovering shows a fixed "Go to the Garden" hint whatever
 * action is selected. A click does not check the action at all: it finds areaGarden among
 * MediumAreas, switches to it, runs AreaGardenMainScript.LoadMe and resets the action buttons.
 */
using System;
using UnityEngine;

public class ObjUpperDeckGardenScript : MonoBehaviour
{
    public ObjUpperDeckGardenScript()
    {

    }

    public void OnMouseOver()
    {
        GameObject AreaContainer = GameObject.Find("areaContainer");
        GlobalVariables GlobalScript = AreaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerScript = AreaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObject = AreaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdate = GetObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript Booleans = AreaContainer.GetComponent<BooleansScript>();

        // Act upon the Action selected
        TextUpdate.ShowTextOutput("Go to the Garden");
    }

    public void OnMouseDown()
    {
        GameObject Scripts = GameObject.Find("areaContainer");
        GameObject Inventory = GameObject.Find("Inventory");
        // Area is replaced only by an entry named areaGarden. If several entries match, the last
        // one wins; if none match, the empty placeholder has no AreaGardenMainScript to load.
        GameObject Area = new GameObject();

        // Get the Scripts
        AreaContainerScript AreaContainerScript = Scripts.GetComponent<AreaContainerScript>();
        InventoryVisual InventoryScript = Inventory.GetComponent<InventoryVisual>();

        var AreaName = "areaGarden";
        var AreaScriptName = "areaGardenMainScript";

        // Find the script belonging to the selected Background
        foreach (GameObject areaItem in AreaContainerScript.MediumAreas)
        {
            if (areaItem.name == AreaName)
            {
                Area = areaItem;
            }

        }

        var GlobalScript = Scripts.GetComponent<GlobalVariables>();
        var AreaScript = Area.GetComponent<AreaGardenMainScript>();

        // Do Area transition
        AreaContainerScript.AreaTransition();
        // Unlike the doors, this move happens at once, with no timer, no sound and no cursor lock.
        AreaContainerScript.ActivateArea(AreaName);

        //Load area
        AreaScript.LoadMe();

        // Reset action buttons
        InventoryScript.ActionsReset();
    }
}
