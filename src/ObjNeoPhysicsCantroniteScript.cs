/*
 * Handles mouse interaction with the Cantronite crate prop. OnMouseOver writes a hover caption and
 * OnMouseDown writes a reply for the verb held in GlobalVariables.Act. Each picks a generic
 * "crate" wording or the named "Cantronite" wording, depending on whether the ReadAlexandrasBook
 * story flag is set. Every handler finds areaContainer, the text label and the other helpers by
 * name on each call. Only Take with the flag set changes state: it hides the prop, adds
 * itm_cantronite to the inventory, records TookNeoPhysicsCantronite, plays a sound and schedules
 * two callbacks by name with Invoke.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.CrossPlatformInput;

public class ObjNeoPhysicsCantroniteScript : MonoBehaviour
{
  /// <summary>
  /// Unity calls this every frame while the cursor is over the collider, so the lookups and the
  /// caption repeat each frame. An Act value other than the five checked writes no caption.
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


    // Each verb block returns from both branches, so at most one caption is written per call, even
    // where the next test is not chained with else.
    if (PGlobals.Act == "Examine")
    {
      if (!BS.CheckStoryElements("ReadAlexandrasBook"))
      {
        TUS.ShowTextOutput("Examine the crate");
        return;
      }
      else
      {
        TUS.ShowTextOutput("Examine the Cantronite");
        return;
      }
    }
    if (PGlobals.Act == "Use")
    {
      if (!BS.CheckStoryElements("ReadAlexandrasBook"))
      {
        TUS.ShowTextOutput("Use the crate");
        return;
      }
      else
      {
        TUS.ShowTextOutput("Use the Cantronite");
        return;
      }
    }
    else
    if (PGlobals.Act == "Take")
    {
      if (!BS.CheckStoryElements("ReadAlexandrasBook"))
      {
        TUS.ShowTextOutput("Take the crate");
        return;
      }
      else
      {
        TUS.ShowTextOutput("Take the Cantronite");
        return;
      }
    }
    else
    if (PGlobals.Act == "OpenClose")
    {
      if (!BS.CheckStoryElements("ReadAlexandrasBook"))
      {
        TUS.ShowTextOutput("Open the crate");
        return;
      }
      else
      {
        TUS.ShowTextOutput("Open the Cantronite");
        return;
      }
    }
    else
    if (PGlobals.Act == "UseWith")
    {
      if (!BS.CheckStoryElements("ReadAlexandrasBook"))
      {
        // PGlobals.ItemsUsedText is the prefix and the noun follows after a space. Here the
        // wording is not split by Language.
        TUS.ShowTextOutput(PGlobals.ItemsUsedText + " crate");
        return;
      }
      else
      {
        TUS.ShowTextOutput(PGlobals.ItemsUsedText + " Cantronite");
        return;
      }
    }
  }

  /// <summary>
  /// The flag check sits inside each verb, so the same verb gives a different line before and after
  /// the flag is set. Only Take with the flag set has side effects.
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
        TUS.ShowTextOutput("A crate with some material, like those I've seen before");
        return;
      }
      else
      {
        TUS.ShowTextOutput("I guess this is Cantronite");
        return;
      }
    }
    if (PGlobals.Act == "Use")
    {
      if (!BS.CheckStoryElements("ReadAlexandrasBook"))
      {
        TUS.ShowTextOutput("I don't know what it is exactly");
        return;
      }
      else
      {
        TUS.ShowTextOutput("Materials aren't used this way");
        return;
      }
    }
    else
    if (PGlobals.Act == "Take")
    {
      if (!BS.CheckStoryElements("ReadAlexandrasBook"))
      {
        TUS.ShowTextOutput("I should learn what it first");
        return;
      }
      else
      {
        TUS.ShowTextOutput("Come to me, my crate");
        // Invoke runs TookNeoPhysicsCantronite by name 0.1 s later, after the rest of this method
        // including ActionsReset has finished, and the same line is shown again then. The string
        // must match the method name exactly.
        Invoke("TookNeoPhysicsCantronite", 0.1f);
        // The image and the clickable object are deactivated in areaNeoPhysicsLab before the item
        // is added, and the inventory view is refreshed afterward to draw it.
        getObject.GetObjectRoom("areaNeoPhysicsLab", "imgNeoPhysicsCantronite").SetActive(false);
        getObject.GetObjectRoom("areaNeoPhysicsLab", "objNeoPhysicsCantronite").SetActive(false);
        invAction.AddItemToInventory("itm_cantronite");
        VIS.RefreshInventory();
        PGlobals.StoryElements.Add("TookNeoPhysicsCantronite");
        // The sound starts and sndCantronite_MediaEnded is scheduled at a fixed 0.5 s, not at the
        // end of the clip.
        DFASvoic.PlaySoundOrVoice("sndCantronite");
        Invoke("sndCantronite_MediaEnded", 0.5f);

        VIS.ActionsReset();
        return;
      }
    }
    else
    if (PGlobals.Act == "OpenClose")
    {
      if (!BS.CheckStoryElements("ReadAlexandrasBook"))
      {
        TUS.ShowTextOutput("Let's see... just some metal bars inside");
        return;
      }
      else
      {
        TUS.ShowTextOutput("Why bother, I already know what it is");
        return;
      }
    }
    else
    if (PGlobals.Act == "UseWith")
    {
      if (!BS.CheckStoryElements("ReadAlexandrasBook"))
      {
        TUS.ShowTextOutput("Better not, until I learn what it is exactly");
        return;
      }
      else
      {
        TUS.ShowTextOutput("Materials can only be combined in Merger");
        return;
      }
    }
  } // void OnMouseDown()

  /// <summary>
  /// Runs 0.5 s after the take sound starts. It resolves the container, inventory, audio, flag and
  /// globals objects, then returns.
  /// </summary>
  public void sndCantronite_MediaEnded()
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
  /// Runs 0.1 s after the Take branch and rewrites the pickup line through a fresh lookup of the
  /// text label.
  /// </summary>
  public void TookNeoPhysicsCantronite()
  {
    GameObject container = GameObject.Find("areaContainer");
    GlobalVariables PGlobals = container.GetComponent<GlobalVariables>();
    AreaContainerScript ACS = container.GetComponent<AreaContainerScript>();
    GetObjectScript getObject = container.GetComponent<GetObjectScript>();
    GameObject text_output_game_object = getObject.GetUIObject("lblTextOutput");
    TextUpdateScript TUS = text_output_game_object.GetComponent<TextUpdateScript>();
    TUS.ShowTextOutput("Come to me, my crate");
  }
}
