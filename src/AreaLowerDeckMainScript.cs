/*
 * Lays out the lower-deck room whenever it is shown. It switches paired lit and dark image layers,
 * the Rupa and capsule objects, and the cursor, based on story flags, light-source checks and the
 * room the player arrived from. State is shared through components on the "areaContainer" and
 * "Inventory" objects, fetched by name in every method, and through GlobalVariables.CameFrom and
 * StoryElements. LoadMe is the entry point, and every other method runs only when scheduled by
 * Invoke. While "LowerDeckFirst" is set, LoadMe starts a timed blackout chain that ends by
 * clearing that flag. Otherwise it hides the layer for the arrival side and schedules one of two
 * door-closing methods that repaint the room.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// The class holds no fields, so each method re-fetches the components it needs and works on
/// whatever objects carry those names at call time. Invoke locates the timer methods by their
/// string names, so renaming any of them breaks its chain at runtime rather than at compile time.
/// Invoke also counts scaled game time, so a time scale of zero holds every pending step.
/// </summary>
public class AreaLowerDeckMainScript : MonoBehaviour {

    /// <summary>
    /// Runs synchronously and only sets object states; every timed effect is deferred through
    /// Invoke, each first step after 0.5 s. GameObject.Find skips inactive objects, so
    /// "areaContainer" and "Inventory" must be active when this is called, or the first component
    /// call on them fails before any layer changes.
    /// </summary>
    public void LoadMe() {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Inventory = GameObject.Find("Inventory");

        GameObject Common_Sounds = GameObject.Find("Common_Sounds");
        GlobalVariables GlobalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        // Resolved before any room state changes, so a missing "lblTextOutput" object stops the
        // method here with the room untouched, even though LoadMe itself never writes text.
        TextUpdateScript txtTextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript BooleansScript = areaContainer.GetComponent<BooleansScript>();
        InventoryActions InventoryActions = Inventory.GetComponent<InventoryActions>();
        InventoryVisual InventoryVisual = Inventory.GetComponent<InventoryVisual>();

        // Set first, before any branch, so every path through LoadMe leaves PausedRoom holding
        // "LowerDeck".
        GlobalVariables.PausedRoom = "LowerDeck";

        // The cursor is unlocked and shown by default. Only the first-visit branch relocks it
        // below. Later, every door-closing timer and both ends of the blackout chain unlock it
        // again.
        Cursor.lockState = CursorLockMode.None;
        Cursor.visible = true;

        // First visit: the room is drawn fully lit with the cursor locked, and the timed chain
        // started at the end of this block darkens it. No light source is checked here, because
        // tmrLightsGoOutEnd decides later whether light returns.
        if (BooleansScript.CheckStoryElements("LowerDeckFirst")) {

            Cursor.lockState = CursorLockMode.Locked;
            Cursor.visible = false;
            // The two sets are named differently: dark lift layers are "LeftLift"/"RightLift",
            // while lit ones are "Left_Lift"/"Right_Lift". Only the dark set has a "Main" layer,
            // so there are seven dark layers against six lit ones. Every method below must use
            // these exact names.
            GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Dark_Airlock").SetActive(false);
            GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Dark_EngineeringBay").SetActive(false);
            GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Dark_Jettison").SetActive(false);
            GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Dark_LeftLift").SetActive(false);
            GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Dark_Main").SetActive(false);
            GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Dark_Reactor").SetActive(false);
            GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Dark_RightLift").SetActive(false);
            GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Light_Airlock").SetActive(true);
            GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Light_EngineeringBay").SetActive(true);
            GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Light_Jettison").SetActive(true);
            GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Light_Left_Lift").SetActive(true);
            GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Light_Right_Lift").SetActive(true);
            GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Light_Reactor").SetActive(true);

            // If either RupaIsDead or RupaIsGone is set and DeadRupaNakaliMoved is not, the Rupa
            // image and object are shown. If DeadRupaNakaliMoved is also set, all three Rupa items
            // are hidden instead. Every later block repeats this test in the same form, changing
            // only which image variant it uses.
            if (BooleansScript.CheckStoryElements("RupaIsDead") || BooleansScript.CheckStoryElements("RupaIsGone")) {
                if (!BooleansScript.CheckStoryElements("DeadRupaNakaliMoved")) {
                    GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Light_Rupa").SetActive(true);
                    GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Dark_Rupa").SetActive(false);
                    GetObjectScript.GetObjectRoom("areaLowerDeck", "objLowerDeckRupa").SetActive(true);
                } else {
                    GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Light_Rupa").SetActive(false);
                    GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Dark_Rupa").SetActive(false);
                    GetObjectScript.GetObjectRoom("areaLowerDeck", "objLowerDeckRupa").SetActive(false);
                }
                // The capsule image and object depend only on the first two flags, so they are
                // shown whenever either one is set, whether or not the Rupa items were moved.
                GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Capsule").SetActive(true);
                GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Capsule_Dark").SetActive(false);
                GetObjectScript.GetObjectRoom("areaLowerDeck", "objLowerDeckCapsule").SetActive(true);
            } else {
                GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Light_Rupa").SetActive(false);
                GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Dark_Rupa").SetActive(false);
                GetObjectScript.GetObjectRoom("areaLowerDeck", "objLowerDeckRupa").SetActive(false);
                // Neither flag set: all six Rupa and capsule items are hidden, objects and both
                // image forms alike.
                GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Capsule").SetActive(false);
                GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Capsule_Dark").SetActive(false);
                GetObjectScript.GetObjectRoom("areaLowerDeck", "objLowerDeckCapsule").SetActive(false);
            }

            // On an elevator arrival one lit lift layer is hidden, and any Elevator.Side value
            // other than "Left" hides the right one. tmrLowerDeckElevatorCloseStart turns both
            // lift layers back on 0.5 s later. Unlike the later branches, this one leaves
            // CameFrom["LowerDeck"] as the arriving room set it.
            if (GlobalVariables.CameFrom["LowerDeck"] == "Elevator") {
                if (GlobalVariables.Elevator.Side == "Left") {
                    GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Light_Left_Lift").SetActive(false);
                } else {
                    GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Light_Right_Lift").SetActive(false);
                }
            }

            // Starts the blackout chain. Adding its delays, tmrLightsGoOut runs at 2.0 s,
            // LowerDeckFirst is cleared at 7.5 s, actions reset at 10.0 s and, with a flashlight,
            // the lights return at 11.0 s after LoadMe.
            Invoke("tmrLowerDeckElevatorCloseStart", 0.5f);
        } else {
            // Later visits split on lighting. The dark set is used only when HaveLightSource is
            // false and ReactorFixed is not set; either one being true sends LoadMe to the lit
            // else branch further down.
            if (!BooleansScript.HaveLightSource() && !BooleansScript.CheckStoryElements("ReactorFixed")) {
                Debug.Log("Dark lower deck");
                GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Dark_Airlock").SetActive(true);
                GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Dark_EngineeringBay").SetActive(true);
                GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Dark_Jettison").SetActive(true);
                GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Dark_LeftLift").SetActive(true);
                GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Dark_Main").SetActive(true);
                GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Dark_Reactor").SetActive(true);
                GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Dark_RightLift").SetActive(true);
                GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Light_Airlock").SetActive(false);
                GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Light_EngineeringBay").SetActive(false);
                GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Light_Jettison").SetActive(false);
                GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Light_Left_Lift").SetActive(false);
                GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Light_Right_Lift").SetActive(false);
                GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Light_Reactor").SetActive(false);

                // Same three Rupa outcomes as the first-visit block, but using the dark Rupa image
                // and the dark capsule image. The Rupa and capsule objects are enabled under the
                // same flags in both lighting states.
                if (BooleansScript.CheckStoryElements("RupaIsDead") || BooleansScript.CheckStoryElements("RupaIsGone")) {
                    Debug.Log("Rupa seen");
                    if (!BooleansScript.CheckStoryElements("DeadRupaNakaliMoved")) {
                        GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Light_Rupa").SetActive(false);
                        GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Dark_Rupa").SetActive(true);
                        GetObjectScript.GetObjectRoom("areaLowerDeck", "objLowerDeckRupa").SetActive(true);
                    } else {
                        GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Light_Rupa").SetActive(false);
                        GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Dark_Rupa").SetActive(false);
                        GetObjectScript.GetObjectRoom("areaLowerDeck", "objLowerDeckRupa").SetActive(false);
                    }
                    GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Capsule").SetActive(false);
                    GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Capsule_Dark").SetActive(true);
                    GetObjectScript.GetObjectRoom("areaLowerDeck", "objLowerDeckCapsule").SetActive(true);
                } else {
                    Debug.Log("Rupa not seen");
                    GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Light_Rupa").SetActive(false);
                    GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Dark_Rupa").SetActive(false);
                    GetObjectScript.GetObjectRoom("areaLowerDeck", "objLowerDeckRupa").SetActive(false);
                    GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Capsule").SetActive(false);
                    GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Capsule_Dark").SetActive(false);
                    GetObjectScript.GetObjectRoom("areaLowerDeck", "objLowerDeckCapsule").SetActive(false);
                }

                // Guarantees the key exists before the lookups below. A new entry of "Loaded"
                // matches none of the arrival checks, so no layer is hidden and no closing timer
                // is scheduled.
                if (!GlobalVariables.CameFrom.ContainsKey("LowerDeck")) {
                    GlobalVariables.CameFrom.Add("LowerDeck", "Loaded");
                }

                // Hides the dark layer for the area matching the arrival value. It stays hidden
                // until tmrLowerDeckDoorClosing, 0.5 s later, turns all dark layers back on, if
                // its own light test still finds the room dark. Each comparison is an exact string
                // match; with "Airlock", for example, the same layer is hidden here and again in
                // the block below.
                if (GlobalVariables.CameFrom["LowerDeck"] == "Reactor") {
                    GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Dark_Reactor").SetActive(false);
                }
                if (GlobalVariables.CameFrom["LowerDeck"] == "Airlock") {
                    GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Dark_Airlock").SetActive(false);
                }
                if (GlobalVariables.CameFrom["LowerDeck"] == "EngineeringBay") {
                    GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Dark_EngineeringBay").SetActive(false);
                }
                if (GlobalVariables.CameFrom["LowerDeck"] == "Jettison") {
                    GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Dark_Jettison").SetActive(false);
                }
                // Both paths reset the entry to "Loaded", so reloading the room does not replay
                // the closing.
                if (GlobalVariables.CameFrom["LowerDeck"] == "Elevator") {
                    GlobalVariables.CameFrom["LowerDeck"] = "Loaded";
                    // In this dark branch no lift layer is hidden for an elevator arrival, so the
                    // elevator timer's repaint and sound are the only visible effects of the
                    // closing.
                    Invoke("tmrLowerDeckElevatorDoorClosing", 0.5f);
                } else if (GlobalVariables.CameFrom["LowerDeck"] != "Loaded") {
                    if (GlobalVariables.CameFrom["LowerDeck"] == "Airlock") {
                        GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Dark_Airlock").SetActive(false);
                    }
                    if (GlobalVariables.CameFrom["LowerDeck"] == "ReactorRoom") {
                        GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Dark_Reactor").SetActive(false);
                    }
                    if (GlobalVariables.CameFrom["LowerDeck"] == "EngineeringBay") {
                        GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Dark_EngineeringBay").SetActive(false);
                    }
                    if (GlobalVariables.CameFrom["LowerDeck"] == "JettisonRoom") {
                        GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Dark_Jettison").SetActive(false);
                    }
                    GlobalVariables.CameFrom["LowerDeck"] = "Loaded";
                    // tmrLowerDeckDoorClosing repaints the whole room 0.5 s later using its own
                    // light test, which also counts a flashlight held in the inventory.
                    Invoke("tmrLowerDeckDoorClosing", 0.5f);
                }
            } else {
                // Lit branch, reached when a light source is present or ReactorFixed is set.
                // Arrival handling mirrors the dark branch, but hides lit layers instead of dark
                // ones, and an elevator arrival hides one lift layer as on the first visit.
                GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Dark_Airlock").SetActive(false);
                GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Dark_EngineeringBay").SetActive(false);
                GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Dark_Jettison").SetActive(false);
                GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Dark_LeftLift").SetActive(false);
                GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Dark_Main").SetActive(false);
                GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Dark_Reactor").SetActive(false);
                GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Dark_RightLift").SetActive(false);
                GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Light_Airlock").SetActive(true);
                GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Light_EngineeringBay").SetActive(true);
                GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Light_Jettison").SetActive(true);
                GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Light_Left_Lift").SetActive(true);
                GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Light_Right_Lift").SetActive(true);
                GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Light_Reactor").SetActive(true);

                if (GlobalVariables.CameFrom["LowerDeck"] == "Elevator") {
                    if (GlobalVariables.Elevator.Side == "Left") {
                        GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Light_Left_Lift").SetActive(false);
                    } else {
                        GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Light_Right_Lift").SetActive(false);
                    }
                }
                if (GlobalVariables.CameFrom["LowerDeck"] == "Reactor") {
                    GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Light_Reactor").SetActive(false);
                }
                if (GlobalVariables.CameFrom["LowerDeck"] == "Airlock") {
                    GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Light_Airlock").SetActive(false);
                }
                // With CameFrom "EngineeringBay", for example, the lit EngineeringBay layer is
                // hidden here and again in the arrival block below, before the value is reset.
                if (GlobalVariables.CameFrom["LowerDeck"] == "EngineeringBay") {
                    GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Light_EngineeringBay").SetActive(false);
                }
                if (GlobalVariables.CameFrom["LowerDeck"] == "Jettison") {
                    GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Light_Jettison").SetActive(false);
                }

                // Lit variant of the Rupa and capsule choice: the lit Rupa image and lit capsule
                // image are used, with the same object visibility as the dark branch.
                if (BooleansScript.CheckStoryElements("RupaIsDead") || BooleansScript.CheckStoryElements("RupaIsGone")) {
                    if (!BooleansScript.CheckStoryElements("DeadRupaNakaliMoved")) {
                        GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Light_Rupa").SetActive(true);
                        GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Dark_Rupa").SetActive(false);
                        GetObjectScript.GetObjectRoom("areaLowerDeck", "objLowerDeckRupa").SetActive(true);
                    } else {
                        GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Light_Rupa").SetActive(false);
                        GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Dark_Rupa").SetActive(false);
                        GetObjectScript.GetObjectRoom("areaLowerDeck", "objLowerDeckRupa").SetActive(false);
                    }
                    GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Capsule").SetActive(true);
                    GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Capsule_Dark").SetActive(false);
                    GetObjectScript.GetObjectRoom("areaLowerDeck", "objLowerDeckCapsule").SetActive(true);
                } else {
                    GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Light_Rupa").SetActive(false);
                    GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Dark_Rupa").SetActive(false);
                    GetObjectScript.GetObjectRoom("areaLowerDeck", "objLowerDeckRupa").SetActive(false);
                    GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Capsule").SetActive(false);
                    GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Capsule_Dark").SetActive(false);
                    GetObjectScript.GetObjectRoom("areaLowerDeck", "objLowerDeckCapsule").SetActive(false);
                }

                // Arrivals from either lift side use the same closing timer.
                if (GlobalVariables.CameFrom["LowerDeck"] == "Elevator") {
                    GlobalVariables.CameFrom["LowerDeck"] = "Loaded";
                    // This branch was entered with a light source or ReactorFixed set, so the
                    // timer's own test takes its lit path. That path switches every lit layer back
                    // on, including the lift layer hidden above for Elevator.Side.
                    Invoke("tmrLowerDeckElevatorDoorClosing", 0.5f);
                } else if (GlobalVariables.CameFrom["LowerDeck"] != "Loaded") {
                    UpdateTransitionsScript UpdateTransitionsScript = areaContainer.GetComponent<UpdateTransitionsScript>();
                    if (GlobalVariables.CameFrom["LowerDeck"] == "Airlock") {
                        GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Light_Airlock").SetActive(false);
                    }
                    if (GlobalVariables.CameFrom["LowerDeck"] == "ReactorRoom") {
                        GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Light_Reactor").SetActive(false);
                    }
                    if (GlobalVariables.CameFrom["LowerDeck"] == "EngineeringBay") {
                        GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Light_EngineeringBay").SetActive(false);
                    }
                    if (GlobalVariables.CameFrom["LowerDeck"] == "JettisonRoom") {
                        GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Light_Jettison").SetActive(false);
                    }
                    GlobalVariables.CameFrom["LowerDeck"] = "Loaded";
                    // As with the elevator case, the timer's lit path re-enables all six lit
                    // layers, which brings back whichever layer was hidden for the arrival room.
                    Invoke("tmrLowerDeckDoorClosing", 0.5f);
                }
            }
        }
    }

    /// <summary>
    /// Second step of the first-visit chain, 0.5 s after LoadMe. It re-shows both lit lift layers,
    /// undoing whichever one LoadMe hid for an elevator arrival, then waits another 0.5 s.
    /// </summary>
    public void tmrLowerDeckElevatorCloseStart() {
        GameObject areaContainer = GameObject.Find("areaContainer");
        // Nothing is cached between Invoke steps, so the lookups are repeated. A missing
        // "Common_Sounds" object makes this method fail at the audio lookup, before either lift
        // layer is switched on.
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");
        GlobalVariables GlobalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript txtTextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript BooleansScript = areaContainer.GetComponent<BooleansScript>();
        DefineAllAudioScript DefineAllAudioScript = Common_Sounds.GetComponent<DefineAllAudioScript>();
        GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Light_Right_Lift").SetActive(true);
        GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Light_Left_Lift").SetActive(true);
        Invoke("tmrLowerDeckElevatorCloseEnd", 0.5f);

    }

    /// <summary>
    /// Third step, 1.0 s after LoadMe. It changes nothing itself and only schedules the blackout
    /// 1.0 s later, leaving a gap between the lift layers returning and the lights failing.
    /// </summary>
    public void tmrLowerDeckElevatorCloseEnd() {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");
        GlobalVariables GlobalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript txtTextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript BooleansScript = areaContainer.GetComponent<BooleansScript>();
        DefineAllAudioScript DefineAllAudioScript = Common_Sounds.GetComponent<DefineAllAudioScript>();
        Invoke("tmrLightsGoOut", 1.0f);
    }

    /// <summary>
    /// Fourth step, 2.0 s after LoadMe. It locks the cursor for the rest of the scene, swaps every
    /// lit layer for the dark set, applies the dark Rupa and capsule variants, and shows the
    /// power-off text.
    /// </summary>
    public void tmrLightsGoOut() {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");
        GlobalVariables GlobalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript txtTextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript BooleansScript = areaContainer.GetComponent<BooleansScript>();
        DefineAllAudioScript DefineAllAudioScript = Common_Sounds.GetComponent<DefineAllAudioScript>();
        // LoadMe already locked the cursor on this path; locking it again keeps it locked even if
        // it was unlocked during the first two steps.
        Cursor.lockState = CursorLockMode.Locked;
        Cursor.visible = false;
        DefineAllAudioScript.PlaySoundOrVoice("sndLowerDeckLightsOut");
        GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Light_Airlock").SetActive(false);
        GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Light_EngineeringBay").SetActive(false);
        GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Light_Jettison").SetActive(false);
        GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Light_Left_Lift").SetActive(false);
        GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Light_Right_Lift").SetActive(false);
        GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Light_Reactor").SetActive(false);
        // Dark_Main has no lit counterpart. It is switched on here, in LoadMe's dark branch and in
        // the door timers' dark paths, and switched off only in tmrLightsOn and in LoadMe's
        // first-visit and lit branches.
        GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Dark_Main").SetActive(true);
        GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Dark_Airlock").SetActive(true);
        GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Dark_EngineeringBay").SetActive(true);
        GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Dark_Jettison").SetActive(true);
        GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Dark_LeftLift").SetActive(true);
        GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Dark_Reactor").SetActive(true);
        GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Dark_RightLift").SetActive(true);
        // Uses the same flag test as LoadMe, so the Rupa and capsule objects stay as LoadMe
        // enabled them; only the images change to their dark forms.
        if (BooleansScript.CheckStoryElements("RupaIsDead") || BooleansScript.CheckStoryElements("RupaIsGone")) {
            Debug.Log("Rupa seen");
            if (!BooleansScript.CheckStoryElements("DeadRupaNakaliMoved")) {
                GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Dark_Rupa").SetActive(true);
                GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Light_Rupa").SetActive(false);
                GetObjectScript.GetObjectRoom("areaLowerDeck", "objLowerDeckRupa").SetActive(true);
            } else {
                GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Dark_Rupa").SetActive(false);
                GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Light_Rupa").SetActive(false);
                GetObjectScript.GetObjectRoom("areaLowerDeck", "objLowerDeckRupa").SetActive(false);
            }
            GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Capsule").SetActive(false);
            GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Capsule_Dark").SetActive(true);
            GetObjectScript.GetObjectRoom("areaLowerDeck", "objLowerDeckCapsule").SetActive(true);
        } else {
            GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Dark_Rupa").SetActive(false);
            GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Light_Rupa").SetActive(false);
            GetObjectScript.GetObjectRoom("areaLowerDeck", "objLowerDeckRupa").SetActive(false);
            GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Capsule").SetActive(false);
            GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Capsule_Dark").SetActive(false);
            GetObjectScript.GetObjectRoom("areaLowerDeck", "objLowerDeckCapsule").SetActive(false);
        }
        txtTextUpdateScript.ShowTextOutput("(power goes off)");
        DefineAllAudioScript.PlaySoundOrVoice("sndLowerDeckLightsOut");
        // Waits 5.5 s, so the next step runs 7.5 s after LoadMe (0.5 + 0.5 + 1.0 + 5.5).
        Invoke("SndLightsGoOutMediaEnded", 5.5f);

    }

    /// <summary>
    /// Fifth step: shows and voices the reaction line, then removes LowerDeckFirst from
    /// StoryElements. Only this removal moves later LoadMe calls into the non-first branches. If
    /// LoadMe runs again before 7.5 s have passed, it still sees the flag and starts a second
    /// chain.
    /// </summary>
    public void SndLightsGoOutMediaEnded() {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Inventory = GameObject.Find("Inventory");

        GameObject Common_Sounds = GameObject.Find("Common_Sounds");
        GlobalVariables GlobalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript txtTextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript BooleansScript = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript GenericPhraseScript = areaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript DefineAllAudioScript = Common_Sounds.GetComponent<DefineAllAudioScript>();
        InventoryVisual InventoryVisual = Inventory.GetComponent<InventoryVisual>();
        txtTextUpdateScript.ShowTextOutput("Gah! What happened with the lights?");
        DefineAllAudioScript.PlayVoiceover("vcoInteract__LowerDeck_gah_what_happened_with_the_lights");
        GlobalVariables.StoryElements.Remove("LowerDeckFirst");
        Invoke("tmrLightsGoOutEnd", 2.5f);
    }

    /// <summary>
    /// Sixth step, 10.0 s after LoadMe. It resets the inventory actions through InventoryVisual,
    /// then branches on the flashlight item itself rather than on HaveLightSource.
    /// </summary>
    public void tmrLightsGoOutEnd() {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Inventory = GameObject.Find("Inventory");

        GameObject Common_Sounds = GameObject.Find("Common_Sounds");
        GlobalVariables GlobalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript txtTextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript BooleansScript = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript GenericPhraseScript = areaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript DefineAllAudioScript = Common_Sounds.GetComponent<DefineAllAudioScript>();
        InventoryVisual InventoryVisual = Inventory.GetComponent<InventoryVisual>();
        InventoryVisual.ActionsReset();
        // With the flashlight, the cursor stays locked one more second until tmrLightsOn frees it.
        // Without it, the room stays dark, the cursor is freed now and the dark music starts.
        if (BooleansScript.CheckIfItemInInventory("itm_flashlight")) {
            Invoke("tmrLightsOn", 1.0f);
        } else {
            Cursor.lockState = CursorLockMode.None;
            Cursor.visible = true;
            DefineAllAudioScript.PlayMusic("musTheme_lower_deck_dark");
        }
    }

    /// <summary>
    /// Last step, 11.0 s after LoadMe, reached only when the flashlight is held. It plays the lit
    /// music and reverses tmrLightsGoOut, turning all seven dark layers off and the six lit ones
    /// on.
    /// </summary>
    public void tmrLightsOn() {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");
        GlobalVariables GlobalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript txtTextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript BooleansScript = areaContainer.GetComponent<BooleansScript>();
        DefineAllAudioScript DefineAllAudioScript = Common_Sounds.GetComponent<DefineAllAudioScript>();
        txtTextUpdateScript.ShowTextOutput("What a fortune I still have that flashlight!");
        DefineAllAudioScript.PlayVoiceover("vcoInteract__LowerDeck_What_a_fortune_I_still_have_that_flashlight");
        DefineAllAudioScript.PlayMusic("musTheme_lower_deck_light");
        GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Light_Airlock").SetActive(true);
        GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Light_EngineeringBay").SetActive(true);
        GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Light_Jettison").SetActive(true);
        GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Light_Left_Lift").SetActive(true);
        GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Light_Right_Lift").SetActive(true);
        GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Light_Reactor").SetActive(true);
        GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Dark_Main").SetActive(false);
        GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Dark_Airlock").SetActive(false);
        GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Dark_EngineeringBay").SetActive(false);
        GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Dark_Jettison").SetActive(false);
        GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Dark_LeftLift").SetActive(false);
        GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Dark_Reactor").SetActive(false);
        GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Dark_RightLift").SetActive(false);
        // Same Rupa and capsule outcomes as LoadMe's lit branches, so the objects match and only
        // the images return to their lit forms.
        if (BooleansScript.CheckStoryElements("RupaIsDead") || BooleansScript.CheckStoryElements("RupaIsGone")) {
            if (!BooleansScript.CheckStoryElements("DeadRupaNakaliMoved")) {
                GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Dark_Rupa").SetActive(false);
                GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Light_Rupa").SetActive(true);
                GetObjectScript.GetObjectRoom("areaLowerDeck", "objLowerDeckRupa").SetActive(true);
            } else {
                GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Dark_Rupa").SetActive(false);
                GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Light_Rupa").SetActive(false);
                GetObjectScript.GetObjectRoom("areaLowerDeck", "objLowerDeckRupa").SetActive(false);
            }
            GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Capsule").SetActive(true);
            GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Capsule_Dark").SetActive(false);
            GetObjectScript.GetObjectRoom("areaLowerDeck", "objLowerDeckCapsule").SetActive(true);
        } else {
            GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Dark_Rupa").SetActive(false);
            GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Light_Rupa").SetActive(false);
            GetObjectScript.GetObjectRoom("areaLowerDeck", "objLowerDeckRupa").SetActive(false);
            GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Capsule").SetActive(false);
            GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Capsule_Dark").SetActive(false);
            GetObjectScript.GetObjectRoom("areaLowerDeck", "objLowerDeckCapsule").SetActive(false);
        }
        // Unlocking comes last, so input returns only after the text, music and repaint are all in
        // place.
        Cursor.lockState = CursorLockMode.None;
        Cursor.visible = true;
    }

    /// <summary>
    /// Scheduled by LoadMe 0.5 s after a non-elevator arrival on later visits. It plays the door
    /// sound, frees the cursor and repaints the room from its own test, rather than restoring only
    /// the layer LoadMe hid.
    /// </summary>
    public void tmrLowerDeckDoorClosing() {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");
        GlobalVariables GlobalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript txtTextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript BooleansScript = areaContainer.GetComponent<BooleansScript>();
        DefineAllAudioScript DefineAllAudioScript = Common_Sounds.GetComponent<DefineAllAudioScript>();
        DefineAllAudioScript.PlaySoundOrVoice("sndGlobal_Lower_deck_door_closes");
        Cursor.lockState = CursorLockMode.None;
        Cursor.visible = true;
        // The room is dark only when all three tests fail: no flashlight item, no light source and
        // ReactorFixed not set. This adds the flashlight item to LoadMe's test. With the
        // flashlight held but HaveLightSource false, LoadMe draws the dark set and this timer then
        // takes the lit path.
        if (!BooleansScript.CheckIfItemInInventory("itm_flashlight") && !BooleansScript.HaveLightSource() && !BooleansScript.CheckStoryElements("ReactorFixed")) {
            GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Light_Airlock").SetActive(false);
            GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Light_EngineeringBay").SetActive(false);
            GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Light_Jettison").SetActive(false);
            GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Light_Left_Lift").SetActive(false);
            GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Light_Right_Lift").SetActive(false);
            GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Light_Reactor").SetActive(false);
            GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Dark_Main").SetActive(true);
            GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Dark_Airlock").SetActive(true);
            GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Dark_EngineeringBay").SetActive(true);
            GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Dark_Jettison").SetActive(true);
            GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Dark_LeftLift").SetActive(true);
            GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Dark_Reactor").SetActive(true);
            GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Dark_RightLift").SetActive(true);
        } else {
            // The lit path only turns the six lit layers on; it leaves the dark layers in whatever
            // state LoadMe set.
            GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Light_Airlock").SetActive(true);
            GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Light_EngineeringBay").SetActive(true);
            GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Light_Jettison").SetActive(true);
            GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Light_Left_Lift").SetActive(true);
            GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Light_Right_Lift").SetActive(true);
            GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Light_Reactor").SetActive(true);
        }
    }

    /// <summary>
    /// Elevator counterpart of tmrLowerDeckDoorClosing, with the same light test and repaint; only
    /// the sound differs, so a change to either repaint belongs in both.
    /// </summary>
    public void tmrLowerDeckElevatorDoorClosing() {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");
        GlobalVariables GlobalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObjectScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript txtTextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript BooleansScript = areaContainer.GetComponent<BooleansScript>();
        DefineAllAudioScript DefineAllAudioScript = Common_Sounds.GetComponent<DefineAllAudioScript>();
        DefineAllAudioScript.PlaySoundOrVoice("sndElevatorClosed");
        Cursor.lockState = CursorLockMode.None;
        Cursor.visible = true;
        // Same three-part test as the door timer. It runs after LoadMe has already reset
        // CameFrom["LowerDeck"] to "Loaded", so it does not depend on which lift side was used.
        if (!BooleansScript.CheckIfItemInInventory("itm_flashlight") && !BooleansScript.HaveLightSource() && !BooleansScript.CheckStoryElements("ReactorFixed")) {
            GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Light_Airlock").SetActive(false);
            GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Light_EngineeringBay").SetActive(false);
            GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Light_Jettison").SetActive(false);
            GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Light_Left_Lift").SetActive(false);
            GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Light_Right_Lift").SetActive(false);
            GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Light_Reactor").SetActive(false);
            GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Dark_Main").SetActive(true);
            GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Dark_Airlock").SetActive(true);
            GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Dark_EngineeringBay").SetActive(true);
            GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Dark_Jettison").SetActive(true);
            GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Dark_LeftLift").SetActive(true);
            GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Dark_Reactor").SetActive(true);
            GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Dark_RightLift").SetActive(true);
        } else {
            GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Light_Airlock").SetActive(true);
            GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Light_EngineeringBay").SetActive(true);
            GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Light_Jettison").SetActive(true);
            GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Light_Left_Lift").SetActive(true);
            GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Light_Right_Lift").SetActive(true);
            GetObjectScript.GetObjectRoom("areaLowerDeck", "imgLowerDeck_Light_Reactor").SetActive(true);
        }
    }

}
