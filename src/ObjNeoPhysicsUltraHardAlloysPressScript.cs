/*
 * Gives the Ultra-Hard Alloys Press in the Neo Physics lab its hover label and its click
 * responses. The wording depends on Variables.Act and on whether ReadAlexandrasBook is set. Every
 * click first prepares the press's conversation data through the component on the "Conversations"
 * object. Use after the book has been read starts that conversation, and the other verbs only show
 * a line and play a matching voiceover.
 */
using UnityEngine;

public class ObjNeoPhysicsUltraHardAlloysPressScript : MonoBehaviour {

    /// <summary>
    /// Sets the hover text for the selected verb, switching from a vague description to the press's
    /// name once the book has been read.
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
            if (!boolean.CheckStoryElements("ReadAlexandrasBook"))  textUpdate.ShowTextOutput("Examine the wondrous looking machinery");
            else textUpdate.ShowTextOutput("Examine the Ultra-Hard Alloys Press");
        }
        else if (Variables.Act == "Use")
        {
            if (!boolean.CheckStoryElements("ReadAlexandrasBook")) textUpdate.ShowTextOutput("Use the wondrous looking machinery");
            else textUpdate.ShowTextOutput("Use the Ultra-Hard Alloys Press");
        }
        else if (Variables.Act == "Take")
        {
            if (!boolean.CheckStoryElements("ReadAlexandrasBook")) textUpdate.ShowTextOutput("Take the wondrous looking machinery");
            else textUpdate.ShowTextOutput("Take the Ultra-Hard Alloys Press");
        }
        else if (Variables.Act == "OpenClose")
        {
            if (!boolean.CheckStoryElements("ReadAlexandrasBook")) textUpdate.ShowTextOutput("Open the wondrous looking machinery");
            else textUpdate.ShowTextOutput("Open the Ultra-Hard Alloys Press");
        }
        else if (Variables.Act == "UseWith")
        {
            // UseWith text is Variables.ItemsUsedText plus the target, through ShowTextOutput for
            // English and ShowTranslation for Russian; any other language shows nothing.
            if (!boolean.CheckStoryElements("ReadAlexandrasBook"))
            {
                if (Variables.Language == "English") textUpdate.ShowTextOutput(Variables.ItemsUsedText + " the very complex looking machinery");
                else if (Variables.Language == "Russian") textUpdate.ShowTranslation(Variables.ItemsUsedText + " на очень сложно выглядящий механизм");
            }
            else if (Variables.Language == "English") textUpdate.ShowTextOutput(Variables.ItemsUsedText + " the  Ultra Hard Alloys Press");
            else if (Variables.Language == "Russian") textUpdate.ShowTranslation(Variables.ItemsUsedText + " на Пресс Для Сверхпрочных Сплавов");
        }
    }

    /// <summary>
    /// Handles a click on the press; all components are looked up by scene object name on each
    /// call.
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

        // The conversation components live on the "Conversations" scene object, and the
        // conversation is defined here before any verb is checked.
        GameObject gConversations = GameObject.Find("Conversations");
        ConversationUltaHardAlloysPressMain convMain = gConversations.GetComponent<ConversationUltaHardAlloysPressMain>(); 
        LoadPhraseClass loadConv = gConversations.GetComponent<LoadPhraseClass>();
        convMain.DefineUltaHardAlloysPressConversation();

        if (Variables.Act == "Examine")
        {
            if (!boolean.CheckStoryElements("ReadAlexandrasBook"))
            {
                textUpdate.ShowTextOutput("I have no clue of what it is, but it looks cool!");
                defAllAudio.PlayVoiceover("vco_Interact_NeoPhysicsLab_I_have_no_clue_of_what_it_is_but_it_looks_cool_");
            }
            else
            {
                textUpdate.ShowTextOutput("According to the book, it's Neo Physics Ultra-Hard Alloys Press");
                defAllAudio.PlayVoiceover("vco_Interact_NeoPhysicsLab_According_to_the_book_it_s_Neo_Physics_Ultra-Hard_Alloys_Press");
            }
        }
        else if (Variables.Act == "Use")
        {
            // Before the book is read, Use is refused and no conversation starts.
            if (!boolean.CheckStoryElements("ReadAlexandrasBook"))
            {
                textUpdate.ShowTextOutput("It does have a console, but I won't touch it until I know what it is exactly");
                defAllAudio.PlayVoiceover("vco_Interact_NeoPhysicsLab_It_does_have_a_console_but_I_won_t_touch_it_until_I_know_what_it_is_exactly");
            }
            else 
            {
                convMain.DefineUltaHardAlloysPressConversation();
                // Opens the press conversation in the "areaConversationUltaHardAlloysPress" area,
                // passing "0" and the data held in Variables.UltaHardAlloysPressConversation.
                loadConv.StartConversation("areaConversationUltaHardAlloysPress", "0", Variables.UltaHardAlloysPressConversation);
            }
        }
        else if (Variables.Act == "Take")
        {
            // Take never picks the press up; only the wording changes after the book has been
            // read.
            if (!boolean.CheckStoryElements("ReadAlexandrasBook"))
            {
                textUpdate.ShowTextOutput("No way I can move it, whatever it is");
                defAllAudio.PlayVoiceover("vco_Interact_NeoPhysicsLab_No_way_I_can_move_it_whatever_it_is");
            }
            else
            {
                textUpdate.ShowTextOutput("No way I can move this Ultra-thing");
                defAllAudio.PlayVoiceover("vco_Interact_NeoPhysicsLab_No_way_I_can_move_this_Ultra-thing");
            }
        }
        else if (Variables.Act == "OpenClose")
        {
            if (!boolean.CheckStoryElements("ReadAlexandrasBook"))
            {
                textUpdate.ShowTextOutput("What to do with that? I don't even know what's that exactly");
                defAllAudio.PlayVoiceover("vco_Interact_NeoPhysicsLab_What_to_do_with_that__I_don_t_even_know_what_s_that_exactly");
            }
            else
            {
                textUpdate.ShowTextOutput("Open or close what? That's silly");
                defAllAudio.PlayVoiceover("vco_Interact_NeoPhysicsLab_Open_or_close_what__That_s_silly");
            }
        }
        else if (Variables.Act == "UseWith")
        {
            // UseWith gives this one reply whatever item is applied and whether or not the book
            // has been read.
            textUpdate.ShowTextOutput("Interaction with this device is through the console");
            defAllAudio.PlayVoiceover("vco_Interact_NeoPhysicsLab_Interaction_with_this_device_is_through_the_console");
        }        
    }

}
