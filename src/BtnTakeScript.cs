using UnityEngine;

/// <summary>
/// Toggles the Take action, and a second click returns the action to Examine.
/// </summary>
public class BtnTakeScript : MonoBehaviour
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
        if (GV.Act == "Take")
        {
            GV.Act = "Examine";
            textUpdate.ShowTextOutput("");
            // The highlight is cleared in the image set that matches the current spacesuit state.
            if (!Booleans.CheckStoryElements("SpacesuitOn"))
            {
                GetUIObject.GetUIObject("imgTakeActive").SetActive(false);
            }
            else
            {
                GetUIObject.GetUIObject("imgTakeSuitActive").SetActive(false);
            }
        }
        else
        {
            // Taking clears the other action highlights and any item selection, since Take works
            // on the scene and not on a held item.
            GV.Act = "Take";
            textUpdate.ShowTextOutput("TAKE");
            if (!Booleans.CheckStoryElements("SpacesuitOn"))
            {
                GetUIObject.GetUIObject("imgTakeActive").SetActive(true);
                GetUIObject.GetUIObject("imgUseActive").SetActive(false);
                GetUIObject.GetUIObject("imgOpenCloseActive").SetActive(false);

                GetUIObject.GetUIObject("imgInventoryActive1").SetActive(false);
                GetUIObject.GetUIObject("imgInventoryActive2").SetActive(false);
                GetUIObject.GetUIObject("imgInventoryActive3").SetActive(false);
                GetUIObject.GetUIObject("imgInventoryActive4").SetActive(false);
                GetUIObject.GetUIObject("imgInventoryActive5").SetActive(false);
            }
            else
            {
                GetUIObject.GetUIObject("imgTakeSuitActive").SetActive(true);
                GetUIObject.GetUIObject("imgUseSuitActive").SetActive(false);
                GetUIObject.GetUIObject("imgOpenCloseSuitActive").SetActive(false);

                // Both suit slot highlights are cleared so no suit item stays selected.
                GetUIObject.GetUIObject("imgSuitItemSlot1").SetActive(false);
                GetUIObject.GetUIObject("imgSuitItemSlot2").SetActive(false);
            }           
        }
    }
}
