/*
 * Handles the ordinary table in the psychiatric ward. Hovering shows an action caption and
 * clicking replies to the action, with no change to game state. Only Examine and OpenClose have
 * their own text and voiceover; Use, Take and UseWith all go to the shared GenericPhrase reply.
 */
using UnityEngine;

public class ObjPsychiatricWardTableScript : MonoBehaviour
{
    /// <summary>
    /// Runs every frame while the pointer is over the table's collider. Only the five listed
    /// actions produce a caption.
    /// </summary>
    public void OnMouseOver()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleans = areaContainer.GetComponent<BooleansScript>();
        if (globalVariables.Act == "Examine")
        {
            textUpdateScript.ShowTextOutput("Examine the table");
        }
        else if (globalVariables.Act == "Use")
        {
            textUpdateScript.ShowTextOutput("Use the table");
        }
        else if (globalVariables.Act == "Take")
        {
            textUpdateScript.ShowTextOutput("Take the table");
        }
        else if (globalVariables.Act == "OpenClose")
        {
            textUpdateScript.ShowTextOutput("Open the table");
        }
        else if (globalVariables.Act == "UseWith")
        {
            // UseWith adds the table's name after ItemsUsedText. English uses ShowTextOutput and
            // Russian uses ShowTranslation; any other Language shows nothing.
            if (globalVariables.Language == "English")
            {
                textUpdateScript.ShowTextOutput(globalVariables.ItemsUsedText + " the table");
            }
            else if (globalVariables.Language == "Russian")
            {
                textUpdateScript.ShowTranslation(globalVariables.ItemsUsedText + "на стол");
            }

        }

    }

    /// <summary>
    /// Runs once per click. The lookups are repeated each time, so areaContainer and Common_Sounds
    /// must be present in the scene whenever the table can be clicked.
    /// </summary>
    public void OnMouseDown()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventory = GameObject.Find("Inventory");
        GameObject common_sounds = GameObject.Find("Common_Sounds");
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleans = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript genericPhraseScript = areaContainer.GetComponent<GenericPhraseScript>();

        DefineAllAudioScript defineAllAudioScript = common_sounds.GetComponent<DefineAllAudioScript>();

        if (globalVariables.Act == "Examine")
        {
            textUpdateScript.ShowTextOutput("Just an ordinary table");
            defineAllAudioScript.PlayVoiceover("vcoInteract__Psychiatric_ward_Just_an_ordinary_table");
        }
        else if (globalVariables.Act == "Use")
        {
            // The table has no reply of its own for Use, so GenericPhrase supplies the shared
            // answer, as it does for Take and UseWith below.
            genericPhraseScript.GenericPhrase();
        }
        else if (globalVariables.Act == "Take")
        {
            genericPhraseScript.GenericPhrase();
        }
        else if (globalVariables.Act == "OpenClose")
        {
            textUpdateScript.ShowTextOutput("How one can open a table?");
            defineAllAudioScript.PlayVoiceover("vcoInteract__Psychiatric_ward_How_one_can_open_a_table");
        }
        else if (globalVariables.Act == "UseWith")
        {
            genericPhraseScript.GenericPhrase();
        }

    }

}
