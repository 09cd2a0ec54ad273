/*
 * Sets up the room's visible objects from story flags each time LoadMe is called, and records this
 * room as the paused room. Eight wall objects appear only while the bunker is known about but not
 * yet found. The eyeglasses, helmet and book are shown only while not taken, and the book also
 * needs the safe open. The CameFrom dictionary then picks the door state: a stored "Loaded" shows
 * the door at once, while any other value hides it and schedules tmrAlexandrasRoomDoorsClosing by
 * name to play the closing sound, free the cursor and show the door.
 */
using UnityEngine;

public class AreaAlexandrasRoomMainScript : MonoBehaviour 
{

	public void LoadMe ()
	{
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GlobalVariables GlobalVariables = areaContainer.GetComponent<GlobalVariables> ();
		AreaContainerScript AreaContainer = areaContainer.GetComponent<AreaContainerScript> ();
		GetObjectScript GetObject = areaContainer.GetComponent <GetObjectScript> ();
		TextUpdateScript textUpdate = GetObject.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript BooleansAll = areaContainer.GetComponent<BooleansScript> ();

		// Set before any of the flag checks, so it is recorded even if a later lookup fails.
		GlobalVariables.PausedRoom = "AlexandrasRoom";
		// Both flags must agree. Knowing about the bunker without having found it shows all eight
		// walls; before learning of it, or once it is found, they are hidden again.
		if (BooleansAll.CheckStoryElements ("KnowsAboutBunker") 
			&& !BooleansAll.CheckStoryElements ("FoundBunker")) 
		{
			GetObject.GetObjectRoom ("areaAlexandrasRoom","objAlexandrasRoomWall").SetActive(true);
			GetObject.GetObjectRoom ("areaAlexandrasRoom","objAlexandrasRoomWall_Copy").SetActive(true);
			GetObject.GetObjectRoom ("areaAlexandrasRoom","objAlexandrasRoomWall_Copy2").SetActive(true);
			GetObject.GetObjectRoom ("areaAlexandrasRoom","objAlexandrasRoomWall_Copy3").SetActive(true);
			GetObject.GetObjectRoom ("areaAlexandrasRoom","objAlexandrasRoomWall_Copy4").SetActive(true);
			GetObject.GetObjectRoom ("areaAlexandrasRoom","objAlexandrasRoomWall_Copy5").SetActive(true);
			GetObject.GetObjectRoom ("areaAlexandrasRoom","objAlexandrasRoomWall_Copy6").SetActive(true);
			GetObject.GetObjectRoom ("areaAlexandrasRoom","objAlexandrasRoomWall_Copy7").SetActive(true);
		}
		else
		{
			GetObject.GetObjectRoom ("areaAlexandrasRoom","objAlexandrasRoomWall").SetActive(false);
			GetObject.GetObjectRoom ("areaAlexandrasRoom","objAlexandrasRoomWall_Copy").SetActive(false);
			GetObject.GetObjectRoom ("areaAlexandrasRoom","objAlexandrasRoomWall_Copy2").SetActive(false);
			GetObject.GetObjectRoom ("areaAlexandrasRoom","objAlexandrasRoomWall_Copy3").SetActive(false);
			GetObject.GetObjectRoom ("areaAlexandrasRoom","objAlexandrasRoomWall_Copy4").SetActive(false);
			GetObject.GetObjectRoom ("areaAlexandrasRoom","objAlexandrasRoomWall_Copy5").SetActive(false);
			GetObject.GetObjectRoom ("areaAlexandrasRoom","objAlexandrasRoomWall_Copy6").SetActive(false);
			GetObject.GetObjectRoom ("areaAlexandrasRoom","objAlexandrasRoomWall_Copy7").SetActive(false);
		}

		// The image and the clickable object are switched together, so a taken item can neither be
		// seen nor clicked.
		if (BooleansAll.CheckStoryElements ("TookAlexandrasRoomEyeglasses")) 
		{
			GetObject.GetObjectRoom ("areaAlexandrasRoom","imgAlexandrasRoomEyeglasses").SetActive(false);
			GetObject.GetObjectRoom ("areaAlexandrasRoom","objAlexandrasRoomEyeglasses").SetActive(false);
		}
		else
		{
			GetObject.GetObjectRoom ("areaAlexandrasRoom","imgAlexandrasRoomEyeglasses").SetActive(true);
			GetObject.GetObjectRoom ("areaAlexandrasRoom","objAlexandrasRoomEyeglasses").SetActive(true);
		}

		if (BooleansAll.CheckStoryElements ("TookAlexandrasRoomHelmet")) 
		{
			GetObject.GetObjectRoom ("areaAlexandrasRoom","imgAlexandrasRoomHelmet").SetActive(false);
			GetObject.GetObjectRoom ("areaAlexandrasRoom","objAlexandrasRoomHelmet").SetActive(false);
		}
		else
		{
			GetObject.GetObjectRoom ("areaAlexandrasRoom","imgAlexandrasRoomHelmet").SetActive(true);
			GetObject.GetObjectRoom ("areaAlexandrasRoom","objAlexandrasRoomHelmet").SetActive(true);
		}

		// The book sits inside the safe. While the safe is closed it stays hidden even if it was
		// never taken. Once the safe is open, TookAlexandrasRoomBook decides whether it shows.
		if (!BooleansAll.CheckStoryElements ("AlexandrasSafeOpen")) 
		{
			GetObject.GetObjectRoom ("areaAlexandrasRoom","imgAlexandrasRoomSafeOpen").SetActive(false);
			GetObject.GetObjectRoom ("areaAlexandrasRoom","imgAlexandrasRoomSafeClosed").SetActive(true);
			GetObject.GetObjectRoom ("areaAlexandrasRoom","imgAlexandrasRoomBook").SetActive(false);
			GetObject.GetObjectRoom ("areaAlexandrasRoom","objAlexandrasRoomBook").SetActive(false);
		}
		else
		{
			GetObject.GetObjectRoom ("areaAlexandrasRoom","imgAlexandrasRoomSafeOpen").SetActive(true);
			GetObject.GetObjectRoom ("areaAlexandrasRoom","imgAlexandrasRoomSafeClosed").SetActive(false);
			if (!BooleansAll.CheckStoryElements ("TookAlexandrasRoomBook")) 
			{
				GetObject.GetObjectRoom ("areaAlexandrasRoom","imgAlexandrasRoomBook").SetActive(true);
				GetObject.GetObjectRoom ("areaAlexandrasRoom","objAlexandrasRoomBook").SetActive(true);
			}
			else
			{
				GetObject.GetObjectRoom ("areaAlexandrasRoom","imgAlexandrasRoomBook").SetActive(false);
				GetObject.GetObjectRoom ("areaAlexandrasRoom","objAlexandrasRoomBook").SetActive(false);
			}
		}

		// This guard is needed because the indexer on the next check throws KeyNotFoundException
		// for a missing key. A first visit therefore stores "Loaded" and takes the plain door
		// path.
		if (!GlobalVariables.CameFrom.ContainsKey ("AlexandrasRoom")) 
		{
			GlobalVariables.CameFrom.Add ("AlexandrasRoom","Loaded");
		}

		// Any stored value other than "Loaded" takes the door-closing path. The else-if below is
		// then just the remaining case.
		if (GlobalVariables.CameFrom ["AlexandrasRoom"] != "Loaded") 
		{	
			UpdateTransitionsScript UpdateTransitions = areaContainer.GetComponent<UpdateTransitionsScript> ();
			GetObject.GetObjectRoom ("areaAlexandrasRoom", "imgAlexandrasRoomDoor").SetActive (false);
			// The door stays hidden for 0.5 seconds until the callback shows it. Invoke finds the
			// method by its string name, so renaming tmrAlexandrasRoomDoorsClosing breaks this
			// call without a compile error.
			Invoke ("tmrAlexandrasRoomDoorsClosing",0.5f);
		}
		else if (GlobalVariables.CameFrom ["AlexandrasRoom"] == "Loaded") 
		{
			GetObject.GetObjectRoom ("areaAlexandrasRoom", "imgAlexandrasRoomDoor").SetActive (true);
		}



	}

