using UnityEngine;
using UnityEngine.Video;
using UnityEngine.Rendering;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class ObjAlexandrasRoomBedScript : MonoBehaviour
{
/*############################################################################
** OnMouseOver shows the text that says what the mouse will do if pressed,
** depending on what action was chosen ("Act").
############################################################################*/ 
    public void OnMouseOver()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");

        GlobalVariables globalVariables = (GlobalVariables)areaContainer.GetComponent("GlobalVariables");
        AreaContainerScript areaContainerScript = (AreaContainerScript)areaContainer.GetComponent("AreaContainerScript");
        GetObjectScript getObjectScript = (GetObjectScript)areaContainer.GetComponent("GetObjectScript");
        TextUpdateScript lblTextOutput = (TextUpdateScript)getObjectScript.GetUIObject("lblTextOutput").GetComponent("TextUpdateScript");
        BooleansScript booleansScript = (BooleansScript)areaContainer.GetComponent("BooleansScript");

        if(globalVariables.Act == "Examine")
        {
            lblTextOutput.ShowTextOutput("Examine the bed");
        }
        
        else if (globalVariables.Act == "Use")
        {
            lblTextOutput.ShowTextOutput("Use the bed");
        }
        
        else if (globalVariables.Act == "Take")
        {
            lblTextOutput.ShowTextOutput("Take the bed");
        }
        
        else if (globalVariables.Act == "OpenClose")
        {
            lblTextOutput.ShowTextOutput("Open the bed");
        }
        
        else if (globalVariables.Act == "UseWith")
        {
            if(globalVariables.Language == "English")
            {
                lblTextOutput.ShowTextOutput(globalVariables.ItemsUsedText + " the bed");
            }
            
            else if(globalVariables.Language == "Russian")
            {
                lblTextOutput.ShowTranslation(globalVariables.ItemsUsedText + " на койку");
            }
        }
    }
    
/*############################################################################
** OnMouseDown controls reactions to an action on the object that also 
** depends on what action button was pressed.
############################################################################*/
    public void OnMouseDown()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Inventory = GameObject.Find("Inventory");
        GameObject commonSounds = GameObject.Find("Common_Sounds");

        GlobalVariables globalVariables = (GlobalVariables)areaContainer.GetComponent("GlobalVariables");
        AreaContainerScript areaContainerScript = (AreaContainerScript)areaContainer.GetComponent("AreaContainerScript");
        GetObjectScript getObjectScript = (GetObjectScript)areaContainer.GetComponent("GetObjectScript");
        TextUpdateScript lblTextOutput = (TextUpdateScript)getObjectScript.GetUIObject("lblTextOutput").GetComponent("TextUpdateScript");
        BooleansScript booleansScript = (BooleansScript)areaContainer.GetComponent("BooleansScript");
        GenericPhraseScript genericPhraseScript = (GenericPhraseScript)areaContainer.GetComponent("GenericPhraseScript");
        DefineAllAudioScript defineAllAudioScript = (DefineAllAudioScript)commonSounds.GetComponent("DefineAllAudioScript");
        
        InventoryActions inventoryActions = (InventoryActions)Inventory.GetComponent("InventoryActions");
        InventoryVisual inventoryVisual = (InventoryVisual)Inventory.GetComponent("InventoryVisual");

        // Examine
        if(globalVariables.Act == "Examine")
        {
            lblTextOutput.ShowTextOutput("A quite spartan bed, nothing too fancy");
            defineAllAudioScript.PlayVoiceover("vco_Interact_AlexandrasRoom_A_quite_spartan_bed_nothing_too_fancy");
        }
        
        // Use
        else if(globalVariables.Act == "Use")
        {
            lblTextOutput.ShowTextOutput("No chance I'll manage to sleep in such situation");
            defineAllAudioScript.PlayVoiceover("vcoInteract__West_Bedroom_no_chance_ill_mange_to_sleep_in_such_situation");
        }

        // Take
        else if(globalVariables.Act == "Take")
        {
            lblTextOutput.ShowTextOutput("I don't need a bed");
            defineAllAudioScript.PlayVoiceover("vcoInteract__West_Bedroom_i_dont_need_a_bed");
        }

        // Open/Close
        else if(globalVariables.Act == "OpenClose")
        {
            lblTextOutput.ShowTextOutput("Look inside matresses? No");
            defineAllAudioScript.PlayVoiceover("vcoInteract__West_Bedroom_look_inside_mattresses__no");
        }

        // UseWith
        else if(globalVariables.Act == "UseWith")
        {
            inventoryActions.GetUsedItem();
            
            if(globalVariables.Item_Used == "itm_towel")
            {
                lblTextOutput.ShowTextOutput("Why would I use towel here?");
                defineAllAudioScript.PlayVoiceover("vcoInteract__West_Bedroom_why_would_I_use_a_towel_here");
            }
            
            else if(globalVariables.Item_Used == "itm_wet_towel")
            {
                lblTextOutput.ShowTextOutput("Let robots wipe the dust");
                defineAllAudioScript.PlayVoiceover("vcoInteract__West_Bedroom_let_robots_wipe_the_dust");
            }

            else if(globalVariables.Item_Used == "itm_glass")
            {
                lblTextOutput.ShowTextOutput("I don't want to cut matrasses");
                defineAllAudioScript.PlayVoiceover("vcoInteract__West_Bedroom_I_dont_want_to_cut_mattresses");
            }

            else if(globalVariables.Item_Used == "itm_book_edda")
            {
                lblTextOutput.ShowTextOutput("If only I could afford to lie down and read a little");
                defineAllAudioScript.PlayVoiceover("vcoInteract__West_Bedroom_if_only_i_could_afford_to_lie_down_and_read_a_little_");
            }

            else if(globalVariables.Item_Used == "itm_book_odyssey")
            {
                lblTextOutput.ShowTextOutput("If only I could afford to lie down and read a little");
                defineAllAudioScript.PlayVoiceover("vcoInteract__West_Bedroom_if_only_i_could_afford_to_lie_down_and_read_a_little_");
            }

            else if(globalVariables.Item_Used == "itm_crowbar")
            {
                lblTextOutput.ShowTextOutput("I am not some vandal!");
                defineAllAudioScript.PlayVoiceover("vcoInteract__West_Bedroom_im_not_some_vandal");
            }

            else if(globalVariables.Item_Used == "itm_book_electronics")
            {
                lblTextOutput.ShowTextOutput("Bad time and place for this");
                defineAllAudioScript.PlayVoiceover("vcoInteract__West_Bedroom_bad_time_and_place_for_this");
            }

            else if(globalVariables.Item_Used == "itm_repair_disc")
            {
                lblTextOutput.ShowTextOutput("Why do this?");
                defineAllAudioScript.PlayVoiceover("vcoInteract__West_Bedroom_why_do_this");
            }

            else if(globalVariables.Item_Used == "itm_toolbox")
            {
                lblTextOutput.ShowTextOutput("Nothing to fix here");
                defineAllAudioScript.PlayVoiceover("vcoInteract__West_Bedroom_nothing_to_fix_here");
            }

            else if(globalVariables.Item_Used == "itm_gloves")
            {
                lblTextOutput.ShowTextOutput("I don't need gloves here");
                defineAllAudioScript.PlayVoiceover("vcoInteract__West_Bedroom_i_dont_need_gloves_here");
            }

            else if(globalVariables.Item_Used == "itm_sandwich")
            {
                lblTextOutput.ShowTextOutput("Not a good place for eating");
                defineAllAudioScript.PlayVoiceover("vcoInteract__West_Bedroom_not_a_good_place_for_eating");
            }

            else
            {
                genericPhraseScript.GenericPhrase();
            }
        }
    }
}

