/*
 * Handles mouse hover and click on the good fuel pod in the reactor room, using the action verb,
 * language, story flags and suit slot count held in GlobalVariables on areaContainer. Taking the
 * pod removes both pod flags and ReactorFixed, hides the pod object and its image, and puts intact
 * fuel into the inventory, or into the suit when SpacesuitOn is set. That take then starts a timed
 * chain of three methods, each called through Invoke by its string name. The chain plays a voice
 * line, then a lights-out sound, then shows the power-off text.
 */
using System.Collections.Generic;
using UnityEngine;

public class ObjReactorRoomGoodPodScript : MonoBehaviour {

    //Methods
    //-------------------------------

    //Mouse Events
        
    public void OnMouseOver ()
    {
        //Variables
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables varGlobal = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript scrMainArea = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript scrGetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript scrTextUpdate = scrGetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript scrBooleans = areaContainer.GetComponent<BooleansScript>();
            
        //Logic
        //Action on Mouse over object
        if (varGlobal.Act == "Examine")
        {
            scrTextUpdate.ShowTextOutput("Examine the fuel pod");
        }
        else if (varGlobal.Act == "Use")
        {
            scrTextUpdate.ShowTextOutput("Use the fuel pod");
        }
        else if (varGlobal.Act == "Take")
        {
            scrTextUpdate.ShowTextOutput("Take the fuel pod");
        }
        else if (varGlobal.Act == "OpenClose")
        {
            scrTextUpdate.ShowTextOutput("Open the fuel pod");
        }
        else if (varGlobal.Act == "UseWith")
        {
            // For UseWith the hover text is built from ItemsUsedText; languages other than English
            // and Russian show nothing.
            if (varGlobal.Language == "English")
            {
                scrTextUpdate.ShowTextOutput(varGlobal.ItemsUsedText + " the fuel pod");
            }
            else if (varGlobal.Language == "Russian")
            {
                scrTextUpdate.ShowTranslation(varGlobal.ItemsUsedText + "на топливную капсулу");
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
            scrTextUpdate.ShowTextOutput("Now there is a good fuel pod inside");
            scrDefineAllAudio.PlayVoiceover("vcoInteract__ReactorRoom_Now_there_is_a_good_fuel_pod_inside");
        }
        else if (varGlobal.Act == "Use")
        {
            scrTextUpdate.ShowTextOutput("Its used with reactor, not separately");
            scrDefineAllAudio.PlayVoiceover("vcoInteract__ReactorRoom_Its_used_with_reactor_not_separately");
        }
        else if (varGlobal.Act == "Take")
        {
            // Without SpacesuitOn the pod always goes to the normal inventory. With it, the pod
            // goes to the suit only while the suit has room.
            if (!scrBooleans.CheckStoryElements("SpacesuitOn"))
            {
                // The sound and the first delayed step start before the inventory changes below,
                // but Invoke only schedules them, so the whole click handler finishes first.
                scrDefineAllAudio.PlaySoundOrVoice("sndReactorTakeFromSlot");
                
                //Delay going to next room
                Invoke("sndReactorTakeFromSlot_MediaEnded", 0.5f);
                
                // Only this branch locks the cursor. The suit branch leaves it as it was, while
                // the end of the chain unlocks it in both cases.
                Cursor.lockState = CursorLockMode.Locked;
                Cursor.visible = false;
                // Both pod flags are removed, so the reactor is left empty whichever pod was
                // recorded.
                varGlobal.StoryElements.Remove("GoodPodInside");
                varGlobal.StoryElements.Remove("BadPodInside");
                
                scrGetObjectScript.GetObjectRoom("areaReactor", "imgReactor_Light_GoodPod").SetActive(false);
                scrGetObjectScript.GetObjectRoom("areaReactor", "objReactorRoomGoodPod").SetActive(false);
                
                scrInventoryActions.AddItemToInventory("itm_intact_fuel");
                scrInventoryVisual.RefreshInventory();
                scrInventoryVisual.ActionsReset();
                // Clearing ReactorFixed is what makes the reactor room dark again for the door's
                // light checks.
                varGlobal.StoryElements.Remove("ReactorFixed");
            }
            else
            {
                // suit_inventory counts the items in the suit: at 0 or 1 the pod is added, but at
                // 2 the take is refused and nothing changes.
                if (varGlobal.suit_inventory < 2)
                {
                    varGlobal.StoryElements.Remove("GoodPodInside");
                    varGlobal.StoryElements.Remove("BadPodInside");
                    
                    scrDefineAllAudio.PlaySoundOrVoice("sndReactorTakeFromSlot");
                    
                    //Delay going to next room
                    Invoke("sndReactorTakeFromSlot_MediaEnded", 0.5f);
                    
                    scrGetObjectScript.GetObjectRoom("areaReactor", "imgReactor_Light_GoodPod").SetActive(false);
                    scrGetObjectScript.GetObjectRoom("areaReactor", "objReactorRoomGoodPod").SetActive(false);
                    
                    scrInventoryActions.AddItemToSuit("itm_intact_fuel");
                    scrInventoryVisual.RefreshInventory();
                    scrInventoryVisual.ActionsReset();
                    varGlobal.StoryElements.Remove("ReactorFixed");
                }
                else
                {
                    scrTextUpdate.ShowTextOutput("Nowhere to put it");
                    scrDefineAllAudio.PlayVoiceover("vcoInteract__ReactorRoom_Nowhere_to_put_it");
                }
            }
        }
        else if (varGlobal.Act == "OpenClose")
        {
            scrTextUpdate.ShowTextOutput("I don't think so");
        }
        else if (varGlobal.Act == "UseWith")
        {
            scrInventoryActions.GetUsedItem();
            // The reply is the same for every item, and GetUsedItem still runs first.
            scrTextUpdate.ShowTextOutput("I might have better chances if I detach it first");
            scrDefineAllAudio.PlayVoiceover("vcoInteract__ReactorRoom_I_might_have_better_chances_if_I_detach_it_first");
        }
        // Runs after every click, so a successful take calls ActionsReset twice.
        scrInventoryVisual.ActionsReset();
    }

    /// <summary>
    /// First step of the chain, run 0.5 seconds after the take. It shows the line and plays its
    /// voiceover together, then schedules the next step by its string name.
    /// </summary>
    public void sndReactorTakeFromSlot_MediaEnded()
    {
        //Variables
        GameObject commonSounds = GameObject.Find("Common_Sounds");
        DefineAllAudioScript scrDefineAllAudio = commonSounds.GetComponent<DefineAllAudioScript>();
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject invMain = GameObject.Find("Inventory");
        GlobalVariables varGlobal = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript scrMainArea = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript scrGetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript scrTextUpdate = scrGetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript scrBooleans = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript scrGenericPhraseScript = areaContainer.GetComponent<GenericPhraseScript>();
        InventoryActions scrInventoryActions = invMain.GetComponent<InventoryActions>();
        InventoryVisual scrInventoryVisual = invMain.GetComponent<InventoryVisual>();
			
        //Logic
        scrDefineAllAudio.PlayVoiceover("vcoInteract__ReactorRoom_If_there_is_no_choice");
        scrTextUpdate.ShowTextOutput("If there is no choice...");
				
        //Next sound
        Invoke("vcoInteract__ReactorRoom_If_there_is_no_choice_MediaEnded", 1.5f);
    }

    /// <summary>
    /// Second step, 1.5 seconds after the first: it plays the lights-out sound and schedules the
    /// last step 5.5 seconds later.
    /// </summary>
    public void vcoInteract__ReactorRoom_If_there_is_no_choice_MediaEnded()
    {
        //Variables
        GameObject commonSounds = GameObject.Find("Common_Sounds");
        DefineAllAudioScript scrDefineAllAudio = commonSounds.GetComponent<DefineAllAudioScript>();
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject invMain = GameObject.Find("Inventory");
        GlobalVariables varGlobal = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript scrMainArea = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript scrGetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript scrTextUpdate = scrGetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript scrBooleans = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript scrGenericPhraseScript = areaContainer.GetComponent<GenericPhraseScript>();
        InventoryActions scrInventoryActions = invMain.GetComponent<InventoryActions>();
        InventoryVisual scrInventoryVisual = invMain.GetComponent<InventoryVisual>();
			
        //Logic
        scrDefineAllAudio.PlaySoundOrVoice("sndReactorLightsOut");
        
        //Delay going to next room
        Invoke("sndReactorLightsOut_MediaEnded", 5.5f);
    }

    /// <summary>
    /// Last step, 0.5 + 1.5 + 5.5 = 7.5 seconds after the click.
    /// </summary>
    public void sndReactorLightsOut_MediaEnded()
    {
        //Variables
        GameObject commonSounds = GameObject.Find("Common_Sounds");
        DefineAllAudioScript scrDefineAllAudio = commonSounds.GetComponent<DefineAllAudioScript>();
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject invMain = GameObject.Find("Inventory");
        GlobalVariables varGlobal = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript scrMainArea = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript scrGetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript scrTextUpdate = scrGetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript scrBooleans = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript scrGenericPhraseScript = areaContainer.GetComponent<GenericPhraseScript>();
        InventoryActions scrInventoryActions = invMain.GetComponent<InventoryActions>();
        InventoryVisual scrInventoryVisual = invMain.GetComponent<InventoryVisual>();
			
        //Logic
        scrTextUpdate.ShowTextOutput("(power goes off)");
        
        // Unlocks and shows the cursor again, whichever branch of the take started the chain.
        Cursor.lockState = CursorLockMode.None;
        Cursor.visible = true;		
    }

}
