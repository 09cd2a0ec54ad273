/*
 * Acts as the in-game menu button. Hovering writes a screenshot to
 * StreamingAssets/Saves/Screenshot.jpg under Application.dataPath. Clicking swaps areaMain for
 * areaMenu, marks the game as started, and shows Resume, Save, Load, Options, Credits and Quit in
 * place of New Game. It then stops all game audio and plays musTheme3.
 */
using UnityEngine;

public class BtnMenuScript : MonoBehaviour
{
    void OnMouseOver()
    {
        
        // OnMouseOver fires each frame while the cursor is on the button, so the same screenshot
        // file is requested again and overwritten for as long as it stays there.
        string folderpath = Application.dataPath;
        string screenshotpath = folderpath + "\\StreamingAssets\\Saves\\Screenshot.jpg";

        ScreenCapture.CaptureScreenshot(screenshotpath);
    }

    void OnMouseDown()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables GV = areaContainer.GetComponent<GlobalVariables>();
        GameObject areaMain = GameObject.Find("areaMain");
        GameObject areaMenu = GV.areaMenu;
        GetObjectScript GetObject = areaContainer.GetComponent<GetObjectScript>();
        GameObject Sounds = GameObject.Find("Common_Sounds");
        DefineAllAudioScript SoundScript = Sounds.GetComponent<DefineAllAudioScript>();
        AreaContainerScript script = areaContainer.GetComponent<AreaContainerScript>();

        // The main area is deactivated before the menu area is activated, through
        // AreaContainerScript.
        script.DeactivateArea("areaMain");
        script.ActivateArea("areaMenu");

        GetObject.GetObjectMenu("btnSave_Game").SetActive(true);
        GV.GameStarted = true;
        // The New Game image and button are hidden and the Resume ones shown, so the menu offers
        // to continue the running game.
        GetObject.GetObjectMenu("imgNew").SetActive(false);
        GetObject.GetObjectMenu("btnNew_Game").SetActive(false);
        GetObject.GetObjectMenu("imgResume").SetActive(true);
        GetObject.GetObjectMenu("btnResume_Game").SetActive(true);
        

        if (GV.GameStarted)
        {
            GetObject.GetObjectMenu("btnSave_Game").SetActive(true);
        }

        GetObject.GetObjectMenu("btnLoad_Game").SetActive(true);
        GetObject.GetObjectMenu("btnOptions").SetActive(true);
        GetObject.GetObjectMenu("btnCredits").SetActive(true);
        GetObject.GetObjectMenu("btnQuit").SetActive(true);
        // Every music track and sound is stopped before the menu theme starts.
        SoundScript.StopAllMusic();
        SoundScript.StopAllSounds();
        SoundScript.PlayMusic("musTheme3");
    }
}
