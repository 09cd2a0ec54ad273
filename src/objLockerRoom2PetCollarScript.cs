/*
 * Handles the pet collar on the shelf inside the first locker and gives the player the item
 * itm_pet_control_collar. OnMouseOver writes hover hints and OnMouseDown answers each verb. Take
 * is the only verb that changes state: it adds the item, hides the collar's object and image, and
 * sets PetControlCollarTaken, the flag the locker script checks before showing the collar again.
 * Take also schedules two delayed calls by name through Invoke: one repeats the reply in the text
 * box, and the other plays the pickup sound.
 */
using UnityEngine;

public class objLockerRoom2PetCollarScript : MonoBehaviour
{
    /// <summary>
    /// Unity calls this every frame while the pointer is over the collider. For UseWith, the
    /// collar's name is appended after ItemsUsedText.
    /// </summary>
    public void OnMouseOver()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globalVariablesScript = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();

        if (globalVariablesScript.Act == "Examine")
        {
            textUpdateScript.ShowTextOutput("Examine the pet collar");
        }
        else if (globalVariablesScript.Act == "Use")
        {
            textUpdateScript.ShowTextOutput("Use the pet collar");
        }
        else if (globalVariablesScript.Act == "Take")
        {
            textUpdateScript.ShowTextOutput("Take the pet collar");
        }
        else if (globalVariablesScript.Act == "OpenClose")
        {
            textUpdateScript.ShowTextOutput("Open the pet collar");
        }
        else if (globalVariablesScript.Act == "UseWith")
        {
            if (globalVariablesScript.Language == "English")
            {
                textUpdateScript.ShowTextOutput(globalVariablesScript.ItemsUsedText + " the pet collar");
            }
            else if (globalVariablesScript.Language == "Russian")
            {
                textUpdateScript.ShowTranslation(globalVariablesScript.ItemsUsedText + " на ошейник");
            }
        }
    }

    public void OnMouseDown()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventory = GameObject.Find("Inventory");
        GameObject commonSounds = GameObject.Find("Common_Sounds");
        GlobalVariables globalVariablesScript = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript genericPhraseScript = areaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript defineAllAudioScript = commonSounds.GetComponent<DefineAllAudioScript>();
        InventoryActions inventoryActions = inventory.GetComponent<InventoryActions>();
        InventoryVisual inventoryVisual = inventory.GetComponent<InventoryVisual>();

        if (globalVariablesScript.Act == "Examine")
        {
            textUpdateScript.ShowTextOutput("It is the strangest pet collar I've ever seen");
            defineAllAudioScript.PlayVoiceover("vcoInteract__Locker_It_is_the_strangest_pet_collar_I_ve_ever_seen");
        }
        else if (globalVariablesScript.Act == "Use")
        {
            textUpdateScript.ShowTextOutput("Not now, when it's on the shelf");
            defineAllAudioScript.PlayVoiceover("vcoInteract__Locker_Not_now_when_its_on_the_shelf");
        }
        else if (globalVariablesScript.Act == "Take")
        {
            // After the voiceover starts, CollarTaken fires at 0.1 s and the pickup sound at 3.5
            // s. The inventory and flag changes below happen at once, in this same call.
            textUpdateScript.ShowTextOutput("Will it allow me to control pets?");
            defineAllAudioScript.PlayVoiceover("vcoInteract__Locker_Will_it_allow_me_to_control_pets");
            // Both strings must match method names exactly, since Invoke resolves them at run
            // time; with a mismatch, the call never happens.
            Invoke("vcoInteract__Locker_Will_it_allow_me_to_control_pets_MediaEnded", 3.5f);
            // CollarTaken writes the same sentence again a tenth of a second later.
            Invoke("CollarTaken", 0.1f);
            inventoryActions.AddItemToInventory("itm_pet_control_collar");
            inventoryVisual.RefreshInventory();
            getObjectScript.GetObjectRoom("areaLockerRoom2", "objLockerRoom2PetCollar").SetActive(false);
            getObjectScript.GetObjectRoom("areaLockerRoom2", "imgLockerRoom2PetCollar").SetActive(false);
            // The locker script reads this flag whenever it shows its contents, so from here on
            // the collar stays hidden on every reopen.
            globalVariablesScript.StoryElements.Add("PetControlCollarTaken");
            inventoryVisual.ActionsReset();
        }
        else if (globalVariablesScript.Act == "OpenClose")
        {
            // OpenClose and UseWith reply with text only, with no voiceover and no state change.
            textUpdateScript.ShowTextOutput("Nope");
        }
        else if (globalVariablesScript.Act == "UseWith")
        {
            textUpdateScript.ShowTextOutput("If I want to combine it with something, I better carry it");
        }
    }

    /// <summary>
    /// Called 3.5 s after Take; it only plays the pickup sound.
    /// </summary>
    public void vcoInteract__Locker_Will_it_allow_me_to_control_pets_MediaEnded()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventory = GameObject.Find("Inventory");
        GameObject commonSounds = GameObject.Find("Common_Sounds");
        DefineAllAudioScript defineAllAudioScript = commonSounds.GetComponent<DefineAllAudioScript>();

        defineAllAudioScript.PlaySoundOrVoice("sndLockerRoom2_Small_pet_collar_taken_from_shelf");
    }

    /// <summary>
    /// Called 0.1 s after Take; it only writes the Take reply into the text output again, without
    /// the voiceover.
    /// </summary>
    public void CollarTaken()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globalVariablesScript = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        textUpdateScript.ShowTextOutput("Will it allow me to control pets?");
    }
}
