/*
 * Handles pointer input on the prison window, whose answers depend on the PrisonWindowBroken story
 * flag. While the window is shut, using the chair leg plays a forcing sound. 2.5 s later,
 * SndPrison_Small_metal_window_forced_openMediaEnded sets the flag, hides the window image and
 * schedules the cursor to be freed another 1.5 s later. Once the window is open it offers two
 * outcomes: the mirror on a pole switches to the keypad area, and the pemmican plays the cat video
 * and swaps the pemmican for the cat in the inventory. The hover text reads the same flag, so
 * OpenClose is labelled Open or Close.
 */
using UnityEngine;

public class ObjPrisonWindowScript : MonoBehaviour
{
	public void OnMouseOver()
	{
		GameObject areaContainer = GameObject.Find("areaContainer");
		GlobalVariables globalVars = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript acs = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript textUpdate = getObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript boolScript = areaContainer.GetComponent<BooleansScript>();

		if (globalVars.Act == "Examine")
		{
			textUpdate.ShowTextOutput("Examine the window");
		}
		else if (globalVars.Act == "Use")
		{
			textUpdate.ShowTextOutput("Use the window");
		}
		else if (globalVars.Act == "Take")
		{
			textUpdate.ShowTextOutput("Take the window");
		}
		else if (globalVars.Act == "OpenClose")
		{
			// The label follows the flag so that the offered verb matches the window state.
			if (!boolScript.CheckStoryElements("PrisonWindowBroken"))
			{
				textUpdate.ShowTextOutput("Open the window");
			}
			else
			{
				textUpdate.ShowTextOutput("Close the window");
			}
		}
		else if (globalVars.Act == "UseWith")
		{
			// The UseWith label is built the same way as on the other prison objects; languages
			// other than English and Russian write nothing.
			if (globalVars.Language == "English")
			{
				textUpdate.ShowTextOutput(globalVars.ItemsUsedText + " the window");
			}
			else if (globalVars.Language == "Russian")
			{
				textUpdate.ShowTranslation(globalVars.ItemsUsedText + "на окно");
			}
		}
	}

