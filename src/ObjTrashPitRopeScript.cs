/*
 * Handles the short rope in the trash pit, in the same Act-driven shape as the hammer script.
 * Hovering writes a verb prompt, and a click answers with text and a voiceover. Take adds
 * itm_short_rope and refreshes the inventory, then writes the RopeTaken flag that LoadMe checks to
 * keep the rope hidden and hides the rope's image and object. RopeTaken repeats the reply line a
 * tenth of a second later.
 */
using UnityEngine;

public class ObjTrashPitRopeScript : MonoBehaviour
{
    /// <summary>
    /// Called every frame the pointer is over the rope; an Act value outside the five handled
    /// leaves the label untouched.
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
            lblTextOutput.ShowTextOutput("Examine the rope");
        }
        else if (areaGlobalVariables.Act == "Use")
        {
            lblTextOutput.ShowTextOutput("Use the rope");
        }
        else if (areaGlobalVariables.Act == "Take")
        {
            lblTextOutput.ShowTextOutput("Take the rope");
        }
        else if (areaGlobalVariables.Act == "OpenClose")
        {
            lblTextOutput.ShowTextOutput("Open the rope");
        }
        else if (areaGlobalVariables.Act == "UseWith")
        {
            // Only English and Russian produce a UseWith prompt; any other Language value writes
            // nothing.
            if (areaGlobalVariables.Language == "English")
            {
                lblTextOutput.ShowTextOutput(areaGlobalVariables.ItemsUsedText + " the rope");
            }
            else if (areaGlobalVariables.Language == "Russian")
            {
                lblTextOutput.ShowTranslation(areaGlobalVariables.ItemsUsedText + " на резиновую ленту");
            }
        }
    }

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

        // Follows the hammer handler, except that Take plays a voiceover instead of a pickup
        // sound, and Use plays a clip from this room.
        if (areaGlobalVariables.Act == "Examine")
        {
            lblTextOutput.ShowTextOutput("A cotton rope, about one yard length");
            soundScript.PlayVoiceover("vcoInteract__Trash Pit_A cotton rope, about one yard length");
        }
        else if (areaGlobalVariables.Act == "Use")
        {
            lblTextOutput.ShowTextOutput("Taking it first might help");
            soundScript.PlayVoiceover("vcoInteract__Trash Pit_Taking it first might help");
        }
        else if (areaGlobalVariables.Act == "Take")
        {
            lblTextOutput.ShowTextOutput("Rope will always come in handy");
            soundScript.PlayVoiceover("vcoInteract__Trash Pit_rope will always come in handy");

            // The invoked method fires after this handler has finished, so its line is written
            // after RefreshInventory and ActionsReset; the name string must match the RopeTaken
            // method.
            Invoke("RopeTaken", 0.1f);

            // The inventory id differs from the object name: the rope is added as itm_short_rope.
            inventoryActions.AddItemToInventory("itm_short_rope");

            inventoryVisualScript.RefreshInventory();

            // The flag is added after the inventory refresh; LoadMe reads it on the next entry to
            // keep both rope objects inactive.
            areaGlobalVariables.StoryElements.Add("RopeTaken");

            areaGetObject.GetObjectRoom("areaTrashPit", "imgTrashPitRope").SetActive(false);
            // Once inactive, the rope receives no more mouse events, so Take cannot add a second
            // rope.
            areaGetObject.GetObjectRoom("areaTrashPit", "objTrashPitRope").SetActive(false);
            inventoryVisualScript.ActionsReset();
        }
        else if (areaGlobalVariables.Act == "OpenClose")
        {
            lblTextOutput.ShowTextOutput("Like how?");
            soundScript.PlayVoiceover("vcoRepeated_Like_how");
        }
        else if (areaGlobalVariables.Act == "UseWith")
        {
            // The used item is fetched but ignored; every item gets the same reply.
            inventoryActions.GetUsedItem();
            lblTextOutput.ShowTextOutput("I should take it, before I can do anything with it");
            soundScript.PlayVoiceover("vcoInteract__Trash Pit_i should take it before I can do anything with it");
        }
    }

    /// <summary>
    /// Target of the Invoke in the Take branch; it only writes the pickup line again.
    /// </summary>
    public void RopeTaken()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables areaGlobalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaCon = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript areaGetObject = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript lblTextOutput = areaGetObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        lblTextOutput.ShowTextOutput("Rope will always come in handy");
    }

}
