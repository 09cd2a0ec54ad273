/*
 * Plays out a cutscene. On start it stops all sounds, and 10.5 s later it closes the video and
 * returns the player to the bunker, where AreaBunkerMainScript.LoadMe rebuilds the props from the
 * current story flags. The return runs only if started is true when the timer fires. It clears
 * started and disables the component, so a second call does nothing until started is set again.
 */
using UnityEngine;

public class MovBunkerAllKilledScript : MonoBehaviour {
	/// <summary>
	/// Read only when movBunkerAllKilledEnded fires; if it is false at that moment, the scheduled
	/// call changes nothing.
	/// </summary>
	public bool started;
	
	private void Start() {
		
		GameObject common_Sounds = GameObject.Find("Common_Sounds");
		DefineAllAudioScript defineAllAudio = (DefineAllAudioScript) common_Sounds.GetComponent(typeof(DefineAllAudioScript));
		
		defineAllAudio.StopAllSounds();
		
		// The 10.5 s delay is the only link between the video and the return, and the method is
		// found by its name string.
		Invoke("movBunkerAllKilledEnded",10.5f);
	}
	
	public void movBunkerAllKilledEnded() {
		
		if (started == true) {
			
			enabled = false;
			started = false;
			GameObject areaContainer = GameObject.Find("areaContainer");
			GameObject inventory = GameObject.Find("Inventory");
			GameObject common_Sounds = GameObject.Find("Common_Sounds");
			GlobalVariables global = (GlobalVariables) areaContainer.GetComponent(typeof(GlobalVariables));
			AreaContainerScript areaContainerScript = (AreaContainerScript) areaContainer.GetComponent(typeof(AreaContainerScript));
			GetObjectScript getObjectScript = (GetObjectScript) areaContainer.GetComponent(typeof(GetObjectScript));
			TextUpdateScript textUpdateScript = (TextUpdateScript) getObjectScript.GetUIObject("lblTextOutput").GetComponent(typeof(TextUpdateScript));
			BooleansScript booleans = (BooleansScript) areaContainer.GetComponent(typeof(BooleansScript));
			GenericPhraseScript genericPhrase = (GenericPhraseScript) areaContainer.GetComponent(typeof(GenericPhraseScript));
			DefineAllAudioScript defineAudio = (DefineAllAudioScript) common_Sounds.GetComponent(typeof(DefineAllAudioScript));
			InventoryActions inventoryActions = (InventoryActions) inventory.GetComponent(typeof(InventoryActions));
			InventoryVisual inventoryVisual = (InventoryVisual) inventory.GetComponent(typeof(InventoryVisual));
			
			//Stop video playback
			areaContainerScript.StopVideo("movBunkerAllKilled");
			
			//Deactivate cutscene area
			areaContainerScript.DeactivateArea("areaVideo");
			areaContainerScript.DeactivateArea("areaMenu");
			
			//Activate last room in sequence until it returns back to battleship (used in cases with many rooms)
			areaContainerScript.ActivateArea("areaMain");
			
			string currentRoom = "areaBunker";
			
			GameObject definedArea = new GameObject();
			
			// The loop does not stop at the first match, so the last area named areaBunker in
			// MediumAreas is used. That list must hold such an area carrying AreaBunkerMainScript
			// for LoadMe below to be reached.
			foreach (GameObject area in areaContainerScript.MediumAreas) {
				
				if (area.name == currentRoom) {
					definedArea = area;
				}
			}
			
			AreaBunkerMainScript currentRoomScript = (AreaBunkerMainScript) definedArea.GetComponent(typeof(AreaBunkerMainScript));
			
			areaContainerScript.AreaTransition();
			
			//Activate actual room
			areaContainerScript.ActivateArea(currentRoom);
			
			//Actual initializing script for this room
			currentRoomScript.LoadMe();
			
			inventoryVisual.ActionsReset();
		}
	}
}
