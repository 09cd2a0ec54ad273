/*
 * Handles the treatment pod in the psychiatric ward. Hovering shows an action caption. Clicking
 * picks one of two reply sets based on the MedicalBayRansacked story element: one for the working
 * pod, which points the player to the console, and one for the damaged pod. No action changes
 * state. Every reply is text with voiceover except UseWith, which goes to GenericPhrase.
 */
using UnityEngine;

public class ObjPsychiatricWardPodScript : MonoBehaviour
{
    /// <summary>
    /// Runs every frame while the pointer is over the pod. The caption depends only on the action,
    /// not on whether the bay is ransacked.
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
            textUpdateScript.ShowTextOutput("Examine the treatment pod");
        }
        else if (globalVariables.Act == "Use")
        {
            textUpdateScript.ShowTextOutput("Use the treatment pod");
        }
        else if (globalVariables.Act == "Take")
        {
            textUpdateScript.ShowTextOutput("Take the treatment pod");
        }
        else if (globalVariables.Act == "OpenClose")
        {
            textUpdateScript.ShowTextOutput("Open the treatment pod");
        }
        else if (globalVariables.Act == "UseWith")
        {
            // UseWith adds the pod's name after ItemsUsedText. English uses ShowTextOutput and
            // Russian uses ShowTranslation; any other Language shows nothing.
            if (globalVariables.Language == "English")
            {
                textUpdateScript.ShowTextOutput(globalVariables.ItemsUsedText + " the treatment pod");
            }
            else if (globalVariables.Language == "Russian")
            {
                textUpdateScript.ShowTranslation(globalVariables.ItemsUsedText + "на медицинскую капсулу");
            }

        }

    }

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

        // The flag is read on every click, so the replies change as soon as the story element is
        // recorded.
        if (!booleans.CheckStoryElements("MedicalBayRansacked"))
        {
            if (globalVariables.Act == "Examine")
            {
                textUpdateScript.ShowTextOutput("Patient can stand inside this pod, and the medical bay devices will treat him");
                defineAllAudioScript.PlayVoiceover("vcoInteract__Psychiatric_ward_Patient_can_stand_inside_this_pod__and_the_medical_bay_devices_will_treat_him");
            }
            else if (globalVariables.Act == "Use")
            {
                // In the working state, Use and OpenClose both send the player to the console,
                // whose Use action in the console script opens the medical AI conversation.
                textUpdateScript.ShowTextOutput("I better use this console first");
                defineAllAudioScript.PlayVoiceover("vcoInteract__Psychiatric_ward_I_better_use_this_console_first");
            }
            else if (globalVariables.Act == "Take")
            {
                textUpdateScript.ShowTextOutput("No, too bulky");
                defineAllAudioScript.PlayVoiceover("vcoInteract__Psychiatric_ward_No_too_bulky");
            }
            else if (globalVariables.Act == "OpenClose")
            {
                textUpdateScript.ShowTextOutput("It will open once I use the console");
                defineAllAudioScript.PlayVoiceover("vcoInteract__Psychiatric_ward_It_will_open_once_I_use_the_console");
            }
            else if (globalVariables.Act == "UseWith")
            {
                genericPhraseScript.GenericPhrase();
            }
        }
        else
        {
            // After ransacking, Examine, Use and OpenClose get new lines and clips, while Take
            // repeats the working-state line and voiceover.
            if (globalVariables.Act == "Examine")
            {
                textUpdateScript.ShowTextOutput("The pod is heavily damaged and useless");
                defineAllAudioScript.PlayVoiceover("vcoInteract_PsychiatricWard_The_pod_is_heavily_damaged_and_useless");
            }
            else if (globalVariables.Act == "Use")
            {
                textUpdateScript.ShowTextOutput("This pod will never treat people again");
                defineAllAudioScript.PlayVoiceover("vcoInteract_PsychiatricWard_This_pod_will_never_treat_people_again");
            }
            else if (globalVariables.Act == "Take")
            {
                textUpdateScript.ShowTextOutput("No, too bulky");
                defineAllAudioScript.PlayVoiceover("vcoInteract__Psychiatric_ward_No_too_bulky");
            }
            else if (globalVariables.Act == "OpenClose")
            {
                textUpdateScript.ShowTextOutput("No point in getting inside, the pod won't work");
                defineAllAudioScript.PlayVoiceover("vcoInteract_PsychiatricWard_No_point_in_getting_inside_the_pod_wont_work");
            }
            else if (globalVariables.Act == "UseWith")
            {
                genericPhraseScript.GenericPhrase();
            }
        }
    }

}
