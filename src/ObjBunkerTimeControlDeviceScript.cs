/*
 * Handles the bunker's remote with a clock, which the Take reply names a time control device.
 * Hovering previews the current GlobalVariables.Act as text; clicking answers with a line and a
 * voiceover. Take is the one branch that changes state: it hides the on-screen image and the
 * interactable object, adds itm_time_control_device to the inventory, records
 * TookBunkerTimeControlDevice as a story element, plays the pickup sound and schedules two calls
 * by name with Invoke, one after 0.1 seconds and one after 0.5 seconds. Other actions only reply.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Video;

public class ObjBunkerTimeControlDeviceScript : MonoBehaviour
{
    public void OnMouseOver()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables GlobalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainer = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObject = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdate = GetObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript Booleans = areaContainer.GetComponent<BooleansScript>();

        // Only the five handled Act names show a prompt; any other value matches no branch.
        if (GlobalVariables.Act == "Examine")
        {
            TextUpdate.ShowTextOutput("Examine the remote with a clock");
        }
        else if (GlobalVariables.Act == "Use")
        {
            TextUpdate.ShowTextOutput("Use the remote with a clock");
        }
        else if (GlobalVariables.Act == "Take")
        {
            TextUpdate.ShowTextOutput("Take the remote with a clock");
        }
        else if (GlobalVariables.Act == "OpenClose")
        {
            TextUpdate.ShowTextOutput("Open the remote with a clock");
        }
        else if (GlobalVariables.Act == "UseWith")
        {
            // For UseWith the prompt is ItemsUsedText followed by the object name; English uses
            // ShowTextOutput, Russian uses ShowTranslation, and other languages show nothing.
            if (GlobalVariables.Language == "English")
            {
                TextUpdate.ShowTextOutput(GlobalVariables.ItemsUsedText + " the remote with a clock");
            }
            else if (GlobalVariables.Language == "Russian")
            {

                TextUpdate.ShowTranslation(GlobalVariables.ItemsUsedText + " на пульт с часами");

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


        // Each branch sets the text before starting the voiceover clip for the same line.
        if (GlobalVariables.Act == "Examine")
        {
            TextUpdate.ShowTextOutput("Looks like a remote control, but with a clock");


            DefineAllAudioScript.PlayVoiceover("vco_Interact_Bunker_Looks_like_a_remote_control_but_with_a_clock");

        }
        else if (GlobalVariables.Act == "Use")
        {
            TextUpdate.ShowTextOutput("I don't know what it is used for");


            DefineAllAudioScript.PlayVoiceover("vco_Interact_Bunker_I_don_t_know_what_it_is_used_for");


        }
        else if (GlobalVariables.Act == "Take")
        {
            TextUpdate.ShowTextOutput("Huh? It has a label 'Time Control Device'!");

            DefineAllAudioScript.PlayVoiceover("vco_Interact_Bunker_Huh__It_has_a_label_Time_Control_Device_");

            // TookBunkerTimeControlDevice runs 0.1 seconds after this click and shows the same
            // line again, once the changes below have been made.
            Invoke("TookBunkerTimeControlDevice", 0.1f);

            //Needed to hide the item on screen, and also hide the non-interactable clone (otherwise can see a non-intactable object below the interactable one). When clone was removed, it looked like it was being deleted instead of moved.
            GetObject.GetObjectRoom("areaBunker", "imgBunkerTimeControlDevice").SetActive(false);
            GetObject.GetObjectRoom("areaBunker", "objBunkerTimeControlDevice").SetActive(false);

            // The item id is added before RefreshInventory so that the refreshed view includes the
            // device.
            invScript.AddItemToInventory("itm_time_control_device");
            InventoryVisual.RefreshInventory();
            // Records the pickup by name in GlobalVariables.StoryElements, after the item is
            // already in the inventory.
            GlobalVariables.StoryElements.Add("TookBunkerTimeControlDevice");

            // The follow-up call below is scheduled on a fixed 0.5 second delay, not on the end of
            // this sound.
            DefineAllAudioScript.PlaySoundOrVoice("sndBunkerRemoteTaken");
            // Invoke looks the method up by name; sndBunkerRemoteTaken_MediaEnded passes on to
            // sndTimeControlDevice_MediaEnded.
            Invoke("sndBunkerRemoteTaken_MediaEnded", 0.5f);

            // The action is reset after all pickup steps have run.
            InventoryVisual.ActionsReset();
        }
        else if (GlobalVariables.Act == "OpenClose")
        {
            // Use, OpenClose and UseWith only reply and change nothing; OpenClose and UseWith
            // point to taking the device first.
            TextUpdate.ShowTextOutput("It will be easier if I hold it");


            DefineAllAudioScript.PlayVoiceover("vco_Interact_Bunker_It_will_be_easier_if_I_hold_it");

        }
        else if (GlobalVariables.Act == "UseWith")
        {
            // UseWith makes no GetUsedItem call; every held item receives this one reply.
            TextUpdate.ShowTextOutput("To try merging it with anything else, I should take it first");


            DefineAllAudioScript.PlayVoiceover("vco_Interact_Bunker_To_try_merging_it_with_anything_else_I_should_take_it_first");


        }
    }

    public void sndTimeControlDevice_MediaEnded()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Inventory = GameObject.Find("Inventory");
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");
        DefineAllAudioScript DefineAllAudioScript = Common_Sounds.GetComponent<DefineAllAudioScript>();
        BooleansScript Booleans = areaContainer.GetComponent<BooleansScript>();
        GlobalVariables GlobalVariables = areaContainer.GetComponent<GlobalVariables>();
    }

    /// <summary>
    /// Invoked by name 0.5 seconds after Take; passes on to sndTimeControlDevice_MediaEnded.
    /// </summary>
    public void sndBunkerRemoteTaken_MediaEnded()
    {
        sndTimeControlDevice_MediaEnded();
    }

    /// <summary>
    /// Collaborators are looked up again because this runs through Invoke in a later frame and the
    /// class stores no fields.
    /// </summary>
    public void TookBunkerTimeControlDevice()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables GlobalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainer = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObject = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdate = GetObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        TextUpdate.ShowTextOutput("Huh? It has a label 'Time Control Device'!");

    }
}
