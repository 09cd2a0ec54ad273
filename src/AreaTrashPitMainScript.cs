/*
 * Sets up the trash pit area on each entry and lets the player act on it. LoadMe reads story flags
 * and the inventory through BooleansScript, then switches scene objects on or off, looking each
 * one up by room and name through GetObjectScript: the bunker walls and overlays, the hammer, rope
 * and rubber band pickups, and the Rupa and gun figures. When canned food is held and Rupa has not
 * yet gone, it hides her and adds the RupaIsGone flag to GlobalVariables.StoryElements. It then
 * schedules RupaIsGone two seconds later to clear the message and free the cursor. Flags written
 * here and by the pickup scripts decide what later calls of LoadMe show.
 */
using UnityEngine;
using UnityEngine.UI;

public class AreaTrashPitMainScript : MonoBehaviour
{
    /// <summary>
    /// Visibility is rebuilt from the flags and the inventory, so the same call works on a first
    /// visit and on a return; taken items stay hidden because their flags persist.
    /// </summary>
    public void LoadMe()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables areaGlobalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaCon = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript areaGetObject = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript lblTextOutput = areaGetObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript bools = areaContainer.GetComponent<BooleansScript>();

        areaGlobalVariables.PausedRoom = "TrashPit";

        Debug.Log("Trash Pit Loaded");

        // All seven wall pieces and both bunker overlays are hidden first, so each branch below
        // only has to switch on what it needs.
        areaGetObject.GetObjectRoom("areaTrashPit", "objTrashPitWall").SetActive(false);
        areaGetObject.GetObjectRoom("areaTrashPit", "objTrashPitWallCopy").SetActive(false);
        areaGetObject.GetObjectRoom("areaTrashPit", "objTrashPitWallCopy2").SetActive(false);
        areaGetObject.GetObjectRoom("areaTrashPit", "objTrashPitWallCopy3").SetActive(false);
        areaGetObject.GetObjectRoom("areaTrashPit", "objTrashPitWallCopy4").SetActive(false);
        areaGetObject.GetObjectRoom("areaTrashPit", "objTrashPitWallCopy5").SetActive(false);
        areaGetObject.GetObjectRoom("areaTrashPit", "objTrashPitWallCopy6").SetActive(false);

        areaGetObject.GetObjectRoom("areaTrashPit", "imgTrashPitBunkerHole").SetActive(false);
        areaGetObject.GetObjectRoom("areaTrashPit", "imgTrashPitBunkerOpen").SetActive(false);

