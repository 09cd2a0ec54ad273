using UnityEngine;

/// <summary>
/// Sets up the prison room each time it becomes active and plays the door-closing intro the first
/// time the player arrives from elsewhere.
/// </summary>
public class AreaPrisonMainScript : MonoBehaviour
{
	//functions
	//LoadMe (initialize room and story elements) tmrPrisonDoorClosing (cutscene intro)

	//this function is executed when this scene gets active
	public void LoadMe ()
	{
		GameObject GameManager = GameObject.Find ("areaContainer");
		GlobalVariables GlobalVariables_SCR = GameManager.GetComponent <GlobalVariables> ();
		AreaContainerScript AreaContainerScript_SCR = GameManager.GetComponent <AreaContainerScript> ();
		GetObjectScript GetObjectScript_SCR = GameManager.GetComponent <GetObjectScript> ();
		TextUpdateScript TextUpdateScript_SCR = GetObjectScript_SCR.GetUIObject ("lblTextOutput").GetComponent <TextUpdateScript> ();
		BooleansScript BooleansScript_SCR = GameManager.GetComponent <BooleansScript> ();
		GlobalVariables_SCR.PausedRoom = "Prison"; //set this room as paused previous one (when exiting video with camera or pause)

		//put room in waypoint memory if it's not there already
		if (GlobalVariables_SCR.CameFrom.ContainsKey ("Prison") == false)
		{
			// Marks the room as already visited, so a later LoadMe sees "Loaded" and skips the
			// intro cutscene.
			GlobalVariables_SCR.CameFrom.Add ("Prison", "Loaded");
		}

		//hide/show objects based on story elements
		if (BooleansScript_SCR.CheckStoryElements ("PrisonMattress1Cut") == false)
		{
			GetObjectScript_SCR.GetObjectRoom ("areaPrison", "imgPrisonMattress1").SetActive (false);
		}
		else
		{
			GetObjectScript_SCR.GetObjectRoom ("areaPrison", "imgPrisonMattress1").SetActive (true);
		}

		if (BooleansScript_SCR.CheckStoryElements ("PrisonMattress2Cut") == false)
		{
			GetObjectScript_SCR.GetObjectRoom ("areaPrison", "imgPrisonMattress2").SetActive (false);
		}	
		else
		{
			GetObjectScript_SCR.GetObjectRoom ("areaPrison", "imgPrisonMattress2").SetActive (true);
		}	

		//meat in rust bowl
		if (BooleansScript_SCR.CheckStoryElements ("TookPrisonMeat") == false)
		{
			GetObjectScript_SCR.GetObjectRoom ("areaPrison", "imgPrisonMeat").SetActive (true);
			GetObjectScript_SCR.GetObjectRoom ("areaPrison", "objPrisonMeat").SetActive (true);
		}
		else
		{
			GetObjectScript_SCR.GetObjectRoom ("areaPrison", "imgPrisonMeat").SetActive (false);
			GetObjectScript_SCR.GetObjectRoom ("areaPrison", "objPrisonMeat").SetActive (false);
		}

		//chair broken leg
		if(BooleansScript_SCR.CheckStoryElements("TookPrisonChairLeg") == false)
		{
			GetObjectScript_SCR.GetObjectRoom ("areaPrison", "imgPrisonWood").SetActive (true);
			GetObjectScript_SCR.GetObjectRoom ("areaPrison", "objPrisonChairLeg").SetActive (true);
		}
		else
		{
			GetObjectScript_SCR.GetObjectRoom ("areaPrison", "imgPrisonWood").SetActive (false);
			GetObjectScript_SCR.GetObjectRoom ("areaPrison", "objPrisonChairLeg").SetActive (false);
		}

		//laser grid gone
		if(BooleansScript_SCR.CheckStoryElements("PrisonLaserGridDisabled") == false)
		{
			GetObjectScript_SCR.GetObjectRoom ("areaPrison", "imgPrisonLaser").SetActive (true);
		}
		else
		{
			GetObjectScript_SCR.GetObjectRoom ("areaPrison", "imgPrisonLaser").SetActive (false);
		}

		//if not to skip the cutscene - CameFrom is not THIS room, it is previous room, where player came from 
		if (GlobalVariables_SCR.CameFrom ["Prison"] != "Loaded")
		{
			UpdateTransitionsScript UpdateTransitionsScript_SCR = GameManager.GetComponent <UpdateTransitionsScript> ();
			GetObjectScript_SCR.GetObjectRoom ("areaPrison", "imgPrisonDoorClose").SetActive (false); //door is open

			// Hides the laser regardless of story state; tmrPrisonDoorClosing does not turn it
			// back on.
			GetObjectScript_SCR.GetObjectRoom ("areaPrison", "imgPrisonLaser").SetActive (false); //visually laser will be off before sound effect is played...

			// The name string must match the method name exactly, since Invoke finds it by name
			// and gives no compile-time check.
			Invoke ("tmrPrisonDoorClosing", 0.5f); //delay door closing
		}
		else if (GlobalVariables_SCR.CameFrom ["Prison"] == "Loaded")
		{
			GetObjectScript_SCR.GetObjectRoom ("areaPrison", "imgPrisonDoorClose").SetActive (true); //close door
		}
	}

	//door closing
	public void tmrPrisonDoorClosing ()
	{
		GameObject GameManager = GameObject.Find ("areaContainer");
		GameObject Common_Sounds_gameobject = GameObject.Find ("Common_Sounds");
		GlobalVariables GlobalVariables_SCR = GameManager.GetComponent <GlobalVariables> ();
		AreaContainerScript AreaContainerScript_SCR = GameManager.GetComponent <AreaContainerScript> ();
		GetObjectScript GetObjectScript_SCR = GameManager.GetComponent <GetObjectScript> ();
		TextUpdateScript TextUpdateScript_SCR = GetObjectScript_SCR.GetUIObject ("lblTextOutput").GetComponent <TextUpdateScript> ();
		BooleansScript BooleansScript_SCR = GameManager.GetComponent <BooleansScript> ();

		DefineAllAudioScript DefineAllAudioScript_SCR = Common_Sounds_gameobject.GetComponent <DefineAllAudioScript> ();
		DefineAllAudioScript_SCR.PlaySoundOrVoice ("sndGlobal_Interior_door_closed");

		// Frees and shows the cursor once the intro ends, which is the state other scenes expect
		// for play.
		Cursor.lockState = CursorLockMode.None;
		Cursor.visible = true;
		GetObjectScript_SCR.GetObjectRoom ("areaPrison", "imgPrisonDoorClose").SetActive (true); //close door
	}
}
