/*
 * Exit hotspot on the keypad view: hovering shows a move-away hint, and a click returns to the
 * captain's quarters whatever the current verb. The click stores CaptainSafeKeypad as the CameFrom
 * entry for CaptainQuarters and finds the object named areaCaptainQuarters among
 * AreaContainerScript.MediumAreas. It then calls AreaTransition, ActivateArea and the area's
 * LoadMe in that order before resetting inventory actions. The ENTER button's CaptainSafeUnlocked
 * method runs the same sequence, so the two have to be changed together to stay in step.
 */
using UnityEngine;

public class ObjCaptainSafeKeypadOutScript: MonoBehaviour
{
    public void OnMouseOver()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();

        // The hint is the same for every verb in Act.
        textUpdateScript.ShowTextOutput("Move away from keypad");
    }

    /// <summary>
    /// Act is never checked, so any verb leaves the keypad.
    /// </summary>
    public void OnMouseDown()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventory = GameObject.Find("Inventory");
        GameObject commonSounds = GameObject.Find("Common_Sounds");
        GlobalVariables globalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdateScript = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleansScript = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript genericPhraseScript = areaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript defineAllAudioScript = commonSounds.GetComponent<DefineAllAudioScript>();
        InventoryVisual inventoryVisual = inventory.GetComponent<InventoryVisual>();
        InventoryActions inventoryActions = inventory.GetComponent<InventoryActions>();

        //Remember where the player came from
        globalVariables.CameFrom["CaptainQuarters"] = "CaptainSafeKeypad";     
        
        //Find the name of room, look for it in MediumAreas array, and get script attached to it
        string areaToLoad = "areaCaptainQuarters";
        // This empty placeholder stays only until the loop below finds an area with the matching
        // name.
        GameObject areaCaptainQuarters = new GameObject();

        //Go through all of the MediumAreas, and get the area object I need
        foreach (GameObject area in areaContainerScript.MediumAreas)
        {
            // Without a break, the last MediumAreas entry with this name is the one that gets
            // used.
            if (area.name == areaToLoad)
            {
                areaCaptainQuarters = area;
            }
        }
        //Get the script on the area
        AreaCaptainQuartersMainScript areaCaptainQuartersMainScript = areaCaptainQuarters.GetComponent<AreaCaptainQuartersMainScript>();

        areaContainerScript.AreaTransition();

        areaContainerScript.ActivateArea(areaToLoad);
        // LoadMe comes after ActivateArea, so the area is already active when it loads.
        areaCaptainQuartersMainScript.LoadMe();

        inventoryVisual.ActionsReset();


    }

}
