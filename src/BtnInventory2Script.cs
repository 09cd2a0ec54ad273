/*
 * Turns hover and click on the second slot of the visible inventory page into a slot number across
 * all pages and passes it to InventoryGeneric. GV.InventoryCurrent is written before
 * InventoryGenericMouseEnter or InventoryGenericClick is called.
 */
using UnityEngine;

public class BtnInventory2Script : MonoBehaviour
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
        // Five slots per page, counted from 1. Page 0 gives slot 2, and page 3 gives 3 * 5 + 2 =
        // 17.
        int i = GV.InventoryLayer * 5;
        GV.InventoryCurrent = i + 2;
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
        GV.InventoryCurrent = i + 2;
        script.InventoryGenericClick();
    }
}
