/*
 * Responds to the pointer over the lower washing machine in areaShowers2. Hovering shows a caption
 * that joins the selected action with the machine's name, and clicking shows a line and plays a
 * voiceover chosen from GlobalVariables.Act and whether "DismantledLowerMachine" is recorded.
 * Using the toolbox after "LearnedDisc" records that flag, so later clicks take the dismantled
 * branches. Both handlers look up "areaContainer" by name on every call, and OnMouseDown also
 * looks up "Inventory" and "Common_Sounds", so objects with those names must be in the scene.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Video;

public class ObjShowers2LowerMachineScript : MonoBehaviour
{
    /// <summary>
    /// Unity calls this while the pointer is over the object's collider. It only builds a preview
    /// caption for the selected action and plays no voiceover.
    /// </summary>
    public void OnMouseOver()
    {
        // GameObject.Find runs on every call and returns null when no active object has this name,
        // so each GetComponent call below depends on the container being active.
        GameObject _aC = GameObject.Find("areaContainer");
        GlobalVariables _gv = _aC.GetComponent<GlobalVariables>();
        AreaContainerScript _areaContainer = _aC.GetComponent<AreaContainerScript>();
        GetObjectScript _getObject = (GetObjectScript)_aC.GetComponent("GetObjectScript");
        TextUpdateScript _txtU = (TextUpdateScript)_getObject.GetUIObject("lblTextOutput").GetComponent("TextUpdateScript");
        BooleansScript _boolean = _aC.GetComponent<BooleansScript>();

        // Act holds the selected verb as a plain string. A value that matches no branch leaves the
        // caption as it was.
        if (_gv.Act == "Examine")
        {
            _txtU.ShowTextOutput("Examine the lower machine");
        }
        else if (_gv.Act == "Use")
        {
            _txtU.ShowTextOutput("Use the lower machine");
        }
        else if (_gv.Act == "Take")
        {
            _txtU.ShowTextOutput("Take the lower machine");
        }
        else if (_gv.Act == "OpenClose")
        {
            _txtU.ShowTextOutput("Open the lower machine");
        }
        else if (_gv.Act == "UseWith")
        {
            // UseWith captions append the machine's name to ItemsUsedText. English goes through
            // ShowTextOutput and Russian through ShowTranslation; any other language shows
            // nothing.
            if (_gv.Language == "English")
                _txtU.ShowTextOutput(_gv.ItemsUsedText + " the lower machine");
            else if (_gv.Language == "Russian")
                _txtU.ShowTranslation(_gv.ItemsUsedText + " на нижнюю машину");
        }
    }

    /// <summary>
    /// Unity calls this when a mouse button is pressed over the collider. It carries out the
    /// selected verb and pairs each caption with a voiceover clip named by string.
    /// </summary>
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
            // Before the flag is recorded the machine is described as a working washer; afterwards
            // it is described as remains.
            if (_boolean.CheckStoryElements("DismantledLowerMachine") != true)
            {
                _txtU.ShowTextOutput("This is a washing machine");
                _allAudio.PlayVoiceover("vcoInteract__Showers2_This_is_a_washing_machine");
            }
            else
            {
                _txtU.ShowTextOutput("Poor remains of washing machine");
                _allAudio.PlayVoiceover("vcoInteract__Showers2_Poor_remains_of_washing_machine");
            }
        }
        else if (_gv.Act == "Use")
        {
            if (_boolean.CheckStoryElements("DismantledLowerMachine") != true)
            {
                _txtU.ShowTextOutput("What should I wash?");
                _allAudio.PlayVoiceover("vcoInteract__Showers2_What_should_I_wash");
            }
            else
            {
                _txtU.ShowTextOutput("I am afraid I can't reassemble it");
                _allAudio.PlayVoiceover("vcoInteract__Showers2_I_am_afraid_I_cant_reassemble_it");
            }
        }
        else if (_gv.Act == "Take")
        {
            if (_boolean.CheckStoryElements("DismantledLowerMachine") != true)
            {
                _txtU.ShowTextOutput("And how I'd carry it?");
                _allAudio.PlayVoiceover("vcoRepeated_And_how_Id_carry_it");
            }
            else
            {
                _txtU.ShowTextOutput("I don't think I need broken washing machine");
                _allAudio.PlayVoiceover("vcoInteract__Showers2_I_dont_think_I_need_a_broken_washing_machine");
            }
        }
        else if (_gv.Act == "OpenClose")
        {
            // While the machine is intact, OpenClose reuses the Use line and its voiceover.
            if (_boolean.CheckStoryElements("DismantledLowerMachine") != true)
            {
                _txtU.ShowTextOutput("What should I wash?");
                _allAudio.PlayVoiceover("vcoInteract__Showers2_What_should_I_wash");
            }
            else
            {
                _txtU.ShowTextOutput("I can't put all those parts back");
                _allAudio.PlayVoiceover("vcoInteract__Showers_I_cant_put_all_those_prts_back");
            }
        }

        else if (_gv.Act == "UseWith")
        {
            // Item_Used is read only after GetUsedItem has run, so any update that call makes to
            // the field is seen by the checks below.
            _inventoryActions.GetUsedItem();

            if (_gv.Item_Used == "itm_toolbox")
            {
                // The toolbox outcome depends on two flags. "LearnedDisc" allows dismantling, and
                // the lower flag blocks it. With both flags set, no branch matches and the click
                // does nothing.
                if (_boolean.CheckStoryElements("LearnedDisc") != true && _boolean.CheckStoryElements("DismantledLowerMachine") != true)
                {
                    _txtU.ShowTextOutput("I don't want to disassemble it, what if I need to do laundry");
                    _allAudio.PlayVoiceover("vcoInteract__Showers_I_dont_want_to_disassemble_it_what_if_i_need_to_dry_something");
                }
                else if (_boolean.CheckStoryElements("LearnedDisc") != true && _boolean.CheckStoryElements("DismantledLowerMachine") == true)
                {
                    _txtU.ShowTextOutput("I can't repair that");
                    _allAudio.PlayVoiceover("vcoInteract__Showers_I_cant_reassemble_it_back");
                }
                else if (_boolean.CheckStoryElements("LearnedDisc") == true && _boolean.CheckStoryElements("DismantledLowerMachine") != true)
                {
                    // The dismantled picture in areaShowers2 is switched on before the flag is
                    // recorded. Nothing in this script switches it off again.
                    _getObject.GetObjectRoom("areaShowers2", "imgShowers2LowerMachine").SetActive(true);
                    _txtU.ShowTextOutput("Hidden in unexpected places... no, nothing");
                    _allAudio.PlayVoiceover("vcoInteract_Showers2_Hidden_in_unexpected_places_no_nothing");
                    // This branch runs only while the flag is absent, so the flag is added once.
                    // Every later Examine, Use, Take, OpenClose and UseWith click then takes its
                    // dismantled path.
                    _gv.StoryElements.Add("DismantledLowerMachine");
                    _inventoryVisual.ActionsReset();
                }
      
            }

            else if (_boolean.CheckStoryElements("DismantledLowerMachine") != true)
                _phraseGeneric.GenericPhrase();

            else
            {
                _txtU.ShowTextOutput("This machine will never be used again");
                _allAudio.PlayVoiceover("vcoInteract__Showers_This machine will never be used again");
            }

        }

    }
}
