/*
 * Handles the blood in the bloody pod room. OnMouseOver labels the pending verb. OnMouseDown
 * replies to each verb, and for UseWith either refuses the item or turns a towel or the glass
 * shards into a blood sample. The glass swap also clears the BloodyPodTookShards flag that
 * AreaBloodyPodMainScript.LoadMe reads, so the room shows the shards again on its next load.
 * BloodTaken1 and BloodTaken2 are delayed repeats of the success text, started by Invoke.
 */
using UnityEngine;
using UnityEngine.UI;

public class ObjBloodyPodBlood : MonoBehaviour
{

    public void OnMouseOver()
    {
        GameObject areaContainer1 = GameObject.Find("areaContainer");
        GlobalVariables GV1 = areaContainer1.GetComponent<GlobalVariables>();
        AreaContainerScript ACS1 = areaContainer1.GetComponent<AreaContainerScript>();
        GetObjectScript GOS1 = areaContainer1.GetComponent<GetObjectScript>();
        TextUpdateScript TUS1 = GOS1.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript BS1 = areaContainer1.GetComponent<BooleansScript>();


        if (GV1.Act == "Examine")
        {
            TUS1.ShowTextOutput("Examine the blood");
        }
        else if (GV1.Act == "Use")
        {
            TUS1.ShowTextOutput("Use the blood");
        }
        else if (GV1.Act == "Take")
        {
            TUS1.ShowTextOutput("Take the blood");
        }
        else if (GV1.Act == "OpenClose")
        {
            TUS1.ShowTextOutput("Open the blood");
        }
        else if (GV1.Act == "UseWith")
        {
            // For UseWith, the label is GV1.ItemsUsedText plus an object phrase: the English text
            // goes through ShowTextOutput, the Russian through ShowTranslation. Other languages
            // show nothing.
            if (GV1.Language == "English")
            {
                TUS1.ShowTextOutput(GV1.ItemsUsedText + " the blood");
            }
            else if (GV1.Language == "Russian")
            {
                TUS1.ShowTranslation(GV1.ItemsUsedText + " на кровь");
            }
        }
    }
    

