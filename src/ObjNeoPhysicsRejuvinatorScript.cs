/*
 * Gives the Rejuvinator bottle in the Neo Physics lab its hover label and its click responses,
 * keyed on Variables.Act and on whether the ReadAlexandrasBook story element is set. Before the
 * book is read it is only "the curious bottle" and every action is refused. Afterwards, Take
 * removes it from the room, adds itm_rejuvinator to the inventory, records
 * TookNeoPhysicsRejuvinator and plays a sound. It also schedules two methods by name, at 0.1 and
 * 0.5 seconds.
 */
using UnityEngine;

public class ObjNeoPhysicsRejuvinatorScript : MonoBehaviour {

    /// <summary>
    /// Rewrites the text label for the hovered verb; an unrecognised Act leaves the label as it
    /// was.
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
            if (!boolean.CheckStoryElements("ReadAlexandrasBook")) textUpdate.ShowTextOutput("Examine the curious bottle");
            else textUpdate.ShowTextOutput("Examine the Rejuvinator");
        }
        else if (Variables.Act == "Use")
        {
            if (!boolean.CheckStoryElements("ReadAlexandrasBook")) textUpdate.ShowTextOutput("Use the curious bottle");
            else textUpdate.ShowTextOutput("Use the Rejuvinator");
        }
        else if (Variables.Act == "Take")
        {
            if (!boolean.CheckStoryElements("ReadAlexandrasBook")) textUpdate.ShowTextOutput("Take the curious bottle");
            else textUpdate.ShowTextOutput("Take the Rejuvinator");
        }
        else if (Variables.Act == "OpenClose")
        {
            if (!boolean.CheckStoryElements("ReadAlexandrasBook")) textUpdate.ShowTextOutput("Open the curious bottle");
            else textUpdate.ShowTextOutput("Open the Rejuvinator");
        }
        else if (Variables.Act == "UseWith")
        {
            // UseWith labels append the target to Variables.ItemsUsedText. English uses
            // ShowTextOutput and Russian uses ShowTranslation; other languages show nothing.
            if (!boolean.CheckStoryElements("ReadAlexandrasBook"))
            {
                if (Variables.Language == "English") textUpdate.ShowTextOutput(Variables.ItemsUsedText + " the curious bottle");
                else if (Variables.Language == "Russian") textUpdate.ShowTranslation(Variables.ItemsUsedText + " на интересную бутылочку");
            }
            else if (Variables.Language == "English") textUpdate.ShowTextOutput(Variables.ItemsUsedText + " the Rejuvinator");
            else if (Variables.Language == "Russian") textUpdate.ShowTranslation(Variables.ItemsUsedText + " на Восстановитель");
        }
    }

    /// <summary>
    /// Handles a click. Each branch pairs a text line with a voiceover id that spells out the same
    /// line.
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
        InventoryActions inventoryActions = inventory.GetComponent<InventoryActions>();
        InventoryVisual inventoryVisual = inventory.GetComponent<InventoryVisual>();

        if (Variables.Act == "Examine")
        {
            if (!boolean.CheckStoryElements("ReadAlexandrasBook"))
            {
                textUpdate.ShowTextOutput("Another bottle with unknown liquid");
                defAllAudio.PlayVoiceover("vco_Interact_NeoPhysicsLab_Another_bottle_with_unknown_liquid");
            }
            else
            {
                textUpdate.ShowTextOutput("I guess this is Rejuvinator");
                defAllAudio.PlayVoiceover("vco_Interact_NeoPhysicsLab_I_guess_this_is_Rejuvinator");
            }
        }
        else if (Variables.Act == "Use")
        {
            if (!boolean.CheckStoryElements("ReadAlexandrasBook"))
            {
                textUpdate.ShowTextOutput("I prefer not to drink unknown beverages");
                defAllAudio.PlayVoiceover("vco_Interact_NeoPhysicsLab_I_prefer_not_to_drink_unknown_beverages");
            }
            else 
            {
                textUpdate.ShowTextOutput("I won't use it on myself!");
                defAllAudio.PlayVoiceover("vco_Interact_NeoPhysicsLab_I_won_t_use_it_on_myself_");
            }
        }
        else if (Variables.Act == "Take")
        {
            // Before the book is read, Take only gives a refusal and nothing changes.
            if (!boolean.CheckStoryElements("ReadAlexandrasBook"))
            {
                textUpdate.ShowTextOutput("No, maybe it will explode in my hands!");
                defAllAudio.PlayVoiceover("vco_Interact_NeoPhysicsLab_No_maybe_it_will_explode_in_my_hands_");
            }
            else
            {
                textUpdate.ShowTextOutput("Yes, everything might be useful");
                defAllAudio.PlayVoiceover("vco_Interact_NeoPhysicsLab_Yes_everything_might_be_useful");
                // Schedules RejuvinatorTaken by name in 0.1 seconds; the hiding and inventory
                // steps below run first, in this same call.
                Invoke("RejuvinatorTaken", 0.1f);
                // Deactivates the image and object entries named for the bottle in the lab area,
                // looked up through GetObjectRoom.
                getObject.GetObjectRoom("areaNeoPhysicsLab", "imgNeoPhysicsRejuvinator").SetActive(false);
                getObject.GetObjectRoom("areaNeoPhysicsLab", "objNeoPhysicsRejuvinator").SetActive(false);
                // Adds the item and then redraws the inventory so it appears immediately.
                inventoryActions.AddItemToInventory("itm_rejuvinator");
                inventoryVisual.RefreshInventory();
                // Stores the pickup in the shared StoryElements list.
                Variables.StoryElements.Add("TookNeoPhysicsRejuvinator");
                // The sound id and the handler name use the spelling Rejuvenator while the item
                // and room objects use Rejuvinator; Invoke needs the string to match the method
                // name exactly.
                defAllAudio.PlaySoundOrVoice("sndNeoPhysicsRejuvenator");
                Invoke("sndNeoPhysicsRejuvenator_MediaEnded", 0.5f);
                // Resets the selected action after the pickup.
                inventoryVisual.ActionsReset();
            }
        }
        else if (Variables.Act == "OpenClose")
        {
            if (!boolean.CheckStoryElements("ReadAlexandrasBook"))
            {
                textUpdate.ShowTextOutput("I won't open, until I learn more about what it can be");
                defAllAudio.PlayVoiceover("vco_Interact_NeoPhysicsLab_I_won_t_open_until_I_learn_more_about_what_it_can_be");
            }
            else
            {
                textUpdate.ShowTextOutput("Better if it stays closes until I need it");
                defAllAudio.PlayVoiceover("vco_Interact_NeoPhysicsLab_Better_if_it_stays_closes_until_I_need_it");
            }
        }
        else if (Variables.Act == "UseWith")
        {
            if (!boolean.CheckStoryElements("ReadAlexandrasBook"))
            {
                textUpdate.ShowTextOutput("I am not playing with unfamiliar liquids");
                defAllAudio.PlayVoiceover("vco_Interact_NeoPhysicsLab_I_am_not_playing_with_unfamiliar_liquids");
            }
            else
            {
                textUpdate.ShowTextOutput("Whatever I want to do with Rejuvinator, I must pick it up first");
                defAllAudio.PlayVoiceover("vco_Interact_NeoPhysicsLab_Whatever_I_want_to_do_with_Rejuvinator_I_must_pick_it_up_first");
            }
        }
    }

    public void sndNeoPhysicsRejuvenator_MediaEnded()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventory = GameObject.Find("Inventory");
        GameObject common_sounds = GameObject.Find("Common_Sounds");
        DefineAllAudioScript defAllAudio = common_sounds.GetComponent<DefineAllAudioScript>();
        BooleansScript boolean = areaContainer.GetComponent<BooleansScript>();
        GlobalVariables Variables = areaContainer.GetComponent<GlobalVariables>();
    }

    /// <summary>
    /// Invoked by name 0.1 seconds after Take; passes on to TookNeoPhysicsRejuvinator.
    /// </summary>
    public void RejuvinatorTaken()
    {
        TookNeoPhysicsRejuvinator();
    }

    /// <summary>
    /// Shows the Take line in the text label again; it is reached 0.1 seconds after the pickup
    /// through RejuvinatorTaken.
    /// </summary>
    public void TookNeoPhysicsRejuvinator()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables Variables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdate = getObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        textUpdate.ShowTextOutput("Yes, everything might be useful");
    }

}
