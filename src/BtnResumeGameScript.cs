/*
 * Returns from the pause menu to play. A click hides imgResume, which is shown again half a second
 * later. After a further half second the menu closes and the main area reopens. All sounds and
 * music are stopped and a music track is picked from story flags and the paused room. The room
 * state is then restored and the inventory actions are reset.
 */
using UnityEngine;
using UnityEngine.UI;

public class BtnResumeGameScript : MonoBehaviour {

	public void OnMouseDown() {
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject Inventory = GameObject.Find("Inventory");
		GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
		
		getObjectScript.GetObjectMenu("imgResume").SetActive(false);

		// Each step is chained by Invoke with a 0.5-second delay, so the menu closes one second
		// after the click.
		Invoke("tmrMenuResumeStart", 0.5f);
	}
	
	public void tmrMenuResumeStart() {
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject Inventory = GameObject.Find("Inventory");
		GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
		
		getObjectScript.GetObjectMenu("imgResume").SetActive(true);

		Invoke("tmrMenuResumeEnd", 0.5f);
	}

	public void tmrMenuResumeEnd() {
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject Inventory = GameObject.Find("Inventory");
		GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
		AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
		// DefineAllAudioScript is taken from areaContainer here, while the new-game and options
		// buttons fetch it from Common_Sounds.
		DefineAllAudioScript defineAllAudio = areaContainer.GetComponent<DefineAllAudioScript>();
		BooleansScript getBooleans = areaContainer.GetComponent<BooleansScript>();
		InventoryVisual inventoryVisual = Inventory.GetComponent<InventoryVisual>();
		UnPauseRoomScript unPause = areaContainer.GetComponent<UnPauseRoomScript>();
		
		areaContainerScript.DeactivateArea("areaMenu");
		areaContainerScript.ActivateArea("areaMain");

		// Sounds and music are stopped before a track is chosen, so only the track picked below
		// plays afterwards.
		defineAllAudio.StopAllSounds();
		defineAllAudio.StopAllMusic();
		
		// The branches are checked in order and the first match wins. MayaAdaDead or
		// PeriPossessionEnded gives the uplifting theme, ahead of every room rule.
		if (getBooleans.CheckStoryElements("MayaAdaDead") || getBooleans.CheckStoryElements("PeriPossessionEnded")) {
			defineAllAudio.PlayMusic("musThemeUplifting");
		} else if (getBooleans.CheckStoryElements("PeriPossessed") && !getBooleans.CheckStoryElements("PeriPossessionEnded")) {
			defineAllAudio.PlayMusic("musThemeMindControl");
		} else if (getBooleans.CheckStoryElements("VisitedCaptainCabin")) {
			defineAllAudio.PlayMusic("musTheme4");
		} else if (globalVariables.PausedRoom == "LowerDeck" || globalVariables.PausedRoom == "Airlock" || globalVariables.PausedRoom == "Reactor" || globalVariables.PausedRoom == "EngineeringBay" || globalVariables.PausedRoom == "Jettison") {
			if (globalVariables.PausedRoom == "Reactor" && getBooleans.CheckStoryElements("ReactorLampPlaced")) {
				defineAllAudio.PlayMusic("musTheme_lower_deck_light");
			} else if (globalVariables.PausedRoom == "Airlock" && getBooleans.CheckStoryElements("AirlockLampPlaced")) {
				defineAllAudio.PlayMusic("musTheme_lower_deck_light");
			} else if (!getBooleans.CheckStoryElements("ReactorFixed") && !getBooleans.HaveLightSource()) {
				defineAllAudio.PlayMusic("musTheme_lower_deck_dark");
			} else {
				defineAllAudio.PlayMusic("musTheme_lower_deck_light");
			}
		} else {
			defineAllAudio.PlayMusic("musTheme1");
		}
		
		// After the music is set, UnloadCameFrom runs, then UnPauseRoom, then ActionsReset.
		areaContainerScript.UnloadCameFrom();

		unPause.UnPauseRoom();
	
		inventoryVisual.ActionsReset();
	}
}
