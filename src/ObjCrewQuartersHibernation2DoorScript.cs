/*
 * Makes the crew-quarters door to the western hibernation room react to GlobalVariables.Act. The
 * hover handler previews the verb and the click handler carries it out. OpenClose hides the door
 * image, plays the door sound and uses Invoke to run tmrCrewQuartersHibernation2DoorOpening after
 * 0.5 s. That method locates areaHibernation2 in AreaContainerScript.MediumAreas and loads it.
 * areaContainer, Inventory and Common_Sounds are found by name on every call and must be active.
 */
using UnityEngine;

public class ObjCrewQuartersHibernation2DoorScript : MonoBehaviour
{
  /// <summary>
  /// Unity runs this on each frame the pointer is over the door's collider. Only the five named
  /// verbs update the label.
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
      // Only English and Russian produce a UseWith preview. Each puts ItemsUsedText in front of
      // the phrase, and Russian goes through ShowTranslation.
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
      textupdatescript.ShowTextOutput ("Door to western hibernation room");
      DefineAllAudioScript.PlayVoiceover("vcoInteract__Crew Quarters_door to hibernation room");
    } else if (GlobalVariablesScript.Act == "Use") {
      textupdatescript.ShowTextOutput ("I should just open it");
      DefineAllAudioScript.PlayVoiceover("vcoRepeated_I should just open it");
    } else if (GlobalVariablesScript.Act == "Take") {
      // Take falls back to the shared generic reply rather than a door-specific line.
      genericphrasescript.GenericPhrase ();
    } else if (GlobalVariablesScript.Act == "OpenClose") {
      // Locking and hiding the cursor happen immediately, before the half-second wait, and this
      // script does not undo them.
      Cursor.lockState = CursorLockMode.Locked;
      Cursor.visible = false;
      // The Hibernation2 return entry is written before Invoke, so the value is in place when the
      // area loads.
      GlobalVariablesScript.CameFrom ["Hibernation2"] = "CrewQuarters";
      GetObjectScript.GetObjectRoom ("areaCrewQuarters","imgCrewQuartersHibernation2Door").SetActive (false);
      DefineAllAudioScript.PlaySoundOrVoice ("sndDoorOpens");
      // The timer method is found by this string at run time, so renaming either one breaks the
      // room change.
      Invoke ("tmrCrewQuartersHibernation2DoorOpening", 0.5f);

    } else if(GlobalVariablesScript.Act == "UseWith"){

      // Whatever item is applied, GetUsedItem is called and the same refusal line follows.
      InventoryActionsScript.GetUsedItem ();
      textupdatescript.ShowTextOutput ("I don't have to apply anything on this door");
      DefineAllAudioScript.PlayVoiceover("vcoRepeated_I_dont_need_to_apply_anything_on_this_door");
    }
  }

  /// <summary>
  /// Finds areaHibernation2 among MediumAreas, keeping the last match. It then calls
  /// AreaTransition, activates the area, runs its LoadMe and resets inventory actions, in that
  /// order.
  /// </summary>
  public void tmrCrewQuartersHibernation2DoorOpening(){
    GameObject AreaContainer = GameObject.Find("areaContainer");
    GameObject Inventory = GameObject.Find("Inventory");
    GameObject Area = new GameObject ();
    AreaContainerScript AreaContainerScript = AreaContainer.GetComponent<AreaContainerScript> ();
    InventoryVisual InventoryVisualScript = Inventory.GetComponent<InventoryVisual> ();
    string AreaName = "areaHibernation2";
    string MediumAreaMainScriptName = "AreaHibernation2MainScript";

    // Entries are read without a null check, so MediumAreas must contain no empty slots when this
    // loop runs.
    foreach (GameObject mediumarea in AreaContainerScript.MediumAreas) {
      if (mediumarea.name == AreaName) {

        Area = mediumarea;

      }
    }
    GlobalVariables GlobalVariablesScript = AreaContainer.GetComponent<GlobalVariables> ();
    // This GetComponent returns null when no entry matched, and the LoadMe call below then throws.
    AreaHibernation2MainScript AreaMainScript = Area.GetComponent<AreaHibernation2MainScript> ();
    AreaContainerScript.AreaTransition ();



    AreaContainerScript.ActivateArea (AreaName);
    AreaMainScript.LoadMe ();
    InventoryVisualScript.ActionsReset ();

  }
}
