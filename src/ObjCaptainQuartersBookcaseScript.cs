/*
 * Makes the captain's bookcase a clickable object. OnMouseOver writes a hover label for the
 * current GlobalVariables.Act mode on each frame the pointer is over it. OnMouseDown answers a
 * click with text and voiceover, uses the shared generic phrase for Use and OpenClose, and in
 * UseWith mode checks Item_Used against a few named items.
 */
using UnityEngine;

public class ObjCaptainQuartersBookcaseScript : MonoBehaviour
{
    public void OnMouseOver()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();

        // Labels other than UseWith are English whatever the Language is; an Act value not listed
        // leaves this method without output.
        if (globalVariables.Act == "Examine")
        {
            textUpdateScript.ShowTextOutput("Examine the shelf with books");
        }
        else if (globalVariables.Act == "Use")
        {
            textUpdateScript.ShowTextOutput("Use the shelf with books");

        }
        else if (globalVariables.Act == "Take")
        {
            textUpdateScript.ShowTextOutput("Take a book");

        }
        else if (globalVariables.Act == "OpenClose")
        {
            textUpdateScript.ShowTextOutput("Open the shelf with books");

        }

        else if (globalVariables.Act == "UseWith")
        {
            // Russian uses ShowTranslation with a Russian target phrase; languages other than
            // these two get no label.
            if (globalVariables.Language == "English")
            {
                textUpdateScript.ShowTextOutput(globalVariables.ItemsUsedText + " the shelf with books");
            }
            else if (globalVariables.Language == "Russian")
            {
                textUpdateScript.ShowTranslation(globalVariables.ItemsUsedText + " на полку с книгами");
            }
        }
    }

    public void OnMouseDown()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventory = GameObject.Find("Inventory");
        GameObject commonSoundsObj = GameObject.Find("Common_Sounds");

        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript genericPhraseScript = areaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript defineAllAudioScript = commonSoundsObj.GetComponent<DefineAllAudioScript>();

        InventoryActions inventoryActions = inventory.GetComponent<InventoryActions>();
        InventoryVisual inventoryVisual = inventory.GetComponent<InventoryVisual>();

        // Examine and Take have their own line and voiceover; the other modes either fall to the
        // generic phrase or go to the item checks.
        if (globalVariables.Act == "Examine")
        {
            textUpdateScript.ShowTextOutput("Some usual paper books");
            defineAllAudioScript.PlayVoiceover("vcoInteract_Library_Some_usual_paper_books");
        }
        else if (globalVariables.Act == "Use")
        {
            // Use and OpenClose have no reply of their own for the bookcase and go to
            // GenericPhraseScript.
            genericPhraseScript.GenericPhrase();
        }
        else if (globalVariables.Act == "Take")
        {
            textUpdateScript.ShowTextOutput("Nothing interesting here!");
            defineAllAudioScript.PlayVoiceover("vcoInteract_Library_Nothing_interesting_here");
        }
        else if (globalVariables.Act == "OpenClose")
        {
            genericPhraseScript.GenericPhrase();
        }

        else if (globalVariables.Act == "UseWith")
        {
            // Runs before Item_Used is tested, so the branches compare against whatever state this
            // call leaves.
            inventoryActions.GetUsedItem();

            if (globalVariables.Item_Used == "itm_towel")
            {
                textUpdateScript.ShowTextOutput("I have better things to do, then to clean furniture");
                defineAllAudioScript.PlayVoiceover("vco_Interact_CaptainQuarters_I_have_better_things_to_do_then_to_clean_furniture");
            }
            else if (globalVariables.Item_Used == "itm_crowbar")
            {
                textUpdateScript.ShowTextOutput("Break it? Why?");
                defineAllAudioScript.PlayVoiceover("vco_Interact_CaptainQuarters_Break_it__Why_");
            }
            else if (globalVariables.Item_Used == "itm_book_edda" || globalVariables.Item_Used == "itm_book_odyssey" || globalVariables.Item_Used == "itm_book_electronics" || globalVariables.Item_Used == "itm_book_hobbit" || globalVariables.Item_Used == "itm_book_morale" || globalVariables.Item_Used == "itm_book_maniac" || globalVariables.Item_Used == "itm_book_solar_queen")
            {
                // Any of the seven book items reaches this one reply; a new book item must be
                // added to this condition to get it instead of the generic phrase.
                textUpdateScript.ShowTextOutput("Add my own books? No");
                defineAllAudioScript.PlayVoiceover("vco_Interact_CaptainQuarters_Add_my_own_books__No");
            }
            else if (globalVariables.Item_Used == "itm_contained_antimatter")
            {
                textUpdateScript.ShowTextOutput("Why would I waste antimatter here?");
                defineAllAudioScript.PlayVoiceover("vco_Interact_CaptainQuarters_Why_would_I_waste_antimatter_here_");
            }
            else if (globalVariables.Item_Used == "itm_laser")
            {
                textUpdateScript.ShowTextOutput("Sure I can find better use for this laser!");
                defineAllAudioScript.PlayVoiceover("vco_Interact_CaptainQuarters_Sure_I_can_find_better_use_for_this_laser_");
            }
            else
            {
                // Unlisted items get the generic phrase, for example itm_wet_towel, which the bed
                // answers but this bookcase does not.
                genericPhraseScript.GenericPhrase();
            }
        }
    }
}
