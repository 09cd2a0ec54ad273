/*
 * Drives the broken fuse box in the crew quarters, where applying the parts item can repair the
 * socket. Hovering shows a preview line for each verb in GlobalVariables.Act. A click answers
 * Examine, Use, Take and OpenClose with fixed voiced lines and branches UseWith on
 * GlobalVariables.Item_Used. The parts branch reads the PromisedToButler story flag and checks
 * whether the electronics book and the gloves are held. With both, it consumes the parts, adds
 * UnlockedMedicalBayDoor and plays the movSocketGood video; with neither, it plays movSocketBad.
 * Unlike the door scripts, nothing here schedules a timer or changes room.
 */
using UnityEngine;

public class ObjCrewQuartersElectricBoxScript : MonoBehaviour
{
  /// <summary>
  /// Unity calls this on every frame the pointer is over the box, rewriting the label from the
  /// current Act. An unlisted Act leaves the label as it was.
  /// </summary>
  public void OnMouseOver()
  {
    GameObject AreaContainer = GameObject.Find("areaContainer");
    GlobalVariables GlobalVariablesScript = AreaContainer.GetComponent<GlobalVariables> ();
    AreaContainerScript AreaContainerScript = AreaContainer.GetComponent<AreaContainerScript> ();
    GetObjectScript GetObjectScript = AreaContainer.GetComponent<GetObjectScript> ();
    TextUpdateScript textupdatescript = GetObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
    BooleansScript booleansscript = AreaContainer.GetComponent<BooleansScript> ();

    if (GlobalVariablesScript.Act == "Examine") {
      textupdatescript.ShowTextOutput ("Examine the broken fuse box");
    } else if (GlobalVariablesScript.Act == "Use") {
      textupdatescript.ShowTextOutput ("Use the broken fuse box");
    } else if (GlobalVariablesScript.Act == "Take") {
      textupdatescript.ShowTextOutput ("Take the broken fuse box");
    } else if (GlobalVariablesScript.Act == "OpenClose") {
      textupdatescript.ShowTextOutput ("Open the broken fuse box");
    } else if (GlobalVariablesScript.Act == "UseWith") {
      // The English preview goes through ShowTextOutput and the Russian one through
      // ShowTranslation. Any other Language value shows nothing.
      if (GlobalVariablesScript.Language == "English") {

        textupdatescript.ShowTextOutput (GlobalVariablesScript.ItemsUsedText + " the fuse box");
      } else if (GlobalVariablesScript.Language == "Russian") {
        textupdatescript.ShowTranslation (GlobalVariablesScript.ItemsUsedText + " на коробка предохранителей");

      }
    }
  }

