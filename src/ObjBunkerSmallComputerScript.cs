/*
 * Handles the small pocket computer in the bunker: hovering previews the chosen action as text,
 * and clicking answers it with a line of text and a voiceover. The action is read from
 * GlobalVariables.Act on every event; Examine, Use, Take, OpenClose and UseWith are handled, and
 * any other value matches no branch. Take alone changes game state: it hides the object on screen,
 * adds the item to the inventory, records a story element and schedules two later calls by method
 * name through MonoBehaviour.Invoke. Those method names must keep matching the strings passed to
 * Invoke.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Video;

public class ObjBunkerSmallComputerScript : MonoBehaviour
{
    public void OnMouseOver()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables GlobalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainer = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObject = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdate = GetObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript Booleans = areaContainer.GetComponent<BooleansScript>();

        // Hover text is built per action; only UseWith depends on GlobalVariables.Language, and a
        // language other than English or Russian shows no text.
        if (GlobalVariables.Act == "Examine")
        {
            TextUpdate.ShowTextOutput("Examine the small pocket computer");
        }
        else if (GlobalVariables.Act == "Use")
        {
            TextUpdate.ShowTextOutput("Use the small pocket computer");
        }
        else if (GlobalVariables.Act == "Take")
        {
            TextUpdate.ShowTextOutput("Take the small pocket computer");
        }
        else if (GlobalVariables.Act == "OpenClose")
        {
            TextUpdate.ShowTextOutput("Open the small pocket computer");
        }
        else if (GlobalVariables.Act == "UseWith")
        {
            if (GlobalVariables.Language == "English")
            {
                // ItemsUsedText comes first, so the prompt reads as that text followed by " the
                // small pocket computer".
                TextUpdate.ShowTextOutput(GlobalVariables.ItemsUsedText + " the small pocket computer");
            }
            else if (GlobalVariables.Language == "Russian")
            {

                // The Russian prompt goes through ShowTranslation, not ShowTextOutput.
                TextUpdate.ShowTranslation(GlobalVariables.ItemsUsedText + " на маленький карманный компьютер");

            }
        }
    }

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
        InventoryActions invScript = Inventory.GetComponent<InventoryActions>();
        InventoryVisual InventoryVisual = Inventory.GetComponent<InventoryVisual>();


        // In each branch the shown line is set before its voiceover clip is started.
        if (GlobalVariables.Act == "Examine")
        {
            TextUpdate.ShowTextOutput("It's just a small tablet computer");


            DefineAllAudioScript.PlayVoiceover("vco_Interact_Bunker_It_s_just_a_small_tablet_computer-_why_");

        }
        else if (GlobalVariables.Act == "Use")
        {
            TextUpdate.ShowTextOutput("It's too small to be used right where it is, I need to hold it");


            DefineAllAudioScript.PlayVoiceover("vco_Interact_Bunker_It_s_too_small_to_be_used_right_where_it_is_I_need_to_hold_it");


        }
        else if (GlobalVariables.Act == "Take")
        {
            TextUpdate.ShowTextOutput("I already have a datapad, but maybe there will be a use for it too");

            DefineAllAudioScript.PlayVoiceover("vco_Interact_Bunker_I_already_have_a_datapad_but_maybe_there_will_be_a_use_for_it_too");

            // TookBunkerSmallComputer runs 0.1 seconds later and shows this line again, after the
            // scene and inventory changes below have already been made in this call.
            Invoke("TookBunkerSmallComputer", 0.1f);

            //Needed to hide the item on screen, and also hide the non-interactable clone (otherwise can see a non-intactable object below the interactable one). When clone was removed, it looked like it was being deleted instead of moved.
            GetObject.GetObjectRoom("areaBunker", "imgBunkerSmallComputer").SetActive(false);
            GetObject.GetObjectRoom("areaBunker", "objBunkerSmallComputer").SetActive(false);

            // The item is added before RefreshInventory, so the refreshed view already contains
            // it.
            invScript.AddItemToInventory("itm_small_computer");
            InventoryVisual.RefreshInventory();
            // Records the pickup by name in GlobalVariables.StoryElements, after the item is
            // already in the inventory.
            GlobalVariables.StoryElements.Add("TookBunkerSmallComputer");

            DefineAllAudioScript.PlaySoundOrVoice("sndBunkerComputerTaken");
            // The 0.5 second delay is fixed and does not depend on how long the pickup sound
            // plays.
            Invoke("sndBunkerComputerTaken_MediaEnded", 0.5f);

            // ActionsReset is the last step, after the inventory and story changes.
            InventoryVisual.ActionsReset();

        }
        else if (GlobalVariables.Act == "OpenClose")
        {
            TextUpdate.ShowTextOutput("Look for what's inside? Why would I?");

            DefineAllAudioScript.PlayVoiceover("vco_Interact_Bunker_Look_for_what_s_inside__Why_would_I_");

        }
        else if (GlobalVariables.Act == "UseWith")
        {
            // No GetUsedItem call is made here, so every held item gets this same reply.
            TextUpdate.ShowTextOutput("It might be worth checking, once I pick up the computer");

            DefineAllAudioScript.PlayVoiceover("vco_Interact_Bunker_It_might_be_worth_checking_once_I_pick_up_the_computer");

        }
    }

    public void sndSmallComputer_MediaEnded()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Inventory = GameObject.Find("Inventory");
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");
        DefineAllAudioScript DefineAllAudioScript = Common_Sounds.GetComponent<DefineAllAudioScript>();
        BooleansScript Booleans = areaContainer.GetComponent<BooleansScript>();
        GlobalVariables GlobalVariables = areaContainer.GetComponent<GlobalVariables>();
    }

    /// <summary>
    /// Called by name through Invoke from the Take branch; passes on to
    /// sndSmallComputer_MediaEnded.
    /// </summary>
    public void sndBunkerComputerTaken_MediaEnded()
    {
        sndSmallComputer_MediaEnded();
    }

    /// <summary>
    /// Looks up its collaborators again because it runs in a later frame through Invoke and the
    /// class keeps no fields.
    /// </summary>
    public void TookBunkerSmallComputer()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables GlobalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainer = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObject = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdate = GetObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        TextUpdate.ShowTextOutput("I already have a datapad, but maybe there will be a use for it too");

    }
}
