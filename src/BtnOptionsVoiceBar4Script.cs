/*
 * When this object's collider is clicked, Unity calls OnMouseDown. It sets the shared voice level
 * to 0.4 in the GlobalVariables component of areaContainer and then calls UpdateAudioVolume. The
 * voice level it replaces is kept in OldVoiceVolume.
 */
using UnityEngine;

public class BtnOptionsVoiceBar4Script : MonoBehaviour
{

    //*** OnMouseDown ********************************************************************************
    public void OnMouseDown()
    {
        // If areaContainer, Inventory or Common_Sounds is missing or inactive, Find gives null and
        // the next lines throw before any volume field is touched.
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

        // Old is copied before Current is overwritten. Starting from 1, Old becomes 1 while New
        // and Current both become .4, and UpdateAudioVolume runs only after all three are set.
        oGlobalScript.OldVoiceVolume = oGlobalScript.CurrentVoiceVolume;
        oGlobalScript.NewVoiceVolume = .4f;
        oGlobalScript.CurrentVoiceVolume = .4f;
        oAudioScript.UpdateAudioVolume();
    }
}
