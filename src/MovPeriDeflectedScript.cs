/*
 * Ends the deflection cutscene and returns the player to the self-destruct room. Start silences
 * all sounds and schedules MovPeriDeflectedScriptEnded for 10.5 seconds later. That handler acts
 * only while started is true. It then switches the areas from the video back to the main view,
 * reloads the room through its LoadMe, resets inventory actions and registers an achievement.
 */
using UnityEngine;
using UnityEngine.Video;

public class MovPeriDeflectedScript : MonoBehaviour
{
    /// <summary>
    /// Gate for the end handler. Nothing in this class sets it true; the handler clears it.
    /// </summary>
    public bool started;

    void Start()
    {
        GameObject Sounds = GameObject.Find("Common_Sounds");
        DefineAllAudioScript AudioScript = Sounds.GetComponent<DefineAllAudioScript>();
        AudioScript.StopAllSounds();

        // Invoke finds the method by name on this component. The delay is counted from Start, not
        // from the moment started becomes true.
        Invoke("MovPeriDeflectedScriptEnded", 10.5f);

    }

    public void MovPeriDeflectedScriptEnded()
    {
        if (started)
        {
            // The component is disabled and started is cleared before anything else, so a repeated
            // call returns at the gate above.
            enabled = false;
            started = false;
            GameObject Areas = GameObject.Find("areaContainer");
            GameObject Inventory = GameObject.Find("Inventory");
            GameObject Sounds = GameObject.Find("Common_Sounds");
            GlobalVariables GlobVars = Areas.GetComponent<GlobalVariables>();
            AreaContainerScript AreaScript = Areas.GetComponent<AreaContainerScript>();
            GetObjectScript Objects = Areas.GetComponent<GetObjectScript>();

            GameObject TextOutputSlot = Objects.GetUIObject("lblTextOutput");
            TextUpdateScript TextUp = TextOutputSlot.GetComponent<TextUpdateScript>();
            BooleansScript Booleans = Areas.GetComponent<BooleansScript>();
            GenericPhraseScript GenericPhrase = Areas.GetComponent<GenericPhraseScript>();
            DefineAllAudioScript AudioScript = Sounds.GetComponent<DefineAllAudioScript>();
            InventoryActions IAScript = Inventory.GetComponent<InventoryActions>();
            InventoryVisual IVScript = Inventory.GetComponent<InventoryVisual>();
            GameObject childFound = new GameObject();

            // Stops the clip named "movPeriDeflected", the name the room script starts it under.
            AreaScript.StopVideo("movPeriDeflected");
            AreaScript.DeactivateArea("areaVideo");
            // The menu area is switched off together with the video area before the main area
            // comes back.
            AreaScript.DeactivateArea("areaMenu");
            AreaScript.ActivateArea("areaMain");

            AreaScript.ActivateArea("areaSelfDestructRoom");
            string areaName = "areaSelfDestructRoom";
            string areatScript = "AreaSelfDestructRoomMainScript";

            // Scans MediumAreas for the object named areaSelfDestructRoom; if several match, the
            // last one wins. If none matches, childFound stays the empty object created above,
            // which has no AreaSelfDestructRoomMainScript.
            foreach (GameObject child in AreaScript.MediumAreas)
            {
                if (child.name == areaName)
                {
                    childFound = child;
                }
            }
            AreaSelfDestructRoomMainScript LevelScript = childFound.GetComponent<AreaSelfDestructRoomMainScript>();
            AreaScript.AreaTransition();
            AreaScript.ActivateArea(areaName);
            // Re-runs the room's LoadMe, which evaluates the inventory and story checks again and
            // sets up the door, console and wall.
            LevelScript.LoadMe();
            IVScript.ActionsReset();

            // Registered only on this path, after the room has been reloaded.
            Achievements MyAchievs = GameObject.Find("Steam Manager").GetComponent<Achievements>();
            MyAchievs.RegisterAchievement("achAvoidedBrainwash");
        }
    }
}
