/*
 * Handles pointer interaction with the second prison mattress in the same way as the first.
 * Hovering writes a verb hint, and clicking answers from GlobalVariables.Act and, for UseWith,
 * from Item_Used. Cutting it with the shiv runs a timed chain of name-based Invoke calls. The
 * chain ends by setting the PrisonMattress2Cut story flag and adding the itm_EMP item, which the
 * spoken line presents as a ring. The cursor is locked and hidden from the click until that last
 * step.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Video;
using UnityEngine.SceneManagement;
using UnityEngine.Networking;
using UnityEngine.Audio;


public class ObjPrisonMattress2Script : MonoBehaviour
{

    /// <summary>
    /// Called by Unity each frame while the pointer is over the collider. Unmatched Act values, and
    /// languages other than English and Russian, write nothing.
    /// </summary>
    public void OnMouseOver()
    {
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
    /// Click handler. OpenClose and any unlisted UseWith item both fall back to GenericPhrase.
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
            lblTextOutput.ShowTextOutput("Just an old, dirty matress");
            Script.PlayVoiceover("vcoInteract__Prison_Just_an_old_dirty_matress");
        }
        else if (GlobalVariables.Act == "Use")
        {
            lblTextOutput.ShowTextOutput("I am not going to sleep now!");
            Script.PlayVoiceover("vcoInteract__Prison_I_am_not_going_to_sleep_now");
        }
        else if (GlobalVariables.Act == "Take")
        {
            lblTextOutput.ShowTextOutput("I don't want to, it's too stinky");
            Script.PlayVoiceover("vcoInteract__Prison_I_dont_want_to_its_too_stinky");
        }
        else if (GlobalVariables.Act == "OpenClose")
        {
            GenericPhraseScript.GenericPhrase();
        }
        else if (GlobalVariables.Act == "UseWith")
        {
            // Item_Used is read only after GetUsedItem has run. itm_chair_leg is named explicitly
            // but gets the same GenericPhrase answer as the final else.
            ScriptInventoryA.GetUsedItem();
            if (GlobalVariables.Item_Used == "itm_chair_leg")
            {
                GenericPhraseScript.GenericPhrase();
            }
            else if (GlobalVariables.Item_Used == "itm_EMP")
            {
                // itm_EMP is the item this mattress yields, so using it here gets the line about
                // keeping the ring.
                lblTextOutput.ShowTextOutput("The ring stays with me");
                Script.PlayVoiceover("vcoInteract__Prison_The_ring_stays_with_me");
            }
            else if (GlobalVariables.Item_Used == "itm_cat")
            {
                lblTextOutput.ShowTextOutput("Is there something you can smell? Nope");
                Script.PlayVoiceover("vcoInteract__Prison_Is_there_something_you_can_smell_Nope");
            }
            else if (GlobalVariables.Item_Used == "itm_mirror")
            {
                lblTextOutput.ShowTextOutput("The reflection is as ugly, as the original");
                Script.PlayVoiceover("vcoInteract__Prison_The_reflection_is_as_ugly_as_the_original");
            }
            else if (GlobalVariables.Item_Used == "itm_shiv")
            {
                // Gate on PrisonMattress2Cut. The flag is set only in the last callback, 8 s after
                // the click, so the cut branch stays reachable until then.
                if (!Booleans.CheckStoryElements("PrisonMattress2Cut"))
                {
                    lblTextOutput.ShowTextOutput("Let's check if there is something hidden here... A ring? I better take it");
                    // Timeline: 0 s text, cut sound and cursor locked; 0.1 s ItemTaken repeats the
                    // line; 2.5 s SndPrison_Mattress_is_cut02MediaEnded; 2.5 + 5.5 = 8.0 s the
                    // final callback. The callbacks are found by name, so their method names must
                    // match these strings.
                    Invoke("ItemTaken", 0.1f);
                    Script.PlaySoundOrVoice("sndPrison_Mattress_is_cut02");
                    Invoke("SndPrison_Mattress_is_cut02MediaEnded", 2.5f);

                    Cursor.lockState = CursorLockMode.Locked;
                    Cursor.visible = false;
                }
                else
                {
                    lblTextOutput.ShowTextOutput("It's sliced");
                    Script.PlayVoiceover("vcoInteract__Prison_Its_sliced");
                }
            }
            else if (GlobalVariables.Item_Used == "itm_pemmican")
            {
                lblTextOutput.ShowTextOutput("I can find a better use for food");
                Script.PlayVoiceover("vcoInteract__Prison_I_can_find_a_better_use_for_food");
            }
            else
            {
                GenericPhraseScript.GenericPhrase();
            }

           




        }


    }

    /// <summary>
    /// Second step, 2.5 s after the click. It plays the spoken line, shows the cut-mattress image
    /// and schedules the final step 5.5 s later. Only the objects this step uses are looked up.
    /// </summary>
    public void SndPrison_Mattress_is_cut02MediaEnded()
    {
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");
        DefineAllAudioScript Script = Common_Sounds.GetComponent<DefineAllAudioScript>();
        GameObject areaContainer = GameObject.Find("areaContainer");
        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        AreaContainerScript AreaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        Script.PlayVoiceover("vcoInteract__Prison_Lets_check_if_there_is_something_hidden_here_A_ring_I_better_take_it");
        Invoke("VcoInteract__Prison_Lets_check_if_there_is_something_hidden_here_A_ring_I_better_take_itMediaEnded", 5.5f);

        GetObjectScript.GetObjectRoom("areaPrison", "imgPrisonMattress2").SetActive(true);


    }
    /// <summary>
    /// Final step: records PrisonMattress2Cut, adds itm_EMP, redraws the inventory and resets its
    /// actions, then unlocks and shows the cursor. The imgPrisonMattress2 image is set active both
    /// before and after this work.
    /// </summary>
    public void VcoInteract__Prison_Lets_check_if_there_is_something_hidden_here_A_ring_I_better_take_itMediaEnded()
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

        GetObjectScript.GetObjectRoom("areaPrison", "imgPrisonMattress2").SetActive(true);
        GlobalVariables.StoryElements.Add("PrisonMattress2Cut");
        ScriptInventoryA.AddItemToInventory("itm_EMP");
        ScriptInventoryV.RefreshInventory();
        ScriptInventoryV.ActionsReset();

            Cursor.lockState = CursorLockMode.None;
            Cursor.visible = true;

        GetObjectScript.GetObjectRoom("areaPrison", "imgPrisonMattress2").SetActive(true);


    }

    /// <summary>
    /// Invoked 0.1 s after the shiv click to write the same line as OnMouseDown.
    /// </summary>
    public void ItemTaken()
    {

        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables GlobalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript lblTextOutput = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        lblTextOutput.ShowTextOutput("Let's check if there is something hidden here... A ring? I better take it");

    }
}
