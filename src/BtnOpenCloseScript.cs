/*
 * Toggles the Open/Close verb. A click while GV.Act is "OpenClose" returns it to "Examine" and
 * clears the text line. Any other Act switches to "OpenClose", shows the prompt and moves the verb
 * highlight here. The SpacesuitOn story flag picks the plain or the suit image set, and only that
 * set is changed. BtnTakeScript and BtnUseScript toggle their own verbs in the same shared GV.Act.
 */
using UnityEngine;

public class BtnOpenCloseScript : MonoBehaviour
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

        if (GV.Act == "OpenClose")
        {
            GV.Act = "Examine";
            textUpdate.ShowTextOutput("");
            // When turning off, only this verb's own highlight from the current set is hidden.
            if (!Booleans.CheckStoryElements("SpacesuitOn"))
            {
                getObjectScript.GetUIObject("imgOpenCloseActive").SetActive(false);
            }
            else
            {
                getObjectScript.GetUIObject("imgOpenCloseSuitActive").SetActive(false);
            }
        }
        else
        {
            // Act holds one verb at a time, so switching from "Use" or "Take" replaces that verb
            // outright.
            GV.Act = "OpenClose";
            textUpdate.ShowTextOutput("OPEN or CLOSE");
            if (!Booleans.CheckStoryElements("SpacesuitOn"))
            {
                getObjectScript.GetUIObject("imgOpenCloseActive").SetActive(true);
                getObjectScript.GetUIObject("imgUseActive").SetActive(false);
                getObjectScript.GetUIObject("imgTakeActive").SetActive(false);

                // Without the suit, the five inventory slot highlights are also cleared, so no
                // item appears selected under Open/Close.
                getObjectScript.GetUIObject("imgInventoryActive1").SetActive(false);
                getObjectScript.GetUIObject("imgInventoryActive2").SetActive(false);
                getObjectScript.GetUIObject("imgInventoryActive3").SetActive(false);
                getObjectScript.GetUIObject("imgInventoryActive4").SetActive(false);
                getObjectScript.GetUIObject("imgInventoryActive5").SetActive(false);
            }
            else
            {
                // With the suit on, only the three suit verb highlights change; the suit item slot
                // images are left untouched, unlike in BtnTakeScript.
                getObjectScript.GetUIObject("imgOpenCloseSuitActive").SetActive(true);
                getObjectScript.GetUIObject("imgUseSuitActive").SetActive(false);
                getObjectScript.GetUIObject("imgTakeSuitActive").SetActive(false);
            }
        }
    }
}
