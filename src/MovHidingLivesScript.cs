using UnityEngine;

public class MovHidingLivesScript : MonoBehaviour
{
    public bool started = false;

    void Start()
    {
        GameObject commonSounds = GameObject.Find("Common_Sounds");
        DefineAllAudioScript defineAllAudioScript = commonSounds.GetComponent<DefineAllAudioScript>();
        defineAllAudioScript.StopAllSounds();

        Invoke("MovHidingLivesEnded", 12f);
    }

    public void MovHidingLivesEnded()
    {
        if (started)
        {
            this.enabled = false;
            started = false;

            GameObject areaContainer = GameObject.Find("areaContainer");
            GameObject areaObject = new GameObject();
            GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
            AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();

            GameObject inventory = GameObject.Find("Inventory");
            InventoryVisual invVisual = inventory.GetComponent<InventoryVisual>();

            var globalVariables = areaContainer.GetComponent<GlobalVariables>();

            areaContainerScript.StopVideo("movHidingLives");
            areaContainerScript.DeactivateArea("areaVideo");
            areaContainerScript.DeactivateArea("areaMenu");
            areaContainerScript.ActivateArea("areaMain");

            areaContainerScript.ActivateArea("areaDiningRoom");

            // Achievements
            var achievement = GameObject.Find("Steam Manager").GetComponent<Achievements>();
            achievement.RegisterAchievement("achDay1");

            // The crate is hidden here and its flags removed, so AreaDiningRoomMainScript.LoadMe
            // below also finds none of them and keeps the crate hidden.
            getObjectScript.GetObjectRoom("areaDiningRoom", "imgDiningRoomCrate").SetActive(false);

            globalVariables.StoryElements.Remove("CrateUsed");
            globalVariables.StoryElements.Remove("WiredCrateUsed");
            globalVariables.StoryElements.Remove("HeavyCrateUsed");
            globalVariables.StoryElements.Remove("WiredHeavyCrateUsed");
            globalVariables.StoryElements.Remove("VeryHeavyCrateUsed");
            globalVariables.StoryElements.Remove("WiredVeryHeavyCrateUsed");

            string areaToCheck = "areaDiningRoom";
            string scriptToCheck = "AreaDiningRoomMainScript";//other area

            // areaObject starts as a new empty object and takes the MediumAreas entry named
            // areaDiningRoom; if several entries share that name, the last one wins.
            foreach (GameObject area in areaContainerScript.MediumAreas)
            {
                if (area.name == areaToCheck)
                {
                    areaObject = area;
                }
            }
            AreaDiningRoomMainScript areaScr = areaObject.GetComponent<AreaDiningRoomMainScript>();

            areaContainerScript.AreaTransition();
            areaContainerScript.ActivateArea(areaToCheck);
            areaScr.LoadMe();
            invVisual.ActionsReset();
        }
    }
}
