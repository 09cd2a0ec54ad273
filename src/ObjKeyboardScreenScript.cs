/*
 * Reacts to the keyboard's screen according to the verb held in glob.Act. Hovering shows a
 * verb-specific label. Clicking answers Examine and Use with a text line plus a matching
 * voiceover, and hands Take, OpenClose and UseWith to the shared generic phrase. Any other value
 * of glob.Act, including an empty one, makes both handlers do nothing.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class ObjKeyboardScreenScript : MonoBehaviour
{
    /// <summary>
    /// Runs every frame while the pointer is over the screen, so the label follows the selected
    /// verb as soon as it changes.
    /// </summary>
    public void OnMouseOver()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables glob = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript area = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObj = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript txtOutput = getObj.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript boolsA = areaContainer.GetComponent<BooleansScript>();

        // The comparisons are exact string matches, so a verb spelled or cased differently falls
        // through every branch.
        if (glob.Act == "Examine")
        {
            txtOutput.ShowTextOutput("Examine the screen");
        }
        else if (glob.Act == "Use")
        {
            txtOutput.ShowTextOutput("Press the screen");
        }
        else if (glob.Act == "Take")
        {
            txtOutput.ShowTextOutput("Take the screen");
        }
        else if (glob.Act == "OpenClose")
        {
            txtOutput.ShowTextOutput("Open the screen");
        }
        else if (glob.Act == "UseWith")
        {
            // The label is built from the stored use-with text, e.g. a glob.ItemsUsedText of "Use
            // key with" gives "Use key with the screen".
            txtOutput.ShowTextOutput(glob.ItemsUsedText + " the screen");
        }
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

        // The click branches follow the same verb order as the hover label above.
        if (glob.Act == "Examine")
        {
            txtOutput.ShowTextOutput("Just a usual screen");
            // The caption and the voiceover are sent together, so the text on screen matches the
            // spoken line.
            allAudio.PlayVoiceover("vcoKeyboard_Just_a_usual_screen");
        }
        else if (glob.Act == "Use")
        {
            txtOutput.ShowTextOutput("I should use buttons instead");
            allAudio.PlayVoiceover("vcoKeyboard_I_should_use_buttons_instead");
        }
        else if (glob.Act == "Take")
        {
            // Take, OpenClose and UseWith get no screen-specific response; each falls back to
            // GenericPhraseScript.
            genericPhrase.GenericPhrase();
        }
        else if (glob.Act == "OpenClose")
        {
            genericPhrase.GenericPhrase();
        }
        else if (glob.Act == "UseWith")
        {
            genericPhrase.GenericPhrase();
        }
    } // End of OnMouseDown
} // ObjKeyboardScreenScript
