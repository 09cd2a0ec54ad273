/*
 * Sets up the pharmacy area each time it is entered. LoadMe records the pharmacy as the paused
 * room and makes sure the visit map in GlobalVariables has a "Pharmacy" entry. It then shows or
 * hides the syringe according to the "TookSyringe" story flag. When the entry holds something
 * other than "Loaded", LoadMe marks it "Loaded" and schedules tmrPharmacyDoorsClosing half a
 * second later, which plays the door-closed sound and gives the mouse cursor back.
 */
using UnityEngine;

public class AreaPharmacyMainScript : MonoBehaviour
{
    public void LoadMe()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globals = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript updateText = getObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleans = areaContainer.GetComponent<BooleansScript>();

        globals.PausedRoom = "Pharmacy";
        
        //Checking if this room was visited before to load different parameters. See if (globals.CameFrom...) below
        if (!globals.CameFrom.ContainsKey("Pharmacy"))
        {
            globals.CameFrom.Add("Pharmacy", "Loaded");
        }

        //Checking if object is in world already
        if (!booleans.CheckStoryElements("TookSyringe"))
        {
            getObject.GetObjectRoom("areaPharmacy", "imgPharmacySyringe").SetActive(true);
            getObject.GetObjectRoom("areaPharmacy", "objPharmacySyringe").SetActive(true);
        }
        else
        {
            getObject.GetObjectRoom("areaPharmacy", "imgPharmacySyringe").SetActive(false);
            getObject.GetObjectRoom("areaPharmacy", "objPharmacySyringe").SetActive(false);
        }

        if (globals.CameFrom["Pharmacy"] != "Loaded")
        {
            UpdateTransitionsScript checkTransitions = areaContainer.GetComponent<UpdateTransitionsScript>();
            globals.CameFrom["Pharmacy"] = "Loaded";
            // Invoke looks the method up by its string name, so renaming tmrPharmacyDoorsClosing
            // without changing this string means it is never called.
            Invoke("tmrPharmacyDoorsClosing", 0.5f);
        }
    }
    /// <summary>
    /// Runs 0.5 s after an arrival. It frees and shows the cursor so the player can interact with
    /// the room again.
    /// </summary>
    public void tmrPharmacyDoorsClosing()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject commonNoise = GameObject.Find("Common_Sounds");
        GlobalVariables globals = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript updateText = getObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleans = areaContainer.GetComponent<BooleansScript>();
        DefineAllAudioScript audioClips = commonNoise.GetComponent<DefineAllAudioScript>();
        audioClips.PlaySoundOrVoice("sndGlobal_Interior_door_closed");
        Cursor.lockState = CursorLockMode.None;
        Cursor.visible = true;
    }
}
