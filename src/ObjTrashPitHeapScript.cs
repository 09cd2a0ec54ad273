/*
 * Gives the junk pile its hover prompts and click replies, keyed on GlobalVariables.Act. Every
 * click branch only shows a line and plays a voiceover. None touches the inventory, story flags or
 * scene objects, so the heap answers the same way on every visit.
 */
using UnityEngine;

public class ObjTrashPitHeapScript : MonoBehaviour
{
    /// <summary>
    /// Called every frame the pointer is over the pile; an Act outside the five handled leaves the
    /// label as it was, and a Language other than English or Russian shows no UseWith prompt.
    /// </summary>
    public void OnMouseOver()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables areaGlobalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaCon = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript areaGetObject = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript lblTextOutput = areaGetObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript bools = areaContainer.GetComponent<BooleansScript>();

        if (areaGlobalVariables.Act == "Examine")
        {
            lblTextOutput.ShowTextOutput("Examine the junk pile");
        }
        else if (areaGlobalVariables.Act == "Use")
        {
            lblTextOutput.ShowTextOutput("Use the junk pile");
        }
        else if (areaGlobalVariables.Act == "Take")
        {
            lblTextOutput.ShowTextOutput("Take the junk pile");
        }
        else if (areaGlobalVariables.Act == "OpenClose")
        {
            lblTextOutput.ShowTextOutput("Open the junk pile");
        }
        else if (areaGlobalVariables.Act == "UseWith")
        {
            if (areaGlobalVariables.Language == "English")
            {
                lblTextOutput.ShowTextOutput(areaGlobalVariables.ItemsUsedText + " the junk pile");
            }
            else if (areaGlobalVariables.Language == "Russian")
            {
                lblTextOutput.ShowTranslation(areaGlobalVariables.ItemsUsedText + " на кучу мусора");
            }
        }
    }

    /// <summary>
    /// The container, inventory and sound objects are looked up by name on each click; if one is
    /// missing, Find returns null and the GetComponent call on it throws.
    /// </summary>
    public void OnMouseDown()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventory = GameObject.Find("Inventory");
        GameObject sounds = GameObject.Find("Common_Sounds");

        GlobalVariables areaGlobalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaCon = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript areaGetObject = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript lblTextOutput = areaGetObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript bools = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript gpScript = areaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript soundScript = sounds.GetComponent<DefineAllAudioScript>();

        InventoryActions inventoryActions = inventory.GetComponent<InventoryActions>();

        InventoryVisual inventoryVisualScript = inventory.GetComponent<InventoryVisual>();

        if (areaGlobalVariables.Act == "Examine")
        {
            lblTextOutput.ShowTextOutput("So much of trash!");
            soundScript.PlayVoiceover("vcoInteract__Trash Pit_SO much vcoTrash");
        }
        else if (areaGlobalVariables.Act == "Use")
        {
            lblTextOutput.ShowTextOutput("How can one use a junk pile?");
            soundScript.PlayVoiceover("vcoInteract__Trash Pit_How can one use a junk pile");
        }
        else if (areaGlobalVariables.Act == "Take")
        {
            // Take is refused, so nothing here ever reaches the inventory.
            lblTextOutput.ShowTextOutput("There are so many items here, I must be more specific");
            soundScript.PlayVoiceover("vcoInteract__Trash Pit_there are so many item here I must be more specific");
        }
        else if (areaGlobalVariables.Act == "OpenClose")
        {
            // OpenClose shares the repeated "Impossible" clip with the hammer rather than using a
            // clip from this room.
            lblTextOutput.ShowTextOutput("Impossible");
            soundScript.PlayVoiceover("vcoRepeated_Impossible");
        }
        else if (areaGlobalVariables.Act == "UseWith")
        {
            // GetUsedItem is still called, but the reply is the same for every item.
            inventoryActions.GetUsedItem();
            lblTextOutput.ShowTextOutput("Its chaotic enough already, I don't want to add anything to it");
            soundScript.PlayVoiceover("vcoInteract__Trash Pit_its chaotic already I dont want to add anything to it");
        }
    }
}
