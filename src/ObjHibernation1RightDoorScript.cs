/*
 * Handles the pointer on the right door of the Hibernation1 room: hovering previews the pending
 * action, and clicking carries it out, with the branch chosen by the Act string in
 * GlobalVariables. Each handler looks up its shared components by object name (areaContainer,
 * Inventory, Common_Sounds) on every call. Choosing OpenClose records where the player came from,
 * hides the cursor and door image, and plays a door sound. Half a second later, Invoke calls
 * tmrHibernation1RightDoorOpening, which switches to areaLockerRoom1 and loads it.
 */
using UnityEngine;

public class ObjHibernation1RightDoorScript : MonoBehaviour
{
    public void OnMouseOver()
    {
        // Unity calls OnMouseOver every frame while the pointer is over the collider, so these
        // name lookups repeat each frame. If no object is named areaContainer, Find returns null
        // and the GetComponent calls throw.
        GameObject MyScriptsObject = GameObject.Find("areaContainer");

        GlobalVariables GlobalVariablesScript = MyScriptsObject.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerScript = MyScriptsObject.GetComponent<AreaContainerScript>();
        GetObjectScript GetObjectScript = MyScriptsObject.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript BooleansScript = MyScriptsObject.GetComponent<BooleansScript>();

        // Act holds the currently selected verb. A value matching none of these branches shows no
        // text.
        if (GlobalVariablesScript.Act == "Examine")
        {
            TextUpdateScript.ShowTextOutput("Examine the door");
        }
        else
        if (GlobalVariablesScript.Act == "Use")
        {
            TextUpdateScript.ShowTextOutput("Use the door");
        }
        else
        if (GlobalVariablesScript.Act == "Take")
        {
            TextUpdateScript.ShowTextOutput("Take the door");
        }
        else
        if (GlobalVariablesScript.Act == "OpenClose")
        {
            TextUpdateScript.ShowTextOutput("Open the right door");
        }
        else
        if (GlobalVariablesScript.Act == "UseWith")
        {
            // UseWith puts ItemsUsedText in front of a fixed suffix. A Language other than English
            // or Russian shows nothing.
            if (GlobalVariablesScript.Language == "English")
            {
                TextUpdateScript.ShowTextOutput(GlobalVariablesScript.ItemsUsedText + " the right door");
            }
            else
            if (GlobalVariablesScript.Language == "Russian")
            {
                // Within the Russian branch only the Russian test can pass, so the text goes
                // through ShowTranslation rather than ShowTextOutput.
                if (GlobalVariablesScript.Language == "English")
                {
                    TextUpdateScript.ShowTextOutput(GlobalVariablesScript.ItemsUsedText + " the right door");
                }
                else
                if (GlobalVariablesScript.Language == "Russian")
                {
                    TextUpdateScript.ShowTranslation(GlobalVariablesScript.ItemsUsedText + " на правую дверь");
                }
            }
        }
    }

    /// <summary>
    /// Unity calls this on a click over the collider. Every branch reads the same Act value that
    /// the hover preview used.
    /// </summary>
    public void OnMouseDown()
    {
        GameObject MyScriptsObject = GameObject.Find("areaContainer");
        GameObject Inventory = GameObject.Find("Inventory");
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");

        GlobalVariables GlobalVariablesScript = MyScriptsObject.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerScript = MyScriptsObject.GetComponent<AreaContainerScript>();
        GetObjectScript GetObjectScript = MyScriptsObject.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript BooleansScript = MyScriptsObject.GetComponent<BooleansScript>();
        GenericPhraseScript GenericPhraseScript = MyScriptsObject.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript DefineAllAudioScript = Common_Sounds.GetComponent<DefineAllAudioScript>();
        InventoryVisual InventoryVisual = Inventory.GetComponent<InventoryVisual>();
        InventoryActions InventoryActions = Inventory.GetComponent<InventoryActions>();

        // Examine, Use and Take each pair on-screen text with a voiceover key. The key must name a
        // clip that DefineAllAudioScript can play.
        if (GlobalVariablesScript.Act == "Examine")
        {
            TextUpdateScript.ShowTextOutput("A sci-fi style door");
            DefineAllAudioScript.PlayVoiceover("vcoRepeated_A_sci_fi_style_door");
        }
        else
        if (GlobalVariablesScript.Act == "Use")
        {
            TextUpdateScript.ShowTextOutput("I should open, not use doors");
            DefineAllAudioScript.PlayVoiceover("vcoInteract__Hibernation Room_I should open, not use doors");
        }
        else
        if (GlobalVariablesScript.Act == "Take")
        {
            TextUpdateScript.ShowTextOutput("Too large to carry");
            DefineAllAudioScript.PlayVoiceover("vcoRepeated_Too_large_too_carry");
        }
        else
        if (GlobalVariablesScript.Act == "OpenClose")
        {
            // Stores Hibernation1 under the LockerRoom1 key before leaving, so the origin is
            // recorded ahead of the switch.
            GlobalVariablesScript.CameFrom["LockerRoom1"] = "Hibernation1";

            // The cursor stays locked and hidden during the delay; nothing in this class restores
            // it.
            Cursor.lockState = CursorLockMode.Locked;
            Cursor.visible = false;

            GetObjectScript.GetObjectRoom("areaHibernation1", "imgHibernation1RightDoor").SetActive(false);
            DefineAllAudioScript.PlaySoundOrVoice("sndDoorOpens");
            // Invoke finds the method by its name string, so renaming
            // tmrHibernation1RightDoorOpening breaks the delayed call without a compile error. The
            // 0.5 s delay lets the door sound start before the room changes.
            Invoke("tmrHibernation1RightDoorOpening", 0.5f);
            // Actions are reset right away here and again after the room switch.
            InventoryVisual.ActionsReset();
        }
        else
        if (GlobalVariablesScript.Act == "UseWith")
        {
            // GetUsedItem runs before the fixed refusal, which plays the same way whatever item is
            // used.
            InventoryActions.GetUsedItem();
            TextUpdateScript.ShowTextOutput("No need to use anything on this door");
            DefineAllAudioScript.PlayVoiceover("vcoRepeated_No_need_to_use_anything_on_this_door");
        }
    }

    /// <summary>
    /// Runs only through the Invoke in OnMouseDown, 0.5 s after the door opens.
    /// </summary>
    public void tmrHibernation1RightDoorOpening()
    {
        GameObject MyScriptsObject = GameObject.Find("areaContainer");
        GameObject Inventory = GameObject.Find("Inventory");
        GameObject AreaToFind = new GameObject();

        GlobalVariables GlobalVariablesScript = MyScriptsObject.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerScript = MyScriptsObject.GetComponent<AreaContainerScript>();
        InventoryVisual InventoryVisual = Inventory.GetComponent<InventoryVisual>();

        // The scan checks every medium area and keeps the last one named areaLockerRoom1. Its
        // AreaLockers1MainScript is the one loaded below.
        foreach (GameObject element in AreaContainerScript.MediumAreas)
        {
            if (element.name == "areaLockerRoom1")
            {
                AreaToFind = element;
            }
        }

        AreaLockers1MainScript AreaLockers1MainScript = AreaToFind.GetComponent<AreaLockers1MainScript>();
        // The order is transition, then activating the area by name, then LoadMe on the found
        // script, then clearing the inventory actions.
        AreaContainerScript.AreaTransition();
        AreaContainerScript.ActivateArea("areaLockerRoom1");
        AreaLockers1MainScript.LoadMe();
        InventoryVisual.ActionsReset();
    }
}
