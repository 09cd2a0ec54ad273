/*
 * Exit from the bridge back to the main hall. OnMouseDown locks and hides the cursor, hides the
 * butler image, updates story state, and uses Invoke to schedule tmrBridgeDoorOpening after 0.5
 * seconds. That delayed method finds the main hall in acs.MediumAreas, activates it, and loads it.
 * Story updates happen at click time, before the transition runs.
 */
using System.Collections.Generic;
using UnityEngine;

public class ObjBridgeOutScript : MonoBehaviour
{
    public void OnMouseOver()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables gv = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript acs = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript gos = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript tus = gos.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript bs = areaContainer.GetComponent<BooleansScript>();
        
        // Same label for every verb: this exit has no per-action text.
        tus.ShowTextOutput("Go back to Main Hall");
    }

    public void OnMouseDown()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventory = GameObject.Find("Inventory");
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");
        GlobalVariables gv = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript acs = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript gos = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript tus = gos.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript bs = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript gps = areaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript dazs = Common_Sounds.GetComponent<DefineAllAudioScript>();

        // The cursor is locked and hidden from the click until the delayed transition, and this
        // method does not restore it.
        Cursor.lockState = CursorLockMode.Locked;
        Cursor.visible = false;
        gos.GetObjectRoom("areaBridge", "imgBridgeButler").SetActive(false);

        // This special exit is taken only between learning about the captain and rescuing him.
        // Leaving in that window ends the bridge smoke and plays the door sound.
        if(bs.CheckStoryElements("LearnedAboutCaptain") && !bs.CheckStoryElements("CaptainRescued"))
        {
            gv.CameFrom["MainHall"] = "Bridge";
            // The capsule script reads BridgeSmokeEnded to switch its replies to the "smoke is
            // out" set.
            gv.StoryElements.Add("BridgeSmokeEnded");
            dazs.PlaySoundOrVoice("sndGlobal_Bridge_Door_opened");

            if(bs.CheckStoryElements("HarigolPoison1"))
            {
                // Removing HarigolPoison1 before adding HarigolPoison2 means the two stages never
                // coexist in StoryElements. The same swap happens in both branches.
                gv.StoryElements.Remove("HarigolPoison1");
                gv.StoryElements.Add("HarigolPoison2");
            }

            // Invoke finds the method by name, so this string must match tmrBridgeDoorOpening
            // exactly.
            Invoke("tmrBridgeDoorOpening", 0.5f);
        }
        // Over usual exit
        else
        {
            if(bs.CheckStoryElements("HarigolPoison1"))
            {
                gv.StoryElements.Remove("HarigolPoison1");
                gv.StoryElements.Add("HarigolPoison2");
            }

            gv.CameFrom["MainHall"] = "Bridge";
            Invoke("tmrBridgeDoorOpening", 0.5f);
        }
    }
    /// <summary>
    /// Runs 0.5 seconds after the exit click. It calls AreaTransition, then activates the main hall
    /// and calls its LoadMe, and finally resets inventory actions.
    /// </summary>
    public void tmrBridgeDoorOpening()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventory = GameObject.Find("Inventory");
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");
        GameObject areaRoom = new GameObject();
        AreaContainerScript acs = areaContainer.GetComponent<AreaContainerScript>();
        InventoryVisual iv = inventory.GetComponent<InventoryVisual>();

        string areaName = "areaMainHall";
        string areaScriptName = "AreaMainHallMainScript";
        // Try to find an area in MediumAreas list, when changing the area
        foreach(GameObject area in acs.MediumAreas)
        {
            // Areas are matched by exact GameObject name. If several share the name, the last one
            // in the list wins.
            if(area.name == areaName)
            {
                areaRoom = area;
            }
        }
        
        GlobalVariables gv = areaContainer.GetComponent<GlobalVariables>();
        // If no area in MediumAreas is named areaMainHall, areaRoom stays the new empty object and
        // this lookup yields no script, so LoadMe below can't run. The hall must be in that list.
        AreaMainHallMainScript amhms = areaRoom.GetComponent<AreaMainHallMainScript>();
        
        acs.AreaTransition();
        acs.ActivateArea(areaName);
        amhms.LoadMe();
        iv.ActionsReset();
    }
}
