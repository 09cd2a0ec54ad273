/*
 * Handles the morale book on the psychiatric ward shelf. Hovering shows a caption built from the
 * current action in GlobalVariables.Act, and clicking answers that action with text and voiceover.
 * Only Take changes game state, through a chain of steps started with Invoke. The caption is shown
 * again after 0.1 s and the take sound plays; 1.5 s after the click the shelf view swaps, a story
 * element is recorded and the book goes into the inventory. The cursor stays locked and hidden
 * until the last step frees it 3.5 s later, 5 s after the click.
 */
using UnityEngine;

public class ObjPsychiatricWardBookMoraleScript : MonoBehaviour
{
    /// <summary>
    /// Unity calls this every frame while the pointer is over the book's collider, so all these
    /// lookups run again each frame. An action not listed below leaves the caption unchanged.
    /// </summary>
    public void OnMouseOver()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleans = areaContainer.GetComponent<BooleansScript>();
        if (globalVariables.Act == "Examine")
        {
            textUpdateScript.ShowTextOutput("Examine the book");
        }
        else if (globalVariables.Act == "Use")
        {
            textUpdateScript.ShowTextOutput("Use the book");
        }
        else if (globalVariables.Act == "Take")
        {
            textUpdateScript.ShowTextOutput("Take the book");
        }
        else if (globalVariables.Act == "OpenClose")
        {
            textUpdateScript.ShowTextOutput("Open the book");
        }
        else if (globalVariables.Act == "UseWith")
        {
            // UseWith puts the item phrase already held in ItemsUsedText in front of the object's
            // name. English text goes through ShowTextOutput and Russian through ShowTranslation;
            // any other Language value shows nothing.
            if (globalVariables.Language == "English")
            {
                textUpdateScript.ShowTextOutput(globalVariables.ItemsUsedText + " the book");

            }
            else if (globalVariables.Language == "Russian")
            {
                textUpdateScript.ShowTranslation(globalVariables.ItemsUsedText + "на книгу");
            }

        }

    }

    /// <summary>
    /// Unity calls this once per mouse press on the collider. The scene objects areaContainer,
    /// Inventory and Common_Sounds are looked up by name on every click, so they must exist
    /// whenever the book can be clicked.
    /// </summary>
    public void OnMouseDown()
    {


        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventory = GameObject.Find("Inventory");
        GameObject common_sounds = GameObject.Find("Common_Sounds");
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleans = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript genericPhraseScript = areaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript defineAllAudioScript = common_sounds.GetComponent<DefineAllAudioScript>();

        InventoryVisual inventoryVisualScript = inventory.GetComponent<InventoryVisual>();
        InventoryActions inventoryActionsScript = inventory.GetComponent<InventoryActions>();

        if (globalVariables.Act == "Examine")
        {
            textUpdateScript.ShowTextOutput("It is labeled 'Morale in the Confined Space'... what an irony");
            defineAllAudioScript.PlayVoiceover("vcoInteract__Psychiatric_ward_It_is_labeled__Morale_in_the_Confined_Space__what_an_irony");
        }
        else if (globalVariables.Act == "Use")
        {
            textUpdateScript.ShowTextOutput("Of course - but first it must be taken");
            defineAllAudioScript.PlayVoiceover("vcoInteract__Psychiatric_ward_Of_course__but_first_it_must_be_taken");
        }
        else if (globalVariables.Act == "Take")
        {
            textUpdateScript.ShowTextOutput("A little late, but maybe I'll find a use");
            // Invoke finds its target by the name string after the delay in seconds, so renaming
            // MoraleTaken or the Ended method silently stops the call.
            Invoke("MoraleTaken", 0.1f);
            defineAllAudioScript.PlaySoundOrVoice("sndPsychiatricWard_Book_taken_from_shelf_02");
            Invoke("sndPsychiatricWard_Book_taken_from_shelf_02Ended", 1.5f);
            // The cursor lock covers the whole take sequence. It is released only by the
            // voiceover-ended method, 1.5 + 3.5 = 5 s after this click.
            Cursor.lockState = CursorLockMode.Locked;
            Cursor.visible = false;
        }
        else if (globalVariables.Act == "OpenClose")
        {
            textUpdateScript.ShowTextOutput("Right where it is?");
            defineAllAudioScript.PlayVoiceover("vcoInteract__Psychiatric_ward_Right_where_it_is");
        }
        else if (globalVariables.Act == "UseWith")
        {
            // GetUsedItem runs before the refusal, and the reply is the same for every item.
            inventoryActionsScript.GetUsedItem();

            textUpdateScript.ShowTextOutput("Maybe, but not while the book is on the shelf");
            defineAllAudioScript.PlayVoiceover("vcoInteract__Psychiatric_ward_Maybe__but_not_while_the_book_is_on_the_shelf");

        }

    }

    /// <summary>
    /// Second step of Take, run 1.5 s after the click. It plays the spoken reply and schedules the
    /// cursor release 3.5 s later. It then turns off the two-book image and this book's object and
    /// turns on the single-book image and the maniac book object, so only the other book stays
    /// clickable.
    /// </summary>
    public void sndPsychiatricWard_Book_taken_from_shelf_02Ended()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventory = GameObject.Find("Inventory");
        GameObject common_sounds = GameObject.Find("Common_Sounds");
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleans = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript genericPhraseScript = areaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript defineAllAudioScript = common_sounds.GetComponent<DefineAllAudioScript>();

        InventoryActions inventoryActionsScript = inventory.GetComponent<InventoryActions>();
        InventoryVisual inventoryVisualScript = inventory.GetComponent<InventoryVisual>();

        defineAllAudioScript.PlayVoiceover("vcoInteract__Psychiatric_ward_A_little_late__but_maybe_I_will_find_a_use");
        Invoke("vcoInteract__Psychiatric_ward_A_little_late__but_maybe_I_will_find_a_useEnded", 3.5f);
        getObjectScript.GetObjectRoom("areaPsychiatricWard", "imgPsychiatricWardTwoBooks").SetActive(false);
        getObjectScript.GetObjectRoom("areaPsychiatricWard", "imgPsychiatricWardSingleBooks").SetActive(true);
        getObjectScript.GetObjectRoom("areaPsychiatricWard", "objPsychiatricWardBookManiac").SetActive(true);
        getObjectScript.GetObjectRoom("areaPsychiatricWard", "objPsychiatricWardBookMorale").SetActive(false);
        globalVariables.StoryElements.Add("PsychiatricTookOneBook");
        // AddItemToInventory comes before RefreshInventory, so the redrawn inventory already
        // includes itm_book_morale.
        inventoryActionsScript.AddItemToInventory("itm_book_morale");

        inventoryVisualScript.RefreshInventory();
        inventoryVisualScript.ActionsReset();
    }

    /// <summary>
    /// Last step of Take, run 3.5 s after the previous one. It undoes the cursor lock set in
    /// OnMouseDown.
    /// </summary>
    public void vcoInteract__Psychiatric_ward_A_little_late__but_maybe_I_will_find_a_useEnded()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        Cursor.lockState = CursorLockMode.None;
        Cursor.visible = true;
    }

    /// <summary>
    /// Runs 0.1 s after a Take click and writes the same caption that OnMouseDown has already
    /// shown.
    /// </summary>
    public void MoraleTaken()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        textUpdateScript.ShowTextOutput("A little late, but maybe I'll find a use");
    }



}
