/*
 * Handles the hibernation room's computer console, which has two states chosen by the
 * hybernation_console_on story flag. While it is off, most verbs and items only produce text and
 * voiceover. Using the cable item plays a cutscene chosen by PeriDressed, sets the flag, uses up
 * the cable and swaps the console images. While it is on, Use starts the hibernation conversation
 * until HibernationMiddleDoorUnlocked is set, and the other verbs give fixed replies. OnMouseOver
 * only builds the hover label from the current verb.
 */
using UnityEngine;

public class ObjHibernation1ConsoleScript : MonoBehaviour {

    public void OnMouseOver () {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globalVariablesScript = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();

        // Form the text when hovering over the object
        if(globalVariablesScript.Act == "Examine") {
            textUpdateScript.ShowTextOutput("Examine the computer console");
        }
        else if(globalVariablesScript.Act == "Use") {
            textUpdateScript.ShowTextOutput("Use the computer console");
        }
        else if(globalVariablesScript.Act == "Take") {
            textUpdateScript.ShowTextOutput("Take the computer console");
        }
        else if(globalVariablesScript.Act == "OpenClose") {
            textUpdateScript.ShowTextOutput("Open the computer console");
        }
        else if(globalVariablesScript.Act == "UseWith") {

            // If language is English, use in English
            if(globalVariablesScript.Language == "English") {
                textUpdateScript.ShowTextOutput(globalVariablesScript.ItemsUsedText + " the computer console");
            }
            // If language is Russian, use in Russian
            else if(globalVariablesScript.Language == "Russian") {
                textUpdateScript.ShowTranslation(globalVariablesScript.ItemsUsedText + " на компьютерную консоль");
            }
        }
    }

