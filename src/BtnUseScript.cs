/*
 * Toggles the Use verb. Both "Use" and "UseWith" count as active, so a click in the middle of a
 * use-with step also cancels it. Cancelling calls InventoryVisual.ActionsReset, returns Act to
 * "Examine", and hides the current set's highlights, including slot highlights. Turning Use on
 * lights its own button, dims Take and Open/Close, and leaves slot highlights alone.
 */
using UnityEngine;

public class BtnUseScript : MonoBehaviour
{
    void OnMouseDown()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventoryContainer = GameObject.Find("Inventory");
        GlobalVariables GV = areaContainer.GetComponent<GlobalVariables>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        InventoryVisual script = inventoryContainer.GetComponent<InventoryVisual>();
        TextUpdateScript textUpdate = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript Booleans = areaContainer.GetComponent<BooleansScript>();

        // Including "UseWith" means a second click always cancels rather than falling back to
        // plain Use.
        if (GV.Act == "Use" || GV.Act == "UseWith")
        {
            // ActionsReset runs before Act changes, while Act still holds "Use" or "UseWith".
            script.ActionsReset();
            GV.Act = "Examine";
            textUpdate.ShowTextOutput("");
            if (!Booleans.CheckStoryElements("SpacesuitOn"))
            {
                // Without the suit, the Use highlight and all five inventory slot highlights are
                // hidden; the Take and Open/Close images are not touched here.
                getObjectScript.GetUIObject("imgUseActive").SetActive(false);
                getObjectScript.GetUIObject("imgInventoryActive1").SetActive(false);
                getObjectScript.GetUIObject("imgInventoryActive2").SetActive(false);
                getObjectScript.GetUIObject("imgInventoryActive3").SetActive(false);
                getObjectScript.GetUIObject("imgInventoryActive4").SetActive(false);
                getObjectScript.GetUIObject("imgInventoryActive5").SetActive(false);
            }
            else
            {
                // In suit mode, cancelling hides all three suit verb highlights and both suit item
                // slot images.
                getObjectScript.GetUIObject("imgUseSuitActive").SetActive(false);
                getObjectScript.GetUIObject("imgTakeSuitActive").SetActive(false);
                getObjectScript.GetUIObject("imgOpenCloseSuitActive").SetActive(false);

                getObjectScript.GetUIObject("imgSuitItemSlot1").SetActive(false);
                getObjectScript.GetUIObject("imgSuitItemSlot2").SetActive(false);
            }
            
        }
        else
        {
            GV.Act = "Use";
            textUpdate.ShowTextOutput("USE");
            // Starting Use leaves the slot highlights as they are, unlike starting Take or
            // Open/Close.
            if (!Booleans.CheckStoryElements("SpacesuitOn"))
            {
                getObjectScript.GetUIObject("imgUseActive").SetActive(true);
                getObjectScript.GetUIObject("imgTakeActive").SetActive(false);
                getObjectScript.GetUIObject("imgOpenCloseActive").SetActive(false);
            }
            else
            {
                getObjectScript.GetUIObject("imgUseSuitActive").SetActive(true);
                getObjectScript.GetUIObject("imgTakeSuitActive").SetActive(false);
                getObjectScript.GetUIObject("imgOpenCloseSuitActive").SetActive(false);
            }
        }
    }
}
