using UnityEngine;

/// <summary>
/// Toggles the Open/Close action, and turning it off returns the action to Examine.
/// </summary>
public class BtnOpenCloseScript : MonoBehaviour
{
    void OnMouseDown()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventoryContainer = GameObject.Find("Inventory");
        GlobalVariables GV = areaContainer.GetComponent<GlobalVariables>();
        GetObjectScript GetUIObject = areaContainer.GetComponent<GetObjectScript>();
        InventoryVisual script = inventoryContainer.GetComponent<InventoryVisual>();
        TextUpdateScript textUpdate = GetUIObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript Booleans = areaContainer.GetComponent<BooleansScript>();

        if (GV.Act == "OpenClose")
        {
            GV.Act = "Examine";
            textUpdate.ShowTextOutput("");
            // The spacesuit uses its own set of button images, so each highlight change checks
            // which set is shown.
            if (!Booleans.CheckStoryElements("SpacesuitOn"))
            {
                GetUIObject.GetUIObject("imgOpenCloseActive").SetActive(false);
            }
            else
            {
                GetUIObject.GetUIObject("imgOpenCloseSuitActive").SetActive(false);
            }
        }
        else
        {
            // Choosing this action clears the Take and Use highlights, so only one action ever
            // looks active.
            GV.Act = "OpenClose";
            textUpdate.ShowTextOutput("OPEN or CLOSE");
            if (!Booleans.CheckStoryElements("SpacesuitOn"))
            {
                GetUIObject.GetUIObject("imgOpenCloseActive").SetActive(true);
                GetUIObject.GetUIObject("imgUseActive").SetActive(false);
                GetUIObject.GetUIObject("imgTakeActive").SetActive(false);

                // Any selected inventory highlight is cleared, since the verb now applies to the
                // scene and not to an item.
                GetUIObject.GetUIObject("imgInventoryActive1").SetActive(false);
                GetUIObject.GetUIObject("imgInventoryActive2").SetActive(false);
                GetUIObject.GetUIObject("imgInventoryActive3").SetActive(false);
                GetUIObject.GetUIObject("imgInventoryActive4").SetActive(false);
                GetUIObject.GetUIObject("imgInventoryActive5").SetActive(false);
            }
            else
            {
                GetUIObject.GetUIObject("imgOpenCloseSuitActive").SetActive(true);
                GetUIObject.GetUIObject("imgUseSuitActive").SetActive(false);
                GetUIObject.GetUIObject("imgTakeSuitActive").SetActive(false);
            }
        }
    }
}
