/*
 * Stops all sounds when the clothes cutscene script starts and, eight seconds later, tears down
 * the video and returns to the first locker room. On return it redraws the room through LoadMe and
 * records PeriDressed.
 */
using UnityEngine;

public class MovPeriFindsClothesScript : MonoBehaviour
{
	public bool started = false;
	
	void  Start (){
		GameObject theCommonSounds = GameObject.Find("Common_Sounds");
		DefineAllAudioScript DefineAllAudioScriptScript = theCommonSounds.GetComponent("DefineAllAudioScript") as DefineAllAudioScript;
		DefineAllAudioScriptScript.StopAllSounds();
		
		Invoke("MovPeriFindsClothesEnded", 8.0f);
	}
	
	public void  MovPeriFindsClothesEnded (){
		GameObject theAreaContainer = GameObject.Find("areaContainer");
		GameObject theInventory = GameObject.Find("Inventory");
		GlobalVariables GlobalVariablesScript = theAreaContainer.GetComponent("GlobalVariables")as GlobalVariables;
		GetObjectScript GetObjectScriptScript = theAreaContainer.GetComponent("GetObjectScript") as GetObjectScript;
		AreaContainerScript AreaContainerScriptScript = theAreaContainer.GetComponent("AreaContainerScript")as AreaContainerScript;
		InventoryVisual InventoryVisualScript = theInventory.GetComponent("InventoryVisual")as InventoryVisual;
		
		// Does nothing unless started is true. This method then clears started and disables the
		// script, so each activation runs the ending once.
		if (started == true){
		GetComponent<MovPeriFindsClothesScript>().enabled = false;//Turns script off
		started = false;
		AreaContainerScriptScript.StopVideo("movPeri_finds_clothes");
		AreaContainerScriptScript.DeactivateArea("areaVideo");
		AreaContainerScriptScript.DeactivateArea("areaMenu");
		AreaContainerScriptScript.ActivateArea("areaMain");
		
		AreaContainerScriptScript.ActivateArea("areaLockerRoom1");
		
		/////Define out of current objects	
		var areaName = "areaLockerRoom1";
		GameObject selectedArea = new GameObject();
		// If several areas in MediumAreas match the name, the last one wins. With no match,
		// selectedArea stays a new empty GameObject and the lookup yields no
		// AreaLockers1MainScript.
		foreach (GameObject area in AreaContainerScriptScript.MediumAreas)
		{
			if (area.name == areaName)
				selectedArea = area;
		}
		
		AreaLockers1MainScript AreaLockers1MainScriptScript = selectedArea.GetComponent("AreaLockers1MainScript") as AreaLockers1MainScript;
		
		// LoadMe runs before PeriDressed is added below, so this redraw still treats the clothes
		// in an open locker 1 as not yet worn.
		AreaLockers1MainScriptScript.LoadMe();


		
		InventoryVisualScript.ActionsReset();		

		GlobalVariablesScript.StoryElements.Add("PeriDressed");	
		}
	}
}
