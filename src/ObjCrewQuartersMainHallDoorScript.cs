/*
 * Makes the large crew-quarters door to the main hall react to GlobalVariables.Act. Hovering
 * previews the verb; a click answers with voiced lines or, for OpenClose, tries to open the door.
 * Opening is allowed only once the MainHallUnlocked story element exists. When it succeeds, the
 * door image is hidden, the main-hall door sound plays, and 0.5 s later Invoke runs
 * tmrCrewQuartersMainHallDoorOpening, which loads areaMainHall. Every collaborator is looked up by
 * name on each call.
 */
using UnityEngine;

public class ObjCrewQuartersMainHallDoorScript : MonoBehaviour
{
  /// <summary>
  /// Unity calls this on every frame the pointer hovers here. The preview text names the large
  /// door, and unlisted verbs write nothing.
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
      textupdatescript.ShowTextOutput ("Examine the large door");
    } else if (GlobalVariablesScript.Act == "Use") {
      textupdatescript.ShowTextOutput ("Use the large door");
    } else if (GlobalVariablesScript.Act == "Take") {
      textupdatescript.ShowTextOutput ("Take the large door");
    } else if (GlobalVariablesScript.Act == "OpenClose") {
      textupdatescript.ShowTextOutput ("Open the large door");
    } else if (GlobalVariablesScript.Act == "UseWith") {
      // English uses ShowTextOutput and Russian uses ShowTranslation. Any other Language gives no
      // UseWith preview.
      if (GlobalVariablesScript.Language == "English") {

        textupdatescript.ShowTextOutput (GlobalVariablesScript.ItemsUsedText + " the large door");
      } else if (GlobalVariablesScript.Language == "Russian") {
        textupdatescript.ShowTranslation (GlobalVariablesScript.ItemsUsedText + " на большую дверь");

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




    if (GlobalVariablesScript.Act == "Examine")
    {
      textupdatescript.ShowTextOutput ("Door to Main Hall");
      DefineAllAudioScript.PlayVoiceover("vcoInteract__Crew Quarters_door to hibernation room");
    } else if (GlobalVariablesScript.Act == "Use") {
      textupdatescript.ShowTextOutput ("I should just open it");
      DefineAllAudioScript.PlayVoiceover("vcoRepeated_I should just open it");
    } else if (GlobalVariablesScript.Act == "Take") {
      // Take uses the shared generic reply.
      genericphrasescript.GenericPhrase ();
    } else if (GlobalVariablesScript.Act == "OpenClose") {
		// Without MainHallUnlocked the door stays shut and a locked-door line plays. The cursor,
		// the return entry and the door image are left untouched.
		if (booleansscript.CheckStoryElements ("MainHallUnlocked")) {
			// Cursor lock, return entry and image hiding run only after the unlock check passes.
			// This script does not restore the cursor.
			Cursor.lockState = CursorLockMode.Locked;
			Cursor.visible = false;
			GlobalVariablesScript.CameFrom ["MainHall"] = "CrewQuarters";
			GetObjectScript.GetObjectRoom ("areaCrewQuarters", "imgCrewQuartersMainHallDoor").SetActive (false);
			// This door plays its own main-hall sound rather than the sndDoorOpens used by the
			// other crew-quarters doors.
			DefineAllAudioScript.PlaySoundOrVoice ("sndGlobal_MainHall_door_opened");
			// Invoke resolves the timer method by name, so this string must match
			// tmrCrewQuartersMainHallDoorOpening exactly.
			Invoke ("tmrCrewQuartersMainHallDoorOpening", 0.5f);
		} else {
			textupdatescript.ShowTextOutput ("I can't, it must be locked from another side!");
			DefineAllAudioScript.PlayVoiceover("vcoInteract_CrewQuarters_I_cant_it_must_be_locked_from_another_side");
		}
    } else if(GlobalVariablesScript.Act == "UseWith"){

      // GetUsedItem is called, then every applied item gets the same refusal line.
      InventoryActionsScript.GetUsedItem ();
      textupdatescript.ShowTextOutput ("I don't have to apply anything on this door");
      DefineAllAudioScript.PlayVoiceover("vcoRepeated_I_dont_need_to_apply_anything_on_this_door");
    }
  }

  /// <summary>
  /// Picks the last MediumAreas entry named areaMainHall, then calls AreaTransition, ActivateArea,
  /// the area's LoadMe and ActionsReset, in that order.
  /// </summary>
  public void tmrCrewQuartersMainHallDoorOpening(){
    GameObject AreaContainer = GameObject.Find("areaContainer");
    GameObject Inventory = GameObject.Find("Inventory");
    GameObject Area = new GameObject ();
    AreaContainerScript AreaContainerScript = AreaContainer.GetComponent<AreaContainerScript> ();
    InventoryVisual InventoryVisualScript = Inventory.GetComponent<InventoryVisual> ();
    string AreaName = "areaMainHall";
    string MediumAreaMainScriptName = "AreaMainHallMainScript";

    // Names are read without a null test, so each MediumAreas slot must be filled when the door
    // opens.
    foreach (GameObject mediumarea in AreaContainerScript.MediumAreas) {
      if (mediumarea.name == AreaName) {

        Area = mediumarea;

      }
    }
    GlobalVariables GlobalVariablesScript = AreaContainer.GetComponent<GlobalVariables> ();
    // If areaMainHall was not found, Area is the new empty object, this lookup yields null and
    // LoadMe throws.
    AreaMainHallMainScript AreaMainScript = Area.GetComponent<AreaMainHallMainScript> ();
    AreaContainerScript.AreaTransition ();



    AreaContainerScript.ActivateArea (AreaName);
    AreaMainScript.LoadMe ();
    InventoryVisualScript.ActionsReset ();

  }
}
