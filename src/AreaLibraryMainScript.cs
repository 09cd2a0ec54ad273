/*
 * Prepares the library room each time it is entered. LoadMe records the library as the paused
 * room, then shows or hides the datapad and floor mini-disc pictures according to story flags. The
 * CameFrom entry for "Library" carries state between visits: any value other than "Loaded" marks
 * an arrival through a door. An arrival schedules tmrLibraryDoorClosing half a second later, which
 * shows the door again, plays the closing sound and frees the cursor, and the entry is then reset
 * to "Loaded".
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


public class AreaLibraryMainScript : MonoBehaviour
{	
	
    /// <summary>
    /// Every component is looked up through the object named "areaContainer", so that object and
    /// its components must exist when the room is loaded.
    /// </summary>
    public void LoadMe()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables GlobalVariablesScript = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript BooleansScript = areaContainer.GetComponent<BooleansScript>();
        GlobalVariablesScript.PausedRoom = "Library";
        // Adding "Loaded" on the first visit guarantees that the dictionary reads below find a
        // key; without it they would throw KeyNotFoundException the first time the room loads.
        if (GlobalVariablesScript.CameFrom.ContainsKey("Library") == false) {
        	GlobalVariablesScript.CameFrom.Add("Library", "Loaded");
        }
        // Both branches set visibility explicitly, so a picture for an item already taken stays
        // hidden on every reload whatever its previous state was.
        if (BooleansScript.CheckStoryElements("TookDatapad") == true) {
			GetObjectScript.GetObjectRoom("areaLibrary","imgLibraryDatapad").SetActive(false);        
		}
		else {
			GetObjectScript.GetObjectRoom("areaLibrary","imgLibraryDatapad").SetActive(true);
		}
        if (BooleansScript.CheckStoryElements("TookMinidiscFromLibraryFloor") == true) {
			GetObjectScript.GetObjectRoom("areaLibrary","imgLibraryMiniDisc").SetActive(false);        
		}
		else {
			GetObjectScript.GetObjectRoom("areaLibrary","imgLibraryMiniDisc").SetActive(true);
		}		
		// On arrival from the main hall the door picture is hidden first, so the delayed timer can
		// show it as the door closes behind the player.
		if (GlobalVariablesScript.CameFrom["Library"] == "MainHall") {
			GetObjectScript.GetObjectRoom("areaLibrary","imgLibraryDoor").SetActive(false);                
		}
		// Any arrival marker triggers the closing effect once, and the marker is reset so a plain
		// reload skips it. Example: the value "MainHall" hides the door, the timer shows it 0.5 s
		// later, and the value becomes "Loaded".
		if (GlobalVariablesScript.CameFrom["Library"] != "Loaded") {
			UpdateTransitionsScript UpdateTransitionsScriptScript = areaContainer.GetComponent<UpdateTransitionsScript>();
			Invoke("tmrLibraryDoorClosing", 0.5f);		
			GlobalVariablesScript.CameFrom["Library"] = "Loaded";
		}
		else if (GlobalVariablesScript.CameFrom["Library"] == "Loaded") {
			// When the room is reloaded without an arrival, the door is shown at once.
			GetObjectScript.GetObjectRoom("areaLibrary","imgLibraryDoor").SetActive(true);
		}      
    }
    /// <summary>
    /// Invoke calls this method by its name string, so renaming it breaks the delayed call. After
    /// showing the door and playing the sound it makes the cursor free and visible again.
    /// </summary>
    public void tmrLibraryDoorClosing() 
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject commonSounds = GameObject.Find("Common_Sounds");
        GlobalVariables GlobalVariablesScript = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript BooleansScript = areaContainer.GetComponent<BooleansScript>();
        DefineAllAudioScript DefineAllAudioScript = commonSounds.GetComponent<DefineAllAudioScript>();
		GetObjectScript.GetObjectRoom("areaLibrary","imgLibraryDoor").SetActive(true);
		DefineAllAudioScript.PlaySoundOrVoice("sndGlobal_Interior_door_closed");
		Cursor.lockState = CursorLockMode.None;
        Cursor.visible = true;
    }    
    
    
    
}