public class ObjAlexandrasRoomBookScript : MonoBehaviour
{
/*############################################################################
** OnMouseOver shows the text that says what the mouse will do if pressed,
** depending on what action was chosen ("Act").
############################################################################*/ 
    public void OnMouseOver()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");

        GlobalVariables globalVariables = (GlobalVariables)areaContainer.GetComponent("GlobalVariables");
        AreaContainerScript areaContainerScript = (AreaContainerScript)areaContainer.GetComponent("AreaContainerScript");
        GetObjectScript getObjectScript = (GetObjectScript)areaContainer.GetComponent("GetObjectScript");
        TextUpdateScript lblTextOutput = (TextUpdateScript)getObjectScript.GetUIObject("lblTextOutput").GetComponent("TextUpdateScript");
        BooleansScript booleansScript = (BooleansScript)areaContainer.GetComponent("BooleansScript");

        if(globalVariables.Act == "Examine")
        {
            lblTextOutput.ShowTextOutput("Examine the book");
        }
        
        else if (globalVariables.Act == "Use")
        {
            lblTextOutput.ShowTextOutput("Use the book");
        }
        
        else if (globalVariables.Act == "Take")
        {
            lblTextOutput.ShowTextOutput("Take the book");
        }
        
        else if (globalVariables.Act == "OpenClose")
        {
            lblTextOutput.ShowTextOutput("Open the book");
        }
        
        else if (globalVariables.Act == "UseWith")
        {
            if(globalVariables.Language == "English")
            {
                lblTextOutput.ShowTextOutput(globalVariables.ItemsUsedText + " the book");
            }
            
            else if(globalVariables.Language == "Russian")
            {
                lblTextOutput.ShowTranslation(globalVariables.ItemsUsedText + " на книгу");
            }
        }
    }
    
