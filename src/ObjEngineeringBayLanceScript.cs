/*
 * Handles the engineering bay's long tool, which the player can only identify and pick up once the
 * room counts as lit. The room is dark when there is no light source and the ReactorFixed flag is
 * unset; in the dark the tool is described vaguely and actions are refused. OnMouseOver shows a
 * caption and OnMouseDown performs the action. A successful take stores the lance in the inventory
 * or suit, hides its room objects, sets TookLance and uses Invoke to schedule a caption and a
 * sound. Shared objects are found by name on every call.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Video;

public class ObjEngineeringBayLanceScript : MonoBehaviour
{
    /// <summary>
    /// Called each frame the pointer is over the collider. It names the tool either vaguely or as a
    /// welding machine, depending on light.
    /// </summary>
    public void OnMouseOver()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables variables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript container = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textOutput = getObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleans = areaContainer.GetComponent<BooleansScript>();
        // The hover's dark test is stricter than OnMouseDown's, because it also needs
        // itm_flashlight to be absent from the inventory. Holding the flashlight alone therefore
        // shows "welding machine" here even when HaveLightSource returns false and a click still
        // gets the dark replies.
        if (!booleans.CheckIfItemInInventory("itm_flashlight") && !booleans.HaveLightSource() && !booleans.CheckStoryElements("ReactorFixed"))
        {
            if (variables.Act == "Examine")
            {
                textOutput.ShowTextOutput("Examine the long item");
            }
            else if (variables.Act == "Use")
            {
                textOutput.ShowTextOutput("Use the long item");
            }
            else if (variables.Act == "Take")
            {
                textOutput.ShowTextOutput("Take the long item");
            }
            else if (variables.Act == "OpenClose")
            {
                textOutput.ShowTextOutput("Close the long item");
            }
            else if (variables.Act == "UseWith")
            {
                // Only English and Russian are captioned. English goes through ShowTextOutput and
                // Russian through ShowTranslation.
                if (variables.Language == "English")
                {
                    textOutput.ShowTextOutput(variables.ItemsUsedText + " long item");
                }
                else if (variables.Language == "Russian")
                {
                    textOutput.ShowTranslation(variables.ItemsUsedText + " на длинный предмет");
                }
            }
        }
        else
        {
            if (variables.Act == "Examine")
            {
                textOutput.ShowTextOutput("Examine the welding machine");
            }
            else if (variables.Act == "Use")
            {
                textOutput.ShowTextOutput("Use the welding machine");
            }
            else if (variables.Act == "Take")
            {
                textOutput.ShowTextOutput("Take the welding machine");
            }
            else if (variables.Act == "OpenClose")
            {
                textOutput.ShowTextOutput("Close the welding machine");
            }
            else if (variables.Act == "UseWith")
            {
                if (variables.Language == "English")
                {
                    textOutput.ShowTextOutput(variables.ItemsUsedText + " welding machine");
                }
                else if (variables.Language == "Russian")
                {
                    textOutput.ShowTranslation(variables.ItemsUsedText + " на сварочный аппарат");
                }
            }
        }

    }

    /// <summary>
    /// Unity calls this on a mouse press over the collider. Each action first applies the darkness
    /// test, then gives the lit reply. ActionsReset at the end runs whichever branch was taken.
    /// </summary>
    public void OnMouseDown()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventoryPanel = GameObject.Find("Inventory");
        GameObject commonSounds = GameObject.Find("Common_Sounds");
        GlobalVariables variables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript container = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textOutput = getObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript booleans = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript genericPhrase = areaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript audio = commonSounds.GetComponent<DefineAllAudioScript>();
        InventoryActions actions = inventoryPanel.GetComponent<InventoryActions>();
        InventoryVisual visual = inventoryPanel.GetComponent<InventoryVisual>();

        CheckGymAchievementsScript checkGymAchievements = areaContainer.GetComponent<CheckGymAchievementsScript>();
        if (variables.Act == "Examine")
        {
            if (!booleans.HaveLightSource() && !booleans.CheckStoryElements("ReactorFixed"))
            {
                textOutput.ShowTextOutput("I can't see... some kind of tool I think");
                audio.PlayVoiceover("vcoInteract__EngineeringBay_I_cant_see_some_kind_of_tool_I_think");
            }
            else
            {
                textOutput.ShowTextOutput("It's a welding machine");
                audio.PlayVoiceover("vcoInteract__EngineeringBay_Its_a_welding_machine");
            }

        }
        else if (variables.Act == "Use")
        {
            if (!booleans.HaveLightSource() && !booleans.CheckStoryElements("ReactorFixed"))
            {
                textOutput.ShowTextOutput("How I can use it, if I don't know what it is?");
                audio.PlayVoiceover("vcoInteract__EngineeringBay_How_I_can_use_it_if_I_dont_know_what_it_is");
            }
            else
            {
                textOutput.ShowTextOutput("I need to take it first");
                audio.PlayVoiceover("vcoInteract__EngineeringBay_I_need_to_take_it_first");
            }

        }
        else if (variables.Act == "Take")
        {
            // The take order is: refused in the dark, then regular inventory without the
            // spacesuit, then suit if there is room, else a refusal.
            if (!booleans.HaveLightSource() && !booleans.CheckStoryElements("ReactorFixed"))
            {
                textOutput.ShowTextOutput("I don't touch what I can't see!");
                audio.PlayVoiceover("vcoInteract__EngineeringBay_I_dont_touch_what_I_cant_see");
            }
            else if (!booleans.CheckStoryElements("SpacesuitOn"))
            {
                audio.PlayVoiceover("vcoInteract__EngineeringBay_Such_tool_might_be_useful");
                Invoke("VcoInteract__EngineeringBay_Such_tool_might_be_useful_MediaEnded", 1.5f);

                Invoke("LanceTaken", 0.1f);
                actions.AddItemToInventory("itm_lance");
                visual.RefreshInventory();
                // The dark image, the lit image and objEngineeringBayLance are all deactivated, so
                // the lance is gone from the room in either lighting.
                getObject.GetObjectRoom("areaEngineeringBay", "imgEngineeringBay_Dark_Lance").SetActive(false);
                getObject.GetObjectRoom("areaEngineeringBay", "imgEngineeringBay_Light_Lance").SetActive(false);
                getObject.GetObjectRoom("areaEngineeringBay", "objEngineeringBayLance").SetActive(false);
                // TookLance records the pickup in the shared story flags.
                variables.StoryElements.Add("TookLance");
            }
            else if (variables.suit_inventory < 2)
            {
                // Only this branch sets started on the voiceover's own script before playing it.
                // It also schedules the tool sound at 0.5 s rather than 1.5 s.
                VcoInteract__EngineeringBay_Such_tool_might_be_usefulScript checkVoice = audio.GetSoundOrVoice("vcoInteract__EngineeringBay_Such_tool_might_be_useful").GetComponent<VcoInteract__EngineeringBay_Such_tool_might_be_usefulScript>();
                checkVoice.started = true;
                audio.PlayVoiceover("vcoInteract__EngineeringBay_Such_tool_might_be_useful");
                Invoke("VcoInteract__EngineeringBay_Such_tool_might_be_useful_MediaEnded", 0.5f);
                Invoke("LanceTaken", 0.1f);
                actions.AddItemToSuit("itm_lance");
                visual.RefreshInventory();
                getObject.GetObjectRoom("areaEngineeringBay", "imgEngineeringBay_Dark_Lance").SetActive(false);
                getObject.GetObjectRoom("areaEngineeringBay", "imgEngineeringBay_Light_Lance").SetActive(false);
                getObject.GetObjectRoom("areaEngineeringBay", "objEngineeringBayLance").SetActive(false);
                variables.StoryElements.Add("TookLance");
            }
            else
            {
                textOutput.ShowTextOutput("It won't fit into the remaining space");
                audio.PlayVoiceover("vcoInteract__EngineeringBay_It_wont_fit_into_the_remaining_space");
            }

        }
        else if (variables.Act == "OpenClose")
        {
            if (!booleans.HaveLightSource() && !booleans.CheckStoryElements("ReactorFixed"))
            {
                textOutput.ShowTextOutput("I don't see anything I can open");
                audio.PlayVoiceover("vcoInteract__EngineeringBay_I_dont_see_anything_I_can_open");
            }
            else
            {
                // When lit, this reply has text but no voiceover.
                textOutput.ShowTextOutput("How exactly?");
            }

        }
        else if (variables.Act == "UseWith")
        {
            // The used item is read, but the reply depends only on light: the lance must be picked
            // up before anything is used on it.
            actions.GetUsedItem();
            if (!booleans.HaveLightSource() && !booleans.CheckStoryElements("ReactorFixed"))
            {
                textOutput.ShowTextOutput("Not in this blackness");
                audio.PlayVoiceover("vcoInteract__EngineeringBay_Not_in_this_blackness");

            }
            else
            {
                textOutput.ShowTextOutput("I can try, after I pick it up");
                audio.PlayVoiceover("vcoInteract__EngineeringBay_I_can_try_after_I_pick_it_up");
            }
        }

        visual.ActionsReset();
    }

    /// <summary>
    /// Plays the tool sound scheduled by both take branches. It does nothing else.
    /// </summary>
    public void VcoInteract__EngineeringBay_Such_tool_might_be_useful_MediaEnded()
    {
        GameObject commonSounds = GameObject.Find("Common_Sounds");
        DefineAllAudioScript audio = commonSounds.GetComponent<DefineAllAudioScript>();
        GameObject areaContainer = GameObject.Find("areaContainer");
        GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript>();
        AreaContainerScript container = areaContainer.GetComponent<AreaContainerScript>();
        audio.PlaySoundOrVoice("sndEngineeringBayLance");
    }

    /// <summary>
    /// The delayed take caption, shown 0.1 s after either successful take branch.
    /// </summary>
    public void LanceTaken()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables variables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript container = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript textOutput = getObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        textOutput.ShowTextOutput("Such tool might be useful!");
    }
}
