using UnityEngine;

/// <summary>
/// Entry logic for the second shower room. It restores which objects are visible from the story
/// flags and runs the door-closing effect when the player arrives through the door.
/// </summary>
public class AreaShowers2MainScript : MonoBehaviour
{

    /// <summary>
    /// Call this every time the area is activated. Visibility depends only on the flags, so calling
    /// it more than once gives the same result.
    /// </summary>
    public void LoadMe()
    {

        //s Get object references
        GameObject areaContainerLoc = GameObject.Find("areaContainer");

        // Recorded so that a paused game can resume in this room.
        GlobalVariables instanceOfGlobals = areaContainerLoc.GetComponent<GlobalVariables>();
        AreaContainerScript instanceOfAreaContainer = areaContainerLoc.GetComponent<AreaContainerScript>();
        GetObjectScript instanceOfGetObject = areaContainerLoc.GetComponent<GetObjectScript>();
        TextUpdateScript instanceOfTextOutput = instanceOfGetObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript instanceOfBooleanMech = areaContainerLoc.GetComponent<BooleansScript>();


        //e Get object references

        // -s Resume Logic

        instanceOfGlobals.PausedRoom = "Showers2";

        // Resume for the objects if found
        if (!instanceOfBooleanMech.CheckStoryElements("TookSoap2"))
        {
            // The soap object and its image are always switched together, so a visible soap can
            // always be clicked and a hidden one never can.
            instanceOfGetObject.GetObjectRoom("areaShowers2", "objShowers2Soap").SetActive(true);
            instanceOfGetObject.GetObjectRoom("areaShowers2", "imgShowers2Soap").SetActive(true);
        }
        else
        {
            instanceOfGetObject.GetObjectRoom("areaShowers2", "objShowers2Soap").SetActive(false);
            instanceOfGetObject.GetObjectRoom("areaShowers2", "imgShowers2Soap").SetActive(false);
        }

        if (!instanceOfBooleanMech.CheckStoryElements("DismantledUpperMachine"))
        {
            // The machine images are shown only after the matching "Dismantled" flag is set.
            instanceOfGetObject.GetObjectRoom("areaShowers2", "imgShowers2UpperMachine").SetActive(false);
        }
        else
        {
            instanceOfGetObject.GetObjectRoom("areaShowers2", "imgShowers2UpperMachine").SetActive(true);
        }

        if (!instanceOfBooleanMech.CheckStoryElements("DismantledLowerMachine"))
        {
            instanceOfGetObject.GetObjectRoom("areaShowers2", "imgShowers2LowerMachine").SetActive(false);
        }
        else
        {
            instanceOfGetObject.GetObjectRoom("areaShowers2", "imgShowers2LowerMachine").SetActive(true);
        }

        // for some reason it appears to get nulled, while it's not a static and not even a public
        // so just hardcoded the same thing setting "Loaded" above
        if (!instanceOfGlobals.CameFrom.ContainsKey("Showers2"))
        {
            // The key must exist before it is read below, because the dictionary indexer throws on
            // a missing key. "Loaded" means the player did not come through a door.
            instanceOfGlobals.CameFrom.Add("Showers2", "Loaded");
        }

        // as for the door closed or opened - had to make additional checks
        // for the "Hibernation2" just because the check didn't work in its class properly
        if (instanceOfGlobals.CameFrom["Showers2"] == "Hibernation2")
        {
            // When the player enters from the hibernation chamber, the door image is hidden first
            // so the room shows the door open. The timer then closes it.
            instanceOfGetObject.GetObjectRoom("areaShowers2", "imgShowers2Door").SetActive(false);
        }

        if (instanceOfGlobals.CameFrom["Showers2"] != "Loaded")
        {
            // Fetched but not used. The closing effect comes from the timer alone.
            var instanceOfUpdateTransitions = areaContainerLoc.GetComponent<UpdateTransitionsScript>();

            // Any value other than "Loaded" means the player came through a door, so the door
            // closes after about 0.5 s. The method is called by its name as a string.
            Invoke("tmrShowers2DoorClosing", 0.5f);
            instanceOfGlobals.CameFrom["Showers2"] = "Loaded";

        }
        else if (instanceOfGlobals.CameFrom["Showers2"] == "Loaded")
        {
            // Coming from a load, the door is simply shown closed, with no sound.
            instanceOfGetObject.GetObjectRoom("areaShowers2", "imgShowers2Door").SetActive(true);
        }
        //e -Resume Logic

    }

    /// <summary>
    /// Shows the closed door and plays its sound. It also unlocks and shows the cursor, which the
    /// other room's door script locked and hid during the transition.
    /// </summary>
    public void tmrShowers2DoorClosing()
    {
        GameObject areaContainerLoc = GameObject.Find("areaContainer");
        GameObject AudioSignal = GameObject.Find("Common_Sounds");

        GlobalVariables instanceOfGlobals = areaContainerLoc.GetComponent<GlobalVariables>();
        AreaContainerScript instanceOfAreaContainer = areaContainerLoc.GetComponent<AreaContainerScript>();
        GetObjectScript instanceOfGetObject = areaContainerLoc.GetComponent<GetObjectScript>();
        TextUpdateScript instanceOfTextOutput = instanceOfGetObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript instanceOfBooleanMech = areaContainerLoc.GetComponent<BooleansScript>();
        
        //e Get object references

        instanceOfGetObject.GetObjectRoom("areaShowers2", "imgShowers2Door").SetActive(true);
        DefineAllAudioScript instanceOfDefineAllAudioScript = AudioSignal.GetComponent<DefineAllAudioScript>();
        instanceOfDefineAllAudioScript.PlaySoundOrVoice("sndDoorCloses");

        //-s cursor visible
        Cursor.lockState = CursorLockMode.None;
        Cursor.visible = true;
        //e cursor visible
    }

}