/*############################################################################
** OnMouseDown controls reactions to an action on the object that also 
** depends on what action button was pressed.
############################################################################*/
    public void OnMouseDown()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Inventory = GameObject.Find("Inventory");
        GameObject commonSounds = GameObject.Find("Common_Sounds");

        GlobalVariables globalVariables = (GlobalVariables)areaContainer.GetComponent("GlobalVariables");
        AreaContainerScript areaContainerScript = (AreaContainerScript)areaContainer.GetComponent("AreaContainerScript");
        GetObjectScript getObjectScript = (GetObjectScript)areaContainer.GetComponent("GetObjectScript");
        TextUpdateScript lblTextOutput = (TextUpdateScript)getObjectScript.GetUIObject("lblTextOutput").GetComponent("TextUpdateScript");
        BooleansScript booleansScript = (BooleansScript)areaContainer.GetComponent("BooleansScript");
        GenericPhraseScript genericPhraseScript = (GenericPhraseScript)areaContainer.GetComponent("GenericPhraseScript");
        DefineAllAudioScript defineAllAudioScript = (DefineAllAudioScript)commonSounds.GetComponent("DefineAllAudioScript");
        
        InventoryActions inventoryActions = (InventoryActions)Inventory.GetComponent("InventoryActions");
        InventoryVisual inventoryVisual = (InventoryVisual)Inventory.GetComponent("InventoryVisual");

        // Examine
        if(globalVariables.Act == "Examine")
        {
            lblTextOutput.ShowTextOutput("I don't see the title from here");
            defineAllAudioScript.PlayVoiceover("vco_Interact_AlexandrasRoom_I_don_t_see_the_title_from_here");
        }
        
        // Use
        else if(globalVariables.Act == "Use")
        {
            lblTextOutput.ShowTextOutput("Book must be held in order to be used");
            defineAllAudioScript.PlayVoiceover("vco_Interact_AlexandrasRoom_Book_must_be_held_in_order_to_be_used");
        }

        // Take
        else if(globalVariables.Act == "Take")
        {
            lblTextOutput.ShowTextOutput("Let's see... it's some kind of manufacturing guide");
            defineAllAudioScript.PlayVoiceover("vco_Interact_AlexandrasRoom_Let_s_see_it_s_some_kind_of_manufacturing_guide");
            
            Invoke("TookAlexandrasRoomBook",  0.1f);
            
            getObjectScript.GetObjectRoom("areaAlexandrasRoom", "imgAlexandrasRoomBook").SetActive(false);
            getObjectScript.GetObjectRoom("areaAlexandrasRoom", "objAlexandrasRoomBook").SetActive(false);
            
            inventoryActions.AddItemToInventory("itm_alexandras_book");
            inventoryVisual.RefreshInventory();

            globalVariables.StoryElements.Add("TookAlexandrasRoomBook");
            globalVariables.StoryElements.Add("ReadAlexandrasBook");
            globalVariables.StoryElements.Add("LearnedToExtractVarazium");
            
            defineAllAudioScript.PlaySoundOrVoice("sndCaptainBookTaken");
            Invoke("sndAlexandrasBookTaken_MediaEnded",  0.5f);
            
            inventoryVisual.ActionsReset();
        }

        // Open/Close
        else if(globalVariables.Act == "OpenClose")
        {
            lblTextOutput.ShowTextOutput("I can read it after I take it");
            defineAllAudioScript.PlayVoiceover("vco_Interact_AlexandrasRoom_I_can_read_it_after_I_take_it");
        }

        // UseWith
        else if(globalVariables.Act == "UseWith")
        {
            lblTextOutput.ShowTextOutput("Not while the book is still there");
            defineAllAudioScript.PlayVoiceover("vco_Interact_AlexandrasRoom_Not_while_the_book_is_still_there");
        }
    }

    public void sndAlexandrasBookTaken_MediaEnded()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Inventory = GameObject.Find("Inventory");
        GameObject commonSounds = GameObject.Find("Common_Sounds");

        DefineAllAudioScript defineAllAudioScript = (DefineAllAudioScript)commonSounds.GetComponent("DefineAllAudioScript");
        BooleansScript booleansScript = (BooleansScript)areaContainer.GetComponent("BooleansScript");
        GlobalVariables globalVariables = (GlobalVariables)areaContainer.GetComponent("GlobalVariables");
    }

    public void TookAlexandrasRoomBook()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");

        GlobalVariables globalVariables = (GlobalVariables)areaContainer.GetComponent("GlobalVariables");
        AreaContainerScript areaContainerScript = (AreaContainerScript)areaContainer.GetComponent("AreaContainerScript");
        GetObjectScript getObjectScript = (GetObjectScript)areaContainer.GetComponent("GetObjectScript");
        TextUpdateScript lblTextOutput = (TextUpdateScript)getObjectScript.GetUIObject("lblTextOutput").GetComponent("TextUpdateScript");

        lblTextOutput.ShowTextOutput("Let's see... it's some kind of manufacturing guide");
    }
}

public class ObjAlexandrasRoomBookshelfScript : MonoBehaviour
{
/*############################################################################
** OnMouseOver shows the text that says what the mouse will do if pressed,
** depending on what action was chosen ("Act").
############################################################################*/ 
    public void OnMouseOver()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");

