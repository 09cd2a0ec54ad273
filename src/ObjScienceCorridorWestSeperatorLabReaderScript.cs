/*
 * Handles the electronic lock beside the Seperator Lab door, mirroring the Merger lab reader.
 * OnMouseOver gives a caption for the action in GlobVars.Act. OnMouseDown answers Examine, Use,
 * Take and OpenClose with fixed text and voiceovers. Using itm_seperator_lab_access_card adds
 * SeparatorLabUnlocked to GlobVars.StoryElements the first time, and
 * ObjScienceCorridorWastSeperatorLabDoorScript requires that flag before its door opens.
 */
using UnityEngine;

public class ObjScienceCorridorWestSeperatorLabReaderScript : MonoBehaviour {

    public void OnMouseOver()
    {
        GameObject Areas = GameObject.Find("areaContainer");
        GlobalVariables GlobVars = Areas.GetComponent<GlobalVariables>();
        AreaContainerScript AreaScript = Areas.GetComponent<AreaContainerScript>();
        GetObjectScript Objects = Areas.GetComponent<GetObjectScript>();

        GameObject TextOutputSlot = Objects.GetUIObject("lblTextOutput");
        TextUpdateScript TextUp = TextOutputSlot.GetComponent<TextUpdateScript>();
        BooleansScript Booleans = Areas.GetComponent<BooleansScript>();

        // No caption comes from this script for an Act outside these five values.
        if (GlobVars.Act == "Examine")
        {
            TextUp.ShowTextOutput("Examine the electronic lock");
        }
        else if (GlobVars.Act == "Use")
        {
            TextUp.ShowTextOutput("Use the door to the electronic lock");
        }
        else if (GlobVars.Act == "Take")
        {
            TextUp.ShowTextOutput("Take the door to the electronic lock");
        }
        else if (GlobVars.Act == "OpenClose")
        {
            TextUp.ShowTextOutput("Open the door to the electronic lock");
        }
        else if (GlobVars.Act == "UseWith")
        {
            // ItemsUsedText leads the UseWith caption. English is shown by ShowTextOutput and
            // Russian by ShowTranslation; other languages get no caption.
            if (GlobVars.Language == "English")
            {
                TextUp.ShowTextOutput(GlobVars.ItemsUsedText + " the electronic lock");
            }
            else if (GlobVars.Language == "Russian")
            {
                TextUp.ShowTranslation(GlobVars.ItemsUsedText + " на электронный замок");
            }
        }

    }

    public void OnMouseDown()
    {
        GameObject Areas = GameObject.Find("areaContainer");
        GameObject Inventory = GameObject.Find("Inventory");
        GameObject Sounds = GameObject.Find("Common_Sounds");
        GlobalVariables GlobVars = Areas.GetComponent<GlobalVariables>();
        AreaContainerScript AreaScript = Areas.GetComponent<AreaContainerScript>();
        GetObjectScript Objects = Areas.GetComponent<GetObjectScript>();

        GameObject TextOutputSlot = Objects.GetUIObject("lblTextOutput");
        TextUpdateScript TextUp = TextOutputSlot.GetComponent<TextUpdateScript>();
        BooleansScript Booleans = Areas.GetComponent<BooleansScript>();
        GenericPhraseScript GenericPhrase = Areas.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript AudioScript = Sounds.GetComponent<DefineAllAudioScript>();
        InventoryActions IAScript = Inventory.GetComponent<InventoryActions>();
        InventoryVisual IVScript = Inventory.GetComponent<InventoryVisual>();

        // Text and voiceover key are matched by hand for every reply; changing one means changing
        // the other.
        if (GlobVars.Act == "Examine")
        {
            TextUp.ShowTextOutput("I need to use a keycard here");
            AudioScript.PlayVoiceover("vcoInteract__Science_corridor_I_need_to_use_a_keycard_here");
        }
        else if (GlobVars.Act == "Use")
        {
            TextUp.ShowTextOutput("I can't use it in any other way then by holding keycard over it");
            AudioScript.PlayVoiceover("vcoInteract__Science_corridor_I_cant_use_it_in_any_other_way_then_by_holding_keycard_over_it");
        }
        else if (GlobVars.Act == "Take")
        {
            TextUp.ShowTextOutput("I won't tear it from the wall");
            AudioScript.PlayVoiceover("vcoInteract__Science_corridor_I_wont_tear_it_from_the_wall");
        }
        else if (GlobVars.Act == "OpenClose")
        {
            TextUp.ShowTextOutput("I don't want to break it");
            AudioScript.PlayVoiceover("vcoInteract__Science_corridor_I_dont_want_to_break_it");
        }
        else if (GlobVars.Act == "UseWith")
        {
            // Item_Used is read only after GetUsedItem has run.
            IAScript.GetUsedItem();
            // The item key is spelled "seperator" while the story key is "SeparatorLabUnlocked".
            // Both must match their other uses character for character.
            if (GlobVars.Item_Used == "itm_seperator_lab_access_card")
            {
                // On the first use of the card, the flag is added and "Yes, the card fits!" is
                // shown. Later uses find the flag and only remark that the door is already open,
                // so the flag is added once through this path.
                if (Booleans.CheckStoryElements("SeparatorLabUnlocked") == false)
                {
                    GlobVars.StoryElements.Add("SeparatorLabUnlocked");
                    TextUp.ShowTextOutput("Yes, the card fits!");
                    AudioScript.PlayVoiceover("vcoInteract__Science_corridor_Yes_the_card_fits");
                }
                else
                {
                    TextUp.ShowTextOutput("Why bother, I already opened this door");
                    AudioScript.PlayVoiceover("vcoInteract__Science_corridor_Why_bother__I_already_opened_this_door");
                }
            }
            else if (GlobVars.Item_Used == "itm_neo_physics_lab_access_card" || GlobVars.Item_Used == "itm_prototype_drugs_lab_access_card" || GlobVars.Item_Used == "itm_merger_lab_access_card")
            {
                TextUp.ShowTextOutput("No, wrong key");
                AudioScript.PlayVoiceover("vcoInteract__Science_corridor_No__wrong_key");
            }
            else
            {
                GenericPhrase.GenericPhrase();
            }
        }

    }

}
