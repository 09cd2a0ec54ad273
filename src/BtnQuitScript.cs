/*
 * Opens the quit confirmation from the menu. It activates the areaContainer child named
 * areaConfirmQuit, clears the text line, and hides the six menu buttons and areaMain.
 */
using UnityEngine;

public class BtnQuitScript : MonoBehaviour
{
    void OnMouseDown()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");        
        GetObjectScript GetObject = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdate = GetObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        // Direct children are scanned by name, which also reaches an inactive child that
        // GameObject.Find would not return. Each child named areaConfirmQuit is activated.
        foreach (Transform child in areaContainer.transform)
        {
            if (child.gameObject.name == "areaConfirmQuit")
            {
                child.gameObject.SetActive(true);
            }
        }
        textUpdate.ShowTextOutput("");

        // The menu buttons are hidden while the confirmation is shown.
        GetObject.GetObjectMenu("btnResume_Game").SetActive(false);
        GetObject.GetObjectMenu("btnSave_Game").SetActive(false);
        GetObject.GetObjectMenu("btnLoad_Game").SetActive(false);
        GetObject.GetObjectMenu("btnOptions").SetActive(false);
        GetObject.GetObjectMenu("btnCredits").SetActive(false);
        GetObject.GetObjectMenu("btnQuit").SetActive(false);

        GetObject.GetObjectMenu("areaMain").SetActive(false);
    }
}
