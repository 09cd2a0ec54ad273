/*
 * Drives the elevator's upper-deck button. Hovering writes a label for the current action, and
 * clicking shows a line, defers to a generic phrase, or starts a ride to the upper deck. Use sets
 * the shared gScript.Elevator.To to "UpperDeck" and chains callbacks by name through Invoke.
 * SndElevatorMovingMediaEnded runs after 3.5 s when the car must move, and tmrElevatorDoorOpens
 * runs 0.5 s after that to change the active area. Both callbacks handle every deck and read
 * Elevator.To only when they fire.
 */
using System.Collections.Generic;
using System.Diagnostics;
using Debug = UnityEngine.Debug;

using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Video;
using UnityEngine.Networking;
using UnityEngine.SceneManagement;


public class ObjElevatorUpperButtonScript : MonoBehaviour
{

    /// <summary>
    /// Unity calls this every frame the pointer rests on the collider, so the label is refreshed
    /// each frame. If Act is none of the five cases, or Language is neither English nor Russian
    /// under UseWith, nothing is written.
    /// </summary>
    public void OnMouseOver()
    {
        // Each call finds "areaContainer" by name; if no active object has that name, Find returns
        // null and the GetComponent calls throw.
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables gScript = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript acScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript txtUpdateScript = getObjScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript bScript = areaContainer.GetComponent<BooleansScript>();

        //examine
        if (gScript.Act == "Examine")
        {
            txtUpdateScript.ShowTextOutput("Examine the upper button");
        }
        //use
        else if (gScript.Act == "Use")
        {
            txtUpdateScript.ShowTextOutput("Use the upper button");
        }
        //take
        else if (gScript.Act == "Take")
        {
            txtUpdateScript.ShowTextOutput("Take the upper button");
        }
        //openclose
        else if (gScript.Act == "OpenClose")
        {
            txtUpdateScript.ShowTextOutput("Open the upper button");
        }
        //usewith
        else if (gScript.Act == "UseWith")
        {
            //english
            if (gScript.Language == "English")
            {
                txtUpdateScript.ShowTextOutput(gScript.ItemsUsedText + " the upper button");
            }
            //russian
            else if (gScript.Language == "Russian")
            {
                // For Russian, ShowTranslation is used instead of ShowTextOutput, with the Russian
                // object phrase after ItemsUsedText.
                txtUpdateScript.ShowTranslation(gScript.ItemsUsedText + " на верхнюю кнопку");
            }
        }
    }

    /// <summary>
    /// Unity calls this once per press over the collider. Only Use moves the elevator, and Take and
    /// UseWith fall back to GenericPhraseScript.
    /// </summary>
    public void OnMouseDown()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventory = GameObject.Find("Inventory");
        GameObject commonSounds = GameObject.Find("Common_Sounds");
        GlobalVariables gScript = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript acScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript txtUpdateScript = getObjScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript bScript = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript genPhraseScript = areaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript daAudScript = commonSounds.GetComponent<DefineAllAudioScript>();
        InventoryVisual inventVisualScript = inventory.GetComponent<InventoryVisual>();
        InventoryActions inventActionsScript = inventory.GetComponent<InventoryActions>();

