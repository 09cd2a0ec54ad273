/*
 * Handles the self-destruct section of the poster. Hovering always shows the reading prompt. Any
 * click shows and speaks the same warning line. Unlike the antimatter section, it records no story
 * flag and changes no inventory or area state.
 */
using UnityEngine;


public class ObjPosterConsoleScript : MonoBehaviour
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

        // The label is the same for every action verb.
        updateText.ShowTextOutput("Read section about self-destruct protocol");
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

        // The action verb is ignored, and the click only produces text and a voiceover.
        updateText.ShowTextOutput("How horrid! Maya Ada will undoubtly try to activate self-destruct!");
        audioClips.PlayVoiceover("vco_Interact_Poster_How_horrid_Maya_Ada_will_undoubtly_try_to_activate_self-destruct_");
    }
}
