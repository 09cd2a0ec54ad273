/*
 * Moves the player straight to the west wing of the science corridor when the path is clicked, and
 * shows the same hover label for every action. Unlike the doors, there is no Invoke delay, cursor
 * lock, sound or CameFrom write. The click finds the west area in MediumAreas, runs AreaTransition
 * and ActivateArea, calls the west area's LoadMe and then resets the inventory actions.
 */
using UnityEngine;

public class ObjScienceCorridorEastScienceCorridorWestPathScript : MonoBehaviour
{
	
	public void OnMouseOver()
	{
		GameObject areaContainer = GameObject.Find("areaContainer");
		GlobalVariables globVars = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript actArea = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript getObj = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript txtUpdate = getObj.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript boolScript = areaContainer.GetComponent<BooleansScript>();
		
		txtUpdate.ShowTextOutput("Go to the west wing of Science Corridor");
	}
	
	public void OnMouseDown()
	{
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject invGam = GameObject.Find("Inventory");
		GameObject areaScienceCorridorWest = new GameObject();
		AreaContainerScript actArea = areaContainer.GetComponent<AreaContainerScript>();
		InventoryVisual invVis = invGam.GetComponent<InventoryVisual>();
		
		
		string area = "areaScienceCorridorWest";
		string areaScript = "AreaScienceCorridorWestMainScript";
		
		// The last MediumAreas entry with the west corridor's name is the one whose LoadMe runs.
		foreach(GameObject MyArea in actArea.MediumAreas)
		{
			if(MyArea.name == area)
			{
				areaScienceCorridorWest = MyArea;
			}
		}
		
		GlobalVariables globVars = areaContainer.GetComponent<GlobalVariables>();
		
		AreaScienceCorridorWestMainScript areaScienceCorridorWestMainScript = areaScienceCorridorWest.GetComponent<AreaScienceCorridorWestMainScript>();
		
		actArea.AreaTransition();
		actArea.ActivateArea(area);
		
		areaScienceCorridorWestMainScript.LoadMe();
		
		invVis.ActionsReset();
	}

}
