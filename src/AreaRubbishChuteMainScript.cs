/*
 * Sets up the rubbish chute room on each load, choosing which shelf, flashlight, nails, board,
 * blood and door objects are visible from story flags read through BooleansScript. LoadMe first
 * makes its own pass over the TrashCabinetStatus flags and applies the nails and BoardBroken
 * rules. It then calls UpdateCabinetStatus, and for every object that method sets, its choice is
 * the one that stays. Last, LoadMe records the arrival in the CameFrom dictionary of
 * GlobalVariables. When the player came from another room, it schedules tmrRubbishChuteDoorClosing
 * half a second later to play the door sound and show the door again. All shared state lives in
 * components on the areaContainer and Common_Sounds objects, which each method looks up again.
 */
using UnityEngine;
using UnityEngine.UI;
public class AreaRubbishChuteMainScript : MonoBehaviour
{
	// do not keep track of anything to load 

	public void LoadMe()
	{
		// attach logic to this room

		GameObject area_container = GameObject.Find ("areaContainer");
		// LoadMe needs an active object named areaContainer that carries GlobalVariables,
		// GetObjectScript and BooleansScript. GameObject.Find returns null when no active object
		// has that name, and the GetComponent calls here would then throw before any room object
		// is changed.
		GlobalVariables GLOBALVARIABLES = area_container.GetComponent<GlobalVariables> ();
		AreaContainerScript AREACONTAINERSCRIPT = area_container.GetComponent<AreaContainerScript> ();
		GetObjectScript GETOBJECTSCRIPT = area_container.GetComponent<GetObjectScript> ();
		GameObject LBLTEXTOUTPUT = GETOBJECTSCRIPT.GetUIObject("lblTextOutput");
		TextUpdateScript TEXTUPDATESCRIPT = LBLTEXTOUTPUT.GetComponent<TextUpdateScript>();
		BooleansScript BOOLEANSSCRIPT = area_container.GetComponent<BooleansScript>();
		// PausedRoom takes this room's key before anything else is changed; the same key,
		// RubbishChute, is used further down for CameFrom.
		GLOBALVARIABLES.PausedRoom = "RubbishChute";
		// First pass over the cabinet flags. The branches are tested in order 1 to 5, so when
		// several flags are set the lowest number wins: with Status2 and Status4 both set, only
		// the Status2 branch runs. With no flag set, the closed shelf is the only cabinet image
		// shown.
		if (BOOLEANSSCRIPT.CheckStoryElements("TrashCabinetStatus1") == false && BOOLEANSSCRIPT.CheckStoryElements("TrashCabinetStatus2") == false && BOOLEANSSCRIPT.CheckStoryElements("TrashCabinetStatus3") == false && BOOLEANSSCRIPT.CheckStoryElements("TrashCabinetStatus4") == false && BOOLEANSSCRIPT.CheckStoryElements("TrashCabinetStatus5") == false) {
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","imgRubbishChuteShelfClosed").SetActive (true);
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","imgRubbishChuteShelfOpen").SetActive (false);
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","imgRubbishChuteFlashlight").SetActive (false);
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","objRubbishChuteFlashlight").SetActive (false);
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","imgRubbishChuteNails").SetActive (false);
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","imgRubbishChuteShelfFallen").SetActive (false);
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","objRubbishChuteNails").SetActive (false);
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","objRubbishChuteNails_Copy").SetActive (false);
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","objRubbishChuteBoard").SetActive (false);
		} else if (BOOLEANSSCRIPT.CheckStoryElements("TrashCabinetStatus1") == true) {
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","imgRubbishChuteShelfClosed").SetActive (false);
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","imgRubbishChuteShelfOpen").SetActive (true);
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","imgRubbishChuteFlashlight").SetActive (true);
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","objRubbishChuteFlashlight").SetActive (true);
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","imgRubbishChuteNails").SetActive (false);
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","imgRubbishChuteShelfFallen").SetActive (false);
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","objRubbishChuteNails").SetActive (false);
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","objRubbishChuteNails_Copy").SetActive (false);
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","objRubbishChuteBoard").SetActive (false);
		} else if (BOOLEANSSCRIPT.CheckStoryElements("TrashCabinetStatus2") == true) {
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","imgRubbishChuteShelfClosed").SetActive (false);
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","imgRubbishChuteShelfOpen").SetActive (true);
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","imgRubbishChuteFlashlight").SetActive (false);
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","objRubbishChuteFlashlight").SetActive (false);
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","imgRubbishChuteNails").SetActive (false);
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","imgRubbishChuteShelfFallen").SetActive (false);
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","objRubbishChuteNails").SetActive (false);
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","objRubbishChuteNails_Copy").SetActive (false);
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","objRubbishChuteBoard").SetActive (false);
		} else if (BOOLEANSSCRIPT.CheckStoryElements("TrashCabinetStatus3") == true) {
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","imgRubbishChuteShelfClosed").SetActive (false);
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","imgRubbishChuteShelfOpen").SetActive (true);
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","imgRubbishChuteFlashlight").SetActive (false);
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","objRubbishChuteFlashlight").SetActive (false);
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","imgRubbishChuteNails").SetActive (true);
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","imgRubbishChuteShelfFallen").SetActive (false);
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","objRubbishChuteNails").SetActive (true);
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","objRubbishChuteNails_Copy").SetActive (true);
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","objRubbishChuteBoard").SetActive (false);
		} else if (BOOLEANSSCRIPT.CheckStoryElements("TrashCabinetStatus4") == true) {
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","imgRubbishChuteShelfClosed").SetActive (false);
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","imgRubbishChuteShelfOpen").SetActive (false);
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","imgRubbishChuteFlashlight").SetActive (false);
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","objRubbishChuteFlashlight").SetActive (false);
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","imgRubbishChuteNails").SetActive (false);
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","imgRubbishChuteShelfFallen").SetActive (true);
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","objRubbishChuteNails").SetActive (false);
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","objRubbishChuteNails_Copy").SetActive (false);
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","objRubbishChuteBoard").SetActive (true);
		} else if (BOOLEANSSCRIPT.CheckStoryElements("TrashCabinetStatus5") == true) {
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","imgRubbishChuteShelfClosed").SetActive (true);
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","imgRubbishChuteShelfOpen").SetActive (false);
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","imgRubbishChuteFlashlight").SetActive (false);
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","objRubbishChuteFlashlight").SetActive (false);
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","imgRubbishChuteNails").SetActive (false);
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","imgRubbishChuteShelfFallen").SetActive (false);
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","objRubbishChuteNails").SetActive (false);
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","objRubbishChuteNails_Copy").SetActive (false);
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","objRubbishChuteBoard").SetActive (false);
		}
		// We might have used nails to put down the shelf. When we are close to the shelf then they should disappear
		GETOBJECTSCRIPT.GetObjectRoom("areaRubbishChute","objRubbishChuteNails").SetActive(false);
		GETOBJECTSCRIPT.GetObjectRoom("areaRubbishChute","objRubbishChuteNails_Copy").SetActive(false);
		// The board set here does not last, because UpdateCabinetStatus, called next, sets
		// objRubbishChuteBoard in each of its branches.
		if (BOOLEANSSCRIPT.CheckStoryElements ("BoardBroken") == false) {
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","objRubbishChuteBoard").SetActive (false);
		} else {
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","objRubbishChuteBoard").SetActive (true);
		}

		// UpdateCabinetStatus runs the flag chain again with extra rules, and its result wins for
		// the objects it sets. Under Status3, the nails image and objRubbishChuteNails come back
		// only if NailsFallen is set. Under Status4, the fallen shelf and board show only if
		// BoardBroken is set. It never touches objRubbishChuteNails_Copy, which therefore stays
		// hidden from the step above.
		UpdateCabinetStatus ();
		// The blood image stays until WipedBloodInRubbishChute is set by the wipe video.
		if (BOOLEANSSCRIPT.CheckStoryElements("WipedBloodInRubbishChute") == false) {
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","imgRubbishChuteBlood").SetActive (true);
		} else {
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","imgRubbishChuteBlood").SetActive (false);
		}
		
		GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","imgRubbishChuteBlood.Margin = new Thickness(0, 0, 0, 0");

		// CameFrom maps a room key to where the player arrived from. A first visit gets the value
		// Loaded, so the indexed reads below always find the key.
		if (!GLOBALVARIABLES.CameFrom.ContainsKey ("RubbishChute")) {
			GLOBALVARIABLES.CameFrom.Add ("RubbishChute","Loaded");
		}

		// Arriving from the Kitchen hides the door image; the delayed call below shows it again.
		if (GLOBALVARIABLES.CameFrom ["RubbishChute"] == "Kitchen") {
			GETOBJECTSCRIPT.GetObjectRoom("areaRubbishChute","imgRubbishChuteDoor").SetActive(false);
		}
		// Any value other than Loaded means something set the arrival before this load. It is
		// reset to Loaded at once, so a later LoadMe with no new arrival skips the door sequence.
		// Example: with Kitchen stored, the door is hidden now, the value becomes Loaded, and 0.5
		// s later tmrRubbishChuteDoorClosing shows the door with its sound.
		if (GLOBALVARIABLES.CameFrom["RubbishChute"] != "Loaded")
		{
			UpdateTransitionsScript UPDATETRANSITIONSSCRIPT = area_container.GetComponent<UpdateTransitionsScript>();
			GLOBALVARIABLES.CameFrom["RubbishChute"] = "Loaded";
			// Invoke finds the method by its string name on this component, so renaming
			// tmrRubbishChuteDoorClosing without changing this string means the call no longer
			// reaches it.
			Invoke("tmrRubbishChuteDoorClosing",0.50f);        
		}
	} // void LoadMe()
	/// <summary>
	/// Runs half a second after LoadMe for an arriving player. It looks up its components again
	/// because the class keeps no references between calls.
	/// </summary>
	public void tmrRubbishChuteDoorClosing()
	{
		GameObject area_container = GameObject.Find ("areaContainer");
		GameObject LBLTEXTOUTPUT;
		GameObject common_sounds = GameObject.Find ("Common_Sounds");
		GlobalVariables GLOBALVARIABLES = area_container.GetComponent<GlobalVariables> ();
		AreaContainerScript AREACONTAINERSCRIPT = area_container.GetComponent<AreaContainerScript> ();
		GetObjectScript GETOBJECTSCRIPT = area_container.GetComponent<GetObjectScript> ();
		LBLTEXTOUTPUT = GETOBJECTSCRIPT.GetUIObject("lblTextOutput");
		TextUpdateScript TEXTUPDATESCRIPT = LBLTEXTOUTPUT.GetComponent<TextUpdateScript>();
		BooleansScript BOOLEANSSCRIPT = area_container.GetComponent<BooleansScript> ();
		DefineAllAudioScript DEFINEALLAUDIOSCRIPT = common_sounds.GetComponent<DefineAllAudioScript>();
		// Plays the door sound, hands the cursor back unlocked and visible, then shows the door
		// image that LoadMe hides on arrival from the Kitchen.
		DEFINEALLAUDIOSCRIPT.PlaySoundOrVoice ("sndDoorCloses");
		Cursor.lockState = CursorLockMode.None;
		Cursor.visible = true;		
		GETOBJECTSCRIPT.GetObjectRoom("areaRubbishChute","imgRubbishChuteDoor").SetActive(true);
	} // tmrRubbishChuteDoorClosing()
	/// <summary>
	/// Sets the cabinet objects from the TrashCabinetStatus flags, taking the first set flag in the
	/// order 1 to 5. Unlike LoadMe's first pass, it also reads NailsFallen and BoardBroken. It is
	/// public and finds everything it uses by itself, so it needs no earlier call.
	/// </summary>
	public void UpdateCabinetStatus()
	{
		GameObject area_container = GameObject.Find ("areaContainer");
		GlobalVariables GLOBALVARIABLES = area_container.GetComponent<GlobalVariables> ();
		AreaContainerScript AREACONTAINERSCRIPT = area_container.GetComponent<AreaContainerScript> ();
		GetObjectScript GETOBJECTSCRIPT = area_container.GetComponent<GetObjectScript> ();
		GameObject LBLTEXTOUTPUT = GETOBJECTSCRIPT.GetUIObject("lblTextOutput");
		TextUpdateScript TEXTUPDATESCRIPT = LBLTEXTOUTPUT.GetComponent<TextUpdateScript>();
		BooleansScript BOOLEANSSCRIPT = area_container.GetComponent<BooleansScript>();

		// No cabinet flag set: only the closed shelf is shown, and everything else is hidden.
		if (BOOLEANSSCRIPT.CheckStoryElements("TrashCabinetStatus1") == false && BOOLEANSSCRIPT.CheckStoryElements("TrashCabinetStatus2") == false && 
		    BOOLEANSSCRIPT.CheckStoryElements("TrashCabinetStatus3") == false && BOOLEANSSCRIPT.CheckStoryElements("TrashCabinetStatus4") == false && 
		    BOOLEANSSCRIPT.CheckStoryElements("TrashCabinetStatus5") == false && BOOLEANSSCRIPT.CheckStoryElements("TrashCabinetStatus5") == false) {
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","imgRubbishChuteShelfClosed").SetActive (true);
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","imgRubbishChuteShelfOpen").SetActive (false);
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","imgRubbishChuteShelfFallen").SetActive (false);
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","imgRubbishChuteFlashlight").SetActive (false);
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","objRubbishChuteFlashlight").SetActive (false);
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","imgRubbishChuteNails").SetActive (false);
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","objRubbishChuteNails").SetActive (false);
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","objRubbishChuteBoard").SetActive (false);
		} else if (BOOLEANSSCRIPT.CheckStoryElements("TrashCabinetStatus1") == true) {
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","imgRubbishChuteShelfClosed").SetActive (false);
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","imgRubbishChuteShelfOpen").SetActive (true);
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","imgRubbishChuteShelfFallen").SetActive (false);
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","imgRubbishChuteFlashlight").SetActive (true);
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","objRubbishChuteFlashlight").SetActive (true);
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","imgRubbishChuteNails").SetActive (false);
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","objRubbishChuteNails").SetActive (false);
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","objRubbishChuteBoard").SetActive (false);
		} else if (BOOLEANSSCRIPT.CheckStoryElements("TrashCabinetStatus2") == true) {
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","imgRubbishChuteShelfClosed").SetActive (false);
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","imgRubbishChuteShelfOpen").SetActive (true);
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","imgRubbishChuteShelfFallen").SetActive (false);
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","imgRubbishChuteFlashlight").SetActive (false);
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","objRubbishChuteFlashlight").SetActive (false);
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","imgRubbishChuteNails").SetActive (false);
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","objRubbishChuteNails").SetActive (false);
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","objRubbishChuteBoard").SetActive (false);
		} else if (BOOLEANSSCRIPT.CheckStoryElements("TrashCabinetStatus3") == true) {
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","imgRubbishChuteShelfClosed").SetActive (false);
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","imgRubbishChuteShelfOpen").SetActive (true);
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","imgRubbishChuteShelfFallen").SetActive (false);
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","imgRubbishChuteFlashlight").SetActive (false);
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","objRubbishChuteFlashlight").SetActive (false);
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","objRubbishChuteBoard").SetActive (false);
			if (BOOLEANSSCRIPT.CheckStoryElements ("NailsFallen")) {
				GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","imgRubbishChuteNails").SetActive (true);
				GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","objRubbishChuteNails").SetActive (true);
			} else {
				GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","imgRubbishChuteNails").SetActive (false);
				GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","objRubbishChuteNails").SetActive (false);
			}
		} else if (BOOLEANSSCRIPT.CheckStoryElements("TrashCabinetStatus4") == true) {
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","imgRubbishChuteShelfClosed").SetActive (false);
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","imgRubbishChuteShelfOpen").SetActive (false);
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","imgRubbishChuteFlashlight").SetActive (false);
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","imgRubbishChuteNails").SetActive (false);
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","objRubbishChuteNails").SetActive (false);
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","objRubbishChuteFlashlight").SetActive (false);
			if (BOOLEANSSCRIPT.CheckStoryElements ("BoardBroken")) {
				GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","imgRubbishChuteShelfFallen").SetActive (true);
				GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","objRubbishChuteBoard").SetActive (true);
			} else {
				GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","imgRubbishChuteShelfFallen").SetActive (false);
				GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","objRubbishChuteBoard").SetActive (false);
			}
		} else if (BOOLEANSSCRIPT.CheckStoryElements("TrashCabinetStatus5") == true) {
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","imgRubbishChuteShelfClosed").SetActive (true);
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","imgRubbishChuteShelfOpen").SetActive (false);
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","imgRubbishChuteShelfFallen").SetActive (false);
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","imgRubbishChuteFlashlight").SetActive (false);
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","objRubbishChuteFlashlight").SetActive (false);
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","imgRubbishChuteNails").SetActive (false);
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","objRubbishChuteNails").SetActive (false);
			GETOBJECTSCRIPT.GetObjectRoom ("areaRubbishChute","objRubbishChuteBoard").SetActive (false);
		}
	}

} // AreaRubbishChuteMainScript