  // Does the done by Act
  public void OnMouseDown()
  {
    GameObject AreaContainer = GameObject.Find("areaContainer");
    GameObject Inventory = GameObject.Find("Inventory");
    GameObject Common_Sounds = GameObject.Find ("Common_Sounds");
    GlobalVariables GlobalVariablesScript = AreaContainer.GetComponent<GlobalVariables> ();
    AreaContainerScript AreaContainerScript = AreaContainer.GetComponent<AreaContainerScript> ();
    GetObjectScript GetObjectScript = AreaContainer.GetComponent<GetObjectScript> ();
    TextUpdateScript textupdatescript = GetObjectScript.GetUIObject ("lblTextOutput").GetComponent<TextUpdateScript> ();
    BooleansScript booleansscript = AreaContainer.GetComponent<BooleansScript> ();
    GenericPhraseScript genericphrasescript = AreaContainer.GetComponent<GenericPhraseScript> ();
    DefineAllAudioScript DefineAllAudioScript = Common_Sounds.GetComponent<DefineAllAudioScript> ();
    InventoryVisual InventoryVisualScript = Inventory.GetComponent<InventoryVisual> ();
    InventoryActions InventoryActionsScript = Inventory.GetComponent<InventoryActions> ();






    if (GlobalVariablesScript.Act == "Examine") {
			textupdatescript.ShowTextOutput ("Some parts must be replaced");
      DefineAllAudioScript.PlayVoiceover("vcoInteract__Crew Quarters_some parts must be replaced");
		}

    else if (GlobalVariablesScript.Act == "Use") {
			textupdatescript.ShowTextOutput ("I don't think I can repair it just like that");
      DefineAllAudioScript.PlayVoiceover("vcoInteract__Crew Quarters_i dont think i can repair it just like that");
		}

    else if (GlobalVariablesScript.Act == "Take") {
			textupdatescript.ShowTextOutput ("What's to take there?");
      DefineAllAudioScript.PlayVoiceover("vcoInteract__Crew Quarters_whats to take there");
		}

    else if (GlobalVariablesScript.Act == "OpenClose") {
			// OpenClose only produces a voiced line here; no object is shown, hidden or switched.
			textupdatescript.ShowTextOutput ("Robot already opened it");
      DefineAllAudioScript.PlayVoiceover("vcoInteract__Crew Quarters_robot already opened it");
		}

    else if (GlobalVariablesScript.Act == "UseWith") {
			// GetUsedItem is called first, and Item_Used is compared only after that call.
			InventoryActionsScript.GetUsedItem ();
			// Items are matched on exact id strings, checked in order. Any id not listed falls
			// through to GenericPhrase at the end.
			if (GlobalVariablesScript.Item_Used == "itm_wet_towel") {

				textupdatescript.ShowTextOutput ("Using wet towel with electricity will end with my death!");
        DefineAllAudioScript.PlayVoiceover("vcoInteract__Crew Quarters_Using wet towel with electricity will end with my dead");
			}

			else if (GlobalVariablesScript.Item_Used == "itm_crowbar") {
				textupdatescript.ShowTextOutput ("Its broken enough");
        DefineAllAudioScript.PlayVoiceover("vcoInteract__Crew Quarters_its broken enough");
			}


			else if (GlobalVariablesScript.Item_Used == "itm_book_electronics") {

				textupdatescript.ShowTextOutput ("Yes, I can use this book, but another item must be applied");
        DefineAllAudioScript.PlayVoiceover("vcoInteract__Crew Quarters_yes i can use this book but another item must be applied");
			}

			else if (GlobalVariablesScript.Item_Used == "itm_repair_disc") {

				textupdatescript.ShowTextOutput ("I better give it to robot butler");
        DefineAllAudioScript.PlayVoiceover("vcoInteract__Crew Quarters_i better give it to robot butler");
			}

			else if (GlobalVariablesScript.Item_Used == "itm_parts") {

				// Once the PromisedToButler story element is present, parts are refused whatever
				// else is held. The book and gloves are checked only while that element is absent.
				if (!booleansscript.CheckStoryElements ("PromisedToButler")) {

					// The four conditions cover every book and gloves combination, so exactly one
					// branch runs. For example, with the book held and no gloves, the second
					// branch runs, the parts stay in the inventory and no video plays.
					if ((booleansscript.CheckIfItemInInventory ("itm_book_electronics")) && (booleansscript.CheckIfItemInInventory ("itm_gloves"))) {
						// Only this branch consumes the parts. The item is removed, last_inventory
						// is lowered by one and the inventory display is refreshed, in that order.
						InventoryActionsScript.RemoveItemFromInventory ("itm_parts");
						GlobalVariablesScript.last_inventory--;
						InventoryVisualScript.RefreshInventory ();


						// The story element is recorded before any view change, so it is already
						// set when the video starts.
						GlobalVariablesScript.StoryElements.Add ("UnlockedMedicalBayDoor");
            InventoryVisualScript.ActionsReset ();
            // areaMain is deactivated and areaVideo activated. The movSocketGood script's started
            // flag is set before PlayVideo is called; the bad-outcome branch below follows the
            // same order.
            AreaContainerScript.DeactivateArea ("areaMain");
            AreaContainerScript.ActivateArea ("areaVideo");
            MovSocketGoodScript MovSocketGoodScript = AreaContainerScript.GetVideo ("movSocketGood").GetComponent<MovSocketGoodScript> ();
            MovSocketGoodScript.started = true;
            AreaContainerScript.PlayVideo ("movSocketGood");
					}

					else if ((booleansscript.CheckIfItemInInventory ("itm_book_electronics")) && (!booleansscript.CheckIfItemInInventory ("itm_gloves"))) {
            // With only the book, the player is told protection is missing. The parts stay and
            // actions are reset.
            textupdatescript.ShowTextOutput ("I won't work without some kind of protection");
            DefineAllAudioScript.PlayVoiceover("vcoInteract__Crew Quarters_i wont work without some kind of protection");
            InventoryVisualScript.ActionsReset ();
					}

					else if ((!booleansscript.CheckIfItemInInventory ("itm_book_electronics")) && (booleansscript.CheckIfItemInInventory ("itm_gloves"))) {
            // With only the gloves, the parts are kept and actions are reset before the voiceover
            // plays.
            textupdatescript.ShowTextOutput ("I am not sure how I can use it");
            InventoryVisualScript.ActionsReset ();
            DefineAllAudioScript.PlayVoiceover("vcoRepeated_I_am_not_sure_how_I_can_use_it");
					}

					else if ((!booleansscript.CheckIfItemInInventory ("itm_book_electronics")) && (!booleansscript.CheckIfItemInInventory ("itm_gloves"))) {
            // With neither item, the movSocketBad video plays. The parts remain, no story element
            // is added, and unlike the other three branches ActionsReset is not called.
            AreaContainerScript.DeactivateArea ("areaMain");
            AreaContainerScript.ActivateArea ("areaVideo");
            MovSocketBadScript MovSocketBadScript = AreaContainerScript.GetVideo ("movSocketBad").GetComponent<MovSocketBadScript> ();
            MovSocketBadScript.started = true;
            AreaContainerScript.PlayVideo ("movSocketBad");
					}

				} else {

					textupdatescript.ShowTextOutput ("I promised robot not to attempt repairs myself");
          DefineAllAudioScript.PlayVoiceover("vcoInteract__Crew Quarters_i promise robot to not attempt repairs myself");
				}
			}

			else if (GlobalVariablesScript.Item_Used == "itm_toolbox") {

				textupdatescript.ShowTextOutput ("That will come in handy, but I need new parts");
        DefineAllAudioScript.PlayVoiceover("vcoInteract__Crew Quarters_that will come in handy but i need new parts");
			}

			else if (GlobalVariablesScript.Item_Used == "itm_gloves") {

				textupdatescript.ShowTextOutput ("I'll put those on when dealing with those cables");
        DefineAllAudioScript.PlayVoiceover("vcoInteract__Crew Quarters_ill put those on when dealing with those cables");
			}

			else if (GlobalVariablesScript.Item_Used == "itm_sandwich") {

				textupdatescript.ShowTextOutput ("It'll be a waste of good food");
        DefineAllAudioScript.PlayVoiceover("vcoInteract__Crew Quarters_ itll be a waste of good food");
			}
      else {
        // Any item id not matched above gets the shared generic reply.
        genericphrasescript.GenericPhrase ();
			}


		}



  }
}
