/*
 * Drives the first of three floor blood packs in the medical bay: hovering shows a hint for the
 * act chosen in GlobalVariables.Act, and a click carries that act out. The Take act counts pickups
 * through the story flags OneBloodPackTaken, TwoBloodPackTaken and ThreeBloodPackTaken, which the
 * other two pack scripts share. It then hides this pack, adds its item to the inventory and locks
 * the cursor. Two delayed calls finish a pickup: BloodTaken shows the line again after 0.1 s, and
 * an Ended method plays the pickup sound and frees the cursor after 3.5 s. The class keeps no
 * fields and looks every component up by name on each call.
 */
using System.Collections.Generic;
using UnityEngine;

public class ObjMedicalBayBloodPack1Script : MonoBehaviour
{

    /// <summary>
    /// Unity calls this on every frame the pointer stays over the collider. It only writes hint
    /// text and changes no state, and an act not listed here writes nothing.
    /// </summary>
    public void OnMouseOver () {

        GameObject areaContainer = GameObject.Find ("areaContainer");
        GlobalVariables gv = areaContainer.GetComponent<GlobalVariables> ();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript> ();
        GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript> ();
        TextUpdateScript textUpdate = getObject.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
        BooleansScript booleans = areaContainer.GetComponent<BooleansScript> ();

        if (gv.Act == "Examine") {
            textUpdate.ShowTextOutput("Examine the blood pack");

        } else if (gv.Act == "Use") {
            textUpdate.ShowTextOutput("Use the blood pack");

        } else if (gv.Act == "Take") {
            textUpdate.ShowTextOutput("Take the blood pack");

        } else if (gv.Act == "OpenClose") {
            textUpdate.ShowTextOutput("Open the blood pack");

        } else if (gv.Act == "UseWith") {
            // The chosen item's text comes first. Only English and Russian are handled, so any
            // other language leaves the label as it was. The Russian phrase goes through
            // ShowTranslation.
            if (gv.Language == "English")
                textUpdate.ShowTextOutput(gv.ItemsUsedText + " the blood pack");
            else if (gv.Language == "Russian")
                textUpdate.ShowTranslation (gv.ItemsUsedText + "на пакет с кровью");
        }
    }

