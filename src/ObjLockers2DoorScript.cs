/*
 * Handles the locker room door that leads back to the Hibernation2 area. OnMouseOver writes a
 * hover hint for the current verb. OnMouseDown answers a click with text and voiceover, or, for
 * OpenClose, starts leaving the room. Leaving takes two steps: OnMouseDown hides the door image,
 * hides and locks the cursor, records where the player came from and plays the door sound, then
 * Invoke runs tmrLockerRoom2DoorOpening half a second later to switch areas. Both steps read
 * shared state from the GlobalVariables component on the areaContainer object.
 */
using UnityEngine;

public class ObjLockers2DoorScript : MonoBehaviour
{
    /// <summary>
    /// Unity calls this every frame while the pointer is over the collider, so the hint is
    /// rewritten every frame. An Act value outside the five handled verbs leaves the text
    /// unchanged.
    /// </summary>
    public void OnMouseOver()
    {
        // Every lookup is done by name on each call, so the scene must hold objects named
        // areaContainer, Inventory and Common_Sounds. If Find returns null, the GetComponent calls
        // that follow throw.
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globalVariablesScript = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();

        if (globalVariablesScript.Act == "Examine")
        {
            textUpdateScript.ShowTextOutput("Examine the door");
        }
        else if (globalVariablesScript.Act == "Use")
        {
            textUpdateScript.ShowTextOutput("Use the door");
        }
        else if (globalVariablesScript.Act == "Take")
        {
            textUpdateScript.ShowTextOutput("Take the door");
        }
        else if (globalVariablesScript.Act == "OpenClose")
        {
            textUpdateScript.ShowTextOutput("Open the door");
        }
        else if (globalVariablesScript.Act == "UseWith")
        {
            // Only English and Russian build a UseWith hint, and any other Language value shows
            // nothing. The phrase in ItemsUsedText comes first and the door's name is appended
            // after it.
            if (globalVariablesScript.Language == "English")
            {
                textUpdateScript.ShowTextOutput(globalVariablesScript.ItemsUsedText + " the door");
            }
            else if (globalVariablesScript.Language == "Russian")
            {
                textUpdateScript.ShowTranslation(globalVariablesScript.ItemsUsedText + " на дверь");
            }
        }
    }

    public void OnMouseDown()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventory = GameObject.Find("Inventory");
        GameObject commonSounds = GameObject.Find("Common_Sounds");
        GlobalVariables globalVariablesScript = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript genericPhraseScript = areaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript defineAllAudioScript = commonSounds.GetComponent<DefineAllAudioScript>();
        InventoryVisual inventoryVisual = inventory.GetComponent<InventoryVisual>();
        InventoryActions inventoryActions = inventory.GetComponent<InventoryActions>();

        if (globalVariablesScript.Act == "Examine")
        {
            textUpdateScript.ShowTextOutput("Door back to western Hibernation");
            defineAllAudioScript.PlayVoiceover("vcoInteract_CrewQuarters_Door_back_to_western_Hibernation");
        }
        else if (globalVariablesScript.Act == "Use")
        {
            textUpdateScript.ShowTextOutput("Doors must be opened");
            defineAllAudioScript.PlayVoiceover("vcoInteract_CrewQuarters_Doors_must_be_opened");
        }
        else if (globalVariablesScript.Act == "Take")
        {
            genericPhraseScript.GenericPhrase();
        }
        else if (globalVariablesScript.Act == "OpenClose")
        {
            // Opening does not toggle. The door image is switched off and the area change always
            // follows.
            getObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2Door").SetActive(false);
            UnityEngine.Cursor.lockState = UnityEngine.CursorLockMode.Locked;
            UnityEngine.Cursor.visible = false;
            // The indexer adds the key or overwrites an earlier value. It is set before the timed
            // transition, so it is already in place when areaHibernation2 loads.
            globalVariablesScript.CameFrom["Hibernation2"] = "LockerRoom2";
            defineAllAudioScript.PlaySoundOrVoice("sndDoorOpens");
            // The string must match the method name exactly, because Invoke resolves it by name at
            // run time. Renaming tmrLockerRoom2DoorOpening without updating this string stops the
            // exit.
            Invoke("tmrLockerRoom2DoorOpening", 0.5f);
        }
        else if (globalVariablesScript.Act == "UseWith")
        {
            inventoryActions.GetUsedItem();
            textUpdateScript.ShowTextOutput("Applying anything on this door is meaningless");
            defineAllAudioScript.PlayVoiceover("vcoInteract_CrewQuarters_Applying_anything_on_this_door_is_meaningless");
        }
    }

    /// <summary>
    /// Runs after the 0.5 s delay. It finds the target area among MediumAreas, then calls
    /// AreaTransition, ActivateArea and the area's own LoadMe in that order, and finally resets the
    /// selected verb.
    /// </summary>
    public void tmrLockerRoom2DoorOpening()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventory = GameObject.Find("Inventory");
        GameObject commonSounds = GameObject.Find("Common_Sounds");
        GameObject goArea = new GameObject();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        InventoryVisual inventoryVisual = inventory.GetComponent<InventoryVisual>();
        string sGoAreaName = "areaHibernation2";
        string sAreaScriptName = "AreaHibernation2MainScript";

        // The loop has no break, so if several areas shared the name, the last match would be
        // used.
        foreach (GameObject MediumArea in areaContainerScript.MediumAreas)
        {
            if (MediumArea.name == sGoAreaName)
            {
                goArea = MediumArea;
            }
        }

        GlobalVariables globalVariablesScript = areaContainer.GetComponent<GlobalVariables>();
        AreaHibernation2MainScript areaScript = goArea.GetComponent<AreaHibernation2MainScript>();
        areaContainerScript.AreaTransition();
        areaContainerScript.ActivateArea(sGoAreaName);
        areaScript.LoadMe();

        inventoryVisual.ActionsReset();
    }
}
