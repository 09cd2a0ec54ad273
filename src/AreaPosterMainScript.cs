/*
 * Sets up the poster area when it is entered. It records "Poster" as the paused room and makes
 * sure the visit map holds a "Poster" entry. If a caller stored a value other than "Loaded" there,
 * it resets the entry to "Loaded".
 */
using UnityEngine;

public class AreaPosterMainScript : MonoBehaviour
{
    public void LoadMe()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globals = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript updateText = getObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleans = areaContainer.GetComponent<BooleansScript>();

        globals.PausedRoom = "Poster";
        
        //Checking if this room was visited before to load different parameters. See if (globals.CameFrom...) below
        if (!globals.CameFrom.ContainsKey("Poster"))
        {
            globals.CameFrom.Add("Poster", "Loaded");
        }

        // This branch is only reached when another script overwrote the "Poster" entry. A first
        // visit creates the key as "Loaded" just above and skips it.
        if (globals.CameFrom["Poster"] != "Loaded")
        {
            UpdateTransitionsScript checkTransitions = areaContainer.GetComponent<UpdateTransitionsScript>();
            globals.CameFrom["Poster"] = "Loaded";
        }
    }
}
