/*
 * Rebuilds the lab room's visible state from the story flags in GlobalVariables each time LoadMe
 * runs. It shows or hides the Maya Ada images, the android rat and the takeable items, or switches
 * to a video instead when the trap conditions all hold. For each pending crafting flag it locks
 * and hides the cursor, plays a machine sound and schedules the matching Create method through
 * Invoke. Each Create method unlocks the cursor, shows a line, clears its flag, swaps the
 * component items for the product and refreshes the inventory. The Invoke targets are named by
 * string, so renaming those methods without updating the strings stops the timers from firing.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Video;

/// <summary>
/// Holds no fields; every method looks up the shared scene objects by name each time it runs, so it
/// depends on "areaContainer", "Inventory" and "Common_Sounds" existing in the scene.
/// </summary>
public class AreaNeoPhysicsLabMainScript : MonoBehaviour
{
    public void LoadMe()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Inventory = GameObject.Find("Inventory");
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");

        GlobalVariables globalvariablesInstance = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerScriptInstance = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObjectScriptInstance = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdateScriptInstanceText = GetObjectScriptInstance.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript BooleansScriptInstance = areaContainer.GetComponent<BooleansScript>();
        InventoryActions InventoryActionsScriptInstance = Inventory.GetComponent<InventoryActions>();
        InventoryVisual InventoryVisualScriptInstance = Inventory.GetComponent<InventoryVisual>();
        DefineAllAudioScript DefineAllAudioScriptInstance = Common_Sounds.GetComponent<DefineAllAudioScript>();

        // Records this room in PausedRoom on the shared GlobalVariables component.
        globalvariablesInstance.PausedRoom = "NeoPhysicsLab";
        // Dictionary.Add throws on a duplicate key, so the key is only added on the first entry.
        // Later entries keep whatever value other code stored, and the check near the end of
        // LoadMe reads that value.
        if (!globalvariablesInstance.CameFrom.ContainsKey("NeoPhysicsLab"))
        {
            globalvariablesInstance.CameFrom.Add("NeoPhysicsLab", "Loaded");
        }

        // All three Maya Ada objects start hidden so that each branch below begins from the same
        // off state. The video branch leaves them hidden until the video's end handler calls
        // LoadMe again.
        GetObjectScriptInstance.GetObjectRoom("areaNeoPhysicsLab", "imgNeoPhysicsMayaAdaDead").SetActive(false);
        GetObjectScriptInstance.GetObjectRoom("areaNeoPhysicsLab", "imgNeoPhysicsMayaAdaOpen").SetActive(false);
        GetObjectScriptInstance.GetObjectRoom("areaNeoPhysicsLab", "objNeoPhysicsMayaAda").SetActive(false);

        // All four conditions must hold: the trap is required, Maya Ada is not already dead, the
        // emitter is placed, and the jammer is held. On the later LoadMe call made by
        // MovPeriKillsMayaAdaScript, MayaAdaDead is already set, so this test fails and the
        // dead-image branch runs instead.
        if (BooleansScriptInstance.CheckStoryElements("MustTrapMayaAda") && !BooleansScriptInstance.CheckStoryElements("MayaAdaDead") && BooleansScriptInstance.CheckStoryElements("EngineeringBaySignalEmitterPlaced") && BooleansScriptInstance.CheckIfItemInInventory("itm_signal_jammer"))
        {
            AreaContainerScriptInstance.DeactivateArea("areaMain");
            AreaContainerScriptInstance.ActivateArea("areaVideo");
            MovPeriKillsMayaAdaScript MovPeriKillsMayaAdaScriptInstance = AreaContainerScriptInstance.GetVideo("movPeriKillsMayaAda").GetComponent<MovPeriKillsMayaAdaScript>();
            // The flag is set before playback because MovPeriKillsMayaAdaScriptEnded does nothing
            // unless started is true, and that handler is what brings the player back to this
            // room.
            MovPeriKillsMayaAdaScriptInstance.started = true;
            AreaContainerScriptInstance.PlayVideo("movPeriKillsMayaAda");
            // The !MayaAdaDead test above keeps this flag from being added a second time through
            // this path.
            globalvariablesInstance.StoryElements.Add("MayaAdaDead");

            InventoryVisualScriptInstance.RefreshInventory();
            InventoryVisualScriptInstance.ActionsReset();
        }
        else
        {
            // Dead but not opened shows the dead image. Opened shows the open image whatever the
            // dead flag says. Neither flag leaves everything hidden. The clickable
            // objNeoPhysicsMayaAda is active in both the dead and the open state.
            if (BooleansScriptInstance.CheckStoryElements("MayaAdaDead") && !BooleansScriptInstance.CheckStoryElements("MayaAdaOpen"))
            {
                GetObjectScriptInstance.GetObjectRoom("areaNeoPhysicsLab", "imgNeoPhysicsMayaAdaDead").SetActive(true);
                GetObjectScriptInstance.GetObjectRoom("areaNeoPhysicsLab", "imgNeoPhysicsMayaAdaOpen").SetActive(false);
                GetObjectScriptInstance.GetObjectRoom("areaNeoPhysicsLab", "objNeoPhysicsMayaAda").SetActive(true);
            }
            else
            if (BooleansScriptInstance.CheckStoryElements("MayaAdaOpen"))
            {
                GetObjectScriptInstance.GetObjectRoom("areaNeoPhysicsLab", "imgNeoPhysicsMayaAdaDead").SetActive(false);
                GetObjectScriptInstance.GetObjectRoom("areaNeoPhysicsLab", "imgNeoPhysicsMayaAdaOpen").SetActive(true);
                GetObjectScriptInstance.GetObjectRoom("areaNeoPhysicsLab", "objNeoPhysicsMayaAda").SetActive(true);
            }
            else
            if (!BooleansScriptInstance.CheckStoryElements("MayaAdaDead") && !BooleansScriptInstance.CheckStoryElements("MayaAdaOpen"))
            {
                GetObjectScriptInstance.GetObjectRoom("areaNeoPhysicsLab", "imgNeoPhysicsMayaAdaDead").SetActive(false);
                GetObjectScriptInstance.GetObjectRoom("areaNeoPhysicsLab", "imgNeoPhysicsMayaAdaOpen").SetActive(false);
                GetObjectScriptInstance.GetObjectRoom("areaNeoPhysicsLab", "objNeoPhysicsMayaAda").SetActive(false);
            }
        }

        // Each image and its clickable object are switched together, so the picture and its click
        // target stay in step. They stay visible until the matching story flag is set, and are
        // hidden on every later entry.
        if (!BooleansScriptInstance.CheckStoryElements("BrokeAndroidRat"))
        {
            GetObjectScriptInstance.GetObjectRoom("areaNeoPhysicsLab", "imgNeoPhysicsAndroidRat").SetActive(true);
            GetObjectScriptInstance.GetObjectRoom("areaNeoPhysicsLab", "objNeoPhysicsAndroidRat").SetActive(true);
        }
        else
        {
            GetObjectScriptInstance.GetObjectRoom("areaNeoPhysicsLab", "imgNeoPhysicsAndroidRat").SetActive(false);
            GetObjectScriptInstance.GetObjectRoom("areaNeoPhysicsLab", "objNeoPhysicsAndroidRat").SetActive(false);
        }

        if (!BooleansScriptInstance.CheckStoryElements("TookNeoPhysicsBoxOfChemicals"))
        {
            GetObjectScriptInstance.GetObjectRoom("areaNeoPhysicsLab", "imgNeoPhysicsBoxOfChemicals").SetActive(true);
            GetObjectScriptInstance.GetObjectRoom("areaNeoPhysicsLab", "objNeoPhysicsBoxOfChemicals").SetActive(true);
        }
        else
        {
            GetObjectScriptInstance.GetObjectRoom("areaNeoPhysicsLab", "imgNeoPhysicsBoxOfChemicals").SetActive(false);
            GetObjectScriptInstance.GetObjectRoom("areaNeoPhysicsLab", "objNeoPhysicsBoxOfChemicals").SetActive(false);
        }

        if (!BooleansScriptInstance.CheckStoryElements("TookNeoPhysicsFrozenVacuum"))
        {
            GetObjectScriptInstance.GetObjectRoom("areaNeoPhysicsLab", "imgNeoPhysicsFrozenVacuum").SetActive(true);
            GetObjectScriptInstance.GetObjectRoom("areaNeoPhysicsLab", "objNeoPhysicsFrozenVacuum").SetActive(true);
        }
        else
        {
            GetObjectScriptInstance.GetObjectRoom("areaNeoPhysicsLab", "imgNeoPhysicsFrozenVacuum").SetActive(false);
            GetObjectScriptInstance.GetObjectRoom("areaNeoPhysicsLab", "objNeoPhysicsFrozenVacuum").SetActive(false);
        }

        if (!BooleansScriptInstance.CheckStoryElements("TookNeoPhysicsRejuvinator"))
        {
            GetObjectScriptInstance.GetObjectRoom("areaNeoPhysicsLab", "imgNeoPhysicsRejuvinator").SetActive(true);
            GetObjectScriptInstance.GetObjectRoom("areaNeoPhysicsLab", "objNeoPhysicsRejuvinator").SetActive(true);
        }
        else
        {
            GetObjectScriptInstance.GetObjectRoom("areaNeoPhysicsLab", "imgNeoPhysicsRejuvinator").SetActive(false);
            GetObjectScriptInstance.GetObjectRoom("areaNeoPhysicsLab", "objNeoPhysicsRejuvinator").SetActive(false);
        }

        if (!BooleansScriptInstance.CheckStoryElements("TookNeoPhysicsParatempusCapsule"))
        {
            GetObjectScriptInstance.GetObjectRoom("areaNeoPhysicsLab", "imgNeoPhysicsParatempusCapsule").SetActive(true);
            GetObjectScriptInstance.GetObjectRoom("areaNeoPhysicsLab", "objNeoPhysicsParatempusCapsule").SetActive(true);
        }
        else
        {
            GetObjectScriptInstance.GetObjectRoom("areaNeoPhysicsLab", "imgNeoPhysicsParatempusCapsule").SetActive(false);
            GetObjectScriptInstance.GetObjectRoom("areaNeoPhysicsLab", "objNeoPhysicsParatempusCapsule").SetActive(false);
        }

        // The three crafting flags are checked independently, so more than one craft can be
        // scheduled at once. Their delays differ: 2.5 s for the bubble, 3.5 s for the armor and
        // 4.5 s for the capsule. The cursor stays locked and hidden until a Create method turns it
        // back on.
        if(BooleansScriptInstance.CheckStoryElements("CreateMirrorArmor"))
        {
            Cursor.lockState = CursorLockMode.Locked;
            Cursor.visible = false;

            DefineAllAudioScriptInstance.PlaySoundOrVoice("second_assembly_machine_03");
            // Invoke resolves "CreateMirrorArmor" by name on this component after 3.5 seconds.
            Invoke("CreateMirrorArmor", 3.5f);
        }
        if (BooleansScriptInstance.CheckStoryElements("CreateSelfSustainingSpaceCapsule"))
        {
            Cursor.lockState = CursorLockMode.Locked;
            Cursor.visible = false;

            DefineAllAudioScriptInstance.PlaySoundOrVoice("second_assembly_machine_02");
            Invoke("CreateSelfSustainingSpaceCapsule", 4.5f);
        }
        if (BooleansScriptInstance.CheckStoryElements("CreatePseudoAntimatterBubble"))
        {
            Cursor.lockState = CursorLockMode.Locked;
            Cursor.visible = false;

            DefineAllAudioScriptInstance.PlaySoundOrVoice("second_assembly_machine_01");
            Invoke("CreatePseudoAntimatterBubble", 2.5f);
        }

        // The key always exists here because of the guard at the top, so the indexer cannot throw.
        // Because a missing key is stored as "Loaded", this block runs only when other code has
        // stored a different value for "NeoPhysicsLab".
        if (globalvariablesInstance.CameFrom["NeoPhysicsLab"] != "Loaded")
        {
            UpdateTransitionsScript UpdateTransitionsScriptInstance = areaContainer.GetComponent<UpdateTransitionsScript>();

            // Resetting the value to "Loaded" means the door timer is scheduled once for each time
            // another script changes the value.
            globalvariablesInstance.CameFrom["NeoPhysicsLab"] = "Loaded";

            // After 0.5 s, tmrNeoPhysicsDoorsClosing returns the cursor to unlocked and visible.
            Invoke("tmrNeoPhysicsDoorsClosing", 0.5f);
        }
    }

    /// <summary>
    /// A timer target for Invoke. Of the steps here, only the two cursor assignments at the end
    /// change any state.
    /// </summary>
    public void tmrNeoPhysicsDoorsClosing()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");

        GlobalVariables globalvariablesInstance = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerScriptInstance = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObjectScriptInstance = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdateScriptInstanceText = GetObjectScriptInstance.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript BooleansScriptInstance = areaContainer.GetComponent<BooleansScript>();
        DefineAllAudioScript DefineAllAudioScriptInstance = Common_Sounds.GetComponent<DefineAllAudioScript>();

        Cursor.lockState = CursorLockMode.None;
        Cursor.visible = true;
    }

    /// <summary>
    /// Scheduled by LoadMe 3.5 s after the CreateMirrorArmor flag is seen. It turns the mirror
    /// alloy, Kevlar vest and Kevlar helmet into the mirror armor.
    /// </summary>
    public void CreateMirrorArmor()
    {
        GameObject Conversations = GameObject.Find("Conversations");
        GameObject Inventory = GameObject.Find("Inventory");
        GameObject areaContainer = GameObject.Find("areaContainer");

        GlobalVariables globalvariablesInstance = areaContainer.GetComponent<GlobalVariables>();
        GetObjectScript GetObjectScriptInstance = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdateScriptInstanceText = GetObjectScriptInstance.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        InventoryVisual InventoryVisualScriptInstance = Inventory.GetComponent<InventoryVisual>();
        InventoryActions InventoryActionsScriptInstance = Inventory.GetComponent<InventoryActions>();

        Cursor.lockState = CursorLockMode.None;
        Cursor.visible = true;

        TextUpdateScriptInstanceText.ShowTextOutput("Wow! This armor suit reflects light!");
        // The flag is cleared here, so a later LoadMe will not schedule this craft again.
        globalvariablesInstance.StoryElements.Remove("CreateMirrorArmor");

        // Each removal is paired with a decrement of last_inventory. Three removals take a count
        // of 7 to 4 before AddItemToInventory runs; any change that AddItemToInventory makes to
        // the count is its own.
        InventoryActionsScriptInstance.RemoveItemFromInventory("itm_mirror_alloy");
        globalvariablesInstance.last_inventory -= 1;
        InventoryActionsScriptInstance.RemoveItemFromInventory("itm_kevlar_vest");
        globalvariablesInstance.last_inventory -= 1;
        InventoryActionsScriptInstance.RemoveItemFromInventory("itm_kevlar_helmet");
        globalvariablesInstance.last_inventory -= 1;
        InventoryActionsScriptInstance.AddItemToInventory("itm_mirror_armor");

        // The inventory display is refreshed after all the removals and the addition, so it shows
        // the final set of items.
        InventoryVisualScriptInstance.RefreshInventory();
        InventoryVisualScriptInstance.ActionsReset();
    }

    /// <summary>
    /// Scheduled by LoadMe 4.5 s after its flag is seen. It consumes four items, one of which is
    /// itm_pseudo_antimatter_bubble, which only CreatePseudoAntimatterBubble adds in this code.
    /// That craft therefore has to finish before this one can consume the bubble.
    /// </summary>
    public void CreateSelfSustainingSpaceCapsule()
    {
        GameObject Conversations = GameObject.Find("Conversations");
        GameObject Inventory = GameObject.Find("Inventory");
        GameObject areaContainer = GameObject.Find("areaContainer");

        GlobalVariables globalvariablesInstance = areaContainer.GetComponent<GlobalVariables>();
        GetObjectScript GetObjectScriptInstance = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdateScriptInstanceText = GetObjectScriptInstance.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        InventoryVisual InventoryVisualScriptInstance = Inventory.GetComponent<InventoryVisual>();
        InventoryActions InventoryActionsScriptInstance = Inventory.GetComponent<InventoryActions>();

        Cursor.lockState = CursorLockMode.None;
        Cursor.visible = true;

        TextUpdateScriptInstanceText.ShowTextOutput("This space suit looks almost outwordly!");
        globalvariablesInstance.StoryElements.Remove("CreateSelfSustainingSpaceCapsule");

        // Four removals, each paired with a decrement, take a last_inventory count of 7 to 3
        // before the capsule is added.
        InventoryActionsScriptInstance.RemoveItemFromInventory("itm_mirror_alloy");
        globalvariablesInstance.last_inventory -= 1;
        InventoryActionsScriptInstance.RemoveItemFromInventory("itm_super_computer");
        globalvariablesInstance.last_inventory -= 1;
        InventoryActionsScriptInstance.RemoveItemFromInventory("itm_pseudo_antimatter_bubble");
        globalvariablesInstance.last_inventory -= 1;
        InventoryActionsScriptInstance.RemoveItemFromInventory("itm_time_control_device");
        globalvariablesInstance.last_inventory -= 1;
        InventoryActionsScriptInstance.AddItemToInventory("itm_self_sustaining_space_capsule");

        InventoryVisualScriptInstance.RefreshInventory();
        InventoryVisualScriptInstance.ActionsReset();
    }

    /// <summary>
    /// Scheduled by LoadMe 2.5 s after its flag is seen. It consumes itm_contained_antimatter,
    /// which the particle accelerator's UseWith action creates, together with the void sphere and a
    /// Kevlar vest. CreateMirrorArmor also consumes an item with the same Kevlar vest name.
    /// </summary>
    public void CreatePseudoAntimatterBubble()
    {
        GameObject Conversations = GameObject.Find("Conversations");
        GameObject Inventory = GameObject.Find("Inventory");
        GameObject areaContainer = GameObject.Find("areaContainer");

        GlobalVariables globalvariablesInstance = areaContainer.GetComponent<GlobalVariables>();
        GetObjectScript GetObjectScriptInstance = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdateScriptInstanceText = GetObjectScriptInstance.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        InventoryVisual InventoryVisualScriptInstance = Inventory.GetComponent<InventoryVisual>();
        InventoryActions InventoryActionsScriptInstance = Inventory.GetComponent<InventoryActions>();

        Cursor.lockState = CursorLockMode.None;
        Cursor.visible = true;

        TextUpdateScriptInstanceText.ShowTextOutput("I wonder what's difference between antimatter and pseudo-antimatter...");
        globalvariablesInstance.StoryElements.Remove("CreatePseudoAntimatterBubble");

        // Three removals, each paired with a decrement, take a last_inventory count of 7 to 4
        // before the bubble is added.
        InventoryActionsScriptInstance.RemoveItemFromInventory("itm_contained_antimatter");
        globalvariablesInstance.last_inventory -= 1;
        InventoryActionsScriptInstance.RemoveItemFromInventory("itm_void_sphere");
        globalvariablesInstance.last_inventory -= 1;
        InventoryActionsScriptInstance.RemoveItemFromInventory("itm_kevlar_vest");
        globalvariablesInstance.last_inventory -= 1;
        InventoryActionsScriptInstance.AddItemToInventory("itm_pseudo_antimatter_bubble");

        InventoryVisualScriptInstance.RefreshInventory();
        InventoryVisualScriptInstance.ActionsReset();
    }
}
