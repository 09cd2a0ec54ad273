/*
 * Back button of the note view. Hovering shows "Go back". A click reactivates areaMain,
 * deactivates areaNote, whose children AreaNoteMainScript turns on when the note loads, and then
 * calls UnPauseRoomScript.UnPauseRoom before resetting the inventory actions.
 */
using UnityEngine;

public class ObjNoteBackScript : MonoBehaviour {

    //--------------------------------------------------------Mouse Over----------------------------------------------// 
    public void OnMouseOver() {

        // Hovering repeats these lookups on every frame the pointer stays over the collider.
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript areaContainerGetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textOutputItemScript = areaContainerGetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();

        //........................... TextUpdateScript
        textOutputItemScript.ShowTextOutput("Go back");

    }

    //--------------------------------------------------------Mouse Down----------------------------------------------// 
    public void OnMouseDown() {

        // Each click finds these objects by name again; areaContainer, Inventory and Common_Sounds
        // must be active, or the GetComponent calls throw.
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventoryObject = GameObject.Find("Inventory");
        GameObject commonSounds = GameObject.Find("Common_Sounds");
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript areaContainerGetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textOutputItemScript = areaContainerGetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript genericPhraseScript = areaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript defineAllAudioScript = commonSounds.GetComponent<DefineAllAudioScript>(); 
        InventoryVisual inventoryVisual = inventoryObject.GetComponent<InventoryVisual>();
        InventoryActions inventoryActions = inventoryObject.GetComponent<InventoryActions>();
        UnPauseRoomScript unPauseRoomScript = areaContainer.GetComponent<UnPauseRoomScript>();

        // areaMain is activated before areaNote is deactivated, the room is unpaused only after
        // that switch, and ActionsReset comes last.
        areaContainerScript.ActivateArea("areaMain");
        areaContainerScript.DeactivateArea("areaNote");

        unPauseRoomScript.UnPauseRoom();

        inventoryVisual.ActionsReset();

    }

}
