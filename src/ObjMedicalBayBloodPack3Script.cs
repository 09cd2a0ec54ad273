/*
 * Drives the third of three floor blood packs in the medical bay. Hovering writes a hint for the
 * act held in GlobalVariables.Act, and clicking performs it. Take advances the shared counter
 * flags OneBloodPackTaken, TwoBloodPackTaken and ThreeBloodPackTaken, hides this pack, adds
 * itm_bloodpack_3 to the inventory and locks the cursor. BloodTaken shows the line again 0.1 s
 * later. An Ended method plays the pickup sound and frees the cursor 3.5 s later. Components are
 * found by name on each call, and the class holds no state.
 */
using System.Collections.Generic;
using UnityEngine;

public class ObjMedicalBayBloodPack3Script : MonoBehaviour
{

    /// <summary>
    /// Unity runs this on each hovered frame. It only writes the hint and leaves every flag alone.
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
            // Only English and Russian produce text. Any other language leaves the label
            // untouched.
            if (gv.Language == "English")
                textUpdate.ShowTextOutput(gv.ItemsUsedText + " the blood pack");
            else if (gv.Language == "Russian")
                textUpdate.ShowTranslation (gv.ItemsUsedText + "на пакет с кровью");
        }
    }

    /// <summary>
    /// Examine and Use speak a line, OpenClose uses the generic phrase, and UseWith refuses while
    /// the pack lies on the floor. Take picks it up.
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
            // Highest flag first. From no flags, the first pack sets One. The second sees One
            // without Two, so it swaps One for Two. The third sees Two and sets Three here. No mix
            // of flags escapes all three tests, so Take always picks the pack up.
            if (booleans.CheckStoryElements("TwoBloodPackTaken")) {
                // The pointer stays locked and hidden until the Ended method invoked below runs
                // 3.5 s later.
                Cursor.lockState = CursorLockMode.Locked;
                Cursor.visible = false;
                textUpdate.ShowTextOutput("Those bastards Removed all the labels on purpose!");
                // BloodTaken is scheduled before Three is added. Because Invoke waits 0.1 s, it
                // still runs after this branch and sees Three.
                Invoke("BloodTaken", .1f);
                gv.StoryElements.Add ("ThreeBloodPackTaken");
                soundsVoice.PlayVoiceover("vcoInteract__Medical_bay_Those_bastards_Removed_all_the_labels_on_purpose");
                Invoke("VcoMedical_bay_Those_bastards_Removed_all_the_labels_on_purposeEnded", 3.5f);
                // Both the picture and the clickable object are switched off, so the pack
                // disappears and gets no more clicks.
                getObject.GetObjectRoom("areaMedicalBay", "imgMedicalBayBloodpack3").SetActive (false);
                getObject.GetObjectRoom("areaMedicalBay", "objMedicalBayBloodPack3").SetActive (false);
                // Records this specific pack, apart from the counter flags.
                gv.StoryElements.Add ("MedicalBayBloodpack3Taken");
                invAction.AddItemToInventory("itm_bloodpack_3");
                invVisual.RefreshInventory();
                invVisual.ActionsReset();
            } else if (!booleans.CheckStoryElements("OneBloodPackTaken")) { 
                Cursor.lockState = CursorLockMode.Locked;
                Cursor.visible = false;
                // First pack: the counter becomes One. Only the flag, the text and the voice line
                // differ from the other branches.
                gv.StoryElements.Add ("OneBloodPackTaken");
                textUpdate.ShowTextOutput("Yes, better not left it here");
                Invoke("BloodTaken", .1f);
                soundsVoice.PlayVoiceover("vcoInteract__Medical_bay_Yes_better_not_left_it_here");
                Invoke("VcoYes_better_not_left_it_hereEnded", 3.5f);
                gv.StoryElements.Add ("MedicalBayBloodpack3Taken");
                getObject.GetObjectRoom("areaMedicalBay", "imgMedicalBayBloodpack3").SetActive (false);
                getObject.GetObjectRoom("areaMedicalBay", "objMedicalBayBloodPack3").SetActive (false);
                invAction.AddItemToInventory("itm_bloodpack_3");
                invVisual.RefreshInventory();
                invVisual.ActionsReset();
            } else if (!booleans.CheckStoryElements("TwoBloodPackTaken")) {
                Cursor.lockState = CursorLockMode.Locked;
                Cursor.visible = false;
                // Second pack: One gives way to Two, so later checks see only Two.
                gv.StoryElements.Add ("TwoBloodPackTaken");
                gv.StoryElements.Remove ("OneBloodPackTaken");
                textUpdate.ShowTextOutput("What the hell? Where are labels?");
                Invoke("BloodTaken", .1f);
                soundsVoice.PlayVoiceover("vcoInteract__Medical_bay_What_the_hell_Where_are_labels");
                Invoke("VcoInteract__Medical_bay_What_the_hell_Where_are_labelsEnded", 3.5f);
                gv.StoryElements.Add ("MedicalBayBloodpack3Taken");
                getObject.GetObjectRoom("areaMedicalBay", "imgMedicalBayBloodpack3").SetActive (false);
                getObject.GetObjectRoom("areaMedicalBay", "objMedicalBayBloodPack3").SetActive (false);
                invAction.AddItemToInventory("itm_bloodpack_3");
                invVisual.RefreshInventory();
                invVisual.ActionsReset();
            }
        } else if (gv.Act == "OpenClose") {
            genericPhrase.GenericPhrase();

        } else if (gv.Act == "UseWith") {
            // Fetches the chosen item, then refuses with one fixed line for any item.
            invAction.GetUsedItem();
            textUpdate.ShowTextOutput(""+ "Maybe - but not while this blood pack is on the floor");
            soundsVoice.PlayVoiceover("vcoInteract__Medical_bay_Maybe__but_not_while_this_blood_pack_is_on_the_floor");
        
        }
    }

    /// <summary>
    /// Invoked 3.5 s after a first-pack Take. It plays the pickup sound and restores the cursor.
    /// The Take branches call these methods by string, so their names must stay in step.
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
    /// Shows the line again from the flags, checking Three, then One, then Two. Since the second
    /// pickup removes One, each state after a pickup matches exactly one test.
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
