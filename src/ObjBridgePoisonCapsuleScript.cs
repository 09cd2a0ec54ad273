/*
 * Handles hover and click on the poison capsule on the bridge. Each click verb is split into four
 * cases by two story flags: LearnedAboutPoisonousGas, and BridgeSmokeEnded, which the bridge exit
 * adds. Each case shows a line and a voiceover, except two. Take before either flag is set starts
 * the poison-pod clip, which ends in a death screen. UseWith before either flag is set does
 * nothing.
 */
using UnityEngine;

public class ObjBridgePoisonCapsuleScript : MonoBehaviour
{
    public void OnMouseOver()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables gv = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript acs = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript gos = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript tus = gos.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript bs = areaContainer.GetComponent<BooleansScript>();

        // Hover labels ignore the story flags; only the click replies depend on them.
        if(gv.Act == "Examine")
        {
            tus.ShowTextOutput("Examine the capsule");
        }
        else if(gv.Act == "Use")
        {
            tus.ShowTextOutput("Use the capsule");
        }
        else if(gv.Act == "Take")
        {
            tus.ShowTextOutput("Take the capsule");
        }
        else if(gv.Act == "OpenClose")
        {
            tus.ShowTextOutput("Open the capsule");
        }
        else if(gv.Act == "UseWith")
        {
            // A language other than English or Russian produces no UseWith hover label.
            if(gv.Language == "English")
            {
                tus.ShowTextOutput(gv.ItemsUsedText + " the capsule");
            }
            else if(gv.Language == "Russian")
            {
                tus.ShowTranslation(gv.ItemsUsedText + " на капсулу");
            }
        }
    }

    public void OnMouseDown()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventory = GameObject.Find("Inventory");
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");
        GameObject Conversations = GameObject.Find("Conversations");
        GlobalVariables gv = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript acs = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript gos = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript tus = gos.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript bs = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript gps = areaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript dazs = Common_Sounds.GetComponent<DefineAllAudioScript>();
        InventoryVisual iv = inventory.GetComponent<InventoryVisual>();
        InventoryActions ia = inventory.GetComponent<InventoryActions>();
        LoadPhraseClass lpc = Conversations.GetComponent<LoadPhraseClass>();

        // In every verb branch below, the four conditions cover each combination of the two flags
        // exactly once. For example, learned true with smoke false picks the second branch.
        if(gv.Act == "Examine")
        {
            // due to story events, description will change
            
            // not learned
            if(!bs.CheckStoryElements("LearnedAboutPoisonousGas") && !bs.CheckStoryElements("BridgeSmokeEnded"))
            {
                // Neither flag is set: the player hasn't identified the gas and the smoke is still
                // coming out.
                tus.ShowTextOutput("It emits green smoke and liquid... that doesn't look good!");
                dazs.PlayVoiceover("vcoInteract__Bridge_It_emits_green_smoke_and_liquid_that_doesnt_look_good");
            }

            // learned, smoke is not out
            else if(bs.CheckStoryElements("LearnedAboutPoisonousGas") && !bs.CheckStoryElements("BridgeSmokeEnded"))
            {
                // The gas is identified but still being emitted, so the reply names Harigol.
                tus.ShowTextOutput("Good God, this looks like Harigol ampule!");
                dazs.PlayVoiceover("vcoInteract__Bridge_Good_God_this_looks_like_Harigol_ampule");
            }

            // not learned, smoke is out
            else if(!bs.CheckStoryElements("LearnedAboutPoisonousGas") && bs.CheckStoryElements("BridgeSmokeEnded"))
            {
                // Smoke has ended but the gas was never identified, so the reply stays vague about
                // the contents.
                tus.ShowTextOutput("It no longer emits smoke, whatever was inside is now gone");
                dazs.PlayVoiceover("vcoInteract__Bridge_It_no_longer_emits_smoke_whatever_was_inside_is_now_gone");
            }

            // learned, smoke is out
            else if(bs.CheckStoryElements("LearnedAboutPoisonousGas") && bs.CheckStoryElements("BridgeSmokeEnded"))
            {
                tus.ShowTextOutput("It no longer emits smoke, seems that Harigol has run out");
                dazs.PlayVoiceover("vcoInteract__Bridge_It_no_longer_emits_smoke_seems_that_Harigol_has_run_out");
            }
        }
        else if(gv.Act == "Use")
        {
            // not learned, smoke is not out
            if(!bs.CheckStoryElements("LearnedAboutPoisonousGas") && !bs.CheckStoryElements("BridgeSmokeEnded"))
            {
                // The Use reply while the smoke is still active and the gas is unknown.
                tus.ShowTextOutput("It's been used already");
                dazs.PlayVoiceover("vcoInteract__Bridge_Its_been_used_already");
            }

            // learned, smoke is not out
            else if(bs.CheckStoryElements("LearnedAboutPoisonousGas") && !bs.CheckStoryElements("BridgeSmokeEnded"))
            {
                tus.ShowTextOutput("I can't do anything with it now");
                dazs.PlayVoiceover("vcoInteract__Bridge_I_cant_do_anything_with_it_now");
            }

            // not learned, smoke is out
            else if(!bs.CheckStoryElements("LearnedAboutPoisonousGas") && bs.CheckStoryElements("BridgeSmokeEnded"))
            {
                // Smoke out, gas unknown: the contents are described only as whatever was inside.
                tus.ShowTextOutput("Whatever was inside it has run out");
                dazs.PlayVoiceover("vcoInteract__Bridge_Whatever_was_inside_it_has_run_out");
            }

            // learned, smoke is out
            else if(bs.CheckStoryElements("LearnedAboutPoisonousGas") && bs.CheckStoryElements("BridgeSmokeEnded"))
            {
                tus.ShowTextOutput("Nothing left to use here");
                dazs.PlayVoiceover("vcoInteract__Bridge_Nothing_left_to_use_here");
            }
        }
        else if(gv.Act == "Take")
        {
            // not learned, smoke is not out
            if(!bs.CheckStoryElements("LearnedAboutPoisonousGas") && !bs.CheckStoryElements("BridgeSmokeEnded"))
            {
                // The only fatal action on the capsule: taking it before learning about the gas or
                // ending the smoke. The main area is swapped for the video area.
                acs.DeactivateArea("areaMain");
                acs.ActivateArea("areaVideo");
                MovPoisonPod mpp = acs.GetVideo("movPoisonPod").GetComponent<MovPoisonPod>();
                // started must be true before PlayVideo, or MovPoisonPod's 12.5-second end handler
                // returns without showing the death screen.
                mpp.started = true;
                acs.PlayVideo("movPoisonPod");
            }

            // learned, smoke is not out
            else if(bs.CheckStoryElements("LearnedAboutPoisonousGas") && !bs.CheckStoryElements("BridgeSmokeEnded"))
            {
                // Once the gas is known, Take is refused while the smoke is active, so the death
                // clip can't be triggered again this way.
                tus.ShowTextOutput("What? No! I think I already inhaled poison!");
                dazs.PlayVoiceover("vcoInteract__Bridge_What_No_I_think_I_already_inhaled_poison");
            }

            // not learned, smoke is out
            else if(!bs.CheckStoryElements("LearnedAboutPoisonousGas") && bs.CheckStoryElements("BridgeSmokeEnded"))
            {
                // Take and OpenClose give identical replies in both smoke-out cases.
                tus.ShowTextOutput("Why would I need it?");
                dazs.PlayVoiceover("vcoInteract__Bridge_Why_would_I_need_it");
            }

            // learned, smoke is out
            else if(bs.CheckStoryElements("LearnedAboutPoisonousGas") && bs.CheckStoryElements("BridgeSmokeEnded"))
            {
                tus.ShowTextOutput("I don't want to touch even empty Harigol capsule");
                dazs.PlayVoiceover("vcoInteract__Bridge_I_dont_want_to_touch_even_empty_Harigol_capsule");
            }
        }
        else if(gv.Act == "OpenClose")
        {
            // not learned, smoke is not out
            if(!bs.CheckStoryElements("LearnedAboutPoisonousGas") && !bs.CheckStoryElements("BridgeSmokeEnded"))
            {
                // Before the gas is known, OpenClose only describes an attempt to close it and
                // changes no state.
                tus.ShowTextOutput("I will try to close that thing and contain that smoke inside");
                dazs.PlayVoiceover("vcoInteract__Bridge_I_will_try_to_close_that_thing_and_contain_that_smoke_inside");
            }

            // learned, smoke is not out
            else if(bs.CheckStoryElements("LearnedAboutPoisonousGas") && !bs.CheckStoryElements("BridgeSmokeEnded"))
            {
                // Once the gas is identified, the player refuses to go near it while it still
                // smokes.
                tus.ShowTextOutput("No way! If I get closer, I'll have no chances to survive the poison!");
                dazs.PlayVoiceover("vcoInteract__Bridge_No_way_If_I_get_close_I_will_have_no_chances_to_survive_the_poison");
            }

            // not learned, smoke is out
            else if(!bs.CheckStoryElements("LearnedAboutPoisonousGas") && bs.CheckStoryElements("BridgeSmokeEnded"))
            {
                tus.ShowTextOutput("Why would I need it?");
                dazs.PlayVoiceover("vcoInteract__Bridge_Why_would_I_need_it");
            }

            // learned, smoke is out
            else if(bs.CheckStoryElements("LearnedAboutPoisonousGas") && bs.CheckStoryElements("BridgeSmokeEnded"))
            {
                tus.ShowTextOutput("I don't want to touch even empty Harigol capsule");
                dazs.PlayVoiceover("vcoInteract__Bridge_I_dont_want_to_touch_even_empty_Harigol_capsule");
            }
        }
        else if(gv.Act == "UseWith")
        {
            // The used item is fetched but no reply depends on which item it was; only the two
            // flags matter.
            ia.GetUsedItem();

            // With neither flag set, UseWith shows no text and plays no voiceover.
            if(!bs.CheckStoryElements("LearnedAboutPoisonousGas") && !bs.CheckStoryElements("BridgeSmokeEnded"))
            {
                //nothing
            }
            else if(bs.CheckStoryElements("LearnedAboutPoisonousGas") && !bs.CheckStoryElements("BridgeSmokeEnded"))
            {
                // Gas known and smoke still active: the player refuses to get close with any item.
                tus.ShowTextOutput("No! I must not get too close!");
                dazs.PlayVoiceover("vco_Interact_Bridge_No_I_must_not_get_too_close_");
            }            
            else if(!bs.CheckStoryElements("LearnedAboutPoisonousGas") && bs.CheckStoryElements("BridgeSmokeEnded"))
            {
                tus.ShowTextOutput("It ran out of whatever was inside, why bother");
                dazs.PlayVoiceover("vco_Interact_Bridge_It_ran_out_of_whatever_was_inside_why_bother");
            }
            else if(bs.CheckStoryElements("LearnedAboutPoisonousGas") && bs.CheckStoryElements("BridgeSmokeEnded"))
            {
                // Both flags set: the capsule is treated as harmless but still refused.
                tus.ShowTextOutput("I guess it's no longer dangerous, but I still don't want to touch it");
                dazs.PlayVoiceover("vco_Interact_Bridge_I_guess_it_s_no_longer_dangerous_but_I_still_don_t_want_to_touch_it");
            }
        }
    }
}
