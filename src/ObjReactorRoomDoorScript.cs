/*
 * Handles mouse hover and click on the reactor room door, reading the current action verb and
 * story flags from components on the shared areaContainer object. Hover only shows a prompt, while
 * a click can show a line, play a voiceover, start a death video or open the door. Opening hides
 * the door image, plays a sound and then, 0.5 seconds later, calls tmrReactorRoomDoorOpening by
 * name to switch to the lower deck area. A counter of radiation transitions kept in
 * GlobalVariables limits how often the door can be used while a RadiationSuit flag is set.
 */
using System.Collections.Generic;
using UnityEngine;

public class ObjReactorRoomDoorScript : MonoBehaviour {

    //Methods
    //-------------------------------

    //Mouse Events
        
    public void OnMouseOver ()
    {
        //Variables
        GameObject areaContainer = GameObject.Find("areaContainer");
        // Each handler looks up areaContainer by name on every call rather than caching it, so it
        // always reads the current shared state; if that object is missing, the GetComponent calls
        // here throw.
        GlobalVariables varGlobal = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript scrMainArea = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript scrGetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript scrTextUpdate = scrGetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript scrBooleans = areaContainer.GetComponent<BooleansScript>();
            
        //Logic
        //Action on Mouse over object
        if (varGlobal.Act == "Examine")
        {
            scrTextUpdate.ShowTextOutput("Examine the door");
        }
        else if (varGlobal.Act == "Use")
        {
            scrTextUpdate.ShowTextOutput("Use the door");
        }
        else if (varGlobal.Act == "Take")
        {
            scrTextUpdate.ShowTextOutput("Take the door");
        }
        else if (varGlobal.Act == "OpenClose")
        {
            scrTextUpdate.ShowTextOutput("Open the door");
        }
        else if (varGlobal.Act == "UseWith")
        {
            // Only English and Russian are handled; for any other Language value no prompt is
            // shown for UseWith.
            if (varGlobal.Language == "English")
            {
                scrTextUpdate.ShowTextOutput(varGlobal.ItemsUsedText + " the door");
            }
            else if (varGlobal.Language == "Russian")
            {
                // The Russian prompt goes through ShowTranslation rather than ShowTextOutput, and
                // the item text is joined to the suffix with no added space.
                scrTextUpdate.ShowTranslation(varGlobal.ItemsUsedText + "на дверь");
            }
        }
    }

