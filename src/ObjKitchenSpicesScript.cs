/*
 * Handles the kitchen spice shelf. OnMouseOver previews the selected action, and OnMouseDown
 * answers each action. Take gives itm_pepper once, guarded by the TookPepper story element, which
 * also makes the kitchen's LoadMe keep the spice image hidden. UseWith first calls GetUsedItem,
 * then compares GlobalVariables.Item_Used against a chain of item ids. Some answers depend on
 * whether KitchenTriedEnter is recorded, and unmatched items fall back to GenericPhraseScript.
 * SpiceTaken is a delayed step that writes the pickup line again.
 */
using UnityEngine;






public class ObjKitchenSpicesScript : MonoBehaviour
{
    /// <summary>
    /// Writes only a preview; Act values other than the five handled ones write nothing.
    /// </summary>
    public void OnMouseOver()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables GlobalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript lblTextOutput = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript BooleansScript = areaContainer.GetComponent<BooleansScript>();

        if (GlobalVariables.Act == "Examine")
        {
            lblTextOutput.ShowTextOutput("Examine the shelf with spices");
        }
        else if (GlobalVariables.Act == "Use")
        {
            lblTextOutput.ShowTextOutput("Use the shelf with spices");
        }
        else if (GlobalVariables.Act == "Take")
        {
            lblTextOutput.ShowTextOutput("Take a bottle of spice");
        }
        else if (GlobalVariables.Act == "OpenClose")
        {
            lblTextOutput.ShowTextOutput("Open the shelf with spices");
        }
        else if (GlobalVariables.Act == "UseWith")
        {
            // A UseWith preview is written for English and Russian only, with Russian going
            // through ShowTranslation.
            if (GlobalVariables.Language == "English")
            {
                lblTextOutput.ShowTextOutput(GlobalVariables.ItemsUsedText + " the shelf with spices");
            }
            else if (GlobalVariables.Language == "Russian")
            {
                lblTextOutput.ShowTranslation(GlobalVariables.ItemsUsedText + " на полку со специями");
            }

        }
    }

    public void OnMouseDown()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Inventory = GameObject.Find("Inventory");
        GameObject common_sounds = GameObject.Find("Common_Sounds");
        GlobalVariables GlobalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript lblTextOutput = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript BooleansScript = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript GenericPhraseScript = areaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript DefineAllAudioScript = common_sounds.GetComponent<DefineAllAudioScript>();
        InventoryActions InventoryActions = Inventory.GetComponent<InventoryActions>();
        InventoryVisual InventoryVisual = Inventory.GetComponent<InventoryVisual>();

        if (GlobalVariables.Act == "Examine")
        {
            lblTextOutput.ShowTextOutput("It's full of small bottles of spice");
            DefineAllAudioScript.PlayVoiceover("vcoInteract__Kitchen_its full of small bottles of spices");
        }
        else if (GlobalVariables.Act == "Use")
        {
            lblTextOutput.ShowTextOutput("Which spice exactly?");
            DefineAllAudioScript.PlayVoiceover("vcoInteract Kitchen_which spice exactly");
        }
        else if (GlobalVariables.Act == "Take")
        {
            // TookPepper makes the pickup one-time. The first Take adds the item and hides the
            // shelf image; later ones only answer.
            if (!BooleansScript.CheckStoryElements("TookPepper"))
            {
                lblTextOutput.ShowTextOutput("This one with hot pepper might be useful");
                DefineAllAudioScript.PlayVoiceover("vcoInteract__Kitchen_this one with hot pepper might be useful");
                // SpiceTaken runs 0.1 s later, after the rest of this handler has finished,
                // including RefreshInventory and ActionsReset. It then writes the pickup line to
                // the label again.
                Invoke("SpiceTaken", 0.1f);
                // Recording TookPepper also keeps imgKitchenSpice hidden whenever the kitchen's
                // LoadMe rebuilds the room.
                GlobalVariables.StoryElements.Add("TookPepper");
                InventoryActions.AddItemToInventory("itm_pepper");
                InventoryVisual.RefreshInventory();
                // Hides the image at once, since LoadMe would only hide it on the next entry.
                GetObjectScript.GetObjectRoom("areaKitchen", "imgKitchenSpice").SetActive(false);
                InventoryVisual.ActionsReset();
            }
            else
            {
                lblTextOutput.ShowTextOutput("One bottle of pepper is enough");
                DefineAllAudioScript.PlayVoiceover("vcoInteract__Kitchen_one bottle of pepper is enough");
            }

        }
        else if (GlobalVariables.Act == "OpenClose")
        {
            // Opening the shelf changes nothing.
            lblTextOutput.ShowTextOutput("There is no need");
            DefineAllAudioScript.PlayVoiceover("vcoInteract__Kitchen_there is no need");
           
        }
        else if (GlobalVariables.Act == "UseWith")
        {
           
            // GetUsedItem is called before the comparisons, which read GlobalVariables.Item_Used.
            // The chain matches exact ids, so any id not listed reaches GenericPhrase at the end.
            InventoryActions.GetUsedItem();            
            // The dry and the wet towel give the same answer.
            if (GlobalVariables.Item_Used == "itm_towel")
            {
                lblTextOutput.ShowTextOutput("That's a wrong time and place for cleaning");
                DefineAllAudioScript.PlayVoiceover("vcoInteract__Kitchen_thats a wrong time and place for cleaning");
            }
            else if (GlobalVariables.Item_Used == "itm_wet_towel")
            {
                lblTextOutput.ShowTextOutput("That's a wrong time and place for cleaning");
                DefineAllAudioScript.PlayVoiceover("vcoInteract__Kitchen_thats a wrong time and place for cleaning");
            }
            else if (GlobalVariables.Item_Used == "itm_soap")
            {
                lblTextOutput.ShowTextOutput("It's not dirty");
                DefineAllAudioScript.PlayVoiceover("vcoInteract__Kitchen_its not dirty");
            }
            else if (GlobalVariables.Item_Used == "itm_blood")
            {
                lblTextOutput.ShowTextOutput("That's won't help here");
                DefineAllAudioScript.PlayVoiceover("vcoRepeated_That_wont_help_there");
            }
            else if (GlobalVariables.Item_Used == "itm_glass")
            {
                lblTextOutput.ShowTextOutput("I don't want to scratch it");
                DefineAllAudioScript.PlayVoiceover("vcoInteract__Kitchen_I dont want to scratch it");
            }
            else if (GlobalVariables.Item_Used == "itm_toolbox")
            {
                lblTextOutput.ShowTextOutput("Why use tools here?");
                DefineAllAudioScript.PlayVoiceover("vcoInteract__Kitchen_why use tools here");

            }
            else if (GlobalVariables.Item_Used == "itm_hammer")
            {
                lblTextOutput.ShowTextOutput("I am not in the mood for smashing glass");

                DefineAllAudioScript.PlayVoiceover("vcoInteract__Kitchen_I'm not in the mood for smashing glass");

            }
            else if (GlobalVariables.Item_Used == "itm_nails")
            {
                lblTextOutput.ShowTextOutput("It doesn't need extra nails");
                DefineAllAudioScript.PlayVoiceover("vcoInteract__Kitchen_it doesnt need extra nails");
            }
            else if (GlobalVariables.Item_Used == "itm_armed_slingshot") 
            {
                // KitchenTriedEnter is recorded by the first unprepared try at the pantry door. It
                // switches this answer and the three flashlight answers to ones about shooting or
                // tying through that door.
                if (BooleansScript.CheckStoryElements("KitchenTriedEnter"))
                {
                    lblTextOutput.ShowTextOutput("No, this position won't allow me to shoot through the door");
                    DefineAllAudioScript.PlayVoiceover("vcoInteract__Kitchen_no this posistion wont allow me to shoot through the door");
                }
                else
                {
                    lblTextOutput.ShowTextOutput("This plan is a bad one?");
                    DefineAllAudioScript.PlayVoiceover("vcoRepeated_This_plan_is_a_bad_one");
                }
            }
            else if (GlobalVariables.Item_Used == "itm_pepper")
            {
                // Using the pepper on its own shelf changes neither the item nor any flag.
                lblTextOutput.ShowTextOutput("I just took it from there");
                DefineAllAudioScript.PlayVoiceover("vcoInteract__Kitchen_I just took away from there");
            }
            else if (GlobalVariables.Item_Used == "itm_short_rope")
            {
                lblTextOutput.ShowTextOutput("I fail to see through this plan");
                DefineAllAudioScript.PlayVoiceover("vcoRepeated_I_fail_to_see_through_this_plan");
            }
            else if (GlobalVariables.Item_Used == "itm_flashlight")
            {
                // The three flashlight variants follow one pattern: one answer with
                // KitchenTriedEnter recorded, another without.
                if (BooleansScript.CheckStoryElements("KitchenTriedEnter"))
                {
                    lblTextOutput.ShowTextOutput("It won't hold, neither this position is good");
                    DefineAllAudioScript.PlayVoiceover("vcoInteract__Kitchen_it wont hold neither this position is good");
                }
                else
                {
                    lblTextOutput.ShowTextOutput("Why put a flashlight here?");
                    DefineAllAudioScript.PlayVoiceover("vcoInteract__Kitchen_why put flashlight here");
                }

            }
            else if (GlobalVariables.Item_Used == "itm_flashlight_with_rope")
            {
                if (BooleansScript.CheckStoryElements("KitchenTriedEnter"))
                { 
                    lblTextOutput.ShowTextOutput("I can tie it here, but it won't help me in any way");
                    DefineAllAudioScript.PlayVoiceover("vcoInteract__Kitchen_I can tie it here but it wont help me in any way");
                }
                else
                {
                    lblTextOutput.ShowTextOutput("I can tie it here, but why would I?");
                    DefineAllAudioScript.PlayVoiceover("vcoInteract__Kitchen_I can tie it here but why would I");
                }

            }
            else if (GlobalVariables.Item_Used == "itm_flashlight_band")
            {
                if  (BooleansScript.CheckStoryElements("KitchenTriedEnter"))
                    {
                    lblTextOutput.ShowTextOutput("I can tie it here, but will achieve nothing by it");
                    DefineAllAudioScript.PlayVoiceover("vcoInteract__Kitchen_I can tie it here but will achieve nothing by it");
                }
                else
                {
                    lblTextOutput.ShowTextOutput("I can tie it here, but see no reason to do it?");
                    DefineAllAudioScript.PlayVoiceover("vcoInteract__Kitchen_i can tie it here but see no reason to do it");
                }

            }
            else 
            {
                // Fallback for every item id not matched above.
                GenericPhraseScript.GenericPhrase();
            }
        }
    }

    /// <summary>
    /// Invoked by name from the Take branch, so renaming it breaks that Invoke without a compile
    /// error. It only rewrites the label text, with no voiceover and no state change.
    /// </summary>
    public void SpiceTaken()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables GlobalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript lblTextOutput = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        lblTextOutput.ShowTextOutput("This one with hot pepper might be useful");

    }
}
