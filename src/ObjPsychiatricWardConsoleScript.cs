/*
 * Handles the medical bay console in the psychiatric ward. Hovering shows a caption from the
 * current action. Clicking first checks the MedicalBayRansacked story element through
 * BooleansScript.CheckStoryElements. Before that element is set, Use records the room state and
 * opens the medical AI conversation. Afterwards the console only gives text replies, and Take is
 * the only one that keeps its voiceover.
 */
using UnityEngine;

public class ObjPsychiatricWardConsoleScript : MonoBehaviour
{
    /// <summary>
    /// Runs every frame while hovered. The caption does not depend on MedicalBayRansacked.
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
            textUpdateScript.ShowTextOutput("Examine the console");
        }
        else if (globalVariables.Act == "Use")
        {
            textUpdateScript.ShowTextOutput("Use the console");
        }
        else if (globalVariables.Act == "Take")
        {
            textUpdateScript.ShowTextOutput("Take the console");
        }
        else if (globalVariables.Act == "OpenClose")
        {
            textUpdateScript.ShowTextOutput("Open the console");
        }
        else if (globalVariables.Act == "UseWith")
        {
            // UseWith adds the object name after ItemsUsedText. English uses ShowTextOutput and
            // Russian uses ShowTranslation; other languages show nothing.
            if (globalVariables.Language == "English")
            {
                textUpdateScript.ShowTextOutput(globalVariables.ItemsUsedText + " the console");
            }
            else if (globalVariables.Language == "Russian")
            {
                textUpdateScript.ShowTranslation(globalVariables.ItemsUsedText + "на консоль");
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
        // The flag is read again on every click, so the replies switch as soon as the story
        // element is present. In both branches UseWith goes to GenericPhrase.
        if (!booleans.CheckStoryElements("MedicalBayRansacked"))
        {
            if (globalVariables.Act == "Examine")
            {
                textUpdateScript.ShowTextOutput("This is medical bay computer");
                defineAllAudioScript.PlayVoiceover("vcoInteract__Psychiatric_ward_This_is_medical_bay_computer");
            }
            else if (globalVariables.Act == "Use")
            {
                // PausedRoom, MedicalBayRoom and the PsychiatricWardConsole story element are all
                // written before the conversation starts, so they are already set when it runs.
                globalVariables.PausedRoom = "PsychiatricWard";
                globalVariables.MedicalBayRoom = "areaPsychiatricWard";
                globalVariables.StoryElements.Add("PsychiatricWardConsole");
                GameObject conversations = GameObject.Find("Conversations");
                LoadPhraseClass loadPhraseClass = conversations.GetComponent<LoadPhraseClass>();
                ConversationMedicalAIMain conversationMedicalAIMain = conversations.GetComponent<ConversationMedicalAIMain>();
                // DefineMedicalAITextConversation runs before StartConversation. StartConversation
                // is given the conversation area name, the starting phrase id "0" and
                // globalVariables.MedicalAIConversation.
                conversationMedicalAIMain.DefineMedicalAITextConversation();
                loadPhraseClass.StartConversation("areaConversationMedicalAI", "0", globalVariables.MedicalAIConversation);
            }
            else if (globalVariables.Act == "Take")
            {
                textUpdateScript.ShowTextOutput("Carry this console? Why?");
                defineAllAudioScript.PlayVoiceover("vcoInteract__Psychiatric_ward_Carry_this_console__Why");
            }
            else if (globalVariables.Act == "OpenClose")
            {
                textUpdateScript.ShowTextOutput("No! I need it working!");
                defineAllAudioScript.PlayVoiceover("vcoInteract__Psychiatric_ward_No_I_need_it_working");
            }
            else if (globalVariables.Act == "UseWith")
            {
                genericPhraseScript.GenericPhrase();
            }
        }
        else
        {
            // Once the bay is ransacked, no action opens the conversation. Examine, Use and
            // OpenClose answer with text only.
            if (globalVariables.Act == "Examine")
            {
                textUpdateScript.ShowTextOutput("The computer console is devastated");
            }
            else if (globalVariables.Act == "Use")
            {
                textUpdateScript.ShowTextOutput("Nothing left to be used here");
            }
            else if (globalVariables.Act == "Take")
            {
                textUpdateScript.ShowTextOutput("Carry this console? Why?");
                defineAllAudioScript.PlayVoiceover("vcoInteract__Psychiatric_ward_Carry_this_console__Why");
            }
            else if (globalVariables.Act == "OpenClose")
            {
                textUpdateScript.ShowTextOutput("I don't think checking inside will restore it");
            }
            else if (globalVariables.Act == "UseWith")
            {
                genericPhraseScript.GenericPhrase();
            }
        }
    }


}
