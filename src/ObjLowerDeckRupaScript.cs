/*
 * Handles clicks and hover on a body lying on the lower deck. OnMouseOver shows a label for the
 * current action. OnMouseDown replies through text and voiceover, records a story flag when the
 * body is examined, and for UseWith branches on the item in GlobalVariables.Item_Used. A cutting
 * item takes a hair sample once: it records TookRupaHair, adds itm_rupa_hair to the inventory,
 * refreshes the inventory and schedules HairTaken, which shows the same line again after 0.1 s.
 */
using UnityEngine;

public class ObjLowerDeckRupaScript : MonoBehaviour
{

    public ObjLowerDeckRupaScript()
	{

	}

    /// <summary>
    /// Sets only the hover text; the Russian UseWith label goes through ShowTranslation, and
    /// languages other than English and Russian get none.
    /// </summary>
    public void OnMouseOver()
	{
		GameObject areaContainer = GameObject.Find ("areaContainer");

		GlobalVariables gvScript = areaContainer.GetComponent<GlobalVariables> ();
		AreaContainerScript GScript = areaContainer.GetComponent<AreaContainerScript> ();
		GetObjectScript GOScript = areaContainer.GetComponent<GetObjectScript> ();
		TextUpdateScript TUScript = GOScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript BScript = areaContainer.GetComponent<BooleansScript> ();

        if (gvScript.Act == "Examine") {
			TUScript.ShowTextOutput ("Examine the dead girl");
		} else if (gvScript.Act == "Use") {
			TUScript.ShowTextOutput ("Use the dead girl");
		} else if (gvScript.Act == "Take") {				
			TUScript.ShowTextOutput ("Take the dead girl");
		} else if (gvScript.Act == "OpenClose") {
			TUScript.ShowTextOutput ("Open the dead girl");
		} else if (gvScript.Act == "UseWith") {
			if (gvScript.Language == "English") {
				TUScript.ShowTextOutput (gvScript.ItemsUsedText + " the dead girl");
			} else if (gvScript.Language == "Russian") {
				TUScript.ShowTranslation (gvScript.ItemsUsedText + "на мертвую девушку");
			}
		}
	}