    public void OnMouseDown() {
        //Variables
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject invMain = GameObject.Find("Inventory");
        GameObject commonSounds = GameObject.Find("Common_Sounds");
        GlobalVariables varGlobal = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript scrMainArea = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript scrGetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript scrTextUpdate = scrGetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript scrBooleans = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript scrGenericPhraseScript = areaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript scrDefineAllAudio = commonSounds.GetComponent<DefineAllAudioScript>();
        InventoryVisual scrInventoryVisual = invMain.GetComponent<InventoryVisual>();
        InventoryActions scrInventoryActions = invMain.GetComponent<InventoryActions>();
            
        //Logic
        //Action on Mouse click
        if (varGlobal.Act == "Examine")
        {
            // The room counts as dark only when all three hold: no light source, reactor not fixed
            // and no lamp placed. Any one of them is enough to give the normal description.
            if (!scrBooleans.HaveLightSource() && !scrBooleans.CheckStoryElements("ReactorFixed") && !scrBooleans.CheckStoryElements("ReactorLampPlaced"))
            {
                scrTextUpdate.ShowTextOutput("I know it's a door, but I barely see it");
                scrDefineAllAudio.PlayVoiceover("vcoInteract__ReactorRoom_I_know_its_a_door_but_I_barely_see_it");
            }
            else
            {
                scrTextUpdate.ShowTextOutput("A door back to lower decks intersection");
                scrDefineAllAudio.PlayVoiceover("vcoInteract__ReactorRoom_A_door_back_to_lower_decks_intersection");
            }
            
        }
        else if (varGlobal.Act == "Use")
        {
            if (!scrBooleans.HaveLightSource() && !scrBooleans.CheckStoryElements("ReactorFixed") && !scrBooleans.CheckStoryElements("ReactorLampPlaced"))
            {
                // Unlike Examine, the dark Use reply shows text only and plays no voiceover.
                scrTextUpdate.ShowTextOutput("How?");
            }
            else
            {
                scrTextUpdate.ShowTextOutput("Opening it would be wiser");
                scrDefineAllAudio.PlayVoiceover("vcoInteract__ReactorRoom_Opening_it_would_be_wiser");
            }
            
        }
        else if (varGlobal.Act == "Take")
        {
            scrTextUpdate.ShowTextOutput("Nope");
        }
        else if (varGlobal.Act == "OpenClose")
        {
            // The checks run in a fixed order, and the first match wins: the placed lamp blocks
            // leaving before any radiation check, then RadiationNoSuit leads to death, then a
            // RadiationSuit flag for the current counter, and only then a plain opening.
            if (scrBooleans.CheckStoryElements("ReactorLampPlaced") && !scrBooleans.CheckStoryElements("ReactorFixed"))
            {
                scrTextUpdate.ShowTextOutput("I better take this lamp with me");
                scrDefineAllAudio.PlayVoiceover("vcoInteract__ReactorRoom_I_better_take_this_lamp_with_me");
            }
            else if (scrBooleans.CheckStoryElements("RadiationNoSuit"))
            {
                // The death video is chosen only by whether GoodPodInside is set. Both videos swap
                // areaMain for areaVideo first.
                if (scrBooleans.CheckStoryElements("GoodPodInside"))
                {
                    //Death radiation, no suit, good pod
                    scrMainArea.DeactivateArea("areaMain");
                    scrMainArea.ActivateArea("areaVideo");
                    MovDeathRadiationNoSuitPodScript scrMovDeathRadiationNoSuitPod = scrMainArea.GetVideo("movDeathRadiationNoSuitPod").GetComponent<MovDeathRadiationNoSuitPodScript>();
                    // The video's script gets started set to true before PlayVideo is called, and
                    // every death branch in this file keeps that order.
                    scrMovDeathRadiationNoSuitPod.started = true;
                    scrMainArea.PlayVideo("movDeathRadiationNoSuitPod");
                }
                else
                {
                    //Death radiation, no suit, bad pod
                    scrMainArea.DeactivateArea("areaMain");
                    scrMainArea.ActivateArea("areaVideo");
                    MovDeathRadiationNoSuitNoPodScript scrMovDeathRadiationNoSuitNoPod = scrMainArea.GetVideo("movDeathRadiationNoSuitNoPod").GetComponent<MovDeathRadiationNoSuitNoPodScript>();
                    scrMovDeathRadiationNoSuitNoPod.started = true;
                    scrMainArea.PlayVideo("movDeathRadiationNoSuitNoPod");
                }

            }
            else if (scrBooleans.CheckStoryElements("RadiationSuit" + varGlobal.RadiationTransitions.ToString()))
            {
                //Was close to going outside
                varGlobal.StoryElements.Remove("RadiationSuit" + varGlobal.RadiationTransitions.ToString());
                // The counter goes up before the check. At 10 the radiation death video plays in
                // place of the door: the flag has already been removed and no new flag is added.
                varGlobal.RadiationTransitions = varGlobal.RadiationTransitions + 1;
                // Worked example: with the counter at 3, the flag RadiationSuit3 has just been
                // removed and the counter is now 4, so the else branch adds RadiationSuit4 and the
                // next click looks for that name. With the counter at 9 it becomes 10, and the
                // video plays.
                if (varGlobal.RadiationTransitions == 10)
                {
                    scrMainArea.DeactivateArea("areaMain");
                    scrMainArea.ActivateArea("areaVideo");
                    MovDeathRadiationLongUsualDoorScript scrMovDeathRadiationLongUsualDoor = scrMainArea.GetVideo("movDeathRadiationLongUsualDoor").GetComponent<MovDeathRadiationLongUsualDoorScript>();
                    scrMovDeathRadiationLongUsualDoor.started = true;
                    scrMainArea.PlayVideo("movDeathRadiationLongUsualDoor");
                }
                else
                {
                    // CameFrom is set here as well as in tmrReactorRoomDoorOpening, so the
                    // radiation path writes it twice with the same value.
                    varGlobal.CameFrom["LowerDeck"] = "Reactor";
                    varGlobal.StoryElements.Add("RadiationSuit" + varGlobal.RadiationTransitions.ToString());
                    
                    // Locks and hides the cursor before the delayed transition starts. Nothing in
                    // this file restores it afterwards.
                    Cursor.lockState = CursorLockMode.Locked;
                    Cursor.visible = false;
                    
                    //Let there be light!
                    if (!scrBooleans.CheckIfItemInInventory("itm_flashlight") && 
                        !scrBooleans.HaveLightSource() && 
                        !scrBooleans.CheckStoryElements("ReactorFixed"))
                    {
                        // This light test differs from the Examine and Use one: it checks for the
                        // flashlight in the inventory instead of a placed lamp. The dark door
                        // image is hidden in the dark case, the light one otherwise.
                        scrGetObjectScript.GetObjectRoom("areaReactor", "imgReactor_Dark_Door").SetActive(false);
                    }
                    else
                    {
                        scrGetObjectScript.GetObjectRoom("areaReactor", "imgReactor_Light_Door").SetActive(false);
                    }

                    // Invoke finds tmrReactorRoomDoorOpening by its string name, so renaming that
                    // method breaks the door opening without a compile error.
                    scrDefineAllAudio.PlaySoundOrVoice("sndGlobal_Lower_deck_door_opens");

                    //Delay opening the area
                    Invoke("tmrReactorRoomDoorOpening", 0.5f);
                }
            }
            else
            {
                // Plain opening, used when no lamp, death or radiation case applies. It repeats
                // the cursor, image and sound steps of the radiation branch but does not touch the
                // counter or the flags.
                Cursor.lockState = CursorLockMode.Locked;
                Cursor.visible = false;
                
                //Let there be light!
                if (!scrBooleans.CheckIfItemInInventory("itm_flashlight") && 
                    !scrBooleans.HaveLightSource() && 
                    !scrBooleans.CheckStoryElements("ReactorFixed"))
                {
                    scrGetObjectScript.GetObjectRoom("areaReactor", "imgReactor_Dark_Door").SetActive(false);
                }
                else
                {
                    scrGetObjectScript.GetObjectRoom("areaReactor", "imgReactor_Light_Door").SetActive(false);
                }
            
                scrDefineAllAudio.PlaySoundOrVoice("sndGlobal_Lower_deck_door_opens");
            
                //Delay opening the area
                Invoke("tmrReactorRoomDoorOpening", 0.5f);
            }
        }
        else if (varGlobal.Act == "UseWith")
        {
            // GetUsedItem is called before the reply, and the reply depends only on light, never
            // on which item was used.
            scrInventoryActions.GetUsedItem();
            if (!scrBooleans.CheckIfItemInInventory("itm_flashlight") && 
                !scrBooleans.HaveLightSource() && 
                !scrBooleans.CheckStoryElements("ReactorFixed"))
            {
                scrTextUpdate.ShowTextOutput("Without light, I won't risk it");
                scrDefineAllAudio.PlayVoiceover("vcoInteract__ReactorRoom_Without_light_I_wont_risk_it");
            }
            else
            {
                scrTextUpdate.ShowTextOutput("There is no need for that");
                scrDefineAllAudio.PlayVoiceover("vcoInteract__ReactorRoom_There_is_no_need_for_that");
            }
        }
        // ActionsReset runs after every click, including when Act matches none of the handled
        // verbs.
        scrInventoryVisual.ActionsReset();
    }

