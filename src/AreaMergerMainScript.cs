using UnityEngine;
using UnityEngine.UI;

public class AreaMergerMainScript : MonoBehaviour
{
    // Next function is called every time when loading a current room.
    public void LoadMe()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();

        // Recorded so a pause can return the player to this area.
        globalVariables.PausedRoom = "Merger";
        // The first visit adds the key as "Loaded", so the arrival branch below is skipped; only a
        // door elsewhere setting another value triggers it.
        if (globalVariables.CameFrom.ContainsKey("Merger") == false)   // Check whether a scene is in the dictionary
        {
            globalVariables.CameFrom.Add("Merger", "Loaded");   // Add a scene and set current status as a value
        }

        // when you come into the Merger from another Area
        if (globalVariables.CameFrom["Merger"] != "Loaded")
        {
            UpdateTransitionsScript updTransitionsScript = areaContainer.GetComponent<UpdateTransitionsScript>();

            // Reset before the timer so a later reload of this area does not replay the arrival.
            globalVariables.CameFrom["Merger"] = "Loaded";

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
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
        DefineAllAudioScript defineAllAudioScript = gameObjCommonSounds.GetComponent<DefineAllAudioScript>();

        // Game interaction
        Cursor.lockState = CursorLockMode.None;
        Cursor.visible = true;
    }
}
