/*
 * Handles the E key of the password keyboard. Hovering asks AreaKeyboardMainScript for the E hover
 * phrase. A press plays a click, shows the imgKeyboardE image and hands E to
 * KeyboardGenericMouseClick. A timed HideKeyboardButtons call turns the image back off 0.2 seconds
 * later. Nothing is cached between calls: areaContainer and the keyboard room are found again each
 * time.
 */
using UnityEngine;

public class ObjKeyboardEScript : MonoBehaviour
{


    /// <summary>
    /// Called by Unity on each frame while the cursor is over the collider, so the lookups and the
    /// hover phrase request run repeatedly during a hover.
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

        GameObject area_keyboard = getObjectScript.GetRoom("areaKeyboard");
        AreaKeyboardMainScript keyboardScript = area_keyboard.GetComponent<AreaKeyboardMainScript>();

        //SHOW MOUSE OVER PHRASE
        keyboardScript.KeyboardGenericMouseEnter("E");
    }

    /// <summary>
    /// The image is switched on before the timer is started. A second press inside the 0.2 second
    /// window adds another pending call, and the earlier one can hide the newer highlight early.
    /// </summary>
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
        audioScript.PlaySoundOrVoice("sndKeypad_Buttons_clicks_and_beeps03");

        //SHOW BUTTON
        getObjectScript.GetObjectRoom("areaKeyboard", "imgKeyboardE").SetActive(true);

        //Hide Keyboard Buttons
        Invoke("HideKeyboardButtons", 0.2f);

        //Set Letter To KeyboardPassword
        keyboardScript.KeyboardGenericMouseClick("E");
    }

    /// <summary>
    /// Runs only through Invoke with the name "HideKeyboardButtons", so renaming it breaks the
    /// delayed hide.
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
