/*
 * Handles the heap of towels in the first showers area. Hovering shows a verb hint, and clicking
 * either hands the player a towel or gives a spoken reply. Take is the only branch with lasting
 * effects. It adds itm_towel, refreshes the inventory, and swaps the heap for the single
 * objShowersTowel, so the heap can be clicked for it just once. NailsTaken is invoked by name 0.1
 * seconds later to repeat the pickup line. The towel given here is one of the two items the shower
 * pod's Use requires before bathing.
 */
using UnityEngine;

public class ObjShowers1TowelsScript : MonoBehaviour
{

    /// <summary>
    /// Unity calls this on every frame of hover. Take shows "Take a towel", singular, even though
    /// the other verbs name the heap.
    /// </summary>
    public void OnMouseOver()
    {

        //s Get object references
        GameObject areaContainerLoc = GameObject.Find("areaContainer");

        GlobalVariables instanceOfGlobals = areaContainerLoc.GetComponent<GlobalVariables>();
        AreaContainerScript instanceOfAreaContainer = areaContainerLoc.GetComponent<AreaContainerScript>();
        GetObjectScript instanceOfGetObject = areaContainerLoc.GetComponent<GetObjectScript>();
        TextUpdateScript instanceOfTextOutput = instanceOfGetObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript instanceOfBooleanMech = areaContainerLoc.GetComponent<BooleansScript>();
        
        //e Get object references

        if (instanceOfGlobals.Act == "Examine")
        {
            instanceOfTextOutput.ShowTextOutput("Examine towels");
        }
        // if the mouse hovers over self withe one of the below active actions
        else if (instanceOfGlobals.Act == "Use")
        {
            instanceOfTextOutput.ShowTextOutput("Use towels");
        }
        else if (instanceOfGlobals.Act == "Take")
        {
            instanceOfTextOutput.ShowTextOutput("Take a towel");
        }
        else if (instanceOfGlobals.Act == "OpenClose")
        {
            instanceOfTextOutput.ShowTextOutput("Open towels");
        }
        else if (instanceOfGlobals.Act == "UseWith")
        {
            // ItemsUsedText is prefixed to "towels" in English, or to the Russian noun through
            // ShowTranslation. Other languages show nothing.
            if (instanceOfGlobals.Language == "English")
            {
                instanceOfTextOutput.ShowTextOutput(instanceOfGlobals.ItemsUsedText + " towels");
            }
            else if (instanceOfGlobals.Language == "Russian")
            {
                instanceOfTextOutput.ShowTranslation(instanceOfGlobals.ItemsUsedText + " на полотенца");
            }
        }

    }

