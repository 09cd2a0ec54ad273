using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Video;

public class ObjShowers2SoapScript : MonoBehaviour
{
    public void OnMouseOver()
    {
        GameObject _aC = GameObject.Find("areaContainer");
        GlobalVariables _gv = _aC.GetComponent<GlobalVariables>();
        AreaContainerScript _areaContainer = _aC.GetComponent<AreaContainerScript>();
        GetObjectScript _getObject = (GetObjectScript)_aC.GetComponent("GetObjectScript");
        TextUpdateScript _txtU = (TextUpdateScript)_getObject.GetUIObject("lblTextOutput").GetComponent("TextUpdateScript");
        BooleansScript _boolean = _aC.GetComponent<BooleansScript>();

        if (_gv.Act == "Examine")
        {
            _txtU.ShowTextOutput("Examine the bottle");
        }
        else if (_gv.Act == "Use")
        {
            _txtU.ShowTextOutput("Use the bottle");
        }
        else if (_gv.Act == "Take")
        {
            _txtU.ShowTextOutput("Take the bottle");
        }
        else if (_gv.Act == "OpenClose")
        {
            _txtU.ShowTextOutput("Open the bottle");
        }
        else if (_gv.Act == "UseWith")
        {
            if (_gv.Language == "English")
                _txtU.ShowTextOutput(_gv.ItemsUsedText + " the bottle");
            else if (_gv.Language == "Russian")
                _txtU.ShowTranslation(_gv.ItemsUsedText + " на бутылочку");
        }
    }

    public void OnMouseDown()
    {
        GameObject _aC = GameObject.Find("areaContainer");
        GameObject _inv = GameObject.Find("Inventory");
        GameObject _soundObj = GameObject.Find("Common_Sounds");
        GlobalVariables _gv = _aC.GetComponent<GlobalVariables>();
        AreaContainerScript _areaContainer = _aC.GetComponent<AreaContainerScript>();
        GetObjectScript _getObject = (GetObjectScript)_aC.GetComponent("GetObjectScript");
        TextUpdateScript _txtU = (TextUpdateScript)_getObject.GetUIObject("lblTextOutput").GetComponent("TextUpdateScript");
        BooleansScript _boolean = _aC.GetComponent<BooleansScript>();
        GenericPhraseScript _phraseGeneric = _aC.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript _allAudio = _soundObj.GetComponent<DefineAllAudioScript>();
        InventoryActions _inventoryActions = _inv.GetComponent<InventoryActions>();
        InventoryVisual _inventoryVisual = _inv.GetComponent<InventoryVisual>();

        if (_gv.Act == "Examine")
        {
            _txtU.ShowTextOutput("It's a liquid soap");
            _allAudio.PlayVoiceover("vcoInteract__Showers_ITs_a_liquid_soap");
        }
        else if (_gv.Act == "Use")
        {
            // Use has no soap-specific reply and goes straight to GenericPhrase.
            _phraseGeneric.GenericPhrase();
        }
        else if (_gv.Act == "Take")
        {
            // Either flag blocks the pickup, although this branch sets only TookSoap2.
            if (_boolean.CheckStoryElements("TookSoap1") != true && _boolean.CheckStoryElements("TookSoap2") != true)
            {
                _txtU.ShowTextOutput("Soap may come in handy, I'll take it");
                // Invoke finds SoapTaken by its name string, so renaming that method without
                // updating this string stops the delayed caption.
                Invoke("SoapTaken", 0.1f);
                _allAudio.PlayVoiceover("vcoInteract__Showers_Soap may come in handy, i'll take it");
                _gv.StoryElements.Add("TookSoap2");
                // The picture and the clickable object are hidden through GetObjectRoom by their
                // names in areaShowers2, and both are set inactive in this one branch.
                _getObject.GetObjectRoom("areaShowers2", "imgShowers2Soap").SetActive(false);
                _inventoryActions.AddItemToInventory("itm_soap");
                _getObject.GetObjectRoom("areaShowers2", "objShowers2Soap").SetActive(false);
                // The item is added before RefreshInventory runs, so the refreshed display
                // includes the soap.
                _inventoryVisual.RefreshInventory();
                _inventoryVisual.ActionsReset();
            }
            else
            {
                _txtU.ShowTextOutput("I already have one");
                _allAudio.PlayVoiceover("vcoInteract_Showers2_I_already_have_one");
            }
        }
        else if (_gv.Act == "OpenClose")
        {
            _txtU.ShowTextOutput("Its a soap with good smell");
            _allAudio.PlayVoiceover("vcoInteract__Showers_its a soap with a good smell");
        }
        else if (_gv.Act == "UseWith")
        {
            _inventoryActions.GetUsedItem();

            // Both towel variants share one reply, telling the player to take the soap first.
            if (_gv.Item_Used == "itm_towel")
            {
                _txtU.ShowTextOutput("I'll better take soap before using");
                _allAudio.PlayVoiceover("vcoInteract__Showers_I better that soap before using");
            }

            else if (_gv.Item_Used == "itm_wet_towel")
            {
                _txtU.ShowTextOutput("I'll better take soap before using");
                _allAudio.PlayVoiceover("vcoInteract__Showers_I better that soap before using");
            }

            else if (_gv.Item_Used == "itm_blood")
            {
                _txtU.ShowTextOutput("Wash blood away? I might need its sample");
                _allAudio.PlayVoiceover("vcoInteract__Showers_Wash blood away I might need its sample");
            }

            else
                _phraseGeneric.GenericPhrase();
        }
    }

    /// <summary>
    /// Runs 0.1 seconds after the Take branch through Invoke. It finds the caption label again by
    /// name instead of keeping a reference, and writes the pickup line a second time.
    /// </summary>
    public void SoapTaken()
    {
        GameObject _aC = GameObject.Find("areaContainer");
        GlobalVariables _gv = _aC.GetComponent<GlobalVariables>();
        AreaContainerScript _areaContainer = _aC.GetComponent<AreaContainerScript>();
        GetObjectScript _getObject = (GetObjectScript)_aC.GetComponent("GetObjectScript");
        TextUpdateScript _txtU = (TextUpdateScript)_getObject.GetUIObject("lblTextOutput").GetComponent("TextUpdateScript");
        _txtU.ShowTextOutput("Soap may come in handy, I'll take it");
    }

}