    /// <summary>
    /// Examine and Use only speak a line, OpenClose falls back to the shared generic phrase, and
    /// UseWith refuses while the pack is on the floor. Take picks the pack up.
    /// </summary>
    public void OnMouseDown () {

        GameObject areaContainer = GameObject.Find ("areaContainer");
        GameObject inventory = GameObject.Find("Inventory");
        GameObject globalSounds = GameObject.Find("Common_Sounds");
        GlobalVariables gv = areaContainer.GetComponent<GlobalVariables> ();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript> ();
        GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript> ();
        TextUpdateScript textUpdate = getObject.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
        BooleansScript booleans = areaContainer.GetComponent<BooleansScript> ();
        GenericPhraseScript genericPhrase = areaContainer.GetComponent<GenericPhraseScript> ();
        DefineAllAudioScript soundsVoice = globalSounds.GetComponent<DefineAllAudioScript>();
        InventoryActions invAction = inventory.GetComponent<InventoryActions>();
        InventoryVisual invVisual = inventory.GetComponent<InventoryVisual>();


        if (gv.Act == "Examine") {
            textUpdate.ShowTextOutput("Someone had thrown blood packs on the floor. On purpose, I am sure!");
            soundsVoice.PlayVoiceover("vcoInteract__Medical_bay_Someone_had_thrown_blood_packs_on_the_floor_On_purpose_I_am_sure");

        } else if (gv.Act == "Use") {
            textUpdate.ShowTextOutput("Not from the floor");
            soundsVoice.PlayVoiceover("vcoInteract__Medical_bay_Not_from_the_floor");

        } else if (gv.Act == "Take") {
            // The counter flags are tested with the highest first. Starting from no flags, the
            // first pack taken misses this test and the next one, so it sets One. The second pack
            // sees One without Two, so it sets Two and clears One. The third sees Two and lands
            // here. Every mix of the two flags matches one branch, so a Take always picks the pack
            // up.
            if (booleans.CheckStoryElements("TwoBloodPackTaken")) {
                // The pointer stays pinned and hidden until the Ended method scheduled below runs
                // 3.5 s later.
                Cursor.lockState = CursorLockMode.Locked;
                Cursor.visible = false;
                textUpdate.ShowTextOutput("Those bastards Removed all the labels on purpose!");
                gv.StoryElements.Add ("ThreeBloodPackTaken");
                // Invoke defers BloodTaken by 0.1 s, so it reads the flags only after this whole
                // branch has run. It finds ThreeBloodPackTaken set and shows this same line again,
                // after the inventory refresh and action reset.
                Invoke("BloodTaken", .1f);
                soundsVoice.PlayVoiceover("vcoInteract__Medical_bay_Those_bastards_Removed_all_the_labels_on_purpose");
                Invoke("VcoMedical_bay_Those_bastards_Removed_all_the_labels_on_purposeEnded", 3.5f);
                // The pack's picture and its clickable object are both switched off, so Unity
                // stops sending it mouse events.
                getObject.GetObjectRoom("areaMedicalBay", "imgMedicalBayBloodpack1").SetActive (false);
                getObject.GetObjectRoom("areaMedicalBay", "objMedicalBayBloodPack1").SetActive (false);
                // This flag marks which pack was taken. The counter flags only say how many.
                gv.StoryElements.Add ("MedicalBayBloodpack1Taken");
                invAction.AddItemToInventory("itm_bloodpack_1");
                invVisual.RefreshInventory();
                invVisual.ActionsReset();
            } else if (!booleans.CheckStoryElements("OneBloodPackTaken")) { 
                Cursor.lockState = CursorLockMode.Locked;
                Cursor.visible = false;
                // First pack: the counter goes to One. The remaining steps match the other
                // branches, and only the flag change, the text and the voice line differ.
                gv.StoryElements.Add ("OneBloodPackTaken");
                textUpdate.ShowTextOutput("Yes, better not left it here");
                Invoke("BloodTaken", .1f);
                soundsVoice.PlayVoiceover("vcoInteract__Medical_bay_Yes_better_not_left_it_here");
                Invoke("VcoYes_better_not_left_it_hereEnded", 3.5f);
                gv.StoryElements.Add ("MedicalBayBloodpack1Taken");
                getObject.GetObjectRoom("areaMedicalBay", "imgMedicalBayBloodpack1").SetActive (false);
                getObject.GetObjectRoom("areaMedicalBay", "objMedicalBayBloodPack1").SetActive (false);
                invAction.AddItemToInventory("itm_bloodpack_1");
                invVisual.RefreshInventory();
                invVisual.ActionsReset();
            } else if (!booleans.CheckStoryElements("TwoBloodPackTaken")) {
                Cursor.lockState = CursorLockMode.Locked;
                Cursor.visible = false;
                // Second pack: Two replaces One, so both BloodTaken and the next Take see only
                // Two.
                gv.StoryElements.Add ("TwoBloodPackTaken");
                gv.StoryElements.Remove ("OneBloodPackTaken");
                textUpdate.ShowTextOutput("What the hell? Where are labels?");
                Invoke("BloodTaken", .1f);
                soundsVoice.PlayVoiceover("vcoInteract__Medical_bay_What_the_hell_Where_are_labels");
                Invoke("VcoInteract__Medical_bay_What_the_hell_Where_are_labelsEnded", 3.5f);
                gv.StoryElements.Add ("MedicalBayBloodpack1Taken");
                getObject.GetObjectRoom("areaMedicalBay", "imgMedicalBayBloodpack1").SetActive (false);
                getObject.GetObjectRoom("areaMedicalBay", "objMedicalBayBloodPack1").SetActive (false);
                invAction.AddItemToInventory("itm_bloodpack_1");
                invVisual.RefreshInventory();
                invVisual.ActionsReset();
            }

        } else if (gv.Act == "OpenClose") {
            genericPhrase.GenericPhrase();

        } else if (gv.Act == "UseWith") {
            invAction.GetUsedItem();
            textUpdate.ShowTextOutput(""+ "Maybe - but not while this blood pack is on the floor");
            soundsVoice.PlayVoiceover("vcoInteract__Medical_bay_Maybe__but_not_while_this_blood_pack_is_on_the_floor");
        
        }
    }

