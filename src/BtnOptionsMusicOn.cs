/*
 * When this object's collider is clicked, Unity calls OnMouseDown. It restores the music level
 * saved in OldMusicVolume of the GlobalVariables component of areaContainer, shows
 * imgOptionsMusicOn, hides imgOptionsMusicOff and then calls UpdateAudioVolume. The saved level is
 * written by BtnOptionsMusicOff before muting and by bar scripts such as BtnOptionsMusicBar7Script
 * before each change.
 */
using UnityEngine;

public class BtnOptionsMusicOn : MonoBehaviour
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

        // Current is read back from Old first so that New can copy it. With Old at .7 and Current
        // at 0, both end at .7, and Old itself is left unchanged.
        oGlobalScript.CurrentMusicVolume = oGlobalScript.OldMusicVolume;
        oGlobalScript.NewMusicVolume = oGlobalScript.CurrentMusicVolume;
        oGetScript.GetObjectOptions("imgOptionsMusicOff").SetActive(false);
        oGetScript.GetObjectOptions("imgOptionsMusicOn").SetActive(true);
        oAudioScript.UpdateAudioVolume();
    }
}
