/*
 * Gives Vera and Nava in the bunker hover prompts and click replies that switch between two story
 * states. Both mouse events test the same pair of story flags, so the prompt and the reply follow
 * the same state: with PeriPossessed or PeriPossessionEnded set they are treated as dead, and
 * before that as offline androids. Within each state the reply is chosen by GlobalVariables.Act.
 * No branch here starts a voiceover itself, and none changes inventory, story or scene state.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Video;

public class ObjBunkerVeraAndNavaScript : MonoBehaviour
{
    public void OnMouseOver()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables GlobalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainer = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObject = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdate = GetObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript Booleans = areaContainer.GetComponent<BooleansScript>();

        // Either flag alone selects the first block; only with both unset are the offline prompts
        // used.
        if ((Booleans.CheckStoryElements("PeriPossessed")) || (Booleans.CheckStoryElements("PeriPossessionEnded")))
        {
            if (GlobalVariables.Act == "Examine")
            {
                TextUpdate.ShowTextOutput("Examine dead Vera and Nava");
            }
            else if (GlobalVariables.Act == "Use")
            {
                TextUpdate.ShowTextOutput("Use Vera and Nava");
            }
            else if (GlobalVariables.Act == "Take")
            {
                TextUpdate.ShowTextOutput("Search bodies of Vera and Nava");
            }
            else if (GlobalVariables.Act == "OpenClose")
            {
                TextUpdate.ShowTextOutput("Open Vera and Nava");
            }
            else if (GlobalVariables.Act == "UseWith")
            {
                // In this state UseWith checks the language: English uses ShowTextOutput, Russian
                // uses ShowTranslation, and any other language shows nothing.
                if (GlobalVariables.Language == "English")
                {
                    TextUpdate.ShowTextOutput(GlobalVariables.ItemsUsedText + " the Vera and Nava");
                }
                else if (GlobalVariables.Language == "Russian")
                {

                    TextUpdate.ShowTranslation(GlobalVariables.ItemsUsedText + " на Веру и Наву");

                }
            }
        }
        else
        {
            if (GlobalVariables.Act == "Examine")
            {
                TextUpdate.ShowTextOutput("Examine offline Vera and Nava");
            }
            else if (GlobalVariables.Act == "Use")
            {
                TextUpdate.ShowTextOutput("Turn on Vera and Nava");
            }
            else if (GlobalVariables.Act == "Take")
            {
                TextUpdate.ShowTextOutput("Search Vera and Nava");
            }
            else if (GlobalVariables.Act == "OpenClose")
            {
                TextUpdate.ShowTextOutput("Open Vera and Nava");
            }
            else if (GlobalVariables.Act == "UseWith")
            {
                // In this state UseWith has no language check and always uses ShowTextOutput.
                TextUpdate.ShowTextOutput(GlobalVariables.ItemsUsedText + " Vera and Nava");
            }
        }

    }

    /// <summary>
    /// Collaborators are found again on each click by scene object name; areaContainer, Inventory
    /// and Common_Sounds must exist.
    /// </summary>
    public void OnMouseDown()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Inventory = GameObject.Find("Inventory");
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");
        GlobalVariables GlobalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainer = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObject = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdate = GetObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript Booleans = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript GenericPhraseScript = areaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript DefineAllAudioScript = Common_Sounds.GetComponent<DefineAllAudioScript>();
        InventoryVisual InventoryVisual = Inventory.GetComponent<InventoryVisual>();
        InventoryActions invScript = Inventory.GetComponent<InventoryActions>();


        // Same test as in OnMouseOver, keeping the reply in the state the hover prompt showed.
        if ((Booleans.CheckStoryElements("PeriPossessed")) || (Booleans.CheckStoryElements("PeriPossessionEnded")))
        {
            if (GlobalVariables.Act == "Examine")
            {
                TextUpdate.ShowTextOutput("They are dead. Alas, I had no choice");
            }
            else if (GlobalVariables.Act == "Use")
            {
                TextUpdate.ShowTextOutput("Use their corpses? How?");
            }
            else if (GlobalVariables.Act == "Take")
            {
                TextUpdate.ShowTextOutput("There is nothing important on them");
            }
            else if (GlobalVariables.Act == "OpenClose")
            {
                TextUpdate.ShowTextOutput("No need for an autopsy, I know how they died");
            }
            else if (GlobalVariables.Act == "UseWith")
            {

                // GetUsedItem runs before GlobalVariables.Item_Used is compared.
                invScript.GetUsedItem();


                // Only itm_gun has its own reply; the match is exact, and every other value, null
                // or empty included, falls to the generic phrase.
                if (GlobalVariables.Item_Used == "itm_gun")
                {
                    TextUpdate.ShowTextOutput("They are already dead");

                }
                else
                {
                    GenericPhraseScript.GenericPhrase();


                }
            }
        }
        else
        {
            // With neither flag set, the replies describe Vera and Nava as switched-off androids.
            if (GlobalVariables.Act == "Examine")
            {
                TextUpdate.ShowTextOutput("Though I know they are androids, how they look scares me");


            }
            else if (GlobalVariables.Act == "Use")
            {
                TextUpdate.ShowTextOutput("Turning them back is useless - they served their purpose");


            }
            else if (GlobalVariables.Act == "Take")
            {
                // Take gives the same line in both states.
                TextUpdate.ShowTextOutput("There is nothing important on them");

            }
            else if (GlobalVariables.Act == "OpenClose")
            {
                TextUpdate.ShowTextOutput("Slicing open Maya Ada was more then enough, I won't do it again!");

            }
            else if (GlobalVariables.Act == "UseWith")
            {
                // In this state GetUsedItem is still called, but the generic phrase is given
                // whatever item is held.
                invScript.GetUsedItem();
                GenericPhraseScript.GenericPhrase();
            }
        }

    }



}
