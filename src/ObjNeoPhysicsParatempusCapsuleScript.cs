/*
 * Gives the Paratempus Capsule in the Neo Physics lab its hover label and its click responses.
 * Both handlers fetch the shared components from the "areaContainer", "Inventory" and
 * "Common_Sounds" scene objects on every call and branch on the current verb in Variables.Act.
 * Whether the story element ReadAlexandrasBook is set decides between a vague description and the
 * capsule's proper name. Only a Take after the book has been read changes game state: it hides the
 * capsule from the room, adds it to the inventory, records a story flag and schedules follow-up
 * calls by name.
 */
using UnityEngine;

public class ObjNeoPhysicsParatempusCapsuleScript : MonoBehaviour {

    /// <summary>
    /// Runs while the pointer is over the object and rewrites the text label for the selected verb;
    /// an Act value outside the five checked verbs leaves the label unchanged.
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
            // Each verb has two wordings, chosen by the same ReadAlexandrasBook check, so the
            // object stays "unidentified" until that story element is present.
            if (!boolean.CheckStoryElements("ReadAlexandrasBook"))  textUpdate.ShowTextOutput("Examine the unidentified thingie");
            else textUpdate.ShowTextOutput("Examine the Paratempus Capsule");
        }
        else if (Variables.Act == "Use")
        {
            if (!boolean.CheckStoryElements("ReadAlexandrasBook")) textUpdate.ShowTextOutput("Use the unidentified thingie");
            else textUpdate.ShowTextOutput("Use the Paratempus Capsule");
        }
        else if (Variables.Act == "Take")
        {
            if (!boolean.CheckStoryElements("ReadAlexandrasBook")) textUpdate.ShowTextOutput("Take the unidentified thingie");
            else textUpdate.ShowTextOutput("Take the Paratempus Capsule");
        }
        else if (Variables.Act == "OpenClose")
        {
            if (!boolean.CheckStoryElements("ReadAlexandrasBook")) textUpdate.ShowTextOutput("Open the unidentified thingie");
            else textUpdate.ShowTextOutput("Open the Paratempus Capsule");
        }
        else if (Variables.Act == "UseWith")
        {
            // For UseWith the label is built by appending the target to Variables.ItemsUsedText,
            // so if that prefix is X the English label reads X + " the Paratempus Capsule".
            // English goes through ShowTextOutput and Russian through ShowTranslation; any other
            // Language value shows nothing.
            if (!boolean.CheckStoryElements("ReadAlexandrasBook"))
            {
                if (Variables.Language == "English") textUpdate.ShowTextOutput(Variables.ItemsUsedText + " the unidentified thingie");
                else if (Variables.Language == "Russian") textUpdate.ShowTranslation(Variables.ItemsUsedText + " на непонятную штуковину");
            }
            else if (Variables.Language == "English") textUpdate.ShowTextOutput(Variables.ItemsUsedText + " the Paratempus Capsule");
            else if (Variables.Language == "Russian") textUpdate.ShowTranslation(Variables.ItemsUsedText + " на Паратемпус Капсулу");
        }
    }

    /// <summary>
    /// Handles a click. Every branch shows a line and plays the voiceover whose id spells out that
    /// same line, so a change to one of the two needs the matching change to the other.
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
                textUpdate.ShowTextOutput("What a strange thing!");
                defAllAudio.PlayVoiceover("vco_Interact_NeoPhysicsLab_What_a_strange_thing_");
            }
            else
            {
                textUpdate.ShowTextOutput("This must be Paratempus Capsule used to... store light");
                defAllAudio.PlayVoiceover("vco_Interact_NeoPhysicsLab_This_must_be_Paratempus_Capsule_used_to_store_light");
            }
        }
        else if (Variables.Act == "Use")
        {
            if (!boolean.CheckStoryElements("ReadAlexandrasBook"))
            {
                textUpdate.ShowTextOutput("If I'd only knew how!");
                defAllAudio.PlayVoiceover("vco_Interact_NeoPhysicsLab_If_I_d_only_knew_how_");
            }
            else
            {
                textUpdate.ShowTextOutput("It will be easier to use when holding");
                defAllAudio.PlayVoiceover("vco_Interact_NeoPhysicsLab_It_will_be_easier_to_use_when_holding");
            }
        }
        else if (Variables.Act == "Take")
        {
            // Before the book is read, Take is refused and nothing is picked up.
            if (!boolean.CheckStoryElements("ReadAlexandrasBook"))
            {
                textUpdate.ShowTextOutput("Better not, who knows what it is");
                defAllAudio.PlayVoiceover("vco_Interact_NeoPhysicsLab_Better_not_who_knows_what_it_is");
            }
            else
            {
                textUpdate.ShowTextOutput("Does it really store light?");
                defAllAudio.PlayVoiceover("vco_Interact_NeoPhysicsLab_Does_it_really_store_light_");
                // Invoke calls a method by its exact name, here 0.1 seconds later. The lines below
                // still run in this same call, so the scheduled call happens after the capsule has
                // been hidden and added to the inventory.
                Invoke("ParatempusCapsuleTaken", 0.1f);
                // Both the room's image entry and its object entry are looked up by area and name
                // and deactivated, so the capsule disappears from the lab.
                getObject.GetObjectRoom("areaNeoPhysicsLab", "imgNeoPhysicsParatempusCapsule").SetActive(false);
                getObject.GetObjectRoom("areaNeoPhysicsLab", "objNeoPhysicsParatempusCapsule").SetActive(false);
                // The inventory view is refreshed only after the item is added, so the new item
                // shows up right away.
                inventoryActions.AddItemToInventory("itm_paratempus_capsule");
                inventoryVisual.RefreshInventory();
                // Records the pickup as a story element in the shared StoryElements list.
                Variables.StoryElements.Add("TookNeoPhysicsParatempusCapsule");
                defAllAudio.PlaySoundOrVoice("sndNeoPhysicsParatempusCapsule");
                // Schedules the handler named below 0.5 seconds after the pickup sound starts; the
                // string must match the method name exactly.
                Invoke("sndNeoPhysicsParatempusCapsule_MediaEnded", 0.5f);
                // Clears the current action once the pickup is done.
                inventoryVisual.ActionsReset();
            }
        }
        else if (Variables.Act == "OpenClose")
        {
            if (!boolean.CheckStoryElements("ReadAlexandrasBook"))
            {
                textUpdate.ShowTextOutput("I am not in the mood for random breaking");
                defAllAudio.PlayVoiceover("vco_Interact_NeoPhysicsLab_I_am_not_in_the_mood_for_random_breaking"); 
            }
            else
            {
                textUpdate.ShowTextOutput("This thing might be useful, better not break it for fun");
                defAllAudio.PlayVoiceover("vco_Interact_NeoPhysicsLab_This_thing_might_be_useful_better_not_break_it_for_fun");
            }
        }
        else if (Variables.Act == "UseWith")
        {
            if (!boolean.CheckStoryElements("ReadAlexandrasBook"))
            {
                textUpdate.ShowTextOutput("I have no clue how to merge it with something");
                defAllAudio.PlayVoiceover("vco_Interact_NeoPhysicsLab_I_have_no_clue_how_to_merge_it_with_something");
            }
            else
            {
                textUpdate.ShowTextOutput("I should start with picking it up");
                defAllAudio.PlayVoiceover("vco_Interact_NeoPhysicsLab_I_should_start_with_picking_it_up");
            }
        }
    }

    public void sndNeoPhysicsParatempusCapsule_MediaEnded()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventory = GameObject.Find("Inventory");
        GameObject common_sounds = GameObject.Find("Common_Sounds");
        DefineAllAudioScript defAllAudio = common_sounds.GetComponent<DefineAllAudioScript>();
        BooleansScript boolean = areaContainer.GetComponent<BooleansScript>();
        GlobalVariables Variables = areaContainer.GetComponent<GlobalVariables>();
    }

    /// <summary>
    /// Invoked by name 0.1 seconds after Take; passes on to TookNeoPhysicsParatempusCapsule.
    /// </summary>
    public void ParatempusCapsuleTaken()
    {
        TookNeoPhysicsParatempusCapsule();
    }

    /// <summary>
    /// Shows the Take line in the text label again. It is reached 0.1 seconds after the pickup
    /// through ParatempusCapsuleTaken.
    /// </summary>
    public void TookNeoPhysicsParatempusCapsule()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables Variables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdate = getObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        textUpdate.ShowTextOutput("Does it really store light?");
    }

}
