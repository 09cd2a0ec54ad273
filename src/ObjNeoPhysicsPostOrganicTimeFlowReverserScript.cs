/*
 * Gives the lab's Post-Organic Time Flow Reverser its hover label and click responses, with the
 * wording chosen by the selected verb in Variables.Act and by whether ReadAlexandrasBook is among
 * the story elements. Most verbs only show a line and play a matching voiceover. UseWith is the
 * one verb that changes state. After the book has been read, applying any of seven specific books
 * while holding at least four of them removes every held book and gives one itm_wood_dust. The
 * conversion happens once, guarded by the BooksConverted story element.
 */
using UnityEngine;

public class ObjNeoPhysicsPostOrganicTimeFlowReverserScript : MonoBehaviour {

    /// <summary>
    /// Updates the text label while hovered. Before the book is read the device is called "the
    /// weird container with buttons", and afterwards it is called by its proper name.
    /// </summary>
    public void OnMouseOver(){

        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables Variables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdate = getObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript boolean = areaContainer.GetComponent<BooleansScript>();

        if (Variables.Act == "Examine")
        {
            if (!boolean.CheckStoryElements("ReadAlexandrasBook")) textUpdate.ShowTextOutput("Examine the weird container with buttons");
            else textUpdate.ShowTextOutput("Examine the Post-Organic Time Flow Reverser");
        }
        else if (Variables.Act == "Use")
        {
            if (!boolean.CheckStoryElements("ReadAlexandrasBook")) textUpdate.ShowTextOutput("Use the weird container with buttons");
            else textUpdate.ShowTextOutput("Use the Post-Organic Time Flow Reverser");
        }
        else if (Variables.Act == "Take")
        {
            if (!boolean.CheckStoryElements("ReadAlexandrasBook")) textUpdate.ShowTextOutput("Take the weird container with buttons");
            else textUpdate.ShowTextOutput("Take the Post-Organic Time Flow Reverser");
        }
        else if (Variables.Act == "OpenClose")
        {
            if (!boolean.CheckStoryElements("ReadAlexandrasBook")) textUpdate.ShowTextOutput("Open the weird container with buttons");
            else textUpdate.ShowTextOutput("Open the Post-Organic Time Flow Reverser");
        }
        else if (Variables.Act == "UseWith")
        {
            // For UseWith the target phrase is appended to Variables.ItemsUsedText. Russian text
            // goes through ShowTranslation, and a Language other than English or Russian shows
            // nothing.
            if (!boolean.CheckStoryElements("ReadAlexandrasBook"))
            {
                if (Variables.Language == "English") textUpdate.ShowTextOutput(Variables.ItemsUsedText + " the weird container with buttons");
                else if (Variables.Language == "Russian") textUpdate.ShowTranslation(Variables.ItemsUsedText + " на очень сложно выглядящий механизм");
            }
            else if (Variables.Language == "English") textUpdate.ShowTextOutput(Variables.ItemsUsedText + " the Post-Organic Time Flow Reverser");
            else if (Variables.Language == "Russian") textUpdate.ShowTranslation(Variables.ItemsUsedText + " на Устройство Для Реверсирования Пост-Органического Потока Времени");
        }
    }

