/*
 * Runs the broken third pod in the hibernation room, which has no open or closed state of its own.
 * Hover captions are fixed per verb. The only click that changes the scene is Examine, which
 * switches to the areaBloodyPod area and calls its LoadMe. Every other verb answers with a fixed
 * line and voiceover.
 */
using UnityEngine;

public class ObjHibernation1Pod3Script : MonoBehaviour {

    public void OnMouseOver()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();

        if (globalVariables.Act == "Examine")
        {
            textUpdateScript.ShowTextOutput("Examine the broken pod");
        }
        else if (globalVariables.Act == "Use")
        {
            textUpdateScript.ShowTextOutput("Use the broken pod");
        }
        else if (globalVariables.Act == "Take")
        {
            textUpdateScript.ShowTextOutput("Take the broken pod");
        }
        else if (globalVariables.Act == "OpenClose")
        {
            // The caption is always Close the broken pod, because no flag chooses between open and
            // close here.
            textUpdateScript.ShowTextOutput("Close the broken pod");
        }
        else if (globalVariables.Act == "UseWith")
        {
            if (globalVariables.Language == "English") { textUpdateScript.ShowTextOutput(globalVariables.ItemsUsedText + " the broken pod"); }
            else if (globalVariables.Language == "Russian") { textUpdateScript.ShowTranslation(globalVariables.ItemsUsedText + " на сломанную капсулу"); }
        }
    }

    /// <summary>
    /// Answers a click with the verb in Act. Only Examine changes the scene.
    /// </summary>
    public void OnMouseDown()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject goArea = new GameObject();
        GameObject commonSounds = GameObject.Find("Common_Sounds");
        GameObject inventory = GameObject.Find("Inventory");

        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript genericPhraseScript = areaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript defineAllAudioScript = commonSounds.GetComponent<DefineAllAudioScript>();
        InventoryActions inventoryActions = inventory.GetComponent<InventoryActions>();

        // The area lookup runs on every click, before the verb is checked, although only Examine
        // uses goArea. If several areas are named areaBloodyPod, the last one wins.
        foreach (GameObject MediumArea in areaContainerScript.MediumAreas)
        { if (MediumArea.name == "areaBloodyPod") { goArea = MediumArea; } }

        // DefineAllAudio runs before any branch, ahead of every voiceover call below.
        defineAllAudioScript.DefineAllAudio();


        if (globalVariables.Act == "Examine")
        {
            // AreaTransition, ActivateArea and LoadMe run in that order, the same sequence the
            // middle door uses for the crew quarters.
            areaContainerScript.AreaTransition();
            areaContainerScript.ActivateArea("areaBloodyPod");
            goArea.GetComponent<AreaBloodyPodMainScript>().LoadMe();
        }
        else if (globalVariables.Act == "Use")
        {
            textUpdateScript.ShowTextOutput("It's broken beyond repair");
            defineAllAudioScript.PlayVoiceover("vcoInteract__Hibernation Room_Its broken beyond repair");
        }
        else if (globalVariables.Act == "Take")
        {
            textUpdateScript.ShowTextOutput("I won't carry the pod with me");
            defineAllAudioScript.PlayVoiceover("vcoInteract__Hibernation Room_I wont carry the pod with me");
        }
        else if (globalVariables.Act == "OpenClose")
        {
            textUpdateScript.ShowTextOutput("The lid is shattered");
            defineAllAudioScript.PlayVoiceover("vcoInteract__Hibernation Room_the lid is shattered");
        }
        else if (globalVariables.Act == "UseWith")
        {
            // The item is fetched but never compared. Every item gets the same examine-first
            // reply, so no item has an effect from this view.
            inventoryActions.GetUsedItem();
            textUpdateScript.ShowTextOutput("I need to examine it more closely to interract");
            defineAllAudioScript.PlayVoiceover("vcoInteract__Hibernation Room_I need examine it more closely to interact");
        }
    }
}
