/*
 * Handles mouse interaction with the keyboard tied to the captain's quarters on the upper deck,
 * branching on globals.Act. Hovering shows a label for the pending action, and clicking answers
 * with text and a voiceover. The exception is Use while UnlockedCaptainsQuarters is not yet set.
 * In that case it sets globals.KeyboardUsed to CaptainCabin and switches at once to a keyboard
 * area chosen by language, areaKeyboard or areaKeyboardRus. This switch uses no Invoke delay and
 * no cursor change, unlike the door scripts.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ObjUpperDeckCaptainKeyboardScript : MonoBehaviour
{
    /// <summary>
    /// Runs every frame while hovered. Only the UseWith label changes with language, and an
    /// unrecognised language shows nothing.
    /// </summary>
    public void OnMouseOver()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables globals = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areas = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdate = (getObject.GetUIObject("lblTextOutput")).GetComponent<TextUpdateScript>();
        BooleansScript booleans = areaContainer.GetComponent<BooleansScript>();

        if (globals.Act == "Examine")
        {
            textUpdate.ShowTextOutput("Examine the keyboard");
        }
        else if (globals.Act == "Use")
        {
            textUpdate.ShowTextOutput("Use the keyboard");
        }
        else if (globals.Act == "Take")
        {
            textUpdate.ShowTextOutput("Take the keyboard");
        }
        else if (globals.Act == "OpenClose")
        {
            textUpdate.ShowTextOutput("Open the keyboard");
        }
        else if (globals.Act == "UseWith")
        {
            if (globals.Language == "English")
            {
                textUpdate.ShowTextOutput(globals.ItemsUsedText + " the keyboard");
            }
            else if (globals.Language == "Russian")
            {
                textUpdate.ShowTranslation(globals.ItemsUsedText + " на кливиатуру");
            }
        }
    }

    public void OnMouseDown()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventory = GameObject.Find("Inventory");
        GameObject common_sounds = GameObject.Find("Common_Sounds");
        GlobalVariables globals = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript areas = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textUpdate = (getObject.GetUIObject("lblTextOutput")).GetComponent<TextUpdateScript>();
        BooleansScript booleans = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript genericPhrase = areaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript definedAllAudio = common_sounds.GetComponent<DefineAllAudioScript>();
        InventoryVisual invenVisual = inventory.GetComponent<InventoryVisual>();
        InventoryActions invenActions = inventory.GetComponent<InventoryActions>();


        if (globals.Act == "Examine")
        {
            textUpdate.ShowTextOutput("To unload the door, I need to enter password using this keyboard");
            definedAllAudio.PlayVoiceover("vcoInteract__Upper_deck_To_unlock_the_door__I_need_to_enter_password_using_this_keyboard");
        }
        else if (globals.Act == "Use")
        {
            // Once UnlockedCaptainsQuarters exists, the keyboard area is no longer entered. That
            // flag is also added when the skeleton key is used on the captain's quarters door.
            if (!booleans.CheckStoryElements("UnlockedCaptainsQuarters"))
            {

                GameObject globalArea = new GameObject();
                // Stays empty if Language is neither English nor Russian. Then no area matches,
                // currentArea is null and the LoadMe call fails.
                string sceneArea = string.Empty;
                if (globals.Language == "English")
                {
                    sceneArea = "areaKeyboard";
                }
                else if (globals.Language == "Russian")
                {
                    sceneArea = "areaKeyboardRus";
                }

                // With duplicate names, the last matching area is kept.
                foreach (GameObject area in areas.MediumAreas)
                {
                    if (area.name == sceneArea)
                    {
                        globalArea = area;
                    }
                }

                // KeyboardUsed is written before the area loads, so it is already set when LoadMe
                // runs.
                globals.KeyboardUsed = "CaptainCabin";
                AreaKeyboardMainScript currentArea = globalArea.GetComponent<AreaKeyboardMainScript>();

                areas.AreaTransition();
                areas.ActivateArea(sceneArea);
                currentArea.LoadMe();
                invenVisual.ActionsReset();
                // Records the keyboard as the origin for the upper deck, under the UpperDeck key.
                globals.CameFrom["UpperDeck"] = "CaptainCabinKeyboard";
                invenVisual.ActionsReset();
            }
            else
            {
                textUpdate.ShowTextOutput("The door is already unlocked");
                definedAllAudio.PlayVoiceover("vcoInteract__Science_corridor_The_door_is_already_unlocked");
            }
        }
        else if (globals.Act == "Take")
        {
            textUpdate.ShowTextOutput("I don't want to tear it from the wall");
            definedAllAudio.PlayVoiceover("vcoInteract__Upper_deck_I_dont_want_to_tear_it_from_the_wall");
        }
        else if (globals.Act == "OpenClose")
        {
            textUpdate.ShowTextOutput("It won't help me get inside");
            definedAllAudio.PlayVoiceover("vcoInteract__Upper_deck_It_wont_help_me_get_inside");
        }
        else if (globals.Act == "UseWith")
        {
            // No item does anything on the keyboard, so every UseWith gets the generic reply.
            genericPhrase.GenericPhrase();
        }
    }
}
