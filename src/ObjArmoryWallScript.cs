/*
 * Handles the armory wall as a clickable object. OnMouseOver labels the pending action from
 * GV1.Act and GV1.Language. OnMouseDown answers with text plus a voiceover for Examine and Take, a
 * generic phrase for Use and OpenClose, and item-specific lines for UseWith. No branch changes
 * inventory, story flags or scene objects, so the wall is purely a responder.
 */
using UnityEngine;
using UnityEngine.UI;

public class ObjArmoryWallScript : MonoBehaviour
{

    public void OnMouseOver()
    {
        GameObject areaContainer1 = GameObject.Find("areaContainer");
        GlobalVariables GV1 = areaContainer1.GetComponent<GlobalVariables>();
        AreaContainerScript ACS1 = areaContainer1.GetComponent<AreaContainerScript>();
        GetObjectScript GOS1 = areaContainer1.GetComponent<GetObjectScript>();
        TextUpdateScript TUS1 = GOS1.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript BS1 = areaContainer1.GetComponent<BooleansScript>();


        // Unlisted verbs show nothing. A UseWith hover under any language other than English or
        // Russian also leaves the label unchanged.
        if (GV1.Act == "Examine")
        {
            TUS1.ShowTextOutput("Examine the wall");
        }
        else if (GV1.Act == "Use")
        {
            TUS1.ShowTextOutput("Use the wall");
        }
        else if (GV1.Act == "Take")
        {
            TUS1.ShowTextOutput("Take the wall");
        }
        else if (GV1.Act == "OpenClose")
        {
            TUS1.ShowTextOutput("Open the wall");
        }
        else if (GV1.Act == "UseWith")
        {
            if (GV1.Language == "English")
            {
                TUS1.ShowTextOutput(GV1.ItemsUsedText + " the wall");
            }
            else if (GV1.Language == "Russian")
            {
                TUS1.ShowTranslation(GV1.ItemsUsedText + " на стену");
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

        InventoryVisual IV1 = inventory1.GetComponent<InventoryVisual>();
        InventoryActions IA1 = inventory1.GetComponent<InventoryActions>();

        // Each branch ends in either a text and voiceover pair with matching wording or
        // GenericPhraseScript.GenericPhrase, so every listed verb produces some reply.
        if (GV1.Act == "Examine")
        {
            TUS1.ShowTextOutput("How can I check if there is something beyond that wall?");
            DAAS1.PlayVoiceover("vcoInteract_Wall_How_can_I_check_if_there_is_something_beyond_that_wall");
        }
        else if (GV1.Act == "Use")
        {
            GPhS1.GenericPhrase();
        }
        else if (GV1.Act == "Take")
        {
            TUS1.ShowTextOutput("Take a wall? Really?");
            DAAS1.PlayVoiceover("vcoInteract_Wall_Take_a_wall_Really");
        }
        else if (GV1.Act == "OpenClose")
        {
            GPhS1.GenericPhrase();
        }
        else if (GV1.Act == "UseWith")
        {
            // GV1.Item_Used is compared only after this call, so it must stay ahead of the
            // comparisons below.
            IA1.GetUsedItem();

            // Five items get their own line: stethoscope, laser, crowbar, mini bomb and contained
            // antimatter. None of them is consumed or removed from the inventory.
            if (GV1.Item_Used == "itm_stethoscope")
            {
                TUS1.ShowTextOutput("Hm... I hear nothing");
                DAAS1.PlayVoiceover("vcoInteract_Wall_Hm_I_hear_nothing");
            }

            else if (GV1.Item_Used == "itm_laser")
            {
                TUS1.ShowTextOutput("Only if I find out there is something on the other side!");
                DAAS1.PlayVoiceover("vcoInteract_Wall_Only_if_I_find_out_there_is_something_on_the_other_side_");
            }
            
            else if (GV1.Item_Used == "itm_crowbar")
            {
                TUS1.ShowTextOutput("Crowbar isn't used for breaking metal walls");
                DAAS1.PlayVoiceover("vcoInteract_Wall_Crowbar_isn't_used_for_breaking_metal_walls");
            }

            else if (GV1.Item_Used == "itm_mini_bomb")
            {
                TUS1.ShowTextOutput("No, wall won't be affected by this bomb");
                DAAS1.PlayVoiceover("vcoInteract_Wall_No_wall_wont_be_affected_by_this_bomb");
            }

            else if (GV1.Item_Used == "itm_contained_antimatter")
            {
                TUS1.ShowTextOutput("I think better not to waste antimatter");
                DAAS1.PlayVoiceover("vcoInteract_Wall_I_think_better_not_to_waste_antimatter");
            }

            else
            {
                GPhS1.GenericPhrase();
            }
        }
    }


}
