/*
 * Runs the player's own stasis pod in the hibernation room. Hovering shows a caption for the
 * current verb, and a click answers it with text and a voiceover. The pod's open state is held
 * only as the Hibernation1Pod1Open entry in GlobalVariables.StoryElements. OpenClose toggles that
 * entry and swaps the matching open and closed images in areaHibernation1. Use-with replies are
 * fixed per inventory item id, and GenericPhrase covers the rest.
 */
using UnityEngine;

public class ObjHibernation1Pod1Script : MonoBehaviour {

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
            textUpdateScript.ShowTextOutput("Examine my pod");
        }
        else if (globalVariables.Act == "Use")
        {
            textUpdateScript.ShowTextOutput("Use my pod");
        }
        else if (globalVariables.Act == "Take")
        {
            textUpdateScript.ShowTextOutput("Take my pod");
        }
        else if (globalVariables.Act == "OpenClose")
        {
            // The Hibernation1Pod1Open story element means the pod is open, so the caption offers the
            // opposite action.
            if (booleansScript.CheckStoryElements("Hibernation1Pod1Open"))
            { textUpdateScript.ShowTextOutput("Close my pod"); }
            else
            { textUpdateScript.ShowTextOutput("Open my pod"); }

        }
        else if (globalVariables.Act == "UseWith")
        {
            // Captions exist only for English and Russian, and any other Language shows nothing.
            if (globalVariables.Language == "English") { textUpdateScript.ShowTextOutput(globalVariables.ItemsUsedText + " the my pod"); }
            else if (globalVariables.Language == "Russian") { textUpdateScript.ShowTranslation(globalVariables.ItemsUsedText + " на мою капсулу"); }
        }
    }

    /// <summary>
    /// Answers a click with the verb held in Act. An Act other than the five checked strings does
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

        // DefineAllAudio runs before any branch, so it comes ahead of every PlayVoiceover and
        // PlaySoundOrVoice call below.
        defineAllAudioScript.DefineAllAudio();

        if (globalVariables.Act == "Examine")
        {
            textUpdateScript.ShowTextOutput("I woke up in this stasis pod");
            defineAllAudioScript.PlayVoiceover("vcoInteract__Hibernation Room_I woke up in this stasis pod");
        }
        else if (globalVariables.Act == "Use")
        {
            textUpdateScript.ShowTextOutput("No thank you! I had enough stasis sleep!");
            defineAllAudioScript.PlayVoiceover("vcoInteract__Hibernation Room_No thank you, ive had enough stasis sleep");
        }
        else if (globalVariables.Act == "Take")
        {
            textUpdateScript.ShowTextOutput("No way");
            defineAllAudioScript.PlayVoiceover("vcoRepeated_No_way");
        }
        else if (globalVariables.Act == "OpenClose")
        {
            // The flag and the two images must change together. Removing the flag while
            // imgHibernation1Pod1Open stays active would make the hover caption offer Open on a
            // pod drawn open.
            if (booleansScript.CheckStoryElements("Hibernation1Pod1Open"))
            {
                // Removing the flag here is what turns the hover caption back to Open my pod.
                globalVariables.StoryElements.Remove("Hibernation1Pod1Open");
                defineAllAudioScript.PlaySoundOrVoice("sndHibernation1PodCloses");
                getObjectScript.GetObjectRoom("areaHibernation1", "imgHibernation1Pod1Open").SetActive(false);
                getObjectScript.GetObjectRoom("areaHibernation1", "imgHibernation1Pod1Closed").SetActive(true);
                inventoryVisual.ActionsReset();              
            }
            else if (!booleansScript.CheckStoryElements("Hibernation1Pod1Open"))
            {
                // Adding the flag makes OnMouseOver offer Close my pod, and the next click takes
                // the branch above.
                globalVariables.StoryElements.Add("Hibernation1Pod1Open");
                defineAllAudioScript.PlaySoundOrVoice("sndHibernation1PodOpens");
                getObjectScript.GetObjectRoom("areaHibernation1", "imgHibernation1Pod1Closed").SetActive(false);
                getObjectScript.GetObjectRoom("areaHibernation1", "imgHibernation1Pod1Open").SetActive(true);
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
                // The dry towel and the wet towel are separate item ids with separate lines.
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
                // The crowbar gets a pod-specific refusal here rather than the strength line the
                // middle door gives it.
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
