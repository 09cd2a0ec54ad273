/*
 * Handles the Odyssey book lying in the locker room. Hovering shows the prompt for the selected
 * verb, and clicking answers with text and a voiceover. Take is the only branch that changes
 * state. It adds itm_book_odyssey to the inventory, records OdysseyTaken in StoryElements and
 * deactivates the book object. It also schedules two delayed calls, one that shows the text line
 * again and one that plays the voiceover. All state is read from and written to GlobalVariables on
 * the areaContainer object.
 */
using UnityEngine;
using UnityEngine.UI;

public class ObjLockers1OdysseyScript : MonoBehaviour
{
    /// <summary>
    /// Hover prompt only: it reads Act and Language and changes nothing. OpenClose always offers
    /// Open the book, since the book has no open or closed state.
    /// </summary>
    public void OnMouseOver()
    {
        // GENERAL OBJECTS
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globalVariablesScript = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();

        TextUpdateScript textOutputScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        // OTHER SCRIPTS;
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();



        // ***************************
        // ACTIONS
        // ***************************           

        // EXAMINE
        if (globalVariablesScript.Act == "Examine")
        {
            textOutputScript.ShowTextOutput("Examine the book");
        }

        // USE
        else if (globalVariablesScript.Act == "Use")
        {
            textOutputScript.ShowTextOutput("Use the book");
        }

        // TAKE
        else if (globalVariablesScript.Act == "Take")
        {
            textOutputScript.ShowTextOutput("Take the book");
        }

        // OPENCLOSED
        else if (globalVariablesScript.Act == "OpenClose")
        {
            textOutputScript.ShowTextOutput("Open the book");
        }

        else if (globalVariablesScript.Act == "UseWith")
        {
            // Languages other than English and Russian show no prompt.
            if (globalVariablesScript.Language == "English")
            {
                textOutputScript.ShowTextOutput(globalVariablesScript.ItemsUsedText + " the book");
            }
            else if (globalVariablesScript.Language == "Russian")
            {
                textOutputScript.ShowTranslation(globalVariablesScript.ItemsUsedText + " на книгу");
            }
        }

    }

    /// <summary>
    /// Dispatches on Act. Every branch except Take only replies without changing anything.
    /// </summary>
    public void OnMouseDown()
    {
        // GENERAL OBJECTS
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventory = GameObject.Find("Inventory");
        GameObject soundCommons = GameObject.Find("Common_Sounds");

        GlobalVariables globalVariablesScript = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();

        TextUpdateScript textOutputScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        // OTHER SCRIPTS;
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript genericPhraseScript = areaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript defineAllAudioScript = soundCommons.GetComponent<DefineAllAudioScript>();

        InventoryActions inventoryActions = inventory.GetComponent<InventoryActions>();
        InventoryVisual inventoryVisual = inventory.GetComponent<InventoryVisual>();

        // ************************   
        // EXAMINE
        if (globalVariablesScript.Act == "Examine")
        {
            textOutputScript.ShowTextOutput("It is Odyssey");
            defineAllAudioScript.PlayVoiceover("vcoInteract__Locker Room_it is odyssey");
        }

        // USE
        else if (globalVariablesScript.Act == "Use")
        {
            textOutputScript.ShowTextOutput("Book should be taken, then used");
            defineAllAudioScript.PlayVoiceover("vcoInteract__Locker Room_book should be taken then used");
        }

        // TAKE
        else if (globalVariablesScript.Act == "Take")
        {
            // The line is shown now and again by BookTaken after 0.1 s, by which time
            // RefreshInventory and ActionsReset have already run in this frame.
            textOutputScript.ShowTextOutput("I always liked Greek myths");
            
            // Invoke finds the method by name on this component, so renaming BookTaken means
            // changing this string as well.
            Invoke("BookTaken", 0.1f);
            inventoryActions.AddItemToInventory("itm_book_odyssey");
            globalVariablesScript.StoryElements.Add("OdysseyTaken");
            // Deactivating the object stops further clicks on it, and that is what keeps Take from
            // adding the book twice.
            getObjectScript.GetObjectRoom("areaLockerRoom1", "objLockerRoomOdyssey").SetActive(false);
            inventoryVisual.RefreshInventory();
            inventoryVisual.ActionsReset();

            // The sound plays first, and the matching voiceover follows 0.5 s later from
            // sndOdyssey_MediaEnded.
            defineAllAudioScript.PlaySoundOrVoice("sndLockerRoomBook1");
            Invoke("sndOdyssey_MediaEnded", 0.5f);
        }

        // OPENCLOSED
        else if (globalVariablesScript.Act == "OpenClose")
        {
            textOutputScript.ShowTextOutput("Its hard to read from the floor");
            defineAllAudioScript.PlayVoiceover("vcoInteract__Locker Room_its hard to read from the floor");
        }

        else if (globalVariablesScript.Act == "UseWith")
        {
            // Must run before Item_Used is compared below.
            inventoryActions.GetUsedItem();

            // Three items get their own reply. None of them changes state or resets the selected
            // action.
            if (globalVariablesScript.Item_Used == "itm_glass")
            {
                textOutputScript.ShowTextOutput("I don't want to damage the book");
                defineAllAudioScript.PlayVoiceover("vcoInteract__Locker Room_I dont want to damage the book");
            }
            else if (globalVariablesScript.Item_Used == "itm_hair")
            {
                textOutputScript.ShowTextOutput("Hide it among pages? Well, no");
                defineAllAudioScript.PlayVoiceover("vcoInteract__Locker Room_hide it among pages, well no");
            }

            else if (globalVariablesScript.Item_Used == "itm_book_edda")
            {
                textOutputScript.ShowTextOutput("Let's pick both books and start a collection");
                defineAllAudioScript.PlayVoiceover("vcoInteract__Locker Room_lets pick both books and start a collect");
            }

            else
            {
                // Every other item gets the shared generic reply.
                genericPhraseScript.GenericPhrase();
            }
        }
    }

    /// <summary>
    /// Plays only the voiceover, because the Take branch has already shown the text.
    /// </summary>
    public void sndOdyssey_MediaEnded()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventory = GameObject.Find("Inventory");
        GameObject soundCommons = GameObject.Find("Common_Sounds");

        DefineAllAudioScript defineAllAudioScript = soundCommons.GetComponent<DefineAllAudioScript>();

        defineAllAudioScript.PlayVoiceover("vcoInteract__Locker Room_i always like greek myths");
    }

    /// <summary>
    /// Shows the Take line again 0.1 s after the click. It is reached only through the Invoke
    /// string in the Take branch.
    /// </summary>
    public void BookTaken()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");

        GlobalVariables globalVariablesScript = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textOutputScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        textOutputScript.ShowTextOutput("I always liked Greek myths");
    }
}
