using UnityEngine;
using UnityEngine.UI;

public class AreaMergerMainScript : MonoBehaviour
{
    // Next function is called every time when loading a current room.
    public void LoadMe()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables script1 = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript script2 = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript objectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript script4 = objectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript script5 = areaContainer.GetComponent<BooleansScript>();

        // Recorded so a pause can return the player to this area.
        script1.PausedRoom = "Merger";
        // The first visit adds the key as "Loaded", so the arrival branch below is skipped; only a
        // door elsewhere setting another value triggers it.
        if (script1.CameFrom.ContainsKey("Merger") == false)   // Check whether a scene is in the dictionary
        {
            script1.CameFrom.Add("Merger", "Loaded");   // Add a scene and set current status as a value
        }

        // when you come into the Merger from another Area
        if (script1.CameFrom["Merger"] != "Loaded")
        {
            UpdateTransitionsScript updTransitionsScript = areaContainer.GetComponent<UpdateTransitionsScript>();

            // Reset before the timer so a later reload of this area does not replay the arrival.
            script1.CameFrom["Merger"] = "Loaded";

            // Method name given as a string; renaming it silently stops the cursor from being
            // released.
            Invoke("tmrMergerDoorsClosing", 0.5f);
        }
    }

    // tmrMergerDoorsClosing runs after a delay when you enter the Area.
    public void tmrMergerDoorsClosing()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject gameObjCommonSounds = GameObject.Find("Common_Sounds");
        GlobalVariables script1 = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript script2 = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript script3 = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript script4 = script3.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript script5 = areaContainer.GetComponent<BooleansScript>();
        DefineAllAudioScript script7 = gameObjCommonSounds.GetComponent<DefineAllAudioScript>();

        // Game interaction
        Cursor.lockState = CursorLockMode.None;
        Cursor.visible = true;
    }
}
