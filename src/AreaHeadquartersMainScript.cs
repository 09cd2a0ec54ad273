/*
 * Sets up the headquarters area when it is entered. It looks up the shared components on the
 * objects named areaContainer and Inventory, writes "Headquarters" into GlobVars.PausedRoom and
 * then resets the inventory action state.
 */
using UnityEngine; using System.Collections; using System.Collections.Generic; using System.Linq;
public class AreaHeadquartersMainScript : MonoBehaviour
{
//Variables block start -----
     

//Variables block end -----
    public void LoadMe ()
    {
        GameObject AreaContainer = GameObject.Find("areaContainer");
        GameObject Inventory = GameObject.Find("Inventory");
        GlobalVariables GlobVars = AreaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerS = AreaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObj = AreaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdateS = GetObj.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript BoolS = AreaContainer.GetComponent<BooleansScript>();
        InventoryVisual InventoryV = Inventory.GetComponent<InventoryVisual>();
        GlobVars.PausedRoom = "Headquarters";
        InventoryV.ActionsReset();
    }
}
