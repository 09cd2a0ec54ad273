/*
 * Runs the fourth pod of the hibernation room, whose Examine reply says its occupant is gone. It
 * follows the same pattern as the player's pod. Hovering shows a caption for the current verb, and
 * a click answers with text and a voiceover. The Hibernation1Pod4Open entry in
 * GlobalVariables.StoryElements is the only record of the lid state. OpenClose toggles that entry
 * and swaps imgHibernation1Pod4Open and imgHibernation1Pod4Closed in areaHibernation1. Use-with
 * replies are fixed per item id, with GenericPhrase as the fallback.
 */
using UnityEngine;

public class ObjHibernation1Pod4Script : MonoBehaviour {

    /// <summary>
    /// Unity calls this every frame while the pointer is over the pod, so the caption is rebuilt
    /// from Act each frame.
    /// </summary>
    public void OnMouseOver()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();

        if (globalVariables.Act == "Examine")
        {
            textUpdateScript.ShowTextOutput("Examine the pod");
        }
        else if (globalVariables.Act == "Use")
        {
            textUpdateScript.ShowTextOutput("Use the pod");
        }
        else if (globalVariables.Act == "Take")
        {
            textUpdateScript.ShowTextOutput("Take the pod");
        }
        else if (globalVariables.Act == "OpenClose")
        {
            // The caption offers the opposite of the current lid state.
            if (booleansScript.CheckStoryElements("Hibernation1Pod4Open"))
            { textUpdateScript.ShowTextOutput("Close the pod"); }
            else
            { textUpdateScript.ShowTextOutput("Open the pod"); }

        }
        else if (globalVariables.Act == "UseWith")
        {
            // Only English and Russian produce a caption, and any other Language shows nothing.
            if (globalVariables.Language == "English") { textUpdateScript.ShowTextOutput(globalVariables.ItemsUsedText + " the pod"); }
            else if (globalVariables.Language == "Russian") { textUpdateScript.ShowTranslation(globalVariables.ItemsUsedText + " на капсулу"); }
        }
    }

    /// <summary>
    /// Answers a click with the verb in Act. An Act other than the five checked strings does
    /// nothing.
    /// </summary>
    public void OnMouseDown()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventory = GameObject.Find("Inventory");
        GameObject commonSounds = GameObject.Find("Common_Sounds");

        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript genericPhraseScript = areaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript defineAllAudioScript = commonSounds.GetComponent<DefineAllAudioScript>();
        InventoryVisual inventoryVisual = inventory.GetComponent<InventoryVisual>();
        InventoryActions inventoryActions = inventory.GetComponent<InventoryActions>();

        // Examine, Use and Take give the same reply whether the lid is open or closed.
        if (globalVariables.Act == "Examine")
        {
            textUpdateScript.ShowTextOutput("There is no one here. This person woked before me");
            defineAllAudioScript.PlayVoiceover("vcoInteract__Hibernation Room_There is noone here this person woke before me");
        }
        else if (globalVariables.Act == "Use")
        {
            textUpdateScript.ShowTextOutput("No thank you! I had enough stasis sleep!");
            defineAllAudioScript.PlayVoiceover("vcoInteract__Hibernation Room_No thank you, ive had enough stasis sleep");
        }
        else if (globalVariables.Act == "Take")
        {
            textUpdateScript.ShowTextOutput("I don't need it");
            defineAllAudioScript.PlayVoiceover("vcoInteract__Hibernation Room_I dont need it");
        }
        else if (globalVariables.Act == "OpenClose")
        {
            // The flag and the two images change together, so the hover caption and the picture
            // always agree on the lid state.
            if (booleansScript.CheckStoryElements("Hibernation1Pod4Open"))
            {
                // Removing the flag here switches the hover caption back to Open the pod.
                globalVariables.StoryElements.Remove("Hibernation1Pod4Open");
                defineAllAudioScript.PlaySoundOrVoice("sndHibernation1PodCloses");
                getObjectScript.GetObjectRoom("areaHibernation1", "imgHibernation1Pod4Open").SetActive(false);
                getObjectScript.GetObjectRoom("areaHibernation1", "imgHibernation1Pod4Closed").SetActive(true);
                inventoryVisual.ActionsReset();              
            }
            else
            {
                // Adding the flag makes OnMouseOver offer Close the pod, and the next click takes
                // the branch above.
                globalVariables.StoryElements.Add("Hibernation1Pod4Open");
                defineAllAudioScript.PlaySoundOrVoice("sndHibernation1PodOpens");
                getObjectScript.GetObjectRoom("areaHibernation1", "imgHibernation1Pod4Closed").SetActive(false);
                getObjectScript.GetObjectRoom("areaHibernation1", "imgHibernation1Pod4Open").SetActive(true);
                // ActionsReset comes last in both branches, after the flag and the images are
                // updated.
                inventoryVisual.ActionsReset();
            }
        }
        else if (globalVariables.Act == "UseWith")
        {

            // GetUsedItem runs before Item_Used is compared, so each test below reads the item it
            // sets. An item id not listed here, including any new inventory item, falls through to
            // GenericPhrase.
            inventoryActions.GetUsedItem();
            if (globalVariables.Item_Used == "itm_towel")
            {
                textUpdateScript.ShowTextOutput("I don't need a pillow");
                defineAllAudioScript.PlayVoiceover("vcoInteract__Hibernation Room_I dont need a pillow");
            }
            else if (globalVariables.Item_Used == "itm_wet_towel")
            {
                textUpdateScript.ShowTextOutput("It's wet and unusable as pillow, which I don't need anyway");
                defineAllAudioScript.PlayVoiceover("vcoInteract__Hibernation Room_its wet and unusuaable as pillow which I dont need anyway");
            }
            else if (globalVariables.Item_Used == "itm_blood")
            {
                textUpdateScript.ShowTextOutput("Why would I smear the blood on it?");
                defineAllAudioScript.PlayVoiceover("vcoInteract__Hibernation Room_Why would I smear Blood on it");
            }
            else if (globalVariables.Item_Used == "itm_glass")
            {
                textUpdateScript.ShowTextOutput("Why? To set some kind of trap?");
                defineAllAudioScript.PlayVoiceover("vcoInteract__Hibernation Room_Why to set some kind of trap");
            }
            else if (globalVariables.Item_Used == "itm_soap")
            {
                textUpdateScript.ShowTextOutput("Its clean enough");
                defineAllAudioScript.PlayVoiceover("vcoInteract__Hibernation Room_Its clean enough");
            }
            else if (globalVariables.Item_Used == "itm_hair")
            {
                textUpdateScript.ShowTextOutput("No, I am keeping it");
                defineAllAudioScript.PlayVoiceover("vcoInteract__Hibernation Room_No im keeping it");
            }
            else if (globalVariables.Item_Used == "itm_book_edda")
            {
                // The three books (edda, odyssey, electronics) share one reply and one voiceover
                // clip.
                textUpdateScript.ShowTextOutput("It's not time for reading in bed");
                defineAllAudioScript.PlayVoiceover("vcoInteract__Hibernation Room_Its not time for reading in bed");
            }
            else if (globalVariables.Item_Used == "itm_book_odyssey")
            {
                textUpdateScript.ShowTextOutput("It's not time for reading in bed");
                defineAllAudioScript.PlayVoiceover("vcoInteract__Hibernation Room_Its not time for reading in bed");
            }
            else if (globalVariables.Item_Used == "itm_crowbar")
            {
                // Gives the same crowbar refusal as the player's own pod.
                textUpdateScript.ShowTextOutput("I don't want to break this hibernation pod");
                defineAllAudioScript.PlayVoiceover("vcoInteract__Hibernation Room_I dont want to break this hibernation pod");
            }
            else if (globalVariables.Item_Used == "itm_cable")
            {
                textUpdateScript.ShowTextOutput("It is powered already");
                defineAllAudioScript.PlayVoiceover("vcoInteract__Hibernation Room_It is powered already");
            }
            else if (globalVariables.Item_Used == "itm_book_electronics")
            {
                textUpdateScript.ShowTextOutput("It's not time for reading in bed");
                defineAllAudioScript.PlayVoiceover("vcoInteract__Hibernation Room_Its not time for reading in bed");
            }
            else
            {
                // Fallback for every item id not matched above.
                genericPhraseScript.GenericPhrase();
            }
        }
    }
}
