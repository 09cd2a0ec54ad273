/*
 * Drives the second of three floor blood packs in the medical bay. Hovering shows a hint for the
 * act in GlobalVariables.Act, and a click runs that act. Take advances the counter flags
 * OneBloodPackTaken, TwoBloodPackTaken and ThreeBloodPackTaken, which are shared with the other
 * pack scripts. It then hides this pack, puts itm_bloodpack_2 in the inventory and locks the
 * cursor. After 0.1 s BloodTaken shows the line again, and after 3.5 s an Ended method plays the
 * pickup sound and frees the cursor. No fields are kept, and each call finds its components by
 * name.
 */
using System.Collections.Generic;
using UnityEngine;

public class ObjMedicalBayBloodPack2Script : MonoBehaviour
{

    /// <summary>
    /// Called by Unity on each frame while hovered. It writes only the hint for the chosen act and
    /// changes nothing else.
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
            // English and Russian are the only languages handled. In any other language the label
            // is left unchanged.
            if (gv.Language == "English")
                textUpdate.ShowTextOutput(gv.ItemsUsedText + " the blood pack");
            else if (gv.Language == "Russian")
                textUpdate.ShowTranslation (gv.ItemsUsedText + "на пакет с кровью");
        }
    }

    /// <summary>
    /// A click carries out the chosen act. Examine and Use speak, OpenClose uses the generic
    /// phrase, UseWith refuses, and Take picks up this pack.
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
            // Two is checked first, so the counter runs Two, then not-One, then not-Two. The first
            // pack sets One. The second finds One without Two, sets Two and removes One. The third
            // finds Two and sets Three here. These three tests cover every mix of the flags, so a
            // Take always succeeds.
            if (booleans.CheckStoryElements("TwoBloodPackTaken")) {
                // The cursor stays locked and hidden until the Ended call scheduled below runs 3.5
                // s later.
                Cursor.lockState = CursorLockMode.Locked;
                Cursor.visible = false;
                textUpdate.ShowTextOutput("Those bastards Removed all the labels on purpose!");
                gv.StoryElements.Add ("ThreeBloodPackTaken");
                soundsVoice.PlayVoiceover("vcoInteract__Medical_bay_Those_bastards_Removed_all_the_labels_on_purpose");
                // Both Invoke calls are deferred, so their order here and the Add above do not
                // matter. BloodTaken runs after this branch has finished and sees
                // ThreeBloodPackTaken.
                Invoke("VcoMedical_bay_Those_bastards_Removed_all_the_labels_on_purposeEnded", 3.5f);
                Invoke("BloodTaken", .1f);
                // Switching off the picture and the click object removes the pack from the room
                // and stops its mouse events.
                getObject.GetObjectRoom("areaMedicalBay", "imgMedicalBayBloodpack2").SetActive (false);
                getObject.GetObjectRoom("areaMedicalBay", "objMedicalBayBloodPack2").SetActive (false);
                // Records that this particular pack was taken, separately from the shared counter.
                gv.StoryElements.Add ("MedicalBayBloodpack2Taken");
                invAction.AddItemToInventory("itm_bloodpack_2");
                invVisual.RefreshInventory();
                invVisual.ActionsReset();
            } else if (!booleans.CheckStoryElements("OneBloodPackTaken")) { 
                Cursor.lockState = CursorLockMode.Locked;
                Cursor.visible = false;
                // First pack of the three: the counter is set to One, and the other steps are the
                // same as the neighbouring branches.
                gv.StoryElements.Add ("OneBloodPackTaken");
                textUpdate.ShowTextOutput("Yes, better not left it here");
                soundsVoice.PlayVoiceover("vcoInteract__Medical_bay_Yes_better_not_left_it_here");
                Invoke("VcoYes_better_not_left_it_hereEnded", 3.5f);
                Invoke("BloodTaken", .1f);
                gv.StoryElements.Add ("MedicalBayBloodpack2Taken");
                getObject.GetObjectRoom("areaMedicalBay", "imgMedicalBayBloodpack2").SetActive (false);
                getObject.GetObjectRoom("areaMedicalBay", "objMedicalBayBloodPack2").SetActive (false);
                invAction.AddItemToInventory("itm_bloodpack_2");
                invVisual.RefreshInventory();
                invVisual.ActionsReset();
            } else if (!booleans.CheckStoryElements("TwoBloodPackTaken")) {
                Cursor.lockState = CursorLockMode.Locked;
                Cursor.visible = false;
                // Second pack: Two is added and One removed, so only Two remains for BloodTaken
                // and the next Take.
                gv.StoryElements.Add ("TwoBloodPackTaken");
                gv.StoryElements.Remove ("OneBloodPackTaken");
                textUpdate.ShowTextOutput("What the hell? Where are labels?");
                Invoke("BloodTaken", .1f);
                soundsVoice.PlayVoiceover("vcoInteract__Medical_bay_What_the_hell_Where_are_labels");
                Invoke("VcoInteract__Medical_bay_What_the_hell_Where_are_labelsEnded", 3.5f);
                gv.StoryElements.Add ("MedicalBayBloodpack2Taken");
                getObject.GetObjectRoom("areaMedicalBay", "imgMedicalBayBloodpack2").SetActive (false);
                getObject.GetObjectRoom("areaMedicalBay", "objMedicalBayBloodPack2").SetActive (false);
                invAction.AddItemToInventory("itm_bloodpack_2");
                invVisual.RefreshInventory();
                invVisual.ActionsReset();
            }

        } else if (gv.Act == "OpenClose") {
            genericPhrase.GenericPhrase();

        } else if (gv.Act == "UseWith") {
            // Fetches the chosen item, then refuses the combination with the same line for any
            // item.
            invAction.GetUsedItem();
            textUpdate.ShowTextOutput(""+ "Maybe - but not while this blood pack is on the floor");
            soundsVoice.PlayVoiceover("vcoInteract__Medical_bay_Maybe__but_not_while_this_blood_pack_is_on_the_floor");
        
        }
    }

    /// <summary>
    /// Scheduled 3.5 s after a first-pack Take. It plays the pickup sound and unlocks and shows the
    /// cursor. The Invoke strings name these methods, so renaming one breaks its Take branch.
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
    /// Does the same for the second-pack branch.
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
    /// Does the same for the third-pack branch.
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
    /// Shows the branch's line again from the flags, with Three tested first and then One and Two.
    /// After the first pack only One is set. After the second, One has been removed and Two is set.
    /// So each state picks its own line.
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
        } else if (booleans.CheckStoryElements("OneBloodPackTaken")) {
            textUpdate.ShowTextOutput(""+ "Yes, better not left it here");
        } else if (booleans.CheckStoryElements("TwoBloodPackTaken")) {
            textUpdate.ShowTextOutput(""+ "What the hell? Where are labels?");
        }

    }
}