    /// <summary>
    /// Called only through Invoke 0.5 seconds after an opening click, so its name must match the
    /// string passed there.
    /// </summary>
    public void tmrReactorRoomDoorOpening()
    {
        //Variables
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject invMain = GameObject.Find("Inventory");
        // Starts as a new empty GameObject, so if no entry in MediumAreas is named areaLowerDeck,
        // GetComponent below returns null and LoadMe throws.
        GameObject mainArea = new GameObject();
        GlobalVariables varGlobal = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript scrMainArea = areaContainer.GetComponent<AreaContainerScript>();
        InventoryVisual scrInventoryVisual = invMain.GetComponent<InventoryVisual>();
        
        //Logic
        //Go to lower deck area
        varGlobal.CameFrom["LowerDeck"] = "Reactor";
        string areaName = "areaLowerDeck";
        string areaScript = "AreaLowerDeckMainScript";
			
        // Scans every medium area by name; if several share the name, the last one wins.
        foreach (GameObject obj in scrMainArea.MediumAreas) {
            if (obj.name == areaName)
                mainArea = obj;
        }
			
        AreaLowerDeckMainScript scrAreaLowerDeckMain = mainArea.GetComponent<AreaLowerDeckMainScript>();
			
        // AreaTransition runs before the lower deck is activated, and LoadMe runs only after that
        // area is active.
        scrMainArea.AreaTransition();
        scrMainArea.ActivateArea(areaName);
        scrAreaLowerDeckMain.LoadMe();
			
        scrInventoryVisual.ActionsReset();
    }
    
}
