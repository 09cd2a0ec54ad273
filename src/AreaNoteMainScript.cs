using UnityEngine;
using UnityEngine.UI; //Needed for UI Components like Image
using UnityEngine.Video; //Needed for Video Components
using UnityEngine.Networking;

/// <summary>
/// Shows the readable note and picks the image that matches the player's language.
/// </summary>
public class AreaNoteMainScript : MonoBehaviour {

    //----------------------------------------------TRIGGER FROM / TRANSITION TO-------------------------------------//
    public void LoadMe() { // Function is executed by AreaContainerScript. Keep the name same.

        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventoryObject = GameObject.Find("Inventory");
        GameObject commonSounds = GameObject.Find("Common_Sounds");

        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();

        //Cycle through all GameObjects in areaNote and make them active.
        foreach (Transform child in GameObject.Find("areaNote").transform) {
            // Every child of areaNote is switched on first, so both language images start active
            // before one of them is hidden below.
            child.gameObject.SetActive(true);
        }

        // Only "English" and "Russian" are handled; any other value leaves both note images
        // visible from the loop above.
        if (globalVariables.Language == "English") {
            GameObject.Find("imgNoteEnglish").SetActive(true);
            GameObject.Find("imgNoteRussian").SetActive(false);
        } else if (globalVariables.Language == "Russian") {
            GameObject.Find("imgNoteEnglish").SetActive(false);
            GameObject.Find("imgNoteRussian").SetActive(true);
        }
    }
}
