using UnityEngine;

/// <summary>
/// Cutscene handler: after 8 s it returns play to the dining room.
/// </summary>
public class MovFallingFromTableScript : MonoBehaviour {

    public bool started = false;

    void Start() {
        GameObject commonSounds = GameObject.Find("Common_Sounds");
        DefineAllAudioScript defineAllAudioScript = commonSounds.GetComponent<DefineAllAudioScript>();
        defineAllAudioScript.StopAllSounds();

        Invoke("MovFallingFromTableEnded", 8f);
    }

    public void MovFallingFromTableEnded() {
        // Runs only while started is true, then clears it so the return happens once.
        if (started) {
            this.enabled = false;
            started = false;

            GameObject areaContainer = GameObject.Find("areaContainer");
            GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
            AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();

            areaContainerScript.StopVideo("movFallingFromTable");
            areaContainerScript.DeactivateArea("areaVideo");
            areaContainerScript.DeactivateArea("areaMenu");
            areaContainerScript.ActivateArea("areaMain");

            areaContainerScript.ActivateArea("areaDiningRoom");
        }
    }
}
