/*
 * Provides the hover text and click responses for the rat in the lab. The wording switches from a
 * scary rat to the android rat once ReadAlexandrasBook is set. Hover uses the same five Act cases
 * and the same English and Russian split as the other lab objects. Most click responses pair a
 * text line with a voiceover clip. Only Take after the book changes state: it starts the
 * cat-breaks-mouse video and adds BrokeAndroidRat, and MovCatBreaksMouseScript later reloads the
 * lab, which hides the rat.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Video;

public class ObjNeoPhysicsAndroidRatScript : MonoBehaviour
{
    public void OnMouseOver()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");

        GlobalVariables globalVariablesInstance = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerScriptInstance = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObjectScriptInstance = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdateScriptInstanceText = GetObjectScriptInstance.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript BooleansScriptInstance = areaContainer.GetComponent<BooleansScript>();

        // An Act outside these five strings shows no hover text.
        if (globalVariablesInstance.Act == "Examine")
        {
            if (!BooleansScriptInstance.CheckStoryElements("ReadAlexandrasBook"))
            {
                TextUpdateScriptInstanceText.ShowTextOutput("Examine the rat");
            }
            else
            {
                TextUpdateScriptInstanceText.ShowTextOutput("Examine the android rat");
            }
        }
        else if (globalVariablesInstance.Act == "Use")
        {
            if (!BooleansScriptInstance.CheckStoryElements("ReadAlexandrasBook"))
            {
                TextUpdateScriptInstanceText.ShowTextOutput("Use the rat");
            }
            else
            {
                TextUpdateScriptInstanceText.ShowTextOutput("Use the android rat");
            }
        }
        else if (globalVariablesInstance.Act == "Take")
        {
            if (!BooleansScriptInstance.CheckStoryElements("ReadAlexandrasBook"))
            {
                TextUpdateScriptInstanceText.ShowTextOutput("Take the rat");
            }
            else
            {
                TextUpdateScriptInstanceText.ShowTextOutput("Take the android rat");
            }
        }
        else if (globalVariablesInstance.Act == "OpenClose")
        {
            if (!BooleansScriptInstance.CheckStoryElements("ReadAlexandrasBook"))
            {
                TextUpdateScriptInstanceText.ShowTextOutput("Open the rat");
            }
            else
            {
                TextUpdateScriptInstanceText.ShowTextOutput("Open the android rat");
            }
        }
        else if (globalVariablesInstance.Act == "UseWith")
        {
            if (!BooleansScriptInstance.CheckStoryElements("ReadAlexandrasBook"))
            {
                // Only English and Russian produce UseWith text; any other Language shows nothing.
                if (globalVariablesInstance.Language == "English")
                {
                    TextUpdateScriptInstanceText.ShowTextOutput(globalVariablesInstance.ItemsUsedText + " the rat");
                }
                else if (globalVariablesInstance.Language == "Russian")
                {
                    TextUpdateScriptInstanceText.ShowTranslation(globalVariablesInstance.ItemsUsedText + " на крысу");
                }
            }
            else
            {
                if (globalVariablesInstance.Language == "English")
                {
                    TextUpdateScriptInstanceText.ShowTextOutput(globalVariablesInstance.ItemsUsedText + " the android rat");
                }
                else if (globalVariablesInstance.Language == "Russian")
                {
                    TextUpdateScriptInstanceText.ShowTranslation(globalVariablesInstance.ItemsUsedText + " на андроид-крысу");
                }
            }
        }
    }

    public void OnMouseDown()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Inventory = GameObject.Find("Inventory");
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");

        GlobalVariables globalVariablesInstance = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainerScriptInstance = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObjectScriptInstance = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdateScriptInstanceText = GetObjectScriptInstance.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript BooleansScriptInstance = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript GenericPhraseScriptInstance = areaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript DefineAllAudioScriptInstance = Common_Sounds.GetComponent<DefineAllAudioScript>();
        InventoryActions InventoryActionsScriptInstance = Inventory.GetComponent<InventoryActions>();
        InventoryVisual InventoryVisualScriptInstance = Inventory.GetComponent<InventoryVisual>();

        // The clip names passed to PlayVoiceover are looked up in DefineAllAudioScript, so they
        // must match its entries exactly.
        if (globalVariablesInstance.Act == "Examine")
        {
            if (!BooleansScriptInstance.CheckStoryElements("ReadAlexandrasBook"))
            {
                TextUpdateScriptInstanceText.ShowTextOutput("Quite scary looking robot rat");
                DefineAllAudioScriptInstance.PlayVoiceover("RUSvco_Interact_NeoPhysicsLab_Quite_scary_looking_robot_rat");
            }
            else
            {
                TextUpdateScriptInstanceText.ShowTextOutput("I guess that's the android rat I read about... just a toy");
                DefineAllAudioScriptInstance.PlayVoiceover("RUSvco_Interact_NeoPhysicsLab_I_guess_that_s_the_android_rat_I_read_about_just_a_toy");
            }
        }
        else if (globalVariablesInstance.Act == "Use")
        {
            if (!BooleansScriptInstance.CheckStoryElements("ReadAlexandrasBook"))
            {
                TextUpdateScriptInstanceText.ShowTextOutput("Quite a scary look!");
                DefineAllAudioScriptInstance.PlayVoiceover("vco_Interact_NeoPhysicsLab_I_guess_that_s_the_android_rat_I_read_about_just_a_toy");
            }
            else
            {
                TextUpdateScriptInstanceText.ShowTextOutput("It's just a toy");
                DefineAllAudioScriptInstance.PlayVoiceover("RUSvco_Interact_NeoPhysicsLab_It_s_just_a_toy");
            }
        }
        else if (globalVariablesInstance.Act == "Take")
        {
            if (!BooleansScriptInstance.CheckStoryElements("ReadAlexandrasBook"))
            {
                TextUpdateScriptInstanceText.ShowTextOutput("What? No way!");
                DefineAllAudioScriptInstance.PlayVoiceover("RUSvco_Interact_NeoPhysicsLab_What__No_way_");
            }
            else
            {
                // The main area is swapped for the video area before the video starts.
                // MovCatBreaksMouseScriptEnded swaps them back after its 4 second timer and calls
                // LoadMe.
                AreaContainerScriptInstance.DeactivateArea("areaMain");
                AreaContainerScriptInstance.ActivateArea("areaVideo");
                MovCatBreaksMouseScript MovCatBreaksMouseScriptInstance = AreaContainerScriptInstance.GetVideo("movCatBreaksMouse").GetComponent<MovCatBreaksMouseScript>();
                // started must be true before playback, because the video's end handler does
                // nothing without it.
                MovCatBreaksMouseScriptInstance.started = true;
                AreaContainerScriptInstance.PlayVideo("movCatBreaksMouse");
                // When LoadMe runs after the video, it deactivates both rat objects because of
                // this flag. An inactive object receives no OnMouseDown, so the Take branch is not
                // reached again from this room.
                globalVariablesInstance.StoryElements.Add("BrokeAndroidRat");
            }
        }
        else if (globalVariablesInstance.Act == "OpenClose")
        {
            if (!BooleansScriptInstance.CheckStoryElements("ReadAlexandrasBook"))
            {
                // This branch shows text only; it plays no voiceover.
                TextUpdateScriptInstanceText.ShowTextOutput("No way!");
            }
            else
            {
                TextUpdateScriptInstanceText.ShowTextOutput("It might have some usable parts, but I need to take it first");
                DefineAllAudioScriptInstance.PlayVoiceover("RUSvco_Interact_NeoPhysicsLab_It_might_have_some_usable_parts_but_I_need_to_take_it_first");
            }
        }
        else if (globalVariablesInstance.Act == "UseWith")
        {
            if (!BooleansScriptInstance.CheckStoryElements("ReadAlexandrasBook"))
            {
                TextUpdateScriptInstanceText.ShowTextOutput("No, I am not touching it!");
                DefineAllAudioScriptInstance.PlayVoiceover("vco_Interact_NeoPhysicsLab_No_I_am_not_touching_it_");
            }
            else
            {
                TextUpdateScriptInstanceText.ShowTextOutput("I need to take it first");
                DefineAllAudioScriptInstance.PlayVoiceover("vcoRepeated_I need to take it first");
            }
        }
    }
}