        GlobalVariables globalVariables = (GlobalVariables)areaContainer.GetComponent("GlobalVariables");
        AreaContainerScript areaContainerScript = (AreaContainerScript)areaContainer.GetComponent("AreaContainerScript");
        GetObjectScript getObjectScript = (GetObjectScript)areaContainer.GetComponent("GetObjectScript");
        TextUpdateScript lblTextOutput = (TextUpdateScript)getObjectScript.GetUIObject("lblTextOutput").GetComponent("TextUpdateScript");
        BooleansScript booleansScript = (BooleansScript)areaContainer.GetComponent("BooleansScript");

        if(globalVariables.Act == "Examine")
        {
            lblTextOutput.ShowTextOutput("Examine the shelf with books");
        }
        
        else if (globalVariables.Act == "Use")
        {
            lblTextOutput.ShowTextOutput("Use the shelf with books");
        }
        
        else if (globalVariables.Act == "Take")
        {
            lblTextOutput.ShowTextOutput("Take a book");
        }
        
        else if (globalVariables.Act == "OpenClose")
        {
            lblTextOutput.ShowTextOutput("Open the shelf with books");
        }
        
        else if (globalVariables.Act == "UseWith")
        {
            if(globalVariables.Language == "English")
            {
                lblTextOutput.ShowTextOutput(globalVariables.ItemsUsedText + " the shelf with books");
            }
            
            else if(globalVariables.Language == "Russian")
            {
                lblTextOutput.ShowTranslation(globalVariables.ItemsUsedText + " на полку с книгами");
            }
        }
    }
    
/*############################################################################
** OnMouseDown controls reactions to an action on the object that also 
** depends on what action button was pressed.
############################################################################*/
    public void OnMouseDown()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Inventory = GameObject.Find("Inventory");
        GameObject commonSounds = GameObject.Find("Common_Sounds");

        GlobalVariables globalVariables = (GlobalVariables)areaContainer.GetComponent("GlobalVariables");
        AreaContainerScript areaContainerScript = (AreaContainerScript)areaContainer.GetComponent("AreaContainerScript");
        GetObjectScript getObjectScript = (GetObjectScript)areaContainer.GetComponent("GetObjectScript");
        TextUpdateScript lblTextOutput = (TextUpdateScript)getObjectScript.GetUIObject("lblTextOutput").GetComponent("TextUpdateScript");
        BooleansScript booleansScript = (BooleansScript)areaContainer.GetComponent("BooleansScript");
        GenericPhraseScript genericPhraseScript = (GenericPhraseScript)areaContainer.GetComponent("GenericPhraseScript");
        DefineAllAudioScript defineAllAudioScript = (DefineAllAudioScript)commonSounds.GetComponent("DefineAllAudioScript");
        
        InventoryActions inventoryActions = (InventoryActions)Inventory.GetComponent("InventoryActions");
        InventoryVisual inventoryVisual = (InventoryVisual)Inventory.GetComponent("InventoryVisual");

        // Examine
        if(globalVariables.Act == "Examine")
        {
            lblTextOutput.ShowTextOutput("Some usual paper books");
            defineAllAudioScript.PlayVoiceover("vcoInteract_Library_Some_usual_paper_books");
        }
        
        // Use
        else if(globalVariables.Act == "Use")
        {
            genericPhraseScript.GenericPhrase();
        }

        // Take
        else if(globalVariables.Act == "Take")
        {
            lblTextOutput.ShowTextOutput("Nothing interesting here!");
            defineAllAudioScript.PlayVoiceover("vcoInteract_Library_Nothing_interesting_here");
        }

        // Open/Close
        else if(globalVariables.Act == "OpenClose")
        {
            genericPhraseScript.GenericPhrase();
        }

        // UseWith
        else if(globalVariables.Act == "UseWith")
        {
            inventoryActions.GetUsedItem();

            if(globalVariables.Item_Used == "itm_towel")
            {
                lblTextOutput.ShowTextOutput("Wipe the dust? I've got better things to do!");
                defineAllAudioScript.PlayVoiceover("vco_Interact_AlexandrasRoom_Wipe_the_dust__I_ve_got_better_things_to_do_");
            }
            
            else if(globalVariables.Item_Used == "itm_crowbar")
            {
                lblTextOutput.ShowTextOutput("Why would I break it? Just for fun?");
                defineAllAudioScript.PlayVoiceover("vco_Interact_AlexandrasRoom_Why_would_I_break_it__Just_for_fun_");
            }

            else if((globalVariables.Item_Used == "itm_book_edda")     || 
               (globalVariables.Item_Used == "itm_book_odyssey")  ||  
               (globalVariables.Item_Used == "itm_book_electronics")  ||  
               (globalVariables.Item_Used == "itm_book_hobbit")  || 
               (globalVariables.Item_Used == "itm_book_morale")  ||  
               (globalVariables.Item_Used == "itm_book_maniac")  ||  
               (globalVariables.Item_Used == "itm_book_solar_queen"))
            {
                lblTextOutput.ShowTextOutput("I am not placing my books here");
                defineAllAudioScript.PlayVoiceover("vco_Interact_AlexandrasRoom_I_am_not_placing_my_books_here");
            }

            else if(globalVariables.Item_Used == "itm_contained_antimatter")
            {
                lblTextOutput.ShowTextOutput("It was hard gettingh antimatter, I am not wasting it");
                defineAllAudioScript.PlayVoiceover("vco_Interact_AlexandrasRoom_It_was_hard_gettingh_antimatter_I_am_not_wasting_it");
            }
            
            else if(globalVariables.Item_Used == "itm_laser")
            {
                lblTextOutput.ShowTextOutput("This laser is to cut through walls, not break shelves!");
                defineAllAudioScript.PlayVoiceover("vco_Interact_AlexandrasRoom_This_laser_is_to_cut_through_walls_not_break_shelves_");
            }
            
            else
            {
                genericPhraseScript.GenericPhrase();
            }
        }
    }
}