    /// <summary>
    /// Handles a click on the device for the current verb; components are looked up again on every
    /// click.
    /// </summary>
    public void OnMouseDown(){
		
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventory = GameObject.Find("Inventory");
        GameObject common_sounds = GameObject.Find("Common_Sounds");
        GlobalVariables Variables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdate = getObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript boolean = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript generic = areaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript defAllAudio = common_sounds.GetComponent<DefineAllAudioScript>();
        InventoryVisual inventoryVisual = inventory.GetComponent<InventoryVisual>();
        InventoryActions inventoryActions = inventory.GetComponent<InventoryActions>();

        if (Variables.Act == "Examine")
        {
            if (!boolean.CheckStoryElements("ReadAlexandrasBook"))
            {
                textUpdate.ShowTextOutput("If I'd only knew what it is");
                defAllAudio.PlayVoiceover("vco_Interact_NeoPhysicsLab_If_I_d_only_knew_what_it_is");
            }
            else
            {
                textUpdate.ShowTextOutput("According to the book, it returns materials to original matter... whatever it means");
                defAllAudio.PlayVoiceover("vco_Interact_NeoPhysicsLab_According_to_the_book_it_returns_materials_to_original_matter_whatever_it_means");
            }
        }
        else if (Variables.Act == "Use")
        {
            if (!boolean.CheckStoryElements("ReadAlexandrasBook"))
            {
                textUpdate.ShowTextOutput("Not before I learn it's purpose");
                defAllAudio.PlayVoiceover("vco_Interact_NeoPhysicsLab_Not_before_I_learn_it_s_purpose");
            }
            else
            {
                textUpdate.ShowTextOutput("I need to put something inside");
                defAllAudio.PlayVoiceover("vco_Interact_NeoPhysicsLab_I_need_to_put_something_inside");
            }
        }
        else if (Variables.Act == "Take")
        {
            if (!boolean.CheckStoryElements("ReadAlexandrasBook"))
            {
                textUpdate.ShowTextOutput("I won't move unidentified machinery");
                defAllAudio.PlayVoiceover("vco_Interact_NeoPhysicsLab_I_won_t_move_unidentified_machinery");
            }
            else
            {
                textUpdate.ShowTextOutput("I can't, it weights too much for me");
                defAllAudio.PlayVoiceover("vco_Interact_NeoPhysicsLab_I_can_t_it_weights_too_much_for_me");
            }
        }
        else if (Variables.Act == "OpenClose")
        {
            // OpenClose gives the same reply whether or not the book has been read.
            textUpdate.ShowTextOutput("Hmm... there is nothing inside this container");
            defAllAudio.PlayVoiceover("vco_Interact_NeoPhysicsLab_Hmm_there_is_nothing_inside_this_container");
        }
        else if (Variables.Act == "UseWith")
        {
            // Until the book is read, no item can be put into the device, and the inventory is not
            // consulted.
            if(!boolean.CheckStoryElements("ReadAlexandrasBook")) 
            {
                textUpdate.ShowTextOutput("I won't put anything inside, until I know why I am doing this");
                defAllAudio.PlayVoiceover("vco_Interact_NeoPhysicsLab_I_won_t_put_anything_inside_until_I_know_why_I_am_doing_this");
            } 
            else 
            {
                // Runs before the checks below read Variables.Item_Used, which holds the id of the
                // item being applied.
                inventoryActions.GetUsedItem();
                    // Only these seven book ids can start a conversion; any other item falls
                    // through to the generic phrase.
                    if (    Variables.Item_Used == "itm_book_edda"          || 
                            Variables.Item_Used == "itm_book_odyssey"       ||
                            Variables.Item_Used == "itm_book_electronics"   ||
                            Variables.Item_Used == "itm_book_maniac"        ||
                            Variables.Item_Used == "itm_book_morale"        ||
                            Variables.Item_Used == "itm_book_solar_queen"   ||
                            Variables.Item_Used == "itm_book_hobbit")
                    {
                        // BooksConverted makes the conversion one-time: once it is set, using a
                        // book again gives the generic phrase.
                        if(!boolean.CheckStoryElements("BooksConverted"))
                        {
                            // Counts how many of the seven books are in the inventory, whichever
                            // book was actually used. For example, holding edda, odyssey and
                            // hobbit gives 3 and the "need more books" reply; picking up morale as
                            // well gives 4, and the conversion happens.
                            int bookCount=0;
                            if(boolean.CheckIfItemInInventory("itm_book_edda")) bookCount++;
                            if(boolean.CheckIfItemInInventory("itm_book_odyssey")) bookCount++;
                            if(boolean.CheckIfItemInInventory("itm_book_electronics")) bookCount++;
                            if(boolean.CheckIfItemInInventory("itm_book_maniac")) bookCount++;
                            if(boolean.CheckIfItemInInventory("itm_book_morale")) bookCount++;
                            if(boolean.CheckIfItemInInventory("itm_book_solar_queen")) bookCount++;
                            if(boolean.CheckIfItemInInventory("itm_book_hobbit")) bookCount++;
                            if(bookCount>=4)
                            {
                                // The flag is set before the books are removed, and the removal
                                // below is not limited to four books.
                                Variables.StoryElements.Add("BooksConverted");
                                textUpdate.ShowTextOutput("I pity books, but it's me or them");
                                defAllAudio.PlayVoiceover("vco_Interact_NeoPhysicsLab_I_pity_books_but_it_s_me_or_them");
                                // Every held book is removed, each followed by a decrement of
                                // Variables.last_inventory. Holding six books, for example,
                                // removes all six and lowers last_inventory by 6.
                                if(boolean.CheckIfItemInInventory("itm_book_edda")) {inventoryActions.RemoveItemFromInventory("itm_book_edda"); Variables.last_inventory--;};
                                if(boolean.CheckIfItemInInventory("itm_book_odyssey")) {inventoryActions.RemoveItemFromInventory("itm_book_odyssey"); Variables.last_inventory--;};
                                if(boolean.CheckIfItemInInventory("itm_book_electronics")) {inventoryActions.RemoveItemFromInventory("itm_book_electronics"); Variables.last_inventory--;};
                                if(boolean.CheckIfItemInInventory("itm_book_maniac")) {inventoryActions.RemoveItemFromInventory("itm_book_maniac"); Variables.last_inventory--;};
                                if(boolean.CheckIfItemInInventory("itm_book_morale")) {inventoryActions.RemoveItemFromInventory("itm_book_morale"); Variables.last_inventory--;};
                                if(boolean.CheckIfItemInInventory("itm_book_solar_queen")) {inventoryActions.RemoveItemFromInventory("itm_book_solar_queen"); Variables.last_inventory--;};
                                if(boolean.CheckIfItemInInventory("itm_book_hobbit")) {inventoryActions.RemoveItemFromInventory("itm_book_hobbit"); Variables.last_inventory--;};
                                // Exactly one itm_wood_dust is added no matter how many books were
                                // removed, and the inventory is redrawn afterwards.
                                inventoryActions.AddItemToInventory("itm_wood_dust");
                                inventoryVisual.RefreshInventory();
                                inventoryVisual.ActionsReset();
                            }
                            else
                            {
                                // With three or fewer books nothing is removed and BooksConverted
                                // stays unset, so the player can try again later.
                                textUpdate.ShowTextOutput("The idea is good, but I need more books");
                                defAllAudio.PlayVoiceover("vco_Interact_NeoPhysicsLab_The_idea_is_good_but_I_need_more_books");
                            }
                        }
                        else  generic.GenericPhrase();
                    } 
                    else generic.GenericPhrase();
            }
        }
    }

}
