/*
 * Handles the pistol lying in the armory: hovering shows a verb caption, and a click answers with
 * a line and voiceover keyed on GlobalVariables.Act. Taking it is the only branch that changes
 * game state. It records TookGun in StoryElements, hides both the gun picture and its clickable
 * object in areaArmory, adds itm_gun to the inventory and redraws it. A delayed GunTaken call then
 * writes the pickup line into the text label again.
 */
using UnityEngine;

public class ObjArmoryGunWomanScript : MonoBehaviour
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
            TextUpdateScript.ShowTextOutput("Examine the gun");
        }
        else if (GlobalVarScript.Act == "Use")
        {
            TextUpdateScript.ShowTextOutput("Use the gun");
        }
        else if (GlobalVarScript.Act == "Take")
        {
            TextUpdateScript.ShowTextOutput("Take the gun");
        }
        else if (GlobalVarScript.Act == "OpenClose")
        {
            TextUpdateScript.ShowTextOutput("Open the gun");
        }
        else if (GlobalVarScript.Act == "UseWith")
        {
            // Only the noun is added to ItemsUsedText. Russian goes through ShowTranslation, and a
            // Language other than English or Russian shows no caption.
            if (GlobalVarScript.Language == "English")
            {
                TextUpdateScript.ShowTextOutput(GlobalVarScript.ItemsUsedText + " the gun");
            }
            else if (GlobalVarScript.Language == "Russian")
            {
                TextUpdateScript.ShowTranslation(GlobalVarScript.ItemsUsedText + " на пистолет");
            }
        }
    }

    /// <summary>
    /// In the click handler each verb shows a line and plays the voiceover clip named after it,
    /// except OpenClose, which falls back to the generic phrase.
    /// </summary>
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

        if (GlobalVarScript.Act == "Examine")
        {
            TextUpdateScript.ShowTextOutput("It's a pistol. I am not familiar with them enough to tell more");
            AudioScript.PlayVoiceover("vcoInteract__Armory_Its_a_pistol_I_am_not_familiar_with_them_enough_to_tell_more");
        }

        else if (GlobalVarScript.Act == "Use")
        {
            TextUpdateScript.ShowTextOutput("I need to hold the weapon for that");
            AudioScript.PlayVoiceover("vcoInteract__Armory_I_need_to_hold_the_weapon_for_that");
        }

        else if (GlobalVarScript.Act == "Take")
        {
            TextUpdateScript.ShowTextOutput("Finally, I found a weapon!");
            AudioScript.PlayVoiceover("vcoInteract__Armory_Finally_I_found_a_weapon");
            // Invoke calls GunTaken by name on this component 0.1 seconds later, after the
            // inventory has been refreshed below, so the same line is written to the label a
            // second time.
            Invoke("GunTaken", 0.1f);

            GlobalVarScript.StoryElements.Add("TookGun");

            // Both the picture and the clickable object are switched off, so the gun can no longer
            // be seen in areaArmory.
            GetObjectScript.GetObjectRoom("areaArmory", "imgArmoryGun").SetActive(false);
            GetObjectScript.GetObjectRoom("areaArmory", "objArmoryGun").SetActive(false);

            //Add new item into first avaiable inventory slot
            InventoryActionScript.AddItemToInventory("itm_gun");

            //refresh inventory
            InventoryScript.RefreshInventory();
            InventoryScript.ActionsReset();
        }

        else if (GlobalVarScript.Act == "OpenClose")
        {
            GenericPhraseScript.GenericPhrase();
        }

        else if (GlobalVarScript.Act == "UseWith")
        {
            // UseWith only tells the player to pick the gun up first; no item is read here.
            TextUpdateScript.ShowTextOutput("I need to take the gun to merge it with something");
            AudioScript.PlayVoiceover("vco_Interact_Armory_I_need_to_take_the_gun_to_merge_it_with_something");
        }
    }

    /// <summary>
    /// Target of the Invoke in the Take branch. It finds the text label again by name because it
    /// runs outside that handler and holds no references of its own.
    /// </summary>
    public void GunTaken()
    {
        GameObject AreaContainer = GameObject.Find("areaContainer");
        GlobalVariables GlobalVarScript = AreaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerScript = AreaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObjectScript = AreaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        TextUpdateScript.ShowTextOutput("Finally, I found a weapon!");
    }
}
