/*
 * Handles the east bedroom door. Hovering shows a verb-plus-object hint chosen by the current
 * action in GlobalVariables.Act, and a click answers according to that action. The open action
 * hides the door picture, locks the cursor, records where the player came from and plays the door
 * sound. Half a second later it switches to the crew quarters area and runs that area's LoadMe.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Networking;
using UnityEngine.Video;

public class ObjEastBedroomDoorScript : MonoBehaviour
{
	/// <summary>
	/// Unity calls this every frame while the pointer is over the collider, so the hint is
	/// rewritten each frame. An Act value outside the five shown leaves the label untouched.
	/// </summary>
	public void OnMouseOver ()
	{
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GlobalVariables gblVar = areaContainer.GetComponent<GlobalVariables> ();
		AreaContainerScript arCont = areaContainer.GetComponent<AreaContainerScript> ();
		GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript> ();
		TextUpdateScript txtUpdScr = getObject.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript boolCont = areaContainer.GetComponent<BooleansScript> ();
		if (gblVar.Act == "Examine") {
			txtUpdScr.ShowTextOutput ("Examine the door");
		} else if (gblVar.Act == "Use") {
			txtUpdScr.ShowTextOutput ("Use the door");
		} else if (gblVar.Act == "Take") {
			txtUpdScr.ShowTextOutput ("Take the door");
		} else if (gblVar.Act == "OpenClose") {
			txtUpdScr.ShowTextOutput ("Open the door");
		} else if (gblVar.Act == "UseWith") {
			// For UseWith, the item text is put in front of the object, so "X" becomes "X the
			// door". English goes to ShowTextOutput and Russian to ShowTranslation, and any other
			// language shows nothing.
			if(gblVar.Language == "English"){
				txtUpdScr.ShowTextOutput (gblVar.ItemsUsedText + " the door");
			} else if(gblVar.Language == "Russian"){
				txtUpdScr.ShowTranslation (gblVar.ItemsUsedText + " на дверь");
			}
		}
	}

	/// <summary>
	/// Runs once per press over the collider. Examine, Use and Take only answer with text or voice,
	/// while OpenClose starts the move to another area.
	/// </summary>
	public void OnMouseDown ()
	{
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject thePlayer = GameObject.Find ("Inventory");
		GameObject theCommonSounds = GameObject.Find ("Common_Sounds");
		GlobalVariables gblVar = areaContainer.GetComponent<GlobalVariables> ();
		GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript> ();
		TextUpdateScript txtUpdScr = getObject.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		GenericPhraseScript gnrPh = areaContainer.GetComponent<GenericPhraseScript> ();
		DefineAllAudioScript theDefineAllAudio = theCommonSounds.GetComponent<DefineAllAudioScript> ();
		if (gblVar.Act == "Examine") {
			txtUpdScr.ShowTextOutput ("Back to Crew Quarters");
		} else if (gblVar.Act == "Use") {
			txtUpdScr.ShowTextOutput ("And why not open?");
			theDefineAllAudio.PlayVoiceover ("vcoInteract_EastBedroom_And_why_not_open");
		} else if (gblVar.Act == "Take") {
			txtUpdScr.ShowTextOutput ("A door? Sure!");
			theDefineAllAudio.PlayVoiceover ("vcoInteract_EastBedroom_A_door_Sure");
		} else if (gblVar.Act == "OpenClose") {
			// Hides the door picture at once, then locks and hides the cursor for the half-second
			// transition.
			getObject.GetObjectRoom ("areaEastBedroom", "imgEastBedroomDoor").SetActive(false);
			Cursor.lockState = CursorLockMode.Locked;
			Cursor.visible = false;
			// Stores, under the key CrewQuarters, that the player is arriving from EastBedroom.
			gblVar.CameFrom ["CrewQuarters"] = "EastBedroom";
			theDefineAllAudio.PlaySoundOrVoice ("sndDoorOpens");
			Invoke ("tmrEastBedroomDoorOpening", 0.5f);
		} else if (gblVar.Act == "UseWith") {
			gnrPh.GenericPhrase ();
		}
	}

	/// <summary>
	/// Finds the crew quarters area by name in MediumAreas, and the loop keeps the last match. If
	/// nothing matches, areaCrewQuarters stays the new empty object, GetComponent returns null and
	/// the LoadMe call throws.
	/// </summary>
	public void tmrEastBedroomDoorOpening ()
	{
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject thePlayer = GameObject.Find ("Inventory");
		GameObject areaCrewQuarters = new GameObject ();
		AreaContainerScript arCont = areaContainer.GetComponent<AreaContainerScript> ();
		InventoryVisual thePlayerIVis = thePlayer.GetComponent<InventoryVisual> ();
		string areaCrewQuartersName = "areaCrewQuarters";
		string areaCrewQuartersMainScriptName = "AreaCrewQuartersMainScript";
		foreach (GameObject currentArea in arCont.MediumAreas) {
			if (currentArea.name == areaCrewQuartersName) {
				areaCrewQuarters = currentArea;
			}
		}
		GlobalVariables gblVar = areaContainer.GetComponent<GlobalVariables> ();
		AreaCrewQuartersMainScript theScriptAreaCrewQuarters = areaCrewQuarters.GetComponent<AreaCrewQuartersMainScript> ();
		// LoadMe runs only after ActivateArea has been called with the same area name, and
		// ActionsReset comes last, after the new area is loaded.
		arCont.AreaTransition ();
		arCont.ActivateArea (areaCrewQuartersName);
		theScriptAreaCrewQuarters.LoadMe ();
		thePlayerIVis.ActionsReset ();
	}
}
