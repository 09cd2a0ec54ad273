/*
 * Runs the middle door of the hibernation room as a point-and-click target. Hovering shows a
 * caption for the current verb in GlobalVariables.Act, and a click carries that verb out. Every
 * handler finds shared state again by scene-object name (areaContainer, Inventory, Common_Sounds),
 * so those names must not change in the scene. The door opens only after the
 * HibernationMiddleDoorUnlocked story element is set. Opening hides the door, plays a sound and,
 * half a second later through Invoke, moves the player into the crew quarters area.
 */
using UnityEngine;

public class ObjHibernation1MiddleDoorScript : MonoBehaviour {

    /// <summary>
    /// Unity calls this every frame while the pointer is over the collider, so the caption follows
    /// any change to Act. An Act value outside the five checked strings leaves the caption
    /// unchanged.
    /// </summary>
    public void OnMouseOver()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();

        if (globalVariables.Act == "Examine")
        {
            textUpdateScript.ShowTextOutput("Examine the door");
        }
        else if (globalVariables.Act == "Use")
        {
            textUpdateScript.ShowTextOutput("Use the door");
        }
        else if (globalVariables.Act == "Take")
        {
            textUpdateScript.ShowTextOutput("Take the middle door");
        }
        else if (globalVariables.Act == "OpenClose")
        {
            textUpdateScript.ShowTextOutput("Open the middle door");
        }
        else if (globalVariables.Act == "UseWith")
        {
            // Only English and Russian produce a caption, and any other Language shows nothing.
            // ItemsUsedText comes first and the door phrase follows it. The Russian line goes
            // through ShowTranslation rather than ShowTextOutput.
            if (globalVariables.Language == "English") { textUpdateScript.ShowTextOutput(globalVariables.ItemsUsedText + " the middle door"); }
            else if (globalVariables.Language == "Russian") { textUpdateScript.ShowTranslation(globalVariables.ItemsUsedText + " на среднюю дверь"); }
        }
    }

    public void OnMouseDown()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventory = GameObject.Find("Inventory");
        GameObject commonSounds = GameObject.Find("Common_Sounds");

        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript genericPhraseScript = areaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript defineAllAudioScript = commonSounds.GetComponent<DefineAllAudioScript>();
        InventoryVisual inventoryVisual = inventory.GetComponent<InventoryVisual>();
        InventoryActions inventoryActions = inventory.GetComponent<InventoryActions>();
        if (globalVariables.Act == "Examine")
        {
            textUpdateScript.ShowTextOutput("A heavy fortified door, without any visible means to open it"); 
        }
        else if (globalVariables.Act == "Use")
        {
            textUpdateScript.ShowTextOutput("Doors are to be opened");
            defineAllAudioScript.PlayVoiceover("vcoRepeated_Doors_are_to_be_opened");
        }
        else if (globalVariables.Act == "Take")
        {
            textUpdateScript.ShowTextOutput("Not a chance");
            defineAllAudioScript.PlayVoiceover("vcoRepeated_Not_a_chance");
        }
        else if (globalVariables.Act == "OpenClose")
        {
            // Without this story element the door stays shut, and the click only reports it as
            // locked.
            if (!booleansScript.CheckStoryElements("HibernationMiddleDoorUnlocked")) 
            {
                textUpdateScript.ShowTextOutput("Locked");
                defineAllAudioScript.PlayVoiceover("vcoInteract__Hibernation Room_locked");
            }
            else
            {
                getObjectScript.GetObjectRoom("areaHibernation1", "imgHibernation1MiddleDoor").SetActive(false);
                // The cursor is locked and hidden before the 0.5 s delay, so it stays unavailable
                // while the door sound plays. This file never turns it back on.
                Cursor.lockState = CursorLockMode.Locked;
                Cursor.visible = false;

                defineAllAudioScript.PlaySoundOrVoice("sndDoorOpens");
                // Invoke finds the method by this string, so renaming
                // tmrHibernation1MiddleDoorOpening without changing the string would silently stop
                // the transition.
                Invoke("tmrHibernation1MiddleDoorOpening", 0.5f);

                // Records that the crew quarters were entered from Hibernation1. The indexer adds
                // the key or overwrites an earlier value.
                globalVariables.CameFrom["CrewQuarters"] = "Hibernation1";
                inventoryVisual.ActionsReset();
            }
        }
        else if (globalVariables.Act == "UseWith")
        {
            // GetUsedItem runs before Item_Used is read, so the comparison sees the item it sets.
            // Only the crowbar gets its own reply, and every other item gets the shared refusal.
            inventoryActions.GetUsedItem();
            if (globalVariables.Item_Used == "itm_crowbar")
            {
                textUpdateScript.ShowTextOutput("Worth a try! No, I am not strong enough");
                defineAllAudioScript.PlayVoiceover("vcoInteract__Hibernation Room_Worth a try, no i am not strong enough");
            }
            else
            {
                textUpdateScript.ShowTextOutput("That won't help there");
                defineAllAudioScript.PlayVoiceover("vcoRepeated_That_wont_help_there");
            }           
        }

    }

    /// <summary>
    /// Runs 0.5 s after an unlocked door is opened. It takes the medium area named
    /// areaCrewQuarters, and the last match wins if several share the name. It then calls
    /// AreaTransition, ActivateArea and that area's LoadMe in that order, and registers
    /// achHibernation on the Steam Manager object's Achievements.
    /// </summary>
    public void tmrHibernation1MiddleDoorOpening()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventory = GameObject.Find("Inventory");
        GameObject goArea = new GameObject();

        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        InventoryVisual inventoryVisual = inventory.GetComponent<InventoryVisual>();

        foreach (GameObject MediumArea in areaContainerScript.MediumAreas)
        { if (MediumArea.name == "areaCrewQuarters") { goArea = MediumArea; } }

        AreaCrewQuartersMainScript areaCrewQuartersMainScript = goArea.GetComponent<AreaCrewQuartersMainScript>();
        areaContainerScript.AreaTransition();
        areaContainerScript.ActivateArea("areaCrewQuarters");
        areaCrewQuartersMainScript.LoadMe();
        inventoryVisual.ActionsReset();

        Achievements achievements = GameObject.Find("Steam Manager").GetComponent<Achievements>();
        achievements.RegisterAchievement("achHibernation");        
    }

}
