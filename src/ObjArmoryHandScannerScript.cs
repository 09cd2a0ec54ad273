/*
 * Drives the hand scanner that guards the baton shelf in the armory. Hovering shows a verb
 * caption, and clicking answers according to GlobalVariables.Act and whether StoryElements already
 * holds BatonStandBroken. That flag is set in one place only: using the dumbbell on the intact
 * scanner, which also swaps the intact bar and scanner pictures in areaArmory for the broken ones.
 * Once the flag is present, Examine, Use and UseWith switch to their broken-scanner replies, while
 * Take and OpenClose never look at it.
 */
using UnityEngine;

public class ObjArmoryHandScannerScript : MonoBehaviour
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
            TextUpdateScript.ShowTextOutput("Examine the hand scanner");
        }
        else if (GlobalVarScript.Act == "Use")
        {
            TextUpdateScript.ShowTextOutput("Use the hand scanner");
        }
        else if (GlobalVarScript.Act == "Take")
        {
            TextUpdateScript.ShowTextOutput("Take the hand scanner");
        }
        else if (GlobalVarScript.Act == "OpenClose")
        {
            TextUpdateScript.ShowTextOutput("Open the hand scanner");
        }
        else if (GlobalVarScript.Act == "UseWith")
        {
            // The hover caption is the item phrase from ItemsUsedText plus this noun. Russian uses
            // ShowTranslation, and other languages get no caption.
            if (GlobalVarScript.Language == "English")
            {
                TextUpdateScript.ShowTextOutput(GlobalVarScript.ItemsUsedText + " the hand scanner");
            }
            else if (GlobalVarScript.Language == "Russian")
            {
                TextUpdateScript.ShowTranslation(GlobalVarScript.ItemsUsedText + " на ручной сканнер");
            }
        }
    }

    /// <summary>
    /// Every component is fetched by object name on each click, so the scene must hold
    /// areaContainer, Inventory and Common_Sounds whenever the scanner can be clicked.
    /// </summary>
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
			// BatonStandBroken picks between the intact and the broken description; it is the only
			// story flag this file reads.
			if(!BooleansScript.CheckStoryElements("BatonStandBroken"))
			{
				TextUpdateScript.ShowTextOutput("With correct hand placed on it, it will unlock the shelf with batons");
				AudioScript.PlayVoiceover("vcoInteract__Armory_With_correct_hand_placed_on_it_it_will_unlock_the_shelf_with_batons");
			}
			else
			{
				TextUpdateScript.ShowTextOutput("Hehe... I broke it completely!");
				AudioScript.PlayVoiceover("vcoInteract__Armory_Hehe_I_broke_it_completely");
			}
		}
		
		else if (GlobalVarScript.Act == "Use")
		{
			if(!BooleansScript.CheckStoryElements("BatonStandBroken"))
			{
				TextUpdateScript.ShowTextOutput("Let's try it, I got nothing to lose... no, of course my hand print doesn't match!");
				AudioScript.PlayVoiceover("vcoInteract__Armory_Lets_try_it_I_got_nothing_to_lose_no_of_course_my_hand_print_doesnt_match");
			}
			else
			{
				TextUpdateScript.ShowTextOutput("There is nothing left to use");
				AudioScript.PlayVoiceover("vcoInteract__Armory_There_is_nothing_left_to_use");				
			}
		}

		else if (GlobalVarScript.Act == "Take")
		{
			// Take and OpenClose give the same reply whether or not the scanner is broken.
			TextUpdateScript.ShowTextOutput("I can't break it from the shelf");
			AudioScript.PlayVoiceover("vcoInteract__Armory_I_cant_break_it_from_the_shelf");
		}

		else if (GlobalVarScript.Act == "OpenClose")
		{
			TextUpdateScript.ShowTextOutput("Not with bare hands");
			AudioScript.PlayVoiceover("vcoInteract__Armory_Not_with_bare_hands");
		}

		else if (GlobalVarScript.Act == "UseWith")
		{
            // Item_Used is read only after GetUsedItem has run for this click.
            InventoryActionScript.GetUsedItem();

			// While the scanner is intact, only the dumbbell changes anything; toolbox, crowbar
			// and shiv just reply. An item matched by none of the branches leaves the label and
			// audio untouched, since this chain has no final else.
			if(!BooleansScript.CheckStoryElements("BatonStandBroken"))
			{
				if (GlobalVarScript.Item_Used == "itm_toolbox")
				{
					TextUpdateScript.ShowTextOutput("Hmm... I don't see any screws");
					AudioScript.PlayVoiceover("vcoInteract__Armory_Hmm_I_dont_see_any_screws");
				}

				else if (GlobalVarScript.Item_Used == "itm_crowbar")
				{
					TextUpdateScript.ShowTextOutput("Yeah, let's try! Ungh... I can't tear it from the wall with crowbar");
					AudioScript.PlayVoiceover("vcoInteract__Armory_Yeah_lets_try_Ungh_I_cant_tear_it_from_the_wall_with_crowbar");
				}

				else if (GlobalVarScript.Item_Used == "itm_crowbar")
				{
					TextUpdateScript.ShowTextOutput("No, not heavy enough");
					AudioScript.PlayVoiceover("vcoInteract__Armory_No_not_heavy_enough_");
				}  

				else if (GlobalVarScript.Item_Used == "itm_shiv")
				{
					TextUpdateScript.ShowTextOutput("It's way too rusty to be of any help");
					AudioScript.PlayVoiceover("vcoInteract__Armory__Its_way_too_rusty_to_be_of_any_help");
				}             
				else if (GlobalVarScript.Item_Used == "itm_dumbbell")
				{
					TextUpdateScript.ShowTextOutput("Yes! I broke the scanner and part of shelf with it!");
					AudioScript.PlayVoiceover("vcoInteract__Armory_Yes_I_broke_the_scanner_and_part_of_shelf_with_it");

					// The flag is added and then the four pictures are swapped, so story state and
					// scene change together. From here on, every later UseWith goes to the
					// already-broke reply below.
					GlobalVarScript.StoryElements.Add("BatonStandBroken");

					GetObjectScript.GetObjectRoom("areaArmory", "imgArmoryBarIntact").SetActive(false);
					GetObjectScript.GetObjectRoom("areaArmory", "imgArmoryBarBroken").SetActive(true);
					GetObjectScript.GetObjectRoom("areaArmory", "imgArmoryScannerIntact").SetActive(false);
					GetObjectScript.GetObjectRoom("areaArmory", "imgArmoryScannerBroken").SetActive(true);
				}
			}
			else
			{
				// Once the scanner is broken, any item gets this reply and the item is not
				// compared at all.
				TextUpdateScript.ShowTextOutput("I already broke it");
				AudioScript.PlayVoiceover("vcoInteract__Armory_I_already_broke_it_");
			}
		}
	}
}
