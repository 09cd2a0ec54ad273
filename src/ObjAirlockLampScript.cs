/*
 * Handles the mouse on the airlock lamp spot, which reads as the emergency lamp or as an empty
 * spot depending on the AirlockLampPlaced story flag. Taking the lamp clears the flag, hides
 * imgAirlockLamp and adds itm_emergency_lamp to the inventory, or to the suit when SpacesuitOn is
 * set and suit_inventory is below 2. Using the lamp item on the spot works in two steps: the click
 * plays a voiceover and locks the cursor, and 1.2 s later a callback sets the flag, shows the
 * image and removes the item. Invoke calls these delayed methods by name.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI; //Needed for UI Components like Image
using UnityEngine.Video; //Needed for Video Components

public class ObjAirlockLampScript : MonoBehaviour {

    //--------------------------------------------------------Mouse Over----------------------------------------------// 
    public void OnMouseOver() {

        // This runs every frame while hovering, repeating all the lookups each time.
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

        //........................... TextUpdateScript
        if (globalVariables.Act == "Examine") {

            // Every Act below picks the lamp label or the empty-spot label from the same flag; an
            // unmatched Act changes nothing.
            if (booleansScript.CheckStoryElements("AirlockLampPlaced") == true) {
                textOutputItemScript.ShowTextOutput("Examine the lamp");
            } else {
                textOutputItemScript.ShowTextOutput("Examine the empty spot");
            }

        } else if (globalVariables.Act == "Use") {

            if (booleansScript.CheckStoryElements("AirlockLampPlaced") == true) {
                textOutputItemScript.ShowTextOutput("Use the lamp");
            } else {
                textOutputItemScript.ShowTextOutput("Use the empty spot");
            }

        } else if (globalVariables.Act == "Take") {

            if (booleansScript.CheckStoryElements("AirlockLampPlaced") == true) {
                textOutputItemScript.ShowTextOutput("Take the lamp");
            } else {
                textOutputItemScript.ShowTextOutput("Take the empty spot");
            }

        } else if (globalVariables.Act == "OpenClose") {

            if (booleansScript.CheckStoryElements("AirlockLampPlaced") == true) {
                textOutputItemScript.ShowTextOutput("Open the lamp");
            } else {
                textOutputItemScript.ShowTextOutput("Open the empty spot");
            }

        } else if (globalVariables.Act == "UseWith") {

            // Because hovering repeats every frame, GetUsedItem is called on each frame in UseWith
            // mode, before ItemsUsedText is read.
            inventoryActions.GetUsedItem(); //Move to function

            //........................... GlobalVariables
            if (globalVariables.Language == "English") {

                if (booleansScript.CheckStoryElements("AirlockLampPlaced") == true) {
                    textOutputItemScript.ShowTextOutput(globalVariables.ItemsUsedText + " the lamp");
                } else {
                    textOutputItemScript.ShowTextOutput(globalVariables.ItemsUsedText + " the empty spot");
                }

            } else if (globalVariables.Language == "Russian") {

                // Russian labels go through ShowTranslation; a Language other than English or
                // Russian shows no label.
                if (booleansScript.CheckStoryElements("AirlockLampPlaced") == true) {
                    textOutputItemScript.ShowTranslation(globalVariables.ItemsUsedText + " на лампу");
                } else {
                    textOutputItemScript.ShowTranslation(globalVariables.ItemsUsedText + " the пустое место");
                }
            }
        }
    }

    //--------------------------------------------------------Mouse Down----------------------------------------------// 
    public void OnMouseDown() {

        // ActionsReset is called only on the Take outcomes for a placed lamp and on both UseWith
        // outcomes; Examine, Use, OpenClose and taking an empty spot leave the actions as they
        // are.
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

            // Examine and Use only reply with text and a voiceover; neither changes any state.
            if (booleansScript.CheckStoryElements("AirlockLampPlaced") == true) {

                //........................... TextUpdateScript
                textOutputItemScript.ShowTextOutput("A lamp for emergency situations");

                    //VoiceOver
                    defineAllAudioScript.PlayVoiceover("vcoInteract__Airlock_A_lamp_for_emergency_situations");

            } else {

                //........................... TextUpdateScript
                textOutputItemScript.ShowTextOutput("Just a spot on the floor");
                    
                    //VoiceOver
                    defineAllAudioScript.PlayVoiceover("vcoInteract__Airlock_Just_a_spot_on_the_floor");

            }

        //........................... Act == "Use"
        } else if (globalVariables.Act == "Use") {

            if (booleansScript.CheckStoryElements("AirlockLampPlaced") == true) {

                //........................... TextUpdateScript
                textOutputItemScript.ShowTextOutput("I should take it first");

                    //VoiceOver
                    defineAllAudioScript.PlayVoiceover("vcoInteract__Airlock_I_should_take_it_first");

            } else {

                //........................... TextUpdateScript
                textOutputItemScript.ShowTextOutput("And what next? Using hole from doughnut?");

                    //VoiceOver
                    defineAllAudioScript.PlayVoiceover("vcoInteract__Airlock_And_what_next_Using_hole_from_doughnut");

            }


        //........................... Act == "Take"
        } else if (globalVariables.Act == "Take") {

            // Take has three outcomes. With no suit worn, the lamp goes to the normal inventory.
            // With a worn suit and suit_inventory below 2, it goes into the suit. With a worn suit
            // and 2 or more, it is refused. For example, suit_inventory 1 takes the lamp and 2
            // refuses it.
            if (booleansScript.CheckStoryElements("AirlockLampPlaced") == true) {

                if (booleansScript.CheckStoryElements("SpacesuitOn") == false) {

                    // The flag is cleared and the image hidden at once, before the sound and the
                    // delayed message, so the spot reads as empty straight away.
                    globalVariables.StoryElements.Remove("AirlockLampPlaced");  //AirlockLampPlaced
                    areaContainerGetObjectScript.GetObjectRoom("areaAirlock", "imgAirlockLamp").SetActive(false);

                    defineAllAudioScript.PlaySoundOrVoice("sndLampTake");
                    // LampTaken fires 0.1 s later and picks its message from SpacesuitOn at that
                    // moment.
                    Invoke("LampTaken", 0.1f);

                    //We only want this to take place on the last possible position.
                    inventoryActions.AddItemToInventory("itm_emergency_lamp"); //itm_emergency_lamp

                    // RefreshInventory follows the add so the new item is drawn.
                    inventoryVisual.RefreshInventory();
                    inventoryVisual.ActionsReset();

                } else if (globalVariables.suit_inventory < 2) {

                    // The suit path clears the flag and hides the image first, the same as the
                    // inventory path.
                    globalVariables.StoryElements.Remove("AirlockLampPlaced");  //AirlockLampPlaced
                    areaContainerGetObjectScript.GetObjectRoom("areaAirlock", "imgAirlockLamp").SetActive(false);

                    //.........................TextUpdateScript
                    textOutputItemScript.ShowTextOutput("I'll put lamp in my suit");
                    // On this path SpacesuitOn is set, so LampTaken shows this same suit message
                    // again 0.1 s later.
                    Invoke("LampTaken", 0.1f);

                    // The cursor stays locked and hidden until
                    // VcoInteract__Airlock_Ill_put_lamp_in_my_suitMediaEnded runs 1.2 s later.
                    Cursor.lockState = CursorLockMode.Locked; // For Game
                    Cursor.visible = false; // For Game

                    //VoiceOver
                    defineAllAudioScript.PlayVoiceover("vcoInteract__Airlock_Ill_put_lamp_in_my_suit");
                    // That callback plays the pick-up sound and releases the cursor; it is called
                    // by name, so the method name must match exactly.
                    Invoke("VcoInteract__Airlock_Ill_put_lamp_in_my_suitMediaEnded", 1.2f); //Not needed for videos for the time being.

                    //We only want this to take place on the last possible position.
                    inventoryActions.AddItemToSuit("itm_emergency_lamp"); //itm_emergency_lamp

                    inventoryVisual.RefreshInventory();
                    inventoryVisual.ActionsReset();

                } else {

                    //........................... TextUpdateScript
                    textOutputItemScript.ShowTextOutput("No room in this suit pockets");

                        //VoiceOver
                        defineAllAudioScript.PlayVoiceover("vcoInteract__Airlock_No_room_in_this_suit_pockets");

                    // Only ActionsReset runs here; the flag stays set and the lamp stays on the
                    // floor.
                    inventoryVisual.ActionsReset();

                }

            } else {

                //........................... TextUpdateScript
                textOutputItemScript.ShowTextOutput("I can't carry something non-existing!");

                    //VoiceOver
                    defineAllAudioScript.PlayVoiceover("vcoInteract__Airlock_I_cant_carry_something_non-existing");

            }

        //........................... Act == "OpenClose"
        } else if (globalVariables.Act == "OpenClose") {

            // OpenClose never changes state; it only replies according to the flag.
            if (booleansScript.CheckStoryElements("AirlockLampPlaced") == true) {

                //........................... TextUpdateScript
                textOutputItemScript.ShowTextOutput("I need to hold the lamp to try this");

                    //VoiceOver
                    defineAllAudioScript.PlayVoiceover("vcoInteract__Airlock_I_need_to_hold_the_lamp_to_try_this");

            } else {

                //........................... TextUpdateScript
                textOutputItemScript.ShowTextOutput("Open a hole in reality?");

                    //VoiceOver
                    defineAllAudioScript.PlayVoiceover("vcoInteract__Airlock_Open_a_hole_in_reality");

            }

        //........................... Act == "UseWith"
        } else if (globalVariables.Act == "UseWith") {

            // GetUsedItem is called before Item_Used is logged and compared.
            inventoryActions.GetUsedItem(); //Move to function

            Debug.Log("Item:" + globalVariables.Item_Used);

            // Either the item id or the display name is accepted as the lamp.
            if (globalVariables.Item_Used == "itm_emergency_lamp" || globalVariables.Item_Used == "Emergency Lamp") {

                //........................... TextUpdateScript
                textOutputItemScript.ShowTextOutput("Now this can help");

                //VoiceOver
                defineAllAudioScript.PlayVoiceover("vcoInteract__Airlock_Now_this_can_help");
                // The lamp is not placed yet; the flag, the image and the inventory change only
                // when this callback fires 1.2 s later.
                Invoke("vcoInteract__Airlock_Now_this_can_helpMediaEnded", 1.2f); //Not needed for videos for the time being.

                // The cursor is locked for the 1.2 s delay and unlocked again by the callback.
                Cursor.lockState = CursorLockMode.Locked; // For Game
                Cursor.visible = false; // For Game

                inventoryVisual.ActionsReset();


            } else {

                //........................... GenericPhrseScript
                genericPhraseScript.GenericPhrase();

                // Any other item gets the shared generic reply, and the spot stays empty.
                inventoryVisual.ActionsReset();
                
            }
        }
    }

    //-------------------------------VoiceOver When Grabbing Lamp----------------------------------
    public void VcoInteract__Airlock_Ill_put_lamp_in_my_suitMediaEnded() {
        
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

        // Delayed end of the suit pickup: the pick-up sound plays here, 1.2 s after the click, and
        // the cursor locked at the Take step is released.
        defineAllAudioScript.PlaySoundOrVoice("sndLampTake");

        Cursor.lockState = CursorLockMode.None; // For Game
        Cursor.visible = true; // For Game

    }

    //-------------------------------VoiceOver When Using Lamp----------------------------------
    public void vcoInteract__Airlock_Now_this_can_helpMediaEnded() {
            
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

        // Sets the flag that AreaAirlockMainScript treats as lighting the room and that
        // ObjAirlockDoorScript checks to refuse leaving without the lamp.
        globalVariables.StoryElements.Add("AirlockLampPlaced");

        areaContainerGetObjectScript.GetObjectRoom("areaAirlock", "imgAirlockLamp").SetActive(true);
        
        // The item is removed from wherever SpacesuitOn says it lives when the callback fires, not
        // when the click happened.
        if (booleansScript.CheckStoryElements("SpacesuitOn") == false) {
            inventoryActions.RemoveItemFromInventory("itm_emergency_lamp");
            // last_inventory is lowered by one only on this path; the suit path changes no counter
            // in this method.
            globalVariables.last_inventory -= 1;
            inventoryVisual.RefreshInventory();
        } else {
            inventoryActions.RemoveItemFromSuit("itm_emergency_lamp");
            inventoryVisual.RefreshInventory();
        }

        Cursor.lockState = CursorLockMode.None; // For Game
        Cursor.visible = true; // For Game

        defineAllAudioScript.PlaySoundOrVoice("sndLampPut");
    }

    /// <summary>
    /// Delayed message shown 0.1 s after a Take; it reads SpacesuitOn when it fires.
    /// </summary>
    public void LampTaken() {

        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventoryObject = GameObject.Find("Inventory");
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript areaContainerGetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textOutputItemScript = areaContainerGetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();

        if (booleansScript.CheckStoryElements("SpacesuitOn") == false) {
            textOutputItemScript.ShowTextOutput("Lamp goes back tome"); 
        } else {
            textOutputItemScript.ShowTextOutput("I'll put lamp in my suit"); 
        }
    }
}
