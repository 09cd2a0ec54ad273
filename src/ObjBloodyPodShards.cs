/*
 * Handles the broken pod lid shards in the bloody pod room. OnMouseOver labels the pending verb.
 * OnMouseDown replies per verb, and for UseWith swaps a dry towel or the blood sample for
 * itm_glass. Each swap sets BloodyPodTookShards, hides the shards and shows the blood, so
 * AreaBloodyPodMainScript.LoadMe keeps the shards hidden on later visits. ShardsTaken1 and
 * ShardsTaken2 are 0.1 s delayed repeats of the success text.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class ObjBloodyPodShards : MonoBehaviour
{

    public void OnMouseOver()
    {
        GameObject areaContainer1 = GameObject.Find("areaContainer");
        GlobalVariables GV1 = areaContainer1.GetComponent<GlobalVariables>();
        AreaContainerScript ACS1 = areaContainer1.GetComponent<AreaContainerScript>();
        GetObjectScript GOS1 = areaContainer1.GetComponent<GetObjectScript>();
        TextUpdateScript TUS1 = GOS1.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript BS1 = areaContainer1.GetComponent<BooleansScript>();


        // Unlisted verbs show nothing. For UseWith, only English and Russian produce a label.
        if (GV1.Act == "Examine")
        {
            TUS1.ShowTextOutput("Examine the shards");
        }
        else if (GV1.Act == "Use")
        {
            TUS1.ShowTextOutput("Use the shards");
        }
        else if (GV1.Act == "Take")
        {
            TUS1.ShowTextOutput("Take the shards");
        }
        else if (GV1.Act == "OpenClose")
        {
            TUS1.ShowTextOutput("Open the shards");
        }
        else if (GV1.Act == "UseWith")
        {
            if (GV1.Language == "English")
            {
                TUS1.ShowTextOutput(GV1.ItemsUsedText + " the shards");
            }
            else if (GV1.Language == "Russian")
            {
                TUS1.ShowTranslation(GV1.ItemsUsedText + " на осколки");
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

        // Take only explains that a carrier is needed. Picking up the shards happens only through
        // UseWith with a towel or the blood sample.
        if (GV1.Act == "Examine")
        {
            TUS1.ShowTextOutput("Some kind of glass or plastic");
            DAAS1.PlayVoiceover("vcoInteract__Bloody Pod_Some kind of glass or plastic");
        }
        else if (GV1.Act == "Use")
        {
            TUS1.ShowTextOutput("I'll need to take them first");
            DAAS1.PlayVoiceover("vcoInteract__Bloody Pod_I need to take them first");
        }
        else if (GV1.Act == "Take")
        {
            TUS1.ShowTextOutput("Argh! Too sharp. I'll need something to carry them");
            DAAS1.PlayVoiceover("vcoInteract__Bloody_Pod_Argh_to_sharp_Ill_need_something_to_carry_them");
        }
        else if (GV1.Act == "OpenClose")
        {
            TUS1.ShowTextOutput("I can't open this");
            DAAS1.PlayVoiceover("vcoRepeated_I_cant_open_this");
        }
        else if (GV1.Act == "UseWith")
        {
            // GV1.Item_Used is valid only after this call, so it stays first in the UseWith path.
            IA1.GetUsedItem();
            // A dry towel becomes itm_glass. For example, with a towel held, the inventory
            // afterwards holds itm_glass instead of itm_towel, and last_inventory is one lower
            // than before.
            if (GV1.Item_Used == "itm_towel")
            {
                TUS1.ShowTextOutput("Smart thinking, let's take them!");
                DAAS1.PlayVoiceover("vcoInteract__Bloody_Pod_Smart_thinking_lets_take_them");

                IA1.AddItemToInventory("itm_glass");
                IA1.RemoveItemFromInventory("itm_towel");
                GV1.last_inventory -= 1;
                // The text is shown again 0.1 s later, after this handler's ActionsReset calls
                // have run.
                Invoke("ShardsTaken1", 0.1f);
                // This flag makes LoadMe hide the shards on re-entry. ObjBloodyPodBlood removes it
                // when the glass is traded back.
                GV1.StoryElements.Add("BloodyPodTookShards");

                IV1.RefreshInventory();
                IV1.ActionsReset();
                // Shows the blood image, so the player can then take a sample with the glass or a
                // towel.
                GOS1.GetObjectRoom("areaBloodyPod", "imgBloodyPodBlood").SetActive(true);
                GOS1.GetObjectRoom("areaBloodyPod", "imgBloodyPodShards").SetActive(false);
            }


            else if (GV1.Item_Used == "itm_wet_towel")
            {
                TUS1.ShowTextOutput("Dry towel will serve better");
                DAAS1.PlayVoiceover("vcoInteract__Bloody_Pod_dry_towel_will_serve_better");
            }

            else if (GV1.Item_Used == "itm_blood")
            {
                TUS1.ShowTextOutput("I picked shards, but it erased the blood sample");
                DAAS1.PlayVoiceover("vcoInteract__Bloody_Pod_I_picked_shards_but_it_erased_the_blood_sample");

                IA1.AddItemToInventory("itm_glass");
                IA1.RemoveItemFromInventory("itm_blood");
                GV1.last_inventory -= 1;
                Invoke("ShardsTaken2", 0.1f);
                GV1.StoryElements.Add("BloodyPodTookShards");
                GV1.StoryElements.Remove("BloodyPodTookBlood");

                IV1.RefreshInventory();
                IV1.ActionsReset();
                GOS1.GetObjectRoom("areaBloodyPod", "imgBloodyPodBlood").SetActive(true);
                GOS1.GetObjectRoom("areaBloodyPod", "imgBloodyPodShards").SetActive(false);
            }

            else if (GV1.Item_Used == "itm_soap")
            {
                TUS1.ShowTextOutput("They are clean enough");
                DAAS1.PlayVoiceover("vcoInteract__Bloody_Pod_they_are_clean_enough");
            }

            else if (GV1.Item_Used == "itm_hair")
            {
                TUS1.ShowTextOutput("I'll better pick up those shards first");
                DAAS1.PlayVoiceover("vcoInteract__Bloody_Pod_Ill_better_pick_up_those_shards_first");
            }
            else if (GV1.Item_Used == "itm_crowbar")
            {
                TUS1.ShowTextOutput("The lid is already broken");
                DAAS1.PlayVoiceover("vcoInteract__Bloody_Pod_the_lid_is_already_broken");
            }

            else
            {
                GPhS1.GenericPhrase();
            }
        }
        // Clears the selected action after every verb. Successful swaps have already called it
        // once inside their branch.
        IV1.ActionsReset();
    }

    /// <summary>
    /// Target of the 0.1 s Invoke in the towel branch. It repeats the text without the voiceover.
    /// </summary>
    public void ShardsTaken1()
    {
        GameObject areaContainer1 = GameObject.Find("areaContainer");
        GlobalVariables GV1 = areaContainer1.GetComponent<GlobalVariables>();
        AreaContainerScript ACS1 = areaContainer1.GetComponent<AreaContainerScript>();
        GetObjectScript GOS1 = areaContainer1.GetComponent<GetObjectScript>();
        TextUpdateScript TUS1 = GOS1.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        TUS1.ShowTextOutput("Smart thinking, let's take them!");
    }

    /// <summary>
    /// Target of the 0.1 s Invoke in the blood-sample branch. It repeats that branch's text only.
    /// </summary>
    public void ShardsTaken2()
    {
        GameObject areaContainer1 = GameObject.Find("areaContainer");
        GlobalVariables GV1 = areaContainer1.GetComponent<GlobalVariables>();
        AreaContainerScript ACS1 = areaContainer1.GetComponent<AreaContainerScript>();
        GetObjectScript GOS1 = areaContainer1.GetComponent<GetObjectScript>();
        TextUpdateScript TUS1 = GOS1.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        TUS1.ShowTextOutput("I picked shards, but it erased the blood sample");
    }
}