	public void OnMouseDown()
	{
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject Inventory = GameObject.Find("Inventory");
		GameObject Common_Sounds = GameObject.Find("Common_Sounds");
		GlobalVariables globalVars = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript acs = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript textUpdate = getObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript boolScript = areaContainer.GetComponent<BooleansScript>();
		GenericPhraseScript genericPhraseScript = areaContainer.GetComponent<GenericPhraseScript>();
		DefineAllAudioScript defineAllAudioScript = Common_Sounds.GetComponent<DefineAllAudioScript>();
		InventoryActions invAct = Inventory.GetComponent<InventoryActions>();
		InventoryVisual invVis = Inventory.GetComponent<InventoryVisual>();

		// The click handler splits on the flag first and then on the verb, so each verb has one
		// answer for each window state.
		if (!boolScript.CheckStoryElements("PrisonWindowBroken"))
        {
            if (globalVars.Act == "Examine")
            {
                textUpdate.ShowTextOutput("Just a small window");
                defineAllAudioScript.PlayVoiceover("vcoInteract__Prison_Just_a_small_window");
            }
            else if (globalVars.Act == "Use")
            {
                genericPhraseScript.GenericPhrase();
            }
            else if (globalVars.Act == "Take")
            {
                genericPhraseScript.GenericPhrase();
            }
            else if (globalVars.Act == "OpenClose")
            {
                textUpdate.ShowTextOutput("Ungh... I can't open it");
                defineAllAudioScript.PlayVoiceover("vcoInteract__Prison_Ungh_I_cant_open_it");
            }
            else if (globalVars.Act == "UseWith")
            {
                invAct.GetUsedItem();
                
                // The chair leg is the only item that changes state here. The flag is added only
                // when the delayed callback runs, so the closed-window answers stay active for
                // those 2.5 s.
                if (globalVars.Item_Used == "itm_chair_leg")
                {
                    defineAllAudioScript.PlaySoundOrVoice("sndPrison_Small_metal_window_forced_open");
                    Invoke("SndPrison_Small_metal_window_forced_openMediaEnded", 2.5f);
                    // The cursor stays hidden and locked until
                    // VcoInteract__Prison_Yes_I_forced_it_openMediaEnded frees it, about 4 s after
                    // this click (2.5 s plus 1.5 s).
                    Cursor.lockState = CursorLockMode.Locked;
                    Cursor.visible = false;
                }
                else if (globalVars.Item_Used == "itm_EMP")
                {
                    textUpdate.ShowTextOutput("This window is not electronic");
                    defineAllAudioScript.PlayVoiceover("vcoInteract__Prison_This_window_is_not_electronic");
                }
                else if (globalVars.Item_Used == "itm_cat")
                {
                }
                else if (globalVars.Item_Used == "itm_mirror_on_pole")
                {
                    // The plain mirror and the mirror on a pole get the same answer while the
                    // window is shut; only the pole version does something once it is open.
                    textUpdate.ShowTextOutput("I could, if window was open");
                    defineAllAudioScript.PlayVoiceover("vcoInteract__Prison_I_could_if_window_was_open");
                }
                else if (globalVars.Item_Used == "itm_mirror")
                {
                    textUpdate.ShowTextOutput("I could, if window was open");
                    defineAllAudioScript.PlayVoiceover("vcoInteract__Prison_I_could_if_window_was_open");
                }
                else if (globalVars.Item_Used == "itm_shiv")
                {
                    textUpdate.ShowTextOutput("Let's try this... oh no, the shiv broke! I am now trapped!");
                    defineAllAudioScript.PlayVoiceover("vcoInteract__Prison_Lets_try_this_oh_no_the_shiv_broke_I_am_now_trapped");
                }
                else if (globalVars.Item_Used == "itm_mini_disc_modern_locks")
                {
                	genericPhraseScript.GenericPhrase();
                }
                else if (globalVars.Item_Used == "itm_pemmican")
                {
                    textUpdate.ShowTextOutput("If the window was open, I could try to call my cat back here");
                    defineAllAudioScript.PlayVoiceover("vcoInteract__Prison_If_the_window_was_open_I_could_try_to_call_my_cat_back_here");
                }
                else
                {
                    genericPhraseScript.GenericPhrase();
                }
            }
        }
        else
        {
            // Open-window answers; the window never returns to the closed branch, because nothing
            // here removes the flag.
            if (globalVars.Act == "Examine")
            {
                textUpdate.ShowTextOutput("I can see a part of Main Hall from here");
                defineAllAudioScript.PlayVoiceover("vcoInteract__Prison_I_can_see_a_part_of_Main_Hall_from_here");
            }
            else if (globalVars.Act == "Use")
            {
                genericPhraseScript.GenericPhrase();
            }
            else if (globalVars.Act == "Take")
            {
                genericPhraseScript.GenericPhrase();
            }
            else if (globalVars.Act == "OpenClose")
            {
                textUpdate.ShowTextOutput("I prefer it open for good");
                defineAllAudioScript.PlayVoiceover("vcoInteract__Prison_I_prefer_it_open_for_good");
            }
            else if (globalVars.Act == "UseWith")
            {
            	// GetUsedItem must run before any Item_Used comparison below.
            	invAct.GetUsedItem();
            
                if (globalVars.Item_Used == "itm_chair_leg")
                {
                    textUpdate.ShowTextOutput("I broke it already");
                    defineAllAudioScript.PlayVoiceover("vcoInteract__Prison_I_broke_it_already");
                }
                else if (globalVars.Item_Used == "itm_EMP")
                {
                    textUpdate.ShowTextOutput("I can try to use it on the keypad outside, but I won't see what I am doing");
                    defineAllAudioScript.PlayVoiceover("vcoInteract__Prison_I_can_try_to_use_it_on_the_keypad_outside_but_I_wont_see_what_I_am_doing");
                }
                else if (globalVars.Item_Used == "itm_cat")
                {
                    textUpdate.ShowTextOutput("No way, he stays with me!");
                    defineAllAudioScript.PlayVoiceover("vcoInteract__Prison_No_way_he_stays_with_me");
                }
                else if (globalVars.Item_Used == "itm_mirror_on_pole")
                {
                    // This one name is used both to find the area object and to activate it, so it
                    // must match an entry in acs.MediumAreas.
                    string curArea = "areaPrisonKeypad";
				
			        GameObject newArea = new GameObject();
                    // The loop keeps scanning after a match, so if several medium areas share the
                    // name, the last one wins. With no match, newArea stays the new empty
                    // GameObject, which carries no AreaPrisonKeypadMainScript.
                    foreach (GameObject go in acs.MediumAreas)
                    {
                        if (go.name == curArea)
                        {
                            newArea = go;
                        }
                    }
				
			        AreaPrisonKeypadMainScript areaScript = newArea.GetComponent<AreaPrisonKeypadMainScript>();
			
                    // The transition, then the activation, then LoadMe run in this order, before
                    // the inventory actions are reset.
                    acs.AreaTransition();
                    acs.ActivateArea(curArea);
                    areaScript.LoadMe();
                    
                    invVis.ActionsReset();
                    
                    // This is written after LoadMe, so the keypad area's LoadMe sees the entry as
                    // it was before this click. The indexer adds the key if it is missing and
                    // overwrites it otherwise.
                    globalVars.CameFrom["PrisonKeypad"] = "Prison";
                }
                else if (globalVars.Item_Used == "itm_mirror")
                {
                    textUpdate.ShowTextOutput("I can see a keypad near the door, but it's hard holding mirror like that");
                    defineAllAudioScript.PlayVoiceover("vcoInteract__Prison_I_can_see_a_keypad_near_the_door_but_its_hard_holding_mirror_like_that");
                }
                else if (globalVars.Item_Used == "itm_pemmican")
                {
                    // The main area is switched off while the video area plays movPrisonCatComes,
                    // and started is set before PlayVideo is called.
                    acs.DeactivateArea("areaMain");
                    acs.ActivateArea("areaVideo");
                    MovPrisonCatComesScript movPrisonCatComes = acs.GetVideo("movPrisonCatComes").GetComponent<MovPrisonCatComesScript>();
                    movPrisonCatComes.started = true;
                    acs.PlayVideo("movPrisonCatComes");
                    // The inventory swap happens at click time, not when the video ends: the
                    // pemmican is removed, last_inventory is lowered by one, and then the cat is
                    // added and the inventory redrawn.
                    invAct.RemoveItemFromInventory("itm_pemmican");
                    globalVars.last_inventory--;
                    invAct.AddItemToInventory("itm_cat");
                    invVis.RefreshInventory();
                    invVis.ActionsReset();
                }
                else
                {
                    genericPhraseScript.GenericPhrase();
                }
            }
        }
    }

