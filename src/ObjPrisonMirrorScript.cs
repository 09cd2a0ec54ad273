/*
 * Handles the prison mirror: hovering writes a verb hint and clicking answers with text only, with
 * no voiceover in any branch. Take is immediate. Within the click it hides the mirror's image and
 * object in areaPrison, adds itm_mirror, and redraws and resets the inventory, and MirrorTaken
 * repeats the confirmation 0.1 s later. No story flag is set by this pickup.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Video;
using UnityEngine.SceneManagement;
using UnityEngine.Networking;
using UnityEngine.Audio;


public class ObjPrisonMirrorScript : MonoBehaviour
{

    /// <summary>
    /// Called every frame while hovered. Other Act values and other languages write nothing.
    /// </summary>
    public void OnMouseOver()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables GlobalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript lblTextOutput = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript Booleans = areaContainer.GetComponent<BooleansScript>();

        if (GlobalVariables.Act == "Examine")
        {
            lblTextOutput.ShowTextOutput("Examine the mirror");
        }else if (GlobalVariables.Act == "Use")
        {
            lblTextOutput.ShowTextOutput("Use the mirror");
        }
        else if (GlobalVariables.Act == "Take")
        {
            lblTextOutput.ShowTextOutput("Take the mirror");
        }
        else if (GlobalVariables.Act == "OpenClose")
        {
            lblTextOutput.ShowTextOutput("Open the mirror");
        }
        else if (GlobalVariables.Act == "UseWith")
        {
            if (GlobalVariables.Language == "English")
            {
                lblTextOutput.ShowTextOutput(GlobalVariables.ItemsUsedText + " the mirror");
            }
            else if (GlobalVariables.Language == "Russian")
            {
                lblTextOutput.ShowTranslation(GlobalVariables.ItemsUsedText + "на зеркало");
            }

        }
    }
    public void OnMouseDown()
    {

        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Inventory = GameObject.Find("Inventory");
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");
        GlobalVariables GlobalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript lblTextOutput = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript Booleans = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript GenericPhraseScript = areaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript Script = Common_Sounds.GetComponent<DefineAllAudioScript>();
        InventoryActions ScriptInventoryA = Inventory.GetComponent<InventoryActions>();
        InventoryVisual ScriptInventoryV = Inventory.GetComponent<InventoryVisual>();

        if (GlobalVariables.Act == "Examine")
        {
            lblTextOutput.ShowTextOutput("Just a small mirror");
        }
        else if (GlobalVariables.Act == "Use")
        {
            lblTextOutput.ShowTextOutput("I am always looking good!");
        }
        else if (GlobalVariables.Act == "Take")
        {
            // Unlike the meat, this pickup is not delayed: the objects are switched off and the
            // item added in this same click, and only the repeated text is scheduled.
            lblTextOutput.ShowTextOutput("Sure, I'll take the mirror");
            // Invoke finds MirrorTaken by its name, so the string must match the method.
            Invoke("MirrorTaken", 0.1f);
            GetObjectScript.GetObjectRoom("areaPrison", "imgPrisonMirror").SetActive(false);
            GetObjectScript.GetObjectRoom("areaPrison", "objPrisonMirror").SetActive(false);
            ScriptInventoryA.AddItemToInventory("itm_mirror");
            ScriptInventoryV.RefreshInventory();
            ScriptInventoryV.ActionsReset();
        }
        else if (GlobalVariables.Act == "OpenClose")
        {
            GenericPhraseScript.GenericPhrase();
        }
        else if (GlobalVariables.Act == "UseWith")
        {
            // GetUsedItem runs, but the reply is the same for every item.
            ScriptInventoryA.GetUsedItem();
            lblTextOutput.ShowTextOutput("I can try after taking it");
        }


    }

    /// <summary>
    /// Writes the take confirmation again 0.1 s after the click.
    /// </summary>
    public void MirrorTaken()
    {

        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables GlobalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript lblTextOutput = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        lblTextOutput.ShowTextOutput("Sure, I'll take the mirror");

    }

}
