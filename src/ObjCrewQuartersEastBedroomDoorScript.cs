/*
 * Makes the crew-quarters door to the east bedroom react to GlobalVariables.Act. Hovering shows a
 * preview line and a click runs the verb. Opening records the return room, locks and hides the
 * cursor, hides the door image, plays the door sound and uses Invoke to run
 * tmrCrewQuartersEastBedroomDoorOpening after 0.5 s. That method moves the view to
 * areaEastBedroom. Every collaborator is found by name on each call, so areaContainer, Inventory
 * and Common_Sounds must be active in the scene.
 */
using UnityEngine;

public class ObjCrewQuartersEastBedroomDoorScript : MonoBehaviour
{
  /// <summary>
  /// Unity calls this on each frame the pointer is over the collider, so the preview follows any
  /// change of Act at once. Verbs outside the five listed write nothing.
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
      // For UseWith, English uses ShowTextOutput and Russian uses ShowTranslation, each with
      // ItemsUsedText in front. Other languages get no preview.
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
      textupdatescript.ShowTextOutput ("Label says East Bedroom");
      DefineAllAudioScript.PlayVoiceover ("vcoInteract__Crew Quarters_labeled says west bedrooom");
    }
    else if (GlobalVariablesScript.Act == "Use") {
      textupdatescript.ShowTextOutput ("Not like that!");
      DefineAllAudioScript.PlayVoiceover ("vcoRepeated_Not_like_that");
    }
    else if (GlobalVariablesScript.Act == "Take") {
      textupdatescript.ShowTextOutput ("No");
      DefineAllAudioScript.PlayVoiceover ("vcoRepeated_No");
    }
    else if (GlobalVariablesScript.Act == "OpenClose") {
      // The return key is set here before the delayed switch, and again inside the timer method.
      GlobalVariablesScript.CameFrom ["EastBedroom"] = "CrewQuarters";
      // The cursor stays locked and hidden through the half-second delay, and this script does not
      // restore it.
      Cursor.lockState = CursorLockMode.Locked;
      Cursor.visible = false;
      GetObjectScript.GetObjectRoom ("areaCrewQuarters","imgCrewQuartersEastBedroomDoor").SetActive (false);
      DefineAllAudioScript.PlaySoundOrVoice ("sndDoorOpens");
      // The string must match the timer method's name exactly, because Invoke resolves it by name
      // at run time.
      Invoke ("tmrCrewQuartersEastBedroomDoorOpening", 0.5f);
    }
    else if(GlobalVariablesScript.Act == "UseWith"){

      // Unlike the other crew-quarters doors, this one answers any applied item with GenericPhrase
      // after GetUsedItem rather than with a fixed refusal line.
      InventoryActionsScript.GetUsedItem ();
      genericphrasescript.GenericPhrase ();
    }
  }

  /// <summary>
  /// Finds areaEastBedroom among MediumAreas, then calls AreaTransition, ActivateArea, the area's
  /// LoadMe and ActionsReset, in that order. LoadMe therefore runs only after the area has been
  /// activated.
  /// </summary>
  public void tmrCrewQuartersEastBedroomDoorOpening(){
    GameObject AreaContainer = GameObject.Find("areaContainer");
    GameObject Inventory = GameObject.Find("Inventory");
    GameObject Area = new GameObject ();
    AreaContainerScript AreaContainerScript = AreaContainer.GetComponent<AreaContainerScript> ();
    InventoryVisual InventoryVisualScript = Inventory.GetComponent<InventoryVisual> ();
    string AreaName = "areaEastBedroom";


    foreach (GameObject area in AreaContainerScript.MediumAreas) {
      // Null entries are skipped; a destroyed Unity object also compares equal to null here. When
      // several entries share the name, the last one is kept.
      if (area != null) {
        if (area.name == AreaName) {

          Area = area;

        }
      }

    }
    GlobalVariables GlobalVariablesScript = AreaContainer.GetComponent<GlobalVariables> ();
    GlobalVariablesScript.CameFrom ["EastBedroom"] = "CrewQuarters";
    // If no entry matched, Area is still the empty object created above, GetComponent returns
    // null, and LoadMe throws.
    AreaEastBedroomMainScript AreaMainScript = Area.GetComponent<AreaEastBedroomMainScript> ();
    AreaContainerScript.AreaTransition ();



    AreaContainerScript.ActivateArea (AreaName);
    AreaMainScript.LoadMe ();
    InventoryVisualScript.ActionsReset ();

  }
}