	/// <summary>
	/// Second step of the forcing sequence, invoked by name 2.5 s after the sound. It shows and
	/// speaks the success line, sets PrisonWindowBroken, hides imgPrisonWindow in areaPrison and
	/// schedules the cursor release 1.5 s later.
	/// </summary>
	public void SndPrison_Small_metal_window_forced_openMediaEnded()
	{
		GameObject areaContainer = GameObject.Find("areaContainer");
		GameObject Inventory = GameObject.Find("Inventory");
		GameObject Common_Sounds = GameObject.Find("Common_Sounds");
		GlobalVariables globalVars = areaContainer.GetComponent<GlobalVariables>();
		AreaContainerScript acs = areaContainer.GetComponent<AreaContainerScript>();
		GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript>();
		TextUpdateScript textUpdate = getObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
		BooleansScript boolScript = areaContainer.GetComponent<BooleansScript>();
		GenericPhraseScript genericPhraseScript = areaContainer.GetComponent<GenericPhraseScript>();
		DefineAllAudioScript defineAllAudioScript = Common_Sounds.GetComponent<DefineAllAudioScript>();
		InventoryActions invAct = Inventory.GetComponent<InventoryActions>();
		InventoryVisual invVis = Inventory.GetComponent<InventoryVisual>();
		
		textUpdate.ShowTextOutput("Yes! I forced it open!");
		defineAllAudioScript.PlayVoiceover("vcoInteract__Prison_Yes_I_forced_it_open");
		Invoke("VcoInteract__Prison_Yes_I_forced_it_openMediaEnded", 1.5f);
		// From here on, both OnMouseOver and OnMouseDown take their open-window branches.
		globalVars.StoryElements.Add("PrisonWindowBroken");
		getObject.GetObjectRoom("areaPrison", "imgPrisonWindow").SetActive(false);
		invVis.ActionsReset();
	}
	
	/// <summary>
	/// Final step of the forcing sequence: it only restores the cursor that the chair-leg click
	/// locked.
	/// </summary>
	public void VcoInteract__Prison_Yes_I_forced_it_openMediaEnded()
	{
		GameObject Common_Sounds = GameObject.Find("Common_Sounds");
		DefineAllAudioScript defineAllAudioScript = Common_Sounds.GetComponent<DefineAllAudioScript>();
		
		GameObject areaContainer = GameObject.Find("areaContainer");
		GetObjectScript getObject = areaContainer.GetComponent<GetObjectScript>();
		AreaContainerScript acs = areaContainer.GetComponent<AreaContainerScript>();
		
		Cursor.lockState = CursorLockMode.None;
		Cursor.visible = true;
	}
}
