/*
 * Makes the first reply line of the robot butler dialogue act as a mouse button. Hovering turns
 * convRobotButler1 blue and leaving turns it black. A click stores 1 in
 * GlobalVariables.RobotButlerConversationChoice and then calls
 * ConversationRobotButlerMain.ConversationRobotButlerGeneric. That method is not given the choice
 * directly, so it has to be written to GlobalVariables beforehand.
 */
using JetBrains.Annotations;
using UnityEngine;
using UnityEngine.UI;

public class BtnRobotButlerReply1Script : MonoBehaviour
{
    public void OnMouseOver()
    {
        // Unity calls OnMouseOver on every frame the pointer stays over the collider, so these
        // lookups and the colour change repeat during the hover.
        var goContainer = GameObject.Find("areaContainer");
        var goConversations = GameObject.Find("Conversations");
        var globalVars = goContainer.GetComponent<GlobalVariables>();
        var getObjectScript = goContainer.GetComponent<GetObjectScript>();
        var lblText = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        var scriptLoadPhrase = goConversations.GetComponent<LoadPhraseClass>();

        // The label is found by the conversation area name and the label name.
        var reply1 = getObjectScript.GetObjectConversation("areaConversationRobotButler", "convRobotButler1");
        var reply1Text = reply1.GetComponent<Text>();
        reply1Text.color = Color.blue; //это и для мыши тоже
    }

    public void OnMouseDown()
    {
        var goContainer = GameObject.Find("areaContainer");
        var globalVars = goContainer.GetComponent<GlobalVariables>();
        var getObjectScript = goContainer.GetComponent<GetObjectScript>();
        var lblText = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();
        var goConversations = GameObject.Find("Conversations");
        var mainScript = goConversations.GetComponent<ConversationRobotButlerMain>();

        // The choice lives in its own field, separate from the Ray dialogue's
        // RayConversationChoice, so the two dialogues do not overwrite each other's selection.
        globalVars.RobotButlerConversationChoice = 1;
                
        mainScript.ConversationRobotButlerGeneric();
    }

    private void OnMouseExit()
    {
        // OnMouseExit is Unity's callback, and it forwards to OnMouseLeave, which restores black.
        OnMouseLeave();
    }

    public void OnMouseLeave()
    {
        var goContainer = GameObject.Find("areaContainer");
        var globalVars = goContainer.GetComponent<GlobalVariables>();
        var getObjectScript = goContainer.GetComponent<GetObjectScript>();
        var lblText = getObjectScript.GetUIObject("lblTextOutput").GetComponent<TextUpdateScript>();

        var reply1 = getObjectScript.GetObjectConversation("areaConversationRobotButler", "convRobotButler1");
        var reply1Text = reply1.GetComponent<Text>();
        reply1Text.color = Color.black; //это и для мыши тоже
    }
}
