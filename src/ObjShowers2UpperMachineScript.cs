/*
 * Handles the upper drying machine in areaShowers2. It follows the same flow as the lower machine,
 * with "DismantledUpperMachine" as its flag. While the machine is intact, UseWith with
 * itm_wet_towel dries it: the wet towel is removed, GlobalVariables.last_inventory is lowered by
 * one, and a dry itm_towel is added. Using the toolbox after "LearnedDisc" dismantles the machine.
 * That shows the dismantled picture and records the flag, and from then on every other item gets
 * the never-used line and every verb takes its broken-machine reply.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Video;

public class ObjShowers2UpperMachineScript : MonoBehaviour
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
            _txtU.ShowTextOutput("Examine the upper machine");
        }
        else if (_gv.Act == "Use")
        {
            _txtU.ShowTextOutput("Use the upper machine");
        }
        else if (_gv.Act == "Take")
        {
            _txtU.ShowTextOutput("Take the upper machine");
        }
        else if (_gv.Act == "OpenClose")
        {
            _txtU.ShowTextOutput("Open the upper machine");
        }
        else if (_gv.Act == "UseWith")
        {
            if (_gv.Language == "English")
                _txtU.ShowTextOutput(_gv.ItemsUsedText + " the upper machine");
            else if (_gv.Language == "Russian")
                _txtU.ShowTranslation(_gv.ItemsUsedText + " на верхнюю машину");
        }
    }

    /// <summary>
    /// Unity calls this on a mouse press over the collider. It carries out the verb stored in Act
    /// against the machine's current flag state.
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
            if (_boolean.CheckStoryElements("DismantledUpperMachine") != true)
            {
                _txtU.ShowTextOutput("I can use it to dry clothes and towels");
                _allAudio.PlayVoiceover("vcoInteract__Showers_I can use it to dry clothes and towels");
            }
            else
                _txtU.ShowTextOutput("A dismantled drying machine");
        }
        else if (_gv.Act == "Use")
        {
            if (_boolean.CheckStoryElements("DismantledUpperMachine") != true)
            {
                _txtU.ShowTextOutput("Its ready for work");
                _allAudio.PlayVoiceover("vcoInteract__Showers_its ready for work");
            }

            else
            {
                _txtU.ShowTextOutput("I can't reassemble it back");
                _allAudio.PlayVoiceover("vcoInteract__Showers_I un cant reassemble it");
            }
        }
        else if (_gv.Act == "Take")
        {
            if (_boolean.CheckStoryElements("DismantledUpperMachine") != true)
            {
                _txtU.ShowTextOutput("And how I'd carry it?");
                _allAudio.PlayVoiceover("vcoRepeated_And_how_Id_carry_it");
            }
            else
            {
                _txtU.ShowTextOutput("I don't think I need broken drying machine");
                _allAudio.PlayVoiceover("vcoInteract__Showers_I dont think I need a broken drying machine");
            }
        }
        else if (_gv.Act == "OpenClose")
        {
            // While intact, OpenClose points the player toward UseWith, the path that can dry a
            // wet towel.
            if (_boolean.CheckStoryElements("DismantledUpperMachine") != true)
            {
                _txtU.ShowTextOutput("I should use a required item on it instead");
                _allAudio.PlayVoiceover("vcoInteract__Showers_I should use a required item on it instead");
            }

            else
            {
                _txtU.ShowTextOutput("I can't put all those parts back");
                _allAudio.PlayVoiceover("vcoInteract__Showers_I_cant_put_all_those_prts_back");
            }
        }

        else if (_gv.Act == "UseWith")
        {
            _inventoryActions.GetUsedItem();
            if (_gv.Item_Used == "itm_toolbox")
            {
                // Toolbox outcomes: without LearnedDisc and intact, a refusal; without LearnedDisc
                // and dismantled, a "can't fix" line; with LearnedDisc and intact, dismantling.
                // With both flags set, nothing happens.
                if (_boolean.CheckStoryElements("LearnedDisc") != true && _boolean.CheckStoryElements("DismantledUpperMachine") != true)
                {
                    _txtU.ShowTextOutput("I don't want to disassemble it, what if I need to dry something?");
                    _allAudio.PlayVoiceover("vcoInteract__Showers_I_dont_want_to_disassemble_it_what_if_i_need_to_dry_something");
                }
                else if (_boolean.CheckStoryElements("LearnedDisc") != true && _boolean.CheckStoryElements("DismantledUpperMachine") == true)
                {
                    _txtU.ShowTextOutput("Curses! I can't fix that now!");
                    _allAudio.PlayVoiceover("vcoInteract__Showers_I_cant_reassemble_it_back");
                }
                else if (_boolean.CheckStoryElements("LearnedDisc") == true && _boolean.CheckStoryElements("DismantledUpperMachine") != true)
                {
                    // The dismantled picture is switched on first. This branch shows its caption
                    // without a voiceover, then records the flag and resets the actions.
                    _getObject.GetObjectRoom("areaShowers2", "imgShowers2UpperMachine").SetActive(true);
                    _txtU.ShowTextOutput("I wonder if there is something hidden here... curses, nothing inside!");
                    _gv.StoryElements.Add("DismantledUpperMachine");
                    _inventoryVisual.ActionsReset();
                }
            }

            else if (_boolean.CheckStoryElements("DismantledUpperMachine") != true)
            {
                if (_gv.Item_Used == "itm_towel")
                {
                    _txtU.ShowTextOutput("It is already dry");
                    _allAudio.PlayVoiceover("vcoInteract__Showers_it is already dry");
                }

                else if (_gv.Item_Used == "itm_wet_towel")
                {
                    _txtU.ShowTextOutput("Let's wait a little... now it's dry again");
                    _allAudio.PlayVoiceover("vcoInteract__Showers_lets wait a little now its dry again");
                    // The steps run in this order: remove the wet towel, lower last_inventory by
                    // one, then add the dry towel. For example, a count of 5 becomes 4 before
                    // AddItemToInventory runs, so any use that call makes of the field sees the
                    // lowered value.
                    _inventoryActions.RemoveItemFromInventory("itm_wet_towel");
                    _gv.last_inventory = _gv.last_inventory - 1;
                    _inventoryActions.AddItemToInventory("itm_towel");
                    // RefreshInventory runs after the swap so the display shows the dry towel,
                    // then ActionsReset ends this action.
                    _inventoryVisual.RefreshInventory();
                    _inventoryVisual.ActionsReset();

                }

                else if (_gv.Item_Used == "itm_blood")
                {
                    _txtU.ShowTextOutput("I don't need dry blood");
                    _allAudio.PlayVoiceover("vcoInteract__Showers_I_dont_need_cry_blood");
                }

                else if (_gv.Item_Used == "itm_glass")
                {
                    _txtU.ShowTextOutput("Shards can damage the machine, so no");
                    _allAudio.PlayVoiceover("vcoInteract__Showers_Shards can damage the machine so no");
                }

                else if (_gv.Item_Used == "itm_crowbar")
                {
                    // The crowbar is refused while the machine is intact, so the toolbox is the
                    // only item that changes the machine's state.
                    _txtU.ShowTextOutput("I am not breaking the drying machine, I need it intact");
                    _allAudio.PlayVoiceover("vcoInteract__Showers_I'm not breaking the drying machine, I need it intact");
                }

                else
                    _phraseGeneric.GenericPhrase();
            }

            else
            {
                // This reply covers every non-toolbox item once DismantledUpperMachine is
                // recorded.
                _txtU.ShowTextOutput("This machine will never be used again");
                _allAudio.PlayVoiceover("vcoInteract__Showers_This machine will never be used again");
            }
        }
    }
}
