/*
 * Handles the heap of towels in areaShowers2. Hovering previews the selected action, and clicking
 * gives a fixed refusal or remark. No branch here adds story elements or changes the inventory
 * directly. Most replies pair a caption with a voiceover, but the blood and sweaty-towel reply
 * shows text only. OpenClose and any unlisted UseWith item fall back to GenericPhrase.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Video;

public class ObjShowers2TowelsScript : MonoBehaviour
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
            _txtU.ShowTextOutput("Examine towels");
        }
        else if (_gv.Act == "Use")
        {
            _txtU.ShowTextOutput("Use towels");
        }
        else if (_gv.Act == "Take")
        {
            // The Take hover names a single towel, while the other verbs name the whole heap.
            _txtU.ShowTextOutput("Take a towel");
        }
        else if (_gv.Act == "OpenClose")
        {
            _txtU.ShowTextOutput("Open towels");
        }
        else if (_gv.Act == "UseWith")
        {
            // Other languages get no UseWith hover caption.
            if (_gv.Language == "English")
                _txtU.ShowTextOutput(_gv.ItemsUsedText + " towels");
            else if (_gv.Language == "Russian")
                _txtU.ShowTranslation(_gv.ItemsUsedText + " на полотенца");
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
            _txtU.ShowTextOutput("A heap of towels");
            _allAudio.PlayVoiceover("vcoInteract__Showers_A heap of towels");
        }

        else if (_gv.Act == "Use")
        {
            _txtU.ShowTextOutput("There is no need for that");
            _allAudio.PlayVoiceover("vcoInteract__LowerDeck_There_is_no_need_for_that");
        }

        else if (_gv.Act == "Take")
        {
            // Take always refuses. No towel is ever added from this object.
            _txtU.ShowTextOutput("I don't need another towel");
            _allAudio.PlayVoiceover("vcoInteract_Showers2_I_dont_need_another_towel");
        }

        else if (_gv.Act == "OpenClose")
        {
            _phraseGeneric.GenericPhrase();
        }

        else if (_gv.Act == "UseWith")
        {
            // Item_Used is compared only after GetUsedItem has run for this click.
            _inventoryActions.GetUsedItem();

            if (_gv.Item_Used == "itm_towel")
            {
                _txtU.ShowTextOutput("Add another? No");
                _allAudio.PlayVoiceover("vcoInteract_Showers2_Add_another_No");
            }

            else if (_gv.Item_Used == "itm_wet_towel")
            {
                _txtU.ShowTextOutput("I am not putting it here, especially wet");
                _allAudio.PlayVoiceover("vcoInteract_Showers2_I_am_not_putting_it_here_especially_wet");
            }

            else if (_gv.Item_Used == "itm_blood" || _gv.Item_Used == "itm_sweaty_towel")
            {
                _txtU.ShowTextOutput("No, that's disgusting!");
            }

            else if (_gv.Item_Used == "itm_glass")
            {
                _txtU.ShowTextOutput("Why? To set some kind of trap?");
                _allAudio.PlayVoiceover("vcoInteract__Showers_why to set some kind of trap");

            }

            else
                _phraseGeneric.GenericPhrase();
        }
    }
}
