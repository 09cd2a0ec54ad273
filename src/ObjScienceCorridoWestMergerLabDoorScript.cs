/*
 * Handles the Merger Lab door in the west science corridor. OnMouseOver shows a hover caption for
 * the current action in GlobVars.Act, and OnMouseDown carries that action out. Opening works only
 * once MergerLabUnlocked is recorded by the Merger lab reader script. It then hides the door,
 * hides and locks the cursor, and records the corridor as the origin under CameFrom["Merger"]. It
 * also plays the door sound, and half a second later tmrScienceCorridorWestMergerDoorOpening moves
 * the player to the Merger area.
 */
using UnityEngine;

public class ObjScienceCorridoWestMergerLabDoorScript : MonoBehaviour {

    public void OnMouseOver()
    {
        GameObject Areas = GameObject.Find("areaContainer");
        GlobalVariables GlobVars = Areas.GetComponent<GlobalVariables>();
        AreaContainerScript AreaScript = Areas.GetComponent<AreaContainerScript>();
        GetObjectScript Objects = Areas.GetComponent<GetObjectScript>();

        GameObject TextOutputSlot = Objects.GetUIObject("lblTextOutput");
        TextUpdateScript TextUp = TextOutputSlot.GetComponent<TextUpdateScript>();
        BooleansScript Booleans = Areas.GetComponent<BooleansScript>();

        // Only the five action names below produce a caption; any other value of Act shows nothing
        // from this script.
        if (GlobVars.Act == "Examine")
        {
            TextUp.ShowTextOutput("Examine the door to the Merger Lab");
        }
        else if (GlobVars.Act == "Use")
        {
            TextUp.ShowTextOutput("Use the door to the Merger Lab");
        }
        else if (GlobVars.Act == "Take")
        {
            TextUp.ShowTextOutput("Take the door to the Merger Lab");
        }
        else if (GlobVars.Act == "OpenClose")
        {
            TextUp.ShowTextOutput("Open the door to the Merger Lab");
        }
        else if (GlobVars.Act == "UseWith")
        {
            // The UseWith caption starts with ItemsUsedText. English goes through ShowTextOutput
            // and Russian through ShowTranslation; any other language gets no caption.
            if (GlobVars.Language == "English")
            {
                TextUp.ShowTextOutput(GlobVars.ItemsUsedText + " the door to the Merger Lab");
            }
            else if (GlobVars.Language == "Russian")
            {
                TextUp.ShowTranslation(GlobVars.ItemsUsedText + " на дверь в Лабораторию Соеденителя");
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

        // Each reply pairs a text line with a voiceover key written by hand, so a changed line
        // needs its matching audio entry changed too.
        if (GlobVars.Act == "Examine")
        {
            TextUp.ShowTextOutput("It has a sign saying 'Merger Lab'");
            AudioScript.PlayVoiceover("vcoInteract__Science_corridor_It_has_a_sign_saying_Merger_Lab");
        }
        else if (GlobVars.Act == "Use")
        {
            TextUp.ShowTextOutput("Opening is a much more correct approach");
            AudioScript.PlayVoiceover("vcoInteract__Science_corridor_Opening_is_a_much_more_correct_approach");
        }
        else if (GlobVars.Act == "Take")
        {
            GenericPhrase.GenericPhrase();
        }
        else if (GlobVars.Act == "OpenClose")
        {
            // MergerLabUnlocked is added by ObjScienceCorridorWestMergersLabReaderScript when the
            // Merger lab card is used on the reader. Until then, this branch only reports that the
            // door is locked.
            if (Booleans.CheckStoryElements("MergerLabUnlocked") == true)
            {
                Objects.GetObjectRoom("areaScienceCorridorWest", "imgScienceCorridorWestMergerLabDoor").SetActive(false);
                // The cursor stays hidden and locked through the transition. The corridor's
                // tmrScienceCorridorWestDoorsClosing makes it visible and unlocked again when the
                // player comes back.
                Cursor.lockState = CursorLockMode.Locked;
                Cursor.visible = false;
                // The origin is stored under the key "Merger" before the 0.5 second delay and the
                // Merger area's LoadMe call. The corridor's own CameFrom entry is left unchanged.
                GlobVars.CameFrom["Merger"] = "ScienceCorridorWest";
                AudioScript.PlaySoundOrVoice("sndGlobal_Interior_door_opened");
                Invoke("tmrScienceCorridorWestMergerDoorOpening", 0.5f);
            }
            else
            {
                TextUp.ShowTextOutput("This door is locked");
                AudioScript.PlayVoiceover("vcoInteract__Science_corridor_This_door_is_locked");
            }
        }
        else if (GlobVars.Act == "UseWith")
        {
            // GetUsedItem runs first, and Item_Used is compared after it. Any of the four lab
            // cards, including itm_merger_lab_access_card itself, gets the hint to use the reader
            // instead; any other item gets the generic phrase.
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
    /// Runs 0.5 seconds after the door opens. It finds areaMerger in MediumAreas by name, with the
    /// last match winning; if none matches, childFound stays the empty object created here and has
    /// no AreaMergerMainScript. It then runs the transition, activates the area, calls its LoadMe
    /// and resets inventory actions, in the same order as the other transitions in these scripts.
    /// </summary>
    public void tmrScienceCorridorWestMergerDoorOpening()
    {
        GameObject Areas = GameObject.Find("areaContainer");
        GameObject Inventory = GameObject.Find("Inventory");
        GameObject childFound = new GameObject();
        AreaContainerScript AreaScript = Areas.GetComponent<AreaContainerScript>();
        InventoryVisual IVScript = Inventory.GetComponent<InventoryVisual>();
        string areaName = "areaMerger";
        string areatScript = "AreaMergerMainScript";

        foreach (GameObject child in AreaScript.MediumAreas)
        {
            if (child.name == areaName)
            {
                childFound = child;
            }
        }

        GlobalVariables GlobVars = Areas.GetComponent<GlobalVariables>();
        AreaMergerMainScript LevelScript = childFound.GetComponent<AreaMergerMainScript>();

        AreaScript.AreaTransition();
        AreaScript.ActivateArea(areaName);
        LevelScript.LoadMe();
        IVScript.ActionsReset();
    }
}
