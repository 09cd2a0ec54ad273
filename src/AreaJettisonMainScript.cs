/*
 * Prepares the jettison room each time it is entered. It records the room as the paused room,
 * plays the door-closing sound and frees the cursor. It then shows or hides the walls, lighting
 * images and chain objects from story flags and from the item stored for the room. Every object is
 * fetched by area and name through GOScript, so these names must match the scene. Several objects
 * are set by more than one block, and the last block to run decides what stays visible.
 */
using UnityEngine;

public class AreaJettisonMainScript : MonoBehaviour {
	public void LoadMe()
	{
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject sndS = GameObject.Find("Common_Sounds");
		GlobalVariables GScript = areaContainer.GetComponent<GlobalVariables> ();
		AreaContainerScript ACScript = areaContainer.GetComponent<AreaContainerScript> ();
		GetObjectScript GOScript = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript txtScript = GOScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript BScript = areaContainer.GetComponent<BooleansScript> ();
		DefineAllAudioScript soundScript = sndS.GetComponent<DefineAllAudioScript>();
		// Stored in the shared GlobalVariables before any object is toggled.
		GScript.PausedRoom = "Jettison";
		soundScript.PlaySoundOrVoice("sndGlobal_Lower_deck_door_closes");
		// Door scripts such as the Hibernation2 right door lock and hide the cursor while the
		// transition runs, so loading a room must unlock and show it again.
		Cursor.lockState = CursorLockMode.None;
		Cursor.visible = true;
		// The eight wall objects are shown only while KnowsAboutBunker is set and FoundBunker is
		// not; every other combination of the two flags hides all eight.
		if (BScript.CheckStoryElements ("KnowsAboutBunker") && !BScript.CheckStoryElements ("FoundBunker")) {
			GOScript.GetObjectRoom ("areaJettisonRoom", "objJettisonRoomWall").SetActive (true);
			GOScript.GetObjectRoom ("areaJettisonRoom", "objJettisonRoomWall_Copy").SetActive (true);
			GOScript.GetObjectRoom ("areaJettisonRoom", "objJettisonRoomWall_Copy2").SetActive (true);
			GOScript.GetObjectRoom ("areaJettisonRoom", "objJettisonRoomWall_Copy3").SetActive (true);
			GOScript.GetObjectRoom ("areaJettisonRoom", "objJettisonRoomWall_Copy4").SetActive (true);
			GOScript.GetObjectRoom ("areaJettisonRoom", "objJettisonRoomWall_Copy5").SetActive (true);
			GOScript.GetObjectRoom ("areaJettisonRoom", "objJettisonRoomWall_Copy6").SetActive (true);
			GOScript.GetObjectRoom ("areaJettisonRoom", "objJettisonRoomWall_Copy7").SetActive (true);
		} else {
			GOScript.GetObjectRoom ("areaJettisonRoom", "objJettisonRoomWall").SetActive (false);
			GOScript.GetObjectRoom ("areaJettisonRoom", "objJettisonRoomWall_Copy").SetActive (false);
			GOScript.GetObjectRoom ("areaJettisonRoom", "objJettisonRoomWall_Copy2").SetActive (false);
			GOScript.GetObjectRoom ("areaJettisonRoom", "objJettisonRoomWall_Copy3").SetActive (false);
			GOScript.GetObjectRoom ("areaJettisonRoom", "objJettisonRoomWall_Copy4").SetActive (false);
			GOScript.GetObjectRoom ("areaJettisonRoom", "objJettisonRoomWall_Copy5").SetActive (false);
			GOScript.GetObjectRoom ("areaJettisonRoom", "objJettisonRoomWall_Copy6").SetActive (false);
			GOScript.GetObjectRoom ("areaJettisonRoom", "objJettisonRoomWall_Copy7").SetActive (false);
		}
		// The dark image appears only when the player has no light source and the reactor is not
		// fixed. The chain object hidden here is set again by the chain block below, so its final
		// state depends on JettisonChainAttached alone.
		if (!BScript.HaveLightSource() && !BScript.CheckStoryElements ("ReactorFixed")) {
			GOScript.GetObjectRoom ("areaJettisonRoom", "imgJettison_Dark").SetActive (true);
			GOScript.GetObjectRoom ("areaJettisonRoom", "imgJettison_Light_Item").SetActive (false);
			GOScript.GetObjectRoom ("areaJettisonRoom", "objJettisonChain").SetActive (false);
		} else { 
			GOScript.GetObjectRoom ("areaJettisonRoom", "imgJettison_Dark").SetActive (false);
			// In the lit case the item image follows itm_jettison, with "itm_none" hiding it, but
			// the JettisonItemPlaced block below sets the same image afterwards.
			if (GScript.itm_jettison == "itm_none") {
				GOScript.GetObjectRoom ("areaJettisonRoom", "imgJettison_Light_Item").SetActive (false);
			} else {
				GOScript.GetObjectRoom ("areaJettisonRoom", "imgJettison_Light_Item").SetActive (true);
			}
		}
		if (!BScript.CheckStoryElements ("JettisonChainAttached")) {
			GOScript.GetObjectRoom ("areaJettisonRoom", "imgJettison_Chain").SetActive (false);
			GOScript.GetObjectRoom ("areaJettisonRoom", "objJettisonChain").SetActive (false);
		} else {
			GOScript.GetObjectRoom ("areaJettisonRoom", "imgJettison_Chain").SetActive (true);
			GOScript.GetObjectRoom ("areaJettisonRoom", "objJettisonChain").SetActive (true);
		}
		// This block runs last, so imgJettison_Light_Item ends up visible exactly when
		// JettisonItemPlaced is set. For example, a dark room with the item placed shows both
		// imgJettison_Dark and the item image.
		if (!BScript.CheckStoryElements ("JettisonItemPlaced")) { GOScript.GetObjectRoom ("areaJettisonRoom", "imgJettison_Light_Item").SetActive (false); } else {
			GOScript.GetObjectRoom ("areaJettisonRoom", "imgJettison_Light_Item").SetActive (true);
		}
		if (GScript.CameFrom ["JettisonRoom"] != "Loaded") {
			UpdateTransitionsScript UTScript = areaContainer.GetComponent<UpdateTransitionsScript>();
		}
	}
}
