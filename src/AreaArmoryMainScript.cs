/*
 * Sets up the armory each time it is entered. Images and clickable objects are switched on or off
 * to match story flags read through BooleansScript. A door-closing sequence plays when the player
 * arrives from another area. LoadMe does the setup at once and, when gv.CameFrom["Armory"] holds
 * anything other than "Loaded", schedules tmrArmoryDoorsClosing half a second later through
 * Unity's Invoke. The two methods share state only through scene objects fetched by name and
 * through that CameFrom entry, which LoadMe resets to "Loaded" so the sequence plays once per
 * arrival.
 */
using UnityEngine;
using UnityEngine.UI;

public class AreaArmoryMainScript : MonoBehaviour {

	public void LoadMe() {

		GameObject areaContainer = GameObject.Find("areaContainer");

		GlobalVariables gv = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript ac = areaContainer.GetComponent<AreaContainerScript>();

		GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript>();	

		TextUpdateScript textOutputMain = getObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

		BooleansScript bScript = areaContainer.GetComponent<BooleansScript>();

		gv.PausedRoom = "Armory";

		// The entry is created as "Loaded" on first use so that the indexer reads below always
		// find the "Armory" key.
		if (!gv.CameFrom.ContainsKey("Armory"))
		{
			gv.CameFrom.Add("Armory", "Loaded");
		}

		// Arriving from UpperDeck hides the door image, and tmrArmoryDoorsClosing shows it again,
		// so the door appears to close behind the player. This check must read the entry before it
		// is reset to "Loaded" further down, or the door would never be hidden.
		if(gv.CameFrom["Armory"] == "UpperDeck") {
			getObject.GetObjectRoom("areaArmory", "imgArmoryDoor").SetActive(false);
		}

		// The five wall objects are shown only between learning of the bunker and finding it.
		// Before KnowsAboutBunker is set, or once FoundBunker is set, all five are hidden.
		if (bScript.CheckStoryElements("KnowsAboutBunker") && !bScript.CheckStoryElements("FoundBunker"))
		{
			getObject.GetObjectRoom("areaArmory", "objArmoryWall").SetActive(true);
			getObject.GetObjectRoom("areaArmory", "objArmoryWall_Copy").SetActive(true);
			getObject.GetObjectRoom("areaArmory", "objArmoryWall_Copy2").SetActive(true);
			getObject.GetObjectRoom("areaArmory", "objArmoryWall_Copy3").SetActive(true);
			getObject.GetObjectRoom("areaArmory", "objArmoryWall_Copy4").SetActive(true);
		}else
		{
			getObject.GetObjectRoom("areaArmory", "objArmoryWall").SetActive(false);
			getObject.GetObjectRoom("areaArmory", "objArmoryWall_Copy").SetActive(false);
			getObject.GetObjectRoom("areaArmory", "objArmoryWall_Copy2").SetActive(false);
			getObject.GetObjectRoom("areaArmory", "objArmoryWall_Copy3").SetActive(false);
			getObject.GetObjectRoom("areaArmory", "objArmoryWall_Copy4").SetActive(false);
		}

		// The bar and scanner swap between intact and broken images on BatonStandBroken. The baton
		// image is set only in the broken branch; while the stand is intact it keeps whatever
		// state it already had.
		if (!bScript.CheckStoryElements("BatonStandBroken"))
		{
			getObject.GetObjectRoom("areaArmory", "imgArmoryBarIntact").SetActive(true);
			getObject.GetObjectRoom("areaArmory", "imgArmoryBarBroken").SetActive(false);
			getObject.GetObjectRoom("areaArmory", "imgArmoryScannerIntact").SetActive(true);
			getObject.GetObjectRoom("areaArmory", "imgArmoryScannerBroken").SetActive(false);
		}else
		{
			getObject.GetObjectRoom("areaArmory", "imgArmoryBarIntact").SetActive(false);
			getObject.GetObjectRoom("areaArmory", "imgArmoryBarBroken").SetActive(true);
			getObject.GetObjectRoom("areaArmory", "imgArmoryScannerIntact").SetActive(false);
			getObject.GetObjectRoom("areaArmory", "imgArmoryScannerBroken").SetActive(true);

			if (!bScript.CheckStoryElements("BatonTaken"))
			{
				getObject.GetObjectRoom("areaArmory", "imgArmoryBaton").SetActive(true);
			}else{
				getObject.GetObjectRoom("areaArmory", "imgArmoryBaton").SetActive(false);
			}
		}

		if (!bScript.CheckStoryElements("KevlarVestTaken"))
		{
			getObject.GetObjectRoom("areaArmory", "imgArmoryVest").SetActive(true);
		}else
		{
			getObject.GetObjectRoom("areaArmory", "imgArmoryVest").SetActive(false);
		}

		// Exactly one of the closed and open safe images ends up active.
		if (!bScript.CheckStoryElements("ArmorySafeOpen"))
		{
			getObject.GetObjectRoom("areaArmory", "imgArmorySafeClosed").SetActive(true);
			getObject.GetObjectRoom("areaArmory", "imgArmorySafeOpen").SetActive(false);
		}else
		{
			getObject.GetObjectRoom("areaArmory", "imgArmorySafeClosed").SetActive(false);
			getObject.GetObjectRoom("areaArmory", "imgArmorySafeOpen").SetActive(true);

		}

		// Before AlexandraFellOut, the body and the gun are hidden together with their obj
		// counterparts. Afterwards each pair is decided on its own, the body by
		// DeadAlexandraDubrovMoved and the gun by TookGun. Each image and its clickable object are
		// always switched together.
		if (!bScript.CheckStoryElements("AlexandraFellOut"))
		{
			getObject.GetObjectRoom("areaArmory", "imgArmoryDead").SetActive(false);
			getObject.GetObjectRoom("areaArmory", "imgArmoryGun").SetActive(false);

			getObject.GetObjectRoom("areaArmory", "objArmoryDeadWoman").SetActive(false);
			getObject.GetObjectRoom("areaArmory", "objArmoryGun").SetActive(false);
		}else
		{
			if (!bScript.CheckStoryElements("DeadAlexandraDubrovMoved"))
			{
				getObject.GetObjectRoom("areaArmory", "imgArmoryDead").SetActive(true);
				getObject.GetObjectRoom("areaArmory", "objArmoryDeadWoman").SetActive(true);
			}else
			{
				getObject.GetObjectRoom("areaArmory", "imgArmoryDead").SetActive(false);
				getObject.GetObjectRoom("areaArmory", "objArmoryDeadWoman").SetActive(false);				
			}

			if (!bScript.CheckStoryElements("TookGun"))
			{
				getObject.GetObjectRoom("areaArmory", "imgArmoryGun").SetActive(true);
				getObject.GetObjectRoom("areaArmory", "objArmoryGun").SetActive(true);
			}else
			{
				getObject.GetObjectRoom("areaArmory", "imgArmoryGun").SetActive(false);
				getObject.GetObjectRoom("areaArmory", "objArmoryGun").SetActive(false);
			}
		}

		// Any value other than "Loaded" means the player has just come in from elsewhere. With
		// "UpperDeck", the door was hidden above, the entry becomes "Loaded", and 0.5 s later the
		// door returns with its sound. A second LoadMe without leaving skips both steps. Any other
		// origin still plays the sound, but the door was never hidden.
		if(gv.CameFrom["Armory"] != "Loaded") {

			UpdateTransitionsScript utScript = areaContainer.GetComponent<UpdateTransitionsScript>();		
			
			gv.CameFrom["Armory"] = "Loaded";			
			
			// Invoke finds the method by this name string, so renaming tmrArmoryDoorsClosing
			// without changing the string would stop the door sequence from running.
			Invoke("tmrArmoryDoorsClosing", .5f);
		}		
	}
	
	/// <summary>
	/// Runs half a second after LoadMe through Invoke. It plays the door-closing sound, unlocks and
	/// shows the mouse cursor, then makes the door image active again.
	/// </summary>
	public void tmrArmoryDoorsClosing() {

		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject commonSounds = GameObject.Find("Common_Sounds");

		GlobalVariables gv = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript ac = areaContainer.GetComponent<AreaContainerScript>();

		GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript>();	

		TextUpdateScript textOutputMain = getObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

		BooleansScript bScript = areaContainer.GetComponent<BooleansScript>();

		DefineAllAudioScript audioScriptDefinition = commonSounds.GetComponent<DefineAllAudioScript>();
		
		audioScriptDefinition.PlaySoundOrVoice("sndGlobal_UpperDeck_door_closes");

		Cursor.lockState = CursorLockMode.None;
		Cursor.visible = true;
		getObject.GetObjectRoom("areaArmory", "imgArmoryDoor").SetActive(true);		
	}
}