    public void OnMouseDown()
    {
        GameObject areaContainer1 = GameObject.Find("areaContainer");
        GameObject inventory1 = GameObject.Find("Inventory");
        GameObject Common_Sounds1 = GameObject.Find("Common_Sounds");
        GlobalVariables GV1 = areaContainer1.GetComponent<GlobalVariables>();
        AreaContainerScript ACS1 = areaContainer1.GetComponent<AreaContainerScript>();
        GetObjectScript GOS1 = areaContainer1.GetComponent<GetObjectScript>();
        TextUpdateScript TUS1 = GOS1.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript BS1 = areaContainer1.GetComponent<BooleansScript>();
        GenericPhraseScript GPhS1 = areaContainer1.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript DAAS1 = Common_Sounds1.GetComponent<DefineAllAudioScript>();
        InventoryActions IA1 = inventory1.GetComponent<InventoryActions>();
        InventoryVisual IV1 = inventory1.GetComponent<InventoryVisual>();

        // Examine, Use, Take and OpenClose only speak. None of them changes inventory or the
        // scene.
        if (GV1.Act == "Examine")
        {
            TUS1.ShowTextOutput("Oh dear, so much blood!");
            DAAS1.PlayVoiceover("vcoInteract__Bloody Pod_oh dear so much blood");
        }
        else if (GV1.Act == "Use")
        {
            TUS1.ShowTextOutput("I'll need to hold it somehow");
            DAAS1.PlayVoiceover("vcoInteract__Bloody Pod_ill need to hold it somehow");
        }
        else if (GV1.Act == "Take")
        {
            TUS1.ShowTextOutput("I can't just carry blood with my hands");
            DAAS1.PlayVoiceover("vcoInteract__Bloody Pod_I cant just carry blood with my hands");
        }
        else if (GV1.Act == "OpenClose")
        {
            TUS1.ShowTextOutput("I know nothing of making blood analysis");
            DAAS1.PlayVoiceover("vcoInteract__Bloody Pod_I know nothing of making blood analysis");
        }
        else if (GV1.Act == "UseWith")
        {
            // GetUsedItem runs before GV1.Item_Used is read, so the comparisons below depend on it
            // running first.
            IA1.GetUsedItem();
            // A dry towel yields itm_blood. The blood image is hidden and the shards image shown,
            // but the BloodyPodTookShards flag is not touched. Because the flag is absent, LoadMe
            // also shows the shards on re-entry.
            if (GV1.Item_Used == "itm_towel")
            {
                TUS1.ShowTextOutput("Yes, I'll use the towel to carry blood sample");
                DAAS1.PlayVoiceover("vcoInteract__Bloody Pod_yes ill use the towels to carry blood samples");
                // The success line is shown again 0.1 s later. Invoke runs after this handler
                // returns, that is, after the ActionsReset calls below.
                Invoke("BloodTaken1", 0.1f);


                // Add, remove, then lower last_inventory by one. The shards script uses the same
                // three steps for each of its swaps, so keep them together when editing.
                IA1.AddItemToInventory("itm_blood");
                IA1.RemoveItemFromInventory("itm_towel");
                GV1.last_inventory -= 1;
                IV1.RefreshInventory();
                IV1.ActionsReset();
                GOS1.GetObjectRoom("areaBloodyPod", "imgBloodyPodBlood").SetActive(false);
                GOS1.GetObjectRoom("areaBloodyPod", "imgBloodyPodShards").SetActive(true);
            }

            else if (GV1.Item_Used == "itm_wet_towel")
            {
                TUS1.ShowTextOutput("It's wet, blood sample will become useless");
                DAAS1.PlayVoiceover("vcoInteract__Bloody Pod_its wet blood samples will become useless");
            }

            else if (GV1.Item_Used == "itm_glass")
            {
                TUS1.ShowTextOutput("Let's put the shards back and take a blood sample instead");
                DAAS1.PlayVoiceover("vcoInteract__Bloody_Pod_Lets put the shards backa nd take a blood sample instead");
                Invoke("BloodTaken2", 0.1f);

                IA1.AddItemToInventory("itm_blood");
                IA1.RemoveItemFromInventory("itm_glass");
                GV1.last_inventory -= 1;
                GV1.StoryElements.Remove("BloodyPodTookShards");
                IV1.RefreshInventory();
                IV1.ActionsReset();
                GOS1.GetObjectRoom("areaBloodyPod", "imgBloodyPodBlood").SetActive(false);
                GOS1.GetObjectRoom("areaBloodyPod", "imgBloodyPodShards").SetActive(true);
            }

            else if (GV1.Item_Used == "itm_soap")
            {
                TUS1.ShowTextOutput("I don't want to mix blood with soap!");
                DAAS1.PlayVoiceover("vcoInteract__Bloody Pod_I dont want to mix blood with soap");
            }


            else if (GV1.Item_Used == "itm_book_edda")
            {
                TUS1.ShowTextOutput("This book is scary enough without blood on it");
                DAAS1.PlayVoiceover("vcoInteract__Bloody Pod_This book is scary enough without blood on it");
            }
            else if (GV1.Item_Used == "itm_crowbar")
            {
                TUS1.ShowTextOutput("So I'll scare someone with it? No");
                DAAS1.PlayVoiceover("vcoInteract__Bloody Pod_So ill scare someone with it_ No");
            }

            else
            {
                GPhS1.GenericPhrase();
            }
        }
        // Runs after every verb, so the selected action is cleared even on a refusal. After a
        // successful swap it runs a second time.
        IV1.ActionsReset();
    }

    /// <summary>
    /// Target of the 0.1 s Invoke in the towel branch. It only repeats that branch's text, without
    /// the voiceover.
    /// </summary>
    public void BloodTaken1()
    {
        GameObject areaContainer1 = GameObject.Find("areaContainer");
        GlobalVariables GV1 = areaContainer1.GetComponent<GlobalVariables>();
        AreaContainerScript ACS1 = areaContainer1.GetComponent<AreaContainerScript>();
        GetObjectScript GOS1 = areaContainer1.GetComponent<GetObjectScript>();
        TextUpdateScript TUS1 = GOS1.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        TUS1.ShowTextOutput("Yes, I'll use the towel to carry blood sample");


    }

    /// <summary>
    /// Target of the 0.1 s Invoke in the glass branch. It repeats that branch's text only.
    /// </summary>
    public void BloodTaken2()
    {
        GameObject areaContainer1 = GameObject.Find("areaContainer");
        GlobalVariables GV1 = areaContainer1.GetComponent<GlobalVariables>();
        AreaContainerScript ACS1 = areaContainer1.GetComponent<AreaContainerScript>();
        GetObjectScript GOS1 = areaContainer1.GetComponent<GetObjectScript>();
        TextUpdateScript TUS1 = GOS1.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        TUS1.ShowTextOutput("Let's put the shards back and take a blood sample instead");
    }

}
