/*
 * Handles the syringe on the pharmacy floor. Hovering shows a verb-specific label. Clicking gives
 * a spoken or written response. Take shows the pickup text and hides the syringe's image and
 * object. It also adds "TookSyringe" to the story flags, which AreaPharmacyMainScript.LoadMe
 * checks to keep the syringe hidden on later visits. It puts "itm_syringe" in the inventory,
 * refreshes it and clears the selected action. A delayed SyringeTaken call then shows the pickup
 * line again.
 */
using UnityEngine;


public class ObjPharmacySyringeScript : MonoBehaviour
{

    // Functions below manage basic interactions: mouse entering and clicking an item

    // Changing a label on MouseOver
    public void OnMouseOver()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globals = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript updateText = getObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleans = areaContainer.GetComponent<BooleansScript>();

        // The label follows globals.Act. Verbs not listed leave the output unchanged.
        if (globals.Act == "Examine")
        {
            updateText.ShowTextOutput("Examine the syringe");
        }
        else if (globals.Act == "Use")
        {
            updateText.ShowTextOutput("Use the syringe");
        }
        else if (globals.Act == "Take")
        {
            updateText.ShowTextOutput("Take the syringe");
        }
        else if (globals.Act == "OpenClose")
        {
            updateText.ShowTextOutput("Open the syringe");
        }
        else if (globals.Act == "UseWith")
        {
            // English uses ShowTextOutput and Russian uses ShowTranslation. The Russian suffix is
            // joined to ItemsUsedText without a space.
            if (globals.Language == "English")
            {
                updateText.ShowTextOutput(globals.ItemsUsedText + " the syringe");
            }
            else if (globals.Language == "Russian")
            {
                updateText.ShowTranslation(globals.ItemsUsedText + "на шприц");
            }
        }
    }

    //Interacting when clicking
    public void OnMouseDown()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventory = GameObject.Find("Inventory");
        GameObject commonSounds = GameObject.Find("Common_Sounds");
        GlobalVariables globals = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript updateText = getObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleans = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript genericphrase = areaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript audioClips = commonSounds.GetComponent<DefineAllAudioScript>();
        InventoryActions invActions = inventory.GetComponent<InventoryActions>();
        InventoryVisual invVisual = inventory.GetComponent<InventoryVisual>();

        if (globals.Act == "Examine")
        {
            updateText.ShowTextOutput("An empty syringe lying on the floor");
            audioClips.PlayVoiceover("vcoInteract_Pharmacy_An_empty_syringe_lying_on_the_floor");
        }
        else if (globals.Act == "Use")
        {
            updateText.ShowTextOutput("Right from the floor?");
            audioClips.PlayVoiceover("vcoInteract_Pharmacy_Right_from_the_floor");
        }
        else if (globals.Act == "Take")
        {
            updateText.ShowTextOutput("Who knows where I can use it");
            // The method is named by string, so renaming SyringeTaken stops this delayed call. It
            // repeats the line above after 0.1 s.
            Invoke("SyringeTaken", 0.1f);
            audioClips.PlaySoundOrVoice("sndPharmacy_Small_syringe_taken_from_the_floor");
            // Both the picture and the clickable object are hidden, so the syringe cannot be taken
            // twice in this visit. The "TookSyringe" flag keeps it hidden on later loads of the
            // room.
            getObject.GetObjectRoom("areaPharmacy", "imgPharmacySyringe").SetActive(false);
            getObject.GetObjectRoom("areaPharmacy", "objPharmacySyringe").SetActive(false);
            globals.StoryElements.Add("TookSyringe");
            invActions.AddItemToInventory("itm_syringe");
            invVisual.RefreshInventory();
            // Only the Take branch clears the selected action. After the other branches the verb
            // stays selected.
            invVisual.ActionsReset();
        }
        else if (globals.Act == "OpenClose")
        {
            // OpenClose shows text only and plays no voiceover.
            updateText.ShowTextOutput("Impossible");
        }

        //Checking if anything is in use
        else if (globals.Act == "UseWith")
        {
            // The used item is never checked here. Any item gives the same reply, because the
            // syringe has to be in the inventory first.
            updateText.ShowTextOutput("I can try it, after I pick up the syringe");
            audioClips.PlayVoiceover("vcoInteract_Pharmacy_I_can_try_it_after_I_pick_up_the_syringe");
        }
    }

    /// <summary>
    /// Delayed target of the Take branch, reached only through Invoke. It writes the pickup line to
    /// the text output again.
    /// </summary>
    public void SyringeTaken()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globals = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript updateText = getObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        updateText.ShowTextOutput("Who knows where I can use it");
    }
}
