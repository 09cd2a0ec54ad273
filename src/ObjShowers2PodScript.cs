/*
 * Handles the shower pod in areaShowers2. Hovering shows a caption for the selected action, and
 * clicking shows a reply with a voiceover. Use is the one story step: while "Bathed" is absent and
 * both itm_soap and itm_towel are in the inventory, it plays the "movBathing" video and records
 * "Bathed". Later Use clicks say there is no need. UseWith gives fixed replies for towel, wet
 * towel, soap, blood and glass, and falls back to GenericPhrase for any other item.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Video;

public class ObjShowers2PodScript : MonoBehaviour
{
    /// <summary>
    /// Preview captions only. Examine and Take name "the showers", while Use and OpenClose name
    /// "the shower pod".
    /// </summary>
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
            _txtU.ShowTextOutput("Examine the showers");
        }
        else if (_gv.Act == "Use")
        {
            _txtU.ShowTextOutput("Use the shower pod");
        }
        else if (_gv.Act == "Take")
        {
            _txtU.ShowTextOutput("Take the showers");
        }
        else if (_gv.Act == "OpenClose")
        {
            _txtU.ShowTextOutput("Open the shower pod");
        }
        else if (_gv.Act == "UseWith")
        {
            // For any language other than English or Russian, the UseWith hover shows nothing.
            if (_gv.Language == "English")
                _txtU.ShowTextOutput(_gv.ItemsUsedText + " the shower pod");
            else if (_gv.Language == "Russian")
                _txtU.ShowTranslation(_gv.ItemsUsedText + " на душ");
        }
    }

    public void OnMouseDown()
    {
        // A local constant that the two inventory checks below are compared with.
        bool _true = true;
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
            _txtU.ShowTextOutput("Looks like some kind of shower");
            _allAudio.PlayVoiceover("vcoInteract__Showers_Looks like some kind of shower");
        }

        else if (_gv.Act == "Use")
        {
            if (_boolean.CheckStoryElements("Bathed") != true)
            {
                // The non-short-circuit & evaluates both inventory checks even when the first is
                // false, and the result matches &&. For example, with soap held and no towel it
                // becomes true & false, which is false, so the player gets the towel-and-soap
                // prompt.
                if (_boolean.CheckIfItemInInventory("itm_soap") == _true & _boolean.CheckIfItemInInventory("itm_towel") == _true)
                {
                    // Bathed is added right after PlayVideo is called, so a second Use click
                    // during playback already gets the "no need" reply. The soap and towel stay in
                    // the inventory.
                    _areaContainer.PlayVideo("movBathing");
                    _gv.StoryElements.Add("Bathed");
                }
                else 
                {
                    _txtU.ShowTextOutput("I'll need a towel and soap to bathe");
                    _allAudio.PlayVoiceover("vcoInteract__Showers_Ill_need_a_towell_and_soap_to_bathe");
                }
            }
            else
            {
                _txtU.ShowTextOutput("I don't need to");
                _allAudio.PlayVoiceover("vcoRepeated_I_dont_need_to");
            }
        }
        else if (_gv.Act == "Take")
        {
            _txtU.ShowTextOutput("Why would I carry it with me?");
            _allAudio.PlayVoiceover("vcoInteract__Showers_Why would I carry it with me");
        }

        else if (_gv.Act == "OpenClose")
        {
            _txtU.ShowTextOutput("I should just use it instead");
            _allAudio.PlayVoiceover("vcoInteract__Showers_I should just use it instead");
        }

        else if (_gv.Act == "UseWith")
        {
            _inventoryActions.GetUsedItem();

            // Towel, wet towel and soap share one reply and voiceover. Each is listed separately,
            // so changing one reply means editing its own branch.
            if (_gv.Item_Used == "itm_towel")
            {
                _txtU.ShowTextOutput("I should just use the shower instead");
                _allAudio.PlayVoiceover("vcoInteract__Showers_I should just use the shower instead");
            }

            else if (_gv.Item_Used == "itm_wet_towel")
            {
                _txtU.ShowTextOutput("I should just use the shower instead");
                _allAudio.PlayVoiceover("vcoInteract__Showers_I should just use the shower instead");
            }

            else if (_gv.Item_Used == "itm_soap")
            {
                _txtU.ShowTextOutput("I should just use the shower instead");
                _allAudio.PlayVoiceover("vcoInteract__Showers_I should just use the shower instead");
            }

            else if (_gv.Item_Used == "itm_blood")
            {
                _txtU.ShowTextOutput("I don't want to wash the blood, I might need its sample");
                _allAudio.PlayVoiceover("vcoInteract__Showers_I_dont_want_to_wash_the_blood_I_might_need_its_sample");
            }

            else if (_gv.Item_Used == "itm_glass")
            {
                _txtU.ShowTextOutput("I have to be careful to not get wounded");
                _allAudio.PlayVoiceover("vcoInteract__Showers_I have to be careful not to get wounded");
            }

            else
                _phraseGeneric.GenericPhrase();
        }
    }
}
