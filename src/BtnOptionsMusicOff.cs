/*
 * When this object's collider is clicked, Unity calls OnMouseDown. It mutes music by setting the
 * shared levels in the GlobalVariables component of areaContainer to 0, keeping the prior level in
 * OldMusicVolume. It then shows imgOptionsMusicOff, hides imgOptionsMusicOn and calls
 * UpdateAudioVolume. BtnOptionsMusicOn restores the level from OldMusicVolume.
 */
using UnityEngine;

public class BtnOptionsMusicOff : MonoBehaviour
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

        // The level is saved before zeroing, so starting from .7, Old becomes .7 and On later
        // returns to .7. A second Off click copies 0 into Old, so On then restores 0.
        oGlobalScript.OldMusicVolume = oGlobalScript.CurrentMusicVolume;
        oGlobalScript.NewMusicVolume = 0f;
        oGlobalScript.CurrentMusicVolume = 0f;
        oGetScript.GetObjectOptions("imgOptionsMusicOff").SetActive(true);
        oGetScript.GetObjectOptions("imgOptionsMusicOn").SetActive(false);
        oAudioScript.UpdateAudioVolume();
    }
}
