/*
 * Handles the antimatter section of the poster. Hovering always shows the same reading prompt. Any
 * click, whatever the action verb, shows and speaks the conclusion about antimatter. The click
 * also records the story flags "LearnedAboutSelfDestruct" and "LearnedAboutAntimatter" in
 * GlobalVariables.
 */
using UnityEngine;


public class ObjPosterAntimatterScript : MonoBehaviour
{

    // Functions below manage basic interactions: mouse entering and clicking an item

    // Changing a label on MouseOver
    public void OnMouseOver()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globals = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript updateText = getObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleans = areaContainer.GetComponent<BooleansScript>();

        // The label does not depend on globals.Act.
        updateText.ShowTextOutput("Read section about how to deactivate self-destruct console");
    }

    //Interacting when clicking
    public void OnMouseDown()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventory = GameObject.Find("Inventory");
        GameObject commonSounds = GameObject.Find("Common_Sounds");
        GlobalVariables globals = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript updateText = getObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleans = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript genericphrase = areaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript audioClips = commonSounds.GetComponent<DefineAllAudioScript>();
        InventoryVisual invVisual = inventory.GetComponent<InventoryVisual>();
        InventoryActions invActions = inventory.GetComponent<InventoryActions>();

        // globals.Act is not checked, so every verb, including UseWith, gets the same result.
        updateText.ShowTextOutput("So, the only way to permanently shut it down is to use antimatter");
        audioClips.PlayVoiceover("vco_Interact_Poster_So_the_only_way_to_permanently_shut_it_down_is_to_use_antimatter");
        // Both flags are added on every click, with no check for entries that are already present.
        globals.StoryElements.Add("LearnedAboutSelfDestruct");
        globals.StoryElements.Add("LearnedAboutAntimatter");
    }
}
