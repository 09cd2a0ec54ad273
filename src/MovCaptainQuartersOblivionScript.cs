/*
 * Closes the Oblivion cutscene after a fixed 7.5 s and brings the player back to the captain's
 * quarters. Start silences sounds and schedules MovCaptainQuartersOblivionEnded. If started is
 * true, that method stops the video, replaces the video and menu areas with the main area and the
 * room, and calls the room's LoadMe so the occupants appear as the flags now say. It then resets
 * inventory actions and switches the music to musTheme4.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MovCaptainQuartersOblivionScript : MonoBehaviour
{
    public bool started;
    // Start is called before the first frame update
    void Start()
    {
        GameObject commonSoundsObj = GameObject.Find("Common_Sounds");
        DefineAllAudioScript defineAllAudioScript = commonSoundsObj.GetComponent<DefineAllAudioScript>();
        defineAllAudioScript.StopAllSounds();

        Invoke("MovCaptainQuartersOblivionEnded", 7.5f);
    }

    public void MovCaptainQuartersOblivionEnded()
    {
        // The public started flag gates the whole return and is cleared straight away, so a second
        // call does nothing until it is set again.
        if (started)
        {
            enabled = false;
            started = false;
            GameObject areaContainer = GameObject.Find("areaContainer");
            GameObject inventory = GameObject.Find("Inventory");
            GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
            AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
            GameObject commonSoundsObj = GameObject.Find("Common_Sounds");
            DefineAllAudioScript defineAllAudioScript = commonSoundsObj.GetComponent<DefineAllAudioScript>();
            InventoryVisual inventoryVisual = inventory.GetComponent<InventoryVisual>();

            areaContainerScript.StopVideo("movCaptainQuartersOblivion");
            areaContainerScript.DeactivateArea("areaVideo");
            areaContainerScript.DeactivateArea("areaMenu");
            areaContainerScript.ActivateArea("areaMain");
            areaContainerScript.ActivateArea("areaCaptainQuarters");

            string currentRoom = "areaCaptainQuarters";
            GameObject currentRoomObject = new GameObject();
            // Finds the room by name in MediumAreas, keeping the last match. If none matches, the
            // object created on the line above stays in use, and it carries no
            // AreaCaptainQuartersMainScript.
            foreach (GameObject small in areaContainerScript.MediumAreas)
            {
                if (small.name == currentRoom)
                {
                    currentRoomObject = small;
                }
            }

            AreaCaptainQuartersMainScript areaCaptainQuartersMainScript = currentRoomObject.GetComponent<AreaCaptainQuartersMainScript>();

            areaCaptainQuartersMainScript.LoadMe();

            inventoryVisual.ActionsReset();

            // Runs after LoadMe and ActionsReset, so anything those calls played through
            // DefineAllAudioScript is stopped before musTheme4 starts.
            defineAllAudioScript.StopAllSounds();
            defineAllAudioScript.StopAllMusic();
            defineAllAudioScript.PlayMusic("musTheme4");

        }
    }
}
