/*
 * Handles the upper-deck door to the self-destruct room. Hovering previews the selected action,
 * and clicking answers with text and a voiceover. Open/close hides the door image, locks and hides
 * the cursor, stores UpperDeck under the SelfDestructRoom key of CameFrom, plays the door sound
 * and schedules tmrUpperDeckSelfDestructRoomDoorOpening half a second later. That timer method
 * finds areaSelfDestructRoom among MediumAreas, switches to it, runs its LoadMe and resets the
 * action buttons. Unlike the elevator door, opening this door has no story-flag condition.
 */
using System;
using UnityEngine;

public class ObjUpperDeckSelfDestructDoorScript : MonoBehaviour
{
    public ObjUpperDeckSelfDestructDoorScript()
    {

    }

    /// <summary>
    /// This runs every frame while the pointer stays over the collider, and only the five listed
    /// Act values produce text.
    /// </summary>
    public void OnMouseOver()
    {
        GameObject AreaContainer = GameObject.Find("areaContainer");
        GlobalVariables GlobalScript = AreaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerScript = AreaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObject = AreaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdate = GetObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript Booleans = AreaContainer.GetComponent<BooleansScript>();

        // Act upon the Action selected
        if (GlobalScript.Act == "Examine")
        {
            TextUpdate.ShowTextOutput("Examine the door to the Self Destruct Room");
        }

        else if (GlobalScript.Act == "Use")
        {
            TextUpdate.ShowTextOutput("Use the door to the Self Destruct Room");
        }

        else if (GlobalScript.Act == "Take")
        {
            TextUpdate.ShowTextOutput("Take the door to the Self Destruct Room");
        }

        else if (GlobalScript.Act == "OpenClose")
        {
            TextUpdate.ShowTextOutput("Open the door to the Self Destruct Room");
        }

        else if (GlobalScript.Act == "UseWith")
        {
            // Russian goes through ShowTranslation with its own wording, and any Language other
            // than these two gets no hover text.
            if (GlobalScript.Language == "English")
            {
                TextUpdate.ShowTextOutput(GlobalScript.ItemsUsedText + " the door to the Self Destruct Room");
            }
            else if (GlobalScript.Language == "Russian")
            {
                TextUpdate.ShowTranslation(GlobalScript.ItemsUsedText + " на дверь в Комнату Самоуничтожения");
            }
        }


    }

    public void OnMouseDown()
    {
        GameObject Scripts = GameObject.Find("areaContainer");
        GameObject Inventory = GameObject.Find("Inventory");
        GameObject CommonSounds = GameObject.Find("Common_Sounds");

        // Get the Scripts
        GlobalVariables GlobalScript = Scripts.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerScript = Scripts.GetComponent<AreaContainerScript>();
        GetObjectScript GetObject = Scripts.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdate = GetObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript Booleans = Scripts.GetComponent<BooleansScript>();
        GenericPhraseScript GenericPhrase = Scripts.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript AudioScript = CommonSounds.GetComponent<DefineAllAudioScript>();

        // Act upon the Action selected
        if (GlobalScript.Act == "Examine")
        {
            TextUpdate.ShowTextOutput("The self-destruct console must be beyond this door");
            AudioScript.PlayVoiceover("vco_Interact_UpperDeck_The_self-destruct_console_must_be_beyond_this_door");

        }

        else if (GlobalScript.Act == "Use")
        {
            TextUpdate.ShowTextOutput("Incorrect action - must open");
            AudioScript.PlayVoiceover("vco_Interact_UpperDeck_Incorrect_action_-_must_open");
        }

        else if (GlobalScript.Act == "Take")
        {
            TextUpdate.ShowTextOutput("Let me just think how I'd carry a door");
            AudioScript.PlayVoiceover("vco_Interact_UpperDeck_Let_me_just_think_how_I_d_carry_a_door");
        }

        else if (GlobalScript.Act == "OpenClose")
        {
            // The closed-door image is hidden at once, so the doorway looks open during the delay
            // before the area change.
            GetObject.GetObjectRoom("areaUpperDeck", "imgUpperDeckSelfDestructDoor").SetActive(false);

            // The cursor is locked and hidden at the same moment the door starts opening and stays
            // that way while the timer is pending.
            Cursor.lockState = CursorLockMode.Locked;
            Cursor.visible = false;

            // The indexer assignment sets the entry whether or not the key already exists. In
            // AreaWestBedroomMainScript, a non-Loaded value under a room's key starts that room's
            // door-closing step; here UpperDeck is stored before the area loads.
            GlobalScript.CameFrom["SelfDestructRoom"] = "UpperDeck";

            AudioScript.PlaySoundOrVoice("sndGlobal_UpperDeck_door_opens");

            // Invoke looks the method up by name, so the string must match
            // tmrUpperDeckSelfDestructRoomDoorOpening exactly.
            Invoke("tmrUpperDeckSelfDestructRoomDoorOpening", 0.5f);
        }

        else if (GlobalScript.Act == "UseWith")
        {
            GenericPhrase.GenericPhrase();
        }

    }

    public void tmrUpperDeckSelfDestructRoomDoorOpening()
    {
        GameObject Scripts = GameObject.Find("areaContainer");
        GameObject Inventory = GameObject.Find("Inventory");
        // The empty placeholder is kept only if no MediumAreas entry is named
        // areaSelfDestructRoom. If several entries match, the last one wins.
        GameObject Area = new GameObject();

        // Get the Scripts
        AreaContainerScript AreaContainerScript = Scripts.GetComponent<AreaContainerScript>();
        InventoryVisual InventoryScript = Inventory.GetComponent<InventoryVisual>();

        var AreaName = "areaSelfDestructRoom";
        var AreaScriptName = "AreaSelfDestructRoomMainScript";

        // Find the script belonging to the selected Background
        foreach (GameObject areaItem in AreaContainerScript.MediumAreas)
        {
            if (areaItem.name == AreaName)
            {
                Area = areaItem;
            }

        }

        var GlobalScript = Scripts.GetComponent<GlobalVariables>();
        var AreaScript = Area.GetComponent<AreaSelfDestructRoomMainScript>();

        // Do Area transition
        AreaContainerScript.AreaTransition();
        // The order is: transition, then activation by name, then LoadMe, and finally the action
        // buttons are reset.
        AreaContainerScript.ActivateArea(AreaName);

        //Load area
        AreaScript.LoadMe();

        // Reset action buttons
        InventoryScript.ActionsReset();
    }
}
