/*
 * Redraws the reactor room from story flags each time LoadMe runs, and adds a delayed door-closing
 * step when the room is entered from elsewhere. LoadMe picks the wall, dark or lit backdrop,
 * cover, pod and lamp sprites, all looked up through GetObjectScript under areaReactor. The
 * CameFrom entry "ReactorRoom" is shared state: any value other than "Loaded" makes LoadMe hide
 * the door sprite and schedule tmrReactorRoomDoorClosing half a second later. That step plays the
 * door sound, frees the cursor and shows the door again, and LoadMe writes "Loaded" so later calls
 * show the door at once.
 */
using UnityEngine;
using UnityEngine.Video;
using UnityEngine.Audio;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class AreaReactorMainScript : MonoBehaviour
{
    /// <summary>
    /// Every object is found by name on each call, so areaContainer and Inventory must exist in the
    /// scene with these components attached, or the first dereference throws.
    /// </summary>
    public void LoadMe()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Inventory = GameObject.Find("Inventory");
        GlobalVariables myVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaRoom = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript areaObject = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textOutput = areaObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleans = areaContainer.GetComponent<BooleansScript>();
        InventoryVisual itmVisual = Inventory.GetComponent<InventoryVisual>();
        InventoryActions itmActions = Inventory.GetComponent<InventoryActions>();

        myVariables.PausedRoom = "Reactor";
        // Seeding the key means the indexer reads further down cannot throw KeyNotFoundException.
        // On the very first load the seeded value is "Loaded", so the door is drawn immediately
        // and no closing sound plays.
        if(!myVariables.CameFrom.ContainsKey("ReactorRoom")){myVariables.CameFrom.Add("ReactorRoom", "Loaded");}

        // The four wall objects show only while the bunker is known but not yet found; every other
        // combination hides all four.
        if(booleans.CheckStoryElements("KnowsAboutBunker") && !booleans.CheckStoryElements("FoundBunker"))
        {
            areaObject.GetObjectRoom("areaReactor", "objReactorRoomWall").SetActive(true);
            areaObject.GetObjectRoom("areaReactor", "objReactorRoomWall_Copy").SetActive(true);
            areaObject.GetObjectRoom("areaReactor", "objReactorRoomWall_Copy2").SetActive(true);
            areaObject.GetObjectRoom("areaReactor", "objReactorRoomWall_Copy3").SetActive(true);
        }
        else
        {
            areaObject.GetObjectRoom("areaReactor", "objReactorRoomWall").SetActive(false);
            areaObject.GetObjectRoom("areaReactor", "objReactorRoomWall_Copy").SetActive(false);
            areaObject.GetObjectRoom("areaReactor", "objReactorRoomWall_Copy2").SetActive(false);
            areaObject.GetObjectRoom("areaReactor", "objReactorRoomWall_Copy3").SetActive(false);
        }

            // The room counts as dark only when all three hold: reactor not fixed, no light source
            // from HaveLightSource, and no lamp placed on the device, so any one of them lights
            // it. The same test recurs in the door logic below and in tmrReactorRoomDoorClosing,
            // so a change must be made in every copy.
            if(!booleans.CheckStoryElements("ReactorFixed") && !booleans.HaveLightSource() && !booleans.CheckStoryElements("ReactorLampPlaced"))
            {
                areaObject.GetObjectRoom("areaReactor", "imgReactor_Dark").SetActive(true);
                areaObject.GetObjectRoom("areaReactor", "imgReactor_Light_BrokenPod").SetActive(false);
                areaObject.GetObjectRoom("areaReactor", "imgReactor_Light_Cover").SetActive(false);
                areaObject.GetObjectRoom("areaReactor", "imgReactor_Light_Door").SetActive(false);
                areaObject.GetObjectRoom("areaReactor", "imgReactor_Light_GoodPod").SetActive(false);
                areaObject.GetObjectRoom("areaReactor", "imgReactor_Light_Lamp").SetActive(false);
                
                // Deactivating the pod objects, not just their sprites, stops them from receiving
                // mouse events while the room is dark.
                areaObject.GetObjectRoom("areaReactor", "objReactorRoomBrokenPod").SetActive(false);
                areaObject.GetObjectRoom("areaReactor", "objReactorRoomGoodPod").SetActive(false);
            }
            else
            {
                areaObject.GetObjectRoom("areaReactor", "imgReactor_Dark").SetActive(false);
                areaObject.GetObjectRoom("areaReactor", "imgReactor_Dark_Door").SetActive(false);

                // With the cover closed only the cover sprite shows and both pods are hidden; with
                // it open each pod's sprite and object follow their own flag, so both pods can be
                // visible together.
                if(booleans.CheckStoryElements("ReactorOpen"))
                {
                    areaObject.GetObjectRoom("areaReactor", "imgReactor_Light_Cover").SetActive(false);

                    if(booleans.CheckStoryElements("GoodPodInside")){
                        areaObject.GetObjectRoom("areaReactor", "imgReactor_Light_GoodPod").SetActive(true);
                        areaObject.GetObjectRoom("areaReactor", "objReactorRoomGoodPod").SetActive(true);}
                    else{
                        areaObject.GetObjectRoom("areaReactor", "imgReactor_Light_GoodPod").SetActive(false);
                        areaObject.GetObjectRoom("areaReactor", "objReactorRoomGoodPod").SetActive(false);}

                    if(booleans.CheckStoryElements("BadPodInside")){
                        areaObject.GetObjectRoom("areaReactor", "imgReactor_Light_BrokenPod").SetActive(true);
                        areaObject.GetObjectRoom("areaReactor", "objReactorRoomBrokenPod").SetActive(true);}
                    else{
                        areaObject.GetObjectRoom("areaReactor", "imgReactor_Light_BrokenPod").SetActive(false);
                        areaObject.GetObjectRoom("areaReactor", "objReactorRoomBrokenPod").SetActive(false);}
                }
                else
                {
                    areaObject.GetObjectRoom("areaReactor", "imgReactor_Light_Cover").SetActive(true);
                    areaObject.GetObjectRoom("areaReactor", "imgReactor_Light_GoodPod").SetActive(false);
                    areaObject.GetObjectRoom("areaReactor", "imgReactor_Light_BrokenPod").SetActive(false);
                    
                    areaObject.GetObjectRoom("areaReactor", "objReactorRoomBrokenPod").SetActive(false);
                    areaObject.GetObjectRoom("areaReactor", "objReactorRoomGoodPod").SetActive(false);
                }
            }
            itmVisual.ActionsReset();
        
        // The lamp sprite depends only on ReactorLampPlaced, whatever the darkness branch above
        // chose.
        if(booleans.CheckStoryElements("ReactorLampPlaced"))
        {
            areaObject.GetObjectRoom("areaReactor", "imgReactor_Light_Lamp").SetActive(true);
        }
        else
        {
            areaObject.GetObjectRoom("areaReactor", "imgReactor_Light_Lamp").SetActive(false);
        }

        // A value other than "Loaded" marks a fresh entry. The door sprite for the current
        // lighting is hidden, the closing step runs 0.5 s later, and the entry is reset so a
        // reload inside the room skips this. Example: with the lamp placed, imgReactor_Light_Door
        // is hidden here and re-shown by the timer.
        if(myVariables.CameFrom["ReactorRoom"] != "Loaded")
        {
            UpdateTransitionsScript updateTransitions = areaContainer.GetComponent<UpdateTransitionsScript>();
            if(!booleans.CheckStoryElements("ReactorFixed") && !booleans.HaveLightSource() && !booleans.CheckStoryElements("ReactorLampPlaced"))
            {
                areaObject.GetObjectRoom("areaReactor", "imgReactor_Dark_Door").SetActive(false);
            }
            else
            {
                areaObject.GetObjectRoom("areaReactor", "imgReactor_Light_Door").SetActive(false);
            }
            // Invoke finds the method by name on this component, so renaming
            // tmrReactorRoomDoorClosing without updating this string stops the door from ever
            // reappearing on entry.
            Invoke("tmrReactorRoomDoorClosing", 0.5f);               
            myVariables.CameFrom["ReactorRoom"] = "Loaded";
        }
        else if (myVariables.CameFrom["ReactorRoom"] == "Loaded")
        {
            if(!booleans.CheckStoryElements("ReactorFixed") && !booleans.HaveLightSource() && !booleans.CheckStoryElements("ReactorLampPlaced"))
            {
                areaObject.GetObjectRoom("areaReactor", "imgReactor_Dark_Door").SetActive(true);
            }
            else
            {
                areaObject.GetObjectRoom("areaReactor", "imgReactor_Light_Door").SetActive(true);
            }
        }
    }
    /// <summary>
    /// Lighting is re-evaluated when this runs, half a second after LoadMe. If a story flag changes
    /// in that half second, the door sprite shown here can differ from the one LoadMe hid.
    /// </summary>
    public void tmrReactorRoomDoorClosing()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Sounds = GameObject.Find("Common_Sounds");
        GlobalVariables myVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaRoom = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript areaObject = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textOutput = areaObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleans = areaContainer.GetComponent<BooleansScript>();
        DefineAllAudioScript allSounds = Sounds.GetComponent<DefineAllAudioScript>();

        allSounds.PlaySoundOrVoice("sndGlobal_Lower_deck_door_closes");
        
        // Cursor lock and visibility are restored here rather than in LoadMe, so they change only
        // on the delayed entry path.
        Cursor.lockState = CursorLockMode.None;
        Cursor.visible = true;
        if(!booleans.CheckStoryElements("ReactorFixed") && !booleans.HaveLightSource() && !booleans.CheckStoryElements("ReactorLampPlaced"))
        {
            areaObject.GetObjectRoom("areaReactor", "imgReactor_Dark_Door").SetActive(true);
        }
        else
        {
            areaObject.GetObjectRoom("areaReactor", "imgReactor_Light_Door").SetActive(true);
        }
    }
}
