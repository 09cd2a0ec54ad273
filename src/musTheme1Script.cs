using UnityEngine;

/// <summary>
/// Handles the end of the first background theme; once its timer fires it asks the shared audio
/// object to start the second theme, so the two tunes alternate.
/// </summary>
public class musTheme1Script : MonoBehaviour {

    public bool started = false;

    // Start is called before the first frame update
    void Start() {

        GameObject commonSounds = GameObject.Find("Common_Sounds");
        DefineAllAudioScript musDefineAllAudioScript = commonSounds.GetComponent<DefineAllAudioScript>();

        // Disable Audio
        musDefineAllAudioScript.StopAllSounds();
        // Both sounds and music are stopped before anything else so this theme never starts over
        // leftover audio.
        musDefineAllAudioScript.StopAllMusic();

        //Invoke other functions
        Invoke("musTheme1ScriptEnded", 61.0f);

    }

    /// <summary>
    /// Called by name through Invoke 61 seconds after Start, so renaming it silently breaks the
    /// handover. Nothing happens unless started is true, and the flag and the component are cleared
    /// first so one run hands over only once.
    /// </summary>
    public void musTheme1ScriptEnded() {
        if (started == true) {

            enabled = false;
            started = false;

            GameObject areaContainer = GameObject.Find("areaContainer");
            GameObject inventoryObject = GameObject.Find("Inventory");
            GetObjectScript areaContainerGetObjectScript = areaContainer.GetComponent<GetObjectScript>();
            AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
            GameObject commonSounds = GameObject.Find("Common_Sounds");
            DefineAllAudioScript musDefineAllAudioScript = commonSounds.GetComponent<DefineAllAudioScript>();
            InventoryVisual inventoryVisual = inventoryObject.GetComponent<InventoryVisual>();

            // We'll need to define new GameObjects to use them with some scripts
            // For this particular case, we're working with all the necessary containers : Common_Sound and Inventory.

            //Run the function
            musDefineAllAudioScript.PlayMusic("musTheme2");

        }
    }
}
