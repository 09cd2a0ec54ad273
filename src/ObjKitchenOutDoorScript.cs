/*
 * Handles the kitchen door back to the dining room: hover previews, click responses and the timed
 * move into areaDiningRoom. The OpenClose click refuses until the RupaIsGone story element is
 * recorded. After that it marks the dining room as entered from the kitchen, hides the closed-door
 * image, locks and hides the cursor and plays a sound. 0.5 s later tmrKitchenOutDoorOpening
 * activates the dining room and calls its LoadMe.
 */
using UnityEngine;
public class ObjKitchenOutDoorScript : MonoBehaviour
{
    /// <summary>
    /// Writes only a preview line. Act values other than the five handled ones write nothing, and a
    /// UseWith preview appears only for English or Russian.
    /// </summary>
    public void OnMouseOver()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables GlobalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript lblTextOutput = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript BooleansScript = areaContainer.GetComponent<BooleansScript>();

        if (GlobalVariables.Act == "Examine")
        {
            lblTextOutput.ShowTextOutput("Examine the door");
        }
        else if (GlobalVariables.Act == "Use")
        {
            lblTextOutput.ShowTextOutput("Use the door");
        }
        else if (GlobalVariables.Act == "Take")
        {
            lblTextOutput.ShowTextOutput("Take the door");
        }
        else if (GlobalVariables.Act == "OpenClose")
        {
            lblTextOutput.ShowTextOutput("Open the door outside");
        }
        else if (GlobalVariables.Act == "UseWith")
        {
            // Russian text goes through ShowTranslation instead of ShowTextOutput.
            if (GlobalVariables.Language == "English")
            {
                lblTextOutput.ShowTextOutput(GlobalVariables.ItemsUsedText + " the door outside");
            }
            else if (GlobalVariables.Language == "Russian")
            {
                lblTextOutput.ShowTranslation(GlobalVariables.ItemsUsedText + " на дверь наружу");
            }

        }
    }

    public void OnMouseDown()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Inventory = GameObject.Find("Inventory");
        GameObject common_sounds = GameObject.Find("Common_Sounds");
        GlobalVariables GlobalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript lblTextOutput = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript BooleansScript = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript GenericPhraseScript = areaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript DefineAllAudioScript = common_sounds.GetComponent<DefineAllAudioScript>();
        InventoryVisual InventoryVisual = Inventory.GetComponent<InventoryVisual>();
        InventoryActions InventoryActions = Inventory.GetComponent<InventoryActions>();

        // Examine, Use and Take each show a fixed line with its voiceover and change no state.
        if (GlobalVariables.Act == "Examine")
        {
            lblTextOutput.ShowTextOutput("It leads back to main part of the ship");
            DefineAllAudioScript.PlayVoiceover("vcoInteract__Kitchen_it leads back to the main part of the ship");
        }
        else if (GlobalVariables.Act == "Use")
        {
            lblTextOutput.ShowTextOutput("It isn't supposed to be used");
            DefineAllAudioScript.PlayVoiceover("vcoInteract__Kitchen_it isnt supposed to be used");
        }
        else if (GlobalVariables.Act == "Take")
        {
            lblTextOutput.ShowTextOutput("Like how?");
            DefineAllAudioScript.PlayVoiceover("vcoInteract__Prison_Like_how");
        }


        else if (GlobalVariables.Act == "OpenClose")
        {
             // Until RupaIsGone is recorded the door stays shut, the cursor is untouched and
             // nothing is scheduled.
             if (!BooleansScript.CheckStoryElements("RupaIsGone"))
            {
                lblTextOutput.ShowTextOutput("No way! There is mad Maya Ada on the loose!");
                DefineAllAudioScript.PlayVoiceover("vcoInteract__Kitchen_No way! There is mad Maya Ada on the loose!");
        }
            else
            {
                // CameFrom is written and the door image hidden at once, while the area switch
                // waits 0.5 s. Invoke finds tmrKitchenOutDoorOpening by its string name, so
                // renaming that method stops the transition without a compile error.
                GlobalVariables.CameFrom["DiningRoom"] = "Kitchen";
                Cursor.lockState = CursorLockMode.Locked;
                Cursor.visible = false;
                GetObjectScript.GetObjectRoom("areaKitchen", "imgKitchenOutDoorClosed").SetActive(false);
                DefineAllAudioScript.PlaySoundOrVoice("sndDoorOpens");
                Invoke("tmrKitchenOutDoorOpening", 0.5f);
            }
        }
        else if (GlobalVariables.Act == "UseWith")
        {
            
            // Every item gets the same refusal; GetUsedItem is still called first, as on the other
            // kitchen doors.
            InventoryActions.GetUsedItem();
            lblTextOutput.ShowTextOutput("No no no");
            DefineAllAudioScript.PlayVoiceover("vcoRepeated_No_No_No");
        }
    }

    /// <summary>
    /// Looks up areaDiningRoom by exact name in MediumAreas, with the last match winning. If it is
    /// absent, the variable keeps the new empty GameObject and no AreaDiningRoomMainScript is
    /// found. Transition and activation run before the dining room's LoadMe, and the action
    /// selection is reset last.
    /// </summary>
    public void tmrKitchenOutDoorOpening()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Inventory = GameObject.Find("Inventory");
        GameObject common_sounds = GameObject.Find("Common_Sounds");
        
        AreaContainerScript AreaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        InventoryVisual InventoryVisual = Inventory.GetComponent<InventoryVisual>();

        GameObject MediumAreaNewArea = new GameObject();
        string areaName = "areaDiningRoom";
        string areaScriptName = "AreaDiningRoomMainScript";
        foreach (GameObject MediumArea in AreaContainerScript.MediumAreas)
        {
            if (MediumArea.name == areaName)
            {
                MediumAreaNewArea = MediumArea;
            }
        }
        GlobalVariables GlobalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaDiningRoomMainScript AreaDiningRoomMainScript = MediumAreaNewArea.GetComponent<AreaDiningRoomMainScript>();
        AreaContainerScript.AreaTransition();
        AreaContainerScript.ActivateArea(areaName);
        AreaDiningRoomMainScript.LoadMe();
        InventoryVisual.ActionsReset();
    }
}
