/*
 * Turns hover and click on the fifth and last slot of the visible inventory page into a slot
 * number across all pages and passes it to InventoryGeneric. GV.InventoryCurrent is written before
 * InventoryGenericMouseEnter or InventoryGenericClick is called.
 */
using UnityEngine;

public class BtnInventory5Script : MonoBehaviour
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
        // Five slots per page, counted from 1, so this slot's number is always a multiple of 5.
        // Page 1 gives 1 * 5 + 5 = 10.
        int i = GV.InventoryLayer * 5;
        GV.InventoryCurrent = i + 5;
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
        GV.InventoryCurrent = i + 5;
        script.InventoryGenericClick();
    }
}
