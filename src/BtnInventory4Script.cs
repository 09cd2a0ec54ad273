/*
 * Turns hover and click on the fourth slot of the visible inventory page into a slot number across
 * all pages and passes it to InventoryGeneric. GV.InventoryCurrent is written before
 * InventoryGenericMouseEnter or InventoryGenericClick is called.
 */
using UnityEngine;

public class BtnInventory4Script : MonoBehaviour
{
    /// <summary>
    /// This handler runs each frame while hovered, so GV.InventoryCurrent is rewritten every frame.
    /// </summary>
    void OnMouseOver()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables GV = areaContainer.GetComponent<GlobalVariables>();
        GetObjectScript GetObject = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdate = GetObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        GameObject inventoryContainer = GameObject.Find("Inventory");
        InventoryGeneric script = inventoryContainer.GetComponent<InventoryGeneric>();
        // Five slots per page, counted from 1. Page 2 gives 2 * 5 + 4 = 14, and page 0 gives 4.
        int i = GV.InventoryLayer * 5;
        GV.InventoryCurrent = i + 4;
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
        GV.InventoryCurrent = i + 4;
        script.InventoryGenericClick();
    }
}
