using UnityEngine;

public class MovCatUnlocksMainHallScript : MonoBehaviour {

    public bool started = false;

    void Start() {
        GameObject commonSounds = GameObject.Find("Common_Sounds");
        DefineAllAudioScript defineAllAudioScript = commonSounds.GetComponent<DefineAllAudioScript>();
        defineAllAudioScript.StopAllSounds();

        Invoke("MovCatUnlocksMainHallEnded", 21f);
    }

    public void MovCatUnlocksMainHallEnded() {
        if (started) {
            // Clearing started here means a second call does nothing.
            this.enabled = false;
            started = false;

            GameObject areaContainer = GameObject.Find("areaContainer");
            GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
            AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();

            areaContainerScript.StopVideo("movCatUnlocksMainHall");
            areaContainerScript.DeactivateArea("areaVideo");
            areaContainerScript.DeactivateArea("areaMenu");
            areaContainerScript.ActivateArea("areaMain");

            areaContainerScript.ActivateArea("areaDiningRoom");
        }
    }
}
