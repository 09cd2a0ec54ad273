/*
 * Times the intro video. Start schedules MovIntroEnded 11 seconds later. If started is true, that
 * method hides the video area and shows the menu with New Game controls instead of Resume ones. It
 * then hides in-game UI images through GetObjectScript, calls DestroyUnUsedObjects and registers
 * achAlpha.
 */
using UnityEngine;

public class MovIntroScript : MonoBehaviour
{
    public bool started = false;

    // Start is called before the first frame update
    void Start()
    {
        // Invoke finds the method by its name string, so renaming MovIntroEnded without changing
        // this text leaves the timer with no method to call.
        Invoke("MovIntroEnded", 11f);
    }

    public void MovIntroEnded()
    {
        if (started)
        {
            // Clearing started and disabling the component first means any later call skips the
            // body.
            started = false;
            enabled = false;
            GameObject myAreaContainer = GameObject.Find("areaContainer");
            GetObjectScript MyGetFunctions = myAreaContainer.GetComponent<GetObjectScript>();
            AreaContainerScript AreaC = myAreaContainer.GetComponent<AreaContainerScript>();
            GlobalVariables MyGlobalVars = myAreaContainer.GetComponent<GlobalVariables>();

            AreaC.DeactivateArea("areaVideo");
            AreaC.ActivateArea("areaMenu");
            // GetUIObject returns an empty placeholder for a missing name, so these SetActive
            // calls always have an object to act on.
            MyGetFunctions.GetUIObject("imgUseActive").SetActive(false);
            MyGetFunctions.GetUIObject("imgTakeActive").SetActive(false);
            MyGetFunctions.GetUIObject("imgOpenCloseActive").SetActive(false);
            MyGetFunctions.GetUIObject("imgInventoryLeft").SetActive(false);
            MyGetFunctions.GetUIObject("imgInventoryRight").SetActive(false);

            MyGetFunctions.GetObjectMenu("btnNew_Game").SetActive(true);
            MyGetFunctions.GetObjectMenu("ingNew").SetActive(true);
            MyGetFunctions.GetObjectMenu("btnResume_Game").SetActive(false);
            MyGetFunctions.GetObjectMenu("imgResume").SetActive(false);

            AreaC.DestroyUnUsedObjects();

            // unlock Alpha achievement - starts Main Menu
            Achievements Achievements = GameObject.Find("Steam Manager").GetComponent<Achievements>();
            Achievements.RegisterAchievement("achAlpha");


        }
    }

}