public class ObjAlexandrasRoomDoorScript : MonoBehaviour
{
    public void OnMouseOver()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");

        GlobalVariables globalVariables = (GlobalVariables)areaContainer.GetComponent("GlobalVariables");
        AreaContainerScript areaContainerScript = (AreaContainerScript)areaContainer.GetComponent("AreaContainerScript");
        GetObjectScript getObjectScript = (GetObjectScript)areaContainer.GetComponent("GetObjectScript");
        TextUpdateScript lblTextOutput = (TextUpdateScript)getObjectScript.GetUIObject("lblTextOutput").GetComponent("TextUpdateScript");
        BooleansScript booleansScript = (BooleansScript)areaContainer.GetComponent("BooleansScript");

        if (globalVariables.Act == "Examine")
        {
            lblTextOutput.ShowTextOutput("Examine the door to the Upper Deck");
        }

        else if (globalVariables.Act == "Use")
        {
            lblTextOutput.ShowTextOutput("Use the door to the Upper Deck");
        }

        else if (globalVariables.Act == "Take")
        {
            lblTextOutput.ShowTextOutput("Take the door to the Upper Deck");
        }

        else if (globalVariables.Act == "OpenClose")
        {
            lblTextOutput.ShowTextOutput("Open the door to the Upper Deck");
        }
        
        else if (globalVariables.Act == "UseWith")
        {
            if(globalVariables.Language == "English")
            {
                lblTextOutput.ShowTextOutput(globalVariables.ItemsUsedText + " the door to the Upper Deck");
            }
            
            else if(globalVariables.Language == "Russian")
            {
                lblTextOutput.ShowTranslation(globalVariables.ItemsUsedText + " на двеь на верхнюю палубу");
            }
        }
    }

    public void OnMouseDown()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Inventory = GameObject.Find("Inventory");
        GameObject commonSounds = GameObject.Find("Common_Sounds");

        GlobalVariables globalVariables = (GlobalVariables)areaContainer.GetComponent("GlobalVariables");
        AreaContainerScript areaContainerScript = (AreaContainerScript)areaContainer.GetComponent("AreaContainerScript");
        GetObjectScript getObjectScript = (GetObjectScript)areaContainer.GetComponent("GetObjectScript");
        TextUpdateScript lblTextOutput = (TextUpdateScript)getObjectScript.GetUIObject("lblTextOutput").GetComponent("TextUpdateScript");
        BooleansScript booleansScript = (BooleansScript)areaContainer.GetComponent("BooleansScript");
        GenericPhraseScript genericPhraseScript = (GenericPhraseScript)areaContainer.GetComponent("GenericPhraseScript");
        DefineAllAudioScript defineAllAudioScript = (DefineAllAudioScript)commonSounds.GetComponent("DefineAllAudioScript");

        if(globalVariables.Act == "Examine")
        {
            lblTextOutput.ShowTextOutput("Back to upper deck intersection");
            defineAllAudioScript.PlayVoiceover("vcoInteract__Armory_Back_to_upper_deck_intersection");
        }
        
        else if(globalVariables.Act == "Use")
        {
            lblTextOutput.ShowTextOutput("I prefer to open doors, not use them");
        }

        else if(globalVariables.Act == "Take")
        {
            lblTextOutput.ShowTextOutput("Sure, I always dreamt of carrying large metal doors!");
        }

        else if(globalVariables.Act == "OpenClose")
        {
            getObjectScript.GetObjectRoom("areaAlexandrasRoom", "imgAlexandrasRoomDoor").SetActive(false);
            Cursor.lockState = CursorLockMode.Locked;
            Cursor.visible   = false;
            
            globalVariables.CameFrom["UpperDeck"] = "AlexandrasRoom";
            
            defineAllAudioScript.PlaySoundOrVoice("sndGlobal_UpperDeck_door_opens");
            Invoke("tmrArmoryDoorOpening",  0.5f);
        }
        
        else if(globalVariables.Act == "UseWith")
        {
            genericPhraseScript.GenericPhrase();
        }
    }
    
    public void tmrArmoryDoorOpening()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Inventory = GameObject.Find("Inventory");
        GameObject areaUpperDeck = new GameObject(); // Initialization only, GameObject is found in MediumAreas below

        AreaContainerScript areaContainerScript = (AreaContainerScript)areaContainer.GetComponent("AreaContainerScript");
        InventoryVisual inventoryVisual = (InventoryVisual)Inventory.GetComponent("InventoryVisual");
        string areaToLoad = "areaUpperDeck";
        foreach(GameObject area in areaContainerScript.MediumAreas)
        {
            if(area.name == areaToLoad)
            {
                areaUpperDeck = area;
            }
        }
        GlobalVariables globalVariables = (GlobalVariables)areaContainer.GetComponent("GlobalVariables");
        AreaUpperDeckMainScript areaUpperDeckMainScript = (AreaUpperDeckMainScript)areaUpperDeck.GetComponent("AreaUpperDeckMainScript");

        areaContainerScript.AreaTransition();
        areaContainerScript.ActivateArea(areaToLoad);
        areaUpperDeckMainScript.LoadMe();

        inventoryVisual.ActionsReset();
    }
}