	public void OnMouseDown()
	{
		GameObject areaContainer = GameObject.Find ("areaContainer");
		GameObject inventory = GameObject.Find ("Inventory");
		GameObject commonSounds = GameObject.Find ("Common_Sounds");

		GlobalVariables gvScript = areaContainer.GetComponent<GlobalVariables> ();
		AreaContainerScript GScript = areaContainer.GetComponent<AreaContainerScript> ();
		GetObjectScript GOScript = areaContainer.GetComponent<GetObjectScript> ();
		TextUpdateScript TUScript = GOScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
		BooleansScript BScript = areaContainer.GetComponent<BooleansScript> ();
		GenericPhraseScript GPScript = areaContainer.GetComponent<GenericPhraseScript> ();
		DefineAllAudioScript AUScript = commonSounds.GetComponent<DefineAllAudioScript> ();
		InventoryActions IAScript = inventory.GetComponent<InventoryActions> ();
		InventoryVisual IVScript = inventory.GetComponent<InventoryVisual> ();

        if (gvScript.Act == "Examine")
        {
            // The two flags are tested separately rather than as else-if, so when both are set
            // both lines are sent, and the second call comes last.
            if (BScript.CheckStoryElements("RupaIsDead"))
            {
                TUScript.ShowTextOutput("Another dead girl. So many dead...");
                AUScript.PlayVoiceover("vco_Interact_LowerDeck_Another_dead_girl_So_many_dead_");               
            }
            if (BScript.CheckStoryElements("RupaIsGone"))
            {
                TUScript.ShowTextOutput("My God, that's Rupa! The murderer got her too!");
                AUScript.PlayVoiceover("vco_Interact_LowerDeck_My_God_that_s_Rupa_The_murderer_got_her_too_");
            }                        
            // Examining records the body-found flag on every Examine click, whether or not either
            // message was shown.
            gvScript.StoryElements.Add("DeadRupaNakaliFound");
        }
        else if (gvScript.Act == "Use")
        {
            TUScript.ShowTextOutput("What nonsense, how she can be used?!");
            AUScript.PlayVoiceover("vco_Interact_LowerDeck_What_nonsense_how_she_can_be_used__");
        }
        else if (gvScript.Act == "Take")
        {
            TUScript.ShowTextOutput("I can order robot to move her from morgue console");
            AUScript.PlayVoiceover("vco_Interact_LowerDeck_I_can_order_robot_to_move_her_from_morgue_console");
        }
        else if (gvScript.Act == "OpenClose")
        {
            TUScript.ShowTextOutput("Doing it in the morgue will be smarter");
            AUScript.PlayVoiceover("vco_Interact_LowerDeck_Doing_it_in_the_morgue_will_be_smarter");
        }
        else if (gvScript.Act == "UseWith")
        {
            IAScript.GetUsedItem();
            // Scalpel, glass and shiv are treated alike as cutting items; any item not named
            // anywhere in this chain falls through to GenericPhrase at the end.
            if (gvScript.Item_Used == "itm_scalpel" || gvScript.Item_Used == "itm_glass" || gvScript.Item_Used == "itm_shiv")
            {
                // TookRupaHair makes the sample a one-time event: a second cut with any of the
                // three tools gets the refusal line instead.
                if (!BScript.CheckStoryElements("TookRupaHair"))
                {
                    TUScript.ShowTextOutput("I will cut off one of her hair, I might need it");
                    AUScript.PlayVoiceover("vco_Interact_LowerDeck_I_will_cut_off_one_of_her_hair_I_might_need_it");
                    AUScript.PlaySoundOrVoice(string.Empty);
                    // Invoke defers HairTaken, so it runs 0.1 s later, after the inventory refresh
                    // and action reset below have already run, and shows the sample line again.
                    Invoke("HairTaken", 0.1f);
                    gvScript.StoryElements.Add("TookRupaHair");
                    IAScript.AddItemToInventory("itm_rupa_hair");
                    IVScript.RefreshInventory();
                    // ActionsReset is called only on this branch of OnMouseDown; the other replies
                    // leave the chosen action as it was.
                    IVScript.ActionsReset();
                }                    
                else
                {
                    TUScript.ShowTextOutput("I am not doing her an autopsy!");
                    AUScript.PlayVoiceover("vco_Interact_LowerDeck_I_am_not_doing_her_an_autopsy_");
                }
            }
            else if (gvScript.Item_Used=="itm_acid")
            {
                TUScript.ShowTextOutput("Melt her body with an acid? That's just insane!");
                AUScript.PlayVoiceover("vco_Interact_LowerDeck_Melt_her_body_with_an_acid__That_s_just_insane_");
            }
            else if (gvScript.Item_Used=="itm_syringe")
            {
                TUScript.ShowTextOutput("For a DNA sample? I better take a hair");
                AUScript.PlayVoiceover("vco_Interact_LowerDeck_For_a_DNA_sample__I_better_take_a_hair");
            }
            else if (gvScript.Item_Used == "itm_canned_food")
            {
                TUScript.ShowTextOutput("I guess she no longer needs it");
                AUScript.PlayVoiceover("vco_Interact_LowerDeck_I_guess_she_no_longer_needs_it");
            }
            else if (gvScript.Item_Used=="itm_rupa_hair")
            {
                TUScript.ShowTextOutput("Yes, that's hers");
                AUScript.PlayVoiceover("vco_Interact_LowerDeck_Yes_that_s_hers");
            }
            else
            {
                GPScript.GenericPhrase();
            }
        }
    }

    /// <summary>
    /// Called by name through Invoke from the hair branch; it looks the text label up again and
    /// shows the sample line without touching any state.
    /// </summary>
    public void HairTaken()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");

        GlobalVariables gvScript = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript GScript = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GOScript = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TUScript = GOScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        TUScript.ShowTextOutput("I will cut off one of her hair, I might need it");

    }


	

}
