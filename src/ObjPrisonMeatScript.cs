/*
 * Handles the piece of dried meat on the prison table. Hovering writes a verb hint and clicking
 * answers from GlobalVariables.Act. Taking it locks the cursor and plays a voiceover. Then, 1.5 s
 * later through a name-based Invoke, it removes the meat from the room, adds itm_pemmican to the
 * inventory and sets the PemmicanTaken flag that the table's Examine text checks. UseWith never
 * combines anything here; it always answers that the meat must be taken first.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Video;
using UnityEngine.SceneManagement;
using UnityEngine.Networking;
using UnityEngine.Audio;


public class ObjPrisonMeatScript : MonoBehaviour
{

    /// <summary>
    /// Runs each frame while hovered. Nothing is written for unmatched Act values or for languages
    /// other than English and Russian.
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
            lblTextOutput.ShowTextOutput("Examine the piece of meat");
        }else if (GlobalVariables.Act == "Use")
        {
            lblTextOutput.ShowTextOutput("Use the piece of meat");
        }
        else if (GlobalVariables.Act == "Take")
        {
            lblTextOutput.ShowTextOutput("Take the piece of meat");
        }
        else if (GlobalVariables.Act == "OpenClose")
        {
            lblTextOutput.ShowTextOutput("Open the piece of meat");
        }
        else if (GlobalVariables.Act == "UseWith")
        {
            if (GlobalVariables.Language == "English")
            {
                lblTextOutput.ShowTextOutput(GlobalVariables.ItemsUsedText + " the piece of meat");
            }
            else if (GlobalVariables.Language == "Russian")
            {
                lblTextOutput.ShowTranslation(GlobalVariables.ItemsUsedText + "на кусок мяса");
            }

        }
    }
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
            lblTextOutput.ShowTextOutput("Dried meat");
            Script.PlayVoiceover("vcoInteract__Prison_Dried_meat");
        }
        else if (GlobalVariables.Act == "Use")
        {
            lblTextOutput.ShowTextOutput("Not while it's on the table");
            Script.PlayVoiceover("vcoInteract__Prison_Not_while_its_on_the_table");
        }
        else if (GlobalVariables.Act == "Take")
        {
            // Take timeline: 0 s text, cursor locked and hidden, TookPrisonMeat flag added,
            // voiceover started; 0.1 s MeatTaken repeats the line; 1.5 s
            // VcoInteract__Prison_Yes_sureMediaEnded finishes the pickup. One take adds two
            // different flags: TookPrisonMeat now and PemmicanTaken at 1.5 s.
            lblTextOutput.ShowTextOutput("Yes, sure!");
            Invoke("MeatTaken", 0.1f);
            Cursor.lockState = CursorLockMode.Locked;
            Cursor.visible = false;
            GlobalVariables.StoryElements.Add("TookPrisonMeat");
            Script.PlayVoiceover("vcoInteract__Prison_Yes_sure");
            Invoke("VcoInteract__Prison_Yes_sureMediaEnded", 1.5f);
        }
        else if (GlobalVariables.Act == "OpenClose")
        {
            GenericPhraseScript.GenericPhrase();
        }
        else if (GlobalVariables.Act == "UseWith")
        {
            // GetUsedItem still runs, but the answer does not depend on which item was chosen.
            ScriptInventoryA.GetUsedItem();
            lblTextOutput.ShowTextOutput("Take first, combine later");
            Script.PlayVoiceover("vcoInteract__Prison_Take_first_combine_later");
        }


    }


    /// <summary>
    /// Finishes the pickup 1.5 s after the click. It releases the cursor, plays the pickup sound
    /// and deactivates both imgPrisonMeat and objPrisonMeat in areaPrison. It then records
    /// PemmicanTaken and adds itm_pemmican before redrawing and resetting the inventory.
    /// </summary>
    public void VcoInteract__Prison_Yes_sureMediaEnded()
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
        Cursor.lockState = CursorLockMode.None;
        Cursor.visible = true;
        Script.PlaySoundOrVoice("sndPrison_Dried_meat_taken_from_wooden_table");
        GetObjectScript.GetObjectRoom("areaPrison", "imgPrisonMeat").SetActive(false);
        GetObjectScript.GetObjectRoom("areaPrison", "objPrisonMeat").SetActive(false);
        GlobalVariables.StoryElements.Add("PemmicanTaken");
        ScriptInventoryA.AddItemToInventory("itm_pemmican");
        ScriptInventoryV.RefreshInventory();
        ScriptInventoryV.ActionsReset();

    }

    /// <summary>
    /// Invoked 0.1 s after Take to write the same line again.
    /// </summary>
    public void MeatTaken()
    {

        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables GlobalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript lblTextOutput = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        lblTextOutput.ShowTextOutput("Yes, sure!");

    }

}
