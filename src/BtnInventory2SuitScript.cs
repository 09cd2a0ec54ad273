/*
 * Drives the second of the two spacesuit item slots, mirroring the first. While Suit1Active is
 * set, hovering shows a use-together hint and clicking calls MergeSuitItems. Otherwise index 1 is
 * stored in GV.InventorySuitCurrent and InventoryGeneric's ordinary hover or click handler runs.
 */
using UnityEngine;

public class BtnInventory2SuitScript : MonoBehaviour
{
    void OnMouseOver()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables GV = areaContainer.GetComponent<GlobalVariables>();
        GetObjectScript GetObject = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdate = GetObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        GameObject inventoryContainer = GameObject.Find("Inventory");
        InventoryGeneric script = inventoryContainer.GetComponent<InventoryGeneric>();
        if (GV.Suit1Active)
        {
            // The hint names the item at index 0 first and the one at index 1 second, the reverse
            // of the first suit slot's text.
            textUpdate.ShowTextOutput("Use the " + GV.inventory_suit_game_name[0] + " with " + GV.inventory_suit_game_name[1]);
        }
        else
        {
            GV.InventorySuitCurrent = 1;
            script.InventoryGenericMouseEnter();
        }
    }
    void OnMouseDown()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables GV = areaContainer.GetComponent<GlobalVariables>();
        GetObjectScript GetObject = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdate = GetObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        GameObject inventoryContainer = GameObject.Find("Inventory");
        InventoryGeneric script = inventoryContainer.GetComponent<InventoryGeneric>();
        InventoryActions actions = inventoryContainer.GetComponent<InventoryActions>();
        // Merging depends only on the other slot's flag, Suit1Active; this slot's Suit2Active is
        // not checked.
        if (GV.Suit1Active)
        {
            actions.MergeSuitItems();
        }
        else
        {
            GV.InventorySuitCurrent = 1;
            script.InventoryGenericClick();
        }
    }
}
