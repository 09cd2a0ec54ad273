/*
 * Rebuilds the medical bay's visible state from shared game flags each time the room is loaded.
 * LoadMe reads story elements through BooleansScript and the per-room CameFrom dictionary in
 * GlobalVariables, then toggles the door, freezer, blood pack and damage images and their
 * clickable objects to match. When the player has just come through a door, that door is drawn
 * open, and half a second later Invoke calls tmrMedicalBayDoorsClosing, which plays a sound,
 * restores the cursor and draws every door closed again.
 */
using UnityEngine;

public class AreaMedicalBayMainScript : MonoBehaviour 
{
	public void LoadMe()
	{
		GameObject objAreaContainer = GameObject.Find ("areaContainer");
		GlobalVariables globalVariables = objAreaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript areaContainerScript = objAreaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript gos = objAreaContainer.GetComponent<GetObjectScript> ();
		TextUpdateScript textUpdateScript = gos.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript booleansScript = objAreaContainer.GetComponent<BooleansScript> ();
		globalVariables.PausedRoom = "MedicalBay";
		// A first visit has no CameFrom entry. Seeding it with Loaded makes the dictionary lookups
		// below safe and sends the method to the branch that simply shows all doors closed.
		if(!globalVariables.CameFrom.ContainsKey("MedicalBay"))
		{
			globalVariables.CameFrom.Add("MedicalBay","Loaded");
		}
		// Once the captain is rescued, the room is marked ransacked, and the check further down
		// turns that into the broken computer and tube images.
		if(booleansScript.CheckStoryElements("CaptainRescued"))
		{
			globalVariables.StoryElements.Add("MedicalBayRansacked");
		}
		// Hiding the door image of the room just left shows that door open. Example: with the
		// entry set to Morgue, only imgMedicalBayMorgueDoor is hidden, and the timer queued at the
		// end closes it again.
		if(globalVariables.CameFrom["MedicalBay"] == "Morgue")
		{
			gos.GetObjectRoom("areaMedicalBay","imgMedicalBayMorgueDoor").SetActive(false);
		}
		if(globalVariables.CameFrom["MedicalBay"] == "PsychiatricWard")
		{
			gos.GetObjectRoom("areaMedicalBay","imgMedicalBayPsychiatricWardDoor").SetActive(false);
		}
		if(globalVariables.CameFrom["MedicalBay"] == "Pharmacy")
		{
			gos.GetObjectRoom("areaMedicalBay","imgMedicalBayPharmacyDoor").SetActive(false);
		}
		// The freezer has three states: never opened (closed, no packs); opened before but now
		// shut (closed, packs 1 and 2 hidden); and open (each pack shown unless its Taken flag is
		// set). Each pack has an image and a separate object, and the two are always toggled
		// together.
		if(!booleansScript.CheckStoryElements("MedicalBayFreezerFirstOpen"))
		{
			gos.GetObjectRoom("areaMedicalBay","imgMedicalBayFreezerOpen").SetActive(false);
			gos.GetObjectRoom("areaMedicalBay","imgMedicalBayFreezerClosed").SetActive(true);
			gos.GetObjectRoom("areaMedicalBay","imgMedicalBayBloodpack1").SetActive(false);
			gos.GetObjectRoom("areaMedicalBay","imgMedicalBayBloodpack2").SetActive(false);
			gos.GetObjectRoom("areaMedicalBay","imgMedicalBayBloodpack3").SetActive(false);
			gos.GetObjectRoom("areaMedicalBay","objMedicalBayBloodPack1").SetActive(false);
			gos.GetObjectRoom("areaMedicalBay","objMedicalBayBloodPack2").SetActive(false);
			gos.GetObjectRoom("areaMedicalBay","objMedicalBayBloodPack3").SetActive(false);
		}
		else
		{
			if(!booleansScript.CheckStoryElements("MedicalBayFreezerOpen"))
			{
				gos.GetObjectRoom("areaMedicalBay","imgMedicalBayFreezerOpen").SetActive(false);
				gos.GetObjectRoom("areaMedicalBay","imgMedicalBayFreezerClosed").SetActive(true);
				gos.GetObjectRoom("areaMedicalBay","imgMedicalBayBloodpack1").SetActive(false);
				gos.GetObjectRoom("areaMedicalBay","imgMedicalBayBloodpack2").SetActive(false);
				gos.GetObjectRoom("areaMedicalBay","objMedicalBayBloodPack1").SetActive(false);
				gos.GetObjectRoom("areaMedicalBay","objMedicalBayBloodPack2").SetActive(false);
			}
			else
			{
				gos.GetObjectRoom("areaMedicalBay","imgMedicalBayFreezerOpen").SetActive(true);
				gos.GetObjectRoom("areaMedicalBay","imgMedicalBayFreezerClosed").SetActive(false);
				if(!booleansScript.CheckStoryElements("MedicalBayBloodpack1Taken"))
				{
					gos.GetObjectRoom("areaMedicalBay","imgMedicalBayBloodpack1").SetActive(true);
					gos.GetObjectRoom("areaMedicalBay","objMedicalBayBloodPack1").SetActive(true);
				}
				else
				{
					gos.GetObjectRoom("areaMedicalBay","imgMedicalBayBloodpack1").SetActive(false);
					gos.GetObjectRoom("areaMedicalBay","objMedicalBayBloodPack1").SetActive(false);
				}
				if(!booleansScript.CheckStoryElements("MedicalBayBloodpack2Taken"))
				{
					gos.GetObjectRoom("areaMedicalBay","imgMedicalBayBloodpack2").SetActive(true);
					gos.GetObjectRoom("areaMedicalBay","objMedicalBayBloodPack2").SetActive(true);
				}
				else
				{
					gos.GetObjectRoom("areaMedicalBay","imgMedicalBayBloodpack2").SetActive(false);
					gos.GetObjectRoom("areaMedicalBay","objMedicalBayBloodPack2").SetActive(false);
				}
			}
			// Pack 3 sits outside the open/shut check, so after the freezer's first opening its
			// image and object follow only MedicalBayBloodpack3Taken, even while the freezer is
			// drawn closed.
			if(!booleansScript.CheckStoryElements("MedicalBayBloodpack3Taken"))
			{
				gos.GetObjectRoom("areaMedicalBay","imgMedicalBayBloodpack3").SetActive(true);
				gos.GetObjectRoom("areaMedicalBay","objMedicalBayBloodPack3").SetActive(true);
			}
			else
			{
				gos.GetObjectRoom("areaMedicalBay","imgMedicalBayBloodpack3").SetActive(false);
				gos.GetObjectRoom("areaMedicalBay","objMedicalBayBloodPack3").SetActive(false);
			}
		}
		if(booleansScript.CheckStoryElements("MedicalBayRansacked"))
		{
			gos.GetObjectRoom("areaMedicalBay","imgMedicalBayBrokenComputer").SetActive(true);
			gos.GetObjectRoom("areaMedicalBay","imgMedicalBayBrokenTube").SetActive(true);
		}
		else
		{
			gos.GetObjectRoom("areaMedicalBay","imgMedicalBayBrokenComputer").SetActive(false);
			gos.GetObjectRoom("areaMedicalBay","imgMedicalBayBrokenTube").SetActive(false);
		}
		// Any value other than Loaded means a door was just shown open. The closing timer is
		// queued and the entry is reset, so a later reload without a new origin takes the else
		// branch.
		if(globalVariables.CameFrom["MedicalBay"] != "Loaded")
		{
			// Invoke finds the method by name on this component after half a second, so renaming
			// tmrMedicalBayDoorsClosing breaks this call without a compile error.
			Invoke("tmrMedicalBayDoorsClosing", 0.5f);
			globalVariables.CameFrom["MedicalBay"] = "Loaded";
		}
		else
		{
			// With no recorded origin, all three doors are drawn closed at once, with no sound.
			gos.GetObjectRoom("areaMedicalBay","imgMedicalBayMorgueDoor").SetActive(true);
			gos.GetObjectRoom("areaMedicalBay","imgMedicalBayPsychiatricWardDoor").SetActive(true);
			gos.GetObjectRoom("areaMedicalBay","imgMedicalBayPharmacyDoor").SetActive(true);
		}
	}

