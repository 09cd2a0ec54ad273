/*
 * Handles the door in the second showers area that leads back to the hibernation chamber. Opening
 * it records where the player came from in GlobalVariables.CameFrom, plays the door sound, locks
 * and hides the cursor and hides the door image. Half a second later, tmrShowers2DoorOpening
 * switches to areaHibernation2 and calls that area's LoadMe. On the way back in,
 * AreaShowers2MainScript.LoadMe reads CameFrom["Showers2"] to decide whether to run its own
 * door-closing step.
 */
using UnityEngine;

public class ObjShowers2DoorScript : MonoBehaviour
{

    /// <summary>
    /// The hover hint follows the same Act-and-Language rules as the other scene objects. An
    /// unmatched value leaves the text unchanged.
    /// </summary>
    public void OnMouseOver()
    {

        //s Get object references
        GameObject areaContainerLoc = GameObject.Find("areaContainer");

        GlobalVariables instanceOfGlobals = areaContainerLoc.GetComponent<GlobalVariables>();
        AreaContainerScript instanceOfAreaContainer = areaContainerLoc.GetComponent<AreaContainerScript>();
        GetObjectScript instanceOfGetObject = areaContainerLoc.GetComponent<GetObjectScript>();
        TextUpdateScript instanceOfTextOutput = instanceOfGetObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript instanceOfBooleanMech = areaContainerLoc.GetComponent<BooleansScript>();

        //e Get object references

        if (instanceOfGlobals.Act == "Examine")
        {
            instanceOfTextOutput.ShowTextOutput("Examine the door");
        }
        // if the mouse hovers over self withe one of the below active actions
        else if (instanceOfGlobals.Act == "Use")
        {
            instanceOfTextOutput.ShowTextOutput("Use the door");
        }
        else if (instanceOfGlobals.Act == "Take")
        {
            instanceOfTextOutput.ShowTextOutput("Take the door");
        }
        else if (instanceOfGlobals.Act == "OpenClose")
        {
            instanceOfTextOutput.ShowTextOutput("Open the door");
        }
        else if (instanceOfGlobals.Act == "UseWith")
        {
            if (instanceOfGlobals.Language == "English")
            {
                instanceOfTextOutput.ShowTextOutput(instanceOfGlobals.ItemsUsedText + " the door");
            }
            else if (instanceOfGlobals.Language == "Russian")
            {
                instanceOfTextOutput.ShowTranslation(instanceOfGlobals.ItemsUsedText + " на дверь");
            }
        }

    }

