/*
 * When this object's collider is clicked, Unity calls OnMouseDown. It mutes sound by setting the
 * shared levels in the GlobalVariables component of areaContainer to 0, keeping the prior level in
 * OldSoundVolume. It then shows imgOptionsSoundOff, hides imgOptionsSoundOn and calls
 * UpdateAudioVolume. BtnOptionsSoundOn restores the level from OldSoundVolume.
 */
using UnityEngine;

public class BtnOptionsSoundOff : MonoBehaviour
{

    //*** OnMouseDown ********************************************************************************
    public void OnMouseDown()
    {
        GameObject oContainer = GameObject.Find("areaContainer");
        GameObject oInventory = GameObject.Find("Inventory");
        GameObject oSounds = GameObject.Find("Common_Sounds");

        //Global variables
        GlobalVariables oGlobalScript = oContainer.GetComponent<GlobalVariables>();
        AreaContainerScript oScript = oContainer.GetComponent<AreaContainerScript>();
        GetObjectScript oGetScript = oContainer.GetComponent<GetObjectScript>();
        TextUpdateScript curLabel = oGetScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript oBool = oContainer.GetComponent<BooleansScript>();
        GenericPhraseScript oPhrase = oContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript oAudioDefault = oSounds.GetComponent<DefineAllAudioScript>();
        InventoryVisual oInvenScript = oInventory.GetComponent<InventoryVisual>();
        InventoryActions oInvenAct = oInventory.GetComponent<InventoryActions>();
        AudioVolumeScript oAudioScript = oContainer.GetComponent<AudioVolumeScript>();

        // The level is saved before zeroing, so starting from .6, Old becomes .6 and On later
        // returns to .6. A second Off click copies 0 into Old, so On then restores 0.
        oGlobalScript.OldSoundVolume = oGlobalScript.CurrentSoundVolume;
        oGlobalScript.NewSoundVolume = 0f;
        oGlobalScript.CurrentSoundVolume = 0f;
        oGetScript.GetObjectOptions("imgOptionsSoundOff").SetActive(true);
        oGetScript.GetObjectOptions("imgOptionsSoundOn").SetActive(false);
        oAudioScript.UpdateAudioVolume();
    }
}
