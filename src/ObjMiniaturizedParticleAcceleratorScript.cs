/*
 * Provides the hover text and click responses for the conic device. The name shown depends on the
 * ReadAlexandrasBook flag: before it, a plain description; after it, the Miniaturized Particle
 * Accelerator. The current Act picks the verb, and an Act outside the five handled values produces
 * nothing. The only click that changes state is UseWith with itm_antimatter_container after the
 * book has been read. It turns that item into itm_contained_antimatter, which
 * CreatePseudoAntimatterBubble later consumes.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Video;

public class ObjMiniaturizedParticleAcceleratorScript : MonoBehaviour
{
    public void OnMouseOver()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");

        GlobalVariables globalVariablesInstance = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerScriptInstance = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObjectScriptInstance = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdateScriptInstanceText = GetObjectScriptInstance.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript BooleansScriptInstance = areaContainer.GetComponent<BooleansScript>();

        // The Act chain is matched by exact string comparison; any other value leaves the text
        // unchanged.
        if (globalVariablesInstance.Act == "Examine")
        {
            if(!BooleansScriptInstance.CheckStoryElements("ReadAlexandrasBook"))
            {
                TextUpdateScriptInstanceText.ShowTextOutput("Examine the large conic device");
            }
            else
            {
                TextUpdateScriptInstanceText.ShowTextOutput("Examine the Miniaturized Particle Accelerator");
            }
        }
        else if (globalVariablesInstance.Act == "Use")
        {
            if (!BooleansScriptInstance.CheckStoryElements("ReadAlexandrasBook"))
            {
                TextUpdateScriptInstanceText.ShowTextOutput("Use the large conic device");
            }
            else
            {
                TextUpdateScriptInstanceText.ShowTextOutput("Use the Miniaturized Particle Accelerator");
            }
        }
        else if (globalVariablesInstance.Act == "Take")
        {
            if (!BooleansScriptInstance.CheckStoryElements("ReadAlexandrasBook"))
            {
                TextUpdateScriptInstanceText.ShowTextOutput("Take the large conic device");
            }
            else
            {
                TextUpdateScriptInstanceText.ShowTextOutput("Take the Miniaturized Particle Accelerator");
            }
        }
        else if (globalVariablesInstance.Act == "OpenClose")
        {
            if (!BooleansScriptInstance.CheckStoryElements("ReadAlexandrasBook"))
            {
                TextUpdateScriptInstanceText.ShowTextOutput("Open the large conic device");
            }
            else
            {
                TextUpdateScriptInstanceText.ShowTextOutput("Open the Miniaturized Particle Accelerator");
            }
        }
        else if (globalVariablesInstance.Act == "UseWith")
        {
            if (!BooleansScriptInstance.CheckStoryElements("ReadAlexandrasBook"))
            {
                // UseWith hover prefixes ItemsUsedText. English goes through ShowTextOutput and
                // Russian through ShowTranslation, and any other Language value shows nothing.
                if (globalVariablesInstance.Language == "English")
                {
                    TextUpdateScriptInstanceText.ShowTextOutput(globalVariablesInstance.ItemsUsedText + " the large conic device");
                }
                else if (globalVariablesInstance.Language == "Russian")
                {
                    TextUpdateScriptInstanceText.ShowTranslation(globalVariablesInstance.ItemsUsedText + " на большой конический прибор");
                }
            }
            else
            {
                if (globalVariablesInstance.Language == "English")
                {
                    TextUpdateScriptInstanceText.ShowTextOutput(globalVariablesInstance.ItemsUsedText + " the Miniaturized Particle Accelerator");
                }
                else if (globalVariablesInstance.Language == "Russian")
                {
                    TextUpdateScriptInstanceText.ShowTranslation(globalVariablesInstance.ItemsUsedText + " на Миниатюрный Ускоритель Частиц");
                }
            }
        }
    }

    public void OnMouseDown()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Inventory = GameObject.Find("Inventory");
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");

        GlobalVariables globalVariablesInstance = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerScriptInstance = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObjectScriptInstance = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdateScriptInstanceText = GetObjectScriptInstance.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript BooleansScriptInstance = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript GenericPhraseScriptInstance = areaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript DefineAllAudioScriptInstance = Common_Sounds.GetComponent<DefineAllAudioScript>();
        InventoryActions InventoryActionsScriptInstance = Inventory.GetComponent<InventoryActions>();
        InventoryVisual InventoryVisualScriptInstance = Inventory.GetComponent<InventoryVisual>();

        if (globalVariablesInstance.Act == "Examine")
        {
            if (!BooleansScriptInstance.CheckStoryElements("ReadAlexandrasBook"))
            {
                TextUpdateScriptInstanceText.ShowTextOutput("Some really strange looking conic device");
            }
            else
            {
                TextUpdateScriptInstanceText.ShowTextOutput("Hmm... it must be Miniaturized Particle Accelerator");
            }
        }
        else if (globalVariablesInstance.Act == "Use")
        {
            if (!BooleansScriptInstance.CheckStoryElements("ReadAlexandrasBook"))
            {
                TextUpdateScriptInstanceText.ShowTextOutput("I can't use it, since I don't even know what it is!");
            }
            else
            {
                TextUpdateScriptInstanceText.ShowTextOutput("Take antimatter by bare hands? Yeah, like hell I will!");
            }
        }
        else if (globalVariablesInstance.Act == "Take")
        {
            if (!BooleansScriptInstance.CheckStoryElements("ReadAlexandrasBook"))
            {
                TextUpdateScriptInstanceText.ShowTextOutput("I don't want to risk and take something that weird looking");
            }
            else
            {
                TextUpdateScriptInstanceText.ShowTextOutput("I don't need to take the device, I need to take from it!");
            }
        }
        else if (globalVariablesInstance.Act == "OpenClose")
        {
            if (!BooleansScriptInstance.CheckStoryElements("ReadAlexandrasBook"))
            {
                TextUpdateScriptInstanceText.ShowTextOutput("Cover it with something? Why?");
            }
            else
            {
                TextUpdateScriptInstanceText.ShowTextOutput("The less I interract with antimatter, the better");
            }
        }
        else if (globalVariablesInstance.Act == "UseWith")
        {
            if (!BooleansScriptInstance.CheckStoryElements("ReadAlexandrasBook"))
            {
                TextUpdateScriptInstanceText.ShowTextOutput("How would I combine something with whatever it is");
            }
            else
            {
                // The comparison below reads Item_Used after InventoryActions.GetUsedItem has run.
                InventoryActionsScriptInstance.GetUsedItem();
                if (globalVariablesInstance.Item_Used == "itm_antimatter_container")
                {
                    TextUpdateScriptInstanceText.ShowTextOutput("I never thought I'd need to carry antimatter!");
                    // One item out and one in: a last_inventory count of 5 becomes 4 here, before
                    // the remove and add calls. Any change that AddItemToInventory makes to the
                    // count is its own.
                    globalVariablesInstance.last_inventory -= 1;
                    InventoryActionsScriptInstance.RemoveItemFromInventory("itm_antimatter_container");
                    InventoryActionsScriptInstance.AddItemToInventory("itm_contained_antimatter");

                    InventoryVisualScriptInstance.RefreshInventory();
                    InventoryVisualScriptInstance.ActionsReset();
                }
                else
                {
                    // Every other item used on the accelerator gets the shared generic phrase, and
                    // the inventory is left unchanged.
                    GenericPhraseScriptInstance.GenericPhrase();
                }
            }
        }
    }
}
