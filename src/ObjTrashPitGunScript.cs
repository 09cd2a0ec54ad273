/*
 * Answers the player's hover and click on Rupa's gun according to the action selected in
 * GlobalVariables.Act. OnMouseOver only writes a prompt, while OnMouseDown writes a reply line and
 * plays the matching voiceover clip through the Common_Sounds object. The gun cannot be taken or
 * changed here: every branch only shows text and sound, and no story flag, inventory entry or
 * scene object is touched.
 */
using UnityEngine;

public class ObjTrashPitGunScript : MonoBehaviour
{

    /// <summary>
    /// Unity calls this every frame the pointer stays over the object, so the prompt is rewritten
    /// each frame; an Act value outside the five handled leaves the label unchanged.
    /// </summary>
    public void OnMouseOver()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables areaGlobalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaCon = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript areaGetObject = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript lblTextOutput = areaGetObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript bools = areaContainer.GetComponent<BooleansScript>();

        // Act is compared as an exact string; the same five values are handled in OnMouseDown, so
        // an action added to only one method gets only a prompt or only a reply.
        if (areaGlobalVariables.Act == "Examine")
        {
            lblTextOutput.ShowTextOutput("Examine the gun");
        }
        else if (areaGlobalVariables.Act == "Use")
        {
            lblTextOutput.ShowTextOutput("Use the gun");
        }
        else if (areaGlobalVariables.Act == "Take")
        {
            lblTextOutput.ShowTextOutput("Take the gun");
        }
        else if (areaGlobalVariables.Act == "OpenClose")
        {
            lblTextOutput.ShowTextOutput("Open the gun");
        }
        else if (areaGlobalVariables.Act == "UseWith")
        {
            // ItemsUsedText is put in front of a fixed tail; English goes through ShowTextOutput
            // and Russian through ShowTranslation with a Russian tail, and any other Language
            // value shows nothing.
            if (areaGlobalVariables.Language == "English")
            {
                lblTextOutput.ShowTextOutput(areaGlobalVariables.ItemsUsedText + " the gun");
            }
            else if (areaGlobalVariables.Language == "Russian")
            {
                lblTextOutput.ShowTranslation(areaGlobalVariables.ItemsUsedText + " на пистолет");
            }
        }
    }

    /// <summary>
    /// Each action maps to one fixed line and one voiceover key, and the keys are passed exactly as
    /// written, spaces and case included.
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

        // Examine, Use, Take and OpenClose all refuse here; unlike the hammer and rope scripts,
        // none of them adds an item or a flag.
        if (areaGlobalVariables.Act == "Examine")
        {
            lblTextOutput.ShowTextOutput("This is Rupa's gun");
            soundScript.PlayVoiceover("vcoInteract__Trash Pit_this is rupas gun");
        }
        else if (areaGlobalVariables.Act == "Use")
        {
            lblTextOutput.ShowTextOutput("It should be taken first");
            soundScript.PlayVoiceover("vcoInteract__Trash Pit_it should be taken first");
        }
        else if (areaGlobalVariables.Act == "Take")
        {
            lblTextOutput.ShowTextOutput("No, Rupa won't give me that, until I help her");
            soundScript.PlayVoiceover("vcoInteract__Trash Pit_no rupa wont give me that till i help her");
        }
        else if (areaGlobalVariables.Act == "OpenClose")
        {
            lblTextOutput.ShowTextOutput("Not while Rupa holds it");
            soundScript.PlayVoiceover("vcoInteract__Trash Pit_not while rupa holds it");
        }
        else if (areaGlobalVariables.Act == "UseWith")
        {
            // GetUsedItem is called before Item_Used is compared, so the comparisons below read
            // the value as it stands after that call.
            inventoryActions.GetUsedItem();

            // Item ids are matched by exact, case-sensitive string equality; a fixed list of items
            // gets its own refusal, and any id not listed falls through to GenericPhrase.
            if (areaGlobalVariables.Item_Used == "itm_towel")
            {
                lblTextOutput.ShowTextOutput("There is no dust on it");
                soundScript.PlayVoiceover("vcoInteract__Trash Pit_there is no dust on it");
            }
            else if (areaGlobalVariables.Item_Used == "itm_wet_towel")
            {
                lblTextOutput.ShowTextOutput("Water can damage its mechanism");
                soundScript.PlayVoiceover("vcoInteract__Trash Pit_water can damage its mechanism");
            }
            else if (areaGlobalVariables.Item_Used == "itm_soap")
            {
                lblTextOutput.ShowTextOutput("Machine oil will do better");
                soundScript.PlayVoiceover("vcoInteract__Trash Pit_machine oil will do better");
            }
            else if (areaGlobalVariables.Item_Used == "itm_crowbar")
            {
                lblTextOutput.ShowTextOutput("I won't break my only chance for survival!");
                soundScript.PlayVoiceover("vcoInteract__Trash Pit_i wont break my only chance for survival");
            }
            else if (areaGlobalVariables.Item_Used == "itm_book_electronics")
            {
                lblTextOutput.ShowTextOutput("I don't see how it can help");
                soundScript.PlayVoiceover("vcoInteract__Trash Pit_I dont see how it can help");
            }
            else if (areaGlobalVariables.Item_Used == "itm_toolbox")
            {
                lblTextOutput.ShowTextOutput("I think it's in good condition already");
                soundScript.PlayVoiceover("vcoInteract__Trash Pit_I think it is in good condition already");
            }
            else if (areaGlobalVariables.Item_Used == "itm_gloves")
            {
                lblTextOutput.ShowTextOutput("Since I don't plan a murder, I am not worried about fingerprints");
                soundScript.PlayVoiceover("vcoInteract__Trash Pit_since I dont plan a murder, I'm not worried about finger prints");
            }
            else if (areaGlobalVariables.Item_Used == "itm_hammer")
            {
                lblTextOutput.ShowTextOutput("I don't want to break it");
                soundScript.PlayVoiceover("vcoInteract__Trash Pit_I dont want to break it");
            }
            else if (areaGlobalVariables.Item_Used == "itm_board")
            {
                lblTextOutput.ShowTextOutput("How can board help here?");
                soundScript.PlayVoiceover("vcoInteract__Trash Pit_How can board help here");
            }
            else if (areaGlobalVariables.Item_Used == "itm_nails")
            {
                lblTextOutput.ShowTextOutput("It uses regular bullets, not nails");
                soundScript.PlayVoiceover("vcoInteract__Trash Pit_It uses regual bullents not nails");
            }
            else if (areaGlobalVariables.Item_Used == "itm_slingshot")
            {
                lblTextOutput.ShowTextOutput("Rupa will never agree to switch weapons");
                soundScript.PlayVoiceover("vcoInteract__Trash Pit_Rupa will never agree to switch weapons");
            }
            else if(areaGlobalVariables.Item_Used == "itm_armed_slingshot")
            {
                lblTextOutput.ShowTextOutput("Rupa will never agree for the weapon switching");
                soundScript.PlayVoiceover("vcoInteract__Trash Pit_Rupa will never agree to switch weapons");
            }
            else if (areaGlobalVariables.Item_Used == "itm_flashlight")
            {
                lblTextOutput.ShowTextOutput("I can't attach this flashlight to gun");
                soundScript.PlayVoiceover("vcoInteract__Trash Pit_I cant attach this flash light to gun");
            }
            else
            {
                // The shared fallback line from GenericPhraseScript covers every item not listed
                // above.
                gpScript.GenericPhrase();
            }
        }
    }
}
