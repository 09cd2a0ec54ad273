/*
 * Handles the kitchen's left door to the pantry: hover text, click responses and the timed move
 * into one of two pantry areas. The OpenClose click is gated by story flags. With both
 * KitchenLighted and CrossbowReady set, it opens the lit pantry and records PantryLighted.
 * Otherwise the first try records KitchenTriedEnter and enters the dark pantry, and later tries
 * only refuse. Opening locks and hides the cursor and plays a sound. 0.5 s later a timer method
 * activates the target area and calls its LoadMe.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class ObjKitchenFoodStorageDoorScript : MonoBehaviour
{
    /// <summary>
    /// Unity calls this while the pointer is over the object's collider. It only writes a preview
    /// for GlobalVariables.Act; an Act value other than the five handled ones writes nothing.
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
            lblTextOutput.ShowTextOutput("Open the left door");
        }
        else if (GlobalVariables.Act == "UseWith")
        {
            // The UseWith preview is written only for English and Russian, so any other Language
            // value leaves the label unchanged. The Russian text goes through ShowTranslation
            // rather than ShowTextOutput.
            if (GlobalVariables.Language == "English")
            {
                lblTextOutput.ShowTextOutput(GlobalVariables.ItemsUsedText + " the left door");
            }
            else if (GlobalVariables.Language == "Russian")
            {
                lblTextOutput.ShowTranslation(GlobalVariables.ItemsUsedText + " на левую дверь");
            }

        }
    }

    /// <summary>
    /// Unity calls this on a click over the collider. The branch depends on GlobalVariables.Act
    /// and, for OpenClose, on story flags.
    /// </summary>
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

        // Examine, Use and Take only show a fixed line with its voiceover and change no state.
        if (GlobalVariables.Act == "Examine")
        {
            lblTextOutput.ShowTextOutput("It's door to pantry");
            DefineAllAudioScript.PlayVoiceover("vcoInteract__Kitchen_ITs door to panty");
        }
        else if (GlobalVariables.Act == "Use")
        {
            lblTextOutput.ShowTextOutput("No, I need to open it");
            DefineAllAudioScript.PlayVoiceover("vcoInteract_RubbishChute_No_I_need_to_open_it");
        }
        else if (GlobalVariables.Act == "Take")
        {
            lblTextOutput.ShowTextOutput("Doors can't be picked up");
            DefineAllAudioScript.PlayVoiceover("vcoRepeated_doors_cant_be_picked_up");
        }


        else if (GlobalVariables.Act == "OpenClose")
        {
            // Lit path. Example: once KitchenLighted and CrossbowReady are both recorded, a click
            // shows the lit door, adds PantryLighted, marks the pantry as entered from the kitchen
            // and then moves to areaPantry.
            if (BooleansScript.CheckStoryElements("KitchenLighted") && BooleansScript.CheckStoryElements("CrossbowReady"))
            {


                GetObjectScript.GetObjectRoom("areaKitchen", "imgKitchenLeftDoorLight").SetActive(true);
                GetObjectScript.GetObjectRoom("areaKitchen", "imgKitchenLeftDoorClosed").SetActive(false);//пишем перед функцией перехода, так как процесс ожид.
                GlobalVariables.StoryElements.Add("PantryLighted");
                // Records the kitchen as the arrival point under the Pantry key. The dark path
                // below writes no such entry.
                GlobalVariables.CameFrom["Pantry"] = "Kitchen";
                // The cursor is locked and hidden for the transition, and nothing in this script
                // unlocks it again.
                Cursor.lockState = CursorLockMode.Locked;
                Cursor.visible = false;
                DefineAllAudioScript.PlaySoundOrVoice("sndDoorOpens");
                Invoke("tmrKitchenLeftDoorLightOpening", 0.5f);
            }
            else if (BooleansScript.CheckStoryElements("KitchenTriedEnter"))
            {
                lblTextOutput.ShowTextOutput("No! There is something horrible there, I must prepare first");
                DefineAllAudioScript.PlayVoiceover("vcoInteract__Kitchen_No there is something horrible in there I must prepare first");
            }
            else
            {
                // The flag is recorded on this first try, so every later click without both flags
                // takes the refusal branch above instead of reaching the dark pantry again.
                GlobalVariables.StoryElements.Add("KitchenTriedEnter");
                GetObjectScript.GetObjectRoom("areaKitchen", "imgKitchenLeftDoorClosed").SetActive(false);
                DefineAllAudioScript.PlaySoundOrVoice("sndDoorOpens");
                Cursor.lockState = CursorLockMode.Locked;
                Cursor.visible = false;
                Invoke("tmrKitchenLeftDoorDarkOpening", 0.5f);
            }
            // Runs after every OpenClose branch, the refusal included, and before the scheduled
            // transition fires.
            InventoryVisual.ActionsReset();
        }
        else if (GlobalVariables.Act == "UseWith")
        {
           
            // Whatever item is used, the door gives the same answer; GetUsedItem is still called
            // first.
            InventoryActions.GetUsedItem();
            lblTextOutput.ShowTextOutput("Nope");
            DefineAllAudioScript.PlayVoiceover("vcoRepeated_Nope");
        }
    }
    /// <summary>
    /// Dark transition target. It finds areaPantryDark among AreaContainerScript.MediumAreas by
    /// exact name, with the last match winning. If no area has that name, MediumAreaNewArea keeps
    /// the new empty GameObject and no AreaPantryDarkMainScript is found. So that name must exist
    /// in MediumAreas.
    /// </summary>
    public void tmrKitchenLeftDoorDarkOpening()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Inventory = GameObject.Find("Inventory");
        GameObject nextArea = new GameObject();
        GameObject common_sounds = GameObject.Find("Common_Sounds");
        GlobalVariables GlobalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        InventoryActions InventoryActions = Inventory.GetComponent<InventoryActions>();
        InventoryVisual InventoryVisual = Inventory.GetComponent<InventoryVisual>();
        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript lblTextOutput = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript BooleansScript = areaContainer.GetComponent<BooleansScript>();
        DefineAllAudioScript DefineAllAudioScript = common_sounds.GetComponent<DefineAllAudioScript>();
  

        GameObject MediumAreaNewArea = new GameObject();
        string areaName = "areaPantryDark";
        string areaScriptName = "AreaPantryDarkMainScript";
        foreach (GameObject MediumArea in AreaContainerScript.MediumAreas)
        {
            if (MediumArea.name == areaName)
            {
                MediumAreaNewArea = MediumArea;
            }
        }
        AreaPantryDarkMainScript AreaPantryDarkMainScript = MediumAreaNewArea.GetComponent<AreaPantryDarkMainScript>();
        // AreaTransition and ActivateArea run before the new area's LoadMe, so LoadMe works on the
        // already activated area.
        AreaContainerScript.AreaTransition();
        AreaContainerScript.ActivateArea(areaName);
        AreaPantryDarkMainScript.LoadMe();
        InventoryVisual.ActionsReset();
        InventoryVisual.ActionsReset();//два раза чтобы тяжелый предмет дропался и показывался в области а не на секунду попадал в руку
    }

    /// <summary>
    /// Lit transition target. It uses the same lookup as the dark one but for areaPantry, and also
    /// sets the found object active directly.
    /// </summary>
    public void tmrKitchenLeftDoorLightOpening()
        {
            GameObject areaContainer = GameObject.Find("areaContainer");
            GameObject Inventory = GameObject.Find("Inventory");
            
            AreaContainerScript AreaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
            InventoryVisual InventoryVisual = Inventory.GetComponent<InventoryVisual>();
            

            GameObject MediumAreaNewArea = new GameObject();
            string areaName = "areaPantry";
            string areaScriptName = "AreaPantryMainScript";
            foreach (GameObject MediumArea in AreaContainerScript.MediumAreas)
            {
                if (MediumArea.name == areaName)
                {
                    MediumAreaNewArea = MediumArea;
                }
            }
            GlobalVariables GlobalVariables = areaContainer.GetComponent<GlobalVariables>();
            AreaPantryMainScript AreaPantryMainScript = MediumAreaNewArea.GetComponent<AreaPantryMainScript>();
        AreaContainerScript.AreaTransition();
        AreaContainerScript.ActivateArea(areaName);
            MediumAreaNewArea.SetActive(true);
           
            AreaPantryMainScript.LoadMe();
            InventoryVisual.ActionsReset();
        // Runs on every lit entry through this door, after the pantry's LoadMe. The Achievements
        // component is taken from the scene object found by that name.
        Achievements Achievements = GameObject.Find("Steam Manager").GetComponent<Achievements>();
        Achievements.RegisterAchievement("achTrap");
        
    }
}
