/*
 * Handles the frozen vacuum bar prop. OnMouseOver writes a hover caption and OnMouseDown a text
 * reply for the verb in GlobalVariables.Act. The prop is named a pitch black bar until the
 * ReadAlexandrasBook story flag is set, and the Frozen Vacuum after. Replies are text only, and
 * the one sound plays on pickup. Take with the flag set is the only path that changes state: it
 * deactivates the bar's image and object in areaNeoPhysicsLab, adds itm_frozen_vacuum, refreshes
 * the inventory, records TookNeoPhysicsFrozenVacuum, plays its sound and schedules the two named
 * callbacks.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.CrossPlatformInput;

public class ObjNeoPhysicsFrozenVacuumScript : MonoBehaviour
{
  /// <summary>
  /// Unity calls this every frame the pointer is over the collider. Inside each verb, the flag test
  /// decides which name the caption uses.
  /// </summary>
  public void OnMouseOver()
  {
    GameObject container = GameObject.Find("areaContainer");
    GlobalVariables PGlobals = container.GetComponent<GlobalVariables>();
    AreaContainerScript ACS = container.GetComponent<AreaContainerScript>();
    GetObjectScript getObject = container.GetComponent<GetObjectScript>();
    GameObject text_output_game_object = getObject.GetUIObject("lblTextOutput");
    TextUpdateScript TUS = text_output_game_object.GetComponent<TextUpdateScript>();

    BooleansScript BS           = container.GetComponent<BooleansScript>();


    if (PGlobals.Act == "Examine")
    {
      if (!BS.CheckStoryElements("ReadAlexandrasBook"))
      {
        TUS.ShowTextOutput("Examine the pitch black bar");
        return;
      }
      else
      {
        TUS.ShowTextOutput("Examine the Frozen Vacuum");
        return;
      }
    }
    if (PGlobals.Act == "Use")
    {
      if (!BS.CheckStoryElements("ReadAlexandrasBook"))
      {
        TUS.ShowTextOutput("Use the pitch black bar");
        return;
      }
      else
      {
        TUS.ShowTextOutput("Use the Frozen Vacuum");
        return;
      }
    }
    else
    if (PGlobals.Act == "Take")
    {
      if (!BS.CheckStoryElements("ReadAlexandrasBook"))
      {
        TUS.ShowTextOutput("Take the pitch black bar");
        return;
      }
      else
      {
        TUS.ShowTextOutput("Take the Frozen Vacuum");
        return;
      }
    }
    else
    if (PGlobals.Act == "OpenClose")
    {
      if (!BS.CheckStoryElements("ReadAlexandrasBook"))
      {
        TUS.ShowTextOutput("Open the pitch black bar");
        return;
      }
      else
      {
        TUS.ShowTextOutput("Open the Frozen Vacuum");
        return;
      }
    }
    else
    if (PGlobals.Act == "UseWith")
    {
      // The UseWith caption is split by Language: English goes via ShowTextOutput and Russian via
      // ShowTranslation, each appending its own noun phrase to ItemsUsedText. For example, an
      // English prefix P with the flag unset yields P + " the pitch black bar". Other languages
      // write nothing.
      if (!BS.CheckStoryElements("ReadAlexandrasBook"))
      {

        if(PGlobals.Language=="English")
          TUS.ShowTextOutput(PGlobals.ItemsUsedText + " the pitch black bar");


        if(PGlobals.Language=="Russian")
          TUS.ShowTranslation(PGlobals.ItemsUsedText + " на черный как смоль брусок");

        return;
      }
      else
      {
        if(PGlobals.Language=="English")
          TUS.ShowTextOutput(PGlobals.ItemsUsedText + " the Frozen Vacuum");


        if(PGlobals.Language=="Russian")
          TUS.ShowTranslation(PGlobals.ItemsUsedText + " на Замороженный Вакуум");

        return;
      }
    }
  }

  /// <summary>
  /// Each click fetches the text, audio and inventory helpers, then answers by Act. Before the flag
  /// is set every verb declines. After it, Take picks the bar up, while Use, OpenClose and UseWith
  /// still decline.
  /// </summary>
  public void OnMouseDown()
  {
    GameObject container = GameObject.Find("areaContainer");
    GlobalVariables PGlobals = container.GetComponent<GlobalVariables>();
    AreaContainerScript ACS = container.GetComponent<AreaContainerScript>();
    GetObjectScript getObject = container.GetComponent<GetObjectScript>();
    GameObject text_output_game_object = getObject.GetUIObject("lblTextOutput");
    TextUpdateScript TUS = text_output_game_object.GetComponent<TextUpdateScript>();

    BooleansScript BS           = container.GetComponent<BooleansScript>();
    GenericPhraseScript GenPhr  = container.GetComponent<GenericPhraseScript>();

    GameObject SL = GameObject.Find("Common_Sounds");
    DefineAllAudioScript DFASvoic = SL.GetComponent<DefineAllAudioScript>();

    /* Getting Inventory Action Script */
    GameObject inventory = GameObject.Find("Inventory");
    InventoryActions invAction          = inventory.GetComponent<InventoryActions>();
    InventoryVisual VIS                 = inventory.GetComponent<InventoryVisual>();

    if (PGlobals.Act == "Examine")
    {
      if (!BS.CheckStoryElements("ReadAlexandrasBook"))
      {
        TUS.ShowTextOutput("I've never seen transparent metal bars before");
        return;
      }
      else
      {
        TUS.ShowTextOutput("A bar that can be seen through - must be frozen vacuum");
        return;
      }
    }
    if (PGlobals.Act == "Use")
    {
      if (!BS.CheckStoryElements("ReadAlexandrasBook"))
      {
        TUS.ShowTextOutput("I don't even how to use that thing!");
        return;
      }
      else
      {
        TUS.ShowTextOutput("No matter how frozen vacuum is used, it's surely not like that!");
        return;
      }
    }
    else
    if (PGlobals.Act == "Take")
    {
      if (!BS.CheckStoryElements("ReadAlexandrasBook"))
      {
        TUS.ShowTextOutput("I prefer not to touch something I am not familiar with");
        return;
      }
      else
      {
        TUS.ShowTextOutput("I hope it doesn't cause side effects!");

        // The callback fires 0.1 s later, after the rest of this branch and ActionsReset, and puts
        // the same line up again. The name string must match TookNeoPhysicsFrozenVacuum exactly.
        Invoke("TookNeoPhysicsFrozenVacuum", 0.1f);

        // Hides both the image and the clickable object before adding the item, then refreshes the
        // inventory view so the new entry is drawn.
        getObject.GetObjectRoom("areaNeoPhysicsLab", "imgNeoPhysicsFrozenVacuum").SetActive(false);
        getObject.GetObjectRoom("areaNeoPhysicsLab", "objNeoPhysicsFrozenVacuum").SetActive(false);
        invAction.AddItemToInventory("itm_frozen_vacuum");
        VIS.RefreshInventory();
        // Records the pickup in StoryElements, starts the pickup sound and schedules its callback
        // at a fixed 0.5 s rather than at the end of the clip.
        PGlobals.StoryElements.Add("TookNeoPhysicsFrozenVacuum");
        DFASvoic.PlaySoundOrVoice("sndNeoPhysicsFrozenVacuum");
        Invoke("sndNeoPhysicsFrozenVacuum_MediaEnded", 0.5f);

        // ActionsReset is the last call in this click, so both scheduled callbacks run after it.
        VIS.ActionsReset();
        return;
      }
    }
    else
    if (PGlobals.Act == "OpenClose")
    {
      if (!BS.CheckStoryElements("ReadAlexandrasBook"))
      {
        TUS.ShowTextOutput("Transparent bar is still a bar - it can't be open");
        return;
      }
      else
      {
        TUS.ShowTextOutput("I can't open vacuum, even frozen one!");
        return;
      }
    }
    else
    if (PGlobals.Act == "UseWith")
    {
      if (!BS.CheckStoryElements("ReadAlexandrasBook"))
      {
        TUS.ShowTextOutput("I have no clue how to merge it with something");
        return;
      }
      else
      {
        TUS.ShowTextOutput("I should start with picking it up");
        return;
      }
    }
  } // void OnMouseDown()

  /// <summary>
  /// Invoked 0.5 s after the pickup sound starts. It resolves the container, inventory, audio, flag
  /// and globals objects and returns.
  /// </summary>
  public void sndNeoPhysicsFrozenVacuum_MediaEnded()
  {
    GameObject container = GameObject.Find("areaContainer");
    GameObject inventory = GameObject.Find("Inventory");
    GameObject SL = GameObject.Find("Common_Sounds");
    DefineAllAudioScript DFASvoic = SL.GetComponent<DefineAllAudioScript>();
    BooleansScript BS           = container.GetComponent<BooleansScript>();
    GlobalVariables PGlobals = container.GetComponent<GlobalVariables>();
    return;
  }

  /// <summary>
  /// Runs 0.1 s after pickup and writes the same line through a freshly found text label.
  /// </summary>
  public void TookNeoPhysicsFrozenVacuum()
  {
    GameObject container = GameObject.Find("areaContainer");
    GlobalVariables PGlobals = container.GetComponent<GlobalVariables>();
    AreaContainerScript ACS = container.GetComponent<AreaContainerScript>();
    GetObjectScript getObject = container.GetComponent<GetObjectScript>();
    GameObject text_output_game_object = getObject.GetUIObject("lblTextOutput");
    TextUpdateScript TUS = text_output_game_object.GetComponent<TextUpdateScript>();
    TUS.ShowTextOutput("I hope it doesn't cause side effects!");
  }
}
