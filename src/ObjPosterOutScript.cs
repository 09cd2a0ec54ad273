/*
 * Handles leaving the poster view back to the captain's quarters. Hovering shows a fixed label. A
 * click stores "Poster" as where the captain's quarters are entered from and finds that area by
 * name. It then runs the area transition, activates the area and calls its LoadMe before clearing
 * the selected action.
 */
using UnityEngine;


public class ObjPosterOutScript : MonoBehaviour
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
        updateText.ShowTextOutput("Move away from poster");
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

        // This is stored before LoadMe below, so the captain's quarters load code sees the poster
        // as the source in this same click.
        globals.CameFrom["CaptainQuarters"] = "Poster";

        //Finding object to transition
        string AreaToMove = "areaCaptainQuarters";
        GameObject nextArea = new GameObject();
        // Matching is by exact name, with the last match winning. With no match, nextArea stays
        // the new empty object and areaToLoad is null.
        foreach (GameObject Areas in areaScript.MediumAreas)
        {
            if (Areas.name == AreaToMove)
            {
                nextArea = Areas;
            }
        }
        AreaCaptainQuartersMainScript areaToLoad = nextArea.GetComponent<AreaCaptainQuartersMainScript>();
        // Activation comes before LoadMe, and the action reset comes last. No sound or cursor
        // change happens on this exit.
        areaScript.AreaTransition();
        areaScript.ActivateArea(AreaToMove);
        areaToLoad.LoadMe();
        invVisual.ActionsReset();
    }
}
