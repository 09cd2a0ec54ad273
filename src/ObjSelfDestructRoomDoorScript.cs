using UnityEngine;

/// <summary>
/// Door from the self-destruct room back to the upper deck.
/// </summary>
public class ObjSelfDestructRoomDoorScript : MonoBehaviour
{
    public void OnMouseOver()
    {
        GameObject AreaContainer = GameObject.Find("areaContainer");
        GlobalVariables GlobalScript = AreaContainer.GetComponent<GlobalVariables>();
        GetObjectScript GetObject = AreaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdate = GetObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        // Act upon the Action selected
        if (GlobalScript.Act == "Examine")
        {
            TextUpdate.ShowTextOutput("Examine the door to the Upper Deck");
        }

        else if (GlobalScript.Act == "Use")
        {
            TextUpdate.ShowTextOutput("Use the door to the Upper Deck");
        }

        else if (GlobalScript.Act == "Take")
        {
            TextUpdate.ShowTextOutput("Take the door to the Upper Deck");
        }

        else if (GlobalScript.Act == "OpenClose")
        {
            TextUpdate.ShowTextOutput("Open the door to the Upper Deck");
        }

        else if (GlobalScript.Act == "UseWith")
        {
            if (GlobalScript.Language == "English")
            {
                TextUpdate.ShowTextOutput(GlobalScript.ItemsUsedText + " the door to the Upper Deck");
            }
            else if (GlobalScript.Language == "Russian")
            {
                TextUpdate.ShowTranslation(GlobalScript.ItemsUsedText + " на дверь на верхнюю палубу");
            }
        }
    }

    /// <summary>
    /// Only OpenClose leads anywhere; the voice-overs are the ones the game lists for this room's
    /// door.
    /// </summary>
    public void OnMouseDown()
    {
        GameObject Scripts = GameObject.Find("areaContainer");
        GameObject CommonSounds = GameObject.Find("Common_Sounds");

        // Get the Scripts
        GlobalVariables GlobalScript = Scripts.GetComponent<GlobalVariables>();
        GetObjectScript GetObject = Scripts.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdate = GetObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        GenericPhraseScript GenericPhrase = Scripts.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript AudioScript = CommonSounds.GetComponent<DefineAllAudioScript>();

        // Act upon the Action selected
        if (GlobalScript.Act == "Examine")
        {
            TextUpdate.ShowTextOutput("Back to upper deck intersection");
            AudioScript.PlayVoiceover("vcoInteract__Armory_Back_to_upper_deck_intersection");
        }

        else if (GlobalScript.Act == "Use")
        {
            TextUpdate.ShowTextOutput("Nuh-uh, need to open");
            AudioScript.PlayVoiceover("vco_Interact_SelfDestructRoom_Nuh-uh_need_to_open");
        }

        else if (GlobalScript.Act == "Take")
        {
            TextUpdate.ShowTextOutput("Doors aren't suited for moving around");
            AudioScript.PlayVoiceover("vco_Interact_SelfDestructRoom_Doors_aren_t_suited_for_moving_around");
        }

        else if (GlobalScript.Act == "OpenClose")
        {
            // The room's LoadMe shows the door image again on every load.
            GetObject.GetObjectRoom("areaSelfDestructRoom", "imgSelfDestructDoor").SetActive(false);

            // The cursor stays locked until the upper deck frees it after its door-closing timer.
            Cursor.lockState = CursorLockMode.Locked;
            Cursor.visible = false;

            // The upper deck hides its self-destruct door on arrival when it reads this entry.
            GlobalScript.CameFrom["UpperDeck"] = "SelfDestruct";

            AudioScript.PlaySoundOrVoice("sndGlobal_UpperDeck_door_opens");

            // The string must match the method name below for Invoke to find it.
            Invoke("tmrSelfDestructRoomDoorOpening", 0.5f);
        }

        else if (GlobalScript.Act == "UseWith")
        {
            GenericPhrase.GenericPhrase();
        }
    }

    /// <summary>
    /// Runs 0.5 s after the click and moves the player to the upper deck.
    /// </summary>
    public void tmrSelfDestructRoomDoorOpening()
    {
        GameObject Scripts = GameObject.Find("areaContainer");
        GameObject Inventory = GameObject.Find("Inventory");
        GameObject Area = new GameObject();

        // Get the Scripts
        AreaContainerScript AreaContainerScript = Scripts.GetComponent<AreaContainerScript>();
        InventoryVisual InventoryScript = Inventory.GetComponent<InventoryVisual>();

        var AreaName = "areaUpperDeck";

        // Find the script belonging to the selected Background
        foreach (GameObject areaItem in AreaContainerScript.MediumAreas)
        {
            if (areaItem.name == AreaName)
            {
                Area = areaItem;
            }
        }

        var AreaScript = Area.GetComponent<AreaUpperDeckMainScript>();

        // Do Area transition
        AreaContainerScript.AreaTransition();
        AreaContainerScript.ActivateArea(AreaName);

        //Load area
        AreaScript.LoadMe();

        // Reset action buttons
        InventoryScript.ActionsReset();
    }
}