	/// <summary>
	/// Runs half a second after LoadMe when a door was left open. It plays the closing sound, shows
	/// the cursor again and redraws all three doors closed before resetting inventory actions.
	/// </summary>
	public void tmrMedicalBayDoorsClosing()
	{
		GameObject objAreaContainer = GameObject.Find ("areaContainer");
		GameObject objDefAudio = GameObject.Find ("Common_Sounds");
		GameObject objInventory = GameObject.Find ("Inventory");
		GlobalVariables globalVariables = objAreaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript areaContainerScript = objAreaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript gos = objAreaContainer.GetComponent<GetObjectScript> ();
		TextUpdateScript textUpdateScript = gos.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript booleansScript = objAreaContainer.GetComponent<BooleansScript> ();
		DefineAllAudioScript defAllAudioScript = objDefAudio.GetComponent<DefineAllAudioScript>();
		InventoryActions invActions = objInventory.GetComponent<InventoryActions>();
		InventoryVisual invVisual = objInventory.GetComponent<InventoryVisual>();
		defAllAudioScript.PlaySoundOrVoice("sndDoorCloses");
		// Leaves the cursor unlocked and visible whatever its state before, so the player can
		// click again once the door has closed.
		Cursor.lockState = CursorLockMode.None;
		Cursor.visible = true;
		gos.GetObjectRoom("areaMedicalBay","imgMedicalBayMorgueDoor").SetActive(true);
		gos.GetObjectRoom("areaMedicalBay","imgMedicalBayPsychiatricWardDoor").SetActive(true);
		gos.GetObjectRoom("areaMedicalBay","imgMedicalBayPharmacyDoor").SetActive(true);
		invVisual.ActionsReset();
	}

