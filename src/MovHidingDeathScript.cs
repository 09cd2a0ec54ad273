using UnityEngine;

public class MovHidingDeathScript : MonoBehaviour
{
    public bool started = false;

    void Start()
    {
        GameObject commonSounds = GameObject.Find("Common_Sounds");
        DefineAllAudioScript defineAllAudioScript = commonSounds.GetComponent<DefineAllAudioScript>();
        defineAllAudioScript.StopAllSounds();

        Invoke("MovHidingDeathEnded", 12f);
    }

    public void MovHidingDeathEnded()
    {
        if (started)
        {
            this.enabled = false;
            started = false;

            GameObject areaContainer = GameObject.Find("areaContainer");
            GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
            AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
            GameObject commonSounds = GameObject.Find("Common_Sounds");
            DefineAllAudioScript defineAllAudioScript = commonSounds.GetComponent<DefineAllAudioScript>();

            areaContainerScript.StopVideo("movHidingDeath");
            areaContainerScript.DeactivateArea("areaVideo");
            areaContainerScript.DeactivateArea("areaMain");

            var globalVariables = areaContainer.GetComponent<GlobalVariables>();
            // Any other language matches neither branch, so no death screen is activated and no
            // voiceover plays. areaMenu is not touched here, unlike the other cutscene endings.
            if (globalVariables.Language == "English")
            {
                areaContainerScript.ActivateArea("areaDeath");
                areaContainerScript.ActivateArea("areaDeathScreen12");
                defineAllAudioScript.PlayVoiceover("vcoScreen12");
            }
            else if (globalVariables.Language == "Russian")
            {
                areaContainerScript.ActivateArea("areaDeathRUS");
                areaContainerScript.ActivateArea("areaDeathScreen12RUS");
                defineAllAudioScript.PlayVoiceover("vcoScreen12RUS");
            }
        }
    }
}
