/*
 * Lets the player open the manual code-entry screen for the armory weapon safe. Hovering shows a
 * verb caption. Clicking with Use while ArmorySafeUnlocked is absent from StoryElements finds the
 * keyboard area for the current language among AreaContainerScript.MediumAreas, marks the keyboard
 * as in use for ArmorySafe, switches to that area and loads it. Once the safe is unlocked, Use
 * only reports that, and the other verbs reply with fixed lines or the generic phrase.
 */
using UnityEngine;

public class ObjArmorySafeKeyboardScript : MonoBehaviour
{
    public void OnMouseOver()
    {
        GameObject AreaContainer = GameObject.Find("areaContainer");
        GlobalVariables GlobalVarScript = AreaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerScript = AreaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObjectScript = AreaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript BooleansScript = AreaContainer.GetComponent<BooleansScript>();

        if (GlobalVarScript.Act == "Examine")
        {
            TextUpdateScript.ShowTextOutput("Examine the weapon safe keyboard");
        }
        else if (GlobalVarScript.Act == "Use")
        {
            TextUpdateScript.ShowTextOutput("Use the weapon safe keyboard");
        }
        else if (GlobalVarScript.Act == "Take")
        {
            TextUpdateScript.ShowTextOutput("Take the weapon safe keyboard");
        }
        else if (GlobalVarScript.Act == "OpenClose")
        {
            TextUpdateScript.ShowTextOutput("Open the weapon safe keyboard");
        }
        else if (GlobalVarScript.Act == "UseWith")
        {
            // Adds the keyboard noun to ItemsUsedText. Russian text goes through ShowTranslation,
            // and other languages show no caption.
            if (GlobalVarScript.Language == "English")
            {
                TextUpdateScript.ShowTextOutput(GlobalVarScript.ItemsUsedText + " the weapon safe keyboard");
            }
            else if (GlobalVarScript.Language == "Russian")
            {
                TextUpdateScript.ShowTranslation(GlobalVarScript.ItemsUsedText + " на клавиатуру оружейного сейфа");
            }
        }
    }

    public void OnMouseDown()
    {
        GameObject AreaContainer = GameObject.Find("areaContainer");
        GameObject Inventory = GameObject.Find("Inventory");
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");
        GlobalVariables GlobalVarScript = AreaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerScript = AreaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObjectScript = AreaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript BooleansScript = AreaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript GenericPhraseScript = AreaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript AudioScript = Common_Sounds.GetComponent<DefineAllAudioScript>();
        InventoryVisual InventoryScript = Inventory.GetComponent<InventoryVisual>();
        InventoryActions InventoryActionScript = Inventory.GetComponent<InventoryActions>();

        if (GlobalVarScript.Act == "Examine")
        {
            TextUpdateScript.ShowTextOutput("Anyone can unlock the safe with it, if he knows the password");
            AudioScript.PlayVoiceover("vcoInteract__Armory_Anyone_can_unlock_the_safe_with_it_if_he_knows_the_password");
        }

        else if (GlobalVarScript.Act == "Use")
        {
            // The unlock flag is read here but not set in this file. While it is absent, every Use
            // opens the keyboard screen again.
            if(!BooleansScript.CheckStoryElements("ArmorySafeUnlocked"))
            {
                //AREA containing keyboard for manual input
                GameObject areaKeyboard = new GameObject();
                // areaKeyboard starts as a newly created empty GameObject and is replaced by the
                // matching area in the loop below.
                string areaKeyboardName = string.Empty;


                // English picks areaKeyboard and Russian areaKeyboardRus. The same name is passed
                // to ActivateArea later, so the area searched for and the area activated agree.
                if (GlobalVarScript.Language == "English")
                {
                    areaKeyboardName = "areaKeyboard";
                }
                else if (GlobalVarScript.Language == "Russian")
                {
                    areaKeyboardName = "areaKeyboardRus";
                }

                // The loop has no break, so if several areas share the name, the last one in
                // MediumAreas wins.
                foreach (GameObject area in AreaContainerScript.MediumAreas)
                {
                    if (area.name == areaKeyboardName)
                    {
                        areaKeyboard = area;
                    }
                }

                // KeyboardUsed is set to ArmorySafe before the area is activated and before LoadMe
                // runs.
                GlobalVarScript.KeyboardUsed = "ArmorySafe";
                AreaKeyboardMainScript MainKeyboardScript = areaKeyboard.GetComponent<AreaKeyboardMainScript>();

                // AreaTransition runs first, then the keyboard area is activated and its
                // AreaKeyboardMainScript is loaded.
                AreaContainerScript.AreaTransition();
                AreaContainerScript.ActivateArea(areaKeyboardName);
                MainKeyboardScript.LoadMe();
                        
                InventoryScript.ActionsReset();

                // The indexer writes ArmoryKeyboard under the key UpperDeck, adding the entry or
                // replacing any earlier value.
                GlobalVarScript.CameFrom["UpperDeck"] = "ArmoryKeyboard";

                InventoryScript.ActionsReset();
            }
            else
            {
                TextUpdateScript.ShowTextOutput("I already unlocked the safe");
                AudioScript.PlayVoiceover("vcoInteract__Armory_I_already_unlocked_the_safe");
            }
        }

        else if (GlobalVarScript.Act == "Take")
        {
            TextUpdateScript.ShowTextOutput("I don't want to tear this keyboard from its place");
            AudioScript.PlayVoiceover("vcoInteract__Armory_I_dont_want_to_tear_this_keyboard_from_its_place");
        }

        else if (GlobalVarScript.Act == "OpenClose")
        {
            GenericPhraseScript.GenericPhrase();
        }

        else if (GlobalVarScript.Act == "UseWith")
        {
            // UseWith with any item gives the generic phrase, like OpenClose, and no item is read.
            GenericPhraseScript.GenericPhrase();
        }
    }
}
