/*
 * Runs the bunker exit hotspot: hovering always shows one fixed prompt, and clicking either starts
 * a conversation or moves the player into the trash pit area, chosen by two story flags. Every
 * collaborator is looked up again on each mouse event through the scene objects areaContainer,
 * Inventory and Conversations. Those objects and their components must be present whenever the
 * hotspot can be clicked.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Video;

public class ObjBunkerExitScript : MonoBehaviour
{
    /// <summary>
    /// Shows the same prompt for every action, with no check of GlobalVariables.Act.
    /// </summary>
    public void OnMouseOver()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GlobalVariables GlobalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainer = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObject = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdate = GetObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript Booleans = areaContainer.GetComponent<BooleansScript>();

        TextUpdate.ShowTextOutput("Get through the hole");
    }

    public void OnMouseDown()
    {
        GameObject areaContainer = GameObject.Find("areaContainer");
        GameObject Inventory = GameObject.Find("Inventory");
        GameObject area = new GameObject();
        GlobalVariables GlobalVariables = areaContainer.GetComponent<GlobalVariables>();
        AreaContainerScript AreaContainer = areaContainer.GetComponent<AreaContainerScript>();
        GetObjectScript GetObject = areaContainer.GetComponent<GetObjectScript>();
        TextUpdateScript TextUpdate = GetObject.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        BooleansScript Booleans = areaContainer.GetComponent<BooleansScript>();
        InventoryVisual InventoryVisual = Inventory.GetComponent<InventoryVisual>();

        // The conversation runs only while PeriPossessed is set and PeriPossessionEnded is not;
        // before possession, and once it has ended, the click uses the exit instead.
        if (Booleans.CheckStoryElements("PeriPossessed") && !Booleans.CheckStoryElements("PeriPossessionEnded"))
        {
            GameObject Conversations = GameObject.Find("Conversations");
            LoadPhraseClass LoadPhrases = Conversations.GetComponent<LoadPhraseClass>();
            ConversationMayaAda2Main ConversationMayaAda2Main = Conversations.GetComponent<ConversationMayaAda2Main>();
            
            // The conversation is defined before StartConversation is called with node "0" and
            // GlobalVariables.MayaAda2Conversation.
            ConversationMayaAda2Main.DefineMayaAda2TextConversation();
            LoadPhrases.StartConversation("areaConversationMayaAda2", "0", GlobalVariables.MayaAda2Conversation);

        } else
        {
            string areaName = "areaTrashPit";
            string scriptName = "AreaTrashPitScript";

            // Searches MediumAreas by name; if several areas share the name, the last match is
            // kept.
            foreach (GameObject mediumArea in AreaContainer.MediumAreas)
            {
                if (mediumArea.name == areaName)
                {
                    area = mediumArea;
                }
            }
            AreaTrashPitMainScript AreaMain = area.GetComponent<AreaTrashPitMainScript>();
            
            AreaContainer.AreaTransition();
            // LoadMe comes after ActivateArea, so the trash pit is already activated when its own
            // script loads it; the inventory action is reset last.
            AreaContainer.ActivateArea(areaName);
           
            AreaMain.LoadMe();

            InventoryVisual.ActionsReset();
        }
    }
}
