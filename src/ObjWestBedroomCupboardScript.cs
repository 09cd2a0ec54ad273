/*
 * Handles the cupboard in the west bedroom. Hovering previews the selected action as text, and
 * clicking answers with text and a voiceover without changing story flags or the inventory.
 * Use-with fetches the item in use and picks a reply by its id from a fixed list, with the shared
 * generic phrase for every other item.
 */
using System;
using UnityEngine;

public class ObjWestBedroomCupboardScript : MonoBehaviour
{
    public ObjWestBedroomCupboardScript()
    {

    }

    /// <summary>
    /// Called every frame while the pointer is over the cupboard, and only the five listed Act
    /// values produce text.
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
            TextUpdate.ShowTextOutput("Examine the cupboard");
        }

        else if (GlobalScript.Act == "Use")
        {
            TextUpdate.ShowTextOutput("Use the cupboard");
        }

        else if (GlobalScript.Act == "Take")
        {
            TextUpdate.ShowTextOutput("Take the cupboard");
        }

        else if (GlobalScript.Act == "OpenClose")
        {
            TextUpdate.ShowTextOutput("Open the cupboard");
        }

        else if (GlobalScript.Act == "UseWith")
        {
            // English and Russian each build the line from ItemsUsedText. Any other Language
            // leaves the hover text unchanged.
            if (GlobalScript.Language == "English")
            {
                TextUpdate.ShowTextOutput(GlobalScript.ItemsUsedText + " the cupboard");
            }
            else if (GlobalScript.Language == "Russian")
            {
                TextUpdate.ShowTranslation(GlobalScript.ItemsUsedText + " на шкаф");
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
            TextUpdate.ShowTextOutput("A wooden cupboard, like the one I have at home");
            AudioScript.PlayVoiceover("vcoInteract__West_Bedroom_a_wooden_cupboard_like_one_I_have_at_home");
        }

        else if (GlobalScript.Act == "Use")
        {
            TextUpdate.ShowTextOutput("This cupboard can't be used");
            AudioScript.PlayVoiceover("vcoInteract__West_Bedroom_this_cupboard_cant_be_used");
        }

        else if (GlobalScript.Act == "Take")
        {
            // The voiceover names in this method are passed to PlayVoiceover as literal strings,
            // spaces included.
            TextUpdate.ShowTextOutput("I don't need this");
            AudioScript.PlayVoiceover("vcoRepeated_I dont need this");
        }

        else if (GlobalScript.Act == "OpenClose")
        {
            TextUpdate.ShowTextOutput("I don't need to");
            AudioScript.PlayVoiceover("vcoRepeated_I_dont_need_to");
        }

        else if (GlobalScript.Act == "UseWith")
        {
            // GetUsedItem runs before Item_Used is compared, and the reply depends only on the
            // value after that call.
            InventoryActs.GetUsedItem();
            // Ids are matched exactly. The dry itm_towel gets the dust line, while itm_wet_towel
            // is not listed here and falls through to the generic phrase.
            if (GlobalScript.Item_Used == "itm_towel")
            {
                TextUpdate.ShowTextOutput("No dust here");
                AudioScript.PlayVoiceover("vcoInteract__West_Bedroom_no_dust_here");
            }
            else if (GlobalScript.Item_Used == "itm_soap")
            {
                TextUpdate.ShowTextOutput("I don't need to use this here");
                AudioScript.PlayVoiceover("vcoRepeated_I don't need to use this here");
            }
            else if (GlobalScript.Item_Used == "itm_book_edda")
            {
                // The edda and odyssey books share one reply.
                TextUpdate.ShowTextOutput("There is no room for books here");
                AudioScript.PlayVoiceover("vcoInteract__West_Bedroom_there_is_no_room_for_books_here");
            }
            else if (GlobalScript.Item_Used == "itm_book_odyssey")
            {
                TextUpdate.ShowTextOutput("There is no room for books here");
                AudioScript.PlayVoiceover("vcoInteract__West_Bedroom_there_is_no_room_for_books_here");
            }
            else if (GlobalScript.Item_Used == "itm_crowbar")
            {
                TextUpdate.ShowTextOutput("Bad place for vandalism");
                AudioScript.PlayVoiceover("vcoInteract__West_Bedroom_bad_place_for_vandalism");
            }
            else if (GlobalScript.Item_Used == "itm_book_electronics")
            {
                // itm_book_electronics is the book taken from this room's table.
                TextUpdate.ShowTextOutput("No, that book won't be of use here");
                AudioScript.PlayVoiceover("vcoInteract__West_Bedroom_no_that_book_wont_be_of_use_here");
            }
            else if (GlobalScript.Item_Used == "itm_gloves")
            {
                TextUpdate.ShowTextOutput("I don't need to use gloves here");
                AudioScript.PlayVoiceover("vcoInteract__West_Bedroom_I_dont_need_to_use_gloves_here");
            }
            else if (GlobalScript.Item_Used == "itm_sandwich")
            {
                TextUpdate.ShowTextOutput("I am not putting my sandwich here");
                AudioScript.PlayVoiceover("vcoInteract__West_Bedroom_Im_not_putting_my_pandwich_here");
            }
            else
            {
                // Every unlisted item, such as itm_leaf or itm_glass, gets GenericPhrase.
                GenericPhrase.GenericPhrase();
            }
        }


    }
}
