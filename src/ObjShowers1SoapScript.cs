using UnityEngine;

public class ObjShowers1SoapScript : MonoBehaviour
{

    /// <summary>
    /// Unity rewrites this hint on every frame the cursor stays over the bottle. Act values outside
    /// the five checked leave the text as it was.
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
            instanceOfTextOutput.ShowTextOutput("Examine the bottle");
        }
        // if the mouse hovers over self withe one of the below active actions
        else if (instanceOfGlobals.Act == "Use")
        {
            instanceOfTextOutput.ShowTextOutput("Use the bottle");
        }
        else if (instanceOfGlobals.Act == "Take")
        {
            instanceOfTextOutput.ShowTextOutput("Take the bottle");
        }
        else if (instanceOfGlobals.Act == "OpenClose")
        {
            instanceOfTextOutput.ShowTextOutput("Open the bottle");
        }
        else if (instanceOfGlobals.Act == "UseWith")
        {
            // The prefix from ItemsUsedText is joined to "the bottle" in English, or to its
            // Russian noun through ShowTranslation. Any other Language shows nothing.
            if (instanceOfGlobals.Language == "English")
            {
                instanceOfTextOutput.ShowTextOutput(instanceOfGlobals.ItemsUsedText + " the bottle");
            }
            else if (instanceOfGlobals.Language == "Russian")
            {
                instanceOfTextOutput.ShowTranslation(instanceOfGlobals.ItemsUsedText + " на бутылочку");
            }
        }

    }

    /// <summary>
    /// The chain branches on Act. Only the Take branch changes inventory, story state or scene
    /// objects.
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
            instanceOfTextOutput.ShowTextOutput("It's a liquid soap");
            instanceOfDefineAllAudioScript.PlayVoiceover("vcoInteract__Showers_ITs_a_liquid_soap");
        }
        // if the mouse hovers over self withe one of the below active actions
        else if (instanceOfGlobals.Act == "Use")
        {
            // Use refuses while the bottle is still in the room. The soap is actually used at the
            // shower pod, whose Use checks that itm_soap is in the inventory.
            instanceOfTextOutput.ShowTextOutput("I need to take it first");
            instanceOfDefineAllAudioScript.PlayVoiceover("vcoRepeated_I need to take it first");
        }
        else if (instanceOfGlobals.Act == "Take")
        {
            // Both flags must be absent. If either one is set, Take produces no text, no sound and
            // no change.
            if (instanceOfBooleanMech.CheckStoryElements("TookSoap1") == false && instanceOfBooleanMech.CheckStoryElements("TookSoap2") == false)
            {
                // The flag is added before any item or visual change. The second Take check fails
                // from here on, even though the object is hidden only a few lines later.
                instanceOfGlobals.StoryElements.Add("TookSoap1");
                instanceOfTextOutput.ShowTextOutput("Soap may come in handy, I'll take it");
                // Invoke finds SoapTaken by its name string, so renaming that method silently
                // drops the repeat. It fires 0.1 s later, after the rest of this handler,
                // including ActionsReset, has run.
                Invoke("SoapTaken", 0.1f);
                instanceOfDefineAllAudioScript.PlayVoiceover("vcoInteract__Showers_Soap may come in handy, i'll take it");
                // The item is added and the inventory is redrawn before the bottle object in
                // areaShowers1 is switched off. An inactive object gets no further mouse events.
                instanceOfInventory.AddItemToInventory("itm_soap");
                instanceOfVisualInventory.RefreshInventory();
                instanceOfGetObject.GetObjectRoom("areaShowers1", "objShowersSoap").SetActive(false);
                instanceOfVisualInventory.ActionsReset();

            }
        }
        else if (instanceOfGlobals.Act == "OpenClose")
        {
            instanceOfTextOutput.ShowTextOutput("Its a soap with good smell");
            instanceOfDefineAllAudioScript.PlayVoiceover("vcoInteract__Showers_its a soap with a good smell");
        }
        else if (instanceOfGlobals.Act == "UseWith")
        {
            // GetUsedItem is called before Item_Used is read, as in the other handlers.
            instanceOfInventory.GetUsedItem();

            // Towel and wet towel share one reply, and so do the two books. itm_soap has no branch
            // of its own, so it falls to GenericPhrase.
            if (instanceOfGlobals.Item_Used == "itm_towel")
            {
                instanceOfTextOutput.ShowTextOutput("I'll better take soap before using");
                instanceOfDefineAllAudioScript.PlayVoiceover("vcoInteract__Showers_I better that soap before using");
            }
            else if (instanceOfGlobals.Item_Used == "itm_wet_towel")
            {
                instanceOfTextOutput.ShowTextOutput("I'll better take soap before using");
                instanceOfDefineAllAudioScript.PlayVoiceover("vcoInteract__Showers_I better that soap before using");
            }
            else if (instanceOfGlobals.Item_Used == "itm_blood")
            {
                instanceOfTextOutput.ShowTextOutput("Wash blood away? I might need its sample");
                instanceOfDefineAllAudioScript.PlayVoiceover("vcoInteract__Showers_Wash blood away I might need its sample");
            }
            else if (instanceOfGlobals.Item_Used == "itm_book_edda")
            {
                instanceOfTextOutput.ShowTextOutput("I don't want to wash the book");
                instanceOfDefineAllAudioScript.PlayVoiceover("vcoInteract__Showers_I dont want to wash the book");
            }
            else if (instanceOfGlobals.Item_Used == "itm_book_odyssey")
            {
                instanceOfTextOutput.ShowTextOutput("I don't want to wash the book");
                instanceOfDefineAllAudioScript.PlayVoiceover("vcoInteract__Showers_I dont want to wash the book");
            }
            else if (instanceOfGlobals.Item_Used == "itm_repair_disc")
            {
                instanceOfTextOutput.ShowTextOutput("What a mad idea!");
                instanceOfDefineAllAudioScript.PlayVoiceover("vcoRepeated_What a mad idea");
            }
            //above - for items that are placed in inventory and haven't had actions defined below - work the same as below       
            else
            {
                // Unmatched items, glass among them, go to the shared generic reply.
                instanceOfGenericResponse.GenericPhrase();
            }
        }

    }

    /// <summary>
    /// This runs only through the Invoke in the Take branch. It fetches its own references again
    /// and shows the same pickup line once more.
    /// </summary>
    public void SoapTaken()
    {

        //s Get object references
        GameObject areaContainerLoc = GameObject.Find("areaContainer");

        GlobalVariables instanceOfGlobals = areaContainerLoc.GetComponent<GlobalVariables>();
        AreaContainerScript instanceOfAreaContainer = areaContainerLoc.GetComponent<AreaContainerScript>();
        GetObjectScript instanceOfGetObject = areaContainerLoc.GetComponent<GetObjectScript>();
        TextUpdateScript instanceOfTextOutput = instanceOfGetObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        //e Get object references

        instanceOfTextOutput.ShowTextOutput("Soap may come in handy, I'll take it");
    }
}
