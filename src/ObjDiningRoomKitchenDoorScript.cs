using UnityEngine;

public class ObjDiningRoomKitchenDoorScript : MonoBehaviour {

    public void OnMouseOver() {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();

        // Labels for the first four verbs are English only; the UseWith label follows the same
        // language split as the crew quarters door.
        if (globalVariables.Act == "Examine") {
            textUpdateScript.ShowTextOutput("Examine the door to Kitchen");
        } else if (globalVariables.Act == "Use") {
            textUpdateScript.ShowTextOutput("Use the door to Kitchen");
        } else if (globalVariables.Act == "Take") {
            textUpdateScript.ShowTextOutput("Take the door to Kitchen");
        } else if (globalVariables.Act == "OpenClose") {
            textUpdateScript.ShowTextOutput("Open the door to Kitchen");
        } else if (globalVariables.Act == "UseWith") {
            if (globalVariables.Language == "English") {
                textUpdateScript.ShowTextOutput(globalVariables.ItemsUsedText + " the door to Kitchen");
            } else if (globalVariables.Language == "Russian") {
                textUpdateScript.ShowTranslation(globalVariables.ItemsUsedText + " на дверь на Кухню");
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
            textUpdateScript.ShowTextOutput("This leads to the Kitchen");
            defineAllAudioScript.PlayVoiceover("vcoInteract_DiningRoom_This_leads_to_the_Kitchen");
        } else if (globalVariables.Act == "Use") {
            textUpdateScript.ShowTextOutput("Better to open");
            defineAllAudioScript.PlayVoiceover("vcoInteract__Dining_room_Better_to_open");
        } else if (globalVariables.Act == "Take") {
            // Take gives a fixed reply here rather than calling GenericPhraseScript.GenericPhrase.
            textUpdateScript.ShowTextOutput("Impossible");
        } else if (globalVariables.Act == "OpenClose") {
            // The agreement check takes priority, so while it returns true the door never opens,
            // even if RupaIsDead is also set.
            if (areaContainerScript.CheckAgreedSaveRupa())
            {
                Debug.Log("Rupa2");
                // i runs from 0 to 30, removing 31 keys, AgreedSaveRupa0 through AgreedSaveRupa30.
                for (int i = 0; i < 31; i++)
                {
                    string conversationVariable = "AgreedSaveRupa" + i;
                    globalVariables.StoryElements.Remove(conversationVariable);
                }

                GameObject conversations = GameObject.Find("Conversations");
                LoadPhraseClass loadPhraseClass = conversations.GetComponent<LoadPhraseClass>();
                ConversationRupaMain conversationScript = conversations.GetComponent<ConversationRupaMain>();
                // The Rupa text is defined first; then StartConversation opens
                // areaConversationRupa with the key "10" and the shared RupaConversation data.
                conversationScript.DefineRupaTextConversation();
                loadPhraseClass.StartConversation("areaConversationRupa", "10", globalVariables.RupaConversation);
            }
            else if (booleansScript.CheckStoryElements("RupaIsDead"))
            {
                // RupaIsGone is added on every opening that reaches this branch, and the kitchen's
                // CameFrom entry then records the dining room as the origin.
                globalVariables.StoryElements.Add("RupaIsGone");
                getObjectScript.GetObjectRoom("areaDiningRoom", "imgDiningRoomKitchenDoor").SetActive(false);
                Cursor.lockState = CursorLockMode.Locked;
                Cursor.visible = false;

                globalVariables.CameFrom["Kitchen"] = "DiningRoom";

                defineAllAudioScript.PlaySoundOrVoice("sndDoorOpens");
                // The method name string must match tmrDiningRoomKitchenDoorOpening exactly, since
                // Invoke looks it up at run time.
                Invoke("tmrDiningRoomKitchenDoorOpening", 0.5f);
            }
            else
            {
                // Reached when neither the agreement check nor RupaIsDead holds.
                textUpdateScript.ShowTextOutput("It seems to be locked from another side");
                defineAllAudioScript.PlayVoiceover("vcoInteract_CrewQuarters_It_seems_to_be_locked_from_another_side");
            }
        } else if (globalVariables.Act == "UseWith") {
            inventoryActions.GetUsedItem();
            genericPhraseScript.GenericPhrase();
        }
    }

    public void tmrDiningRoomKitchenDoorOpening() {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventory = GameObject.Find("Inventory");
        GameObject commonSounds = GameObject.Find("Common_Sounds");
        GameObject areaObject = new GameObject();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        InventoryVisual inventoryVisual = inventory.GetComponent<InventoryVisual>();
        string areaToCheck = "areaKitchen";
        string scriptToCheck = "AreaKitchenMainScript";//other area

        // As with the crew quarters door, the last MediumAreas entry named areaKitchen is used,
        // and it must carry AreaKitchenMainScript for LoadMe to be called.
        foreach (GameObject area in areaContainerScript.MediumAreas)
        {
            if (area.name == areaToCheck)
            {
                areaObject = area;
            }
        }

        var globalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaKitchenMainScript areaScr = areaObject.GetComponent<AreaKitchenMainScript>();

        // Order: run the transition, activate the kitchen area, load its contents, then reset the
        // inventory actions.
        areaContainerScript.AreaTransition();
        areaContainerScript.ActivateArea(areaToCheck);
        areaScr.LoadMe();
        inventoryVisual.ActionsReset();
    }
}
