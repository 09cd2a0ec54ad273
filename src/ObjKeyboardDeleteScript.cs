/*
 * Handles the backspace key of the password keyboard. Hovering shows a fixed hint. A click plays a
 * keypad sound and lights the backspace image in the room that matches the current Language. It
 * then schedules the hide call and drops the last character of GlobalVariables.KeyboardPassword.
 * The shortened text is redrawn through AreaKeyboardMainScript.ShowKeyboardText, or a message is
 * shown when there is nothing to delete.
 */
using UnityEngine;
using System.Collections.Generic;

public class ObjKeyboardDeleteScript : MonoBehaviour
{
    /// <summary>
    /// The hint is a fixed English string shown on every frame the pointer is over the key,
    /// whatever the Language setting.
    /// </summary>
    public void OnMouseOver()
    {
        //Get Objects
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables g_vars = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript txtUpdScr = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript boo = areaContainer.GetComponent<BooleansScript>();

        //SHOW MOUSE OVER PHRASE
        txtUpdScr.ShowTextOutput("Press the BACKSPACE button");
    }

    public void OnMouseDown()
    {
        //Get Components
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inv = GameObject.Find("Inventory");
        GameObject common_sounds = GameObject.Find("Common_Sounds");
        GlobalVariables g_vars = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript txtUpdScr = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript boo = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript genericPhrase = areaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript audioScript = common_sounds.GetComponent<DefineAllAudioScript>();
        InventoryVisual invVisScript = inv.GetComponent<InventoryVisual>();
        InventoryActions invScript = inv.GetComponent<InventoryActions>();
        GameObject area_keyboard = getObjectScript.GetRoom("areaKeyboard");
        AreaKeyboardMainScript keyboardScript = area_keyboard.GetComponent<AreaKeyboardMainScript>();

        //PLAY SOUND
        audioScript.PlaySoundOrVoice("sndKeypad_Buttons_clicks_and_beeps02");

        //SHOW BUTTON
        
        if (g_vars.Language == "English")
        {
            // The English layout lights the image in areaKeyboard and the Russian layout in
            // areaKeyboardRus. Any other Language value lights nothing, but the sound still plays
            // and the delete below still runs.
            getObjectScript.GetObjectRoom("areaKeyboard", "imgKeyboardBackspace").SetActive(true);
        }
        else if (g_vars.Language == "Russian")
        {
            getObjectScript.GetObjectRoom("areaKeyboardRus", "imgKeyboardBackspace").SetActive(true);
        }
        
        //Hide Keyboard Buttons
        Invoke("HideKeyboardButtons", 0.2f);

        if (g_vars.KeyboardPassword.Length > 0)
        {
            // Remove(Length - 1) drops only the final character, so "ARC" becomes "AR". The Length
            // > 0 check above keeps Remove from being called with -1 on an empty string, which
            // would throw.
            g_vars.KeyboardPassword = g_vars.KeyboardPassword.Remove(g_vars.KeyboardPassword.Length - 1);
            char[] letters_of_password = g_vars.KeyboardPassword.ToCharArray();
            // last_button is set to the new final character only when at least two characters
            // remain. After deleting down to one or zero characters, it keeps its earlier value.
            if (letters_of_password.Length > 1)
            {
                g_vars.last_button = letters_of_password[letters_of_password.Length - 1];
            }
            // Redraws the display from the shortened string so that the shown text and
            // KeyboardPassword stay the same.
            keyboardScript.ShowKeyboardText(g_vars.KeyboardPassword);
        }
        else
        {
            txtUpdScr.ShowTextOutput("Nothing left to delete");
        }
    }

    /// <summary>
    /// Looks up the keyboard script in areaKeyboard for both languages and lets that script's
    /// HideKeyboardButtons turn off the lit key.
    /// </summary>
    public void HideKeyboardButtons()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        GameObject area_keyboard = getObjectScript.GetRoom("areaKeyboard");
        AreaKeyboardMainScript keyboardScript = area_keyboard.GetComponent<AreaKeyboardMainScript>();
        keyboardScript.HideKeyboardButtons();
    }
}
