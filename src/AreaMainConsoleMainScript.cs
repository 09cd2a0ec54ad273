/*
 * Sets up the main console room each time it is entered and plays its door-closing step. LoadMe
 * reads and updates the MainConsole entry of the shared CameFrom map in GlobalVariables. A first
 * visit seeds that entry with "Loaded". An arrival from MainHall or ServerRoom hides that door's
 * image and schedules tmrMainConsoleDoorsClosing half a second later. A plain reload shows both
 * doors at once, and the timer method plays the closing sound, shows both door images again and
 * hands the cursor back.
 */
using UnityEngine;

public class AreaMainConsoleMainScript : MonoBehaviour
{

    public AreaMainConsoleMainScript()
    {

    }

    public void LoadMe()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");

        GlobalVariables gvScript = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript GScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GOScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TUScript = GOScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript BScript = areaContainer.GetComponent<BooleansScript>();

        gvScript.PausedRoom = "MainConsole";
        // Seeding the key first means the reads below never meet a missing MainConsole entry on
        // the first visit.
        if (!gvScript.CameFrom.ContainsKey("MainConsole"))
        {
            gvScript.CameFrom.Add("MainConsole", "Loaded");
        }
        
        if (gvScript.CameFrom["MainConsole"] == "MainHall")
        {
            GOScript.GetObjectRoom("areaMainConsole","imgMainConsoleMainHallDoor").SetActive(false);
        }

        if (gvScript.CameFrom["MainConsole"] == "ServerRoom")
        {
            GOScript.GetObjectRoom("areaMainConsole", "imgMainConsoleServerRoomDoor").SetActive(false);
        }

        // The entry is reset to "Loaded" before the timer fires, so a later LoadMe with no new
        // arrival takes the else branch and shows both door images straight away.
        if (gvScript.CameFrom["MainConsole"] != "Loaded")
        {
            UpdateTransitionsScript UTScript = areaContainer.GetComponent<UpdateTransitionsScript>();
            gvScript.CameFrom["MainConsole"] = "Loaded";
            Invoke("tmrMainConsoleDoorsClosing", 0.5f);
        }
        else if (gvScript.CameFrom["MainConsole"] == "Loaded")
        {
            GOScript.GetObjectRoom("areaMainConsole","imgMainConsoleMainHallDoor").SetActive(true);
            GOScript.GetObjectRoom("areaMainConsole", "imgMainConsoleServerRoomDoor").SetActive(true);
        }
    }

    /// <summary>
    /// Reached only through the Invoke call in LoadMe, by method name, so renaming it means
    /// updating that string too.
    /// </summary>
    public void tmrMainConsoleDoorsClosing()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject commonSounds = GameObject.Find("Common_Sounds");

        GlobalVariables gvScript = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript GScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GOScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TUScript = GOScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript BScript = areaContainer.GetComponent<BooleansScript>();
        DefineAllAudioScript AUScript = commonSounds.GetComponent<DefineAllAudioScript>();

        AUScript.PlaySoundOrVoice("sndGlobal_Interior_door_closed");

        // The cursor is unlocked and shown here, half a second after arrival, rather than in
        // LoadMe, so input comes back once the closing sound starts.
        Cursor.lockState = CursorLockMode.None;
        Cursor.visible = true;
        GOScript.GetObjectRoom("areaMainConsole", "imgMainConsoleMainHallDoor").SetActive(true);
        GOScript.GetObjectRoom("areaMainConsole", "imgMainConsoleServerRoomDoor").SetActive(true);
    }

    

   
   
}
