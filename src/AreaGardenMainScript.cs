/*
 * Sets up the garden on entry by recording Garden as the paused room. When the CameFrom entry for
 * Garden holds anything but "Loaded", it plays the door-closing sound half a second later and
 * gives the cursor back.
 */
using UnityEngine;

public class AreaGardenMainScript : MonoBehaviour {


	public void LoadMe() {

        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables ctlGlobal = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript ctlAreaContainer = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript ctlGet = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript ctlTextUpdate = ctlGet.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript ctlBooleans = areaContainer.GetComponent<BooleansScript>();

        ctlGlobal.PausedRoom = "Garden";


        // On the very first entry the key is created as "Loaded", so the check below is false and
        // no door sound plays.
        if (!ctlGlobal.CameFrom.ContainsKey("Garden")) {
            ctlGlobal.CameFrom.Add("Garden","Loaded");
        }

        if (ctlGlobal.CameFrom["Garden"] != "Loaded") {
            UpdateTransitionsScript ctlTransitions = areaContainer.GetComponent<UpdateTransitionsScript>();
            // Reset to "Loaded" so the door effect plays once for each time another value is
            // stored under this key.
            ctlGlobal.CameFrom["Garden"] = "Loaded";
            // Called by name after half a second, so the method must keep exactly this name.
            Invoke("tmrGardenDoorsClosing",0.5f);
        }

	}

    /// <summary>
    /// Called by name through Invoke. The garden has no door image, so it only plays the door
    /// sound and gives the cursor back.
    /// </summary>
    public void tmrGardenDoorsClosing() {

        GameObject commonSounds = GameObject.Find("Common_Sounds");
        DefineAllAudioScript ctlAudio = commonSounds.GetComponent<DefineAllAudioScript>();

        ctlAudio.PlaySoundOrVoice("sndGlobal_UpperDeck_door_closes");
        Cursor.lockState = CursorLockMode.None;
        Cursor.visible = true;
    }
}