    // Perform the actions
    public void OnMouseDown () {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventory = GameObject.Find("Inventory");
        GameObject common_sounds = GameObject.Find("Common_Sounds");

        GlobalVariables globalVariablesScript = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript genericPhraseScript = areaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript defineAllAudioScript = common_sounds.GetComponent<DefineAllAudioScript>();
        InventoryActions inventoryActionsScript = inventory.GetComponent<InventoryActions>();
        InventoryVisual inventoryVisualScript = inventory.GetComponent<InventoryVisual>();

        // Switched off object
        if(booleansScript.CheckStoryElements("hybernation_console_on") == false) {

            // Perform the action on the object based on the state of the object
            if(globalVariablesScript.Act == "Examine") {
                textUpdateScript.ShowTextOutput("A computer console, dark and dead");
                defineAllAudioScript.PlayVoiceover("vcoInteract__Hibernation Room_A computor console dark and dead");
            }
            else if(globalVariablesScript.Act == "Use") {
                textUpdateScript.ShowTextOutput("Its not working");
                defineAllAudioScript.PlayVoiceover("vcoInteract__Hibernation Room_its not working");
            }
            else if(globalVariablesScript.Act == "Take") {
                textUpdateScript.ShowTextOutput("Its firmly attached to the wall");
                defineAllAudioScript.PlayVoiceover("vcoInteract__Hibernation Room_its firmly attached to the wall");
            }
            else if(globalVariablesScript.Act == "OpenClose") {
                textUpdateScript.ShowTextOutput("I can't do that with my bare hands. And don't plan either");
                defineAllAudioScript.PlayVoiceover("vcoInteract__Hibernation Room_I cant do that with my bare hands and dont plan either");
            }
            else if(globalVariablesScript.Act == "UseWith") {
                // Get the item used as objects are not unique
                inventoryActionsScript.GetUsedItem();

                // For some received items, there is a unique action
                if(globalVariablesScript.Item_Used == "itm_towel") {
                    textUpdateScript.ShowTextOutput("There is no dust to Remove");
                    defineAllAudioScript.PlayVoiceover("vcoInteract__Hibernation Room_there is no dust to Remove");
                }
                else if(globalVariablesScript.Item_Used == "itm_wet_towel") {
                    textUpdateScript.ShowTextOutput("No, it can be damaged from water");
                    defineAllAudioScript.PlayVoiceover("vcoInteract__Hibernation Room_No it can be damaged from water");
                }
                else if(globalVariablesScript.Item_Used == "itm_blood") {
                    textUpdateScript.ShowTextOutput("Why?");
                    defineAllAudioScript.PlayVoiceover("vcoRepeated_Why");
                }
                else if(globalVariablesScript.Item_Used == "itm_glass") {
                    textUpdateScript.ShowTextOutput("I could try to unscrew the lid, but I don't think it will help");
                    defineAllAudioScript.PlayVoiceover("vcoInteract__Hibernation Room_I could try to unscrew the lid but I dont think it would help");
                }
                else if(globalVariablesScript.Item_Used == "itm_soap") {
                    textUpdateScript.ShowTextOutput("It's already clean");
                    defineAllAudioScript.PlayVoiceover("vcoInteract__Hibernation Room_Its already clean");
                }
                else if(globalVariablesScript.Item_Used == "itm_hair") {
                    textUpdateScript.ShowTextOutput("Bad idea");
                    defineAllAudioScript.PlayVoiceover("vcoRepeated_Bad_idea");
                }
                else if(globalVariablesScript.Item_Used == "itm_book_edda") {
                    textUpdateScript.ShowTextOutput("I see no logic here");
                    defineAllAudioScript.PlayVoiceover("vcoRepeated_I_see_no_logic_here");
                }
                else if(globalVariablesScript.Item_Used == "itm_book_odyssey") {
                    textUpdateScript.ShowTextOutput("I prefer not to");
                    defineAllAudioScript.PlayVoiceover("vcoRepeated_I_prefer_not_to");
                }
                else if(globalVariablesScript.Item_Used == "itm_crowbar") {
                    textUpdateScript.ShowTextOutput("No! If I break it, I'll never open this door");
                    defineAllAudioScript.PlayVoiceover("vcoInteract__Hibernation Room_No if I break it ill never open this door");
                }
                else if(globalVariablesScript.Item_Used == "itm_toolbox") {
                    textUpdateScript.ShowTextOutput("I really don't believe that dismantling this might help me");
                    defineAllAudioScript.PlayVoiceover("vcoInteract__Hibernation Room_I really dont believe that dismantaling this with help me");
                }
                // The cable switches the console on
                else if(globalVariablesScript.Item_Used == "itm_cable") {
                    // The Conversations object holds ConversationHibernationMain. Its conversation
                    // text is defined in both branches before the video starts.
                    GameObject conversations = GameObject.Find("Conversations");
                    ConversationHibernationMain conversationHibernationMainScript = conversations.GetComponent<ConversationHibernationMain>();

                    // Check if Peri should be dressed or not
                    if(booleansScript.CheckStoryElements("PeriDressed") == true) {
                        areaContainerScript.DeactivateArea("areaMain");
                        areaContainerScript.ActivateArea("areaVideo");

                        // The conversation text is defined before the video starts.
                        conversationHibernationMainScript.DefineHibernationTextConversation();
                        MovComputer_dressedScript movComputer_dressedScript = areaContainerScript.GetVideo("movComputer_dressed").GetComponent<MovComputer_dressedScript>();
                        // started must be true before PlayVideo. The video script's end handler,
                        // called eight seconds after its Start, then closes the video and shows
                        // areaMain and areaHibernation1. With started false, that handler does
                        // nothing.
                        movComputer_dressedScript.started = true;
                        areaContainerScript.PlayVideo("movComputer_dressed");
                        GameObject imgPeriDressedUsed = getObjectScript.GetObjectConversation("areaConversationHibernation", "imgPeriDressed");
                        imgPeriDressedUsed.SetActive(true);
                        GameObject imgPeriUnDressedUsed = getObjectScript.GetObjectConversation("areaConversationHibernation", "imgPeriUnDressed");
                        imgPeriUnDressedUsed.SetActive(false);
                    }
                    else {
                        areaContainerScript.DeactivateArea("areaMain");
                        areaContainerScript.ActivateArea("areaVideo");

                        conversationHibernationMainScript.DefineHibernationTextConversation();
                        MovComputer_underwearScript movComputer_underwearScript = areaContainerScript.GetVideo("movComputer_underwear").GetComponent<MovComputer_underwearScript>();
                        // Same order as the dressed branch: started is set before PlayVideo so the
                        // end handler returns to the room.
                        movComputer_underwearScript.started = true;
                        areaContainerScript.PlayVideo("movComputer_underwear");
                        GameObject imgPeriDressedUsed = getObjectScript.GetObjectConversation("areaConversationHibernation", "imgPeriDressed");
                        imgPeriDressedUsed.SetActive(false);
                        GameObject imgPeriUnDressedUsed = getObjectScript.GetObjectConversation("areaConversationHibernation", "imgPeriUnDressed");
                        imgPeriUnDressedUsed.SetActive(true);
                    }
                    // Once the flag is added, the next click takes the switched-on branch, and
                    // LoadMe in AreaHibernation1MainScript shows the on image on later visits.
                    // This code runs only while the flag is absent, so it is never added twice.
                    globalVariablesScript.StoryElements.Add("hybernation_console_on");
                    // The cable is used up: it is removed from the inventory and last_inventory is
                    // lowered by one to match. The inventory layer and view are then refreshed and
                    // the actions reset.
                    inventoryActionsScript.RemoveItemFromInventory("itm_cable");
                    globalVariablesScript.last_inventory--;
                    inventoryActionsScript.UpdateLayer();
                    inventoryVisualScript.RefreshInventory();
                    inventoryVisualScript.ActionsReset();
                    // LoadMe sets the console images only when the room loads, so without this
                    // swap the off image would stay until the next load.
                    GameObject imgHibernation1ConsoleOffUsed = getObjectScript.GetObjectRoom("areaHibernation1", "imgHibernation1ConsoleOff");
                    imgHibernation1ConsoleOffUsed.SetActive(false);
                    GameObject imgHibernation1ConsoleOnUsed = getObjectScript.GetObjectRoom("areaHibernation1", "imgHibernation1ConsoleOn");
                    imgHibernation1ConsoleOnUsed.SetActive(true);
                }
                else if(globalVariablesScript.Item_Used == "itm_book_electronics") {
                    textUpdateScript.ShowTextOutput("Nah");
                    defineAllAudioScript.PlayVoiceover("vcoRepeated_Nah");
                }
                else if(globalVariablesScript.Item_Used == "itm_repair_disc") {
                    textUpdateScript.ShowTextOutput("I don't need to");
                    defineAllAudioScript.PlayVoiceover("vcoRepeated_I_dont_need_to");
                }
                else if(globalVariablesScript.Item_Used == "itm_gloves") {
                    textUpdateScript.ShowTextOutput("Silly idea");
                    defineAllAudioScript.PlayVoiceover("vcoRepeated_Silly_idea");
                }
                else if(globalVariablesScript.Item_Used == "itm_sandwich") {
                    textUpdateScript.ShowTextOutput("Nuh-uh");
                    defineAllAudioScript.PlayVoiceover("vcoRepeated_Nuh_uh");
                }
                // For all other uses, there is a generic phrase
                else {
                    // Any item not named in this chain gets GenericPhrase.
                    genericPhraseScript.GenericPhrase();
                }
            }
        }

        // Switched on object
        else if(booleansScript.CheckStoryElements("hybernation_console_on") == true) {
            // In the on state, Examine, Take and OpenClose still give fixed replies, and Take
            // reuses the off-state line and clip.
            if(globalVariablesScript.Act == "Examine") {
                textUpdateScript.ShowTextOutput("A computer console, now its lights are on");
                defineAllAudioScript.PlayVoiceover("vcoInteract__Hibernation Room_a computer console now lights are on");
            }
            else if(globalVariablesScript.Act == "Use") {
                // Use opens the hibernation conversation only until HibernationMiddleDoorUnlocked
                // is set, which nothing in this script sets. After that flag exists, Use prints
                // one line with no voiceover.
                if(booleansScript.CheckStoryElements("HibernationMiddleDoorUnlocked") == false) {
                    GameObject conversations = GameObject.Find("Conversations");
                    LoadPhraseClass loadPhraseClassScript = conversations.GetComponent<LoadPhraseClass>();
                    // The conversation text is defined first. StartConversation then gets
                    // areaConversationHibernation, start node "0" and
                    // globalVariablesScript.HibernationConversation.
                    conversations.GetComponent<ConversationHibernationMain>().DefineHibernationTextConversation();

                    loadPhraseClassScript.StartConversation("areaConversationHibernation", "0", globalVariablesScript.HibernationConversation);
                }
                else {
                    textUpdateScript.ShowTextOutput("I no longer need to use it");
                }
            }
            else if(globalVariablesScript.Act == "Take") {
                textUpdateScript.ShowTextOutput("Its firmly attached to the wall");
                defineAllAudioScript.PlayVoiceover("vcoInteract__Hibernation Room_its firmly attached to the wall");
            }
            else if(globalVariablesScript.Act == "OpenClose") {
                textUpdateScript.ShowTextOutput("Its finally operational, there is no need to check inside it");
                defineAllAudioScript.PlayVoiceover("vcoInteract__Hibernation Room_its finally operational no need to check inside it");
            }

            else if(globalVariablesScript.Act == "UseWith") {
                inventoryActionsScript.GetUsedItem();
                // The on-state list is shorter than the off-state one. The cable, electronics
                // book, repair disc, gloves and sandwich are not named here, so in this state they
                // fall through to GenericPhrase. Glass, hair, both books, crowbar and toolbox get
                // replies that differ from the off state.
                if(globalVariablesScript.Item_Used == "itm_towel") {
                    textUpdateScript.ShowTextOutput("There is no dust to Remove");
                    defineAllAudioScript.PlayVoiceover("vcoInteract__Hibernation Room_there is no dust to Remove");
                }
                else if(globalVariablesScript.Item_Used == "itm_wet_towel") {
                    textUpdateScript.ShowTextOutput("No, it can be damaged from water");
                    defineAllAudioScript.PlayVoiceover("vcoInteract__Hibernation Room_No it can be damaged from water");
                }
                else if(globalVariablesScript.Item_Used == "itm_blood") {
                    textUpdateScript.ShowTextOutput("Why?");
                    defineAllAudioScript.PlayVoiceover("vcoRepeated_Why");
                }
                else if(globalVariablesScript.Item_Used == "itm_glass") {
                    textUpdateScript.ShowTextOutput("Its on, there is no need to unscrew the lid");
                    defineAllAudioScript.PlayVoiceover("vcoInteract__Hibernation Room_its on there is no need to unscrew the lid");
                }
                else if(globalVariablesScript.Item_Used == "itm_soap") {
                    textUpdateScript.ShowTextOutput("It's already clean");
                    defineAllAudioScript.PlayVoiceover("vcoInteract__Hibernation Room_Its already clean");
                }
                else if(globalVariablesScript.Item_Used == "itm_hair") {
                    textUpdateScript.ShowTextOutput("Bad plan");
                    defineAllAudioScript.PlayVoiceover("vcoRepeated_Bad_plan");
                }
                else if(globalVariablesScript.Item_Used == "itm_book_edda") {
                    textUpdateScript.ShowTextOutput("It doesn't seem interested");
                    defineAllAudioScript.PlayVoiceover("vcoInteract__Hibernation Room_it doesnt seem interested");
                }
                else if(globalVariablesScript.Item_Used == "itm_book_odyssey") {
                    textUpdateScript.ShowTextOutput("It doesn't seem interested");
                    defineAllAudioScript.PlayVoiceover("vcoInteract__Hibernation Room_it doesnt seem interested");
                }
                else if(globalVariablesScript.Item_Used == "itm_crowbar") {
                    textUpdateScript.ShowTextOutput("I don't want to break it");
                    defineAllAudioScript.PlayVoiceover("vcoInteract__Hibernation Room_I dont want to break it");
                }
                else if(globalVariablesScript.Item_Used == "itm_toolbox") {
                    textUpdateScript.ShowTextOutput("It's on, no need to tamper with it further");
                    defineAllAudioScript.PlayVoiceover("vcoInteract__Hibernation Room_its on no need to tamper with it further");
                }
                // For all other uses, there is a generic phrase
                else {
                    // Any item not named in this on-state chain gets GenericPhrase.
                    genericPhraseScript.GenericPhrase();
                }
            }
        }
    }
}
