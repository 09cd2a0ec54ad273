/*
 * Moves the inventory back one page when clicked, stopping at page 0. After the move it clears all
 * five slot highlights and relights one only when the new page is SavedInventoryLayer. It then
 * calls InventoryVisual.RefreshInventory. InventoryLayer, SavedInventoryLayer and saved_inventory
 * live in GlobalVariables and are shared with BtnInventoryRight.
 */
using UnityEngine;

public class BtnInventoryLeft : MonoBehaviour
{
    void OnMouseDown()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables GV = areaContainer.GetComponent<GlobalVariables>();
        GameObject inventoryContainer = GameObject.Find("Inventory");
        InventoryVisual script = inventoryContainer.GetComponent<InventoryVisual>();
        GetObjectScript GetObject = areaContainer.GetComponent<GetObjectScript>();
        // On page 0 the click does nothing: the highlights and the displayed page stay as they
        // are.
        if (GV.InventoryLayer > 0)
        {
            GV.InventoryLayer--;
            // All five highlights are cleared first so a highlight from the page being left never
            // carries over to the new one.
            GetObject.GetUIObject("imgInventoryActive1").SetActive(false);
            GetObject.GetUIObject("imgInventoryActive2").SetActive(false);
            GetObject.GetUIObject("imgInventoryActive3").SetActive(false);
            GetObject.GetUIObject("imgInventoryActive4").SetActive(false);
            GetObject.GetUIObject("imgInventoryActive5").SetActive(false);
            // The selected slot is highlighted again only on the page it was chosen from;
            // saved_inventory is the slot over all pages, so its place on the page is taken as in
            // the Use highlight.
            if (GV.InventoryLayer == GV.SavedInventoryLayer)
            {
                // Example: saved_inventory 12 gives (12-1)%5 = 1, then (12-2)%5 = 0, so slot 2 is
                // lit. Only the first matching test lights a slot.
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
            // RefreshInventory is called after InventoryLayer has already been decremented.
            script.RefreshInventory();
        }
    }
}