        //examine
        if (gScript.Act == "Examine")
        {
            txtUpdateScript.ShowTextOutput("To upper deck");
            daAudScript.PlayVoiceover("vcoInteract__thisGlobalVariables.Elevator_To_upper_deck");
        }
        //use
        else if (gScript.Act == "Use")
        {
            // The cursor is locked to the window centre and hidden before either timed callback is
            // queued.
            Cursor.lockState = CursorLockMode.Locked;
            Cursor.visible = false;
            // Set before comparing with From and before scheduling, because the callbacks choose
            // the image and area from this shared field at the moment they run.
            gScript.Elevator.To = "UpperDeck";

            // A matching From skips the moving sound and the 3.5 s wait. For example, From
            // "MainDeck" gives 3.5 + 0.5 = about 4 s to the area switch, while From "UpperDeck"
            // gives 0.5 s.
            if (gScript.Elevator.From != "UpperDeck")
            {
                daAudScript.PlaySoundOrVoice("sndElevator_Moving");
                // Invoke resolves the method by its string name on this component, so a rename
                // breaks the chain without a compile error.
                Invoke("SndElevatorMovingMediaEnded", 3.5f);
            }
            else
            {
                // This same-deck branch plays the door sound itself, then shows the upper deck
                // image and hides the door; the other deck images are left untouched.
                daAudScript.PlaySoundOrVoice("sndElevator_door_opens");
                getObjScript.GetObjectRoom("areaElevator", "imgElevatorUpperDeck").SetActive(true);
                getObjScript.GetObjectRoom("areaElevator", "imgElevatorDoor").SetActive(false);
                Invoke("tmrElevatorDoorOpens", .5f);
            }
        }
        //take
        else if (gScript.Act == "Take")
        {
            genPhraseScript.GenericPhrase();
        }
        //openclose
        else if (gScript.Act == "OpenClose")
        {
            txtUpdateScript.ShowTextOutput("No, I need to press it");
            daAudScript.PlayVoiceover("vcoInteract__thisGlobalVariables.Elevator_No_I_need_to_press_it");
        }
        //usewith
        else if (gScript.Act == "UseWith")
        {
            genPhraseScript.GenericPhrase();
        }
    }

    /// <summary>
    /// Runs 3.5 s after a moving Use. It plays the door sound, hides all four elevator images,
    /// shows the deck image matching Elevator.To, and schedules tmrElevatorDoorOpens 0.5 s later.
    /// If To holds no known name, all images stay hidden and no arrival follows.
    /// </summary>
    public void SndElevatorMovingMediaEnded()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventory = GameObject.Find("Inventory");
        GameObject commonSounds = GameObject.Find("Common_Sounds");
        GlobalVariables gScript = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript acScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript txtUpdateScript = getObjScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript bScript = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript genPhraseScript = areaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript daAudScript = commonSounds.GetComponent<DefineAllAudioScript>();
        InventoryVisual inventVisualScript = inventory.GetComponent<InventoryVisual>();
        InventoryActions inventActionsScript = inventory.GetComponent<InventoryActions>();

        daAudScript.PlaySoundOrVoice("sndElevator_door_opens");
        // Hiding every deck image first leaves at most one visible afterwards, whichever was on
        // before.
        getObjScript.GetObjectRoom("areaElevator", "imgElevatorUpperDeck").SetActive(false);
        getObjScript.GetObjectRoom("areaElevator", "imgElevatorLowerDeck").SetActive(false);
        getObjScript.GetObjectRoom("areaElevator", "imgElevatorMainDeck").SetActive(false);
        getObjScript.GetObjectRoom("areaElevator", "imgElevatorDoor").SetActive(false);
        // The ifs are independent, but To has a single value, so at most one image is shown and
        // one callback queued.
        if (gScript.Elevator.To == "UpperDeck")
        {
            getObjScript.GetObjectRoom("areaElevator", "imgElevatorUpperDeck").SetActive(true);
            Invoke("tmrElevatorDoorOpens", .5f);
        }
        if (gScript.Elevator.To == "MainDeck")
        {
            getObjScript.GetObjectRoom("areaElevator", "imgElevatorMainDeck").SetActive(true);
            Invoke("tmrElevatorDoorOpens", .5f);
        }
        if (gScript.Elevator.To == "LowerDeck")
        {
            getObjScript.GetObjectRoom("areaElevator", "imgElevatorLowerDeck").SetActive(true);
            Invoke("tmrElevatorDoorOpens", .5f);
        }
    }

    /// <summary>
    /// Arrival step. For the deck in Elevator.To it records "Elevator" in CameFrom and finds the
    /// area in acScript.MediumAreas by GameObject name. It then calls AreaTransition, ActivateArea,
    /// the area's LoadMe and ActionsReset, in that order.
    /// </summary>
    public void tmrElevatorDoorOpens()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventory = GameObject.Find("Inventory");
        GameObject commonSounds = GameObject.Find("Common_Sounds");
        GlobalVariables gScript = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript acScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript txtUpdateScript = getObjScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript bScript = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript genPhraseScript = areaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript daAudScript = commonSounds.GetComponent<DefineAllAudioScript>();
        InventoryVisual inventVisualScript = inventory.GetComponent<InventoryVisual>();
        InventoryActions inventActionsScript = inventory.GetComponent<InventoryActions>();

        //upperdeck
        if (gScript.Elevator.To == "UpperDeck")
        {
            gScript.CameFrom["UpperDeck"] = "Elevator";

            // Replaced by any MediumAreas entry whose name matches; the loop has no break, so the
            // last match is the one kept.
            GameObject medAreaUpperDeck = new GameObject();
            string areaName = "areaUpperDeck";
            string scriptName = "AreaUpperDeckMainScript";
            foreach (var area in acScript.MediumAreas)
            {
                if (area.name == areaName)
                {
                    medAreaUpperDeck = area;
                }
            }

            // The entry named areaUpperDeck must carry AreaUpperDeckMainScript, or GetComponent
            // returns null and LoadMe throws.
            var areaScript = medAreaUpperDeck.GetComponent<AreaUpperDeckMainScript>();

            acScript.AreaTransition();
            acScript.ActivateArea(areaName);
            areaScript.LoadMe();
            inventVisualScript.ActionsReset();
        }

        //mainhall
        if (gScript.Elevator.To == "MainDeck")
        {
            // The key is "MainHall", the area's name, not the "MainDeck" value held in
            // Elevator.To.
            gScript.CameFrom["MainHall"] = "Elevator";

            //remove story elements, we no longer stand on the elevator.
            gScript.StoryElements.Remove("thisGlobalVariables.ElevatorToMainDeck");

            GameObject medAreaMainDeck = new GameObject();
            string areaName = "areaMainHall";
            string scriptName = "AreaMainHallMainScript";
            foreach (var area in acScript.MediumAreas)
            {
                if (area.name == areaName)
                {
                    medAreaMainDeck = area;
                }
            }

            var areaScript = medAreaMainDeck.GetComponent<AreaMainHallMainScript>();

            acScript.AreaTransition();
            acScript.ActivateArea(areaName);
            areaScript.LoadMe();
            inventVisualScript.ActionsReset();
        }

        //lower deck
        if (gScript.Elevator.To == "LowerDeck")
        {
            //story progression
            if (!bScript.CheckStoryElements("LowerDeckFirstDone"))
            {
                // The guard checks for the second of these two markers, so the pair is added only
                // on arrivals where "LowerDeckFirstDone" is not yet present.
                gScript.StoryElements.Add("LowerDeckFirst");
                gScript.StoryElements.Add("LowerDeckFirstDone");
            }

            gScript.CameFrom["LowerDeck"] = "Elevator";

            GameObject medAreaLowerDeck = new GameObject();
            string areaName = "areaLowerDeck";
            string scriptName = "AreaLowerDeckMainScript";
            foreach (var area in acScript.MediumAreas)
            {
                if (area.name == areaName)
                {
                    medAreaLowerDeck = area;
                }
            }

            var areaScript = medAreaLowerDeck.GetComponent<AreaLowerDeckMainScript>();

            acScript.AreaTransition();
            acScript.ActivateArea(areaName);
            areaScript.LoadMe();
            inventVisualScript.ActionsReset();
        }

    }

}
