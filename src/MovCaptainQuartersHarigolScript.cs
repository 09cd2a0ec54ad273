/*
 * Closes the Harigol cutscene after a fixed 7.5 s and returns the player to the captain's
 * quarters. Start silences sounds and schedules MovCaptainQuartersHarigolEnded. If started is
 * true, that method stops the video, swaps the video and menu areas for the main area and the
 * room, and reruns the room's LoadMe so the scene follows the current flags. It then resets
 * inventory actions and starts musTheme4.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MovCaptainQuartersHarigolScript : MonoBehaviour
{
    public bool started;
    // Start is called before the first frame update
    void Start()
    {
        GameObject commonSoundsObj = GameObject.Find("Common_Sounds");
        DefineAllAudioScript defineAllAudioScript = commonSoundsObj.GetComponent<DefineAllAudioScript>();
        defineAllAudioScript.StopAllSounds();

        Invoke("MovCaptainQuartersHarigolEnded", 7.5f);
    }

    public void MovCaptainQuartersHarigolEnded()
    {
        // Acts only while started is true and clears it at once, so the return to the room happens
        // once for each time started is set.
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

            areaContainerScript.StopVideo("movCaptainQuartersHarigol");
            areaContainerScript.DeactivateArea("areaVideo");
            areaContainerScript.DeactivateArea("areaMenu");
            areaContainerScript.ActivateArea("areaMain");
            areaContainerScript.ActivateArea("areaCaptainQuarters");

            string currentRoom = "areaCaptainQuarters";
            GameObject currentRoomObject = new GameObject();
            // Linear search by object name. If several entries share the name, the last one wins;
            // with no match, the fallback stays the new empty object, which has no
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

            // These stops come after LoadMe and ActionsReset, so any sound those calls started
            // through DefineAllAudioScript is silenced before musTheme4 begins.
            defineAllAudioScript.StopAllSounds();
            defineAllAudioScript.StopAllMusic();
            defineAllAudioScript.PlayMusic("musTheme4");


        }
    }
}
