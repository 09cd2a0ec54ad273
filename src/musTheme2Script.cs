using UnityEngine;

/// <summary>
/// Mirror of musTheme1Script: when its 72 second timer fires it starts the first theme again,
/// closing the loop between the two tunes.
/// </summary>
public class musTheme2Script : MonoBehaviour {

    public bool started = false;

    // Start is called before the first frame update
    void Start() {

        GameObject commonSounds = GameObject.Find("Common_Sounds");
        DefineAllAudioScript musDefineAllAudioScript = commonSounds.GetComponent<DefineAllAudioScript>();

        // Disable Audio
        musDefineAllAudioScript.StopAllSounds();
        // Clearing all audio first keeps this theme from overlapping whatever was playing.
        musDefineAllAudioScript.StopAllMusic();

        //Invoke other functions
        Invoke("musTheme2ScriptEnded", 72.0f);

    }

    /// <summary>
    /// Invoked by name 72 seconds after Start; it acts only while started is true and resets that
    /// flag at once, so a second call does nothing until something sets it again.
    /// </summary>
    public void musTheme2ScriptEnded() {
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
            musDefineAllAudioScript.PlayMusic("musTheme1");

        }
    }
}
