/*
 * Plays the wall-cutting cutscene step: Start silences all common sounds and schedules
 * MovCuttingWallScriptEnded four seconds later. If started is set, that method stops the
 * movCuttingWall video and replaces the video and menu areas with the main area and the trash pit.
 */
using UnityEngine;

public class MovCuttingWallScript : MonoBehaviour
{
    public bool started = false;

    void Start()
    {
        GameObject sndContainer = GameObject.Find("Common_Sounds");
        DefineAllAudioScript defineAllAudios = sndContainer.GetComponent<DefineAllAudioScript>();

        defineAllAudios.StopAllSounds();

        Invoke("MovCuttingWallScriptEnded", 4f);
    }

    public void MovCuttingWallScriptEnded()
    {
        // Clearing started and disabling the component make any repeated call do nothing.
        if(started == true)
        {
            enabled = false;
            started = false;

            GameObject areaContainer = GameObject.Find("areaContainer");
            GetObjectScript areaGetObject = areaContainer.GetComponent<GetObjectScript>();
            AreaContainerScript areaCon = areaContainer.GetComponent<AreaContainerScript>();

            areaCon.StopVideo("movCuttingWall");

            areaCon.DeactivateArea("areaVideo");
            areaCon.DeactivateArea("areaMenu");
            areaCon.ActivateArea("areaMain");
            areaCon.ActivateArea("areaTrashPit");
        }
    }
}
