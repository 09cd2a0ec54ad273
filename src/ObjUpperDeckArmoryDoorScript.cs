/*
 * Handles mouse interaction with the upper-deck door to the armory, branching on the action in
 * globals.Act. Hovering shows an action label, and clicking answers with text and usually a
 * voiceover. OpenClose has no lock check and always opens the door. Opening hides the door image,
 * locks and hides the cursor, records the upper deck in CameFrom under Armory and plays the door
 * sound. Half a second later, tmrUpperDeckArmoryDoorOpening switches to the areaArmory area.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ObjUpperDeckArmoryDoorScript : MonoBehaviour
{
    /// <summary>
    /// Unity calls this every frame while the pointer is over the collider. It rewrites the label
    /// for the current action, and for UseWith it builds the text from ItemsUsedText in English or
    /// Russian only.
    /// </summary>
    public void OnMouseOver()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globals = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areas = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdate = (getObject.GetUIObject("lblTextOutput")).GetComponent<TextUpdateScript>();
        BooleansScript booleans = areaContainer.GetComponent<BooleansScript>();

        if (globals.Act == "Examine")
        {
            textUpdate.ShowTextOutput("Examine the door to the Armory");
        }
        else if (globals.Act == "Use")
        {
            textUpdate.ShowTextOutput("Use the door to the Armory");
        }
        else if (globals.Act == "Take")
        {
            textUpdate.ShowTextOutput("Take the door to the Armory");
        }
        else if (globals.Act == "OpenClose")
        {
            textUpdate.ShowTextOutput("Open the door to the Armory");
        }
        else if (globals.Act == "UseWith")
        {
            if (globals.Language == "English")
            {
                textUpdate.ShowTextOutput(globals.ItemsUsedText + " the door to the Armory");
            }
            else if (globals.Language == "Russian")
            {
                textUpdate.ShowTranslation(globals.ItemsUsedText + " на дверь в Арсенал");
            }
        }
    }


    /// <summary>
    /// Called on a mouse press over the collider. Every lookup runs again on each click, so a
    /// missing areaContainer or Common_Sounds object throws before anything happens.
    /// </summary>
    public void OnMouseDown()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventory = GameObject.Find("Inventory");
        GameObject common_sounds = GameObject.Find("Common_Sounds");
        GlobalVariables globals = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areas = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdate = (getObject.GetUIObject("lblTextOutput")).GetComponent<TextUpdateScript>();
        BooleansScript booleans = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript genericPhrase = areaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript definedAllAudio = common_sounds.GetComponent<DefineAllAudioScript>();


        if (globals.Act == "Examine")
        {
            textUpdate.ShowTextOutput("This  door leads to the armory");
            definedAllAudio.PlayVoiceover("vcoInteract__Upper_deck_This_door_leads_to_the_armory");
        }
        else if (globals.Act == "Use")
        {
            textUpdate.ShowTextOutput("Why use and not open?");
            definedAllAudio.PlayVoiceover("vcoInteract__Upper_deck_Why_use_and_not_open");
        }
        else if (globals.Act == "Take")
        {
            // Take is the only reply on this door that shows text with no voiceover.
            textUpdate.ShowTextOutput("Carry what? A door?");
        }
        else if (globals.Act == "OpenClose")
        {
            (getObject.GetObjectRoom("areaUpperDeck", "imgUpperDeckArmoryDoor")).SetActive(false);

            Cursor.lockState = CursorLockMode.Locked;
            Cursor.visible = false;

            globals.CameFrom["Armory"] = "UpperDeck";
            definedAllAudio.PlaySoundOrVoice("sndGlobal_UpperDeck_door_opens");

            // The method is found by name, so this string must match
            // tmrUpperDeckArmoryDoorOpening. The area changes 0.5 seconds after the door sound
            // starts.
            Invoke("tmrUpperDeckArmoryDoorOpening", 0.5f);
        }
        else if (globals.Act == "UseWith")
        {
            // No item has an effect on this door, so every UseWith gets the generic reply.
            genericPhrase.GenericPhrase();
        }
    }

    /// <summary>
    /// Scheduled from OpenClose. It finds areaArmory among MediumAreas, then runs AreaTransition,
    /// activates the area, calls AreaArmoryMainScript.LoadMe and resets the inventory actions.
    /// </summary>
    public void tmrUpperDeckArmoryDoorOpening()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventory = GameObject.Find("Inventory");
        // Stays a fresh empty GameObject when no area is named areaArmory, in which case
        // currentArea is null and the LoadMe call fails. With duplicate names, the last match is
        // used.
        GameObject globalArea = new GameObject();
        AreaContainerScript areas = areaContainer.GetComponent<AreaContainerScript>();
        InventoryVisual inventVisual = inventory.GetComponent<InventoryVisual>();

        string sceneArea = "areaArmory";
        string scriptArea = "AreaArmoryMainScript";

        foreach (GameObject area in areas.MediumAreas)
        {
            if (area.name == sceneArea)
            {
                globalArea = area;
            }
        }

        GlobalVariables globals = areaContainer.GetComponent<GlobalVariables>();
        AreaArmoryMainScript currentArea = globalArea.GetComponent<AreaArmoryMainScript>();

        areas.AreaTransition();
        areas.ActivateArea(sceneArea);
        currentArea.LoadMe();
        inventVisual.ActionsReset();
        
    }
}
