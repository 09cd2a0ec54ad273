/*
 * Handles a death by clearing the GameReset flag on the areaContainer's GlobalVariables and then
 * asking AreaContainerScript to restart the scene by language.
 */
using UnityEngine;


public class AreaDeathScript : MonoBehaviour
{
    GameObject areaContainer;
    GameObject Common_Sounds;
    GameObject Inventory;

    public void Death()
    {
        // Each lookup uses an exact object name and returns null when no active object has that
        // name, so a missing areaContainer, Inventory or Common_Sounds makes the GetComponent
        // calls below throw.
        areaContainer = GameObject.Find("areaContainer");
        Inventory = GameObject.Find("Inventory");
        Common_Sounds = GameObject.Find("Common_Sounds");
        GlobalVariables thisGlobalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript thisAreaContainer = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript thisGetObject = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript thisTextUpdate = thisGetObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript thisBooleans = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript thisGenericPhrase = areaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript thisDefineAllAudio = Common_Sounds.GetComponent<DefineAllAudioScript>();
        InventoryVisual thisInventoryVisual = Inventory.GetComponent<InventoryVisual>();
        InventoryActions thisInventoryActions = Inventory.GetComponent<InventoryActions>();

        // The flag is cleared before the restart call, so it is already false when
        // RestartSceneByLanguage runs.
        thisGlobalVariables.GameReset = false;

        thisAreaContainer.RestartSceneByLanguage();
    }
}
