/*
 * Handles the electronic lock beside the Merger Lab door. OnMouseOver shows a caption for the
 * current action in GlobVars.Act. OnMouseDown answers Examine, Use, Take and OpenClose with fixed
 * lines and voiceovers. Only UseWith changes state: the first use of itm_merger_lab_access_card
 * records MergerLabUnlocked in GlobVars.StoryElements, the flag
 * ObjScienceCorridoWestMergerLabDoorScript checks before the door opens.
 */
using UnityEngine;

public class ObjScienceCorridorWestMergersLabReaderScript : MonoBehaviour {

    public void OnMouseOver()
    {
        GameObject Areas = GameObject.Find("areaContainer");
        GlobalVariables GlobVars = Areas.GetComponent<GlobalVariables>();
        AreaContainerScript AreaScript = Areas.GetComponent<AreaContainerScript>();
        GetObjectScript Objects = Areas.GetComponent<GetObjectScript>();

        GameObject TextOutputSlot = Objects.GetUIObject("lblTextOutput");
        TextUpdateScript TextUp = TextOutputSlot.GetComponent<TextUpdateScript>();
        BooleansScript Booleans = Areas.GetComponent<BooleansScript>();

        // Act values other than these five produce no caption from this script.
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
            // The UseWith caption starts with ItemsUsedText. English is shown through
            // ShowTextOutput and Russian through ShowTranslation; any other language shows
            // nothing.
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

        // Each reply pairs a text line with a voiceover key written by hand, so edits have to keep
        // the two matched.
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
            // GetUsedItem runs before Item_Used is compared, as in the door scripts.
            IAScript.GetUsedItem();
            // The first use of the Merger lab card adds MergerLabUnlocked and reports that the
            // door is open. A second use finds the flag already set and only says the way is
            // clear, so this path adds the flag at most once.
            if (GlobVars.Item_Used == "itm_merger_lab_access_card")
            {
                if (Booleans.CheckStoryElements("MergerLabUnlocked") == false)
                {
                    GlobVars.StoryElements.Add("MergerLabUnlocked");
                    TextUp.ShowTextOutput("It worked, door is now open");
                    AudioScript.PlayVoiceover("vcoInteract__Science_corridor_It_worked__door_is_now_open");
                }
                else
                {
                    TextUp.ShowTextOutput("No need, the way is clear");
                    AudioScript.PlayVoiceover("vcoInteract__Science_corridor_No_need__the_way_is_clear");
                }
            }
            else if (GlobVars.Item_Used == "itm_neo_physics_lab_access_card" || GlobVars.Item_Used == "itm_prototype_drugs_lab_access_card" || GlobVars.Item_Used == "itm_seperator_lab_access_card")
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
