/*
 * Handles hover and click on the captain on the bridge. Both handlers look up shared components on
 * areaContainer and branch on the current verb in gv.Act. Hover only labels the pending action.
 * Click either starts the captain conversation or prints a fixed line with its matching voiceover.
 * An Act value that matches no branch does nothing.
 */
using UnityEngine;

public class ObjBridgeCaptainScript : MonoBehaviour
{
    /// <summary>
    /// Hover text only: no voiceover is played and no game state changes here.
    /// </summary>
    public void OnMouseOver()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables gv = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript acs = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript gos = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript tus = gos.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript bs = areaContainer.GetComponent<BooleansScript>();

        if(gv.Act == "Examine")
        {
            tus.ShowTextOutput("Talk to man");
        }
        else if(gv.Act == "Use")
        {
            tus.ShowTextOutput("Use the man");
        }
        else if(gv.Act == "Take")
        {
            tus.ShowTextOutput("Take the man");
        }
        else if(gv.Act == "OpenClose")
        {
            tus.ShowTextOutput("Open the man");
        }
        else if(gv.Act == "UseWith")
        {
            // For UseWith, the label is the already-composed gv.ItemsUsedText plus a target
            // suffix. English goes through ShowTextOutput and Russian through ShowTranslation. Any
            // other language leaves the label unchanged.
            if(gv.Language == "English")
            {
                tus.ShowTextOutput(gv.ItemsUsedText + " the man");
            }
            else if(gv.Language == "Russian")
            {
                tus.ShowTranslation(gv.ItemsUsedText + " на человека");
            }
        }
    }

    public void OnMouseDown()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject inventory = GameObject.Find("Inventory");
        GameObject Common_Sounds = GameObject.Find("Common_Sounds");
        GlobalVariables gv = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript acs = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript gos = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript tus = gos.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript bs = areaContainer.GetComponent<BooleansScript>();
        GenericPhraseScript gps = areaContainer.GetComponent<GenericPhraseScript>();
        DefineAllAudioScript dazs = Common_Sounds.GetComponent<DefineAllAudioScript>();
        InventoryVisual iv = inventory.GetComponent<InventoryVisual>();
        InventoryActions ia = inventory.GetComponent<InventoryActions>();

        if(gv.Act == "Examine")
        {
            GameObject Conversations = GameObject.Find("Conversations");
            ConversationCaptainMain ccm = Conversations.GetComponent<ConversationCaptainMain>();
            // The captain's conversation text is defined on the Conversations object before
            // StartConversation is called on that same object.
            ccm.DefineCaptainTextConversation();
            LoadPhraseClass lpc = Conversations.GetComponent<LoadPhraseClass>();
            // The conversation opens in areaConversationCaptain from phrase "0", and
            // gv.CaptainConversation is passed along as the third argument.
            lpc.StartConversation("areaConversationCaptain", "0", gv.CaptainConversation);
        }
        else if(gv.Act == "Use")
        {
            tus.ShowTextOutput("Do what exactly?");
            dazs.PlayVoiceover("vcoInteract__Bridge_Do_what_exactly");
        }
        else if(gv.Act == "Take")
        {
            tus.ShowTextOutput("I can't carry him, I'll need to call robot butler for that");
            dazs.PlayVoiceover("vcoInteract__Bridge_I_cant_carry_him_I_will_need_to_call_robot_butler_for_that");
        }
        else if(gv.Act == "OpenClose")
        {
            tus.ShowTextOutput("Do an autopsy? But he is still alive");
            dazs.PlayVoiceover("vcoInteract__Bridge_Do_an_autopsy_But_he_is_still_alive");
        }
        else if(gv.Act == "UseWith")
        {
            // GetUsedItem is called, but the reply below is the same whichever item was used.
            ia.GetUsedItem();
            
            tus.ShowTextOutput("If I want to give him something, I better tell him about it");
            dazs.PlayVoiceover("vcoInteract__Bridge_If_I_want_to_give_him_something_I_better_tell_him_about_it");
        }
    }
}
