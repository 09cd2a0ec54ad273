/*
 * Handles the armory's exit door to the upper deck. OnMouseOver shows a hover label built from the
 * current verb in GV1.Act. OnMouseDown plays that verb's reply text and voiceover. For OpenClose
 * it instead hides the door image, locks the cursor, records the armory as where the upper deck
 * was entered from, and 0.5 s later moves the player to areaUpperDeck through
 * tmrArmoryDoorOpening.
 */
using UnityEngine;
using UnityEngine.UI;

public class ObjArmoryUpperDeckDoorScript : MonoBehaviour
{

    public void OnMouseOver()
    {
        GameObject areaContainer1 = GameObject.Find("areaContainer");
        GlobalVariables GV1 = areaContainer1.GetComponent<GlobalVariables>();
        AreaContainerScript ACS1 = areaContainer1.GetComponent<AreaContainerScript>();
        GetObjectScript GOS1 = areaContainer1.GetComponent<GetObjectScript>();
        TextUpdateScript TUS1 = GOS1.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript BS1 = areaContainer1.GetComponent<BooleansScript>();


        // A verb not listed here leaves the label untouched. For UseWith, only English and Russian
        // produce a label, with GV1.ItemsUsedText placed before the object phrase.
        if (GV1.Act == "Examine")
        {
            TUS1.ShowTextOutput("Examine the door to the Upper Deck");
        }
        else if (GV1.Act == "Use")
        {
            TUS1.ShowTextOutput("Use the door to the Upper Deck");
        }
        else if (GV1.Act == "Take")
        {
            TUS1.ShowTextOutput("Take the door to the Upper Deck");
        }
        else if (GV1.Act == "OpenClose")
        {
            TUS1.ShowTextOutput("Open the door to the Upper Deck");
        }
        else if (GV1.Act == "UseWith")
        {
            if (GV1.Language == "English")
            {
                TUS1.ShowTextOutput(GV1.ItemsUsedText + " the door to the Upper Deck");
            }
            else if (GV1.Language == "Russian")
            {
                TUS1.ShowTranslation(GV1.ItemsUsedText + " на двеь на верхнюю палубу");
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

        // Each verb except UseWith pairs a text line with a voiceover clip of the same wording.
        // UseWith falls back to the shared generic phrase whatever item is held.
        if (GV1.Act == "Examine")
        {
            TUS1.ShowTextOutput("Back to upper deck intersection");
            DAAS1.PlayVoiceover("vcoInteract__Armory_Back_to_upper_deck_intersection");
        }
        else if (GV1.Act == "Use")
        {
            TUS1.ShowTextOutput("And I wanted to open it");
            DAAS1.PlayVoiceover("vcoInteract__Armory_And_I_wanted_to_open_it");
        }
        else if (GV1.Act == "Take")
        {
            TUS1.ShowTextOutput("Take what? The door?");
            DAAS1.PlayVoiceover("vcoInteract__Armory_Take_what_The_door");
        }
        else if (GV1.Act == "OpenClose")
        {
            // The door image is hidden at once, while the area switch waits for the 0.5 s Invoke
            // below. The cursor is locked and hidden for that delay; nothing in this file unlocks
            // it again.
            GOS1.GetObjectRoom("areaArmory", "imgArmoryDoor").SetActive(false);
            Cursor.lockState = CursorLockMode.Locked;
            Cursor.visible = false;
            // The indexer sets or overwrites the entry, so this works whether or not "UpperDeck"
            // is already a key.
            GV1.CameFrom["UpperDeck"] = "Armory";
            DAAS1.PlaySoundOrVoice("sndGlobal_UpperDeck_door_opens");
            // Invoke looks the method up by name on this component, so renaming
            // tmrArmoryDoorOpening silently breaks the transition.
            Invoke("tmrArmoryDoorOpening", 0.5f);
        }
        else if (GV1.Act == "UseWith")
        {
            GPhS1.GenericPhrase();
        }
    }
    
    public void tmrArmoryDoorOpening()
    {
        GameObject areaContainer1 = GameObject.Find("areaContainer");
        GameObject inventory1 = GameObject.Find("Inventory");
        // Placeholder kept only if the search finds no match. It has no AreaUpperDeckMainScript,
        // so GetComponent returns null and the LoadMe call then throws.
        GameObject areaUpperDeck1 = new GameObject();

        AreaContainerScript ACS1 = areaContainer1.GetComponent<AreaContainerScript>();
        InventoryVisual IV1 = inventory1.GetComponent<InventoryVisual>();
        string employed_area;
        employed_area = "areaUpperDeck";

        // The loop has no break, so if several medium areas share the name, the last one wins.
        foreach (GameObject areaMedium in ACS1.MediumAreas)
        {
            if (areaMedium.name == employed_area)
            {
                areaUpperDeck1 = areaMedium;
            }
        }

        GlobalVariables GV1 = areaContainer1.GetComponent<GlobalVariables>();
        AreaUpperDeckMainScript AUDMS1 = areaUpperDeck1.GetComponent<AreaUpperDeckMainScript>();

        // The sequence is transition, activate the area, run its LoadMe, then reset the inventory
        // actions. It matches the one in ObjBloodyPodOut.
        ACS1.AreaTransition();
        ACS1.ActivateArea(employed_area);
        AUDMS1.LoadMe();
        IV1.ActionsReset();
    }


}
