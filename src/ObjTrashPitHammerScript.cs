/*
 * Handles the hammer lying in the trash pit, keyed on GlobalVariables.Act like the other pit
 * objects. Hovering writes a verb prompt, and a click answers with text and a voiceover or sound.
 * Only Take changes state: it adds itm_hammer to the inventory and writes the HammerTaken flag
 * that AreaTrashPitMainScript.LoadMe checks on later visits. It also hides both hammer objects,
 * and HammerTaken repeats the reply line a tenth of a second later.
 */
using UnityEngine;

public class ObjTrashPitHammerScript : MonoBehaviour
{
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
            lblTextOutput.ShowTextOutput("Examine the hammer");
        }
        else if (areaGlobalVariables.Act == "Use")
        {
            lblTextOutput.ShowTextOutput("Use the hammer");
        }
        else if (areaGlobalVariables.Act == "Take")
        {
            lblTextOutput.ShowTextOutput("Take the hammer");
        }
        else if (areaGlobalVariables.Act == "OpenClose")
        {
            lblTextOutput.ShowTextOutput("Open the hammer");
        }
        else if (areaGlobalVariables.Act == "UseWith")
        {
            // Same prefix-plus-tail prompt as the other pit objects; only English and Russian
            // produce text.
            if (areaGlobalVariables.Language == "English")
            {
                lblTextOutput.ShowTextOutput(areaGlobalVariables.ItemsUsedText + " the hammer");
            }
            else if (areaGlobalVariables.Language == "Russian")
            {
                lblTextOutput.ShowTranslation(areaGlobalVariables.ItemsUsedText + " на молоток");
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

        if (areaGlobalVariables.Act == "Examine")
        {
            lblTextOutput.ShowTextOutput("A usual hammer, including nail puller");
            soundScript.PlayVoiceover("vcoInteract__Trash Pit_a usual hammer, including nail puller");
        }
        else if (areaGlobalVariables.Act == "Use")
        {
            // Use plays a shared repeated clip rather than one recorded for this room.
            lblTextOutput.ShowTextOutput("I need to pick it up before I can use it");
            soundScript.PlayVoiceover("vcoRepeated_I_need_to_pick_it_up_before_I_can_use_it");
        }
        else if (areaGlobalVariables.Act == "Take")
        {
            lblTextOutput.ShowTextOutput("Sure, I'll do it");

            soundScript.PlaySoundOrVoice("sndHammerPicked");

            // The invoked method runs after this handler returns, so its line is written after the
            // inventory refresh and ActionsReset below; the method is found by its name string.
            Invoke("HammerTaken", 0.1f);

            inventoryActions.AddItemToInventory("itm_hammer");
            // LoadMe reads this flag on later entries to keep the hammer hidden.
            areaGlobalVariables.StoryElements.Add("HammerTaken");

            inventoryVisualScript.RefreshInventory();

            // Inactive objects receive no more mouse events, which keeps Take from running again
            // and adding a second hammer.
            areaGetObject.GetObjectRoom("areaTrashPit", "objTrashPitHammer").SetActive(false);
            areaGetObject.GetObjectRoom("areaTrashPit", "imgTrashPitHammer").SetActive(false);
            inventoryVisualScript.ActionsReset();
        }
        else if (areaGlobalVariables.Act == "OpenClose")
        {
            lblTextOutput.ShowTextOutput("Impossible");
            soundScript.PlayVoiceover("vcoRepeated_Impossible");
        }
        else if (areaGlobalVariables.Act == "UseWith")
        {
            // The used item is fetched but never checked: every item gets the same refusal.
            inventoryActions.GetUsedItem();
            lblTextOutput.ShowTextOutput("I should take it, before I can do anything with it");
            soundScript.PlayVoiceover("vcoInteract__Trash Pit_i should take it before I can do anything with it");
        }
    }

    /// <summary>
    /// Target of the Invoke in the Take branch; it only writes the pickup line again.
    /// </summary>
    public void HammerTaken()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables areaGlobalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaCon = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript areaGetObject = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript lblTextOutput = areaGetObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        lblTextOutput.ShowTextOutput("Sure, I'll do it");
    }

}