	/// <summary>
	/// Runs 0.5 seconds after LoadMe on the door-closing path. It looks up its own components again
	/// because Invoke passes no arguments.
	/// </summary>
	public void tmrAlexandrasRoomDoorsClosing()
	{
		GameObject areaContainer = GameObject.Find ("areaContainer");	
		GameObject Common_Sounds = GameObject.Find ("Common_Sounds");
		GlobalVariables GlobalVariables = areaContainer.GetComponent<GlobalVariables> ();
		AreaContainerScript AreaContainer = areaContainer.GetComponent<AreaContainerScript> ();
		GetObjectScript GetObject = areaContainer.GetComponent <GetObjectScript> ();
		TextUpdateScript textUpdate = GetObject.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript BooleansAll = areaContainer.GetComponent<BooleansScript> ();
		DefineAllAudioScript DefineAllAudio = Common_Sounds.GetComponent<DefineAllAudioScript> ();
		
		DefineAllAudio.PlaySoundOrVoice ("sndGlobal_UpperDeck_door_closes");			
		// Gives the pointer back as unlocked and visible, alongside the closing sound and the
		// reappearing door.
		Cursor.lockState = CursorLockMode.None;
		Cursor.visible = true;
		GetObject.GetObjectRoom ("areaAlexandrasRoom", "imgAlexandrasRoomDoor").SetActive (true);
	}
}
