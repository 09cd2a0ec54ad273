/*
 * Handles the strange helmet on the shelf in areaLockerRoom2, which can only be picked up. Take
 * adds "itm_neural_enhancer" to the inventory, hides the helmet's clickable object and image,
 * records "TookNeuralEnhancer" and resets the action. It also schedules two follow-ups by name
 * with MonoBehaviour.Invoke. HelmetTaken runs after 0.1 seconds and writes the label text again,
 * and the MediaEnded method runs after 4.5 seconds and plays the shelf sound. The other verbs only
 * reply with text, plus a voiceover for Examine and Use.
 */
using UnityEngine;
using System.Linq;

public class objLockerRoom2NeuralEnhancerScript : MonoBehaviour
{
    /// <summary>
    /// Per-frame hover text chosen from Act. Unlike the lockers, the OpenClose hint does not depend
    /// on any story string.
    /// </summary>
    public void OnMouseOver()
    {
        //define objects
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();

        //describing mouse over actions
        if (globalVariables.Act == "Examine")
        {
            textUpdateScript.ShowTextOutput("Examine the strange helmet");
        }

        else if (globalVariables.Act == "Use")
        {
            textUpdateScript.ShowTextOutput("Use the strange helmet");
        }

        else if (globalVariables.Act == "Take")
        {
            textUpdateScript.ShowTextOutput("Take the strange helmet");
        }

        else if (globalVariables.Act == "OpenClose")
        {
            textUpdateScript.ShowTextOutput("Open the strange helmet");
        }

        else if (globalVariables.Act == "UseWith")
        {
            if (globalVariables.Language == "English")
            {
                textUpdateScript.ShowTextOutput(globalVariables.ItemsUsedText + " the strange helmet");
            }

            else if (globalVariables.Language == "Russian")
            {
                textUpdateScript.ShowTranslation(globalVariables.ItemsUsedText + " на странный шлем");
            }
        }
    }

    /// <summary>
    /// Click handler. Only Take changes state; every other verb just answers.
    /// </summary>
    public void OnMouseDown()
    {
        //define objects
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventory = GameObject.Find("Inventory");
        GameObject commonSounds = GameObject.Find("Common_Sounds");

        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript genericPhraseScript = areaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript defineAllAudioScript = commonSounds.GetComponent<DefineAllAudioScript>();
        InventoryActions inventoryActions = inventory.GetComponent<InventoryActions>();
        InventoryVisual inventoryVisual = inventory.GetComponent<InventoryVisual>();

        //examining the strange helmet
        if (globalVariables.Act == "Examine")
        {
            textUpdateScript.ShowTextOutput(
                "What a weird looking helmet!");
                defineAllAudioScript.PlayVoiceover(
        "vcoInteract__Locker_What_a_weird_looking_helmet");
        }

        //using the strange helmet
        else if (globalVariables.Act == "Use")
        {
            textUpdateScript.ShowTextOutput(
                "Try it on? I better pick it up first!");
                defineAllAudioScript.PlayVoiceover(
        "vcoInteract__Locker_Try_it_on_I_better_pick_it_up_first");
        }

        //taking the strange helmet
        else if (globalVariables.Act == "Take")
        {
            textUpdateScript.ShowTextOutput(
                "It has a label: Neural Enhancer");
            // Invoke finds the method by its string name, so these strings must stay in step with
            // the method names below. The timeline is the label now, the label again at 0.1 s, and
            // the shelf sound at 4.5 s.
            Invoke("HelmetTaken", 0.1f);

                    defineAllAudioScript.PlayVoiceover(
        "vcoInteract__Locker_It_has_a_label_Neural_Enhancer");
                    Invoke("vcoInteract__Locker_It_has_a_label_Neural_Enhancer_MediaEnded", 4.5f);

            // The inventory add, the redraw, hiding both shelf objects and adding
            // "TookNeuralEnhancer" all happen in this click, before either delayed call runs.
            inventoryActions.AddItemToInventory("itm_neural_enhancer");
            inventoryVisual.RefreshInventory();
            getObjectScript.GetObjectRoom("areaLockerRoom2", "objLockerRoom2NeuralEnhancer").SetActive(false);
            getObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2NeuralEnhancer").SetActive(false);
            globalVariables.StoryElements.Add("TookNeuralEnhancer");
            inventoryVisual.ActionsReset();
        }

        //opening/closing the strange helmet
        else if (globalVariables.Act == "OpenClose")
        {
            // OpenClose only answers with text and changes nothing.
            textUpdateScript.ShowTextOutput(
                "No no no");
             
        }

        //using items with strange helmet
        else if (globalVariables.Act == "UseWith")
        {
            // UseWith does not call GetUsedItem, so every item gets this same reply.
            textUpdateScript.ShowTextOutput(
                "It might be easier, if I take it from the shelf");
        }
    }

    /// <summary>
    /// Reached only through the Invoke string in Take. It finds Common_Sounds again when it runs
    /// and plays the sound of the device being taken from the shelf.
    /// </summary>
    public void vcoInteract__Locker_It_has_a_label_Neural_Enhancer_MediaEnded()
    {
        //define objects
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventory = GameObject.Find("Inventory");
        GameObject commonSounds = GameObject.Find("Common_Sounds");
        DefineAllAudioScript defineAllAudioScript = commonSounds.GetComponent<DefineAllAudioScript>();

        defineAllAudioScript.PlaySoundOrVoice("sndLockerRoom2_Medium_sized_device_taken_from_shelf");
    }

    /// <summary>
    /// Invoked 0.1 s after Take. It writes the same label text that OnMouseDown already showed.
    /// </summary>
    public void HelmetTaken()
    {
        //define objects
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        textUpdateScript.ShowTextOutput(
        "It has a label: Neural Enhancer");
    }

}
