using UnityEngine;


/// <summary>
/// Exit spot. A click returns the player to the prison cell with no check of the code or the door
/// state.
/// </summary>
public class ObjPrisonKeypadOutScript : MonoBehaviour {
	
	public void OnMouseOver()
	{
		//Get relevant object components
		GameObject AreaContainer = GameObject.Find("areaContainer");
		GlobalVariables objGlobalVariablesScript = AreaContainer.GetComponent <GlobalVariables>();
		AreaContainerScript objAreaContainerScript = AreaContainer.GetComponent <AreaContainerScript>();
		GetObjectScript objGetObjectScript = AreaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript objTextUpdateScript = objGetObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript objBooleansScript = AreaContainer.GetComponent<BooleansScript>();
		
		//Set the mouse message
		objTextUpdateScript.ShowTextOutput("Move away from keypad");
	}
	
	public void OnMouseDown()
	{
		//Get relevant object components
		GameObject AreaContainer = GameObject.Find("areaContainer");
		GameObject Inventory = GameObject.Find ("Inventory");
		GameObject Audio = GameObject.Find ("Common_Sounds");
		GlobalVariables objGlobalVariablesScript = AreaContainer.GetComponent <GlobalVariables>();
		AreaContainerScript objAreaContainerScript = AreaContainer.GetComponent <AreaContainerScript>();
		GetObjectScript objGetObjectScript = AreaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript objTextUpdateScript = objGetObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript objBooleansScript = AreaContainer.GetComponent<BooleansScript>();
		GenericPhraseScript objGenericPhraseScript = AreaContainer.GetComponent<GenericPhraseScript> ();
		DefineAllAudioScript objDefineAllAudioScript = Audio.GetComponent <DefineAllAudioScript>();
		InventoryVisual objInventoryVisualScript = Inventory.GetComponent <InventoryVisual>();
		InventoryActions objInventoryActionsScript = Inventory.GetComponent <InventoryActions>();

		//Set the player's previous location variables
		objGlobalVariablesScript.CameFrom["Prison"]="PrisonKeypad";
			
		//Get the GameObject of the area required 
		string strAreaName = "areaPrison";
		// This placeholder object is created in the scene on every click and left there. If no
		// area in MediumAreas is named areaPrison, it is the object used next.
		GameObject ThisArea_temp = new GameObject();
		foreach (GameObject ThisArea in objAreaContainerScript.MediumAreas) {
			//When the required area matches the one on the list get that area's GameObject
			if (ThisArea.name==strAreaName) {
				ThisArea_temp = ThisArea;
			}
		}
			
		//Get the main script of the area the player is entering
		AreaPrisonMainScript objAreaScript = ThisArea_temp.GetComponent <AreaPrisonMainScript>();
			
		//Enact the switch between areas
		objAreaContainerScript.AreaTransition();
		// AreaTransition runs before ActivateArea, and LoadMe is called only after the area has
		// been activated.
		objAreaContainerScript.ActivateArea(strAreaName);
			
		//Call the area's LoadMe function which among others things, enables its GUI
		objAreaScript.LoadMe();
			
		//Make sure all action buttons are reset when enetering a new room
		objInventoryVisualScript.ActionsReset();	
	}
}
