/*
 * Handles pointer interaction with the first prison mattress. Hovering shows a hint for the
 * current verb in GlobalVariables.Act, and clicking answers with text and a voiceover. Clicking
 * with the shiv instead starts a timed cut sequence, a chain of Invoke calls made by method name.
 * OnMouseDown shows the line, locks and hides the cursor and starts the cut sound;
 * SndPrison_Mattress_is_cut01MediaEnded then plays the spoken line; its delayed successor records
 * the PrisonMattress1Cut story flag, adds the mini-disc to the inventory and frees the cursor.
 * Shared state lives on the areaContainer, Inventory and Common_Sounds objects, which each handler
 * looks up by name on every call.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Video;
using UnityEngine.SceneManagement;
using UnityEngine.Networking;
using UnityEngine.Audio;


public class ObjPrisonMattress1Script : MonoBehaviour
{

    /// <summary>
    /// Unity calls this every frame while the pointer is over this object's collider, so the hint
    /// is rewritten each frame. An Act value other than the five checked here leaves the label
    /// untouched.
    /// </summary>
    public void OnMouseOver()
    {
        // GameObject.Find returns null when no active object has this exact name, and the
        // GetComponent calls that follow would then throw, so areaContainer must be present and
        // active in the scene.
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables GlobalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript lblTextOutput = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript Booleans = areaContainer.GetComponent<BooleansScript>();

        if (GlobalVariables.Act == "Examine")
        {
            lblTextOutput.ShowTextOutput("Examine the mattress");
        }else if (GlobalVariables.Act == "Use")
        {
            lblTextOutput.ShowTextOutput("Use the mattress");
        }
        else if (GlobalVariables.Act == "Take")
        {
            lblTextOutput.ShowTextOutput("Take the mattress");
        }
        else if (GlobalVariables.Act == "OpenClose")
        {
            lblTextOutput.ShowTextOutput("Open the mattress");
        }
        else if (GlobalVariables.Act == "UseWith")
        {
            // The UseWith hint joins ItemsUsedText with the target's name. Only English and
            // Russian are handled, so any other Language value shows no hint. The Russian text
            // goes through ShowTranslation rather than ShowTextOutput.
            if (GlobalVariables.Language == "English")
            {
                lblTextOutput.ShowTextOutput(GlobalVariables.ItemsUsedText + " the mattress");
            }
            else if (GlobalVariables.Language == "Russian")
            {
                lblTextOutput.ShowTranslation(GlobalVariables.ItemsUsedText + "на матрас");
            }

        }
    }
    /// <summary>
    /// Runs on a click on the collider and picks the response from Act, and for UseWith also from
    /// the item in Item_Used.
    /// </summary>
    public void OnMouseDown()
    {

        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Inventory = GameObject.Find("Inventory");
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");
        GlobalVariables GlobalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript lblTextOutput = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript Booleans = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript GenericPhraseScript = areaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript Script = Common_Sounds.GetComponent<DefineAllAudioScript>();
        InventoryActions ScriptInventoryA = Inventory.GetComponent<InventoryActions>();
        InventoryVisual ScriptInventoryV = Inventory.GetComponent<InventoryVisual>();

        if (GlobalVariables.Act == "Examine")
        {
            lblTextOutput.ShowTextOutput("An ugly looking mattress");
            Script.PlayVoiceover("vcoInteract__Prison_An_ugly_looking_mattress");
        }
        else if (GlobalVariables.Act == "Use")
        {
            lblTextOutput.ShowTextOutput("I am not in a mood for sleeping here!");
            Script.PlayVoiceover("vcoInteract__Prison_I_am_not_in_a_mood_for_sleeping_here");
        }
        else if (GlobalVariables.Act == "Take")
        {
            lblTextOutput.ShowTextOutput("Why would I carry a mattress?");
            Script.PlayVoiceover("vcoInteract__Prison_Why_would_I_carry_a_mattress");
        }
        else if (GlobalVariables.Act == "OpenClose")
        {
            lblTextOutput.ShowTextOutput("What a mad thinking");
            Script.PlayVoiceover("vcoInteract_Prison_What_a_mad_thinking");
        }
        else if (GlobalVariables.Act == "UseWith")
        {
            // GetUsedItem is called before Item_Used is read, and every branch below compares
            // against the value as it stands after that call. An item not listed here falls
            // through to GenericPhrase.
            ScriptInventoryA.GetUsedItem();
            if (GlobalVariables.Item_Used == "itm_EMP")
            {
                lblTextOutput.ShowTextOutput("How it can help in my situation?");
                Script.PlayVoiceover("vcoInteract__Prison_How_it_can_help_in_my_situation");
            }
            else if (GlobalVariables.Item_Used == "itm_cat")
            {
                lblTextOutput.ShowTextOutput("Do you smell something here?.. Seems not");
                Script.PlayVoiceover("vcoInteract__Prison_Do_you_smell_something_here_Seems_not");
            }
            else if (GlobalVariables.Item_Used == "itm_mirror")
            {
                lblTextOutput.ShowTextOutput("Why? To check if this mattress is a vampire?");
                Script.PlayVoiceover("vcoInteract__Prison_Why_To_check_if_this_mattress_is_a_vampire");
            }
            else if (GlobalVariables.Item_Used == "itm_shiv")
            {
                // The shiv cuts the mattress only while the PrisonMattress1Cut flag is absent. The
                // flag is added only at the end of the chain, about 8 s after the click, so until
                // then this check still passes.
                if (!Booleans.CheckStoryElements("PrisonMattress1Cut"))
                {
                    lblTextOutput.ShowTextOutput("Interesting, let's try this... Hey, there was a hidden mini-disc!");
                    // Invoke looks the method up by name on this component, so renaming ItemTaken
                    // or the callbacks below breaks the chain without a compile error. Timeline
                    // from the click: 0 s text and cut sound, 0.1 s ItemTaken shows the line
                    // again, 2.5 s the voiceover callback, 2.5 + 5.5 = 8.0 s inventory update and
                    // cursor release.
                    Invoke("ItemTaken", 0.1f);
                    Script.PlaySoundOrVoice("sndPrison_Mattress_is_cut01");
                    Invoke("SndPrison_Mattress_is_cut01MediaEnded", 2.5f);

                    // The cursor stays locked and hidden for the whole sequence and is given back
                    // only in the last callback.
                    Cursor.lockState = CursorLockMode.Locked;
                    Cursor.visible = false;
                }
                else
                {
                    lblTextOutput.ShowTextOutput("I already did this");
                    Script.PlayVoiceover("vcoInteract__Prison_I_already_did_this");
                }
            }
            else if (GlobalVariables.Item_Used == "itm_mini_disc_modern_locks")
            {
                lblTextOutput.ShowTextOutput("Put it back? Nuh-uh!");
                Script.PlayVoiceover("vcoInteract__Prison_Put_it_back_Nuh_uh");
            }
            else if (GlobalVariables.Item_Used == "itm_pemmican")
            {
                lblTextOutput.ShowTextOutput("Mattresses don't usually eat");
                Script.PlayVoiceover("vcoInteract__Prison_Mattresses_dont_usually_eat");
            }
            else
            {
                GenericPhraseScript.GenericPhrase();
            }



        }


    }

    /// <summary>
    /// Second step of the cut chain, run 2.5 s after the click. It starts the spoken line, shows
    /// the cut-mattress image in areaPrison and schedules the final step 5.5 s later.
    /// </summary>
    public void SndPrison_Mattress_is_cut01MediaEnded()
    {

        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Inventory = GameObject.Find("Inventory");
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");
        GlobalVariables GlobalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript lblTextOutput = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript Booleans = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript GenericPhraseScript = areaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript Script = Common_Sounds.GetComponent<DefineAllAudioScript>();
        InventoryActions ScriptInventoryA = Inventory.GetComponent<InventoryActions>();
        InventoryVisual ScriptInventoryV = Inventory.GetComponent<InventoryVisual>();

        Script.PlayVoiceover("vcoInteract__Prison_Interesting_lets_try_this_Hey_there_was_a_hidden_mini_disc");
        Invoke("VcoInteract__Prison_Interesting_lets_try_this_Hey_there_was_a_hidden_mini_discMediaEnded", 5.5f);

        GetObjectScript.GetObjectRoom("areaPrison", "imgPrisonMattress1").SetActive(true);


    }
    public void VcoInteract__Prison_Interesting_lets_try_this_Hey_there_was_a_hidden_mini_discMediaEnded()
    {

        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Inventory = GameObject.Find("Inventory");
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");
        GlobalVariables GlobalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript lblTextOutput = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript Booleans = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript GenericPhraseScript = areaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript Script = Common_Sounds.GetComponent<DefineAllAudioScript>();
        InventoryActions ScriptInventoryA = Inventory.GetComponent<InventoryActions>();
        InventoryVisual ScriptInventoryV = Inventory.GetComponent<InventoryVisual>();

        GetObjectScript.GetObjectRoom("areaPrison", "imgPrisonMattress1").SetActive(false);
        GlobalVariables.StoryElements.Add("PrisonMattress1Cut");
        ScriptInventoryA.AddItemToInventory("itm_mini_disc_modern_locks");
        ScriptInventoryV.RefreshInventory();
        ScriptInventoryV.ActionsReset();

            Cursor.lockState = CursorLockMode.None;
            Cursor.visible = true;

        GetObjectScript.GetObjectRoom("areaPrison", "imgPrisonMattress1").SetActive(true);


    }

    /// <summary>
    /// Called 0.1 s after the shiv click to show the same line that OnMouseDown already wrote.
    /// </summary>
    public void ItemTaken()
    {

        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables GlobalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript lblTextOutput = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        lblTextOutput.ShowTextOutput("Interesting, let's try this... Hey, there was a hidden mini-disc!");

    }

}
