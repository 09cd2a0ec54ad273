/*
 * Moves the inventory forward one page when clicked, up to MaxInventoryLayer, mirroring
 * BtnInventoryLeft. It clears the five slot highlights, relights the slot given by saved_inventory
 * when the new page equals SavedInventoryLayer, and then calls InventoryVisual.RefreshInventory.
 */
using UnityEngine;

public class BtnInventoryRight:MonoBehaviour
{
    void OnMouseDown()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables GV = areaContainer.GetComponent<GlobalVariables>();
        GameObject inventoryContainer = GameObject.Find("Inventory");
        InventoryVisual script = inventoryContainer.GetComponent<InventoryVisual>();
        GetObjectScript GetObject = areaContainer.GetComponent<GetObjectScript>();
        // MaxInventoryLayer is the last reachable page index. With MaxInventoryLayer 2, pages 0, 1
        // and 2 can be shown; a click on page 2 changes nothing.
        if (GV.MaxInventoryLayer > GV.InventoryLayer)
        {
            GV.InventoryLayer++;
            GetObject.GetUIObject("imgInventoryActive1").SetActive(false);
            GetObject.GetUIObject("imgInventoryActive2").SetActive(false);
            GetObject.GetUIObject("imgInventoryActive3").SetActive(false);
            GetObject.GetUIObject("imgInventoryActive4").SetActive(false);
            GetObject.GetUIObject("imgInventoryActive5").SetActive(false);
            // Example on the saved page: saved_inventory 15 fails the tests for slots 1 to 4
            // (remainders 4, 3, 2, 1) and matches (15-5)%5 = 0, so slot 5 is lit.
            if (GV.InventoryLayer == GV.SavedInventoryLayer)
            {
                if ((GV.saved_inventory - 1) % 5 == 0)
                {
                    GetObject.GetUIObject("imgInventoryActive1").SetActive(true);
                }
                else if ((GV.saved_inventory - 2) % 5 == 0)
                {
                    GetObject.GetUIObject("imgInventoryActive2").SetActive(true);
                }
                else if ((GV.saved_inventory - 3) % 5 == 0)
                {
                    GetObject.GetUIObject("imgInventoryActive3").SetActive(true);
                }
                else if ((GV.saved_inventory - 4) % 5 == 0)
                {
                    GetObject.GetUIObject("imgInventoryActive4").SetActive(true);
                }
                else if ((GV.saved_inventory - 5) % 5 == 0)
                {
                    GetObject.GetUIObject("imgInventoryActive5").SetActive(true);
                }
            }
            // The refresh runs after InventoryLayer has already been incremented.
            script.RefreshInventory();
        }            
    }
}
