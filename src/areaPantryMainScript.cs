/*
 * Sets up the lit pantry on entry. The cat and the canned food are shown only while their story
 * flags are unset. The room is then recorded as the paused room, a door-closing sound plays, and
 * the mouse cursor is unlocked and made visible.
 */
using UnityEngine;

public class AreaPantryMainScript : MonoBehaviour
{
	public void LoadMe()
	{
		GameObject SystemDataContainer;
		GameObject Inventory;
		GameObject Common_Sounds;
		GameObject BtnServerRoomComputer;
		GameObject BtnServerRoomComputerArea;

		SystemDataContainer = GameObject.Find("areaContainer");
		Common_Sounds = GameObject.Find("Common_Sounds");
		GlobalVariables gv = SystemDataContainer.GetComponent<GlobalVariables>();
		AreaContainerScript ac = SystemDataContainer.GetComponent<AreaContainerScript>();
		GetObjectScript go = SystemDataContainer.GetComponent<GetObjectScript>();
		TextUpdateScript tu = go.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript bs = SystemDataContainer.GetComponent<BooleansScript>();
		DefineAllAudioScript da = Common_Sounds.GetComponent<DefineAllAudioScript>();

		// Each item's image and its clickable object are switched together, so a taken item is
		// neither drawn nor clickable. ObjPantryCannedFoodScript adds the CannedFoodTaken flag
		// when the can is taken.
		if(!bs.CheckStoryElements("CatTaken"))
		{
			go.GetObjectRoom("areaPantry","imgPantryCat").SetActive(true);
			go.GetObjectRoom("areaPantry","objPantryCat").SetActive(true);
		}
		else
		{
			go.GetObjectRoom("areaPantry","imgPantryCat").SetActive(false);
			go.GetObjectRoom("areaPantry","objPantryCat").SetActive(false);
		}

		if(!bs.CheckStoryElements("CannedFoodTaken"))
		{
			go.GetObjectRoom("areaPantry","imgPantryCannedFood").SetActive(true);
			go.GetObjectRoom("areaPantry","objPantryCannedFood").SetActive(true);
		}
		else
		{
			go.GetObjectRoom("areaPantry","imgPantryCannedFood").SetActive(false);
			go.GetObjectRoom("areaPantry","objPantryCannedFood").SetActive(false);
		}

		gv.PausedRoom = "Pantry";
		da.PlaySoundOrVoice("sndDoorCloses");
		// CursorLockMode.None lets the pointer move freely so the room's objects can be clicked.
		Cursor.lockState = CursorLockMode.None;
		Cursor.visible = true;

		// The kitchen's food storage door sets the "Pantry" key this indexer reads.
		if(gv.CameFrom["Pantry"] != "Loaded")
		{
			UpdateTransitionsScript upt = SystemDataContainer.GetComponent<UpdateTransitionsScript>();
		}
	}
}
