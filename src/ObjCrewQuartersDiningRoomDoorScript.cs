/*
 * Makes the crew-quarters door to the dining room respond to the current verb in
 * GlobalVariables.Act. Hovering shows a preview line and clicking carries out the verb. Every
 * handler looks up areaContainer, Inventory and Common_Sounds by name on each call, so those
 * objects must exist and be active whenever the pointer reaches the door. Opening hides the door
 * image, plays a sound and schedules tmrCrewQuartersDiningRoomDoorOpening half a second later, and
 * that method moves the view to areaDiningRoom.
 */
using UnityEngine;

public class ObjCrewQuartersDiningRoomDoorScript : MonoBehaviour
{
  /// <summary>
  /// Unity calls this on every frame the pointer stays over the door's collider, so the label is
  /// rewritten each frame from Act. Only the five listed verbs write text; any other Act leaves the
  /// label unchanged.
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
      // UseWith puts ItemsUsedText in front of the door phrase. English goes through
      // ShowTextOutput and Russian through ShowTranslation. Any other Language value shows
      // nothing.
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
      textupdatescript.ShowTextOutput ("Door to dining room");
      DefineAllAudioScript.PlayVoiceover("vcoInteract__Crew Quarters_door to hibernation room");
    } else if (GlobalVariablesScript.Act == "Use") {
      textupdatescript.ShowTextOutput ("I should just open it");
      DefineAllAudioScript.PlayVoiceover("vcoRepeated_I should just open it");
    } else if (GlobalVariablesScript.Act == "Take") {
      genericphrasescript.GenericPhrase ();
    } else if (GlobalVariablesScript.Act == "OpenClose") {
      // The cursor is locked and hidden before the delayed switch, and nothing in this script
      // unlocks or shows it again.
      Cursor.lockState = CursorLockMode.Locked;
      Cursor.visible = false;
      // The DiningRoom key is set before Invoke, so the value is already in place when the timer
      // method later loads the dining room.
      GlobalVariablesScript.CameFrom ["DiningRoom"] = "CrewQuarters";
      GetObjectScript.GetObjectRoom ("areaCrewQuarters","imgCrewQuartersDiningRoomDoor").SetActive (false);
      DefineAllAudioScript.PlaySoundOrVoice ("sndDoorOpens");
      // Invoke looks the method up by this string, so the string must change with any rename of
      // tmrCrewQuartersDiningRoomDoorOpening or the room change never runs.
      Invoke ("tmrCrewQuartersDiningRoomDoorOpening", 0.5f);

    } else if(GlobalVariablesScript.Act == "UseWith"){

      // GetUsedItem is called before the fixed refusal line, whichever item was applied.
      InventoryActionsScript.GetUsedItem ();
      textupdatescript.ShowTextOutput ("I don't have to apply anything on this door");
       DefineAllAudioScript.PlayVoiceover("vcoRepeated_I_dont_need_to_apply_anything_on_this_door");
    }
  }

  /// <summary>
  /// Picks the MediumAreas entry named areaDiningRoom; if several share the name, the last one
  /// wins. It then calls AreaTransition, activates the area, runs the area's LoadMe and resets
  /// inventory actions, in that order.
  /// </summary>
  public void tmrCrewQuartersDiningRoomDoorOpening(){
    GameObject AreaContainer = GameObject.Find("areaContainer");
    GameObject Inventory = GameObject.Find("Inventory");
    // Area starts as a new empty GameObject. If no entry matches, GetComponent finds no
    // AreaDiningRoomMainScript and the later LoadMe call throws.
    GameObject Area = new GameObject ();
    AreaContainerScript AreaContainerScript = AreaContainer.GetComponent<AreaContainerScript> ();
    InventoryVisual InventoryVisualScript = Inventory.GetComponent<InventoryVisual> ();
    string AreaName = "areaDiningRoom";
    string MediumAreaMainScriptName = "AreaDiningRoomMainScript";

    foreach (GameObject mediumarea in AreaContainerScript.MediumAreas) {
      if (mediumarea.name == AreaName) {

        Area = mediumarea;

      }
    }
    GlobalVariables GlobalVariablesScript = AreaContainer.GetComponent<GlobalVariables> ();
    AreaDiningRoomMainScript AreaMainScript = Area.GetComponent<AreaDiningRoomMainScript> ();
    AreaContainerScript.AreaTransition ();



    AreaContainerScript.ActivateArea (AreaName);
    AreaMainScript.LoadMe ();
    InventoryVisualScript.ActionsReset ();

  }
}
