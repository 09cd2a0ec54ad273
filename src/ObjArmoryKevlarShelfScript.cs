/*
 * Handles the shelf of Kevlar vests in the armory: a verb caption on hover, and on click a line
 * with voiceover chosen by GlobalVariables.Act. Take hands out one vest only, guarded by the
 * KevlarVestTaken flag in StoryElements. The first take hides the vest picture in areaArmory, adds
 * itm_kevlar_vest to the inventory and redraws it, and later takes are refused. A delayed
 * KevlarTaken call rewrites the pickup line, and UseWith answers the vest itself and two heavy
 * items, sending anything else to the generic phrase.
 */
using UnityEngine;

public class ObjArmoryKevlarShelfScript : MonoBehaviour
{
    public void OnMouseOver()
    {
        GameObject AreaContainer = GameObject.Find("areaContainer");
        GlobalVariables GlobalVarScript = AreaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerScript = AreaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObjectScript = AreaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript BooleansScript = AreaContainer.GetComponent<BooleansScript>();

        if (GlobalVarScript.Act == "Examine")
        {
            TextUpdateScript.ShowTextOutput("Examine the shelf with Kevlar Vests");
        }
        else if (GlobalVarScript.Act == "Use")
        {
            TextUpdateScript.ShowTextOutput("Use the shelf with Kevlar Vests");
        }
        else if (GlobalVarScript.Act == "Take")
        {
            TextUpdateScript.ShowTextOutput("Take the Kevlar Vest from the shelf");
        }
        else if (GlobalVarScript.Act == "OpenClose")
        {
            TextUpdateScript.ShowTextOutput("Open the shelf with Kevlar Vests");
        }
        else if (GlobalVarScript.Act == "UseWith")
        {
            // ItemsUsedText supplies the verb phrase and this line adds the shelf noun. Russian
            // goes through ShowTranslation, and any other Language shows nothing.
            if (GlobalVarScript.Language == "English")
            {
                TextUpdateScript.ShowTextOutput(GlobalVarScript.ItemsUsedText + " the shelf with Kevlar Vests");
            }
            else if (GlobalVarScript.Language == "Russian")
            {
                TextUpdateScript.ShowTranslation(GlobalVarScript.ItemsUsedText + " на полку с бронежилетами");
            }
        }
    }

    public void OnMouseDown()
    {
        GameObject AreaContainer = GameObject.Find("areaContainer");
        GameObject Inventory = GameObject.Find("Inventory");
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");
        GlobalVariables GlobalVarScript = AreaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerScript = AreaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObjectScript = AreaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript BooleansScript = AreaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript GenericPhraseScript = AreaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript AudioScript = Common_Sounds.GetComponent<DefineAllAudioScript>();
        InventoryVisual InventoryScript = Inventory.GetComponent<InventoryVisual>();
        InventoryActions InventoryActionScript = Inventory.GetComponent<InventoryActions>();

        // The click handler dispatches on the same Act strings as the hover handler.
        if (GlobalVarScript.Act == "Examine")
        {
            TextUpdateScript.ShowTextOutput("A few kevlar vests are hanging here");
            AudioScript.PlayVoiceover("vcoInteract__Armory_A_few_Kevlar_vests_are_hanging_here");
        }

        else if (GlobalVarScript.Act == "Use")
        {
            TextUpdateScript.ShowTextOutput("How I can use the shelf?");
            AudioScript.PlayVoiceover("vcoInteract__Armory_How_I_can_use_the_shelf");
        }


        else if (GlobalVarScript.Act == "Take")
        {
            // The flag makes Take a one-time action. While the flag is absent, the vest is handed
            // out and the flag is added in this same branch, so any second Take lands in the
            // refusal below.
            if(!BooleansScript.CheckStoryElements("KevlarVestTaken"))
            {
                TextUpdateScript.ShowTextOutput("I sure might need one!");
                // Schedules KevlarTaken on this component 0.1 seconds from now, so the same line
                // is written again after the inventory updates below have run.
                Invoke("KevlarTaken", 0.1f);
                AudioScript.PlayVoiceover("vcoInteract__Armory_I_sure_might_need_one");

                GlobalVarScript.StoryElements.Add("KevlarVestTaken");

                // Hides the vest picture in areaArmory, so the room shows the vest as gone.
                GetObjectScript.GetObjectRoom("areaArmory", "imgArmoryVest").SetActive(false);

                //Add new item into first avaiable inventory slot
                InventoryActionScript.AddItemToInventory("itm_kevlar_vest");

                //refresh inventory
                InventoryScript.RefreshInventory();
                InventoryScript.ActionsReset();
            }
            else
            {
                TextUpdateScript.ShowTextOutput("Nah, one kevlar vest is enough");
                AudioScript.PlayVoiceover("vcoInteract__Armory_Nah_one_Kevlar_vest_is_enough");
            }
        }

        else if (GlobalVarScript.Act == "OpenClose")
        {
            GenericPhraseScript.GenericPhrase();
        }

        else if (GlobalVarScript.Act == "UseWith")
        {
            // Item_Used is compared only after GetUsedItem has run. itm_crowbar and itm_dumbbell
            // share one reply that has no voiceover, and any unlisted item falls to the generic
            // phrase.
            InventoryActionScript.GetUsedItem();

            if (GlobalVarScript.Item_Used == "itm_kevlar_vest")
            {
                TextUpdateScript.ShowTextOutput("I took it from here");
                AudioScript.PlayVoiceover("vco_Interact_Armory_I_took_it_from_here");
            }
            else if (GlobalVarScript.Item_Used == "itm_crowbar" || GlobalVarScript.Item_Used == "itm_dumbbell")
            {
                TextUpdateScript.ShowTextOutput("I don't need to break this");
            }
            else
            {
                GenericPhraseScript.GenericPhrase();
            }
        }
    }

    /// <summary>
    /// Target of the Invoke in Take. It looks the label up again by name because the handler's
    /// locals are gone by the time it runs.
    /// </summary>
    public void KevlarTaken()
    {
        GameObject AreaContainer = GameObject.Find("areaContainer");
        GlobalVariables GlobalVarScript = AreaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerScript = AreaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObjectScript = AreaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        TextUpdateScript.ShowTextOutput("I sure might need one!");
    }
}
