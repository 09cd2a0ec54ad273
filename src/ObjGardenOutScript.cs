/*
 * Leaves the garden for the upper deck. Hovering shows the exit label. A click locks and hides the
 * cursor and notes in CameFrom that the upper deck is entered from the garden; half a second later
 * tmrGarden looks up the upper deck area, runs the area transition and calls that area's LoadMe.
 */
using UnityEngine;

public class ObjGardenOutScript : MonoBehaviour {

    public void OnMouseOver() {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables ctlGlobal = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript ctlAreaContainer = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript ctlGet = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript ctlTextUpdate = ctlGet.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript ctlBooleans = areaContainer.GetComponent<BooleansScript>();

        ctlTextUpdate.ShowTextOutput("Go back to Upper Deck");
    }



    public void OnMouseDown() {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Inventory = GameObject.Find("Inventory");
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");

        GlobalVariables ctlGlobal = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript ctlAreaContainer = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript ctlGet = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript ctlTextUpdate = ctlGet.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript ctlBooleans = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript ctlGenericPhrase = areaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript ctlAudio = Common_Sounds.GetComponent<DefineAllAudioScript>();

        // Nothing in this file releases the cursor again; in the garden it is the arriving area's
        // door timer that gives it back.
        Cursor.lockState = CursorLockMode.Locked;
        Cursor.visible = false;
        // The garden's own loader treats a value other than "Loaded" under its key as an arrival
        // through the door, and this sets the upper deck's key the same way.
        ctlGlobal.CameFrom["UpperDeck"] = "Garden";
        // Called by name after half a second, so tmrGarden must keep this exact name.
        Invoke("tmrGarden",0.5f);
    }

    public void tmrGarden() {

        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Inventory = GameObject.Find("Inventory");
        GameObject destination = new GameObject();

        AreaContainerScript ctlAreaContainer = areaContainer.GetComponent<AreaContainerScript>();
        InventoryVisual ctlInventoryVisual = Inventory.GetComponent<InventoryVisual>();

        string dst_Name = "areaUpperDeck";
        string script_Name = "AreaUpperDeckMainScript";

        // The last area named areaUpperDeck wins; if none matches, destination stays the empty
        // object created above and loadingScript is null.
        foreach (GameObject area in ctlAreaContainer.MediumAreas) {
            if (area.name == dst_Name) {
                destination = area;
            }
        }

        GlobalVariables ctlGlobal = areaContainer.GetComponent<GlobalVariables>();
        AreaUpperDeckMainScript loadingScript = destination.GetComponent<AreaUpperDeckMainScript>();

        // Transition first, then activate the upper deck by name and run its LoadMe, with
        // ActionsReset last.
        ctlAreaContainer.AreaTransition();
        ctlAreaContainer.ActivateArea(dst_Name);
        loadingScript.LoadMe();
        ctlInventoryVisual.ActionsReset();
    }
}
