using UnityEngine;

public class ObjDiningRoomCrewQuartersDoorScript : MonoBehaviour {

    public void OnMouseOver() {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();

        // Labels for the first four verbs are English only; an Act value outside these five shows
        // nothing.
        if (globalVariables.Act == "Examine") {
            textUpdateScript.ShowTextOutput("Examine the door to Crew Quarters");
        } else if (globalVariables.Act == "Use") {
            textUpdateScript.ShowTextOutput("Use the door to Crew Quarters");
        } else if (globalVariables.Act == "Take") {
            textUpdateScript.ShowTextOutput("Take the door to Crew Quarters");
        } else if (globalVariables.Act == "OpenClose") {
            textUpdateScript.ShowTextOutput("Open the door to Crew Quarters");
        } else if (globalVariables.Act == "UseWith") {
            // For UseWith, the label is the text in ItemsUsedText followed by the door name.
            // English goes through ShowTextOutput, Russian goes through ShowTranslation with a
            // Russian suffix, and any other language shows nothing.
            if (globalVariables.Language == "English") {
                textUpdateScript.ShowTextOutput(globalVariables.ItemsUsedText + " the door to Crew Quarters");
            } else if (globalVariables.Language == "Russian") {
                textUpdateScript.ShowTranslation(globalVariables.ItemsUsedText + " на дверь в Кают-Компанию");
            }
        }
    }

    public void OnMouseDown() {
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

        if (globalVariables.Act == "Examine") {
            textUpdateScript.ShowTextOutput("Door back to the Crew Quarters");
        } else if (globalVariables.Act == "Use") {
            textUpdateScript.ShowTextOutput("Doors should be opened and not used");
            defineAllAudioScript.PlayVoiceover("vcoInteract__Dining_room_Doors_should_be_opened_and_not_used");
        } else if (globalVariables.Act == "Take") {
            genericPhraseScript.GenericPhrase();
        } else if (globalVariables.Act == "OpenClose") {
            getObjectScript.GetObjectRoom("areaDiningRoom", "imgDiningRoomCrewQuartersDoor").SetActive(false);
            Cursor.lockState = CursorLockMode.Locked;
            Cursor.visible = false;

            // The indexer assignment creates the CrewQuarters entry if it is missing and
            // overwrites it otherwise.
            globalVariables.CameFrom["CrewQuarters"] = "DiningRoom";

            defineAllAudioScript.PlaySoundOrVoice("sndDoorOpens");
            // The area switch is deferred to tmrDiningRoomCrewQuartersDoorOpening, which is called
            // by name, so the method name and this string must match.
            Invoke("tmrDiningRoomCrewQuartersDoorOpening", 0.5f);
        } else if (globalVariables.Act == "UseWith") {
            inventoryActions.GetUsedItem();
            genericPhraseScript.GenericPhrase();
        }
    }

    public void tmrDiningRoomCrewQuartersDoorOpening() {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventory = GameObject.Find("Inventory");
        GameObject commonSounds = GameObject.Find("Common_Sounds");
        GameObject areaObject = new GameObject();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        InventoryVisual inventoryVisual = inventory.GetComponent<InventoryVisual>();
        string areaToCheck = "areaCrewQuarters";
        string scriptToCheck = "AreaCrewQuartersMainScript";//other area

        // The last MediumAreas entry named areaCrewQuarters replaces the empty placeholder object.
        // That entry must carry AreaCrewQuartersMainScript, or areaScr is null when LoadMe is
        // called.
        foreach (GameObject area in areaContainerScript.MediumAreas)
        {
            if (area.name == areaToCheck)
            {
                areaObject = area;
            }
        }

        var globalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaCrewQuartersMainScript areaScr = areaObject.GetComponent<AreaCrewQuartersMainScript>();

        // The transition runs and the target area is active before LoadMe sets up its contents;
        // the inventory actions are reset last.
        areaContainerScript.AreaTransition();
        areaContainerScript.ActivateArea(areaToCheck);
        areaScr.LoadMe();
        inventoryVisual.ActionsReset();
    }
}