        // Together the four branches cover every combination of the three flags, and their order
        // sets priority. The walls show whenever the bunker is known or unlocked, and at most one
        // overlay shows. Example: with KnowsAboutBunker false and BunkerUnlockedByPeri true, the
        // first test fails and the second branch shows the walls plus the hole. With both unlock
        // flags set, the Peri branch wins and imgTrashPitBunkerOpen stays hidden.
        if (bools.CheckStoryElements("KnowsAboutBunker") && !bools.CheckStoryElements("BunkerUnlockedByPeri") && !bools.CheckStoryElements("BunkerUnlockedByAI")) 
        {
            areaGetObject.GetObjectRoom("areaTrashPit", "objTrashPitWall").SetActive(true);
            areaGetObject.GetObjectRoom("areaTrashPit", "objTrashPitWallCopy").SetActive(true);
            areaGetObject.GetObjectRoom("areaTrashPit", "objTrashPitWallCopy2").SetActive(true);
            areaGetObject.GetObjectRoom("areaTrashPit", "objTrashPitWallCopy3").SetActive(true);
            areaGetObject.GetObjectRoom("areaTrashPit", "objTrashPitWallCopy4").SetActive(true);
            areaGetObject.GetObjectRoom("areaTrashPit", "objTrashPitWallCopy5").SetActive(true);
            areaGetObject.GetObjectRoom("areaTrashPit", "objTrashPitWallCopy6").SetActive(true);
        }
        else if (bools.CheckStoryElements("BunkerUnlockedByPeri"))
        {
            areaGetObject.GetObjectRoom("areaTrashPit", "objTrashPitWall").SetActive(true);
            areaGetObject.GetObjectRoom("areaTrashPit", "objTrashPitWallCopy").SetActive(true);
            areaGetObject.GetObjectRoom("areaTrashPit", "objTrashPitWallCopy2").SetActive(true);
            areaGetObject.GetObjectRoom("areaTrashPit", "objTrashPitWallCopy3").SetActive(true);
            areaGetObject.GetObjectRoom("areaTrashPit", "objTrashPitWallCopy4").SetActive(true);
            areaGetObject.GetObjectRoom("areaTrashPit", "objTrashPitWallCopy5").SetActive(true);
            areaGetObject.GetObjectRoom("areaTrashPit", "objTrashPitWallCopy6").SetActive(true);

            areaGetObject.GetObjectRoom("areaTrashPit", "imgTrashPitBunkerHole").SetActive(true);
        }
        else if (bools.CheckStoryElements("BunkerUnlockedByAI"))
        {
            areaGetObject.GetObjectRoom("areaTrashPit", "objTrashPitWall").SetActive(true);
            areaGetObject.GetObjectRoom("areaTrashPit", "objTrashPitWallCopy").SetActive(true);
            areaGetObject.GetObjectRoom("areaTrashPit", "objTrashPitWallCopy2").SetActive(true);
            areaGetObject.GetObjectRoom("areaTrashPit", "objTrashPitWallCopy3").SetActive(true);
            areaGetObject.GetObjectRoom("areaTrashPit", "objTrashPitWallCopy4").SetActive(true);
            areaGetObject.GetObjectRoom("areaTrashPit", "objTrashPitWallCopy5").SetActive(true);
            areaGetObject.GetObjectRoom("areaTrashPit", "objTrashPitWallCopy6").SetActive(true);

            areaGetObject.GetObjectRoom("areaTrashPit", "imgTrashPitBunkerOpen").SetActive(true);
        }
        else if (!bools.CheckStoryElements("KnowsAboutBunker"))
        {
            areaGetObject.GetObjectRoom("areaTrashPit", "objTrashPitWall").SetActive(false);
            areaGetObject.GetObjectRoom("areaTrashPit", "objTrashPitWallCopy").SetActive(false);
            areaGetObject.GetObjectRoom("areaTrashPit", "objTrashPitWallCopy2").SetActive(false);
            areaGetObject.GetObjectRoom("areaTrashPit", "objTrashPitWallCopy3").SetActive(false);
            areaGetObject.GetObjectRoom("areaTrashPit", "objTrashPitWallCopy4").SetActive(false);
            areaGetObject.GetObjectRoom("areaTrashPit", "objTrashPitWallCopy5").SetActive(false);
            areaGetObject.GetObjectRoom("areaTrashPit", "objTrashPitWallCopy6").SetActive(false);

            areaGetObject.GetObjectRoom("areaTrashPit", "imgTrashPitBunkerHole").SetActive(false);
            areaGetObject.GetObjectRoom("areaTrashPit", "imgTrashPitBunkerOpen").SetActive(false);
        }

        // Each pickup shows until its taken flag exists; the flag is added by that item's own take
        // handler, for example HammerTaken in ObjTrashPitHammerScript or RopeTaken in
        // ObjTrashPitRopeScript.
        if(!bools.CheckStoryElements("HammerTaken"))
        {
            areaGetObject.GetObjectRoom("areaTrashPit", "objTrashPitHammer").SetActive(true);
            areaGetObject.GetObjectRoom("areaTrashPit", "imgTrashPitHammer").SetActive(true);
        }
        else
        {
            areaGetObject.GetObjectRoom("areaTrashPit", "objTrashPitHammer").SetActive(false);
            areaGetObject.GetObjectRoom("areaTrashPit", "imgTrashPitHammer").SetActive(false);
        }

        if (!bools.CheckStoryElements("RopeTaken"))
        {
            areaGetObject.GetObjectRoom("areaTrashPit", "imgTrashPitRope").SetActive(true);
            areaGetObject.GetObjectRoom("areaTrashPit", "objTrashPitRope").SetActive(true);
        }
        else
        {
            areaGetObject.GetObjectRoom("areaTrashPit", "imgTrashPitRope").SetActive(false);
            areaGetObject.GetObjectRoom("areaTrashPit", "objTrashPitRope").SetActive(false);
        }