    public void OnMouseDown()
    {

        //s Get object references
        GameObject areaContainerLoc = GameObject.Find("areaContainer");
        GameObject inventoryLoc = GameObject.Find("Inventory");
        GameObject AudioSignal = GameObject.Find("Common_Sounds");

        GlobalVariables instanceOfGlobals = areaContainerLoc.GetComponent<GlobalVariables>();
        AreaContainerScript instanceOfAreaContainer = areaContainerLoc.GetComponent<AreaContainerScript>();
        GetObjectScript instanceOfGetObject = areaContainerLoc.GetComponent<GetObjectScript>();
        TextUpdateScript instanceOfTextOutput = instanceOfGetObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript instanceOfBooleanMech = areaContainerLoc.GetComponent<BooleansScript>();
        GenericPhraseScript instanceOfGenericResponse = areaContainerLoc.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript instanceOfDefineAllAudioScript = AudioSignal.GetComponent<DefineAllAudioScript>();
        InventoryVisual instanceOfVisualInventory = inventoryLoc.GetComponent<InventoryVisual>();
        InventoryActions instanceOfInventory = inventoryLoc.GetComponent<InventoryActions>();

        //e Get object references

        if (instanceOfGlobals.Act == "Examine")
        {
            instanceOfTextOutput.ShowTextOutput("Door back to hibernation chamber");
            instanceOfDefineAllAudioScript.PlayVoiceover("vcoInteract__Showers_Door_back_to_hibernation_chamber");
        }
        // if the mouse hovers over self withe one of the below active actions
        else if (instanceOfGlobals.Act == "Use")
        {
            instanceOfTextOutput.ShowTextOutput("Doors are to be opened");
            instanceOfDefineAllAudioScript.PlayVoiceover("vcoRepeated_Doors_are_to_be_opened");
        }
        else if (instanceOfGlobals.Act == "Take")
        {
            // Take has no door-specific line, so it goes straight to the shared generic reply.
            instanceOfGenericResponse.GenericPhrase();
        }
        else if (instanceOfGlobals.Act == "OpenClose")
        {
            // The origin is stored under the destination's key. This is the same scheme
            // AreaShowers2MainScript.LoadMe reads back under "Showers2". It must be written before
            // the timer below calls LoadMe.
            instanceOfGlobals.CameFrom["Hibernation2"] = "Showers2";
            instanceOfDefineAllAudioScript.PlaySoundOrVoice("sndDoorOpens");
            instanceOfDefineAllAudioScript.PlaySoundOrVoice("sndDoorOpens");
            //-s cursor lock
            Cursor.lockState = CursorLockMode.Locked;
            // The cursor stays locked and hidden through the transition. On the Showers2 side,
            // tmrShowers2DoorClosing is where it is shown again.
            Cursor.visible = false;
            //e cursor lock

            instanceOfGetObject.GetObjectRoom("areaShowers2", "imgShowers2Door").SetActive(false);
            // Invoke finds this method by its name string after 0.5 s. The door image is already
            // hidden for the whole delay.
            Invoke("tmrShowers2DoorOpening", 0.5f);

        }
        else if (instanceOfGlobals.Act == "UseWith")
        {
            // Every item gets the same refusal. GetUsedItem still runs first, as in the other
            // UseWith branches.
            instanceOfInventory.GetUsedItem();

            instanceOfTextOutput.ShowTextOutput("I don't need to apply anything on this door");
            instanceOfDefineAllAudioScript.PlayVoiceover("vcoRepeated_I_dont_have_to_use_anything_on_this_door");
        }
    }

    public void tmrShowers2DoorOpening()
    {
        GameObject areaContainerLoc = GameObject.Find("areaContainer");
        GameObject inventoryLoc = GameObject.Find("Inventory");
        // This starts as a new empty GameObject. If no entry in MediumAreas is named
        // areaHibernation2, it keeps that value, GetComponent finds no AreaHibernation2MainScript,
        // and the LoadMe call below fails.
        GameObject AreaHibernation2 = new GameObject();

        AreaContainerScript instanceOfAreaContainer = areaContainerLoc.GetComponent<AreaContainerScript>();
        InventoryVisual instanceOfVisualInventory = inventoryLoc.GetComponent<InventoryVisual>();


        string objName = "areaHibernation2";
        string scriptName = "AreaHibernation2MainScript";

        // The loop has no break, so if several areas share the name, the last one in MediumAreas
        // is used.
        foreach (GameObject areaToRef in instanceOfAreaContainer.MediumAreas)
        {
            if (areaToRef.name == objName)
            {
                AreaHibernation2 = areaToRef;
            }
        }

        GlobalVariables instanceOfGlobals = areaContainerLoc.GetComponent<GlobalVariables>();
        AreaHibernation2MainScript instanceOfAreaHibernation2 = AreaHibernation2.GetComponent<AreaHibernation2MainScript>();
        // AreaTransition runs first, then ActivateArea, and LoadMe only after the target area is
        // active. LoadMe therefore sets object states in an area that is already switched on.
        instanceOfAreaContainer.AreaTransition();
        instanceOfAreaContainer.ActivateArea(objName);
        instanceOfAreaHibernation2.LoadMe();
        // ActionsReset comes last, after the new area has loaded.
        instanceOfVisualInventory.ActionsReset();


    }
}
