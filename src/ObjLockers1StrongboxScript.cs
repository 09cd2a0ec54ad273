/*
 * Handles the strongbox inside the opened locker. Hovering shows the prompt for the selected verb,
 * and clicking replies with text and a voiceover. Take adds itm_strongbox to the inventory, hides
 * its obj and img objects, and records StrongboxTaken. The locker script reads that flag to keep
 * the strongbox hidden when the locker is reopened. The other verbs only tell the player to take
 * it first.
 */
using UnityEngine;
using UnityEngine.UI;

public class ObjLockers1StrongboxScript : MonoBehaviour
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
            textOutputScript.ShowTextOutput("Examine the strongbox");
        }

        // USE
        else if (globalVariablesScript.Act == "Use")
        {
            textOutputScript.ShowTextOutput("Use the strongbox");
        }

        // TAKE
        else if (globalVariablesScript.Act == "Take")
        {
            textOutputScript.ShowTextOutput("Take the strongbox");
        }

        // OPENCLOSED
        else if (globalVariablesScript.Act == "OpenClose")
        {
            textOutputScript.ShowTextOutput("Open the strongbox");
        }

        else if (globalVariablesScript.Act == "UseWith")
        {
            // Languages other than English and Russian show no prompt.
            if (globalVariablesScript.Language == "English")
            {
                textOutputScript.ShowTextOutput(globalVariablesScript.ItemsUsedText + " the strongbox");
            }
            else if (globalVariablesScript.Language == "Russian")
            {
                textOutputScript.ShowTranslation(globalVariablesScript.ItemsUsedText + " на сейф");
            }
        }

    }

    /// <summary>
    /// Dispatches on Act. Take is the only branch that changes the inventory or StoryElements.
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
            textOutputScript.ShowTextOutput("A weird looking container");
            defineAllAudioScript.PlayVoiceover("vcoInteract_Lockers1_A_weird_looking_container");
        }

        // USE
        else if (globalVariablesScript.Act == "Use")
        {
            textOutputScript.ShowTextOutput("I need to take it from the shelf first");
            defineAllAudioScript.PlayVoiceover("vcoInteract_Lockers1_I_need_to_take_it_from_the_shelf_first");
        }

        // TAKE
        else if (globalVariablesScript.Act == "Take")
        {
            // Take shows the lid description rather than a pickup line, and StrongboxTaken shows
            // it again after 0.1 s.
            textOutputScript.ShowTextOutput("It has a keyboard on it's lid");
            defineAllAudioScript.PlayVoiceover("vcoInteract_Lockers1_It_has_a_keyboard_on_its_lid");

            // Invoke finds StrongboxTaken by name on this component. By the time it runs,
            // RefreshInventory and ActionsReset have already run in this frame.
            Invoke("StrongboxTaken", 0.1f);
            inventoryActions.AddItemToInventory("itm_strongbox");
            inventoryVisual.RefreshInventory();

            // The obj and img objects are hidden together. With the obj inactive, no further
            // clicks reach this script, so the strongbox can't be added twice.
            getObjectScript.GetObjectRoom("areaLockerRoom1", "objLockerRoomStrongbox").SetActive(false);
            getObjectScript.GetObjectRoom("areaLockerRoom1", "imgLockerRoomStrongbox").SetActive(false);
            // Keeps the strongbox hidden whenever the locker is opened again.
            globalVariablesScript.StoryElements.Add("StrongboxTaken");

            inventoryVisual.ActionsReset();
        }

        // OPENCLOSED
        else if (globalVariablesScript.Act == "OpenClose")
        {
            textOutputScript.ShowTextOutput("I need to hold it to see what's inside");
            defineAllAudioScript.PlayVoiceover("vcoInteract_Lockers1_I_need_to_hold_it_to_see_whats_inside");
        }

        else if (globalVariablesScript.Act == "UseWith")
        {
            // UseWith ignores the held item and gives this reply for all of them.
            textOutputScript.ShowTextOutput("It'll be easier if I pick the container first");
            defineAllAudioScript.PlayVoiceover("vcoInteract_Lockers1_Itll_be_easier_if_I_pick_the_container first");
        }
    }
        
    /// <summary>
    /// Shows the Take line again after the 0.1 s delay. Renaming the method means changing the
    /// Invoke string to match.
    /// </summary>
    public void StrongboxTaken()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");

        GlobalVariables globalVariablesScript = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textOutputScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        textOutputScript.ShowTextOutput("It has a keyboard on it's lid");
    }
}
