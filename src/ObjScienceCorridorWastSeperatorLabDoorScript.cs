/*
 * Handles the Seperator Lab door in the west science corridor, mirroring the Merger Lab door.
 * OnMouseOver shows a caption for the action in GlobVars.Act, and OnMouseDown performs it. Opening
 * is allowed only after the Seperator lab reader script has recorded SeparatorLabUnlocked. It then
 * hides the door image, hides and locks the cursor, records the corridor under
 * CameFrom["Separator"] and plays the door sound. Half a second later,
 * tmrScienceCorridorWestSeparatorLabDoorOpening loads the area named areaSeperator.
 */
using UnityEngine;

public class ObjScienceCorridorWastSeperatorLabDoorScript : MonoBehaviour {

    public void OnMouseOver()
    {
        GameObject Areas = GameObject.Find("areaContainer");
        GlobalVariables GlobVars = Areas.GetComponent<GlobalVariables>();
        AreaContainerScript AreaScript = Areas.GetComponent<AreaContainerScript>();
        GetObjectScript Objects = Areas.GetComponent<GetObjectScript>();

        GameObject TextOutputSlot = Objects.GetUIObject("lblTextOutput");
        TextUpdateScript TextUp = TextOutputSlot.GetComponent<TextUpdateScript>();
        BooleansScript Booleans = Areas.GetComponent<BooleansScript>();

        // Only these five action names give a caption; any other Act value shows nothing from
        // here.
        if (GlobVars.Act == "Examine")
        {
            TextUp.ShowTextOutput("Examine the door to the Seperator Lab");
        }
        else if (GlobVars.Act == "Use")
        {
            TextUp.ShowTextOutput("Use the door to the Seperator Lab");
        }
        else if (GlobVars.Act == "Take")
        {
            TextUp.ShowTextOutput("Take the door to the Seperator Lab");
        }
        else if (GlobVars.Act == "OpenClose")
        {
            TextUp.ShowTextOutput("Open the door to the Seperator Lab");
        }
        else if (GlobVars.Act == "UseWith")
        {
            // ItemsUsedText leads the UseWith caption. English uses ShowTextOutput and Russian
            // uses ShowTranslation; other languages show no caption.
            if (GlobVars.Language == "English")
            {
                TextUp.ShowTextOutput(GlobVars.ItemsUsedText + " the door to the Seperator Lab");
            }
            else if (GlobVars.Language == "Russian")
            {
                TextUp.ShowTranslation(GlobVars.ItemsUsedText + " на дверь в Лабораторию Разделителя");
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
        InventoryVisual IVScript = Inventory.GetComponent<InventoryVisual>();
        InventoryActions IAScript = Inventory.GetComponent<InventoryActions>();

        // Text lines and voiceover keys are paired by hand, so changing a reply means changing
        // both.
        if (GlobVars.Act == "Examine")
        {
            TextUp.ShowTextOutput("It reads 'Seperator Lab'");
            AudioScript.PlayVoiceover("vcoInteract__Science_corridor_It_reads_Seperator_Lab");
        }
        else if (GlobVars.Act == "Use")
        {
            TextUp.ShowTextOutput("I prefer to open doors");
            AudioScript.PlayVoiceover("vcoInteract__Science_corridor_I_prefer_to_open_doors");
        }
        else if (GlobVars.Act == "Take")
        {
            GenericPhrase.GenericPhrase();
        }
        else if (GlobVars.Act == "OpenClose")
        {
            // The story key is spelled "SeparatorLabUnlocked", while the area and image names use
            // "Seperator". Each string must match the spelling used by its other readers and
            // writers exactly, or the lookup silently fails.
            // ObjScienceCorridorWestSeperatorLabReaderScript adds this key.
            if (Booleans.CheckStoryElements("SeparatorLabUnlocked") == true)
            {
                Objects.GetObjectRoom("areaScienceCorridorWest", "imgScienceCorridorWestSeperatorLabDoor").SetActive(false);
                // Hidden and locked for the walk through the door. The corridor's closing timer
                // makes the cursor visible and unlocked again on return.
                Cursor.lockState = CursorLockMode.Locked;
                Cursor.visible = false;
                // The origin goes under the key "Separator" before the 0.5 second delay and the
                // area's LoadMe call; the corridor's own entry is not touched here.
                GlobVars.CameFrom["Separator"] = "ScienceCorridorWest";
                AudioScript.PlaySoundOrVoice("sndGlobal_Interior_door_opened");
                Invoke("tmrScienceCorridorWestSeparatorLabDoorOpening", 0.5f);
            }
            else
            {
                TextUp.ShowTextOutput("This door is locked");
                AudioScript.PlayVoiceover("vcoInteract__Science_corridor_This_door_is_locked");
            }
        }
        else if (GlobVars.Act == "UseWith")
        {
            // Item_Used is compared only after GetUsedItem has run. Each of the four lab cards,
            // the Seperator card included, is told to use the reader; anything else gets the
            // generic phrase.
            IAScript.GetUsedItem();
            if (GlobVars.Item_Used == "itm_prototype_drugs_lab_access_card" || GlobVars.Item_Used == "itm_neo_physics_lab_access_card" || GlobVars.Item_Used == "itm_merger_lab_access_card" || GlobVars.Item_Used == "itm_seperator_lab_access_card")
            {
                TextUp.ShowTextOutput("I should use this keycard on electronic lock instead");
                AudioScript.PlayVoiceover("vcoInteract__Science_corridor_I_should_use_this_keycard_on_electronic_lock_instead");
            }
            else
            {
                GenericPhrase.GenericPhrase();
            }
        }

    }

    /// <summary>
    /// Runs 0.5 seconds after the door opens. It looks up areaSeperator in MediumAreas by name, and
    /// the last match wins. With no match, childFound stays the empty object created here, which
    /// carries no AreaSeperatorMainScript. Then come the transition, area activation, the level's
    /// LoadMe and the inventory action reset, in that order.
    /// </summary>
    public void tmrScienceCorridorWestSeparatorLabDoorOpening()
    {
        GameObject Areas = GameObject.Find("areaContainer");
        GameObject Inventory = GameObject.Find("Inventory");
        GameObject childFound = new GameObject();
        AreaContainerScript AreaScript = Areas.GetComponent<AreaContainerScript>();
        InventoryVisual IVScript = Inventory.GetComponent<InventoryVisual>();
        string areaName = "areaSeperator";
        string areatScript = "AreaSeperatorMainScript";

        foreach (GameObject child in AreaScript.MediumAreas)
        {
            if (child.name == areaName)
            {
                childFound = child;
            }
        }

        GlobalVariables GlobVars = Areas.GetComponent<GlobalVariables>();
        AreaSeperatorMainScript LevelScript = childFound.GetComponent<AreaSeperatorMainScript>();

        AreaScript.AreaTransition();
        AreaScript.ActivateArea(areaName);
        LevelScript.LoadMe();
        IVScript.ActionsReset();
    }
}
