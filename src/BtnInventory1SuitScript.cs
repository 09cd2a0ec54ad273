/*
 * Drives the first of the two spacesuit item slots. While the second slot's Suit2Active flag is
 * set, hovering shows a hint to use the two items together and clicking calls MergeSuitItems.
 * Otherwise this slot's index 0 is stored in GV.InventorySuitCurrent and InventoryGeneric's
 * ordinary hover or click handler runs.
 */
using UnityEngine;

public class BtnInventory1SuitScript : MonoBehaviour
{
    void OnMouseOver()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables GV = areaContainer.GetComponent<GlobalVariables>();
        GetObjectScript GetObject = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdate = GetObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        GameObject inventoryContainer = GameObject.Find("Inventory");
        InventoryGeneric script = inventoryContainer.GetComponent<InventoryGeneric>();
        // The hint names the item at index 1 first and the one at index 0 second, so
        // inventory_suit_game_name needs at least two entries.
        if (GV.Suit2Active)
        {
            textUpdate.ShowTextOutput("Use the " + GV.inventory_suit_game_name[1] + " with " + GV.inventory_suit_game_name[0]);
        }
        else
        {
            GV.InventorySuitCurrent = 0;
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

        // Merging depends only on the other slot's flag, Suit2Active; this slot's own Suit1Active
        // is not checked.
        if (GV.Suit2Active)
        {
            actions.MergeSuitItems();
        }
        else
        {
            GV.InventorySuitCurrent = 0;
            script.InventoryGenericClick();
        }
    }
}
