/*
 * Starts a new game. A click shows imgNew, and half a second later the menu and main areas are
 * closed and the intro video is started. Before playback the video's MovNewGameScript is marked as
 * started and all music is stopped.
 */
using UnityEngine;
using UnityEngine.UI;

public class BtnNewGameScript : MonoBehaviour {

	public void OnMouseDown() {
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject Inventory = GameObject.Find("Inventory");
		GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
		
		getObjectScript.GetObjectMenu("imgNew").SetActive(true);
		
		// imgNew stays visible for the 0.5 seconds until tmrNewGame turns it off.
		Invoke("tmrNewGame", 0.5f);
	}
	
	public void tmrNewGame() {
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject Inventory = GameObject.Find("Inventory");
		// DefineAllAudioScript is taken from the Common_Sounds object here. BtnResumeGameScript
		// instead fetches it from areaContainer.
		GameObject Common_Sounds = GameObject.Find("Common_Sounds");
		GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
		GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
		AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
		DefineAllAudioScript defineAllAudio = Common_Sounds.GetComponent<DefineAllAudioScript>();
		InventoryVisual getInventoryVisual = Inventory.GetComponent<InventoryVisual>();
		InventoryActions getInventoryActions = Inventory.GetComponent<InventoryActions>();
		
		GameObject goAreaHibernation1 = getObjectScript.GetRoom("areaHibernation1");
		GameObject goAreaRubbishChute = getObjectScript.GetRoom("areaRubbishChute");
		
		AreaHibernation1MainScript areaHibernation1 = goAreaHibernation1.GetComponent<AreaHibernation1MainScript>();
		AreaRubbishChuteMainScript areaRubbishChute = goAreaRubbishChute.GetComponent<AreaRubbishChuteMainScript>();
		
		// turn off the img menu new
		getObjectScript.GetObjectMenu("imgNew").SetActive(false);
		
		// turn off the main menu
		areaContainerScript.DeactivateArea("areaMenu");
		// Both menu areas are turned off before areaVideo is turned on.
		areaContainerScript.DeactivateArea("areaMain");
		
		// turn on the video
		areaContainerScript.ActivateArea("areaVideo");
		// The movie object is fetched through AreaContainerScript.GetVideo, and its started flag
		// is set before PlayVideo is called. The flag is therefore already true when playback
		// begins.
		MovNewGameScript movNewGameScript = areaContainerScript.GetVideo("movNewGame").GetComponent<MovNewGameScript>();
		movNewGameScript.started = true;
		// Music is stopped before the video starts playing.
		defineAllAudio.StopAllMusic();
		areaContainerScript.PlayVideo("movNewGame");
	}
}
