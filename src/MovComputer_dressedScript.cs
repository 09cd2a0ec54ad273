/*
 * Ends the movComputer_dressed cutscene. When the component starts, it stops all sounds and
 * schedules MovComputer_dressedEnded eight seconds later. The end handler acts only if the console
 * script set started before playback. It then disables the component, stops the video, hides the
 * video and menu areas, and shows areaMain and areaHibernation1.
 */
using UnityEngine;
using UnityEngine.Video;

public class MovComputer_dressedScript : MonoBehaviour {

    /// <summary>
    /// Set to true by ObjHibernation1ConsoleScript just before PlayVideo and cleared when the video
    /// ends, so a second call does nothing.
    /// </summary>
    public bool started;

    void Start () {
        GameObject common_sounds = GameObject.Find("Common_Sounds");
        DefineAllAudioScript defineAllAudioScript = common_sounds.GetComponent<DefineAllAudioScript>();

        // Event
        defineAllAudioScript.StopAllSounds();
        Invoke("MovComputer_dressedEnded", 8f);
    }

    public void MovComputer_dressedEnded () {
        // Disable script not to play the video again
        if(started == true) {
            // Disable itself
            this.enabled = false;
            started = false;

            GameObject areaContainer = GameObject.Find("areaContainer");
            GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
            AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
            areaContainerScript.StopVideo("movComputer_dressed");
            areaContainerScript.DeactivateArea("areaVideo");

            areaContainerScript.DeactivateArea("areaMenu");
            areaContainerScript.ActivateArea("areaMain");
            areaContainerScript.ActivateArea("areaHibernation1");
        }
    }
}
