/*
 * Acts as the way out of the keyboard close-up. Hovering shows a hint line. Clicking marks
 * AlexandrasRoom as loaded in glob.CameFrom, clears both the stored keyboard password and its
 * on-screen text, swaps areaKeyboard for areaMain, unpauses the room and resets InventoryVisual's
 * actions. As in the key scripts, every component is found by object name on each call rather than
 * cached.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class ObjKeyboardOutScript : MonoBehaviour
{
    /// <summary>
    /// Unity calls this every frame while the pointer stays over the collider, so the same hint is
    /// re-sent each frame.
    /// </summary>
    public void OnMouseOver()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables glob = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript area = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObj = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript txtOutput = getObj.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript boolsA = areaContainer.GetComponent<BooleansScript>();

        txtOutput.ShowTextOutput("Move away from keyboard");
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

        UnPauseRoomScript unPause = areaContainer.GetComponent<UnPauseRoomScript>();
        GameObject target = new GameObject();

        glob.CameFrom["AlexandrasRoom"] = "Loaded"; // Must be "Loaded" because it's the second time the player is in the room
        // The stored password and the displayed text are cleared together, so the next visit
        // starts with an empty entry whose text matches the stored value.
        glob.KeyboardPassword = String.Empty;
        keyboardMainA.ShowKeyboardText(String.Empty);
        // areaMain is activated before areaKeyboard is deactivated.
        area.ActivateArea("areaMain");
        area.DeactivateArea("areaKeyboard");
        // Unpausing runs after the area swap, so the room resumes with the main area already
        // active.
        unPause.UnPauseRoom();
        invVisual.ActionsReset();
    } // End of OnMouseDown

    /// <summary>
    /// Delegates to the shared keyboard script's HideKeyboardButtons, which decides which pressed
    /// images to hide.
    /// </summary>
    public void HideKeyboardButtons()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GetObjectScript getObj = areaContainer.GetComponent<GetObjectScript>();
        GameObject keyboard = getObj.GetRoom("areaKeyboard");
        AreaKeyboardMainScript keyboardMainA = keyboard.GetComponent<AreaKeyboardMainScript>();

        keyboardMainA.HideKeyboardButtons();
    }
} // ObjKeyboardOutScript
