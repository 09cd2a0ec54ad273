/*
 * Gives the note text a "Read the note" hover label. A click looks up the shared scene components
 * by name but shows no text, plays no sound and changes no state.
 */
using UnityEngine;

public class ObjNoteTextScript : MonoBehaviour {

    //--------------------------------------------------------Mouse Over----------------------------------------------// 
    public void OnMouseOver() {

        // This runs every frame while the pointer stays over the collider, repeating the lookups
        // and setting the same label each time.
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript areaContainerGetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textOutputItemScript = areaContainerGetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();

        //........................... TextUpdateScript
        textOutputItemScript.ShowTextOutput("Read the note");

    }

    //--------------------------------------------------------Mouse Down----------------------------------------------// 
    public void OnMouseDown() {

        // Even though a click does nothing else, these lookups still throw if areaContainer,
        // Inventory, Common_Sounds or the lblTextOutput UI object cannot be found.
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

    }

}
