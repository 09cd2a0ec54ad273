/*
 * Handles the coach object in the psychiatric ward. Hovering shows a caption from the current
 * action in GlobalVariables.Act. Clicking gives a fixed line and voiceover for Examine, Use and
 * Take, while OpenClose and UseWith fall back to GenericPhrase. Nothing here changes game state.
 */
using UnityEngine;

public class ObjPsychiatricWardCoachScript : MonoBehaviour
{
    /// <summary>
    /// Unity calls this every frame while the pointer rests on the collider. The caption follows
    /// the selected action, and an unlisted action leaves the text unchanged.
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
            textUpdateScript.ShowTextOutput("Examine the coach");
        }
        else if (globalVariables.Act == "Use")
        {
            textUpdateScript.ShowTextOutput("Use the coach");
        }
        else if (globalVariables.Act == "Take")
        {
            textUpdateScript.ShowTextOutput("Take the coach");
        }
        else if (globalVariables.Act == "OpenClose")
        {
            textUpdateScript.ShowTextOutput("Open the coach");
        }
        else if (globalVariables.Act == "UseWith")
        {
            // UseWith puts the item phrase from ItemsUsedText in front of the object name. English
            // goes through ShowTextOutput and Russian through ShowTranslation; any other Language
            // shows nothing.
            if (globalVariables.Language == "English")
            {
                textUpdateScript.ShowTextOutput(globalVariables.ItemsUsedText + " the coach");
            }
            else if (globalVariables.Language == "Russian")
            {
                textUpdateScript.ShowTranslation(globalVariables.ItemsUsedText + "на диван");
            }

        }

    }

    /// <summary>
    /// Called once per click on the collider. Each reply pairs a text line with a voiceover clip
    /// that DefineAllAudioScript on Common_Sounds plays by its name string.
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
            textUpdateScript.ShowTextOutput("This coach looks so inviting...");
            defineAllAudioScript.PlayVoiceover("vcoInteract__Psychiatric_ward_This_coach_looks_so_inviting");
        }
        else if (globalVariables.Act == "Use")
        {
            textUpdateScript.ShowTextOutput("If I only could afford lie for a few minutes!");
            defineAllAudioScript.PlayVoiceover("vcoInteract__Psychiatric_ward_If_I_only_could_afford_to_lie_down_here_for_a_few_minutes");
        }
        else if (globalVariables.Act == "Take")
        {
            textUpdateScript.ShowTextOutput("No way, it's too heavy");
            defineAllAudioScript.PlayVoiceover("vcoInteract__Psychiatric_ward_No_way__its_too_heavy");
        }
        else if (globalVariables.Act == "OpenClose")
        {
            // OpenClose and UseWith have no coach-specific answer, so both use the shared
            // GenericPhrase reply.
            genericPhraseScript.GenericPhrase();
        }
        else if (globalVariables.Act == "UseWith")
        {
            genericPhraseScript.GenericPhrase();
        }

    }

}
