/*
 * Drives hover and click responses for the chemicals box prop. OnMouseOver writes a caption and
 * OnMouseDown a spoken reply for the verb in GlobalVariables.Act. Each wording depends on whether
 * the ReadAlexandrasBook story flag is set, so the prop reads as a plain carton box until then.
 * Click replies pair ShowTextOutput with a PlayVoiceover clip whose key mirrors the line. Only
 * Take with the flag set changes state: it hides the box in areaNeoPhysicsLab, adds
 * itm_box_of_chemicals, refreshes the inventory, records TookNeoPhysicsBoxOfChemicals, plays a
 * sound and schedules two callbacks by name with Invoke.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.CrossPlatformInput;

public class ObjNeoPhysicsChemicalsScript : MonoBehaviour
{
  /// <summary>
  /// Called by Unity on each frame the cursor stays over the collider, and every one of those calls
  /// finds the components by name again. Act values outside the five checked write nothing.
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
        TUS.ShowTextOutput("Examine the Carton Box");
        return;
      }
      else
      {
        TUS.ShowTextOutput("Examine the Box Of Chemicals");
        return;
      }
    }
    if (PGlobals.Act == "Use")
    {
      if (!BS.CheckStoryElements("ReadAlexandrasBook"))
      {
        TUS.ShowTextOutput("Use the Carton Box");
        return;
      }
      else
      {
        TUS.ShowTextOutput("Use the Box Of Chemicals");
        return;
      }
    }
    else
    if (PGlobals.Act == "Take")
    {
      if (!BS.CheckStoryElements("ReadAlexandrasBook"))
      {
        TUS.ShowTextOutput("Take the Carton Box");
        return;
      }
      else
      {
        TUS.ShowTextOutput("Take the Box Of Chemicals");
        return;
      }
    }
    else
    if (PGlobals.Act == "OpenClose")
    {
      if (!BS.CheckStoryElements("ReadAlexandrasBook"))
      {
        TUS.ShowTextOutput("Open the Carton Box");
        return;
      }
      else
      {
        TUS.ShowTextOutput("Open the Box Of Chemicals");
        return;
      }
    }
    else
    if (PGlobals.Act == "UseWith")
    {
      // The UseWith caption is localised. English goes through ShowTextOutput and Russian through
      // ShowTranslation, each adding its own noun phrase after the same ItemsUsedText prefix. Any
      // other Language value writes nothing but still returns.
      if (!BS.CheckStoryElements("ReadAlexandrasBook"))
      {

        if(PGlobals.Language=="English")
          TUS.ShowTextOutput(PGlobals.ItemsUsedText + " the Carton Box");


        if(PGlobals.Language=="Russian")
          TUS.ShowTranslation(PGlobals.ItemsUsedText + " на Картонную Коробку");

        return;
      }
      else
      {

        if(PGlobals.Language=="English")
          TUS.ShowTextOutput(PGlobals.ItemsUsedText + " the Box Of Chemicals");


        if(PGlobals.Language=="Russian")
          TUS.ShowTranslation(PGlobals.ItemsUsedText + " на Коробку с химикатами");

        return;
      }
    }
  }

  /// <summary>
  /// Before the flag is set, every verb declines. After it, Take is the only branch with side
  /// effects, while Use and UseWith tell the player to take the box first.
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
        TUS.ShowTextOutput("It's a carton box. Don't know what's inside");
        // Each reply shows the text first and then starts the voiceover whose key spells out the
        // same sentence with underscores after an area prefix.
        DFASvoic.PlayVoiceover("vco_Interact_NeoPhysicsLab_It_s_a_carton_box_Don_t_know_what_s_inside");

        return;
      }
      else
      {
        TUS.ShowTextOutput("It must the special chemicals for extreme cases");
        DFASvoic.PlayVoiceover("vco_Interact_NeoPhysicsLab_It_must_the_special_chemicals_for_extreme_cases");

        return;
      }
    }
    if (PGlobals.Act == "Use")
    {
      if (!BS.CheckStoryElements("ReadAlexandrasBook"))
      {
        TUS.ShowTextOutput("I don't know what it is, so can't use");
        DFASvoic.PlayVoiceover("vco_Interact_NeoPhysicsLab_I_don_t_know_what_it_is_so_can_t_use");

        return;
      }
      else
      {
        TUS.ShowTextOutput("Gotta take it first");
        DFASvoic.PlayVoiceover("vco_Interact_Bunker_Gotta_pick_it_up_first_");

        return;
      }
    }
    else
    if (PGlobals.Act == "Take")
    {
      if (!BS.CheckStoryElements("ReadAlexandrasBook"))
      {
        TUS.ShowTextOutput("I prefer not to touch what I don't know");
        DFASvoic.PlayVoiceover("vco_Interact_NeoPhysicsLab_I_prefer_not_to_touch_what_I_don_t_know");

        return;
      }
      else
      {
        TUS.ShowTextOutput("It will be of use some day");
        DFASvoic.PlayVoiceover("vco_Interact_NeoPhysicsLab_It_will_be_of_use_some_day");



        // TookNeoPhysicsBoxOfChemicals is invoked by name 0.1 s later, after this whole branch
        // including ActionsReset has run, and shows the same line again.
        Invoke("TookNeoPhysicsBoxOfChemicals", 0.1f);

        // The image and the clickable object are both deactivated before the item is added, then
        // RefreshInventory redraws the inventory with the new entry.
        getObject.GetObjectRoom("areaNeoPhysicsLab", "imgNeoPhysicsBoxOfChemicals").SetActive(false);
        getObject.GetObjectRoom("areaNeoPhysicsLab", "objNeoPhysicsBoxOfChemicals").SetActive(false);
        invAction.AddItemToInventory("itm_box_of_chemicals");
        VIS.RefreshInventory();
        // Logs the inventory_game_name entry at index last_inventory after the refresh. An index
        // outside that collection would throw here, and the story element, sound and reset below
        // would not run.
        Debug.Log(PGlobals.inventory_game_name[PGlobals.last_inventory]);
        // Records the pickup in StoryElements. The sound then starts and
        // sndNeoPhysicsChemicalsTaken_MediaEnded is scheduled at a fixed 0.5 s rather than at the
        // end of the clip.
        PGlobals.StoryElements.Add("TookNeoPhysicsBoxOfChemicals");
        DFASvoic.PlaySoundOrVoice("sndNeoPhysicsChemicalsTaken");
        Invoke("sndNeoPhysicsChemicalsTaken_MediaEnded", 0.5f);
        VIS.ActionsReset();

        return;
      }
    }
    else
    if (PGlobals.Act == "OpenClose")
    {
      if (!BS.CheckStoryElements("ReadAlexandrasBook"))
      {
        TUS.ShowTextOutput("Better not look inside, maybe some monter will jump out");
        DFASvoic.PlayVoiceover("vco_Interact_NeoPhysicsLab_Better_not_look_inside_maybe_some_monter_will_jump_out");

        return;
      }
      else
      {
        TUS.ShowTextOutput("Better if it stays closes until I need it");
        DFASvoic.PlayVoiceover("vco_Interact_NeoPhysicsLab_Better_if_it_stays_closes_until_I_need_it");


        return;
      }
    }
    else
    if (PGlobals.Act == "UseWith")
    {
      if (!BS.CheckStoryElements("ReadAlexandrasBook"))
      {
        TUS.ShowTextOutput("I can't merge it with anything, until I know what it is!");
        DFASvoic.PlayVoiceover("vco_Interact_NeoPhysicsLab_I_can_t_merge_it_with_anything_until_I_know_what_it_is_");

        return;
      }
      else
      {
        TUS.ShowTextOutput("I should take it before trying this");
        DFASvoic.PlayVoiceover("vco_Interact_NeoPhysicsLab_I_should_take_it_before_trying_this");

        return;
      }
    }
  } // void OnMouseDown()

  /// <summary>
  /// Scheduled 0.5 s after the taken sound starts. It resolves the container, inventory, audio,
  /// flag and globals objects and returns without further action.
  /// </summary>
  public void sndNeoPhysicsChemicalsTaken_MediaEnded()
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
  public void TookNeoPhysicsBoxOfChemicals()
  {
    GameObject container = GameObject.Find("areaContainer");
    GlobalVariables PGlobals = container.GetComponent<GlobalVariables>();
    AreaContainerScript ACS = container.GetComponent<AreaContainerScript>();
    GetObjectScript getObject = container.GetComponent<GetObjectScript>();
    GameObject text_output_game_object = getObject.GetUIObject("lblTextOutput");
    TextUpdateScript TUS = text_output_game_object.GetComponent<TextUpdateScript>();
    TUS.ShowTextOutput("It will be of use some day");
  }
}
