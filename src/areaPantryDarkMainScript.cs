/*
 * Plays a scripted scare when the dark pantry loads, then moves the player back to the kitchen.
 * LoadMe starts a voiceover and a caption. A chain of delayed Invoke calls then plays the door
 * sound after 2.5 s, waits, and starts the kitchen transition at 3.5 s. Each chained method is
 * called by its name as a string through MonoBehaviour.Invoke, so renaming one breaks the chain
 * with no compile error.
 */
using UnityEngine;

public class AreaPantryDarkMainScript : MonoBehaviour
{
	public void LoadMe()
	{
		GameObject SystemDataContainer;
		GameObject Common_Sounds;

		SystemDataContainer = GameObject.Find("areaContainer");
		Common_Sounds = GameObject.Find("Common_Sounds");
		GlobalVariables gv = SystemDataContainer.GetComponent<GlobalVariables>();
		AreaContainerScript ac = SystemDataContainer.GetComponent<AreaContainerScript>();
		GetObjectScript go = SystemDataContainer.GetComponent<GetObjectScript>();
		TextUpdateScript tu = go.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript bs = SystemDataContainer.GetComponent<BooleansScript>();
		DefineAllAudioScript da = Common_Sounds.GetComponent<DefineAllAudioScript>();

		da.PlayVoiceover("vcoInteract__Kitchen Strorage (Dark)_A-a-a! Good god, help me");
		tu.ShowTextOutput("A-a-ah good God help me!");
		// The 2.5 s wait before the door sound is a fixed delay and is not tied to the length of
		// the voiceover clip.
		Invoke("vcoInteract__Pantry_Dark_A_a_a_Good_God_help_meMediaEnded", 2.5f);
	}


	public void vcoInteract__Pantry_Dark_A_a_a_Good_God_help_meMediaEnded()
	{
		GameObject SystemDataContainer;
		GameObject Common_Sounds;

		SystemDataContainer = GameObject.Find("areaContainer");
		Common_Sounds = GameObject.Find("Common_Sounds");
		GlobalVariables gv = SystemDataContainer.GetComponent<GlobalVariables>();
		AreaContainerScript ac = SystemDataContainer.GetComponent<AreaContainerScript>();
		GetObjectScript go = SystemDataContainer.GetComponent<GetObjectScript>();
		TextUpdateScript tu = go.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript bs = SystemDataContainer.GetComponent<BooleansScript>();
		DefineAllAudioScript da = Common_Sounds.GetComponent<DefineAllAudioScript>();

		da.PlaySoundOrVoice("sndDoorOpensPantry");
		Invoke("tmrDoorOpensPantryMediaEnded", 0.5f);
	}


	public void tmrDoorOpensPantryMediaEnded()
	{
		// Adds another 0.5 s, so the kitchen transition starts 1 s after the pantry door sound and
		// 3.5 s after LoadMe.
		Invoke("SndDoorOpensPantryMediaEnded", 0.5f);
	}


	public void SndDoorOpensPantryMediaEnded()
	{
		GameObject SystemDataContainer;
		GameObject Inventory;
		GameObject Common_Sounds;

		SystemDataContainer = GameObject.Find("areaContainer");
		Inventory = GameObject.Find("Inventory");
		Common_Sounds = GameObject.Find("Common_Sounds");
		GlobalVariables gv = SystemDataContainer.GetComponent<GlobalVariables>();
		AreaContainerScript ac = SystemDataContainer.GetComponent<AreaContainerScript>();
		GetObjectScript go = SystemDataContainer.GetComponent<GetObjectScript>();
		TextUpdateScript tu = go.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript bs = SystemDataContainer.GetComponent<BooleansScript>();
		GenericPhraseScript gp = SystemDataContainer.GetComponent<GenericPhraseScript>();
		DefineAllAudioScript da = Common_Sounds.GetComponent<DefineAllAudioScript>();
		InventoryActions ia = Inventory.GetComponent<InventoryActions>();
		InventoryVisual iv = Inventory.GetComponent<InventoryVisual>();

		// Records in gv.CameFrom that the kitchen was entered from the dark pantry, stored under
		// the Kitchen key.
		gv.CameFrom["Kitchen"] = "PantryDark";
		GameObject oThisRoom = new GameObject();
		tu.ShowTextOutput(string.Empty);
		string areaId = "areaKitchen";
		string script = "AreaKitchenMainScript";

		// Keeps the last entry in MediumAreas whose name is "areaKitchen". Its
		// AreaKitchenMainScript is loaded after the area is activated.
		foreach(GameObject area in ac.MediumAreas)
		{
			if(area.name == areaId)
			{
				oThisRoom = area;
			}
		}

		da.PlaySoundOrVoice("sndDoorOpens");
		AreaKitchenMainScript akms = oThisRoom.GetComponent<AreaKitchenMainScript>();
		// AreaTransition and ActivateArea run before the kitchen's LoadMe, and the inventory's
		// action state is reset last.
		ac.AreaTransition();
		ac.ActivateArea(areaId);
		akms.LoadMe();
		iv.ActionsReset();
	}
}
