/*
 * Handles the stethoscope inside the opened locker. Hovering shows the prompt for the selected
 * verb, and clicking replies with text and, for most verbs, a voiceover. Take adds
 * itm_stethoscope, hides the obj and img objects and records StethoscopeTaken. The locker script
 * reads that flag to keep the item hidden when the locker is reopened. Use, OpenClose and UseWith
 * only tell the player to pick it up first.
 */
using UnityEngine;
using UnityEngine.UI;

public class ObjLockers1StethoscopeScript : MonoBehaviour
{
    /// <summary>
    /// Hover prompt only: it reads Act and Language and changes no state.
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
            textOutputScript.ShowTextOutput("Examine the stethoscope");
        }

        // USE
        else if (globalVariablesScript.Act == "Use")
        {
            textOutputScript.ShowTextOutput("Use the stethoscope");
        }

        // TAKE
        else if (globalVariablesScript.Act == "Take")
        {
            textOutputScript.ShowTextOutput("Take the stethoscope");
        }

        // OPENCLOSED
        else if (globalVariablesScript.Act == "OpenClose")
        {
            textOutputScript.ShowTextOutput("Open the stethoscope");
        }

        else if (globalVariablesScript.Act == "UseWith")
        {
            // Languages other than English and Russian leave the label unchanged.
            if (globalVariablesScript.Language == "English")
            {
                textOutputScript.ShowTextOutput(globalVariablesScript.ItemsUsedText + " the stethoscope");
            }
            else if (globalVariablesScript.Language == "Russian")
            {
                textOutputScript.ShowTranslation(globalVariablesScript.ItemsUsedText + " на стетоскоп");
            }
        }

    }

    /// <summary>
    /// Dispatches on Act. Only Take changes the inventory or StoryElements.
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
            // Examine shows text only, with no voiceover.
            textOutputScript.ShowTextOutput("It's a medical stethoscope");
        }

        // USE
        else if (globalVariablesScript.Act == "Use")
        {
            textOutputScript.ShowTextOutput("Yes, but after I pick it up");
            defineAllAudioScript.PlayVoiceover("vco_Interact_Lockers1_Yes_but_after_I_pick_it_up");
        }

        // TAKE
        else if (globalVariablesScript.Act == "Take")
        {
            textOutputScript.ShowTextOutput("Why not, even stethoscope can be useful");
            defineAllAudioScript.PlayVoiceover("vco_Interact_Lockers1_Why_not_even_stethoscope_can_be_useful");

            // Invoke resolves StrongboxTaken by name on this component, so it calls the method
            // declared in this class. That method shows the stethoscope line again 0.1 s later,
            // after the rest of this branch has run.
            Invoke("StrongboxTaken", 0.1f);
            inventoryActions.AddItemToInventory("itm_stethoscope");
            inventoryVisual.RefreshInventory();

            // The obj and img objects are hidden together, the same pair the locker script
            // toggles. With the obj inactive, the stethoscope can't be clicked and taken a second
            // time.
            getObjectScript.GetObjectRoom("areaLockerRoom1", "objLockerRoomStethoscope").SetActive(false);
            getObjectScript.GetObjectRoom("areaLockerRoom1", "imgLockerRoomStethoscope").SetActive(false);
            // Keeps the stethoscope hidden the next time the locker is opened, because the locker
            // script checks this flag.
            globalVariablesScript.StoryElements.Add("StethoscopeTaken");

            inventoryVisual.ActionsReset();
        }

        // OPENCLOSED
        else if (globalVariablesScript.Act == "OpenClose")
        {
            textOutputScript.ShowTextOutput("Open it? How?");
            defineAllAudioScript.PlayVoiceover("vco_Interact_Lockers1_Open_it__How_");
        }

        else if (globalVariablesScript.Act == "UseWith")
        {
            // UseWith never reads Item_Used here, so every item gets this same reply.
            textOutputScript.ShowTextOutput("I can use stethoscope on something after I pick it up");
            defineAllAudioScript.PlayVoiceover("vco_Interact_Lockers1_I_can_use_stethoscope_on_something_after_I_pick_it_up");
        }
    }

    /// <summary>
    /// Shows the stethoscope Take line again after the 0.1 s delay. The method name must match the
    /// Invoke string above.
    /// </summary>
    public void StrongboxTaken()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");

        GlobalVariables globalVariablesScript = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textOutputScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        textOutputScript.ShowTextOutput("Why not, even stethoscope can be useful");
    }
}
