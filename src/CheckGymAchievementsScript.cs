/*
 * Holds the gym achievement check that ObjGymBarbellScript calls right after the barbell training
 * video starts; the method resolves the shared gym components from the object named areaContainer.
 */
using UnityEngine;
using UnityEngine.Video;
using UnityEngine.SceneManagement;

public class CheckGymAchievementsScript : MonoBehaviour {
	public void CheckGymAchievements () 
	{
    	//declare a bunch of classes
		GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables GlobalVariablesScriptObject = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript AreaContainerScriptObject = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript GetObjectScriptObject = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript TextUpdateScriptObject = GetObjectScriptObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript BooleansScriptObject = areaContainer.GetComponent<BooleansScript>();	

	}	
}
