/*
 * Drives the elevator's middle (main deck) button. On hover it labels the current action, and on
 * click it shows a line, gives a generic phrase, or starts a ride to the main deck. A Use click
 * writes "MainDeck" into the shared gScript.Elevator.To and schedules callbacks by name with
 * Invoke: SndElevatorMovingMediaEnded after 3.5 s if the car must move, then tmrElevatorDoorOpens
 * 0.5 s later, which switches the active area. Both callbacks act on whatever Elevator.To holds
 * when they fire, and they cover all three decks.
 */
using System.Collections.Generic;
using System.Diagnostics;
using Debug = UnityEngine.Debug;

using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Video;
using UnityEngine.Networking;
using UnityEngine.SceneManagement;

public class ObjElevatorMiddleButtonScript : MonoBehaviour
{
    /// <summary>
    /// Called by Unity on every frame of hovering, so the text is reissued each frame. If Act is
    /// none of the five cases, or Language is neither English nor Russian under UseWith, no text is
    /// written.
    /// </summary>
    public void OnMouseOver()
    {
        // Lookups run by name on each call; a missing active "areaContainer" makes Find return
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
            txtUpdateScript.ShowTextOutput("Examine the middle button");
        }
        //use
        else if (gScript.Act == "Use")
        {
            txtUpdateScript.ShowTextOutput("Use the middle button");
        }
        //take
        else if (gScript.Act == "Take")
        {
            txtUpdateScript.ShowTextOutput("Take the middle button");
        }
        //openclose
        else if (gScript.Act == "OpenClose")
        {
            txtUpdateScript.ShowTextOutput("Open the middle button");
        }
        //usewith
        else if (gScript.Act == "UseWith")
        {
            //english
            if (gScript.Language == "English")
            {
                txtUpdateScript.ShowTextOutput(gScript.ItemsUsedText + " the middle button");
            }
            //russian
            else if (gScript.Language == "Russian")
            {
                // The Russian label is sent through ShowTranslation, with the Russian object
                // phrase after ItemsUsedText.
                txtUpdateScript.ShowTranslation(gScript.ItemsUsedText + " на среднюю кнопку");
            }
        }
    }

    /// <summary>
    /// Unity calls this once per press over the collider. Use is the only action that moves the
    /// elevator; Take and UseWith defer to GenericPhraseScript.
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
            txtUpdateScript.ShowTextOutput("To main deck");
            daAudScript.PlayVoiceover("vcoInteract__thisGlobalVariables.Elevator_To_main_deck");
        }
        //use
        else if (gScript.Act == "Use")
        {
            // This button plays the door sound at click time on every Use. On a moving ride
            // SndElevatorMovingMediaEnded plays it again 3.5 s later.
            daAudScript.PlaySoundOrVoice("sndElevator_door_opens");
            // The cursor is pinned to the window centre and hidden for the ride, before either
            // callback is queued.
            Cursor.lockState = CursorLockMode.Locked;
            Cursor.visible = false;
            // Written before the From comparison and before any Invoke, since both callbacks read
            // this shared field when they run rather than a value captured now.
            gScript.Elevator.To = "MainDeck";

            // If From already matches, only the 0.5 s door step runs. For example, From
            // "LowerDeck" gives 3.5 + 0.5 = about 4 s until the area switch, while From "MainDeck"
            // gives 0.5 s.
            if (gScript.Elevator.From != "MainDeck")
            {
                daAudScript.PlaySoundOrVoice("sndElevator_Moving");
                // Invoke looks the method up by its string name on this component, so renaming the
                // callback breaks the chain only at runtime.
                Invoke("SndElevatorMovingMediaEnded", 3.5f);
            }
            else
            {
                // This branch shows the main deck image and hides the closed door but leaves the
                // other deck images as they are.
                getObjScript.GetObjectRoom("areaElevator", "imgElevatorMainDeck").SetActive(true);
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
    /// Fires 3.5 s after a moving Use. It plays the door sound, clears all four elevator images,
    /// re-shows the one deck matching Elevator.To, and queues tmrElevatorDoorOpens 0.5 s later. If
    /// To holds no known deck name, all images stay hidden and nothing further is scheduled.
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
        getObjScript.GetObjectRoom("areaElevator", "imgElevatorUpperDeck").SetActive(false);
        getObjScript.GetObjectRoom("areaElevator", "imgElevatorLowerDeck").SetActive(false);
        getObjScript.GetObjectRoom("areaElevator", "imgElevatorMainDeck").SetActive(false);
        getObjScript.GetObjectRoom("areaElevator", "imgElevatorDoor").SetActive(false);
        // To holds one value, so of these three separate ifs at most one runs and at most one door
        // callback is queued.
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
    /// Arrival step. For the deck in Elevator.To it sets CameFrom for the destination to "Elevator"
    /// and picks the area from acScript.MediumAreas by GameObject name. It then calls
    /// AreaTransition, ActivateArea, the area's LoadMe and ActionsReset, in that order.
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

            // Stays a fresh GameObject only if no entry matches. With no break in the loop, the
            // last MediumAreas entry carrying the name wins.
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

            // The matched GameObject must carry AreaUpperDeckMainScript, or GetComponent yields
            // null and LoadMe throws.
            var areaScript = medAreaUpperDeck.GetComponent<AreaUpperDeckMainScript>();

            acScript.AreaTransition();
            acScript.ActivateArea(areaName);
            areaScript.LoadMe();
            inventVisualScript.ActionsReset();
        }

        //mainhall
        if (gScript.Elevator.To == "MainDeck")
        {
            // The key is "MainHall", after the area, while Elevator.To uses "MainDeck".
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
                // Both elements are added together and the guard checks the second one, so the
                // pair is added only while "LowerDeckFirstDone" is absent.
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
