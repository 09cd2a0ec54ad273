using UnityEngine;

public class BtnCrewDossierOutScript : MonoBehaviour {

    public void OnMouseOver() {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();

        // The prompt is English only; unlike the door scripts, nothing here branches on
        // GlobalVariables.Language.
        textUpdateScript.ShowTextOutput("Put the book away");
    }

    public void OnMouseDown() {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventory = GameObject.Find("Inventory");
        GameObject commonSounds = GameObject.Find("Common_Sounds");
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript genericPhraseScript = areaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript defineAllAudioScript = commonSounds.GetComponent<DefineAllAudioScript>();
        InventoryVisual inventoryVisual = inventory.GetComponent<InventoryVisual>();
        InventoryActions inventoryActions = inventory.GetComponent<InventoryActions>();
        var unPauseRoom = areaContainer.GetComponent<UnPauseRoomScript>();

        // areaMain is activated before areaCrewDossier is deactivated, and the room is unpaused
        // only after the swap, so it resumes with the main area already visible.
        areaContainerScript.ActivateArea("areaMain");
        areaContainerScript.DeactivateArea("areaCrewDossier");

        unPauseRoom.UnPauseRoom();
        inventoryVisual.ActionsReset();
    }
}
