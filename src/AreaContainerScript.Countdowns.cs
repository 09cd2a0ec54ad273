/*
 * Advances two story countdowns that are kept as numbered story-element strings, and tests one of
 * them. Each update call scans suffixes 0 to 30 and replaces a present element ending in N with
 * the same name ending in N minus 1, so one call moves a counter one step. When the self-destruct
 * counter reaches 0, the game leaves the main area for a language-specific death area, frees the
 * cursor and plays a voiceover. When the Rupa counter reaches 0, it is replaced by RupaIsDead.
 * CheckAgreedSaveRupa reports whether the Rupa counter is at a step from 1 to 7.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class AreaContainerScript : MonoBehaviour
{
    /// <summary>
    /// Scanning upward keeps the decrement to one step per call. At i=5, SelfDestructRemaining5
    /// becomes SelfDestructRemaining4, and because i then moves on to 6, the new element is not
    /// seen again. Only suffixes 0 to 30 are scanned, so a higher count is left unchanged. A
    /// counter already at 0 becomes SelfDestructRemaining-1.
    /// </summary>
    public void UpdateSelfDestructTransitions()
    {
        // Every lookup runs again on each call, so the scene must contain objects with exactly
        // these names. GameObject.Find returns null for a missing name, and the GetComponent calls
        // below would then throw.
        GameObject AreaContainer = GameObject.Find("areaContainer");
        GameObject Inventory = GameObject.Find("Inventory");
        GameObject CommonSounds = GameObject.Find("Common_Sounds");

        GlobalVariables GlobalVariablesScript = AreaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerScript = AreaContainer.GetComponent<AreaContainerScript>();

        GetObjectScript GetObjectScript = AreaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        BooleansScript BooleansScript = AreaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript GenericPhraseScript = AreaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript DefineAllAudioScript = CommonSounds.GetComponent<DefineAllAudioScript>();

        InventoryVisual InventoryVisualScript = Inventory.GetComponent<InventoryVisual>();
        InventoryActions InventoryActionScript = Inventory.GetComponent<InventoryActions>();

        for (int i = 0; i < 31; i++)
        {
            string CheckToRemove = "SelfDestructRemaining" + i.ToString();
            if (BooleansScript.CheckStoryElements(CheckToRemove))
            {
                //Remove the story element
                int j = i - 1;
                string ToAdd = "SelfDestructRemaining" + j.ToString();

                // Removing before adding leaves one element for this counter. For example,
                // SelfDestructRemaining1 is replaced by SelfDestructRemaining0, which the check
                // below then finds during the same call.
                GlobalVariablesScript.StoryElements.Remove(CheckToRemove);
                GlobalVariablesScript.StoryElements.Add(ToAdd);

                // This check runs only after a match, so the death sequence runs on the call that
                // moves the counter from 1 to 0. A counter that was already at 0 is first turned
                // into -1 at i=0 and does not trigger it.
                if (BooleansScript.CheckStoryElements("SelfDestructRemaining0"))
                {
                    // Hides the main play area before any death area is shown.
                    AreaContainerScript.DeactivateArea("areaMain");
                    if (GlobalVariablesScript.Language != "Russian")
                    {
                        AreaContainerScript.ActivateArea("areaDeath");
                    }
                    // Unlocks and shows the pointer so it can be used on the death area.
                    Cursor.lockState = CursorLockMode.None;
                    Cursor.visible = true;
                    // Only English and Russian have death screens. For any other Language value,
                    // only the English death area above is shown, with no death screen in it.
                    if (GlobalVariablesScript.Language == "English")
                    {
                        AreaContainerScript.ActivateArea("areaDeath");
                        AreaContainerScript.ActivateArea("areaDeathScreen19");
                        DefineAllAudioScript.PlayVoiceover("vcoScreen19");
                    }
                    else if (GlobalVariablesScript.Language == "Russian")
                    {
                        AreaContainerScript.ActivateArea("areaDeathRUS");
                        AreaContainerScript.ActivateArea("areaDeathScreen19RUS");
                        DefineAllAudioScript.PlayVoiceover("vcoScreen19RUS");
                    }

                }
            }
        }
    }

    /// <summary>
    /// Applies the same one-step-per-call decrement to AgreedSaveRupa elements with suffixes 0 to
    /// 30. Instead of ending the game, reaching 0 swaps the counter for the RupaIsDead element.
    /// </summary>
    public void UpdateRupaTransitions()
    {
        GameObject AreaContainer = GameObject.Find("areaContainer");
        GameObject Inventory = GameObject.Find("Inventory");
        GameObject CommonSounds = GameObject.Find("Common_Sounds");

        GlobalVariables GlobalVariablesScript = AreaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerScript = AreaContainer.GetComponent<AreaContainerScript>();

        GetObjectScript GetObjectScript = AreaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        BooleansScript BooleansScript = AreaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript GenericPhraseScript = AreaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript DefineAllAudioScript = CommonSounds.GetComponent<DefineAllAudioScript>();

        InventoryVisual InventoryVisualScript = Inventory.GetComponent<InventoryVisual>();
        InventoryActions InventoryActionScript = Inventory.GetComponent<InventoryActions>();

        for (int i = 0; i < 31; i++)
        {
            string CheckToRemove = "AgreedSaveRupa" + i.ToString();
            if (BooleansScript.CheckStoryElements(CheckToRemove))
            {
                //Remove the story element
                int j = i - 1;
                string ToAdd = "AgreedSaveRupa" + j.ToString();

                GlobalVariablesScript.StoryElements.Remove(CheckToRemove);
                GlobalVariablesScript.StoryElements.Add(ToAdd);
                // Logs the new step name after each decrement.
                Debug.Log(ToAdd);
            }
            // This runs on every pass of the loop, not only after a match. RupaIsDead is added
            // when the count reaches 0, and the 0 is removed, so this fires once.
            if (BooleansScript.CheckStoryElements("AgreedSaveRupa0"))
            {
                // Trace: with AgreedSaveRupa1 present, pass i=1 turns it into AgreedSaveRupa0, and
                // this same pass then swaps that for RupaIsDead.
                GlobalVariablesScript.StoryElements.Remove("AgreedSaveRupa0");
                GlobalVariablesScript.StoryElements.Add("RupaIsDead");
            }
        }

    }

    /// <summary>
    /// Returns true while the Rupa counter is at any step from 1 to 7. A count of 0 or above 7,
    /// RupaIsDead, or no counter at all gives false. It reads the story elements and does not
    /// change them.
    /// </summary>
    public bool CheckAgreedSaveRupa()
    {

        GameObject AreaContainer = GameObject.Find("areaContainer");
        GameObject Inventory = GameObject.Find("Inventory");
        GameObject CommonSounds = GameObject.Find("Common_Sounds");

        GlobalVariables GlobalVariablesScript = AreaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerScript = AreaContainer.GetComponent<AreaContainerScript>();

        GetObjectScript GetObjectScript = AreaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdateScript = GetObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        BooleansScript BooleansScript = AreaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript GenericPhraseScript = AreaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript DefineAllAudioScript = CommonSounds.GetComponent<DefineAllAudioScript>();

        InventoryVisual InventoryVisualScript = Inventory.GetComponent<InventoryVisual>();
        InventoryActions InventoryActionScript = Inventory.GetComponent<InventoryActions>();
        // Logs on every call. The "Check works" message below is logged only when the result is
        // true.
        Debug.Log("Check invoked");
        bool success = false;
        // Each step from 7 down to 1 is tested by its exact name, and || stops at the first
        // element found.
        if (BooleansScript.CheckStoryElements("AgreedSaveRupa7") ||
            BooleansScript.CheckStoryElements("AgreedSaveRupa6") ||
            BooleansScript.CheckStoryElements("AgreedSaveRupa5") ||
            BooleansScript.CheckStoryElements("AgreedSaveRupa4") ||
            BooleansScript.CheckStoryElements("AgreedSaveRupa3") ||
            BooleansScript.CheckStoryElements("AgreedSaveRupa2") ||
            BooleansScript.CheckStoryElements("AgreedSaveRupa1"))
        {
            Debug.Log("Check works");
            success = true;
        }
        return success;
    }
}
