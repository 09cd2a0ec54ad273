/*
 * Sets up the engineering bay each time it is entered. It records the room as the paused room,
 * plays the closing door sound, frees the cursor, and then switches each overlay image and
 * clickable object on or off from the shared story flags. The room has a dark set of images and a
 * lit set. The lit set shows when the player holds a light source or the reactor is fixed. Within
 * either set, the locker and its three items appear only once the locker is open, and each item
 * only until it is taken. The lamp and emitter overlays follow their own flags regardless of
 * lighting.
 */
using UnityEngine;
using UnityEngine.UI;



public class AreaEngineeringBayMainScript : MonoBehaviour {

	public AreaEngineeringBayMainScript()
	{
	}



	/// <summary>
	/// Reads all its state from components on the areaContainer and Common_Sounds objects, which it
	/// finds by name, so both must exist when it runs. It returns nothing; its whole effect is on
	/// object visibility, the cursor and GV.PausedRoom.
	/// </summary>
	public void LoadMe(){
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject Common_Sounds = GameObject.Find("Common_Sounds");
		GlobalVariables GV = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript ACS = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript GOS = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript TUS = GOS.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript BS = areaContainer.GetComponent<BooleansScript>();
		DefineAllAudioScript DAAS = Common_Sounds.GetComponent<DefineAllAudioScript>();

		GV.PausedRoom = "EngineeringBay";
		DAAS.PlaySoundOrVoice("sndGlobal_Lower_deck_door_closes");
		// The cursor is unlocked and shown so objects in the room can be clicked; leaving through
		// the back object locks and hides it again.
		Cursor.lockState = CursorLockMode.None;
		Cursor.visible = true;

		// The dark view is used only when the player holds no light source and the ReactorFixed
		// flag is not set; either one switches to the lit view in the else branch.
		if(!BS.HaveLightSource() && !BS.CheckStoryElements("ReactorFixed"))
		{
			// All lit overlays are hidden first, so none left from an earlier visit stays over the
			// dark background.
			GOS.GetObjectRoom("areaEngineeringBay", "imgEngineeringBay_Light_Acid").SetActive(false);
			GOS.GetObjectRoom("areaEngineeringBay", "imgEngineeringBay_Light_Glue").SetActive(false);
			GOS.GetObjectRoom("areaEngineeringBay", "imgEngineeringBay_Light_Lance").SetActive(false);
			GOS.GetObjectRoom("areaEngineeringBay", "imgEngineeringBay_Light_Locker").SetActive(false);

			GOS.GetObjectRoom("areaEngineeringBay", "imgEngineeringBay_Light").SetActive(false);
			GOS.GetObjectRoom("areaEngineeringBay", "imgEngineeringBay_Dark").SetActive(true);
			GOS.GetObjectRoom("areaEngineeringBay", "imgEngineeringBay_Robot_Dark").SetActive(true);

			// Locker contents are drawn only when the locker is open. Each item then has an image
			// and a clickable object that are toggled together, so a taken item can neither be
			// seen nor clicked.
			if(BS.CheckStoryElements("EngineeringBayLockerOpen"))
			{
				GOS.GetObjectRoom("areaEngineeringBay", "imgEngineeringBay_Dark_Locker").SetActive(true);

				// TookAcid is added by the acid object's take action, so once the acid is taken it
				// stays hidden on every later load; glue and lance work the same way with their
				// own flags.
				if(!BS.CheckStoryElements("TookAcid"))
				{
					GOS.GetObjectRoom("areaEngineeringBay", "imgEngineeringBay_Dark_Acid").SetActive(true);
					GOS.GetObjectRoom("areaEngineeringBay", "objEngineeringBayAcid").SetActive(true);
				}
				else
				{
					GOS.GetObjectRoom("areaEngineeringBay", "imgEngineeringBay_Dark_Acid").SetActive(false);
					GOS.GetObjectRoom("areaEngineeringBay", "objEngineeringBayAcid").SetActive(false);
				}
				if(!BS.CheckStoryElements("TookGlue"))
				{
					GOS.GetObjectRoom("areaEngineeringBay", "imgEngineeringBay_Dark_Glue").SetActive(true);
					GOS.GetObjectRoom("areaEngineeringBay", "objEngineeringBayGlue").SetActive(true);
				}
				else
				{
					GOS.GetObjectRoom("areaEngineeringBay", "imgEngineeringBay_Dark_Glue").SetActive(false);
					GOS.GetObjectRoom("areaEngineeringBay", "objEngineeringBayGlue").SetActive(false);
				}
				if(!BS.CheckStoryElements("TookLance"))
				{
					GOS.GetObjectRoom("areaEngineeringBay", "imgEngineeringBay_Dark_Lance").SetActive(true);
					GOS.GetObjectRoom("areaEngineeringBay", "objEngineeringBayLance").SetActive(true);
				}
				else
				{
					GOS.GetObjectRoom("areaEngineeringBay", "imgEngineeringBay_Dark_Lance").SetActive(false);
					GOS.GetObjectRoom("areaEngineeringBay", "objEngineeringBayLance").SetActive(false);
				}
			}
			else
			{
				// With the locker closed, every dark locker and item image is hidden; the item
				// objects themselves are not touched here and keep whatever active state they
				// already had.
				GOS.GetObjectRoom("areaEngineeringBay", "imgEngineeringBay_Dark_Locker").SetActive(false);
				GOS.GetObjectRoom("areaEngineeringBay", "imgEngineeringBay_Dark_Acid").SetActive(false);
				GOS.GetObjectRoom("areaEngineeringBay", "imgEngineeringBay_Dark_Glue").SetActive(false);
				GOS.GetObjectRoom("areaEngineeringBay", "imgEngineeringBay_Dark_Lance").SetActive(false);
			}
		}
		else
		{
			// In the lit view, every dark overlay, including the dark robot, is switched off and
			// the lit background is switched on.
			GOS.GetObjectRoom("areaEngineeringBay", "imgEngineeringBay_Dark_Acid").SetActive(false);
			GOS.GetObjectRoom("areaEngineeringBay", "imgEngineeringBay_Dark_Glue").SetActive(false);
			GOS.GetObjectRoom("areaEngineeringBay", "imgEngineeringBay_Dark_Lance").SetActive(false);
			GOS.GetObjectRoom("areaEngineeringBay", "imgEngineeringBay_Dark_Locker").SetActive(false);
			GOS.GetObjectRoom("areaEngineeringBay", "imgEngineeringBay_Dark").SetActive(false);
			GOS.GetObjectRoom("areaEngineeringBay", "imgEngineeringBay_Light").SetActive(true);
			GOS.GetObjectRoom("areaEngineeringBay", "imgEngineeringBay_Robot_Dark").SetActive(false);

			if(BS.CheckStoryElements("EngineeringBayLockerOpen"))
			{

				Debug.Log("Locker Open");
				// The net result of these two calls is that the lit locker image is active.
				GOS.GetObjectRoom("areaEngineeringBay", "imgEngineeringBay_Light_Locker").SetActive(false);
				GOS.GetObjectRoom("areaEngineeringBay", "imgEngineeringBay_Light_Locker").SetActive(true);

				if(!BS.CheckStoryElements("TookAcid"))
				{
					GOS.GetObjectRoom("areaEngineeringBay", "imgEngineeringBay_Light_Acid").SetActive(true);
					GOS.GetObjectRoom("areaEngineeringBay", "objEngineeringBayAcid").SetActive(true);
				}
				else
				{
					GOS.GetObjectRoom("areaEngineeringBay", "imgEngineeringBay_Light_Acid").SetActive(false);
					GOS.GetObjectRoom("areaEngineeringBay", "objEngineeringBayAcid").SetActive(false);
				}
				if(!BS.CheckStoryElements("TookGlue"))
				{
					GOS.GetObjectRoom("areaEngineeringBay", "imgEngineeringBay_Light_Glue").SetActive(true);
					GOS.GetObjectRoom("areaEngineeringBay", "objEngineeringBayGlue").SetActive(true);
				}
				else
				{
					GOS.GetObjectRoom("areaEngineeringBay", "imgEngineeringBay_Light_Glue").SetActive(false);
					GOS.GetObjectRoom("areaEngineeringBay", "objEngineeringBayGlue").SetActive(false);
				}
				if(!BS.CheckStoryElements("TookLance"))
				{
					GOS.GetObjectRoom("areaEngineeringBay", "imgEngineeringBay_Light_Lance").SetActive(true);
					GOS.GetObjectRoom("areaEngineeringBay", "objEngineeringBayLance").SetActive(true);
				}
				else
				{
					GOS.GetObjectRoom("areaEngineeringBay", "imgEngineeringBay_Light_Lance").SetActive(false);
					GOS.GetObjectRoom("areaEngineeringBay", "objEngineeringBayLance").SetActive(false);
				}
			}
			else
			{
				// With the locker closed in the lit view, the lit locker and its three item images
				// are hidden, mirroring the dark branch.
				GOS.GetObjectRoom("areaEngineeringBay", "imgEngineeringBay_Light_Locker").SetActive(false);
				GOS.GetObjectRoom("areaEngineeringBay", "imgEngineeringBay_Light_Acid").SetActive(false);
				GOS.GetObjectRoom("areaEngineeringBay", "imgEngineeringBay_Light_Glue").SetActive(false);
				GOS.GetObjectRoom("areaEngineeringBay", "imgEngineeringBay_Light_Lance").SetActive(false);
			}
		}

		////// Engineering Bay - updating graphics for storyelements
		if(BS.CheckStoryElements("EngineeringBayLampPlaced"))
		{
			// The lamp and emitter overlays are set after the lighting branch and depend only on
			// their placement flags, so they show in both the dark and the lit view.
			GOS.GetObjectRoom("areaEngineeringBay", "imgEngineeringBay_Lamp").SetActive(true);
		}
		else
		{
			GOS.GetObjectRoom("areaEngineeringBay", "imgEngineeringBay_Lamp").SetActive(false);
		}
		if(BS.CheckStoryElements("EngineeringBaySignalEmitterPlaced"))
		{
			GOS.GetObjectRoom("areaEngineeringBay", "imgEngineeringBay_Emitter").SetActive(true);
		}
		else
		{
			GOS.GetObjectRoom("areaEngineeringBay", "imgEngineeringBay_Emitter").SetActive(false);
		}


		if(GV.CameFrom["EngineeringBay"] != "Loaded")
		{
			UpdateTransitionsScript UTS = areaContainer.GetComponent<UpdateTransitionsScript>();
		}
	}//LoadMe
}
