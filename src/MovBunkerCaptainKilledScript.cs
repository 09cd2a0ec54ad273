/*
 * Same return flow for another cutscene. Start stops all sounds and schedules
 * MovBunkerCaptainKilledScriptEnded 10.5 s later. That method stops the movBunkerCaptainKilled
 * video, hides the video and menu areas and shows areaMain. It then activates areaBunker and calls
 * its LoadMe, so the bunker reflects the current flags. The return happens only when started was
 * set, and it clears started and enabled.
 */
using UnityEngine;

public class MovBunkerCaptainKilledScript : MonoBehaviour {
	/// <summary>
	/// Read once, when the delayed call fires; if it is false, the method returns without changing
	/// anything.
	/// </summary>
	public bool started;
	
	private void Start() {
		
		GameObject common_Sounds = GameObject.Find("Common_Sounds");
		DefineAllAudioScript defineAllAudio = (DefineAllAudioScript) common_Sounds.GetComponent(typeof(DefineAllAudioScript));
		
		defineAllAudio.StopAllSounds();
		
		Invoke("MovBunkerCaptainKilledScriptEnded",10.5f);
	}
	
	public void MovBunkerCaptainKilledScriptEnded() {
		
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
			areaContainerScript.StopVideo("movBunkerCaptainKilled");
			
			//Deactivate cutscene area
			areaContainerScript.DeactivateArea("areaVideo");
			areaContainerScript.DeactivateArea("areaMenu");
			
			//Activate last room in sequence until it returns back to battleship (used in cases with many rooms)
			areaContainerScript.ActivateArea("areaMain");
			
			string currentRoom = "areaBunker";
			
			GameObject definedArea = new GameObject();
			
			// MediumAreas must contain an area named areaBunker with an AreaBunkerMainScript; when
			// several match, the last one in the list is used.
			foreach (GameObject area in areaContainerScript.MediumAreas) {
				
				if (area.name == currentRoom) {
					definedArea = area;
				}
			}
			
			AreaBunkerMainScript currentRoomScript = (AreaBunkerMainScript) definedArea.GetComponent(typeof(AreaBunkerMainScript));
			
			// AreaTransition runs before the bunker is activated and loaded. LoadMe then schedules
			// its own door sound or death sequence on that area's script.
			areaContainerScript.AreaTransition();
			
			//Activate actual room
			areaContainerScript.ActivateArea(currentRoom);
			
			//Actual initializing script for this room
			currentRoomScript.LoadMe();
			
			inventoryVisual.ActionsReset();
		}
	}
}
