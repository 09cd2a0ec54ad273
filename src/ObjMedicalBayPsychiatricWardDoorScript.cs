using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Video;
using UnityEngine.Audio;

public class ObjMedicalBayPsychiatricWardDoorScript : MonoBehaviour
{
    public void OnMouseOver()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables script1 = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript script2 = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript script3 = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript script4 = script3.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript script5 = areaContainer.GetComponent<BooleansScript>();

        if (script1.Act == "Examine")
        {
            script4.ShowTextOutput("Examine the door");
        }
        else if (script1.Act == "Use")
        {
            script4.ShowTextOutput("Use the door");
        }
        else if (script1.Act == "Take")
        {
            script4.ShowTextOutput("Take the door");
        }
        else if (script1.Act == "OpenClose")
        {
            script4.ShowTextOutput("Open the door");
        }
        else if (script1.Act == "UseWith")
        {
            if (script1.Language == "English")
            {
                // English places the item text before "the door"; Russian appends a translated
                // phrase directly, so ItemsUsedText must already end with its own spacing.
                script4.ShowTextOutput(script1.ItemsUsedText + " the door");
            }
            else if (script1.Language == "Russian")
            {
                script4.ShowTranslation(script1.ItemsUsedText + "на дверь");
            }
        }
    }
    
    public void OnMouseDown()
    {
        // Get access to needed gameObjects
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject gameObjInventory = GameObject.Find("Inventory");
        GameObject gameObjCommonSounds = GameObject.Find("Common_Sounds");

        // Define scripts, take them from previously defined gameObjects
        GlobalVariables script1 = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript script2 = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript script3 = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript script4 = script3.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript script5 = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript script6 = areaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript script7 = gameObjCommonSounds.GetComponent<DefineAllAudioScript>();

        // If "Examine" is used on the object
        if (script1.Act == "Examine")
        {
            script4.ShowTextOutput("This is the door to Psychiatric Ward");
            script7.PlayVoiceover("vcoInteract__Medical_bay_This_is_the_door_to_Psychiatric_Ward");
        }
        // If "Use" is used on the object
        else if (script1.Act == "Use")
        {
            script4.ShowTextOutput("For some reason, I think that opening it will be smarter");
            script7.PlayVoiceover("vcoInteract__Medical_bay_For_some_reason_I_think_that_opening_it_will_be_smarter");
        }
        // If "Take" is used on the object
        else if (script1.Act == "Take")
        {
            script6.GenericPhrase();
        }
        // If "Open/Close" is used on the object
        else if (script1.Act == "OpenClose")
        {
            // The door stays shut only while one or two blood packs are taken but not the third;
            // with none taken or all three taken it opens.
            if ((script5.CheckStoryElements("OneBloodPackTaken") == true || script5.CheckStoryElements("TwoBloodPackTaken") == true) && script5.CheckStoryElements("ThreeBloodPackTaken") == false)
            {
                script4.ShowTextOutput("I think I should take remaining blood packs");
            }
            else
            {
                script3.GetObjectRoom("areaMedicalBay", "imgMedicalBayPsychiatricWardDoor").SetActive(false); // Hide door
                // The cursor is locked and hidden for the half-second opening delay so the player
                // cannot click anything else mid-transition.
                Cursor.lockState = CursorLockMode.Locked;
                Cursor.visible = false;
                // Marks the Psychiatric Ward as entered from here, so its loader can treat this as
                // an arrival rather than a reload.
                script1.CameFrom["PsychiatricWard"] = "MedicalBay";
                script7.PlaySoundOrVoice("sndDoorOpens");
                // The delay lets the door sound start before the area switch; the name must match
                // the method below exactly, as Invoke looks it up by string.
                Invoke("tmrMedicalBayPsychiatricWardDoorOpening", 0.5f);
            }
        }
        // If "Use{...}With" is used on the object
        else if (script1.Act == "UseWith")
        {
            script6.GenericPhrase();
        }
    }
    /// <summary>
    /// Runs once after the door opens and performs the actual move to the Psychiatric Ward.
    /// </summary>
    public void tmrMedicalBayPsychiatricWardDoorOpening()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject gameObjInventory = GameObject.Find("Inventory");
        // Placeholder in case the area is not found; it creates an empty scene object, and the
        // component lookup on it would then be null.
        GameObject psychiatricWard = new GameObject();
        AreaContainerScript containerScript = areaContainer.GetComponent<AreaContainerScript>();
        InventoryVisual inventoryVisual = gameObjInventory.GetComponent<InventoryVisual>();
        string areaName = "areaPsychiatricWard";
        string areaScriptName = "AreaPsychiatricWardMainScript";

        // Find area in array of present gameObjects
        foreach (GameObject area in containerScript.MediumAreas)
        {
            if (area.name == areaName)
            {
                psychiatricWard = area;
            }
        }

        // Define scripts, take them from previously defined gameObjects
        GlobalVariables globalVarScript = areaContainer.GetComponent<GlobalVariables>();
        AreaPsychiatricWardMainScript areaScript = psychiatricWard.GetComponent<AreaPsychiatricWardMainScript>();
        // Transition runs before activation so the new area is shown only after the old one is
        // handled, and LoadMe runs on an active area.
        containerScript.AreaTransition();
        containerScript.ActivateArea(areaName);   // activate new Area (Psychiatric Ward)
        areaScript.LoadMe();  // Call loading function of the new Area

        // Clears the chosen action so the next click in the new area starts fresh.
        inventoryVisual.ActionsReset();
    }
}