    /// <summary>
    /// Unity calls this once per click. The Act chain mirrors the hover handler.
    /// </summary>
    public void OnMouseDown()
    {

        //s Get object references
        GameObject areaContainerLoc = GameObject.Find("areaContainer");
        GameObject inventoryLoc = GameObject.Find("Inventory");
        GameObject AudioSignal = GameObject.Find("Common_Sounds");

        GlobalVariables instanceOfGlobals = areaContainerLoc.GetComponent<GlobalVariables>();
        AreaContainerScript instanceOfAreaContainer = areaContainerLoc.GetComponent<AreaContainerScript>();
        GetObjectScript instanceOfGetObject = areaContainerLoc.GetComponent<GetObjectScript>();
        TextUpdateScript instanceOfTextOutput = instanceOfGetObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript instanceOfBooleanMech = areaContainerLoc.GetComponent<BooleansScript>();
        GenericPhraseScript instanceOfGenericResponse = areaContainerLoc.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript instanceOfDefineAllAudioScript = AudioSignal.GetComponent<DefineAllAudioScript>();
        InventoryActions instanceOfInventory = inventoryLoc.GetComponent<InventoryActions>();
        InventoryVisual instanceOfVisualInventory = inventoryLoc.GetComponent<InventoryVisual>();
        //e Get object references


        if (instanceOfGlobals.Act == "Examine")
        {
            instanceOfTextOutput.ShowTextOutput("A heap of towels");
            instanceOfDefineAllAudioScript.PlayVoiceover("vcoInteract__Showers_A heap of towels");
        }
        // if the mouse hovers over self withe one of the below active actions
        else if (instanceOfGlobals.Act == "Use")
        {
            // Use asks the player to take a towel first, whether or not one is already held.
            instanceOfTextOutput.ShowTextOutput("I'll need to take that one first");
            instanceOfDefineAllAudioScript.PlayVoiceover("vcoInteract__Showers_Ill need to take that one first");
        }
        else if (instanceOfGlobals.Act == "Take")
        {
            // No story flag guards Take. It can happen once only because the heap object is
            // switched off below, and an inactive object receives no more clicks.
            instanceOfTextOutput.ShowTextOutput("Sure, I'll take one");
            // Invoke finds NailsTaken by its name string, so renaming that method silently drops
            // the repeated line. The call fires after this handler and its ActionsReset have
            // finished.
            Invoke("NailsTaken", 0.1f);
            instanceOfDefineAllAudioScript.PlayVoiceover("vcoInteract__Showers_Sure ill take one");
            // The item is added, the inventory is redrawn, and the actions are reset, all before
            // the scene objects are swapped.
            instanceOfInventory.AddItemToInventory("itm_towel");
            instanceOfVisualInventory.RefreshInventory();
            instanceOfVisualInventory.ActionsReset();
            // The heap is turned off and the single towel on. Both are looked up by name inside
            // areaShowers1, and the single towel has its own set of replies for later clicks.
            instanceOfGetObject.GetObjectRoom("areaShowers1", "objShowersTowels").SetActive(false);
            instanceOfGetObject.GetObjectRoom("areaShowers1", "objShowersTowel").SetActive(true);
        }
        else if (instanceOfGlobals.Act == "OpenClose")
        {
            instanceOfTextOutput.ShowTextOutput("How exactly?");
            instanceOfDefineAllAudioScript.PlayVoiceover("vcoRepeated_How_exactly");
        }
        else if (instanceOfGlobals.Act == "UseWith")
        {
            // GetUsedItem runs before any Item_Used comparison.
            instanceOfInventory.GetUsedItem();

            // Towel and wet towel get separate refusals, and the two books share one line. Soap
            // has no branch here.
            if (instanceOfGlobals.Item_Used == "itm_towel")
            {
                instanceOfTextOutput.ShowTextOutput("I am not putting it back");
                instanceOfDefineAllAudioScript.PlayVoiceover("vcoInteract__Showers_Im not putting it back");
            }
            else if (instanceOfGlobals.Item_Used == "itm_wet_towel")
            {
                instanceOfTextOutput.ShowTextOutput("I am not putting it back, especially wet");
                instanceOfDefineAllAudioScript.PlayVoiceover("vcoInteract__Showers_Im not putting it back especially wet");
            }
            else if (instanceOfGlobals.Item_Used == "itm_blood")
            {
                instanceOfTextOutput.ShowTextOutput("No, I need it");
                instanceOfDefineAllAudioScript.PlayVoiceover("vcoRepeated_No_I_need_it");
            }
            else if (instanceOfGlobals.Item_Used == "itm_glass")
            {
                instanceOfTextOutput.ShowTextOutput("Why? To set some kind of trap?");
                instanceOfDefineAllAudioScript.PlayVoiceover("vcoInteract__Showers_why to set some kind of trap");
            }
            else if (instanceOfGlobals.Item_Used == "itm_book_edda")
            {
                instanceOfTextOutput.ShowTextOutput("The book stays with me... for now");
                instanceOfDefineAllAudioScript.PlayVoiceover("vcoInteract__Showers_The book stays with me for now");
            }
            else if (instanceOfGlobals.Item_Used == "itm_book_odyssey")
            {
                instanceOfTextOutput.ShowTextOutput("The book stays with me... for now");
                instanceOfDefineAllAudioScript.PlayVoiceover("vcoInteract__Showers_The book stays with me for now");
            }
            else if (instanceOfGlobals.Item_Used == "itm_cable")
            {
                instanceOfTextOutput.ShowTextOutput("I don't need to power towels");
                instanceOfDefineAllAudioScript.PlayVoiceover("vcoInteract__Showers_I dont need to power towels");
            }
            //above - for items that are placed in inventory and haven't had actions defined below - work the same as below       
            else
            {
                // Any item not listed above goes to the shared generic reply.
                instanceOfGenericResponse.GenericPhrase();
            }
        }

    }

    /// <summary>
    /// This runs only through the Invoke in the Take branch. It looks up its references afresh and
    /// shows the pickup line again.
    /// </summary>
    public void NailsTaken()
    {

        //s Get object references
        GameObject areaContainerLoc = GameObject.Find("areaContainer");

        GlobalVariables instanceOfGlobals = areaContainerLoc.GetComponent<GlobalVariables>();
        AreaContainerScript instanceOfAreaContainer = areaContainerLoc.GetComponent<AreaContainerScript>();
        GetObjectScript instanceOfGetObject = areaContainerLoc.GetComponent<GetObjectScript>();
        TextUpdateScript instanceOfTextOutput = instanceOfGetObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        //e Get object references

        instanceOfTextOutput.ShowTextOutput("Sure, I'll take one");
    }
}
