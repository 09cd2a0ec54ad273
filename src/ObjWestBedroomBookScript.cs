using System;
using UnityEngine;

public class ObjWestBedroomBookScript : MonoBehaviour
{
    public ObjWestBedroomBookScript()
    {

    }

    /// <summary>
    /// Runs every frame while the pointer is over the book. Unlisted Act values leave the text
    /// unchanged, and use-with hover text exists only for English and Russian.
    /// </summary>
    public void OnMouseOver()
    {
        GameObject AreaContainer = GameObject.Find("areaContainer");
        GlobalVariables GlobalScript = AreaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerScript = AreaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObject = AreaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdate = GetObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript Booleans = AreaContainer.GetComponent<BooleansScript>();

        // Act upon the Action selected
        if (GlobalScript.Act == "Examine")
        {
            TextUpdate.ShowTextOutput("Examine the book");
        }

        else if (GlobalScript.Act == "Use")
        {
            TextUpdate.ShowTextOutput("Use the book");
        }

        else if (GlobalScript.Act == "Take")
        {
            TextUpdate.ShowTextOutput("Take the book");
        }

        else if (GlobalScript.Act == "OpenClose")
        {
            TextUpdate.ShowTextOutput("Open the book");
        }

        else if (GlobalScript.Act == "UseWith")
        {
            if (GlobalScript.Language == "English")
            {
                TextUpdate.ShowTextOutput(GlobalScript.ItemsUsedText + " the book");
            }
            else if (GlobalScript.Language == "Russian")
            {
                TextUpdate.ShowTranslation(GlobalScript.ItemsUsedText + " на книгу");
            }
        }


    }

    public void OnMouseDown()
    {
        GameObject Scripts = GameObject.Find("areaContainer");
        GameObject Inventory = GameObject.Find("Inventory");
        GameObject CommonSounds = GameObject.Find("Common_Sounds");

        // Get the Scripts
        GlobalVariables GlobalScript = Scripts.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerScript = Scripts.GetComponent<AreaContainerScript>();
        GetObjectScript GetObject = Scripts.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdate = GetObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript Booleans = Scripts.GetComponent<BooleansScript>();
        GenericPhraseScript GenericPhrase = Scripts.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript AudioScript = CommonSounds.GetComponent<DefineAllAudioScript>();
        InventoryActions InventoryActs = Inventory.GetComponent<InventoryActions>();
        InventoryVisual InventoryScript = Inventory.GetComponent<InventoryVisual>();

        // Act upon the Action selected
        if (GlobalScript.Act == "Examine")
        {
            TextUpdate.ShowTextOutput("It says Guide to Electronics");
            AudioScript.PlayVoiceover("vcoInteract__West_Bedroom_it_says_guide_to_electronics");
        }

        else if (GlobalScript.Act == "Use")
        {
            TextUpdate.ShowTextOutput("Yes, I might need it later, gotta take it");
            AudioScript.PlayVoiceover("vcoInteract__West_Bedroom_yes_i_might_need_it_later_got_to_take_it");
        }

        else if (GlobalScript.Act == "Take")
        {
            // Take has no flag check here. Instead, both book objects are switched off below, and
            // LoadMe keeps them off on later visits through BookElectronicsTaken.
            GetObject.GetObjectRoom("areaWestBedroom", "imgWestBedroomBook").SetActive(false);

            AudioScript.PlaySoundOrVoice("sndElectronicsPicked");

            GlobalScript.StoryElements.Add("BookElectronicsTaken");

            // BookTaken is invoked by name 0.1 s later, so its text appears after the inventory
            // work below has already run.
            Invoke("BookTaken", 0.1f);

            InventoryActs.AddItemToInventory("itm_book_electronics");
            InventoryScript.RefreshInventory();

            // The image was already hidden above. Switching both objects off again matches what
            // LoadMe does when the flag is set.
            GetObject.GetObjectRoom("areaWestBedroom", "objWestBedroomBook").SetActive(false);
            GetObject.GetObjectRoom("areaWestBedroom", "imgWestBedroomBook").SetActive(false);
            InventoryScript.ActionsReset();
        }

        else if (GlobalScript.Act == "OpenClose")
        {
            TextUpdate.ShowTextOutput("It'll be hard to read from table, I should take it");
            AudioScript.PlayVoiceover("vcoInteract__West_Bedroom_Itll_be_hard_to_read_from_table_I_should_take_it");
        }

        else if (GlobalScript.Act == "UseWith")
        {
            // The used item is fetched, but the reply is the same whatever the item is.
            InventoryActs.GetUsedItem();
            TextUpdate.ShowTextOutput("Instead of using anything on that book, I need to take it");
            AudioScript.PlayVoiceover("vcoInteract__West_Bedroom_instead_of_using_anything_on_that_book_I_need_to_take_it");
        }


    }

    /// <summary>
    /// This is the delayed reply for the Take branch. It looks up the text output afresh because it
    /// runs on its own, after the click has finished.
    /// </summary>
    public void BookTaken()
    {
        GameObject Scripts = GameObject.Find("areaContainer");

        // Get the Scripts
        GlobalVariables GlobalScript = Scripts.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerScript = Scripts.GetComponent<AreaContainerScript>();
        GetObjectScript GetObject = Scripts.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdate = GetObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        TextUpdate.ShowTextOutput("I'll take it, I think it must be useful");
    }
}
