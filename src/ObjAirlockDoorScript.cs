/*
 * Handles the mouse on the airlock door. Hovering shows a verb-plus-door label for the current
 * Act, and a click answers with text and a voiceover or, for OpenClose, moves the player to the
 * lower deck. That move counts radiation-suit transitions kept in StoryElements and plays a death
 * video when the count reaches ten. Otherwise it hides the door image, plays the opening sound,
 * and half a second later tmrAirlockDoorOpening finds the areaLowerDeck container in
 * AreaContainerScript.MediumAreas, activates it and calls its LoadMe.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI; //Needed for UI Components like Image
using UnityEngine.Video; //Needed for Video Components

public class ObjAirlockDoorScript : MonoBehaviour {

    //--------------------------------------------------------Mouse Over----------------------------------------------// 
    public void OnMouseOver() {

        // OnMouseOver runs on every frame the pointer stays over the collider, so these lookups
        // and the label update repeat each frame.
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript areaContainerGetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textOutputItemScript = areaContainerGetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();

        //........................... TextUpdateScript
        if (globalVariables.Act == "Examine") {
            textOutputItemScript.ShowTextOutput("Examine the door");
        } else if (globalVariables.Act == "Use") {
            textOutputItemScript.ShowTextOutput("Use the door");
        } else if (globalVariables.Act == "Take") {
            textOutputItemScript.ShowTextOutput("Take the door");
        } else if (globalVariables.Act == "OpenClose") {
            textOutputItemScript.ShowTextOutput("Open the door");
        } else if (globalVariables.Act == "UseWith") {

            //........................... GlobalVariables
            if (globalVariables.Language == "English") {
                textOutputItemScript.ShowTextOutput(globalVariables.ItemsUsedText + " the door");
            } else if (globalVariables.Language == "Russian") {
                textOutputItemScript.ShowTranslation(globalVariables.ItemsUsedText + " на дверь");
            }
        }
    }

    //--------------------------------------------------------Mouse Down----------------------------------------------// 
    public void OnMouseDown() {

        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventoryObject = GameObject.Find("Inventory");
        GameObject commonSounds = GameObject.Find("Common_Sounds");
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript areaContainerGetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textOutputItemScript = areaContainerGetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript genericPhraseScript = areaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript defineAllAudioScript = commonSounds.GetComponent<DefineAllAudioScript>(); 
        InventoryVisual inventoryVisual = inventoryObject.GetComponent<InventoryVisual>();
        InventoryActions inventoryActions = inventoryObject.GetComponent<InventoryActions>();

        //........................... Act == "Examine"
        if (globalVariables.Act == "Examine") {

            // Unlike the image logic in AreaAirlockMainScript, this darkness test also requires
            // that itm_flashlight is not in the inventory, so holding the flashlight always
            // selects the lit replies.
            if (booleansScript.CheckIfItemInInventory("itm_flashlight") == false && booleansScript.HaveLightSource() == false && booleansScript.CheckStoryElements("ReactorFixed") == false  && booleansScript.CheckStoryElements("AirlockLampPlaced") == false) {

                //........................... TextUpdateScript
                textOutputItemScript.ShowTextOutput("It's a door");

                    //VoiceOver
                    defineAllAudioScript.PlayVoiceover("vcoInteract__Airlock_Its_a_door");

            } else {

                //........................... TextUpdateScript
                textOutputItemScript.ShowTextOutput("A door to the main hall of lower decks");
                
                    //VoiceOver
                    defineAllAudioScript.PlayVoiceover("vcoInteract__Airlock_A_door_to_the_main_hall_of_lower_decks");

            }


        //........................... Act == "Use"
        } else if (globalVariables.Act == "Use") {

            // The same four-part darkness test as Examine chooses between the dark and lit
            // replies.
            if (booleansScript.CheckIfItemInInventory("itm_flashlight") == false && booleansScript.HaveLightSource() == false && booleansScript.CheckStoryElements("ReactorFixed") == false  && booleansScript.CheckStoryElements("AirlockLampPlaced") == false) {

                //........................... TextUpdateScript
                textOutputItemScript.ShowTextOutput("Use door in darkness? I don't understand");

                    //VoiceOver
                    defineAllAudioScript.PlayVoiceover("vcoInteract__Airlock_Use_door_in_darkness_I_dont_understand");

            } else {

                //........................... TextUpdateScript
                textOutputItemScript.ShowTextOutput("It'll be smarter to open it");
                
                    //VoiceOver
                    defineAllAudioScript.PlayVoiceover("vcoInteract__Airlock_Itll_be_smarter_to_open_it");

            }



        //........................... Act == "Take"
        } else if (globalVariables.Act == "Take") {

            //........................... TextUpdateScript
            textOutputItemScript.ShowTextOutput("What? How?");

                //VoiceOver
                defineAllAudioScript.PlayVoiceover("vcoInteract__Airlock_What_How");



        //........................... Act == "OpenClose"
        } else if (globalVariables.Act == "OpenClose") {

            // While the lamp is placed and the reactor is not fixed, leaving is refused with a
            // reminder; once ReactorFixed is set, the door opens even with the lamp left behind.
            if (booleansScript.CheckStoryElements("AirlockLampPlaced") == true && booleansScript.CheckStoryElements("ReactorFixed") == false) {

                //........................... TextUpdateScript
                textOutputItemScript.ShowTextOutput("I better not forget the lamp");

                    //VoiceOver
                    defineAllAudioScript.PlayVoiceover("vcoInteract__Airlock_I_better_not_forget_the_lamp");

            } else {

                //........................... RadiationSuit
                if (booleansScript.CheckStoryElements("RadiationSuit" + globalVariables.RadiationTransitions.ToString()) == true) {
                    // The suit flag carries the transition count in its name. For example,
                    // RadiationTransitions 3 with "RadiationSuit3" present becomes 4, and
                    // "RadiationSuit3" is replaced by "RadiationSuit4". Without a flag matching
                    // the current count, the counter does not change.
                    globalVariables.StoryElements.Remove("RadiationSuit" + globalVariables.RadiationTransitions.ToString());
                    globalVariables.RadiationTransitions += 1;
                    globalVariables.StoryElements.Add("RadiationSuit" + globalVariables.RadiationTransitions.ToString());
                }

                //........................... RadiationTransitions Death
                if (globalVariables.RadiationTransitions == 10) { // Start Death
                    // The main area is deactivated and the video area activated before the video
                    // is started.
                    areaContainerScript.DeactivateArea("areaMain"); // Kill Decontamination room
                    areaContainerScript.ActivateArea("areaVideo");
                    // The video's own script gets started = true before PlayVideo is called on it.
                    areaContainerScript.GetVideo("movDeathRadiationLongSixDoor").GetComponent<MovDeathRadiationLongSixDoorScript>().started = true;
                    areaContainerScript.PlayVideo("movDeathRadiationLongSixDoor");
                } else { // Continue with transition (ie. Normal movement)

                    // The cursor is locked and hidden for the opening delay and is not restored by
                    // this script; AreaAirlockMainScript.tmrAirlockDoorClosing is one place that
                    // unlocks it.
                    Cursor.lockState = CursorLockMode.Locked; // For Game
                    Cursor.visible = false; // For Game

                    //Remember Where we came from
                    globalVariables.CameFrom["LowerDeck"] = "Airlock";

                    // The door image for the current lighting is hidden so the door looks open,
                    // using the same flashlight-inclusive test as the replies above.
                    if (booleansScript.CheckIfItemInInventory("itm_flashlight") == false && booleansScript.HaveLightSource() == false && booleansScript.CheckStoryElements("ReactorFixed") == false && booleansScript.CheckStoryElements("AirlockLampPlaced") == false) {
                        areaContainerGetObjectScript.GetObjectRoom("areaAirlock", "imgAirlock_Dark_Door").SetActive(false);
                    } else {
                        areaContainerGetObjectScript.GetObjectRoom("areaAirlock", "imgAirlock_Light_Door").SetActive(false);
                    }

                    defineAllAudioScript.PlaySoundOrVoice("sndGlobal_Lower_deck_door_opens");

                    // tmrAirlockDoorOpening is called by name 0.5 s later, after the opening sound
                    // has started; until then the airlock area stays active.
                    Invoke("tmrAirlockDoorOpening", 0.5f);
                }
            }


        //........................... Act == "UseWith"
        } else if (globalVariables.Act == "UseWith") {

            // GetUsedItem is called before the reply, but the reply chosen below does not depend
            // on which item was used.
            inventoryActions.GetUsedItem(); //Move to function

            if (booleansScript.CheckIfItemInInventory("itm_flashlight") == false && booleansScript.HaveLightSource() == false && booleansScript.CheckStoryElements("ReactorFixed") == false  && booleansScript.CheckStoryElements("AirlockLampPlaced") == false) {
                //........................... TextUpdateScript
                textOutputItemScript.ShowTextOutput("Too dark for that");

                    //VoiceOver
                    defineAllAudioScript.PlayVoiceover("vcoInteract__Airlock_Too_dark_for_that");

            } else {

                //........................... TextUpdateScript
                textOutputItemScript.ShowTextOutput("I don't need to do anything with the door, why bother");

                    //VoiceOver
                    defineAllAudioScript.PlayVoiceover("vcoInteract__Airlock_I_dont_need_to_do_anything_with_the_door_why_bother");

            }

        }

        // This runs after every Act branch, including an unmatched Act, and before the delayed
        // transition fires.
        inventoryVisual.ActionsReset();

    }

    /// <summary>
    /// Delayed second half of the OpenClose transition, which finds, activates and loads the lower
    /// deck.
    /// </summary>
    public void tmrAirlockDoorOpening() {

        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventoryObject = GameObject.Find("Inventory");
        GameObject commonSounds = GameObject.Find("Common_Sounds");
        // This empty object is only a starting value; the loop replaces it when a container named
        // areaLowerDeck is found.
        GameObject areaLowerDeckGO = new GameObject();

        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        InventoryVisual inventoryVisual = inventoryObject.GetComponent<InventoryVisual>();

        //Prepare destination
        string areaName = "areaLowerDeck";

        // The loop does not stop at a match, so if several containers share the name, the last one
        // wins.
        foreach(GameObject container in areaContainerScript.MediumAreas) { //Cycles through GameObjects containers
            if(container.name == areaName) { //Looks for the name of the argument we're passing
                areaLowerDeckGO = container;
            }
        }

        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaLowerDeckMainScript lowerDeckScript = areaLowerDeckGO.GetComponent<AreaLowerDeckMainScript>();

        // AreaTransition runs first, then the lower deck is activated, and only then is its LoadMe
        // called, so LoadMe works on an area that is already active.
        areaContainerScript.AreaTransition();
        areaContainerScript.ActivateArea(areaName);
        lowerDeckScript.LoadMe();
        inventoryVisual.ActionsReset();
    }
}
