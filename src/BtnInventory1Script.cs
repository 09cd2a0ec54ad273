/*
 * Turns hover and click on the first slot of the visible inventory page into a slot number across
 * all pages and passes it to InventoryGeneric. GV.InventoryCurrent, held in the areaContainer's
 * GlobalVariables, is written before InventoryGenericMouseEnter or InventoryGenericClick is
 * called.
 */
using UnityEngine;

public class BtnInventory1Script : MonoBehaviour
{
    /// <summary>
    /// OnMouseOver runs each frame while the cursor is over this object's collider, so the lookups
    /// and the hover call repeat every frame.
    /// </summary>
    void OnMouseOver()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables GV = areaContainer.GetComponent<GlobalVariables>();
        GetObjectScript GetObject = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdate = GetObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        GameObject inventoryContainer = GameObject.Find("Inventory");
        InventoryGeneric script = inventoryContainer.GetComponent<InventoryGeneric>();
        // Each page holds five slots and numbering starts at 1. On page 2 (InventoryLayer 2), this
        // slot is 2 * 5 + 1 = 11.
        int i = GV.InventoryLayer * 5;
        GV.InventoryCurrent = i + 1;
        script.InventoryGenericMouseEnter();
    }

    void OnMouseDown()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables GV = areaContainer.GetComponent<GlobalVariables>();
        GetObjectScript GetObject = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdate = GetObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        GameObject inventoryContainer = GameObject.Find("Inventory");
        InventoryGeneric script = inventoryContainer.GetComponent<InventoryGeneric>();
        int i = GV.InventoryLayer * 5;
        GV.InventoryCurrent = i + 1;

        script.InventoryGenericClick();
    }
}
