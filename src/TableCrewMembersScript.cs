/*
 * Fills the status and location labels of the crew medical report from story state.
 * DefineTableCrewMembers chooses the English table tableMedicalReport or the Russian table
 * tableMedicalReportRus inside areaConversationMedicalAI according to GlobalVar.Language. It then
 * walks that table's direct children and matches each by name against seven labels. Each label's
 * text comes from a BooleansScript.CheckStoryElements flag, except the Peri location label, which
 * follows GlobalVar.PausedRoom. Nothing updates on its own, so the table shows the state as of the
 * last call.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class TableCrewMembersScript : MonoBehaviour
{
    // Define the crew_member table in the Medical_Report
    public void DefineTableCrewMembers()
    {
        // Define all of the GameObjects
        GameObject AreaContainer = GameObject.Find("areaContainer");
        // Find returns null when Inventory or Common_Sounds is missing, and the GetComponent call
        // on it would then throw before any label is written.
        GameObject Inventory = GameObject.Find("Inventory");
        GameObject CommonSounds = GameObject.Find("Common_Sounds");
        // GlobalVar supplies both the Language switch and the PausedRoom value read by the
        // lblPeriLocation blocks.
        GlobalVariables GlobalVar = AreaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaCont = AreaContainer.GetComponent<AreaContainerScript>();
        // GetObj resolves the table in both language branches, and BoolScr answers every
        // story-flag check that picks a label's text.
        GetObjectScript GetObj = AreaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextScr = GetObj.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript BoolScr = AreaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript GPhrase = AreaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript AllAudio = CommonSounds.GetComponent<DefineAllAudioScript>();
        InventoryVisual InvVis = Inventory.GetComponent<InventoryVisual>();
        InventoryActions InvActions = Inventory.GetComponent<InventoryActions>();

        // If the language is set to English
        if (GlobalVar.Language == "English")
        {
            // Access the conversation Object
            GameObject tableMedicalReport = GetObj.GetObjectConversation("areaConversationMedicalAI", "tableMedicalReport");

            // Define the labels of the medical report
            foreach (Transform tran in tableMedicalReport.transform)
            {
                // Rupa_Nakali status
                if (tran.name == "lblRupaStatus")
                {
                    // Every block assumes the matched child carries a Text component; without one,
                    // GetComponent gives null and setting text throws.
                    Text LabelText = tran.GetComponent<Text>();
                    if (BoolScr.CheckStoryElements("DeadRupaNakaliFound"))
                    {
                        LabelText.text = "Deceased";
                    }
                    else
                    {
                        LabelText.text = "Wounded";
                    }
                }

                // Peri_Avenet location
                if (tran.name == "lblPeriLocation")
                {
                    Text LabelText = tran.GetComponent<Text>();
                    // Only three room values produce text. For any other PausedRoom value, the
                    // label keeps whatever text it already had, for example from an earlier call.
                    if (GlobalVar.PausedRoom == "MedicalBay")
                    {
                        LabelText.text = "Medical Bay";
                    }
                    else if (GlobalVar.PausedRoom == "Morgue")
                    {
                        LabelText.text = "Morgue";
                    }
                    else if (GlobalVar.PausedRoom == "PsychiatricWard")
                    {
                        LabelText.text = "Psychiatric Ward";
                    }
                }

                // Rupa_Nakali location
                if (tran.name == "lblRupaLocation")
                {
                    Text LabelText = tran.GetComponent<Text>();
                    // The location flag is independent of the status flag. With
                    // DeadRupaNakaliFound unset but DeadRupaNakaliMoved set, the table reads
                    // Wounded for status and (Unknown) for location.
                    if (BoolScr.CheckStoryElements("DeadRupaNakaliMoved"))
                    {
                        LabelText.text = "(Unknown)";
                    }
                    else
                    {
                        LabelText.text = "Morgue";
                    }
                }

                // Max_Smith location
                if (tran.name == "lblMaxLocation")
                {
                    Text LabelText = tran.GetComponent<Text>();
                    // Each Moved flag switches one location from the Morgue default to one fixed
                    // room. The order of the blocks does not matter, because a child's name can
                    // match at most one of them.
                    if (BoolScr.CheckStoryElements("DeadMaxSmithMoved"))
                    {
                        LabelText.text = "Hibernation Room 1";
                    }
                    else
                    {
                        LabelText.text = "Morgue";
                    }
                }

                // Laura_Nevernight location
                if (tran.name == "lblLauraLocation")
                {
                    Text LabelText = tran.GetComponent<Text>();
                    if (BoolScr.CheckStoryElements("DeadLauraNevernightMoved"))
                    {
                        LabelText.text = "Crew Quarters";
                    }
                    else
                    {
                        LabelText.text = "Morgue";
                    }
                }

                // Mast_Nevernight location
                if (tran.name == "lblMastLocation")
                {
                    Text LabelText = tran.GetComponent<Text>();
                    // The flag is passed as the literal string DeadMastNakaliMoved. Whatever code
                    // sets the flag must use exactly this text, or this label stays at Morgue.
                    if (BoolScr.CheckStoryElements("DeadMastNakaliMoved"))
                    {
                        LabelText.text = "Server Room";
                    }
                    else
                    {
                        LabelText.text = "Morgue";
                    }
                }

                // Alexandra_Dubrov location
                if (tran.name == "lblAlexandraLocation")
                {
                    Text LabelText = tran.GetComponent<Text>();
                    // Unlike the other locations, a moved lblAlexandraLocation gets no room name
                    // but the fixed text Classified.
                    if (BoolScr.CheckStoryElements("DeadAlexandraDubrovMoved"))
                    {
                        LabelText.text = "Classified";
                    }
                    else
                    {
                        LabelText.text = "Morgue";
                    }
                }
            }
        }
        // If the language is set to Russian
        else if (GlobalVar.Language == "Russian")
        {
            // Access the conversation Object
            GameObject tableMedicalReport = GetObj.GetObjectConversation("areaConversationMedicalAI", "tableMedicalReportRus");

            // Define the labels of the medical report
            foreach (Transform tran in tableMedicalReport.transform)
            {
                // Rupa_Nakali status
                if (tran.name == "lblRupaStatus")
                {
                    // The Russian branch repeats the English conditions on the separate
                    // tableMedicalReportRus table, so a change to a condition must be made in both
                    // branches. A Language value other than English or Russian touches neither
                    // table.
                    Text LabelText = tran.GetComponent<Text>();
                    if (BoolScr.CheckStoryElements("DeadRupaNakaliFound"))
                    {
                        LabelText.text = "Мертва";
                    }
                    else
                    {
                        LabelText.text = "Ранена";
                    }
                }

                // Peri_Avenet location
                if (tran.name == "lblPeriLocation")
                {
                    Text LabelText = tran.GetComponent<Text>();
                    // As in English, a PausedRoom outside the three listed rooms leaves this label
                    // unchanged.
                    if (GlobalVar.PausedRoom == "MedicalBay")
                    {
                        LabelText.text = "Мед-Отсек";
                    }
                    else if (GlobalVar.PausedRoom == "Morgue")
                    {
                        LabelText.text = "Морг";
                    }
                    else if (GlobalVar.PausedRoom == "PsychiatricWard")
                    {
                        LabelText.text = "Психиатрическое крыло";
                    }
                }

                // Rupa_Nakali location
                if (tran.name == "lblRupaLocation")
                {
                    Text LabelText = tran.GetComponent<Text>();
                    if (BoolScr.CheckStoryElements("DeadRupaNakaliMoved"))
                    {
                        LabelText.text = "(Неизвестно)";
                    }
                    else
                    {
                        LabelText.text = "Морг";
                    }
                }

                // Max_Smith location
                if (tran.name == "lblMaxLocation")
                {
                    Text LabelText = tran.GetComponent<Text>();
                    if (BoolScr.CheckStoryElements("DeadMaxSmithMoved"))
                    {
                        LabelText.text = "Комната Анабиоза 1";
                    }
                    else
                    {
                        LabelText.text = "Морг";
                    }
                }

                // Laura_Nevernight location
                if (tran.name == "lblLauraLocation")
                {
                    Text LabelText = tran.GetComponent<Text>();
                    if (BoolScr.CheckStoryElements("DeadLauraNevernightMoved"))
                    {
                        LabelText.text = "Кают-компания";
                    }
                    else
                    {
                        LabelText.text = "Морг";
                    }
                }

                // Mast_Nevernight location
                if (tran.name == "lblMastLocation")
                {
                    Text LabelText = tran.GetComponent<Text>();
                    if (BoolScr.CheckStoryElements("DeadMastNakaliMoved"))
                    {
                        LabelText.text = "Серверная";
                    }
                    else
                    {
                        LabelText.text = "Морг";
                    }
                }

                // Alexandra_Dubrov location
                if (tran.name == "lblAlexandraLocation")
                {
                    // A child whose name matches none of the seven labels falls through every
                    // block and keeps its text, in both branches.
                    Text LabelText = tran.GetComponent<Text>();
                    if (BoolScr.CheckStoryElements("DeadAlexandraDubrovMoved"))
                    {
                        LabelText.text = "Засекречено";
                    }
                    else
                    {
                        LabelText.text = "Морг";
                    }
                }
            }
        }
    }
}
