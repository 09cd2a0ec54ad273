/*
 * Drives the elevator's lower-deck button. While the pointer hovers it writes a label for the
 * current action. When clicked it shows a line, gives a generic phrase, or runs a ride that ends
 * in a switch to the lower deck area. A Use click stores the target deck in the shared
 * gScript.Elevator.To, then chains callbacks by method name through Invoke:
 * SndElevatorMovingMediaEnded after 3.5 s when the car has to move, then tmrElevatorDoorOpens 0.5
 * s later. Both callbacks read Elevator.To when they fire, and they handle all three decks, not
 * only the lower one.
 */
using System.Collections.Generic;
using System.Diagnostics;
using Debug = UnityEngine.Debug;

using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Video;
using UnityEngine.Networking;
using UnityEngine.SceneManagement;


public class ObjElevatorLowerButtonScript : MonoBehaviour
{

    /// <summary>
    /// Unity calls this every frame the pointer stays over the collider, so the label is rewritten
    /// each frame while hovering. If Act is none of the five handled, or Language is neither
    /// English nor Russian under UseWith, the label is left as it was.
    /// </summary>
    public void OnMouseOver()
    {
        // Collaborators are looked up by name on every call. GameObject.Find returns null if no
        // active "areaContainer" exists, and the GetComponent calls below would then throw.
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables gScript = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript acScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript txtUpdateScript = getObjScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript bScript = areaContainer.GetComponent<BooleansScript>();

        //examine
        if (gScript.Act == "Examine")
        {
            txtUpdateScript.ShowTextOutput("Examine the lower button");
        }
        //use
        else if (gScript.Act == "Use")
        {
            txtUpdateScript.ShowTextOutput("Use the lower button");
        }
        //take
        else if (gScript.Act == "Take")
        {
            txtUpdateScript.ShowTextOutput("Take the lower button");
        }
        //openclose
        else if (gScript.Act == "OpenClose")
        {
            txtUpdateScript.ShowTextOutput("Open the lower button");
        }
        //usewith
        else if (gScript.Act == "UseWith")
        {
            //english
            if (gScript.Language == "English")
            {
                txtUpdateScript.ShowTextOutput(gScript.ItemsUsedText + " the lower button");
            }
            //russian
            else if (gScript.Language == "Russian")
            {
                // Russian text goes through ShowTranslation rather than ShowTextOutput, with the
                // Russian object phrase appended to the same ItemsUsedText prefix.
                txtUpdateScript.ShowTranslation(gScript.ItemsUsedText + " на нижнюю кнопку");
            }
        }
    }

    /// <summary>
    /// Unity calls this once per press over the collider. Only Use starts the elevator. Take and
    /// UseWith both fall back to GenericPhraseScript, and Examine and OpenClose pair a fixed text
    /// line with a voiceover key.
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
            txtUpdateScript.ShowTextOutput("To lower deck");
            daAudScript.PlayVoiceover("vcoInteract__thisGlobalVariables.Elevator_To_lower_deck");
        }
        //use
        else if (gScript.Act == "Use")
        {
            // Locked mode pins the cursor to the window centre and visible = false hides it, both
            // before any callback is scheduled.
            Cursor.lockState = CursorLockMode.Locked;
            Cursor.visible = false;
            // To is written before the From check and before scheduling, because both callbacks
            // pick the deck image and the area from this shared field when they fire.
            gScript.Elevator.To = "LowerDeck";

            // If From already equals the target, there is no moving sound and no 3.5 s wait, only
            // the 0.5 s door step. For example, From "MainDeck" gives 3.5 + 0.5 = about 4 s from
            // click to area switch, while From "LowerDeck" gives 0.5 s.
            if (gScript.Elevator.From != "LowerDeck")
            {
                daAudScript.PlaySoundOrVoice("sndElevator_Moving");
                // Invoke finds the method by its string name on this component, so renaming either
                // callback breaks the chain at runtime without a compile error.
                Invoke("SndElevatorMovingMediaEnded", 3.5f);
            }
            else
            {
                // Unlike SndElevatorMovingMediaEnded, this branch neither hides the other deck
                // images nor plays a door sound.
                getObjScript.GetObjectRoom("areaElevator", "imgElevatorLowerDeck").SetActive(true);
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
    /// Runs 3.5 s after a Use that needs the car to move. It plays the door sound, hides all four
    /// elevator images, shows the one deck image matching Elevator.To, and schedules
    /// tmrElevatorDoorOpens 0.5 s later. If To holds none of the three deck names, every image
    /// stays hidden and no area switch follows.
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
        // These are separate ifs, but To holds a single value, so at most one branch runs and at
        // most one door callback is scheduled.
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
    /// Last step of the ride. For the deck in Elevator.To it sets CameFrom for that destination to
    /// "Elevator" and finds the area among acScript.MediumAreas by GameObject name. It then calls
    /// AreaTransition, ActivateArea, the area script's LoadMe and InventoryVisual.ActionsReset in
    /// that order.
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

            // This is a placeholder until the loop finds a match. The loop does not break, so if
            // several MediumAreas share the name, the last one is used.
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

            // The matched entry must carry AreaUpperDeckMainScript; otherwise GetComponent returns
            // null and the LoadMe call below throws.
            var areaScript = medAreaUpperDeck.GetComponent<AreaUpperDeckMainScript>();

            acScript.AreaTransition();
            acScript.ActivateArea(areaName);
            areaScript.LoadMe();
            inventVisualScript.ActionsReset();
        }

        //mainhall
        if (gScript.Elevator.To == "MainDeck")
        {
            // Arrival is recorded under the key "MainHall", matching the area name, not under the
            // "MainDeck" value used in Elevator.To.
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
                // The guard tests the same "LowerDeckFirstDone" marker that is added here, so once
                // the marker is present the pair is not added again on later arrivals.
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