public class ObjAlexandrasRoomGlassesScript : MonoBehaviour
{
/*############################################################################
** OnMouseOver shows the text that says what the mouse will do if pressed,
** depending on what action was chosen ("Act").
############################################################################*/ 
    public void OnMouseOver()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");

        GlobalVariables globalVariables = (GlobalVariables)areaContainer.GetComponent("GlobalVariables");
        AreaContainerScript areaContainerScript = (AreaContainerScript)areaContainer.GetComponent("AreaContainerScript");
        GetObjectScript getObjectScript = (GetObjectScript)areaContainer.GetComponent("GetObjectScript");
        TextUpdateScript lblTextOutput = (TextUpdateScript)getObjectScript.GetUIObject("lblTextOutput").GetComponent("TextUpdateScript");
        BooleansScript booleansScript = (BooleansScript)areaContainer.GetComponent("BooleansScript");

        if(globalVariables.Act == "Examine")
        {
            lblTextOutput.ShowTextOutput("Examine the strange looking eyeglasses");
        }
        
        else if (globalVariables.Act == "Use")
        {
            lblTextOutput.ShowTextOutput("Use the strange looking eyeglasses");
        }
        
        else if (globalVariables.Act == "Take")
        {
            lblTextOutput.ShowTextOutput("Take the strange looking eyeglasses");
        }
        
        else if (globalVariables.Act == "OpenClose")
        {
            lblTextOutput.ShowTextOutput("Open the strange looking eyeglasses");
        }
        
        else if (globalVariables.Act == "UseWith")
        {
            if(globalVariables.Language == "English")
            {
                lblTextOutput.ShowTextOutput(globalVariables.ItemsUsedText + " the strange looking eyeglasses");
            }
            
            else if(globalVariables.Language == "Russian")
            {
                lblTextOutput.ShowTranslation(globalVariables.ItemsUsedText + " на очки странного вида");
            }
        }
    }
    
