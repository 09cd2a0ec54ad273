/*
 * Passes mouse hover and click on the ninth datapad button to the shared datapad script held by
 * GlobalVariables.areaDatapad. Both handlers locate areaContainer and store 9 in ThisDatapadButton
 * before calling the generic enter or click method. That method therefore runs while the shared
 * field identifies this button rather than the last one that wrote it.
 */
using UnityEngine;

public class BtnDatapad9Script : MonoBehaviour
{
    public void OnMouseOver()
    {
        // OnMouseOver fires on each frame the cursor stays over the collider, so this lookup and
        // the write below happen repeatedly during a hover.
        GameObject areacontainerRef = GameObject.Find("areaContainer");

        GlobalVariables varsScript = areacontainerRef.GetComponent<GlobalVariables>();
        AreaContainerScript arecont = areacontainerRef.GetComponent<AreaContainerScript>();
        GetObjectScript getObject = areacontainerRef.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdate = getObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript bools = areacontainerRef.GetComponent<BooleansScript>();
        // This is a string-based GetComponent followed by a cast. The target is whatever object
        // GlobalVariables currently holds as areaDatapad.
        AreaDatapadGlobalMainScript datapadScript = (AreaDatapadGlobalMainScript)varsScript.areaDatapad.GetComponent("AreaDatapadGlobalMainScript");

        // The write must come before the call, since all buttons share this one field and the
        // generic handler is the same for each.
        varsScript.ThisDatapadButton = 9;
        datapadScript.DatapadGenericMouseEnter();
    }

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
        InventoryActions invActions = invRef.GetComponent<InventoryActions>();
        InventoryVisual invVisual = invRef.GetComponent<InventoryVisual>();
        AreaDatapadGlobalMainScript datapadScript = (AreaDatapadGlobalMainScript)varsScript.areaDatapad.GetComponent("AreaDatapadGlobalMainScript");

        // The write is repeated on click because the field may hold another button's number by the
        // time the mouse is pressed.
        varsScript.ThisDatapadButton = 9;
        datapadScript.DatapadGenericMouseClick();        
    }
}
