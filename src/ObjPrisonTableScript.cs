/*
 * Handles the prison table, which has no pickup or timed steps. Hovering writes a verb hint, and
 * clicking answers from GlobalVariables.Act and, for UseWith, from Item_Used. Its Examine text
 * depends on the PemmicanTaken flag that the meat script sets after the meat is taken. The table
 * therefore stops mentioning the meat once it is gone.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Video;
using UnityEngine.SceneManagement;
using UnityEngine.Networking;
using UnityEngine.Audio;


public class ObjPrisonTableScript : MonoBehaviour
{

    /// <summary>
    /// Called every frame while hovered. Unmatched Act values and other languages leave the label
    /// as it was.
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
            lblTextOutput.ShowTextOutput("Examine the table");
        }else if (GlobalVariables.Act == "Use")
        {
            lblTextOutput.ShowTextOutput("Use the table");
        }
        else if (GlobalVariables.Act == "Take")
        {
            lblTextOutput.ShowTextOutput("Take the table");
        }
        else if (GlobalVariables.Act == "OpenClose")
        {
            lblTextOutput.ShowTextOutput("Open the table");
        }
        else if (GlobalVariables.Act == "UseWith")
        {
            if (GlobalVariables.Language == "English")
            {
                lblTextOutput.ShowTextOutput(GlobalVariables.ItemsUsedText + " the table");
            }
            else if (GlobalVariables.Language == "Russian")
            {
                lblTextOutput.ShowTranslation(GlobalVariables.ItemsUsedText + "на стол");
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
            // Before PemmicanTaken is set, the text mentions the meat and no voiceover is played;
            // afterwards the shorter text comes with its voiceover. The meat script adds this flag
            // 1.5 s after its Take click, not at the click itself.
            if (!Booleans.CheckStoryElements("PemmicanTaken"))
            {
                lblTextOutput.ShowTextOutput("An old wooden table, with piece of dried meat on it");
            }
            else
            {
                lblTextOutput.ShowTextOutput("An old wooden table");
                Script.PlayVoiceover("vcoInteract__Prison_An_old_wooden_table");

            }
        }
        else if (GlobalVariables.Act == "Use")
        {
            lblTextOutput.ShowTextOutput("Use a table? How?");
            Script.PlayVoiceover("vcoInteract__Prison_Use_a_table_How");
        }
        else if (GlobalVariables.Act == "Take")
        {
            lblTextOutput.ShowTextOutput("I am not carrying it");
            Script.PlayVoiceover("vcoInteract__Prison_I_am_not_carrying_it");
        }
        else if (GlobalVariables.Act == "OpenClose")
        {
            // The text is written first, and GenericPhrase is called after it.
            lblTextOutput.ShowTextOutput("What a bad idea!");
            GenericPhraseScript.GenericPhrase();
        }
        else if (GlobalVariables.Act == "UseWith")
        {
            // Item_Used is compared only after GetUsedItem has run. Items not listed, such as the
            // mirror or itm_EMP, go to GenericPhrase.
            ScriptInventoryA.GetUsedItem();
            if (GlobalVariables.Item_Used == "itm_chair_leg")
            {
                lblTextOutput.ShowTextOutput("All table legs are intact");
                Script.PlayVoiceover("vcoInteract__Prison_All_table_legs_are_intact");
            }
            else if (GlobalVariables.Item_Used == "itm_cat")
            {
                lblTextOutput.ShowTextOutput("No, I better not let him go again");
                Script.PlayVoiceover("vcoInteract__Prison_No_I_better_not_let_him_go_again");
            }
            else if (GlobalVariables.Item_Used == "itm_shiv")
            {
                lblTextOutput.ShowTextOutput("I can't cut wood with this rusty shiv, even wood that old");
                Script.PlayVoiceover("vcoInteract__Prison_I_cant_cut_wood_with_this_rusty_shiv_even_wood_that_old");
            }
            else if (GlobalVariables.Item_Used == "itm_pemmican")
            {
                // itm_pemmican is the item the meat script takes from this table.
                lblTextOutput.ShowTextOutput("That's where I took it");
                Script.PlayVoiceover("vcoInteract__Prison_Thats_where_I_took_it_from");
            }
            else
            {
                GenericPhraseScript.GenericPhrase();
            }
        }


    }

}
