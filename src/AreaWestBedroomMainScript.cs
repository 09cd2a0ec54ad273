/*
 * Sets up the west bedroom each time it is entered. LoadMe records the room as the paused room,
 * chooses which TV and book images to show from story flags, and then reads the CameFrom table to
 * decide whether to play the door-closing step. When the player arrives from another area, the
 * door image is hidden and tmrWestBedroomDoorsClosing is scheduled half a second later. That
 * method shows the door again, plays the door sound and frees the cursor. Both methods look up
 * their helpers on the areaContainer object by name on every call.
 */
using UnityEngine;

public class AreaWestBedroomMainScript : MonoBehaviour
{
    public AreaWestBedroomMainScript()
    {
}

    public void LoadMe()
    {
        GameObject Scripts = GameObject.Find("areaContainer");

        // Get the Scripts
        GlobalVariables GlobalScript = Scripts.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerScript = Scripts.GetComponent<AreaContainerScript>();
        GetObjectScript GetObject = Scripts.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdate = GetObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript Booleans = Scripts.GetComponent<BooleansScript>();

        // PausedRoom is set on every load, using the room name without the area prefix.
        GlobalScript.PausedRoom = "WestBedroom";

        // The door is shown first, and the CameFrom check below may hide it again for the closing
        // step.
        GetObject.GetObjectRoom("areaWestBedroom", "imgWestBedroomDoor").SetActive(true);

        // Set TV
        var PartsTaken = Booleans.CheckStoryElements("PartsTaken");

        // PartsTaken selects exactly one of the two TV images and switches the other off, so a
        // revisit never shows both.
        if (PartsTaken == false)
        {
            GetObject.GetObjectRoom("areaWestBedroom", "imgWestBedroomGoodTV").SetActive(true);
            GetObject.GetObjectRoom("areaWestBedroom", "imgWestBedroomBadTV").SetActive(false);
        }
        else
        {
            GetObject.GetObjectRoom("areaWestBedroom", "imgWestBedroomGoodTV").SetActive(false);
            GetObject.GetObjectRoom("areaWestBedroom", "imgWestBedroomBadTV").SetActive(true);
        }

        // Set Book
        var BookElectronicsTaken = Booleans.CheckStoryElements("BookElectronicsTaken");
        // The clickable book object and its image both follow BookElectronicsTaken, the flag that
        // ObjWestBedroomBookScript adds when the book is taken, so a taken book stays hidden on
        // later visits.
        if (BookElectronicsTaken == false)
        {
            GetObject.GetObjectRoom("areaWestBedroom", "objWestBedroomBook").SetActive(true);
            GetObject.GetObjectRoom("areaWestBedroom", "imgWestBedroomBook").SetActive(true);
        }
        else
        {
            GetObject.GetObjectRoom("areaWestBedroom", "objWestBedroomBook").SetActive(false);
            GetObject.GetObjectRoom("areaWestBedroom", "imgWestBedroomBook").SetActive(false);
        }

// Check CameFrom to determine whether the next area is the same or different
if (GlobalScript.CameFrom.ContainsKey("WestBedroom") == false)
{
    // On the first visit the key is missing, so it is added as Loaded and that visit shows the
    // door without any closing step.
    GlobalScript.CameFrom.Add("WestBedroom", "Loaded");
}
// The closing step runs only when something outside this method has stored a value other than
// Loaded under the WestBedroom key.
if (GlobalScript.CameFrom["WestBedroom"] != "Loaded")
        {
            UpdateTransitionsScript UpdateScript = Scripts.GetComponent<UpdateTransitionsScript>();

            GetObject.GetObjectRoom("areaWestBedroom", "imgWestBedroomDoor").SetActive(false);
            // Invoke calls the method by its name string after 0.5 s, so the string must match the
            // method name exactly. Resetting the entry to Loaded stops a later LoadMe that has no
            // new origin from replaying the animation.
            Invoke("tmrWestBedroomDoorsClosing", 0.5f);
            GlobalScript.CameFrom["WestBedroom"] = "Loaded";

        }
        else if (GlobalScript.CameFrom["WestBedroom"] == "Loaded")
        {
            GetObject.GetObjectRoom("areaWestBedroom", "imgWestBedroomDoor").SetActive(true);
        }

    }

    public void tmrWestBedroomDoorsClosing()
    {
        GameObject Scripts = GameObject.Find("areaContainer");
        GameObject CommonSounds = GameObject.Find("Common_Sounds");

        // Get the Scripts
        GlobalVariables GlobalScript = Scripts.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerScript = Scripts.GetComponent<AreaContainerScript>();
        GetObjectScript GetObject = Scripts.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdate = GetObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript Booleans = Scripts.GetComponent<BooleansScript>();
        DefineAllAudioScript AudioScript = CommonSounds.GetComponent<DefineAllAudioScript>();

        // Showing the door image again completes the closing step started in LoadMe.
        GetObject.GetObjectRoom("areaWestBedroom", "imgWestBedroomDoor").SetActive(true);

        //Play sound of doors
        AudioScript.PlaySoundOrVoice("sndDoorCloses");

        // Free cursor so the player can act again
        Cursor.lockState = CursorLockMode.None;
        Cursor.visible = true;
    }


}
