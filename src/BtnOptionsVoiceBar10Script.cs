using UnityEngine;

/// <summary>
/// Voice bar 10: a click sets the voice level to 1 (full) and keeps the previous level for later
/// restoring.
/// </summary>
public class BtnOptionsVoiceBar10Script : MonoBehaviour
{

    //*** OnMouseDown ********************************************************************************
    public void OnMouseDown()
    {
        // Find returns null unless an active object has this name, and GetComponent on that null
        // throws.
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

        // This must run before Current changes: from .4, Old ends .4, New and Current 1.
        oGlobalScript.OldVoiceVolume = oGlobalScript.CurrentVoiceVolume;
        oGlobalScript.NewVoiceVolume = 1f;
        oGlobalScript.CurrentVoiceVolume = 1f;
        oAudioScript.UpdateAudioVolume();
    }
}
