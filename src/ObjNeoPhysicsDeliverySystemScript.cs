/*
 * Handles the delivery console prop. OnMouseOver writes a hover caption and OnMouseDown a
 * text-plus-voiceover reply for the verb in GlobalVariables.Act. It is worded as a console with a
 * hatch until the ReadAlexandrasBook story flag is set, and as the delivery system after. No
 * branch touches the inventory. The one state-changing path is Use with the flag set: it adds
 * WarehouseFromLab to StoryElements and opens the warehouse conversation through the Conversations
 * object, with no text or voiceover of its own.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Linq;
using UnityStandardAssets.CrossPlatformInput;

public class ObjNeoPhysicsDeliverySystemScript : MonoBehaviour
{
  /// <summary>
  /// Runs every frame the cursor is over the collider. Act values outside the five checked write no
  /// caption.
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
        TUS.ShowTextOutput("Examine the console with the hatch");
        return;
      }
      else
      {
        TUS.ShowTextOutput("Examine the delivery system");
        return;
      }
    }
    if (PGlobals.Act == "Use")
    {
      if (!BS.CheckStoryElements("ReadAlexandrasBook"))
      {
        TUS.ShowTextOutput("Use the console with the hatch");
        return;
      }
      else
      {
        TUS.ShowTextOutput("Use the delivery system");
        return;
      }
    }
    else
    if (PGlobals.Act == "Take")
    {
      if (!BS.CheckStoryElements("ReadAlexandrasBook"))
      {
        TUS.ShowTextOutput("Take the console with the hatch");
        return;
      }
      else
      {
        TUS.ShowTextOutput("Take the delivery system");
        return;
      }
    }
    else
    if (PGlobals.Act == "OpenClose")
    {
      if (!BS.CheckStoryElements("ReadAlexandrasBook"))
      {
        TUS.ShowTextOutput("Open the console with the hatch");
        return;
      }
      else
      {
        TUS.ShowTextOutput("Open the delivery system");
        return;
      }
    }
    else
    if (PGlobals.Act == "UseWith")
    {
      // English and Russian get separate noun phrases after the shared ItemsUsedText prefix, sent
      // through ShowTextOutput and ShowTranslation respectively. Other Language values show
      // nothing.
      if (!BS.CheckStoryElements("ReadAlexandrasBook"))
      {
        if(PGlobals.Language=="English")
          TUS.ShowTextOutput(PGlobals.ItemsUsedText + " the console with the hatch");


        if(PGlobals.Language=="Russian")
          TUS.ShowTranslation(PGlobals.ItemsUsedText + " на консоль с люком");


        return;
      }
      else
      {
        if(PGlobals.Language=="English")
          TUS.ShowTextOutput(PGlobals.ItemsUsedText + " the delivery system");


        if(PGlobals.Language=="Russian")
          TUS.ShowTranslation(PGlobals.ItemsUsedText + " на систему доставки");


        return;
      }
    }
  }

  /// <summary>
  /// Looks up the text, audio and inventory helpers on each click, then answers by Act and the
  /// flag. The UseWith reply ignores the flag.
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
    InventoryVisual VIS           = inventory.GetComponent<InventoryVisual>();
    InventoryActions invAction          = inventory.GetComponent<InventoryActions>();

    if (PGlobals.Act == "Examine")
    {
      if (!BS.CheckStoryElements("ReadAlexandrasBook"))
      {
        TUS.ShowTextOutput("It it a computer console with a hatch");
        DFASvoic.PlayVoiceover("vco_Interact_NeoPhysicsLab_It_it_a_computer_console_with_a_hatch");

        return;
      }
      else
      {
        TUS.ShowTextOutput("It's a delivery console, that allows taking stuff from Engineering Bay directly from here");
        DFASvoic.PlayVoiceover("vco_Interact_NeoPhysicsLab_It_s_a_delivery_console_that_allows_taking_stuff_from_Engineering_Bay_directly_from_here");

        return;
      }
    }
    if (PGlobals.Act == "Use")
    {
      if (!BS.CheckStoryElements("ReadAlexandrasBook"))
      {
        TUS.ShowTextOutput("I prefer to learn what's it for first");
        DFASvoic.PlayVoiceover("vco_Interact_NeoPhysicsLab_I_prefer_to_learn_what_s_it_for_first");

        return;
      }
      else
      {
        // WarehouseFromLab is added before the conversation starts, so it is already in
        // StoryElements while the conversation runs. The add happens again on every such click.
        PGlobals.StoryElements.Add("WarehouseFromLab");
        GameObject conversation = GameObject.Find("Conversations");
        LoadPhraseClass LPH = conversation.GetComponent<LoadPhraseClass>();
        ConversationWarehouseMain CWM = conversation.GetComponent<ConversationWarehouseMain>();

        // The define call is made on every use, immediately before StartConversation receives
        // areaConversationWarehouse, the string "0" and PGlobals.WarehouseConversation.
        CWM.DefineWarehouseTextConversation();
        LPH.StartConversation("areaConversationWarehouse", "0", PGlobals.WarehouseConversation);

        return;
      }
    }
    else
    if (PGlobals.Act == "Take")
    {
      if (!BS.CheckStoryElements("ReadAlexandrasBook"))
      {
        TUS.ShowTextOutput("No, it's too big and heavy");
        DFASvoic.PlayVoiceover("vco_Interact_NeoPhysicsLab_No_it_s_too_big_and_heavy");

        return;
      }
      else
      {
        TUS.ShowTextOutput("Why would I do this?");
        DFASvoic.PlayVoiceover("vco_Interact_NeoPhysicsLab_Why_would_I_do_this_");
        return;
      }
    }
    else
    if (PGlobals.Act == "OpenClose")
    {
      if (!BS.CheckStoryElements("ReadAlexandrasBook"))
      {
        TUS.ShowTextOutput("Open a hatch? There is nothing inside");
        DFASvoic.PlayVoiceover("vco_Interact_NeoPhysicsLab_pen_a_hatch__There_is_nothing_inside");

        return;
      }
      else
      {
        TUS.ShowTextOutput("The hatch will open once I send the request");
        DFASvoic.PlayVoiceover("vco_Interact_NeoPhysicsLab_The_hatch_will_open_once_I_send_the_request");

        return;
      }
    }
    else
    if (PGlobals.Act == "UseWith")
    {
      // Gives the same reply whether or not the flag is set, and ItemsUsedText is not read here.
      TUS.ShowTextOutput("I should just use it");
      DFASvoic.PlayVoiceover("vco_Interact_NeoPhysicsLab_I_should_just_use_it");

      return;
    }
  }
}