/*############################################################################
** OnMouseDown controls reactions to an action on the object that also 
** depends on what action button was pressed.
############################################################################*/
    public void OnMouseDown()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Inventory = GameObject.Find("Inventory");
        GameObject commonSounds = GameObject.Find("Common_Sounds");

        GlobalVariables globalVariables = (GlobalVariables)areaContainer.GetComponent("GlobalVariables");
        AreaContainerScript areaContainerScript = (AreaContainerScript)areaContainer.GetComponent("AreaContainerScript");
        GetObjectScript getObjectScript = (GetObjectScript)areaContainer.GetComponent("GetObjectScript");
        TextUpdateScript lblTextOutput = (TextUpdateScript)getObjectScript.GetUIObject("lblTextOutput").GetComponent("TextUpdateScript");
        BooleansScript booleansScript = (BooleansScript)areaContainer.GetComponent("BooleansScript");
        GenericPhraseScript genericPhraseScript = (GenericPhraseScript)areaContainer.GetComponent("GenericPhraseScript");
        DefineAllAudioScript defineAllAudioScript = (DefineAllAudioScript)commonSounds.GetComponent("DefineAllAudioScript");
        
        InventoryActions inventoryActions = (InventoryActions)Inventory.GetComponent("InventoryActions");
        InventoryVisual inventoryVisual = (InventoryVisual)Inventory.GetComponent("InventoryVisual");

        // Examine
        if(globalVariables.Act == "Examine")
        {
            lblTextOutput.ShowTextOutput("Eyeglasses... something about them seem strange");
            defineAllAudioScript.PlayVoiceover("vco_Interact_AlexandrasRoom_Eyeglasses_something_about_them_seem_strange");
        }
        
        // Use
        else if(globalVariables.Act == "Use")
        {
            lblTextOutput.ShowTextOutput("Put them on? Need to take first");
            defineAllAudioScript.PlayVoiceover("vco_Interact_AlexandrasRoom_Put_them_on__Need_to_take_first");
        }

        // Take
        else if(globalVariables.Act == "Take")
        {
            lblTextOutput.ShowTextOutput("Strange... their lenses aren't from glass");
            defineAllAudioScript.PlayVoiceover("vco_Interact_AlexandrasRoom_Strange_their_lenses_aren_t_from_glass");
            
            Invoke("TookAlexandrasRoomEyeglasses",  0.1f);
            
            getObjectScript.GetObjectRoom("areaAlexandrasRoom", "imgAlexandrasRoomEyeglasses").SetActive(false);
            getObjectScript.GetObjectRoom("areaAlexandrasRoom", "objAlexandrasRoomEyeglasses").SetActive(false);
            
            inventoryActions.AddItemToInventory("itm_varazium_lenses_unknown");
            inventoryVisual.RefreshInventory();

            globalVariables.StoryElements.Add("TookAlexandrasRoomEyeglasses");
            
            defineAllAudioScript.PlaySoundOrVoice("sndEyeglasses");
            Invoke("sndEyeglasses_MediaEnded",  0.5f);
            
            inventoryVisual.ActionsReset();
        }

        // Open/Close
        else if(globalVariables.Act == "OpenClose")
        {
            lblTextOutput.ShowTextOutput("How?");
        }

        // UseWith
        else if(globalVariables.Act == "UseWith")
        {
            lblTextOutput.ShowTextOutput("Whatever I want to do with them, I need to hold them for it");
            defineAllAudioScript.PlayVoiceover("vco_Interact_AlexandrasRoom_Whatever_I_want_to_do_with_them_I_need_to_hold_them_for_it");
        }
    }

    public void sndEyeglasses_MediaEnded()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Inventory = GameObject.Find("Inventory");
        GameObject commonSounds = GameObject.Find("Common_Sounds");

        DefineAllAudioScript defineAllAudioScript = (DefineAllAudioScript)commonSounds.GetComponent("DefineAllAudioScript");
        BooleansScript booleansScript = (BooleansScript)areaContainer.GetComponent("BooleansScript");
        GlobalVariables globalVariables = (GlobalVariables)areaContainer.GetComponent("GlobalVariables");
    }

    public void TookAlexandrasRoomEyeglasses()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");

        GlobalVariables globalVariables = (GlobalVariables)areaContainer.GetComponent("GlobalVariables");
        AreaContainerScript areaContainerScript = (AreaContainerScript)areaContainer.GetComponent("AreaContainerScript");
        GetObjectScript getObjectScript = (GetObjectScript)areaContainer.GetComponent("GetObjectScript");
        TextUpdateScript lblTextOutput = (TextUpdateScript)getObjectScript.GetUIObject("lblTextOutput").GetComponent("TextUpdateScript");

        lblTextOutput.ShowTextOutput("Strange... their lenses aren't from glass");
    }
}

public class ObjAlexandrasRoomHelmetScript : MonoBehaviour
{
/*############################################################################
** OnMouseOver shows the text that says what the mouse will do if pressed,
** depending on what action was chosen ("Act").
############################################################################*/ 
    public void OnMouseOver()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");

        GlobalVariables globalVariables = (GlobalVariables)areaContainer.GetComponent("GlobalVariables");
        AreaContainerScript areaContainerScript = (AreaContainerScript)areaContainer.GetComponent("AreaContainerScript");
        GetObjectScript getObjectScript = (GetObjectScript)areaContainer.GetComponent("GetObjectScript");
        TextUpdateScript lblTextOutput = (TextUpdateScript)getObjectScript.GetUIObject("lblTextOutput").GetComponent("TextUpdateScript");
        BooleansScript booleansScript = (BooleansScript)areaContainer.GetComponent("BooleansScript");

        if(globalVariables.Act == "Examine")
        {
            lblTextOutput.ShowTextOutput("Examine the helmet");
        }
        
        else if (globalVariables.Act == "Use")
        {
            lblTextOutput.ShowTextOutput("Use the helmet");
        }
        
        else if (globalVariables.Act == "Take")
        {
            lblTextOutput.ShowTextOutput("Take the helmet");
        }
        
        else if (globalVariables.Act == "OpenClose")
        {
            lblTextOutput.ShowTextOutput("Open the helmet");
        }
        
        else if (globalVariables.Act == "UseWith")
        {
            if(globalVariables.Language == "English")
            {
                lblTextOutput.ShowTextOutput(globalVariables.ItemsUsedText + " the helmet");
            }
            
            else if(globalVariables.Language == "Russian")
            {
                lblTextOutput.ShowTranslation(globalVariables.ItemsUsedText + " на шлем");
            }
        }
    }
    
