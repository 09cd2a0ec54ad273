/*
 * Exit from the bloody pod room to the first hibernation room. Hovering shows the destination.
 * Clicking looks up areaHibernation1 among ACS1.MediumAreas, switches to it, runs its LoadMe and
 * resets the inventory actions. The verb in GV1.Act is ignored, so any action leaves the room.
 */
using UnityEngine;
using UnityEngine.UI;

public class ObjBloodyPodOut : MonoBehaviour
{

    public void OnMouseOver()
    {
        GameObject areaContainer1 = GameObject.Find("areaContainer");
        GlobalVariables GV1 = areaContainer1.GetComponent<GlobalVariables>();
        AreaContainerScript ACS1 = areaContainer1.GetComponent<AreaContainerScript>();
        GetObjectScript GOS1 = areaContainer1.GetComponent<GetObjectScript>();
        TextUpdateScript TUS1 = GOS1.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript BS1 = areaContainer1.GetComponent<BooleansScript>();

        TUS1.ShowTextOutput("Back to Hibernation Room");
    }

    public void OnMouseDown()
    {
        GameObject areaContainer1 = GameObject.Find("areaContainer");
        GameObject inventory1 = GameObject.Find("Inventory");
        GameObject areaHibernation11 = new GameObject();
        GlobalVariables GV1 = areaContainer1.GetComponent<GlobalVariables>();
        AreaContainerScript ACS1 = areaContainer1.GetComponent<AreaContainerScript>();
        InventoryActions IA1 = inventory1.GetComponent<InventoryActions>();
        InventoryVisual IV1 = inventory1.GetComponent<InventoryVisual>();

        // The scan keeps the last object named "areaHibernation1". If none matches, the empty
        // placeholder has no AreaHibernation1MainScript, and LoadMe then fails on a null
        // reference.
        foreach (GameObject areaMedium in ACS1.MediumAreas)
        {
            if (areaMedium.name == "areaHibernation1")
            {
                areaHibernation11 = areaMedium;
            }
        }
        
        AreaHibernation1MainScript AH1MS1 = areaHibernation11.GetComponent<AreaHibernation1MainScript>();

        ACS1.AreaTransition();
        ACS1.ActivateArea("areaHibernation1");
        AH1MS1.LoadMe();
        IV1.ActionsReset();

    }


}