	/// <summary>
	/// Follows the same steps as tmrMedicalBayDoorsClosing and differs only in playing the pharmacy
	/// door sound. All three doors are redrawn closed, not just the pharmacy one.
	/// </summary>
	public void tmrMedicalBayPharmacyDoorClosing()
	{
		GameObject objAreaContainer = GameObject.Find ("areaContainer");
		GameObject objDefAudio = GameObject.Find ("Common_Sounds");
		GameObject objInventory = GameObject.Find ("Inventory");
		GlobalVariables globalVariables = objAreaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript areaContainerScript = objAreaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript gos = objAreaContainer.GetComponent<GetObjectScript> ();
		TextUpdateScript textUpdateScript = gos.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript booleansScript = objAreaContainer.GetComponent<BooleansScript> ();
		DefineAllAudioScript defAllAudioScript = objDefAudio.GetComponent<DefineAllAudioScript>();
		InventoryActions invActions = objInventory.GetComponent<InventoryActions>();
		InventoryVisual invVisual = objInventory.GetComponent<InventoryVisual>();
		defAllAudioScript.PlaySoundOrVoice("sndGlobal_Pharmacy_door_closed");
		Cursor.lockState = CursorLockMode.None;
		Cursor.visible = true;
		gos.GetObjectRoom("areaMedicalBay","imgMedicalBayMorgueDoor").SetActive(true);
		gos.GetObjectRoom("areaMedicalBay","imgMedicalBayPsychiatricWardDoor").SetActive(true);
		gos.GetObjectRoom("areaMedicalBay","imgMedicalBayPharmacyDoor").SetActive(true);
		invVisual.ActionsReset();
	}
}
