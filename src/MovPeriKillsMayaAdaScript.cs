/*
 * Ends the video of Maya Ada's death and restores the lab. Start stops all sounds and schedules
 * the end handler 4 seconds later. The handler runs only if AreaNeoPhysicsLabMainScript.LoadMe set
 * started before playing the video. It swaps the areas back, reloads the lab through LoadMe,
 * unpauses the room, refreshes the inventory and replaces all audio with the uplifting theme.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Video;

public class MovPeriKillsMayaAdaScript : MonoBehaviour
{
    /// <summary>
    /// Set true by LoadMe just before PlayVideo; cleared in the handler so the return runs once.
    /// </summary>
    public bool started;

    private void Start()
    {
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");
        DefineAllAudioScript DefineAllAudioScriptInstance = Common_Sounds.GetComponent<DefineAllAudioScript>();

        DefineAllAudioScriptInstance.StopAllSounds();

        // Start runs once per component, so the 4 second delay counts from the component's first
        // enabled frame.
        Invoke("MovPeriKillsMayaAdaScriptEnded", 4);
    }

    public void MovPeriKillsMayaAdaScriptEnded()
    {
        if (started)
        {
            // Disabling the component and clearing started stop any later call from repeating the
            // area swap.
            this.enabled = false;
            started = false;

            GameObject areaContainer = GameObject.Find("areaContainer");
            GameObject Inventory = GameObject.Find("Inventory");

            GetObjectScript GetObjectScriptInstance = areaContainer.GetComponent<GetObjectScript>();
            AreaContainerScript AreaContainerScriptInstance = areaContainer.GetComponent<AreaContainerScript>();
            InventoryVisual InventoryVisualScriptInstance = Inventory.GetComponent<InventoryVisual>();
            UnPauseRoomScript UnPauseRoomScriptInstance = areaContainer.GetComponent<UnPauseRoomScript>();
            DefineAllAudioScript DefineAllAudioScriptInstance = GameObject.Find("Common_Sounds").GetComponent<DefineAllAudioScript>();
            BooleansScript BooleansScriptInstance = areaContainer.GetComponent<BooleansScript>();
            
            AreaContainerScriptInstance.StopVideo("movPeriKillsMayaAda");
            AreaContainerScriptInstance.DeactivateArea("areaVideo");
            AreaContainerScriptInstance.DeactivateArea("areaMenu");
            AreaContainerScriptInstance.ActivateArea("areaMain");
            AreaContainerScriptInstance.ActivateArea("areaNeoPhysicsLab");

            // The loop keeps the last MediumAreas entry whose name matches; with no match,
            // selectedArea stays an empty object without the lab script.
            GameObject selectedArea = new GameObject();
            string areaName = "areaNeoPhysicsLab";
            foreach (GameObject area in AreaContainerScriptInstance.MediumAreas)
            {
                if (area.name == areaName)
                {
                    selectedArea = area;
                }
            }
            AreaNeoPhysicsLabMainScript AreaNeoPhysicsLabMainScriptInstance = selectedArea.GetComponent<AreaNeoPhysicsLabMainScript>();

            // MayaAdaDead was added before the video started, so this call skips the video branch
            // and shows the dead image and the clickable Maya Ada object.
            AreaNeoPhysicsLabMainScriptInstance.LoadMe();

            UnPauseRoomScriptInstance.UnPauseRoom();

            InventoryVisualScriptInstance.RefreshInventory();
            InventoryVisualScriptInstance.ActionsReset();

            // Audio is reset last, after the room reload, and the theme music is then started on
            // its own.
            DefineAllAudioScriptInstance.StopAllSounds();
            DefineAllAudioScriptInstance.StopAllMusic();
            DefineAllAudioScriptInstance.PlayMusic("musThemeUplifting");
        }
    }
}
