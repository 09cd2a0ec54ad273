/*
 * Drives the L key in the keyboard close-up. Hovering passes "L" to the keyboard room's shared
 * hover handler. Clicking plays a keypad click, shows the imgKeyboardL pressed image, passes "L"
 * to the shared click handler and schedules the pressed images to be hidden 0.2 seconds later.
 * Every component is looked up by object name on each event rather than cached, so areaContainer
 * and areaKeyboard must exist whenever the mouse events fire.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class ObjKeyboardLScript : MonoBehaviour
{
    /// <summary>
    /// Unity calls this every frame while the pointer stays over this object's collider, so all the
    /// lookups below repeat each frame.
    /// </summary>
    public void OnMouseOver()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables glob = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript area = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObj = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript txtOutput = getObj.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript boolsA = areaContainer.GetComponent<BooleansScript>();

        GameObject keyboard = getObj.GetRoom("areaKeyboard");
        AreaKeyboardMainScript keyboardMainA = keyboard.GetComponent<AreaKeyboardMainScript>();
        keyboardMainA.KeyboardGenericMouseEnter("L");
    } // End of OnMouseOver

    public void OnMouseDown()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventory = GameObject.Find("Inventory");
        GameObject commonSounds = GameObject.Find("Common_Sounds");
        GlobalVariables glob = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript area = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObj = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript txtOutput = getObj.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript boolsA = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript genericPhrase = areaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript allAudio = commonSounds.GetComponent<DefineAllAudioScript>();
        InventoryVisual invVisual = inventory.GetComponent<InventoryVisual>();
        InventoryActions invAct = inventory.GetComponent<InventoryActions>();

        GameObject keyboard = getObj.GetRoom("areaKeyboard");
        AreaKeyboardMainScript keyboardMainA = keyboard.GetComponent<AreaKeyboardMainScript>();

        allAudio.PlaySoundOrVoice("sndKeypad_Buttons_clicks_and_beeps01");
        // Shows the pressed look for L. It stays on until HideKeyboardButtons runs.
        getObj.GetObjectRoom("areaKeyboard", "imgKeyboardL").SetActive(true);
        // Invoke finds the method by its string name on this component, so renaming
        // HideKeyboardButtons breaks the delayed hide without a compile error. The hide is already
        // queued before the click handler below runs.
        Invoke("HideKeyboardButtons", 0.2f);
        keyboardMainA.KeyboardGenericMouseClick("L");
    } // End of OnMouseDown

    /// <summary>
    /// Runs from the delayed Invoke. The shared keyboard script decides which images to hide.
    /// </summary>
    public void HideKeyboardButtons()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GetObjectScript getObj = areaContainer.GetComponent<GetObjectScript>();
        GameObject keyboard = getObj.GetRoom("areaKeyboard");
        AreaKeyboardMainScript keyboardMainA = keyboard.GetComponent<AreaKeyboardMainScript>();

        keyboardMainA.HideKeyboardButtons();
    }
} // ObjKeyboardLScript
