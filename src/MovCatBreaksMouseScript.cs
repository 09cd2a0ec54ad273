/*
 * Ends the cat-breaks-mouse video and returns the player to the lab. On Start it stops all sounds
 * and schedules the end handler 4 seconds later. The handler acts only if started was set by
 * whoever launched the video, which is the android rat's Take action. It then swaps the video area
 * back to the main and lab areas, finds the lab among MediumAreas by name and calls LoadMe, so the
 * room reflects the BrokeAndroidRat flag.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Video;

public class MovCatBreaksMouseScript : MonoBehaviour
{
    /// <summary>
    /// Set true by the code that starts the video; cleared by the handler so its work runs only
    /// once.
    /// </summary>
    public bool started;

    private void Start()
    {
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");
        DefineAllAudioScript DefineAllAudioScriptInstance = Common_Sounds.GetComponent<DefineAllAudioScript>();

        DefineAllAudioScriptInstance.StopAllSounds();

        // Unity calls Start once per component, so this 4 second timer counts from the first frame
        // the component is enabled, not from each PlayVideo call.
        Invoke("MovCatBreaksMouseScriptEnded", 4);
    }

    public void MovCatBreaksMouseScriptEnded()
    {
        if (started)
        {
            // Disabling the component and clearing started keeps a repeated call from running the
            // return again.
            this.enabled = false;
            started = false;

            GameObject areaContainer = GameObject.Find("areaContainer");
            GameObject Inventory = GameObject.Find("Inventory");

            GetObjectScript GetObjectScriptInstance = areaContainer.GetComponent<GetObjectScript>();
            AreaContainerScript AreaContainerScriptInstance = areaContainer.GetComponent<AreaContainerScript>();
            InventoryVisual InventoryVisualScriptInstance = Inventory.GetComponent<InventoryVisual>();
            UnPauseRoomScript UnPauseRoomScriptInstance = areaContainer.GetComponent<UnPauseRoomScript>();

            AreaContainerScriptInstance.StopVideo("movCatBreaksMouse");
            AreaContainerScriptInstance.DeactivateArea("areaVideo");
            AreaContainerScriptInstance.DeactivateArea("areaMenu");
            AreaContainerScriptInstance.ActivateArea("areaMain");
            AreaContainerScriptInstance.ActivateArea("areaNeoPhysicsLab");

            // The loop keeps the last MediumAreas entry whose name matches. If none matches,
            // selectedArea remains this new empty object, which has no
            // AreaNeoPhysicsLabMainScript.
            GameObject selectedArea = new GameObject();
            string areaName = "areaNeoPhysicsLab";
            string scriptName = areaName + "MainScript";
            foreach (GameObject area in AreaContainerScriptInstance.MediumAreas)
            {
                if (area.name == areaName)
                {
                    selectedArea = area;
                }
            }
            AreaNeoPhysicsLabMainScript AreaNeoPhysicsLabMainScriptInstance = selectedArea.GetComponent<AreaNeoPhysicsLabMainScript>();

            // LoadMe runs after the transition and area activation, so the objects it shows and
            // hides belong to the area that is now active.
            AreaContainerScriptInstance.AreaTransition();
            AreaContainerScriptInstance.ActivateArea(areaName);
            AreaNeoPhysicsLabMainScriptInstance.LoadMe();

            InventoryVisualScriptInstance.ActionsReset();
            InventoryVisualScriptInstance.RefreshInventory();
        }
    }
}
