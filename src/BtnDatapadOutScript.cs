/*
 * Leaves the datapad on click and returns play to the main area. The area switch goes through
 * AreaContainerScript, and then the room is unpaused and the inventory's action state is reset.
 */
using UnityEngine;

public class BtnDatapadOutScript : MonoBehaviour
{
    public void OnMouseDown()
    {
        GameObject areacontainerRef = GameObject.Find("areaContainer");
        GameObject invRef = GameObject.Find("Inventory");
        GameObject sndRef = GameObject.Find("Common_Sounds");
                
        GlobalVariables varsScript = areacontainerRef.GetComponent<GlobalVariables>();
        AreaContainerScript arecont = areacontainerRef.GetComponent<AreaContainerScript>();
        GetObjectScript getObject = areacontainerRef.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdate = getObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript bools = areacontainerRef.GetComponent<BooleansScript>();
        GenericPhraseScript phraseScript = areacontainerRef.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript sfx = sndRef.GetComponent<DefineAllAudioScript>();
        InventoryVisual invUpd = invRef.GetComponent<InventoryVisual>();
        InventoryActions invActions = invRef.GetComponent<InventoryActions>();
        UnPauseRoomScript pauseroom = areacontainerRef.GetComponent<UnPauseRoomScript>();

        // The came-from state is unloaded first. Then areaMain is activated before areaDatapad is
        // deactivated, so at no point during the call are both areas inactive.
        arecont.UnloadCameFrom();
        arecont.ActivateArea("areaMain");
        arecont.DeactivateArea("areaDatapad");

        // Unpausing and the inventory reset come after the area swap, so both take effect with the
        // main area already active.
        pauseroom.UnPauseRoom();
        invUpd.ActionsReset();
    }
}
