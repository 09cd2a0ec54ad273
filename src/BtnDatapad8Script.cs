/*
 * Passes mouse hover and click on the eighth datapad button to the shared datapad script on the
 * areaDatapad object. Each handler finds areaContainer and reads GlobalVariables from it. It
 * writes 8 into the shared ThisDatapadButton field and then calls the generic enter or click
 * method. Because the field is written first, any read of it during that call sees 8.
 */
using UnityEngine;

public class BtnDatapad8Script : MonoBehaviour
{
    public void OnMouseOver()
    {
        // Unity calls OnMouseOver every frame while the cursor is over this collider, so these
        // name lookups repeat for as long as the hover lasts.
        GameObject areacontainerRef = GameObject.Find("areaContainer");

        GlobalVariables varsScript = areacontainerRef.GetComponent<GlobalVariables>();
        AreaContainerScript arecont = areacontainerRef.GetComponent<AreaContainerScript>();
        GetObjectScript getObject = areacontainerRef.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdate = getObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript bools = areacontainerRef.GetComponent<BooleansScript>();
        // The datapad script is fetched by its type name as a string and cast. It comes from the
        // areaDatapad object stored in GlobalVariables, not from areaContainer.
        AreaDatapadGlobalMainScript datapadScript = (AreaDatapadGlobalMainScript)varsScript.areaDatapad.GetComponent("AreaDatapadGlobalMainScript");

        // ThisDatapadButton is a single field shared by all datapad buttons. Setting it just
        // before the call makes the generic enter handler run with this button's number.
        varsScript.ThisDatapadButton = 8;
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

        // The number is written again here rather than relying on the value OnMouseOver left, so
        // the click carries 8 even if another button wrote the field after the hover.
        varsScript.ThisDatapadButton = 8;
        datapadScript.DatapadGenericMouseClick();
    }
}
