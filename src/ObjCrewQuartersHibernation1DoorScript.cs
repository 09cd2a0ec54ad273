/*
 * Makes the crew-quarters door to the first hibernation room respond to the verb held in
 * GlobalVariables.Act. Hovering shows a preview line; clicking answers Examine, Use, Take and
 * UseWith with voiced lines, and OpenClose starts a room change. The room change has two stages:
 * the click hides the door image and plays a sound, and 0.5 s later Invoke runs
 * tmrCrewQuartersHibernation1DoorOpening, which loads areaHibernation1. Shared state lives on the
 * areaContainer object, which every handler looks up by name on each call.
 */
using UnityEngine;

public class ObjCrewQuartersHibernation1DoorScript : MonoBehaviour
{
  /// <summary>
  /// Called by Unity on each frame the pointer hovers over the door, so the preview always reflects
  /// the current Act. Other Act values write nothing.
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
      textupdatescript.ShowTextOutput ("Examine the door");
    } else if (GlobalVariablesScript.Act == "Use") {
      textupdatescript.ShowTextOutput ("Use the door");
    } else if (GlobalVariablesScript.Act == "Take") {
      textupdatescript.ShowTextOutput ("Take the door");
    } else if (GlobalVariablesScript.Act == "OpenClose") {
      textupdatescript.ShowTextOutput ("Open the door");
    } else if (GlobalVariablesScript.Act == "UseWith") {
      // The UseWith preview depends on Language. English calls ShowTextOutput, Russian calls
      // ShowTranslation, and any other value shows no text.
      if (GlobalVariablesScript.Language == "English") {
        
        textupdatescript.ShowTextOutput (GlobalVariablesScript.ItemsUsedText + " the door");
      } else if (GlobalVariablesScript.Language == "Russian") {
        textupdatescript.ShowTranslation (GlobalVariablesScript.ItemsUsedText + " на дверь");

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
      textupdatescript.ShowTextOutput ("Door to hibernation room");
      DefineAllAudioScript.PlayVoiceover("vcoInteract__Crew Quarters_door to hibernation room");
    } else if (GlobalVariablesScript.Act == "Use") {
      textupdatescript.ShowTextOutput ("I should just open it");
      DefineAllAudioScript.PlayVoiceover("vcoRepeated_I should just open it");
    } else if (GlobalVariablesScript.Act == "Take") {
      // Take answers with a fixed Impossible line here, while the second hibernation door uses
      // GenericPhrase for the same verb.
      textupdatescript.ShowTextOutput ("Impossible");
      DefineAllAudioScript.PlayVoiceover("vcoRepeated_Impossible");
    } else if (GlobalVariablesScript.Act == "OpenClose") {
      // The cursor is locked and hidden when the door opens; this script never turns it back on.
      Cursor.lockState = CursorLockMode.Locked;
      Cursor.visible = false;
      // Records CrewQuarters under the Hibernation1 key before the delayed load, so the value
      // exists when the room loads.
      GlobalVariablesScript.CameFrom ["Hibernation1"] = "CrewQuarters";
      GetObjectScript.GetObjectRoom ("areaCrewQuarters","imgCrewQuartersHibernationDoor").SetActive (false);
      DefineAllAudioScript.PlaySoundOrVoice ("sndDoorOpens");
      // Invoke calls the timer method by its string name, so the two must stay identical.
      Invoke ("tmrCrewQuartersHibernation1DoorOpening", 0.5f);

    } else if(GlobalVariablesScript.Act == "UseWith"){

      // GetUsedItem runs first, then every applied item gets the same refusal.
      InventoryActionsScript.GetUsedItem ();
      textupdatescript.ShowTextOutput ("I don't have to apply anything on this door");
      DefineAllAudioScript.PlayVoiceover("vcoRepeated_I_dont_need_to_apply_anything_on_this_door");
    }
  }

  /// <summary>
  /// Takes the last MediumAreas entry named areaHibernation1, then runs AreaTransition,
  /// ActivateArea, the area's LoadMe and ActionsReset, in that order.
  /// </summary>
  public void tmrCrewQuartersHibernation1DoorOpening(){
    GameObject AreaContainer = GameObject.Find("areaContainer");
    GameObject Inventory = GameObject.Find("Inventory");
    GameObject Area = new GameObject ();
    AreaContainerScript AreaContainerScript = AreaContainer.GetComponent<AreaContainerScript> ();
    InventoryVisual InventoryVisualScript = Inventory.GetComponent<InventoryVisual> ();
    string AreaName = "areaHibernation1";
    string MediumAreaMainScriptName = "AreaHibernation1MainScript";

    // Each entry's name is read without a null test, so every slot in MediumAreas must hold a live
    // object for this loop to finish.
    foreach (GameObject mediumarea in AreaContainerScript.MediumAreas) {
      if (mediumarea.name == AreaName) {

        Area = mediumarea;

      }
    }
    GlobalVariables GlobalVariablesScript = AreaContainer.GetComponent<GlobalVariables> ();
    // With no matching entry, Area is still the fresh empty object, GetComponent gives null and
    // LoadMe throws.
    AreaHibernation1MainScript AreaMainScript = Area.GetComponent<AreaHibernation1MainScript> ();
    AreaContainerScript.AreaTransition ();



    AreaContainerScript.ActivateArea (AreaName);
    AreaMainScript.LoadMe ();
    InventoryVisualScript.ActionsReset ();

  }
}