    /// <summary>
    /// The first-pack branch schedules this by name for 3.5 s after the click. It plays the pickup
    /// sound and frees and shows the cursor. Each Take branch invokes its own Ended method by
    /// string, so the names must match.
    /// </summary>
    public void VcoYes_better_not_left_it_hereEnded () {
        GameObject globalSounds = GameObject.Find("Common_Sounds");
        DefineAllAudioScript soundsVoice = globalSounds.GetComponent<DefineAllAudioScript>();
        GameObject areaContainer = GameObject.Find ("areaContainer");
        GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript> ();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript> ();
        soundsVoice.PlaySoundOrVoice ("sndMedicalBay_Blood_pack_picked_from_the_floor");
        Cursor.lockState = CursorLockMode.None;
        Cursor.visible = true;
    }

    /// <summary>
    /// Scheduled by the second-pack branch and does the same as the method above.
    /// </summary>
    public void VcoInteract__Medical_bay_What_the_hell_Where_are_labelsEnded () {
        GameObject globalSounds = GameObject.Find("Common_Sounds");
        DefineAllAudioScript soundsVoice = globalSounds.GetComponent<DefineAllAudioScript>();
        GameObject areaContainer = GameObject.Find ("areaContainer");
        GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript> ();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript> ();
        soundsVoice.PlaySoundOrVoice ("sndMedicalBay_Blood_pack_picked_from_the_floor");
        Cursor.lockState = CursorLockMode.None;
        Cursor.visible = true;
    }

    /// <summary>
    /// Scheduled by the third-pack branch and does the same steps.
    /// </summary>
    public void VcoMedical_bay_Those_bastards_Removed_all_the_labels_on_purposeEnded () {
        GameObject globalSounds = GameObject.Find("Common_Sounds");
        DefineAllAudioScript soundsVoice = globalSounds.GetComponent<DefineAllAudioScript>();
        GameObject areaContainer = GameObject.Find ("areaContainer");
        GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript> ();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript> ();
        soundsVoice.PlaySoundOrVoice ("sndMedicalBay_Blood_pack_picked_from_the_floor");
        Cursor.lockState = CursorLockMode.None;
        Cursor.visible = true;
    }

    /// <summary>
    /// Picks the line again from the flags. After the first pack, One is set without Two, so the
    /// not-Two test gives the first-pack line. After the second, Two gives the second-pack line,
    /// and Three wins over both.
    /// </summary>
    public void BloodTaken () {
        GameObject areaContainer = GameObject.Find ("areaContainer");
        GlobalVariables gv = areaContainer.GetComponent<GlobalVariables> ();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript> ();
        GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript> ();
        TextUpdateScript textUpdate = getObject.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
        BooleansScript booleans = areaContainer.GetComponent<BooleansScript> ();

        if (booleans.CheckStoryElements("ThreeBloodPackTaken")) {
            textUpdate.ShowTextOutput(""+ "Those bastards Removed all the labels on purpose!");
        } else if (!booleans.CheckStoryElements("TwoBloodPackTaken")) {
            textUpdate.ShowTextOutput(""+ "Yes, better not left it here");
        } else if (booleans.CheckStoryElements("TwoBloodPackTaken")) {
            textUpdate.ShowTextOutput(""+ "What the hell? Where are labels?");
        }

    }
}
