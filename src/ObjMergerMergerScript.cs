/*
 * Drives a clickable crafting machine in a point-and-click scene. Hovering shows an action label,
 * and clicking acts on the current verb held in GlobalVariables.Act. Materials are not stored in
 * this component: each one placed inside is recorded as a "Merger..." string in
 * GlVar.StoryElements, and Use checks those flags against five fixed recipes that each also need a
 * "LearnedToCraft..." flag. A matching recipe consumes its flags, locks and hides the cursor, and
 * starts a chain of Invoke calls by method name: a sound callback at 2.5 s, a text callback 0.1 s
 * after that, and a final callback 4.5 s later that adds the product to the inventory and frees
 * the cursor. Every handler looks up its collaborators afresh through GameObject.Find and
 * GetComponent, so nothing is cached between calls.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.XR;
using UnityEngine.Animations;
using Cursor = UnityEngine.Cursor;
/// <summary>
/// Declares no fields, so the Merger's contents exist only as entries in GlVar.StoryElements, which
/// live on the "areaContainer" object and outlast this component's calls.
/// </summary>
public class ObjMergerMergerScript : MonoBehaviour
{
    /// <summary>
    /// Unity calls this every frame while the pointer is over this object's collider, so the label
    /// is rewritten for as long as the hover lasts. Only the verb in GlVar.Act picks the text. No
    /// material flag is consulted, so the label is the same whether the Merger is empty or full. An
    /// Act value outside the five handled ones leaves the label untouched.
    /// </summary>
    public void OnMouseOver()
    {
        // The scene must contain an object named exactly "areaContainer". GameObject.Find returns
        // null otherwise, and the GetComponent call on the next line then throws a
        // NullReferenceException.
        GameObject AreaContainer = GameObject.Find("areaContainer");
        GlobalVariables GlVar = AreaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript ACScip = AreaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObjSciprt = AreaContainer.GetComponent<GetObjectScript>();
        // The output label is reached by name through GetObjectScript.GetUIObject and then its
        // TextUpdateScript; every text shown by this class goes through that component.
        TextUpdateScript TextUpdater = GetObjSciprt.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript BoolScript = AreaContainer.GetComponent<BooleansScript>();
        // Act is compared as an exact, case-sensitive string. The five values tested here are the
        // same five OnMouseDown handles, so a new verb has to be added in both methods.
        if (GlVar.Act == "Examine")
        {
            TextUpdater.ShowTextOutput("Examine the Merger");
        }
        else if (GlVar.Act == "Use")
        {
            TextUpdater.ShowTextOutput("Use the Merger");
        }
        else if (GlVar.Act == "Take")
        {
            TextUpdater.ShowTextOutput("Take back materials from Merger");
        }
        else if (GlVar.Act == "OpenClose")
        {
            TextUpdater.ShowTextOutput("Open the Merger");
        }
        else if (GlVar.Act == "UseWith")
        {
            // UseWith is the only verb with a localized branch. English appends " the Merger" to
            // ItemsUsedText with a leading space. Any Language value other than the two handled
            // ones writes no label at all.
            if (GlVar.Language == "English")
            {
                TextUpdater.ShowTextOutput(GlVar.ItemsUsedText + " the Merger");
            }
            else if (GlVar.Language == "Russian")
            {
                // The Russian text goes through ShowTranslation rather than ShowTextOutput. No
                // space is inserted between ItemsUsedText and the appended words, so any separator
                // has to come from ItemsUsedText itself.
                TextUpdater.ShowTranslation(GlVar.ItemsUsedText + "на Соеденитель");
            }
        }
    }

    /// <summary>
    /// Unity calls this once per mouse press on this object's collider. It resolves the same
    /// collaborators as OnMouseOver plus the inventory and audio objects, then branches on
    /// GlVar.Act. Examine and OpenClose only speak, Use tries to craft, Take empties the Merger
    /// into the inventory, and UseWith moves the selected item into it.
    /// </summary>
    public void OnMouseDown()
    {
        // All three objects are found by exact name on every click. A missing "Inventory" or
        // "Common_Sounds" object makes the matching GetComponent call throw before any branch
        // runs, even for verbs that never touch them.
        GameObject AreaContainer = GameObject.Find("areaContainer");
        GameObject InventoryDisplay = GameObject.Find("Inventory");
        GameObject VoiceOversAudios = GameObject.Find("Common_Sounds");

        GlobalVariables GlVar = AreaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript ACScip = AreaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObjSciprt = AreaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdater = GetObjSciprt.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript BoolScript = AreaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript GenericPhraseScript = AreaContainer.GetComponent<GenericPhraseScript>();

        // Voiceovers and sound effects are requested by string key. Each key must match an entry
        // known to DefineAllAudioScript, and a mismatch can only show up at run time.
        DefineAllAudioScript DefineAudio = VoiceOversAudios.GetComponent<DefineAllAudioScript>();

        // InventoryActions changes the item list and InventoryVisual redraws it. Every add or
        // remove in this class is followed by RefreshInventory and then ActionsReset on the visual
        // side.
        InventoryActions InvAct = InventoryDisplay.GetComponent<InventoryActions>();
        InventoryVisual InvVis = InventoryDisplay.GetComponent<InventoryVisual>();


        if (GlVar.Act == "Examine")
        {
            // Examine only speaks; it reads and changes no story flags.
            TextUpdater.ShowTextOutput("It's called Merger. It's supposed to create wondorous items from basic materials.");
            
            DefineAudio.PlayVoiceover("vcoInteract__Merger_Its_called_Merger_Its_supposed_to_create_wondrous_items_from_basic_materials");
        }
        else if (GlVar.Act == "Use")
        {
            // This empty check lists all nine material flags. A new material must be added here,
            // to the Take branch, to every recipe condition below and to UseWith; otherwise a
            // recipe could fire with that material also inside. Each recipe below pins all nine
            // flags as either required or required-absent, and no two recipes share the same set,
            // so at most one branch can match.
            if (BoolScript.CheckStoryElements("MergerCopper")==false
                && BoolScript.CheckStoryElements("MergerSteel") == false
                && BoolScript.CheckStoryElements("MergerPlastic") == false
                && BoolScript.CheckStoryElements("MergerPostrium") == false
                && BoolScript.CheckStoryElements("MergerXenride") == false
                && BoolScript.CheckStoryElements("MergerCantronite") == false
                && BoolScript.CheckStoryElements("MergerVarazium") == false
                && BoolScript.CheckStoryElements("MergerLight") == false
                && BoolScript.CheckStoryElements("MergerAntrite") == false)
            {
                // Reached only when none of the nine material flags is set.
                TextUpdater.ShowTextOutput("The Merger can't produce anything before I put materials inside");
               
                DefineAudio.PlayVoiceover("vcoInteract__Merger_The_Merger_cant_produce_anything_before_I_put_materials_inside");

            }
            else if (BoolScript.CheckStoryElements("MergerCopper") 
                && BoolScript.CheckStoryElements("MergerSteel") 
                && BoolScript.CheckStoryElements("MergerPlastic") 
                && BoolScript.CheckStoryElements("MergerPostrium") 
                && BoolScript.CheckStoryElements("MergerXenride") == false
                && BoolScript.CheckStoryElements("LearnedToCraftQuantronicCore")
                && BoolScript.CheckStoryElements("MergerCantronite") == false
                && BoolScript.CheckStoryElements("MergerVarazium") == false
                && BoolScript.CheckStoryElements("MergerLight") == false
                && BoolScript.CheckStoryElements("MergerAntrite") == false)
            {
                // Recipe one needs exactly copper, steel, plastic and postrium, plus
                // LearnedToCraftQuantronicCore. The cursor is locked and hidden here and stays
                // that way until the chain started below ends: 2.5 s to the sound callback, then
                // 4.5 s more to the item callback, about 7 s in all.
                Cursor.lockState = CursorLockMode.Locked;
                Cursor.visible = false;

                // Only the four required flags are removed. Every other material was required
                // absent, so the Merger is empty afterwards. The LearnedToCraft flag stays set, so
                // the recipe can run again if the same four materials are placed inside again.
                GlVar.StoryElements.Remove("MergerCopper");
                GlVar.StoryElements.Remove("MergerSteel");
                GlVar.StoryElements.Remove("MergerPlastic");
                GlVar.StoryElements.Remove("MergerPostrium");

               
                DefineAudio.PlaySoundOrVoice("sndMerger_auto_manufacture_large_machine_01");

                // Invoke finds the method by its string name on this component, so renaming the
                // callback breaks the chain without a compile error. The 2.5 s delay is a fixed
                // literal, not read from the clip's length.
                Invoke("SndMerger_auto_manufacture_large_machine_01_MediaEnded", 2.5f);
            }
            else if (BoolScript.CheckStoryElements("MergerCopper")
                && BoolScript.CheckStoryElements("MergerSteel")
                && BoolScript.CheckStoryElements("MergerPlastic") == false
                && BoolScript.CheckStoryElements("MergerPostrium") == false
                && BoolScript.CheckStoryElements("MergerCantronite") == false
                && BoolScript.CheckStoryElements("MergerVarazium") == false
                && BoolScript.CheckStoryElements("MergerLight") == false
                && BoolScript.CheckStoryElements("MergerAntrite") == false
                && BoolScript.CheckStoryElements("MergerXenride")
                && BoolScript.CheckStoryElements("LearnedToCraftSkeletonKey"))
            {
                // Recipe two needs exactly copper, steel and xenride, plus
                // LearnedToCraftSkeletonKey. Plastic and postrium must be absent, which keeps this
                // set distinct from recipe one.
                Cursor.lockState = CursorLockMode.Locked;
                Cursor.visible = false;

                // As with every recipe, removing just the required flags leaves all nine material
                // flags cleared.
                GlVar.StoryElements.Remove("MergerCopper");
                GlVar.StoryElements.Remove("MergerSteel");
                GlVar.StoryElements.Remove("MergerXenride");

                
                DefineAudio.PlaySoundOrVoice("sndMerger_auto_manufacture_large_machine_02");

                // Starts the skeleton key chain.
                // SndMerger_auto_manufacture_large_machine_02_MediaEnded runs after 2.5 s and
                // schedules KeyTaken and the final inventory step.
                Invoke("SndMerger_auto_manufacture_large_machine_02_MediaEnded", 2.5f);
            }
            else if (BoolScript.CheckStoryElements("MergerCopper")
                && BoolScript.CheckStoryElements("MergerSteel")
                && BoolScript.CheckStoryElements("MergerPlastic") == false
                && BoolScript.CheckStoryElements("MergerPostrium") == false
                && BoolScript.CheckStoryElements("MergerXenride") == false
                && BoolScript.CheckStoryElements("LearnedToCraftMirrorAlloys")
                && BoolScript.CheckStoryElements("MergerCantronite")
                && BoolScript.CheckStoryElements("MergerVarazium") == false
                && BoolScript.CheckStoryElements("MergerLight") == false
                && BoolScript.CheckStoryElements("MergerAntrite") == false)
            {
                // Recipe three needs exactly copper, steel and cantronite, plus
                // LearnedToCraftMirrorAlloys. It shares copper and steel with recipes one and two
                // but differs in the remaining materials, so the three never overlap.
                Cursor.lockState = CursorLockMode.Locked;
                Cursor.visible = false;

                GlVar.StoryElements.Remove("MergerCopper");
                GlVar.StoryElements.Remove("MergerSteel");
                GlVar.StoryElements.Remove("MergerCantronite");


               
                DefineAudio.PlaySoundOrVoice("sndMerger_auto_manufacture_large_machine_03");

                // Starts the mirror alloy chain at
                // SndMerger_auto_manufacture_large_machine_03_MediaEnded after 2.5 s.
                Invoke("SndMerger_auto_manufacture_large_machine_03_MediaEnded", 2.5f);
            }
            else if (BoolScript.CheckStoryElements("MergerCopper") == false
                && BoolScript.CheckStoryElements("MergerSteel") == false
                && BoolScript.CheckStoryElements("MergerPlastic")
                && BoolScript.CheckStoryElements("MergerPostrium") == false
                && BoolScript.CheckStoryElements("MergerXenride") == false
                && BoolScript.CheckStoryElements("LearnedToCraftAntimatterContainer")
                && BoolScript.CheckStoryElements("MergerCantronite") == false
                && BoolScript.CheckStoryElements("MergerVarazium")
                && BoolScript.CheckStoryElements("MergerLight")
                && BoolScript.CheckStoryElements("MergerAntrite") == false)
            {
                // Recipe four needs exactly plastic, varazium and stored light, plus
                // LearnedToCraftAntimatterContainer. It is the only recipe that requires both
                // copper and steel to be absent.
                Cursor.lockState = CursorLockMode.Locked;
                Cursor.visible = false;

                GlVar.StoryElements.Remove("MergerPlastic");
                GlVar.StoryElements.Remove("MergerVarazium");
                GlVar.StoryElements.Remove("MergerLight");
               
                DefineAudio.PlaySoundOrVoice("sndMerger_auto_manufacture_large_machine_04");

                // Starts the antimatter container chain after 2.5 s.
                Invoke("SndMerger_auto_manufacture_large_machine_04_MediaEnded", 2.5f);
            }
            else if (BoolScript.CheckStoryElements("MergerCopper")==false
                && BoolScript.CheckStoryElements("MergerSteel")
                && BoolScript.CheckStoryElements("MergerPlastic")
                && BoolScript.CheckStoryElements("MergerPostrium") ==false
                && BoolScript.CheckStoryElements("MergerXenride") == false
                && BoolScript.CheckStoryElements("LearnedToCraftWallCuttingLaser")
                && BoolScript.CheckStoryElements("MergerCantronite") == false
                && BoolScript.CheckStoryElements("MergerVarazium") == false
                && BoolScript.CheckStoryElements("MergerLight") == false
                && BoolScript.CheckStoryElements("MergerAntrite"))
            {
                // Recipe five needs exactly steel, plastic and antrite, plus
                // LearnedToCraftWallCuttingLaser. For example, with steel, plastic and antrite
                // inside but no LearnedToCraftWallCuttingLaser flag, every recipe condition fails
                // and the click falls through to the missing-materials message below.
                Cursor.lockState = CursorLockMode.Locked;
                Cursor.visible = false;

                GlVar.StoryElements.Remove("MergerPlastic");
                GlVar.StoryElements.Remove("MergerSteel");
                GlVar.StoryElements.Remove("MergerAntrite");
  
                DefineAudio.PlaySoundOrVoice("sndMerger_auto_manufacture_large_machine_05");

                // Starts the wall-cutting laser chain after 2.5 s.
                Invoke("SndMerger_auto_manufacture_large_machine_05_MediaEnded", 2.5f);
            }
            else
            {
                // Reached for any non-empty combination that matches no recipe, including a
                // correct set whose LearnedToCraft flag is not yet set. Nothing is removed and the
                // cursor is not touched, so the player can still take the materials back.
                TextUpdater.ShowTextOutput("Either some materials are missing, or there is something not needed");
               
                DefineAudio.PlayVoiceover("vcoInteract__Merger_Either_some_materials_are_missing_or_there_is_something_not_needed");
            }
        }
        else if (GlVar.Act == "Take")
        {
            // Uses the same nine-flag empty check as Use and must list the same materials.
            if (BoolScript.CheckStoryElements("MergerCopper") == false
                && BoolScript.CheckStoryElements("MergerSteel") == false
                && BoolScript.CheckStoryElements("MergerPlastic") == false
                && BoolScript.CheckStoryElements("MergerPostrium") == false
                && BoolScript.CheckStoryElements("MergerXenride") == false
                && BoolScript.CheckStoryElements("MergerCantronite") == false
                && BoolScript.CheckStoryElements("MergerVarazium") == false
                && BoolScript.CheckStoryElements("MergerLight") == false
                && BoolScript.CheckStoryElements("MergerAntrite") == false)
            {
                TextUpdater.ShowTextOutput("There are no materials inside");
                
                DefineAudio.PlayVoiceover("vcoInteract_Merger_There_are_no_materials_inside");
            }
            else
            {
                // Each placed material is handed back by its own independent check, so any mix of
                // flags is emptied in one click. For copper, steel and plastic the matching
                // WarehouseTook flag is set again, which reverses what UseWith removes for those
                // three. The other six materials only lose their Merger flag.
                TextUpdater.ShowTextOutput("I'll take everything back!");
                
                DefineAudio.PlayVoiceover("vcoInteract_Merger_Ill_take_everything_back");

                // The inventory is refreshed and actions are reset after each returned item rather
                // than once at the end. With three materials inside, both calls run three times.
                if (BoolScript.CheckStoryElements("MergerCopper"))
                {
                    GlVar.StoryElements.Remove("MergerCopper");
                    GlVar.StoryElements.Add("WarehouseTookCopper");
                    InvAct.AddItemToInventory("itm_copper");
                    InvVis.RefreshInventory();
                    InvVis.ActionsReset();
                }
                if (BoolScript.CheckStoryElements("MergerSteel"))
                {
                    GlVar.StoryElements.Remove("MergerSteel");
                    GlVar.StoryElements.Add("WarehouseTookSteel");
                    InvAct.AddItemToInventory("itm_steel");
                    InvVis.RefreshInventory();
                    InvVis.ActionsReset();
                }
                if (BoolScript.CheckStoryElements("MergerPlastic"))
                {
                    GlVar.StoryElements.Remove("MergerPlastic");
                    GlVar.StoryElements.Add("WarehouseTookPlastic");
                    InvAct.AddItemToInventory("itm_plastic");
                    InvVis.RefreshInventory();
                    InvVis.ActionsReset();
                }
                if (BoolScript.CheckStoryElements("MergerPostrium"))
                {
                    GlVar.StoryElements.Remove("MergerPostrium");
                    InvAct.AddItemToInventory("itm_postrium");
                    InvVis.RefreshInventory();
                    InvVis.ActionsReset();
                }
                if (BoolScript.CheckStoryElements("MergerXenride"))
                {
                    GlVar.StoryElements.Remove("MergerXenride");
                    InvAct.AddItemToInventory("itm_xenride");
                    InvVis.RefreshInventory();
                    InvVis.ActionsReset();
                }
                if (BoolScript.CheckStoryElements("MergerVarazium"))
                {
                    GlVar.StoryElements.Remove("MergerVarazium");
                    InvAct.AddItemToInventory("itm_varazium");
                    InvVis.RefreshInventory();
                    InvVis.ActionsReset();
                }
                if (BoolScript.CheckStoryElements("MergerCantronite"))
                {
                    GlVar.StoryElements.Remove("MergerCantronite");
                    InvAct.AddItemToInventory("itm_cantronite");
                    InvVis.RefreshInventory();
                    InvVis.ActionsReset();
                }
                if (BoolScript.CheckStoryElements("MergerLight"))
                {
                    GlVar.StoryElements.Remove("MergerLight");
                    InvAct.AddItemToInventory("itm_stored_light");
                    InvVis.RefreshInventory();
                    InvVis.ActionsReset();
                }
                if (BoolScript.CheckStoryElements("MergerAntrite"))
                {
                    GlVar.StoryElements.Remove("MergerAntrite");
                    InvAct.AddItemToInventory("itm_antrite");
                    InvVis.RefreshInventory();
                    InvVis.ActionsReset();
                }

            }
        }
        else if (GlVar.Act == "OpenClose")
        {
            // OpenClose changes no state; it only shows a line and plays its voiceover.
            TextUpdater.ShowTextOutput("I don't want to risk breaking this miraclous device");
           
            DefineAudio.PlayVoiceover("vcoInteract__Merger_I_dont_want_to_risk_breaking_this_miraculous_device");
        }
        else if (GlVar.Act == "UseWith")
        {
            // GetUsedItem is called before Item_Used is read. Each branch below compares Item_Used
            // against an inventory id.
            InvAct.GetUsedItem();
            // Writes the used item id to the Unity console.
            Debug.Log(GlVar.Item_Used);
            // Each known material follows the same steps: set its Merger flag, show and speak a
            // line, remove the item from the inventory, lower GlVar.last_inventory by one, then
            // refresh the inventory view and reset actions.
            if(GlVar.Item_Used== "itm_copper")
            {
                GlVar.StoryElements.Add("MergerCopper");
                TextUpdater.ShowTextOutput("Let's put copper inside");
                
                DefineAudio.PlayVoiceover("vcoInteract__Merger_Lets_put_copper_inside");
                // Copper, steel and plastic also clear their WarehouseTook flag here; Take sets it
                // again when the material comes back out.
                GlVar.StoryElements.Remove("WarehouseTookCopper");
                InvAct.RemoveItemFromInventory("itm_copper");
                // last_inventory drops by exactly one for each item moved into the Merger.
                GlVar.last_inventory -= 1;
                InvVis.RefreshInventory();
                InvVis.ActionsReset();
            }
            else if (GlVar.Item_Used == "itm_steel")
            {
                GlVar.StoryElements.Add("MergerSteel");
                TextUpdater.ShowTextOutput("I think I'll need the steel for whatever I want to craft");
               
                DefineAudio.PlayVoiceover("vcoInteract__Merger_I_think_I_will_need_the_steel_for_whatever_I_want_to_craft");
                GlVar.StoryElements.Remove("WarehouseTookSteel");
                InvAct.RemoveItemFromInventory("itm_steel");
                GlVar.last_inventory -= 1;
                InvVis.RefreshInventory();
                InvVis.ActionsReset();
            }
            else if (GlVar.Item_Used == "itm_plastic")
            {
                GlVar.StoryElements.Add("MergerPlastic");
                TextUpdater.ShowTextOutput("No one can make a good dish without plastic");
              
                DefineAudio.PlayVoiceover("vcoInteract__Merger_No_one_can_make_a_good_dish_without_plastic");
                GlVar.StoryElements.Remove("WarehouseTookPlastic");
                InvAct.RemoveItemFromInventory("itm_plastic");
                GlVar.last_inventory -= 1;
                InvVis.RefreshInventory();
                InvVis.ActionsReset();
            }
            else if (GlVar.Item_Used == "itm_postrium")
            {
                // From postrium on, no WarehouseTook flag is touched; only the Merger flag and the
                // inventory change.
                GlVar.StoryElements.Add("MergerPostrium");
                TextUpdater.ShowTextOutput("With postrium I can make something really cool!");
               
                DefineAudio.PlayVoiceover("vcoInteract__Merger_With_postrium_I_can_make_something_really_cool");
                InvAct.RemoveItemFromInventory("itm_postrium");
                GlVar.last_inventory -= 1;
                InvVis.RefreshInventory();
                InvVis.ActionsReset();
            }
            else if (GlVar.Item_Used == "itm_xenride")
            {
                GlVar.StoryElements.Add("MergerXenride");
                TextUpdater.ShowTextOutput("No truly great thing can be without Xenride");
              
                DefineAudio.PlayVoiceover("vcoInteract__Merger_No_truly_great_thing_can_be_without_Xenride");
                InvAct.RemoveItemFromInventory("itm_xenride");
                GlVar.last_inventory -= 1;
                InvVis.RefreshInventory();
                InvVis.ActionsReset();
            }
            else if (GlVar.Item_Used == "itm_varazium")
            {
                GlVar.StoryElements.Add("MergerVarazium");
                TextUpdater.ShowTextOutput("Varazium goes in");
             
                DefineAudio.PlayVoiceover("vco_Interact_Merger_Varazium_goes_in");
                InvAct.RemoveItemFromInventory("itm_varazium");
                GlVar.last_inventory -= 1;
                InvVis.RefreshInventory();
                InvVis.ActionsReset();
            }
            else if (GlVar.Item_Used == "itm_cantronite")
            {
                GlVar.StoryElements.Add("MergerCantronite");
                TextUpdater.ShowTextOutput("Let's try using this rare Cantronite!");
               
                DefineAudio.PlayVoiceover("vco_Interact_Merger_Let_s_try_using_this_rare_Cantronite_");
                
                InvAct.RemoveItemFromInventory("itm_cantronite");
                GlVar.last_inventory -= 1;
                InvVis.RefreshInventory();
                InvVis.ActionsReset();
            }
            else if (GlVar.Item_Used == "itm_stored_light")
            {
                GlVar.StoryElements.Add("MergerLight");
                TextUpdater.ShowTextOutput("I have no clue how light can be processed, but who cares");
              
                DefineAudio.PlayVoiceover("vco_Interact_Merger_I_have_no_clue_how_light_can_be_processed_but_who_cares");
                
                InvAct.RemoveItemFromInventory("itm_stored_light");
                GlVar.last_inventory -= 1;
                InvVis.RefreshInventory();
                InvVis.ActionsReset();
            }
            else if (GlVar.Item_Used == "itm_antrite")
            {
                GlVar.StoryElements.Add("MergerAntrite");
                TextUpdater.ShowTextOutput("Here my dear Merger, take this Resonating Antrite");
             
                DefineAudio.PlayVoiceover("vco_Interact_Merger_Here_my_dear_Merger_take_this_Resonating_Antrite");
              
                InvAct.RemoveItemFromInventory("itm_antrite");
                GlVar.last_inventory -= 1;
                InvVis.RefreshInventory();
                InvVis.ActionsReset();
            }
            else
            {
                // Any item id not matched above gets the shared generic reply from
                // GenericPhraseScript, and no flag or inventory entry changes.
                GenericPhraseScript.GenericPhrase();
            }

        }


    }

    /// <summary>
    /// First step of the Quantronic Core chain, run 2.5 s after the crafting click. It shows the
    /// result text, schedules QuantronicCoreTaken 0.1 s later, starts the voiceover and schedules
    /// the item callback 4.5 s later. Timeline from the click: 0 s cursor locked, 2.5 s this text,
    /// 2.6 s the same text again, 7.0 s core added and cursor freed.
    /// </summary>
    public void SndMerger_auto_manufacture_large_machine_01_MediaEnded()
    {
        GameObject AreaContainer = GameObject.Find("areaContainer");
        GameObject InventoryDisplay = GameObject.Find("Inventory");
        GameObject VoiceOversAudios = GameObject.Find("Common_Sounds");

        GlobalVariables GlVar = AreaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript ACScip = AreaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObjSciprt = AreaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdater = GetObjSciprt.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript BoolScript = AreaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript GenericPhraseScript = AreaContainer.GetComponent<GenericPhraseScript>();

        DefineAllAudioScript DefineAudio = VoiceOversAudios.GetComponent<DefineAllAudioScript>();

        InventoryActions InvAct = InventoryDisplay.GetComponent<InventoryActions>();
        InventoryVisual InvVis = InventoryDisplay.GetComponent<InventoryVisual>();

        TextUpdater.ShowTextOutput("Perfect! The Merger produced Quantronic Core!");
        Invoke("QuantronicCoreTaken", 0.1f);
        DefineAudio.PlayVoiceover("vcoInteract__Merger_Perfect_The_Merger_produced_Quantronic_Core");
        Invoke("VcoInteract__Merger_Perfect_The_Merger_produced_Quantronic_Core_MediaEnded", 4.5f);
    }
    /// <summary>
    /// Runs 0.1 s after the sound callback and writes the same result text to the output label
    /// again. It changes no flags or inventory.
    /// </summary>
    public void QuantronicCoreTaken()
    {
        GameObject AreaContainer = GameObject.Find("areaContainer");
        GlobalVariables GlVar = AreaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript ACScip = AreaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObjSciprt = AreaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdater = GetObjSciprt.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        TextUpdater.ShowTextOutput("Perfect! The Merger produced Quantronic Core!");
    }
    /// <summary>
    /// Runs 0.1 s after SndMerger_auto_manufacture_large_machine_02_MediaEnded. It re-shows the
    /// build text and changes nothing else.
    /// </summary>
    public void KeyTaken()
    {
        GameObject AreaContainer = GameObject.Find("areaContainer");
        GlobalVariables GlVar = AreaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript ACScip = AreaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObjSciprt = AreaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdater = GetObjSciprt.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        TextUpdater.ShowTextOutput("Hooray! The Merger build the Skeleton Key!");
    }
    /// <summary>
    /// Last step of the Quantronic Core chain, 4.5 s after the sound callback. It adds the core to
    /// the inventory, refreshes the view and resets actions, then unlocks and shows the cursor that
    /// Use locked. Until this runs the cursor stays hidden, so the two delays decide how long that
    /// lasts.
    /// </summary>
    public void VcoInteract__Merger_Perfect_The_Merger_produced_Quantronic_Core_MediaEnded()
    {
        GameObject AreaContainer = GameObject.Find("areaContainer");
        GameObject InventoryDisplay = GameObject.Find("Inventory");
        GameObject VoiceOversAudios = GameObject.Find("Common_Sounds");

        GlobalVariables GlVar = AreaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript ACScip = AreaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObjSciprt = AreaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdater = GetObjSciprt.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript BoolScript = AreaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript GenericPhraseScript = AreaContainer.GetComponent<GenericPhraseScript>();

        DefineAllAudioScript DefineAudio = VoiceOversAudios.GetComponent<DefineAllAudioScript>();

        InventoryActions InvAct = InventoryDisplay.GetComponent<InventoryActions>();
        InventoryVisual InvVis = InventoryDisplay.GetComponent<InventoryVisual>();
        // Adding the item, refreshing the view and resetting actions follows the same order Take
        // uses when returning a material.
        InvAct.AddItemToInventory("itm_quantronic_core");
        InvVis.RefreshInventory();
        InvVis.ActionsReset();

        // CursorLockMode.None with visible set to true undoes the two cursor lines set in the Use
        // branch.
        Cursor.lockState = CursorLockMode.None;
        Cursor.visible = true;
    }

    /// <summary>
    /// Skeleton key chain, run 2.5 s after the click. It shows the text, schedules KeyTaken after
    /// 0.1 s, plays the voiceover and schedules the inventory step after 4.5 s.
    /// </summary>
    public void SndMerger_auto_manufacture_large_machine_02_MediaEnded()
    {
        GameObject AreaContainer = GameObject.Find("areaContainer");
        GameObject InventoryDisplay = GameObject.Find("Inventory");
        GameObject VoiceOversAudios = GameObject.Find("Common_Sounds");

        GlobalVariables GlVar = AreaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript ACScip = AreaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObjSciprt = AreaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdater = GetObjSciprt.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript BoolScript = AreaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript GenericPhraseScript = AreaContainer.GetComponent<GenericPhraseScript>();

        DefineAllAudioScript DefineAudio = VoiceOversAudios.GetComponent<DefineAllAudioScript>();

        InventoryActions InvAct = InventoryDisplay.GetComponent<InventoryActions>();
        InventoryVisual InvVis = InventoryDisplay.GetComponent<InventoryVisual>();

        TextUpdater.ShowTextOutput("Hooray! The Merger build the Skeleton Key!");
        Invoke("KeyTaken", 0.1f);
        DefineAudio.PlayVoiceover("vcoInteract__Merger_Hooray_The_Merger_build_the_Skeleton_Key");
        Invoke("VcoInteract__Merger_Hooray_The_Merger_build_the_Skeleton_Key_MediaEnded", 4.5f);
    }
    /// <summary>
    /// Adds the skeleton key and returns the cursor to normal, about 7 s after the crafting click.
    /// </summary>
    public void VcoInteract__Merger_Hooray_The_Merger_build_the_Skeleton_Key_MediaEnded()
    {
        GameObject AreaContainer = GameObject.Find("areaContainer");
        GameObject InventoryDisplay = GameObject.Find("Inventory");
        GameObject VoiceOversAudios = GameObject.Find("Common_Sounds");

        GlobalVariables GlVar = AreaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript ACScip = AreaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObjSciprt = AreaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdater = GetObjSciprt.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript BoolScript = AreaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript GenericPhraseScript = AreaContainer.GetComponent<GenericPhraseScript>();

        DefineAllAudioScript DefineAudio = VoiceOversAudios.GetComponent<DefineAllAudioScript>();

        InventoryActions InvAct = InventoryDisplay.GetComponent<InventoryActions>();
        InventoryVisual InvVis = InventoryDisplay.GetComponent<InventoryVisual>();
        InvAct.AddItemToInventory("itm_skeleton_key");
        InvVis.RefreshInventory();
        InvVis.ActionsReset();

        Cursor.lockState = CursorLockMode.None;
        Cursor.visible = true;
    }

    /// <summary>
    /// Mirror alloy chain, run 2.5 s after the click. It shows the text, then schedules
    /// MirrorAlloyTaken after 0.1 s and the inventory step after 4.5 s.
    /// </summary>
    public void SndMerger_auto_manufacture_large_machine_03_MediaEnded()
    {
        GameObject AreaContainer = GameObject.Find("areaContainer");
        GameObject InventoryDisplay = GameObject.Find("Inventory");
        GameObject VoiceOversAudios = GameObject.Find("Common_Sounds");

        GlobalVariables GlVar = AreaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript ACScip = AreaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObjSciprt = AreaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdater = GetObjSciprt.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript BoolScript = AreaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript GenericPhraseScript = AreaContainer.GetComponent<GenericPhraseScript>();

        DefineAllAudioScript DefineAudio = VoiceOversAudios.GetComponent<DefineAllAudioScript>();

        InventoryActions InvAct = InventoryDisplay.GetComponent<InventoryActions>();
        InventoryVisual InvVis = InventoryDisplay.GetComponent<InventoryVisual>();

        TextUpdater.ShowTextOutput("This must be the Mirror Alloy!");
        Invoke("MirrorAlloyTaken", 0.1f);
        Invoke("VcoInteract__Merger_This_must_be_the_Mirror_Alloy_MediaEnded", 4.5f);
    }
    /// <summary>
    /// Besides re-showing the text, this adds CreatedMirrorAlloy to StoryElements. That happens 0.1
    /// s after the sound callback, about 4.4 s before the alloy itself reaches the inventory.
    /// </summary>
    public void MirrorAlloyTaken()
    {
        GameObject AreaContainer = GameObject.Find("areaContainer");
        GlobalVariables GlVar = AreaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript ACScip = AreaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObjSciprt = AreaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdater = GetObjSciprt.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        TextUpdater.ShowTextOutput("This must be the Mirror Alloy!");
        GlVar.StoryElements.Add("CreatedMirrorAlloy");
    }
    /// <summary>
    /// Final mirror alloy step. It also adds CreatedMirrorAlloy to StoryElements, then adds
    /// itm_mirror_alloy, refreshes the view and frees the cursor.
    /// </summary>
    public void VcoInteract__Merger_This_must_be_the_Mirror_Alloy_MediaEnded()
    {
        GameObject AreaContainer = GameObject.Find("areaContainer");
        GameObject InventoryDisplay = GameObject.Find("Inventory");
        GameObject VoiceOversAudios = GameObject.Find("Common_Sounds");

        GlobalVariables GlVar = AreaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript ACScip = AreaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObjSciprt = AreaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdater = GetObjSciprt.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript BoolScript = AreaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript GenericPhraseScript = AreaContainer.GetComponent<GenericPhraseScript>();

        DefineAllAudioScript DefineAudio = VoiceOversAudios.GetComponent<DefineAllAudioScript>();

        InventoryActions InvAct = InventoryDisplay.GetComponent<InventoryActions>();
        InventoryVisual InvVis = InventoryDisplay.GetComponent<InventoryVisual>();
        GlVar.StoryElements.Add("CreatedMirrorAlloy");
        InvAct.AddItemToInventory("itm_mirror_alloy");
        InvVis.RefreshInventory();
        InvVis.ActionsReset();

        Cursor.lockState = CursorLockMode.None;
        Cursor.visible = true;
    }

    /// <summary>
    /// Antimatter container chain. It shows the text and plays the voiceover first, then schedules
    /// AntimatterContainerTaken after 0.1 s and the inventory step after 4.5 s.
    /// </summary>
    public void SndMerger_auto_manufacture_large_machine_04_MediaEnded()
    {
        GameObject AreaContainer = GameObject.Find("areaContainer");
        GameObject InventoryDisplay = GameObject.Find("Inventory");
        GameObject VoiceOversAudios = GameObject.Find("Common_Sounds");

        GlobalVariables GlVar = AreaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript ACScip = AreaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObjSciprt = AreaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdater = GetObjSciprt.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript BoolScript = AreaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript GenericPhraseScript = AreaContainer.GetComponent<GenericPhraseScript>();

        DefineAllAudioScript DefineAudio = VoiceOversAudios.GetComponent<DefineAllAudioScript>();

        InventoryActions InvAct = InventoryDisplay.GetComponent<InventoryActions>();
        InventoryVisual InvVis = InventoryDisplay.GetComponent<InventoryVisual>();

        TextUpdater.ShowTextOutput("I never believed that containers for antimatter even exist!");
        
        DefineAudio.PlayVoiceover("vco_Interact_Merger_I_never_believed_that_containers_for_antimatter_even_exist_!");
        Invoke("AntimatterContainerTaken", 0.1f);
        Invoke("VcoInteract__Merger_I_never_believed_that_containers_for_antimatter_even_exist_MediaEnded", 4.5f);
    }
    /// <summary>
    /// Re-shows the text and records CreatedAntimatterContainer in StoryElements. That flag is set
    /// about 4.4 s before the container appears in the inventory.
    /// </summary>
    public void AntimatterContainerTaken()
    {
        GameObject AreaContainer = GameObject.Find("areaContainer");
        GlobalVariables GlVar = AreaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript ACScip = AreaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObjSciprt = AreaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdater = GetObjSciprt.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        TextUpdater.ShowTextOutput("I never believed that containers for antimatter even exist!");
        GlVar.StoryElements.Add("CreatedAntimatterContainer");
    }
    /// <summary>
    /// Adds itm_antimatter_container, refreshes the inventory view and frees the cursor locked when
    /// recipe four matched.
    /// </summary>
    public void VcoInteract__Merger_I_never_believed_that_containers_for_antimatter_even_exist_MediaEnded()
    {
        GameObject AreaContainer = GameObject.Find("areaContainer");
        GameObject InventoryDisplay = GameObject.Find("Inventory");
        GameObject VoiceOversAudios = GameObject.Find("Common_Sounds");

        GlobalVariables GlVar = AreaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript ACScip = AreaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObjSciprt = AreaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdater = GetObjSciprt.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript BoolScript = AreaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript GenericPhraseScript = AreaContainer.GetComponent<GenericPhraseScript>();

        DefineAllAudioScript DefineAudio = VoiceOversAudios.GetComponent<DefineAllAudioScript>();

        InventoryActions InvAct = InventoryDisplay.GetComponent<InventoryActions>();
        InventoryVisual InvVis = InventoryDisplay.GetComponent<InventoryVisual>();
        InvAct.AddItemToInventory("itm_antimatter_container");
        InvVis.RefreshInventory();
        InvVis.ActionsReset();

        Cursor.lockState = CursorLockMode.None;
        Cursor.visible = true;
    }

    /// <summary>
    /// Wall-cutting laser chain. It shows the text, schedules LaserTaken after 0.1 s, plays the
    /// voiceover and schedules the inventory step after 4.5 s.
    /// </summary>
    public void SndMerger_auto_manufacture_large_machine_05_MediaEnded()
    {
        GameObject AreaContainer = GameObject.Find("areaContainer");
        GameObject InventoryDisplay = GameObject.Find("Inventory");
        GameObject VoiceOversAudios = GameObject.Find("Common_Sounds");

        GlobalVariables GlVar = AreaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript ACScip = AreaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObjSciprt = AreaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdater = GetObjSciprt.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript BoolScript = AreaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript GenericPhraseScript = AreaContainer.GetComponent<GenericPhraseScript>();

        DefineAllAudioScript DefineAudio = VoiceOversAudios.GetComponent<DefineAllAudioScript>();

        InventoryActions InvAct = InventoryDisplay.GetComponent<InventoryActions>();
        InventoryVisual InvVis = InventoryDisplay.GetComponent<InventoryVisual>();

        TextUpdater.ShowTextOutput("Yay, I made a laser that can cut walls!");
        Invoke("LaserTaken", 0.1f);
        DefineAudio.PlayVoiceover("vco_Interact_Merger_ay_I_made_a_laser_that_can_cut_walls_!");
        Invoke("VcoInteract__Merger_Yay_I_made_a_laser_that_can_cut_walls_MediaEnded", 4.5f);
    }
    /// <summary>
    /// Re-shows the text and adds CreatedWallCuttingLaser to StoryElements 0.1 s into the chain.
    /// </summary>
    public void LaserTaken()
    {
        GameObject AreaContainer = GameObject.Find("areaContainer");
        GlobalVariables GlVar = AreaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript ACScip = AreaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObjSciprt = AreaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdater = GetObjSciprt.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        TextUpdater.ShowTextOutput("Yay, I made a laser that can cut walls!");
        GlVar.StoryElements.Add("CreatedWallCuttingLaser");
    }
    /// <summary>
    /// Adds itm_laser and also adds CreatedWallCuttingLaser to StoryElements, then refreshes the
    /// view, resets actions and frees the cursor, about 7 s after the crafting click.
    /// </summary>
    public void VcoInteract__Merger_Yay_I_made_a_laser_that_can_cut_walls_MediaEnded()
    {
        GameObject AreaContainer = GameObject.Find("areaContainer");
        GameObject InventoryDisplay = GameObject.Find("Inventory");
        GameObject VoiceOversAudios = GameObject.Find("Common_Sounds");

        GlobalVariables GlVar = AreaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript ACScip = AreaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObjSciprt = AreaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdater = GetObjSciprt.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript BoolScript = AreaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript GenericPhraseScript = AreaContainer.GetComponent<GenericPhraseScript>();

        DefineAllAudioScript DefineAudio = VoiceOversAudios.GetComponent<DefineAllAudioScript>();

        InventoryActions InvAct = InventoryDisplay.GetComponent<InventoryActions>();
        InventoryVisual InvVis = InventoryDisplay.GetComponent<InventoryVisual>();
        InvAct.AddItemToInventory("itm_laser");
        GlVar.StoryElements.Add("CreatedWallCuttingLaser");
        InvVis.RefreshInventory();
        InvVis.ActionsReset();

        Cursor.lockState = CursorLockMode.None;
        Cursor.visible = true;
    }


}
