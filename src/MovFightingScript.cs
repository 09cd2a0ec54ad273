/*
 * Ends the fighting cutscene and moves play to the good epilogue. Start stops all common sounds
 * and schedules MovFightingScriptEnded four seconds later. That handler acts only when the public
 * started flag is true, and outside code sets that flag. It then stops the video, swaps the video
 * and menu areas for the main and epilogue areas, and finds the epilogue area by name. Finally it
 * runs the area transition and calls the epilogue's LoadMe.
 */
using UnityEngine; using System.Collections; using System.Collections.Generic; using System.Linq;
public class MovFightingScript : MonoBehaviour
{
    public bool started;
    void Start ()
    {
        GameObject CommonSounds = GameObject.Find("Common_Sounds");
        DefineAllAudioScript DefAudioS = CommonSounds.GetComponent<DefineAllAudioScript>();
        DefAudioS.StopAllSounds();

        // The handler is named as a string, so renaming MovFightingScriptEnded breaks this call
        // without any compile error.
        Invoke("MovFightingScriptEnded", 4.0f);
    }
    
    public void MovFightingScriptEnded ()
    {
        // If started is still false when the timer fires, the handler does nothing. Clearing the
        // flag right after keeps a second call from repeating the area switch.
        if (started)
        {
            this.enabled = false;
            started = false;
            
            GameObject AreaContainer = GameObject.Find("areaContainer");
            GameObject Inventory = GameObject.Find("Inventory");
            GameObject CommonSounds = GameObject.Find("Common_Sounds");
            GlobalVariables GlobVars = AreaContainer.GetComponent<GlobalVariables>();
            AreaContainerScript AreaContainerS = AreaContainer.GetComponent<AreaContainerScript>();
            GetObjectScript GetObj = AreaContainer.GetComponent<GetObjectScript>();
            TextUpdateScript TextUpdateS = GetObj.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
            BooleansScript BoolS = AreaContainer.GetComponent<BooleansScript>();
            GenericPhraseScript GenPhraseS = AreaContainer.GetComponent<GenericPhraseScript>();
            DefineAllAudioScript DefAudioS = CommonSounds.GetComponent<DefineAllAudioScript>();
            InventoryActions InvActs = Inventory.GetComponent<InventoryActions>();
            InventoryVisual InventoryV = Inventory.GetComponent<InventoryVisual>();

            AreaContainerS.StopVideo("movFighting");
            AreaContainerS.DeactivateArea("areaVideo");
            AreaContainerS.DeactivateArea("areaMenu");
            AreaContainerS.ActivateArea("areaMain");
            AreaContainerS.ActivateArea("areaEpilogueGood");
            // Find game object by string directly.
            string TargetGameObject = "areaEpilogueGood";
            GameObject TargetAreaMain = new GameObject();
            // The loop does not stop at the first match, so the last area in MediumAreas with that
            // name wins. With no match, the empty object created above is kept, and it carries no
            // epilogue script.
            foreach (GameObject AreaObj in AreaContainerS.MediumAreas)
            {
                if (AreaObj.name == TargetGameObject)
                {
                    TargetAreaMain = AreaObj;
                }
            }
            AreaEpilogueGoodMainScript AreaEpilogueGoodMainS = TargetAreaMain.GetComponent<AreaEpilogueGoodMainScript>();
            
            AreaContainerS.AreaTransition();
            AreaContainerS.ActivateArea(TargetGameObject);
            
            AreaEpilogueGoodMainS.LoadMe();
            InventoryV.ActionsReset();
        }
    }
}