/*############################################################################
** OnMouseDown controls reactions to an action on the object that also 
** depends on what action button was pressed.
############################################################################*/
    public void OnMouseDown()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Inventory = GameObject.Find("Inventory");
        GameObject commonSounds = GameObject.Find("Common_Sounds");

        GlobalVariables globalVariables = (GlobalVariables)areaContainer.GetComponent("GlobalVariables");
        AreaContainerScript areaContainerScript = (AreaContainerScript)areaContainer.GetComponent("AreaContainerScript");
        GetObjectScript getObjectScript = (GetObjectScript)areaContainer.GetComponent("GetObjectScript");
        TextUpdateScript lblTextOutput = (TextUpdateScript)getObjectScript.GetUIObject("lblTextOutput").GetComponent("TextUpdateScript");
        BooleansScript booleansScript = (BooleansScript)areaContainer.GetComponent("BooleansScript");
        GenericPhraseScript genericPhraseScript = (GenericPhraseScript)areaContainer.GetComponent("GenericPhraseScript");
        DefineAllAudioScript defineAllAudioScript = (DefineAllAudioScript)commonSounds.GetComponent("DefineAllAudioScript");
        
        InventoryActions inventoryActions = (InventoryActions)Inventory.GetComponent("InventoryActions");
        InventoryVisual inventoryVisual = (InventoryVisual)Inventory.GetComponent("InventoryVisual");

        // Examine
        if(globalVariables.Act == "Examine")
        {
            lblTextOutput.ShowTextOutput("A military helmet");
            defineAllAudioScript.PlayVoiceover("vco_Interact_AlexandrasRoom_A_military_helmet");
        }
        
        // Use
        else if(globalVariables.Act == "Use")
        {
            lblTextOutput.ShowTextOutput("Sure why not. But must take first");
            defineAllAudioScript.PlayVoiceover("vco_Interact_AlexandrasRoom_Sure_why_not_But_must_take_first");
        }

        // Take
        else if(globalVariables.Act == "Take")
        {
            lblTextOutput.ShowTextOutput("I need all the protection I can get!");
            defineAllAudioScript.PlayVoiceover("vco_Interact_AlexandrasRoom_I_need_all_the_protection_I_can_get_");
            
            Invoke("TookAlexandrasRoomHelmet",  0.1f);
            
            getObjectScript.GetObjectRoom("areaAlexandrasRoom", "imgAlexandrasRoomHelmet").SetActive(false);
            getObjectScript.GetObjectRoom("areaAlexandrasRoom", "objAlexandrasRoomHelmet").SetActive(false);
            
            inventoryActions.AddItemToInventory("itm_kevlar_helmet");
            inventoryVisual.RefreshInventory();

            globalVariables.StoryElements.Add("TookAlexandrasRoomHelmet");
            
            defineAllAudioScript.PlaySoundOrVoice("sndHelmetTaken");
            Invoke("sndHelmetTaken_MediaEnded",  0.5f);
            
            inventoryVisual.ActionsReset();
        }

        // Open/Close
        else if(globalVariables.Act == "OpenClose")
        {
            lblTextOutput.ShowTextOutput("Open a helmet? I don't understand");
            defineAllAudioScript.PlayVoiceover("vco_Interact_AlexandrasRoom_Open_a_helmet__I_don_t_understand");
        }

        // UseWith
        else if(globalVariables.Act == "UseWith")
        {
            lblTextOutput.ShowTextOutput("I can only try things on this helmet after I pick it up");
            defineAllAudioScript.PlayVoiceover("vco_Interact_AlexandrasRoom_I_can_only_try_things_on_this_helmet_after_I_pick_it_up");
        }
    }

    public void sndHelmetTaken_MediaEnded()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Inventory = GameObject.Find("Inventory");
        GameObject commonSounds = GameObject.Find("Common_Sounds");

        DefineAllAudioScript defineAllAudioScript = (DefineAllAudioScript)commonSounds.GetComponent("DefineAllAudioScript");
        BooleansScript booleansScript = (BooleansScript)areaContainer.GetComponent("BooleansScript");
        GlobalVariables globalVariables = (GlobalVariables)areaContainer.GetComponent("GlobalVariables");
    }

    public void TookAlexandrasRoomHelmet()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");

        GlobalVariables globalVariables = (GlobalVariables)areaContainer.GetComponent("GlobalVariables");
        AreaContainerScript areaContainerScript = (AreaContainerScript)areaContainer.GetComponent("AreaContainerScript");
        GetObjectScript getObjectScript = (GetObjectScript)areaContainer.GetComponent("GetObjectScript");
        TextUpdateScript lblTextOutput = (TextUpdateScript)getObjectScript.GetUIObject("lblTextOutput").GetComponent("TextUpdateScript");

        lblTextOutput.ShowTextOutput("I need all the protection I can get!");
    }
}