        if (!bools.CheckStoryElements("RubberBandTaken"))
        {
            areaGetObject.GetObjectRoom("areaTrashPit", "objTrashPitRubberBand").SetActive(true);
            areaGetObject.GetObjectRoom("areaTrashPit", "imgTrashPitRubber").SetActive(true);
        }
        else
        {
            areaGetObject.GetObjectRoom("areaTrashPit", "objTrashPitRubberBand").SetActive(false);
            areaGetObject.GetObjectRoom("areaTrashPit", "imgTrashPitRubber").SetActive(false);
        }

        // This branch runs on the first load with canned food in the inventory. The cursor is
        // locked while the message shows, and the RupaIsGone flag is added at the end, so this
        // branch cannot run again. Later loads take the else-if below, which hides the same
        // objects without the message. If neither condition holds, the Rupa and gun objects are
        // left in whatever state the scene has.
        if(bools.CheckIfItemInInventory("itm_canned_food") && !bools.CheckStoryElements("RupaIsGone"))
        {
            Cursor.lockState = CursorLockMode.Locked;
            Cursor.visible = false;

            areaGetObject.GetObjectRoom("areaTrashPit", "imgTrashPitWoman").SetActive(false);
            areaGetObject.GetObjectRoom("areaTrashPit", "imgTrashPitGun").SetActive(false);

            areaGetObject.GetObjectRoom("areaTrashPit", "objTrashPitGun").SetActive(false);
            areaGetObject.GetObjectRoom("areaTrashPit", "objTrashPitRupa").SetActive(false);
            areaGetObject.GetObjectRoom("areaTrashPit", "objTrashPitRupa_Copy").SetActive(false);
            areaGetObject.GetObjectRoom("areaTrashPit", "objTrashPitRupa_Copy1").SetActive(false);
            areaGetObject.GetObjectRoom("areaTrashPit", "objTrashPitRupa_Copy2").SetActive(false);
            areaGetObject.GetObjectRoom("areaTrashPit", "objTrashPitRupa_Copy3").SetActive(false);

            lblTextOutput.ShowTextOutput("How can it be?! Where Rupa has gone to?!");

            areaGlobalVariables.StoryElements.Add("RupaIsGone");
            // Invoke finds the method by its name string, so renaming RupaIsGone breaks this call
            // without a compile error; the line stays up for two seconds before it is cleared.
            Invoke("RupaIsGone", 2f);
        }
        else if (bools.CheckStoryElements("RupaIsGone"))
        {
            areaGetObject.GetObjectRoom("areaTrashPit", "imgTrashPitWoman").SetActive(false);
            areaGetObject.GetObjectRoom("areaTrashPit", "imgTrashPitGun").SetActive(false);

            areaGetObject.GetObjectRoom("areaTrashPit", "objTrashPitGun").SetActive(false);
            areaGetObject.GetObjectRoom("areaTrashPit", "objTrashPitRupa").SetActive(false);
            areaGetObject.GetObjectRoom("areaTrashPit", "objTrashPitRupa_Copy").SetActive(false);
            areaGetObject.GetObjectRoom("areaTrashPit", "objTrashPitRupa_Copy1").SetActive(false);
            areaGetObject.GetObjectRoom("areaTrashPit", "objTrashPitRupa_Copy2").SetActive(false);
            areaGetObject.GetObjectRoom("areaTrashPit", "objTrashPitRupa_Copy3").SetActive(false);
        }

        UpdateTransitionsScript updateTransitionsScript = areaContainer.GetComponent<UpdateTransitionsScript>();

        // Any value other than "Loaded" frees the cursor at once. Because this runs after the Rupa
        // branch, it also undoes the lock set there, and the two-second call then only clears the
        // text.
        if(areaGlobalVariables.CameFrom["TrashPit"] != "Loaded")
        {
            Cursor.lockState = CursorLockMode.None;
            Cursor.visible = true;
        }
    }

    /// <summary>
    /// Scheduled by LoadMe two seconds after Rupa's departure line; it empties the output label and
    /// gives back a free, visible cursor.
    /// </summary>
    public void RupaIsGone()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables areaGlobalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areaCon = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript areaGetObject = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript lblTextOutput = areaGetObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript bools = areaContainer.GetComponent<BooleansScript>();

        lblTextOutput.ShowTextOutput(string.Empty);

        Cursor.lockState = CursorLockMode.None;
        Cursor.visible = true;
    }
}
