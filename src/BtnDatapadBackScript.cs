/*
 * Returns the datapad to its main menu when clicked. The main datapad panel is shown, and each of
 * the fourteen topic panels is hidden by name through GetObjectScript.GetDatapadObject. Whichever
 * topic was open is therefore closed without the code needing to know which one it was. Only the
 * main panel and these fourteen topics are touched; nothing else in the scene changes.
 */
using UnityEngine;

public class BtnDatapadBackScript : MonoBehaviour
{
    public void OnMouseDown()
    {
        GameObject areacontainerRef = GameObject.Find("areaContainer");
        GameObject invRef = GameObject.Find("Inventory");
        GameObject sndRef = GameObject.Find("Common_Sounds");
                
        GlobalVariables varsScript = areacontainerRef.GetComponent<GlobalVariables>();
        AreaContainerScript arecont = areacontainerRef.GetComponent<AreaContainerScript>();
        GetObjectScript getObject = areacontainerRef.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdate = getObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript bools = areacontainerRef.GetComponent<BooleansScript>();
        GenericPhraseScript phraseScript = areacontainerRef.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript sfx = sndRef.GetComponent<DefineAllAudioScript>();
        InventoryVisual invUpd = invRef.GetComponent<InventoryVisual>();
        InventoryActions invActions = invRef.GetComponent<InventoryActions>();
        // The main panel is found with the same datapad lookup that fetches each topic panel
        // below.
        GameObject datapadMainPanel = getObject.GetDatapadObject("areaDatapadMain");

        // Showing the main panel and then hiding every topic leaves only the main panel active
        // among these fifteen. Any new topic panel must be added to this list, or it would stay
        // visible over the main menu after Back.
        datapadMainPanel.SetActive(true);
        // Each topic panel is found by its exact name. Calling SetActive(false) on a panel that is
        // already hidden leaves it as it is, so every topic can be hidden without first checking
        // which one is open.
        getObject.GetDatapadObject("areaDatapadModernLocks").SetActive(false);
        getObject.GetDatapadObject("areaDatapadQuantumBrainStimulatingHardware").SetActive(false);
        getObject.GetDatapadObject("areaDatapadQuantumHardwareManufacturing").SetActive(false);
        getObject.GetDatapadObject("areaDatapadReactorOperation").SetActive(false);
        getObject.GetDatapadObject("areaDatapadSecurityMiniBombs").SetActive(false);
        getObject.GetDatapadObject("areaDatapadServerMaintenance").SetActive(false);
        getObject.GetDatapadObject("areaDatapadAntimatterContainer").SetActive(false);
        getObject.GetDatapadObject("areaDatapadHighPenetratingRemotes").SetActive(false);
        getObject.GetDatapadObject("areaDatapadAntriteCrystals").SetActive(false);
        getObject.GetDatapadObject("areaDatapadModernLasers").SetActive(false);
        getObject.GetDatapadObject("areaDatapadAdvancedPsychologicalTreatments").SetActive(false);
        getObject.GetDatapadObject("areaDatapadRealityIncognita").SetActive(false);
        getObject.GetDatapadObject("areaDatapadMirrorAlloys").SetActive(false);
        getObject.GetDatapadObject("areaDatapadVeles").SetActive(false);
    }
}
