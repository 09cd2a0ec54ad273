/*
 * Toggles the Take verb the same way the Open/Close button does. A second click returns GV.Act to
 * "Examine" and clears the text. Otherwise Act becomes "Take", TAKE is shown, and the other verb
 * highlights are hidden. The SpacesuitOn story flag picks between the plain and the suit image
 * sets.
 */
using UnityEngine;

public class BtnTakeScript : MonoBehaviour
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
        // Only an exact "Take" counts as active; any other value, including "Use" or "UseWith",
        // switches to Take.
        if (GV.Act == "Take")
        {
            GV.Act = "Examine";
            textUpdate.ShowTextOutput("");
            if (!Booleans.CheckStoryElements("SpacesuitOn"))
            {
                // When turning off, only the Take highlight of the current set is hidden.
                getObjectScript.GetUIObject("imgTakeActive").SetActive(false);
            }
            else
            {
                getObjectScript.GetUIObject("imgTakeSuitActive").SetActive(false);
            }
        }
        else
        {
            GV.Act = "Take";
            textUpdate.ShowTextOutput("TAKE");
            if (!Booleans.CheckStoryElements("SpacesuitOn"))
            {
                getObjectScript.GetUIObject("imgTakeActive").SetActive(true);
                getObjectScript.GetUIObject("imgUseActive").SetActive(false);
                getObjectScript.GetUIObject("imgOpenCloseActive").SetActive(false);

                // The five inventory slot highlights are cleared, so a slot chosen under Use no
                // longer shows as selected.
                getObjectScript.GetUIObject("imgInventoryActive1").SetActive(false);
                getObjectScript.GetUIObject("imgInventoryActive2").SetActive(false);
                getObjectScript.GetUIObject("imgInventoryActive3").SetActive(false);
                getObjectScript.GetUIObject("imgInventoryActive4").SetActive(false);
                getObjectScript.GetUIObject("imgInventoryActive5").SetActive(false);
            }
            else
            {
                getObjectScript.GetUIObject("imgTakeSuitActive").SetActive(true);
                getObjectScript.GetUIObject("imgUseSuitActive").SetActive(false);
                getObjectScript.GetUIObject("imgOpenCloseSuitActive").SetActive(false);

                // With the suit on, both suit item slot images are also hidden, which the
                // Open/Close button does not do.
                getObjectScript.GetUIObject("imgSuitItemSlot1").SetActive(false);
                getObjectScript.GetUIObject("imgSuitItemSlot2").SetActive(false);
            }           
        }
    }
}
