/*
 * Handles the single towel left in the first showers area after the heap has been taken. Hovering
 * shows a verb hint from GlobalVariables.Act, and clicking plays a text and voiceover reply. No
 * branch here writes inventory, story elements or object states directly. Every outcome is a
 * spoken refusal, a remark, or the shared GenericPhrase.
 */
using UnityEngine;

public class ObjShowers1TowelScript : MonoBehaviour
{

    /// <summary>
    /// Unity calls this on every frame the cursor stays over the towel, so an unlisted Act leaves
    /// the previous hint showing.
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
            instanceOfTextOutput.ShowTextOutput("Examine a towel");
        }
        // if the mouse hovers over self withe one of the below active actions
        else if (instanceOfGlobals.Act == "Use")
        {
            instanceOfTextOutput.ShowTextOutput("Use a towel");
        }
        else if (instanceOfGlobals.Act == "Take")
        {
            instanceOfTextOutput.ShowTextOutput("Take a towel");
        }
        else if (instanceOfGlobals.Act == "OpenClose")
        {
            instanceOfTextOutput.ShowTextOutput("Open a towel");
        }
        else if (instanceOfGlobals.Act == "UseWith")
        {
            // The English and Russian hints go through different output calls, ShowTextOutput and
            // ShowTranslation. A Language value other than these two shows no hint.
            if (instanceOfGlobals.Language == "English")
            {
                instanceOfTextOutput.ShowTextOutput(instanceOfGlobals.ItemsUsedText + " a towel");
            }
            else if (instanceOfGlobals.Language == "Russian")
            {
                instanceOfTextOutput.ShowTranslation(instanceOfGlobals.ItemsUsedText + " на полотенце");
            }
        }

    }

    /// <summary>
    /// The chain branches on the same five Act strings as the hover handler. A verb added there
    /// needs a reply here too.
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
            instanceOfTextOutput.ShowTextOutput("A lone towel left");
            instanceOfDefineAllAudioScript.PlayVoiceover("vcoInteract__Showers_a lone towel left");
        }
        // if the mouse hovers over self withe one of the below active actions
        else if (instanceOfGlobals.Act == "Use")
        {
            // Use and Take both steer the player back to the towel already in the inventory.
            // Neither of them checks that inventory.
            instanceOfTextOutput.ShowTextOutput("I'd better use the one I already have");
            instanceOfDefineAllAudioScript.PlayVoiceover("vcoInteract__Showers_I better use one I already have");
        }
        else if (instanceOfGlobals.Act == "Take")
        {
            instanceOfTextOutput.ShowTextOutput("I already got one");
            instanceOfDefineAllAudioScript.PlayVoiceover("vcoInteract__Showers_I already got one");
        }
        else if (instanceOfGlobals.Act == "OpenClose")
        {
            instanceOfTextOutput.ShowTextOutput("How exactly?");
            instanceOfDefineAllAudioScript.PlayVoiceover("vcoRepeated_How_exactly");
        }
        else if (instanceOfGlobals.Act == "UseWith")
        {
            // GetUsedItem runs first, and only Item_Used is compared after it.
            instanceOfInventory.GetUsedItem();

            // Each towel kind gets its own "not putting it back" line, while the two books share
            // one reply. Soap and sandwich have no branch, so they fall to the generic reply.
            if (instanceOfGlobals.Item_Used == "itm_towel")
            {
                instanceOfTextOutput.ShowTextOutput("I am not putting it back");
                instanceOfDefineAllAudioScript.PlayVoiceover("vcoInteract__Showers_I'm not putting it back");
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
                // Anything not matched above, including an empty Item_Used, ends in GenericPhrase.
                instanceOfGenericResponse.GenericPhrase();
            }
        }

    }

}
