/*
 * Drives the reactor-room device that can hold the emergency lamp. Hover labels switch from a
 * strange device to the emergency lamp once ReactorLampPlaced is set. Clicks refuse every verb
 * while the room is dark. Once the room is lit, using the lamp item on the device sets
 * ReactorLampPlaced, shows the lamp sprite and removes the lamp from the inventory or suit, and
 * Take reverses this. Helpers reached through Invoke play the placing and taking sounds and repeat
 * the take line after a short delay.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class ObjReactorRoomDeviceScript : MonoBehaviour
{

    /// <summary>
    /// Labels depend only on ReactorLampPlaced and Act, not on lighting, so the hover text names
    /// the device even when a click would answer that it cannot be seen.
    /// </summary>
    public void OnMouseOver()
        {
            GameObject areaContainer = GameObject.Find("areaContainer");
            GlobalVariables myVariables = areaContainer.GetComponent<GlobalVariables>();
            AreaContainerScript areaRoom = areaContainer.GetComponent<AreaContainerScript>();
            GetObjectScript areaObject = areaContainer.GetComponent<GetObjectScript>();
            TextUpdateScript textOutput = areaObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
            BooleansScript booleans = areaContainer.GetComponent<BooleansScript>();

            // The flag is read on every hover, so the label changes as soon as the lamp is placed
            // or taken.
            if(!booleans.CheckStoryElements("ReactorLampPlaced"))
            {
                if(myVariables.Act == "Examine")
                {
                    textOutput.ShowTextOutput("Examine the strange device");
                }
                else if (myVariables.Act == "Use")
                {
                    textOutput.ShowTextOutput("Use the strange device");
                }
                else if (myVariables.Act == "Take")
                {
                    textOutput.ShowTextOutput("Take the strange device");
                }
                else if (myVariables.Act == "OpenClose")
                {
                    textOutput.ShowTextOutput("Open the strange device");
                }
                else if (myVariables.Act == "UseWith")
                {
                    // Only English and Russian produce a UseWith label; the Russian text goes
                    // through ShowTranslation instead of ShowTextOutput.
                    if(myVariables.Language == "English")
                    {
                        textOutput.ShowTextOutput(myVariables.ItemsUsedText + " the strange device");
                    }
                    else if(myVariables.Language == "Russian")
                    {
                        textOutput.ShowTranslation(myVariables.ItemsUsedText + "на странный прибор");
                    }
                }
            }
            else
            {
                 if(myVariables.Act == "Examine")
                {
                    textOutput.ShowTextOutput("Examine the emergency lamp");
                }
                else if (myVariables.Act == "Use")
                {
                    textOutput.ShowTextOutput("Use the emergency lamp");
                }
                else if (myVariables.Act == "Take")
                {
                    textOutput.ShowTextOutput("Take the emergency lamp");
                }
                else if (myVariables.Act == "OpenClose")
                {
                    textOutput.ShowTextOutput("Open the emergency lamp");
                }
                else if (myVariables.Act == "UseWith")
                {
                    if(myVariables.Language == "English")
                    {
                        textOutput.ShowTextOutput(myVariables.ItemsUsedText + " the emergency lamp");
                    }
                    else if(myVariables.Language == "Russian")
                    {
                        textOutput.ShowTranslation(myVariables.ItemsUsedText + "на лампу для экстренных ситуаций");
                    }
                }
            }

        }
    /// <summary>
    /// Components are resolved by name on every click, so areaContainer, Inventory and
    /// Common_Sounds must exist whenever the device is clicked.
    /// </summary>
    public void OnMouseDown()
        {
            GameObject areaContainer = GameObject.Find("areaContainer");
            GameObject Inventory = GameObject.Find("Inventory");
            GameObject Sounds = GameObject.Find("Common_Sounds");
            GlobalVariables myVariables = areaContainer.GetComponent<GlobalVariables>();
            AreaContainerScript areaRoom = areaContainer.GetComponent<AreaContainerScript>();
            GetObjectScript areaObject = areaContainer.GetComponent<GetObjectScript>();
            TextUpdateScript textOutput = areaObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
            BooleansScript booleans = areaContainer.GetComponent<BooleansScript>();
            GenericPhraseScript genPhrases = areaContainer.GetComponent<GenericPhraseScript>();
            DefineAllAudioScript allSounds = Sounds.GetComponent<DefineAllAudioScript>();
            InventoryVisual itmVisual = Inventory.GetComponent<InventoryVisual>();
            InventoryActions itmActions = Inventory.GetComponent<InventoryActions>();

            // This is the same three-part darkness test LoadMe uses, in a different order, and all
            // three parts must hold for the refusals to run. Example: reactor not fixed and no
            // light source, but lamp placed, sends the click to the lit branch.
            if(!booleans.HaveLightSource() && !booleans.CheckStoryElements("ReactorFixed") && !booleans.CheckStoryElements("ReactorLampPlaced"))
            {
                if(myVariables.Act == "Examine")
                {
                    textOutput.ShowTextOutput("I barely see it");
                    allSounds.PlayVoiceover("vcoInteract__ReactorRoom_I_barely_see_it");
                }
                else if(myVariables.Act == "Use")
                {
                    textOutput.ShowTextOutput("Impossible - unless I find some light");
                    allSounds.PlayVoiceover("vcoInteract__ReactorRoom_Impossible_unless_I_find_some_light");
                }
                else if(myVariables.Act == "Take")
                {
                    textOutput.ShowTextOutput("Take what? I won't even know what I am picking");
                    allSounds.PlayVoiceover("vcoInteract__ReactorRoom_Take_what_I_wont_even_know_what_I_am_picking");
                }
                else if(myVariables.Act == "OpenClose")
                {
                    textOutput.ShowTextOutput("Open which part of it exactly? I can't distinguish");
                    allSounds.PlayVoiceover("vcoInteract__ReactorRoom_Open_which_part_of_it_exactly_I_cant_distinguish");
                }
                else if(myVariables.Act == "UseWith")
                {
                    // GetUsedItem runs here as in the lit branch, but the reply is the same
                    // whichever item was used.
                    itmActions.GetUsedItem();
                    textOutput.ShowTextOutput("I must lighten it up first");
                    allSounds.PlayVoiceover("vcoInteract__ReactorRoom_I_must_light_it_up_first");
                }

            }
            else
            {
                // Lit replies split on ReactorLampPlaced: with the lamp in place the device
                // answers as the lamp, otherwise as an unknown machine.
                if(myVariables.Act == "Examine")
                {
                    if(booleans.CheckStoryElements("ReactorLampPlaced"))
                    {
                        textOutput.ShowTextOutput("I put my emergency lamp here");
                        allSounds.PlayVoiceover("vcoInteract__ReactorRoom_I_put_my_emergency_lamp_here");
                    }
                    else
                    {
                        textOutput.ShowTextOutput("I have no clue what it can be");
                        allSounds.PlayVoiceover("vcoInteract_ReactorRoom_I_have_no_clue_what_can_it_be");
                    }
                }
                else if (myVariables.Act == "Use")
                {
                    if(booleans.CheckStoryElements("ReactorLampPlaced"))
                    {
                        textOutput.ShowTextOutput("The lamp is already lit");
                        allSounds.PlayVoiceover("vcoInteract__ReactorRoom_The_lamp_is_already_lit");
                    }
                    else
                    {
                        textOutput.ShowTextOutput("I have no clue how to use it");
                        allSounds.PlayVoiceover("vcoInteract__ReactorRoom_I_have_no_clue_how_to_use_it");
                    }
                }
                else if (myVariables.Act == "Take")
                {
                    // Only a placed lamp can be taken. Without the suit it goes to the regular
                    // inventory with no capacity check here. With the suit it goes in only while
                    // suit_inventory is below 2. Example: suit_inventory 1 accepts it, while 2
                    // refuses and the lamp stays placed.
                    if(booleans.CheckStoryElements("ReactorLampPlaced"))
                    {
                        if(!booleans.CheckStoryElements("SpacesuitOn"))
                        {
                            // Clearing the flag and hiding the lamp sprite is the only room update
                            // here; backdrops that depend on ReactorLampPlaced are recomputed by
                            // LoadMe when it next runs.
                            myVariables.StoryElements.Remove("ReactorLampPlaced");
                            areaObject.GetObjectRoom("areaReactor", "imgReactor_Light_Lamp").SetActive(false);
                            textOutput.ShowTextOutput("I'll take my lamp back");
                            allSounds.PlayVoiceover("vcoInteract__ReactorRoom_Ill_take_my_lamp_back");
                            // The take sound is delayed 1.5 s to follow the voice line, and
                            // LampTaken shows the take text again after 0.1 s. Both strings must
                            // match method names on this component for Invoke to find them.
                            Invoke("vcoInteract__ReactorRoom_Ill_take_my_lamp_back_MediaEnded", 1.5f);
                            Invoke("LampTaken", 0.1f);
                            itmActions.AddItemToInventory("itm_emergency_lamp");
                            itmVisual.RefreshInventory();
                        }
                        else if(myVariables.suit_inventory < 2)
                        {
                            myVariables.StoryElements.Remove("ReactorLampPlaced");
                            areaObject.GetObjectRoom("areaReactor", "imgReactor_Light_Lamp").SetActive(false);
                            textOutput.ShowTextOutput("Lamp goes to my suit");
                            allSounds.PlayVoiceover("vcoInteract__ReactorRoom_Lamp_goes_to_my_suit");
                            // The suit path schedules only LampTaken, so no take sound plays when
                            // the lamp goes into the suit.
                            Invoke("LampTaken", 0.1f);
                            itmActions.AddItemToSuit("itm_emergency_lamp");
                            itmVisual.RefreshInventory();

                        }
                        else
                        {
                            // A full suit leaves the lamp placed and its flag set.
                            textOutput.ShowTextOutput("It won't fit in the suit");
                            allSounds.PlayVoiceover("vcoInteract__ReactorRoom_It_wont_fit_in_the_suit");
                            //No room in inventory
                        }
                    }
                    else
                    {
                        // Without a placed lamp the device itself can never be taken.
                        textOutput.ShowTextOutput("I can't carry this");
                        allSounds.PlayVoiceover("vcoInteract__ReactorRoom_I_cant_carry_this");
                    }
                }
                else if (myVariables.Act == "OpenClose")
                {
                    if(booleans.CheckStoryElements("ReactorLampPlaced"))
                    {
                        // This reply has no voiceover, unlike the other lit replies.
                        textOutput.ShowTextOutput("Better not");
                    }
                    else
                    {
                        textOutput.ShowTextOutput("I don't know where to start");
                        allSounds.PlayVoiceover("vcoInteract__ReactorRoom_I_dont_know_where_to_start");
                    }
                }
                else if (myVariables.Act == "UseWith")
                {
                    // GetUsedItem is called before Item_Used is compared below, and the
                    // comparisons read whatever Item_Used holds after that call.
                    itmActions.GetUsedItem();
                    if(myVariables.Item_Used == "itm_book_electronics")
                    {
                        textOutput.ShowTextOutput("There is nothing in this book about this device");
                        allSounds.PlayVoiceover("vcoInteract__ReactorRoom_There_nothing_in_this_book_about_this_device");
                    }
                    else if(myVariables.Item_Used == "itm_emergency_lamp")
                    {
                        textOutput.ShowTextOutput("This might help a bit");
                        allSounds.PlayVoiceover("vcoInteract__ReactorRoom_This_might_help_a_bit");
                        Invoke("vcoInteract__ReactorRoom_This_might_help_a_bit_back_MediaEnded", 1.2f);
                        // Setting this flag alone is enough for LoadMe to draw the room lit next
                        // time, because its darkness test needs all three conditions to hold.
                        myVariables.StoryElements.Add("ReactorLampPlaced");
                        areaObject.GetObjectRoom("areaReactor", "imgReactor_Light_Lamp").SetActive(true);
                        // The lamp is removed from the inventory or the suit according to
                        // SpacesuitOn, and the matching counter is decremented here. Example: suit
                        // on with suit_inventory 2 leaves it at 1, which later lets Take put the
                        // lamp back into the suit.
                        if(!booleans.CheckStoryElements("SpacesuitOn"))
                        {
                            itmActions.RemoveItemFromInventory("itm_emergency_lamp");
                            myVariables.last_inventory--;
                            itmVisual.RefreshInventory();
                        }
                        else
                        {
                            itmActions.RemoveItemFromSuit("itm_emergency_lamp");
                            myVariables.suit_inventory--;
                            itmVisual.RefreshInventory();
                        }
                    }
                    else if(myVariables.Item_Used == "itm_damaged_fuel")
                    {
                        textOutput.ShowTextOutput("It won't fit here");
                        allSounds.PlayVoiceover("vcoInteract__ReactorRoom_It_wont_fit_here");
                    }
                    else if(myVariables.Item_Used == "itm_intact_fuel")
                    {
                        textOutput.ShowTextOutput("It won't fit here");
                        allSounds.PlayVoiceover("vcoInteract__ReactorRoom_It_wont_fit_here");
                    }
                    else if(myVariables.Item_Used == "itm_chain")
                    {
                        textOutput.ShowTextOutput("Why attach chain here?");
                        allSounds.PlayVoiceover("vcoInteract__ReactorRoom_Why_attach_chain_here");
                    }
                    else if(myVariables.Item_Used == "itm_acid")
                    {
                        textOutput.ShowTextOutput("Better not - the result can be devastating");
                        allSounds.PlayVoiceover("vcoInteract__ReactorRoom_Better_not_the_result_can_be_devastating");
                    }
                    else
                    {
                        // Any item not named above gets the shared generic reply.
                        genPhrases.GenericPhrase();
                    }
                }
                
            }

            // ActionsReset runs after every click, whichever branch was taken, including the dark
            // refusals.
            itmVisual.ActionsReset();
        }

        /// <summary>
        /// Plays the lamp-take sound 1.5 s after the take without the suit, so it follows the voice
        /// line started in OnMouseDown.
        /// </summary>
        public void vcoInteract__ReactorRoom_Ill_take_my_lamp_back_MediaEnded()
        {
            GameObject Common_Sounds = GameObject.Find("Common_Sounds");
            DefineAllAudioScript allSounds = Common_Sounds.GetComponent<DefineAllAudioScript>();
            GameObject areaContainer = GameObject.Find("areaContainer");
            GameObject Inventory = GameObject.Find("Inventory");
            GlobalVariables myVariables = areaContainer.GetComponent<GlobalVariables>();
            AreaContainerScript areaRoom = areaContainer.GetComponent<AreaContainerScript>();
            GetObjectScript areaObject = areaContainer.GetComponent<GetObjectScript>();
            TextUpdateScript textOutput = areaObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
            BooleansScript booleans = areaContainer.GetComponent<BooleansScript>();
            GenericPhraseScript genPhrases = areaContainer.GetComponent<GenericPhraseScript>();
            InventoryActions itmActions = Inventory.GetComponent<InventoryActions>();
            InventoryVisual itmVisual = Inventory.GetComponent<InventoryVisual>();

            allSounds.PlaySoundOrVoice("sndReactorLampTake");

        }

        /// <summary>
        /// Plays the lamp-placing sound 1.2 s after the lamp is put on the device, after the voice
        /// line has started.
        /// </summary>
        public void vcoInteract__ReactorRoom_This_might_help_a_bit_back_MediaEnded()
        {
            GameObject Common_Sounds = GameObject.Find("Common_Sounds");
            DefineAllAudioScript allSounds = Common_Sounds.GetComponent<DefineAllAudioScript>();
            GameObject areaContainer = GameObject.Find("areaContainer");
            GameObject Inventory = GameObject.Find("Inventory");
            GlobalVariables myVariables = areaContainer.GetComponent<GlobalVariables>();
            AreaContainerScript areaRoom = areaContainer.GetComponent<AreaContainerScript>();
            GetObjectScript areaObject = areaContainer.GetComponent<GetObjectScript>();
            TextUpdateScript textOutput = areaObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
            BooleansScript booleans = areaContainer.GetComponent<BooleansScript>();
            GenericPhraseScript genPhrases = areaContainer.GetComponent<GenericPhraseScript>();
            InventoryActions itmActions = Inventory.GetComponent<InventoryActions>();
            InventoryVisual itmVisual = Inventory.GetComponent<InventoryVisual>();

            allSounds.PlaySoundOrVoice("sndReactorLampPut");
        }
        /// <summary>
        /// Runs 0.1 s after either take path and re-shows the take text, picking the wording from
        /// SpacesuitOn at call time. It matches the text the branch already showed unless the suit
        /// flag changed in between.
        /// </summary>
        public void LampTaken()
        {
            GameObject areaContainer = GameObject.Find("areaContainer");
            GlobalVariables myVariables = areaContainer.GetComponent<GlobalVariables>();
            AreaContainerScript areaRoom = areaContainer.GetComponent<AreaContainerScript>();
            GetObjectScript areaObject = areaContainer.GetComponent<GetObjectScript>();
            TextUpdateScript textOutput = areaObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
            BooleansScript booleans = areaContainer.GetComponent<BooleansScript>();

            if(!booleans.CheckStoryElements("SpacesuitOn"))
            {
                textOutput.ShowTextOutput("I'll take my lamp back");
            }
            else
            {
                textOutput.ShowTextOutput("Lamp goes to my suit");
            }
        }
}
