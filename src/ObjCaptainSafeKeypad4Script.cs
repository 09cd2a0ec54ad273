/*
 * Forwards mouse hover and click on keypad button 4 to the keypad room's main script, passing the
 * digit 4 so the shared handlers there decide the text, sound and code entry. Each handler looks
 * up the scene object named areaContainer and its helper components on every event. It then asks
 * GetObjectScript for the room named areaCaptainSafeKeypad and calls
 * AreaCaptainSafeKeypadMainScript on it.
 */
using UnityEngine;

public class ObjCaptainSafeKeypad4Script: MonoBehaviour
{
    /// <summary>
    /// Unity calls this every frame while the pointer stays over this object's collider, so all the
    /// lookups below repeat on each of those frames.
    /// </summary>
    public void OnMouseOver()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();

        // The keypad room comes from GetObjectScript.GetRoom by name, so the string must match the
        // room object or the call below fails.
        GameObject areaCaptainSafeKeypad = getObjectScript.GetRoom("areaCaptainSafeKeypad");
        AreaCaptainSafeKeypadMainScript areaCaptainSafeKeypadMainScript = areaCaptainSafeKeypad.GetComponent<AreaCaptainSafeKeypadMainScript>();

        areaCaptainSafeKeypadMainScript.CaptainSafeKeypadGenericMouseEnter(4);
    }

    /// <summary>
    /// Unity calls this once when the mouse button goes down over the collider; the digit argument
    /// is all that separates this from the other digit button scripts.
    /// </summary>
    public void OnMouseDown()
    {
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

        GameObject areaCaptainSafeKeypad = getObjectScript.GetRoom("areaCaptainSafeKeypad");
        AreaCaptainSafeKeypadMainScript areaCaptainSafeKeypadMainScript = areaCaptainSafeKeypad.GetComponent<AreaCaptainSafeKeypadMainScript>();


        // The digit is passed as an int, and the shared handler does the work for every verb, so
        // changing what this button enters only means changing this argument.
        areaCaptainSafeKeypadMainScript.CaptainSafeKeypadGenericClick(4);
    }


}
