/*
 * Handles hover labels and clicks on the broken fuel pod in the reactor, branching on the current
 * verb in GlobalVariables.Act. Taking the pod clears both pod flags, hides its sprite and object,
 * and puts it in the inventory or the suit. Without the suit it also sets radiation flags and
 * schedules tmrRadiationDeath 15 seconds later, which plays a death video only if
 * RadiationPoisoned is still set by then. Both take paths schedule
 * sndReactorTakeFromSlotBad_MediaEnded so a pain line follows the take sound.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class ObjReactorRoomBrokenPodScript : MonoBehaviour
{

    /// <summary>
    /// The label follows the verb. For UseWith it starts with ItemsUsedText; English and Russian go
    /// through different TextUpdateScript methods, and any other Language value shows nothing.
    /// </summary>
    public void OnMouseOver()
        {
            GameObject areaContainer = GameObject.Find("areaContainer");
            GlobalVariables myVariables = areaContainer.GetComponent<GlobalVariables>();
            AreaContainerScript areaRoom = areaContainer.GetComponent<AreaContainerScript>();
            GetObjectScript areaObject = areaContainer.GetComponent<GetObjectScript>();
            TextUpdateScript textOutput = areaObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
            BooleansScript booleans = areaContainer.GetComponent<BooleansScript>();


            if(myVariables.Act == "Examine")
            {
                textOutput.ShowTextOutput("Examine the fuel pod");
            }
            else if (myVariables.Act == "Use")
            {
                textOutput.ShowTextOutput("Use the fuel pod");
            }
            else if (myVariables.Act == "Take")
            {
                textOutput.ShowTextOutput("Take the fuel pod");
            }
            else if (myVariables.Act == "OpenClose")
            {
                textOutput.ShowTextOutput("Open the fuel pod");
            }
            else if (myVariables.Act == "UseWith")
            {
                if(myVariables.Language == "English")
                {
                    textOutput.ShowTextOutput(myVariables.ItemsUsedText + " the fuel pod");
                }
                else if(myVariables.Language == "Russian")
                {
                    textOutput.ShowTranslation(myVariables.ItemsUsedText + "на топливную капсулу");
                }
            }
        }
    /// <summary>
    /// Every verb branch falls through to the ActionsReset call at the end, so it runs after each
    /// click, refusals included.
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

            


            if(myVariables.Act == "Examine")
            {
                textOutput.ShowTextOutput("This fuel pod is broken");
                allSounds.PlayVoiceover("vcoInteract__ReactorRoom_This_fuel_pod_is_broken");
            }
            else if(myVariables.Act == "Use")
            {
                textOutput.ShowTextOutput("Its used with reactor, not separately");
                allSounds.PlayVoiceover("vcoInteract__ReactorRoom_Its_used_with_reactor_not_separately");
            }
            else if(myVariables.Act == "Take")
            {
                // There are three outcomes. Without the suit the player is poisoned and a death is
                // scheduled. With the suit and fewer than two suit items, the pod goes into the
                // suit with a milder radiation flag. With a full suit the take is refused.
                // Example: suit_inventory of 2 falls through to the refusal.
                if(!booleans.CheckStoryElements("SpacesuitOn"))
                {
                allSounds.PlaySoundOrVoice("sndReactorTakeFromSlotBad");
                // Invoke looks the name up on this component, so the string must stay identical to
                // the method name below. The line it voices is chosen by SpacesuitOn when it runs,
                // not by this branch.
                Invoke("sndReactorTakeFromSlotBad_MediaEnded", 0.5f);
                myVariables.StoryElements.Add("RadiationNoSuit");
                myVariables.StoryElements.Add("RadiationPoisoned");
                // Both pod flags are removed, not only BadPodInside, so LoadMe shows neither pod
                // until something sets one again.
                myVariables.StoryElements.Remove("BadPodInside");
                myVariables.StoryElements.Remove("GoodPodInside");
                areaObject.GetObjectRoom("areaReactor", "imgReactor_Light_BrokenPod").SetActive(false);
                areaObject.GetObjectRoom("areaReactor", "objReactorRoomBrokenPod").SetActive(false);

                itmActions.AddItemToInventory("itm_damaged_fuel");
                itmVisual.RefreshInventory();
                itmVisual.ActionsReset();

                // The 15 second delay is the window in which clearing RadiationPoisoned spares the
                // player; tmrRadiationDeath checks that flag again before doing anything.
                Invoke("tmrRadiationDeath", 15.0f);
                }
                else if(myVariables.suit_inventory < 2)
                {
                    allSounds.PlaySoundOrVoice("sndReactorTakeFromSlotBad");
                    Invoke("sndReactorTakeFromSlotBad_MediaEnded", 0.5f);
                    myVariables.StoryElements.Remove("BadPodInside");
                    myVariables.StoryElements.Remove("GoodPodInside");
                    // The flag name carries the current RadiationTransitions count; for example, a
                    // count of 3 gives "RadiationSuit3".
                    myVariables.StoryElements.Add("RadiationSuit"+myVariables.RadiationTransitions.ToString());
                    areaObject.GetObjectRoom("areaReactor", "imgReactor_Light_BrokenPod").SetActive(false);
                    areaObject.GetObjectRoom("areaReactor", "objReactorRoomBrokenPod").SetActive(false);

                    itmActions.AddItemToSuit("itm_damaged_fuel");
                    itmVisual.RefreshInventory();
                    itmVisual.ActionsReset();


                }
                else
                {
                    // A full suit leaves the pod, its flags and the inventory untouched; only the
                    // refusal line plays.
                    textOutput.ShowTextOutput("Nowhere to put it");
                    allSounds.PlayVoiceover("vcoInteract__ReactorRoom_Nowhere_to_put_it");
                }
            }
            else if(myVariables.Act == "OpenClose")
            {
                textOutput.ShowTextOutput("Huh?");
            }
            else if(myVariables.Act == "UseWith")
            {
                // GetUsedItem runs even though the reply is the same for any item.
                itmActions.GetUsedItem();
                textOutput.ShowTextOutput("I might have better chances if I detach it first");
                allSounds.PlayVoiceover("vcoInteract__ReactorRoom_I_might_have_better_chances_if_I_detach_it_first");
            }

            itmVisual.ActionsReset();
        }

        /// <summary>
        /// Swaps areaMain for areaVideo and plays one of two death videos, chosen by whether
        /// GoodPodInside is set at that moment. The video component's started field is set before
        /// PlayVideo is called.
        /// </summary>
        public void tmrRadiationDeath()
        {
            GameObject areaContainer = GameObject.Find("areaContainer");
            GameObject Inventory = GameObject.Find("Inventory");
            AreaContainerScript areaRoom = areaContainer.GetComponent<AreaContainerScript>();
            BooleansScript booleans = areaContainer.GetComponent<BooleansScript>();
            // If RadiationPoisoned was removed during the 15 seconds, nothing happens at all.
            if(booleans.CheckStoryElements("RadiationPoisoned")){
            if(booleans.CheckStoryElements("GoodPodInside"))
            {
                areaRoom.DeactivateArea("areaMain");
                areaRoom.ActivateArea("areaVideo");
                MovDeathRadiationNoSuitPodScript decRNSP = areaRoom.GetVideo("movDeathRadiationNoSuitPod").GetComponent<MovDeathRadiationNoSuitPodScript>();
                decRNSP.started = true;
                areaRoom.PlayVideo("movDeathRadiationNoSuitPod");
                
            }
            else
            {
                areaRoom.DeactivateArea("areaMain");
                areaRoom.ActivateArea("areaVideo");
                MovDeathRadiationNoSuitNoPodScript decRNSNP = areaRoom.GetVideo("movDeathRadiationNoSuitNoPod").GetComponent<MovDeathRadiationNoSuitNoPodScript>();
                decRNSNP.started = true;
                areaRoom.PlayVideo("movDeathRadiationNoSuitNoPod");
                
            }
            }
        }
        /// <summary>
        /// Runs 0.5 s after the take sound. The no-suit and suit wording is picked from SpacesuitOn
        /// at call time.
        /// </summary>
        public void sndReactorTakeFromSlotBad_MediaEnded()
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

            if(!booleans.CheckStoryElements("SpacesuitOn"))
            {
                allSounds.PlayVoiceover("vcoInteract__ReactorRoom_Aiie_this_radiation_is_killing_me");
                textOutput.ShowTextOutput("Aiie, this radiation is killing me!");
            }
            else
            {
                allSounds.PlayVoiceover("vcoInteract__ReactorRoom_Curses_This_radiation_can_get_to_me_even_with_the_suit");
                textOutput.ShowTextOutput("Curses! This radiation can get to me even with the suit!");
            }
        }
}
